// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

public class ComDlg : ICComDlg
{
    public bool AddExtension { get; set; }
    public bool CheckFileExists { get; set; }
    public bool CheckFileExistsOnLoad { get; set; }
    public bool CheckPathExists { get; set; }
    public bool CheckPathExistsOnLoad { get; set; }
    public string DefaultExt { get; set; }
    public string FileName { get; }
    public string Filter { get; set; }
    public DialogResult ShowOpenFileDialog() { return default(DialogResult); }
    public DialogResult ShowSaveFileDialog() { return default(DialogResult); }
    public string Title { get; set; }
}

public static class DebugTrace
{
    public static void LogError(string p0, string p1) {  }
    public static void LogError(string p0, Severity p1, string p2) {  }
}

public class Dlg : IDlg
{
    public static IDlg GetInstance { get; }
    public IAppletItemManager AppletItemMngRef { get; set; }
    public void CleanUp() {  }
    public void DTGErrorMsg(string p0, SeverityLevel p1, string p2) {  }
    public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption = null, string helpFile = null, long helpId = 0) { return default(DialogResult); }
    public string GetInstallationRoot { get; }
}

public class DlgHelp : IDlgHelp
{
    public void ShowHelp(Control p0, int p1, string p2) {  }
}

public class DTGCommon
{
}

public class DTGDebuggerHelper
{
    public void DTGDebugMessage(string p0, Severity p1, string p2) {  }
    public void DTGTraceMessage(string p0, Severity p1, string p2) {  }
    public static DTGDebuggerHelper GetInstance { get; }
}

public static class DTGHelper
{
    public static string ConvertToCultureSpecificNumericValue(CultureInfo p0, string p1, int p2) { return default(string); }
    public static string ConvertToCultureSpecificNumericValue_Internal(CultureInfo p0, string p1, int p2) { return default(string); }
}

public class DTMPrintView : IView
{
    public ViewResult Destroy() { return default(ViewResult); }
    public ViewResult Hide() { return default(ViewResult); }
    public ViewResult NotifyChanged(int p0, bool p1, int p2, int p3) { return default(ViewResult); }
    public ViewResult SetAppletItemManagRef(int p0, IAppletItemManager p1) { return default(ViewResult); }
    public ViewResult Show() { return default(ViewResult); }
}

public class ResourceServer : IResourceServer
{
    public Icon GetIcon(string p0) { return default(Icon); }
    public object GetIconFromFile(string p0, string p1) { return default(object); }
    public Image GetImage(string p0) { return default(Image); }
    public object GetImageFromFile(string p0, string p1) { return default(object); }
    public string GetString(string p0) { return default(string); }
    public string GetStringFromFile(string p0, string p1) { return default(string); }
    public void SetCulture(string p0) {  }
}

public static class XMLHelper
{
    public static string GetNodeValue(XmlNode p0) { return default(string); }
    public static XmlNode GetSpecificNode(XmlNode p0, string p1) { return default(XmlNode); }
    public static XmlNode[] GetSpecificNode(XmlDocument p0, string p1, string p2) { return default(XmlNode[]); }
}
}
