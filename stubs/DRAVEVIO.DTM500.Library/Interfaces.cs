// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

public interface IAppletItemManager
{
    IDDManager DDManagInst { get; }
    GeneralCodes fncDecrementIntValue(int p0, ref int p1);
    GeneralCodes fncGetAsString(int p0, ref string p1, bool p2);
    GeneralCodes fncGetAsStringOldValue(int p0, ref string p1);
    GeneralCodes fncGetBoolean(int p0, ref bool p1, bool p2);
    GeneralCodes fncGetBooleanValue(int p0, ref bool p1);
    GeneralCodes fncGetFloatValue(int p0, ref float p1);
    GeneralCodes fncGetUIntOldValue(int p0, ref double p1);
    GeneralCodes fncGetUIntValue(int p0, ref double p1);
    GeneralCodes fncIncrementIntValue(int p0, ref int p1);
    GeneralCodes fncPutFloatValue(int p0, float p1);
    GeneralCodes fncPutStringValue(int p0, string p1);
    void fncPutUIntValue(int p0, double p1);
    GeneralCodes fncPutValueAsString(int p0, string p1);
    GeneralCodes fncRegisterView(IView p0);
    GeneralCodes fncRegisterViewAtAppletItem(string p0, bool p1, int p2, ref int p3, int p4, short p5);
    void fncSaveParameterToDataBase(int p0);
    GeneralCodes fncStartFormbyRef(ref IView p0, string p1);
    GeneralCodes fncUnRegisterView(IView p0);
    GeneralCodes fncUnRegisterViewAtAppletItem(int p0, int p1, bool p2);
    GeneralCodes GetFloat(int p0, ref float p1, bool p2);
    GeneralCodes GetFloatValue(int p0, ref float p1);
    GeneralCodes GetItemHandle(string p0, out int p1);
    GeneralCodes GetUInt(int p0, ref int p1, bool p2);
    GeneralCodes GetUIntValue(int p0, ref int p1);
    GeneralCodes GetUIntValueEx(int p0, ref uint p1);
    GeneralCodes PutOctetsValue(int p0, byte[] p1, bool p2);
    GeneralCodes PutUIntValue(int p0, int p1, bool p2);
}

public interface ICComDlg
{
    bool AddExtension { get; set; }
    bool CheckFileExists { get; set; }
    bool CheckFileExistsOnLoad { get; set; }
    bool CheckPathExists { get; set; }
    bool CheckPathExistsOnLoad { get; set; }
    string DefaultExt { get; set; }
    string FileName { get; }
    string Filter { get; set; }
    DialogResult ShowOpenFileDialog();
    DialogResult ShowSaveFileDialog();
    string Title { get; set; }
}

public interface IContextHelp
{
    int ContextHelpID { get; }
}

public interface IDDManager
{
    GeneralCodes GetEnumerationData(string p0, out string p1, out Dictionary<int, string> p2);
    GeneralCodes GetObjectDataRest(string p0, out Flags p1, out double p2, out double p3, out string p4, out string[] p5, out string p6);
    GeneralCodes GetObjectDataTypeInfo(string p0, out string p1, out DataTypeId p2, out int p3, out FormatId p4, out string p5);
}

public interface IDlg
{
    IAppletItemManager AppletItemMngRef { get; set; }
    void CleanUp();
    void DTGErrorMsg(string p0, SeverityLevel p1, string p2);
    DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption = null, string helpFile = null, long helpId = 0);
    string GetInstallationRoot { get; }
}

public interface IDlgHelp
{
    void ShowHelp(Control p0, int p1, string p2);
}

public interface IDTMStartAlwaysCallback
{
    bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag p0, ref StatusInformation[] p1);
    bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] p0);
    bool FetchDatasetforSingleDataAccess(ref DatasetItem[] p0, SingleDataAccessType p1);
    bool GetOnlineDeviceStatus(ref DeviceStatusFlag p0, ref StatusInformation[] p1);
    bool Initialize(IFDTManagerCallback p0);
    bool VerifyDataset();
    bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] p0, ref StatusInformation[] p1, SingleDataAccessType p2);
}

public interface IFDTManagerCallback
{
    IAppletItemManager FetchAppletItemmanager();
    IDTMStartAlwaysCallback FetchStartAlwaysView();
    bool InvokeSVAppletRegisterView(ref IView p0, string p1, string p2);
    void NormalSequenceRequest(string p0, string p1);
    void ProcessAuditTrailVariableEvent(string p0, string p1, string p2);
    void ReleaseStartAlwaysViewRef();
}

public interface IRegUnregister
{
    bool CommitParameterChange();
    DataState ControlDataChanged();
    bool DiscardParameterChange();
    bool RefreshResourceString();
    GeneralCodes Register(IAppletItemManager p0, IResource p1);
    GeneralCodes UnRegister();
}

public interface IResource
{
    Icon GetIconFromResource(string p0);
    Image GetImageFromResource(string p0);
    string GetTextFromResource(string p0);
    void IsLaunchedFromEasySetUp();
    bool IsLaunchedfromMDI { set; }
    void NextClickedinEasySetup(ref int p0, ref bool p1, ref bool p2);
    void PerformAuditTrailVariableEvent(string p0, string p1, string p2);
    void UpdateParameterDataState(string p0, DataState p1);
}

public interface IResourceServer
{
    Icon GetIcon(string p0);
    object GetIconFromFile(string p0, string p1);
    Image GetImage(string p0);
    object GetImageFromFile(string p0, string p1);
    string GetString(string p0);
    string GetStringFromFile(string p0, string p1);
    void SetCulture(string p0);
}

public interface IView
{
    ViewResult Destroy();
    ViewResult Hide();
    ViewResult NotifyChanged(int p0, bool p1, int p2, int p3);
    ViewResult SetAppletItemManagRef(int p0, IAppletItemManager p1);
    ViewResult Show();
}
}
