// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

public class DTGButtonControl : UserControl
{
    public event EventHandler Button1Click;
    public bool Button1Enabled { get; set; }
    public string Button1Text { get; set; }
    public event EventHandler Button2Click;
    public bool Button2Enabled { get; set; }
    public string Button2Text { get; set; }
    public event EventHandler Button3Click;
    public bool Button3Enabled { get; set; }
    public string Button3Text { get; set; }
    public event EventHandler Button4Click;
    public bool Button4Enabled { get; set; }
    public string Button4Text { get; set; }
    public bool ShowButton1 { get; set; }
    public bool ShowButton2 { get; set; }
    public bool ShowButton3 { get; set; }
    public bool ShowButton4 { get; set; }
}

public class DTGHeaderBar : UserControl
{
    public ToolStripMenuItem AboutToolStripMenuItem { get; set; }
    public bool CheckDataBase { get; set; }
    public bool CheckDevice { get; set; }
    public bool CheckFromDevice { get; set; }
    public bool CheckIdentificationButton { get; set; }
    public bool CheckNavigationButton { get; set; }
    public bool CheckToDevice { get; set; }
    public ToolStripMenuItem CloseToolStripMenuItem { get; set; }
    public event EventHandler DataBaseButtonClick;
    public event EventHandler DeviceButtonClick;
    public bool EnableButtonAdjustSetValue { get; set; }
    public bool EnableButtonCalibration { get; set; }
    public bool EnableButtonDataBase { get; set; }
    public bool EnableButtonDevice { get; set; }
    public bool EnableButtonDevReset { get; set; }
    public bool EnableButtonDiagnosis { get; set; }
    public bool EnableButtonLoadFromDatabase { get; set; }
    public bool EnableButtonNew { get; set; }
    public bool EnableButtonObserve { get; set; }
    public bool EnableButtonOptions { get; set; }
    public bool EnableButtonSaveToDatabase { get; set; }
    public bool EnableButtonSimulation { get; set; }
    public bool EnableButtonTrend { get; set; }
    public bool EnableEditMenus { get; set; }
    public bool EnableFromDeviceButton { get; set; }
    public bool EnableIdentificationButton { get; set; }
    public bool EnableNavigationButton { get; set; }
    public bool EnableSepratorFirst { get; set; }
    public bool EnableSepratorSecond { get; set; }
    public bool EnableToDeviceButton { get; set; }
    public ToolStripMenuItem ExpFileToolStripMenuItem { get; set; }
    public event EventHandler FromDeviceClick;
    public MenuStrip HeaderBarMenuStrip { get; set; }
    public ToolStripButton HeaderBarToolStripHelpButton { get; set; }
    public ToolStripButton HeaderBarToolStripPrintButton { get; set; }
    public ToolStripSeparator HeaderBarToolStripSeparator4 { get; set; }
    public event EventHandler HelpButtonClick;
    public ToolStripMenuItem HelpDTMToolStripMenuItem { get; set; }
    public event EventHandler HideIdentificationClick;
    public event EventHandler HideNavClick;
    public ToolStripMenuItem IdentficationToolStripMenuItem { get; set; }
    public ToolStripMenuItem ImpFileToolStripMenuItem { get; set; }
    public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; set; }
    public ToolStripMenuItem NavigationToolStripMenuItem { get; set; }
    public ToolStripMenuItem NewToolStripMenuItem { get; set; }
    public event EventHandler PrintButtonClick;
    public ToolStripMenuItem PrintToolStripMenuItem { get; set; }
    public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; set; }
    public bool ShowMenuAndIdent { get; set; }
    public bool ShowMenuAndTool { get; set; }
    public bool ShowOnlyMenuBar { get; set; }
    public bool ShowOnlyToolBar { get; set; }
    public event EventHandler ToDeviceButtonClick;
    public ToolStripMenuItem ToolBarToolStripMenuItem { get; set; }
    public string ToolTipFromDevice { get; set; }
    public string ToolTipHelpButton { get; set; }
    public string ToolTipHideIdentification { get; set; }
    public string ToolTipHideNavigation { get; set; }
    public string ToolTipLoadFromDatabase { get; set; }
    public string ToolTipNew { get; set; }
    public string ToolTipPrintButton { get; set; }
    public string ToolTipSaveToDatabase { get; set; }
    public string ToolTipTextAdjustSetVal { get; set; }
    public string ToolTipTextCalibration { get; set; }
    public string ToolTipTextDataBase { get; set; }
    public string ToolTipTextDesc { get; set; }
    public string ToolTipTextDescValue { get; set; }
    public string ToolTipTextDevice { get; set; }
    public string ToolTipTextDeviceDataSet { get; set; }
    public string ToolTipTextDeviceReset { get; set; }
    public string ToolTipTextDeviceValue { get; set; }
    public string ToolTipTextDiagnosis { get; set; }
    public string ToolTipTextObserve { get; set; }
    public string ToolTipTextOptionButton { get; set; }
    public string ToolTipTextSimulation { get; set; }
    public string ToolTipTextTag { get; set; }
    public string ToolTipTextTagValue { get; set; }
    public string ToolTipTextTrend { get; set; }
    public string ToolTipToDevice { get; set; }
    public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; set; }
    public ToolStripMenuItem UsDftStngToolStripMenuItem { get; set; }
    public ToolStripMenuItem UsToolStripMenuItem { get; set; }
    public ToolStripMenuItem ViewSettingToolStripMenuItem { get; set; }
    public bool VisibleButtonAdjustSetValue { get; set; }
    public bool VisibleButtonCalibration { get; set; }
    public bool VisibleButtonDataBase { get; set; }
    public bool VisibleButtonDevice { get; set; }
    public bool VisibleButtonDevReset { get; set; }
    public bool VisibleButtonDiagnosis { get; set; }
    public bool VisibleButtonFromDevice { get; set; }
    public bool VisibleButtonLoadFromDatabase { get; set; }
    public bool VisibleButtonNew { get; set; }
    public bool VisibleButtonObserve { get; set; }
    public bool VisibleButtonOptions { get; set; }
    public bool VisibleButtonSaveToDatabase { get; set; }
    public bool VisibleButtonSimulation { get; set; }
    public bool VisibleButtonToDevice { get; set; }
    public bool VisibleButtonTrend { get; set; }
    public bool VisibleSepratorFirst { get; set; }
    public bool VisibleSepratorSecond { get; set; }
}

public class DTGStatusBar : UserControl
{
    public bool ChangeDirectOnDevice { get; set; }
    public bool CommunicationActive { get; set; }
    public bool CommunicationInProgress { get; set; }
    public ConnectionState ConnectionState { get; set; }
    public bool CustomSequenceRegiser { get; set; }
    public DataSource DataSetSource { get; set; }
    public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }
    public bool DirectMode { get; set; }
    public InstanceDataSet InstanceDataSet { get; set; }
    public bool IsCommunicationSet { get; set; }
    public int ProgressBarMaximum { get; set; }
    public int ProgressBarMinimum { get; set; }
    public int ProgressBarValue { get; set; }
    public string[] SequenceObjects { get; set; }
    public string UserRole { get; set; }
}
}
