namespace LST300DTM
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    using DRAVEVIO.DTM500.Library;

    using Jigfdt.Fdt100;
    using LST300SAV;
    using Microsoft.Win32;
    using RadTreeView = Telerik.WinControls.UI.RadTreeView;
    using RadTreeNode = Telerik.WinControls.UI.RadTreeNode;
    using RadTreeViewMouseEventArgs = Telerik.WinControls.UI.RadTreeViewMouseEventArgs;

    /// <summary>
    /// Configuration view hosted by the FDT frame. It holds the navigation tree, switches between
    /// pages, and enables buttons from role, lock and connection state.
    /// </summary>
    public class Configuration : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Constants

        /// <summary>
        /// Used as the log source, as the resource key for the caption, and as the text compared
        /// against tree node parents.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Configuration";

        #endregion Constants

        #region Instance Variables

        /// <summary>
        /// Set from the frame's lock item. While true, the view hides editing buttons and disables
        /// writing to the device.
        /// </summary>
        private bool _blnFdtLocked;

        /// <summary>
        /// Instance of help object
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Current UI Culture Info
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCultureInfo;

        /// <summary>
        /// Flag for holding connect state.
        /// </summary>
        private bool _blnConnected;

        /// <summary>
        /// Flag for holding the device status whether the Device is active or not.
        /// </summary>
        private bool _blnDevice;

        /// <summary>
        /// Instance of debugger class
        /// </summary>
        private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Flag indicating whether the cleanup has already been performed
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// True once the user or the frame asked to close without saving.
        /// </summary>
        private bool _blnDontSave;

        /// <summary>
        /// Data source of the applet item
        /// </summary>
        private double _dblDataSet;

        /// <summary>
        /// Holds the FDT ActiveX ViewName Handle Value.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Holds the FDT ActiveX invokeId Handle Value.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;

        /// <summary>
        /// Holds the FDT ActiveX Operation Handle Value.
        /// </summary>
        private int _intFDTOperationHdl = -1;

        /// <summary>
        /// The page node currently shown in bold, or null before the first selection.
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        /// <summary>
        /// Instance of LST300 SAV
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Instance of an AppletItemManger object
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Instance of Dialog box object (DialogBox.cs)
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Instance for calling the SVD Item Value Read and Write.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Instance of IView interface
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// used to parameterize the paraoverviewGUI to be slimmed
        /// </summary>
        private string _paraOverview = string.Empty;

        /// <summary>
        /// The Operation Invoke Id holding the Value
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Instance of Group of SVD Objects
        /// </summary>
        private DTGSVItems _svItems;

        /// <summary>
        /// Holds the state - Connected and Disconnected.
        /// </summary>
        private ConnectState _connectState;

        /// <summary>
        /// Stores the values of selection mask 
        /// </summary>
        private uint _coordinatorSelectionMask;

        #endregion Instance Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Configuration class.
        /// </summary>
        public Configuration()
        {
            InitializeComponent();
            dtgCtrlItemHandler1.Parent = this;
            // Added before SetAppletItemManagRef, where the item handler registers the fields of every page.
            pnlControls.Controls.Add(ctrMonitor1);
            pnlControls.Controls.Add(ctrDiagnosisConfiguration1);

            // events for header bar (Database and Device are wired in InitializeComponent)
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            // These start checked to match the designer defaults of the header toggles.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;

            // Enabling Help with F1 Key
            _objHelp = new DlgHelp();
            // F1 raises HelpRequested, so it goes through the same handler as the help menu.
            HelpRequested += HelpDTMToolStripMenuItemClick;

            //hided the list at start up
            splitContainer1.Panel1Collapsed = true;

            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;
            
            //tree view events

            radTreeView1.NodeMouseUp += RadTreeView1MouseUp;
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
        }

        #region Properties

        /// <summary>
        /// Gets the ContextHelp Id.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // This is the context help id the frame uses for this view.
                return 1053;
            }
        }

        #endregion
        #endregion Constructor

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The new culture is used by later value conversions. The caption refresh is moved
            // onto the UI thread when needed.
            ObjCurrentCultureInfo = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(UpdateDisplay));
            }
            else
            {
                UpdateDisplay();
            }
        }

        #region Event handlers

        #region DTGButton and DataSourceSelection

        /// <summary>
        /// Handles the DVC event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            // 2.0 is the device data source, so when it is already selected there is nothing to
            // switch.
            if (_dblDataSet == 2.0)
            {
                return;
            }

            // The device data must load first. On failure the source stays unchanged and no
            // message is shown.
            if (_svItems.LoadFromDevice(string.Empty) != GeneralCodes.OK)
            {
                return;
            }

            GeneralCodes errorCode = _svItems.PutItemValue("&&private&&CurrentSource", 2.0);
            if (errorCode == GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Information, "Sucess in changing data-source to Device");
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Failure in changing data-source to Device");
            }
        }

        /// <summary>
        /// Handles the HelpButtonClick event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Handles the ToDeviceButtonClick event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("Configuration_Download", true);
        }

        /// <summary>
        /// Handles the FromDeviceClick event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("Configuration_Upload", true);
        }

        /// <summary>
        /// Displays the context sensitive help.
        /// </summary>
        private void ShowHelp()
        {
            string helpFileName = _svItems.FetchHelpFileName();

            // An empty help file name is only logged, and no help opens.
            if (helpFileName.Length == 0)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "No Help file specified");
            }
            else
            {
                string installationRoot = _objDlg.GetInstallationRoot;
                // The path is plain concatenation, so the installation root is expected to end
                // with a separator.
                var strHelpPath = installationRoot + helpFileName;

                if (!System.IO.File.Exists(strHelpPath))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Help File " + helpFileName + " Doesn't Exist");
                }
                else
                    _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode),
                        helpFileName);
            }
        }

        /// <summary>
        /// Handles the NavigationClick event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // The menu check mark follows the toolbar toggle, so both always show the same state.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Handles the HeaderClick event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // The identification menu item mirrors the header toggle before the header layout is
            // recalculated.
            dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = dtgHeaderBar1.CheckIdentificationButton
                ? CheckState.Checked
                : CheckState.Unchecked;
            ShowHeaderBar();
        }

        /// <summary>
        /// Method to show/hide the user controls
        /// </summary>
        /// <param name="show">true/false</param>
        private void ShowNavigation(bool show)
        {
            splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Method to check the access of the System, whether it is in
        /// read,write or execute mode depending upon this the the
        /// Availability of the buttons is set.
        /// </summary>
        private void CheckAccess()
        {
            // && binds tighter than ||. The view-only branch applies when the frame is locked, or
            // when the role is neither Maintenance nor Service.
            if (_blnFdtLocked || _objAlwaysView.UserLevel != SV4USER.Maintenance
                && _objAlwaysView.UserLevel != SV4USER.Service)
            {
                // View mode, hide Ok, cancel and apply
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;

                // show close button.
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;

                // Header bar buttons
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = false;
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;

                // hide close button.
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;

                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;
            }

            // This second block only refines header buttons while connected. When disconnected,
            // the values from the first block stay.
            if (_connectState == ConnectState.Connected)
            {
                if (_objAlwaysView.UserLevel == SV4USER.Maintenance ||
                    _objAlwaysView.UserLevel == SV4USER.Service)
                {
                    dtgHeaderBar1.EnableToDeviceButton = true;
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else if (_objAlwaysView.UserLevel == SV4USER.Operator)
                {
                    // operator
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else
                {
                    // view
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }

                // A lock always wins over the role for writing. To Device stays off even for
                // Maintenance or Service.
                if (_blnFdtLocked)
                {
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }
            }
        }

        /// <summary>
        /// Method to show/hide the upper header bar.
        /// </summary>
        private void ShowHeaderBar()
        {
            // The four branches cover every combination of the toolbar and identification check
            // marks.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                     CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                     CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                     CheckState.Checked) dtgHeaderBar1.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// Method for Registering FDT Function.
        /// </summary>
        /// <param name="type">The type.</param>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The key is opened for writing. If the class is not registered under CLSID,
                // nothing is written.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (key != null)
                {
                    key.CreateSubKey("Control");

                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey regKey = key.CreateSubKey("MiscStatus");
                    if (regKey != null)
                    {
                        regKey.SetValue(
                            "",
                            "131457");
                    }
                    regKey = key.CreateSubKey("TypeLib");
                    if (regKey != null)
                    {
                        // The type library entry is the assembly's type library GUID in braces
                        // format.
                        regKey.SetValue(
                            "", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                Version assemblyVersion = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey subKey = key.CreateSubKey("Version");

                    if (subKey != null)
                    {
                        subKey.SetValue(
                            "",
                            assemblyVersion.Major.ToString(invariantCulture) + "." +
                            assemblyVersion.Minor.ToString(invariantCulture));
                    }
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Writing under HKEY_CLASSES_ROOT needs administrative rights. Without them,
                // registration is only logged.
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Method for Unregistering FDT Function.
        /// </summary>
        /// <param name="type">The type.</param>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // The whole CLSID tree of this class is removed. A missing key raises
                // ArgumentException, which is only logged.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }
        #endregion DTGButton and DataSourceSelection

        #region Header events

        /// <summary>
        /// Handles the navigation TooltStripMenuitemClick event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        /// <summary>
        /// Handles the identfication TooltStripMenuitemClick event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        /// <summary>
        /// Handles the DB click event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnDBClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        ///   Handles the DVC click event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name = "sender">The source of the event.</param>
        /// <param name = "e">The <see cref = "EventArgs" /> instance containing the event data.</param>
        private void OnDvcClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        /// Handles the PrintButtonClick event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        /// <summary>
        /// Handles the Close tool button click
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        #endregion Header events

        #region Button Control events

        /// <summary>
        /// Handles the CloseButtonClick event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Handles the CancelButtonClick event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Setting this flag stops PrepareToRelease from asking to save the edits just
            // discarded.
            _blnDontSave = true;
            dtgCtrlItemHandler1.DiscardDataChanges();
            _svItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Handles the OkButtonClick event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            // OK closes without its own commit. Saving pending edits is left to the prompt in
            // PrepareToRelease.
            _svItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Handles the ApplyButtonClick event of the DtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
            // The masking page, while shown, writes its checks to the device.
            if (ctrDiagnosisConfiguration1.Visible) ctrDiagnosisConfiguration1.WriteConfiguration();
        }

        /// <summary>
        /// Method to save the data in the applet items.
        /// </summary>
        private void SaveChanges()
        {
            DataState ddsNewState = DataState.Consistent;

            // Without an item handler the data counts as consistent, and Apply does nothing.
            if (dtgCtrlItemHandler1 != null)
            {
                ddsNewState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            }

            switch (ddsNewState)
            {
                case DataState.Erroneous:
                    // Yes discards the invalid edits. No keeps them on screen, and nothing is
                    // committed or sent to the device.
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1,
                        // don't translate
                        0,
                        _objAlwaysView.LoadResString("DTM_INVALID_DATA"),
                        // context sensitive help does not exist - don't translate
                        string.Empty,
                        // no further help required - don't translate 
                        0) == DialogResult.Yes)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }

                    break;
                // Dirty data is committed first and then downloaded. The order matters so the
                // download sends the committed values.
                case DataState.Dirty:
                    if (dtgCtrlItemHandler1 != null)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                    }

                    _objAlwaysView.StartSequence("Configuration_Download", false);

                    break;
                // Unchanged data needs no action, and nothing is downloaded.
                case DataState.Consistent:
                    break;
            }
        }

        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        #endregion Button Control events

        #endregion Event handlers

        #region IDtmActiveXControl Method

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;
                // The control stays hidden until InvokeRequiredCheckNeededMethods has built the
                // tree and applied access rules. That method makes it visible at its end.
                this.Visible = false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool retVal = false;
                if (_objFDTManagerRef != null)
                {
                    var dtmStartAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)dtmStartAlwaysView;
                }

                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;

                if (_objFDTManagerRef != null)
                    retVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // If the view could not be registered with the frame, or the frame reference is
                // not an IFDTManagerCallback, Init fails before any form is started.
                if (!retVal)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes result = _objAppManager.fncStartFormbyRef(
                    ref _objIView,
                    "LST300DTM.Configuration");

                if (result != GeneralCodes.OK)
                    return false;

                _strInvokeID = invokeId;
                // DTMHelper gets _objDlg and _svItems as they stand at this point. These fields
                // are assigned only in IView.SetAppletItemManagRef.
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);

                // Init may be called off the UI thread. In that case the UI setup is queued and
                // Init returns true before the setup has run.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                }
                else
                {
                    InvokeRequiredCheckNeededMethods();
                }

                // Frame events are subscribed only after a successful start. Cleanup removes
                // exactly this set, so add and remove must be kept in pairs.
                RegisterEvent();
                return true;
            }
            catch (NullReferenceException  ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            DataState ddsNewState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            // _blnDontSave is set by Cancel and by a true PreparetoRelease notification, so in
            // those cases dirty data is neither prompted for nor committed here.
            if (ddsNewState == DataState.Dirty && !_blnDontSave)
            {
                DialogResult dr = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1,
                    // don't translate
                    0,
                    _objAlwaysView.LoadResString("DTM_CHANGED_DATA"),
                    // context sensitive help does not exist - don't translate
                    string.Empty,
                    // no further help required - don't translate 
                    0);

                // Yes commits the pending edits. Any other answer discards them. After either,
                // Cleanup releases the view.
                if (dr == DialogResult.Yes)
                    dtgCtrlItemHandler1.CommitDataChanges();
                else
                    dtgCtrlItemHandler1.DiscardDataChanges();
            }   
            Cleanup();
        return true;
        }

        #endregion IDtmActiveXControl Method

        #region IResource Method
        /// <summary>
        /// Method for getting a Text String Indexed by the specified Resource ID.
        /// </summary>
        /// <param name="resourceId">Text String ID</param>
        /// <returns>Text string Indexed by the specified Resource ID.</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Without the always-view object, the resource id itself is returned as the text.
            if (_objAlwaysView == null)
                return resourceId;

            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }

        /// <summary>
        /// Method for Sending the Parameter Name and Value which have changed
        /// to the FDT server for updating the audit trail.
        /// </summary>
        /// <param name="parameterName">Parameter Name which has changed</param>
        /// <param name="changedFrom">Parameter value before change</param>
        /// <param name="changedTo">Parameter value after change</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,
                                                                                    string changedTo)
        {
            // This forwards the change to the frame's audit trail. It needs Init to have set
            // _objFDTManagerRef, which Cleanup clears.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //This is Not required here
        }

        /// <summary>
        /// Method for getting a Picture Indexed by the specified Resource ID.
        /// </summary>
        /// <param name="resourceId">Picture string id</param>
        /// <returns>Image object</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Without the always-view object, no image is available and null is returned.
            if (_objAlwaysView == null)
                return null;

            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Method for getting an Icon Indexed by the specified Resource ID.
        /// </summary>
        /// <param name="resourceId">Icon string id</param>
        /// <returns>Icon object</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // not required, but an interface implementation
            // this will be overridden and handled in classes to be used in EasySetup.
        }

        /// <summary>
        /// Method used to indicate that the next button was clicked during easy setup
        /// </summary>
        /// <param name="nextControlIndex">index of the next control or application to be loaded</param>
        /// <param name="isLastControl">flag to indicate whether the next control is the last one or not</param>
        /// <param name="isError">flag to indicate some error has occured</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // not required, but an interface implementation
            // this will be overridden and handled in classes to be used in EasySetup.
        }
        #endregion IResource Method
        #region IView Method
        /// <summary>
        /// Method to destroy the AppletItem.
        /// </summary>
        /// <returns>The view result.</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Method to hide the AppletItem.
        /// </summary>
        /// <returns>The view result.</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Method to Notify the System when the Observer value has been changed.
        /// </summary>
        /// <param name="lAppletItemHandle">The applet item handle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
        /// <param name="lStateInfo">The state info.</param>
        /// <param name="lUserlong">The user long.</param>
        /// <returns>Notify Result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem dtgSvItem = _svItems.GetItemByHandle(lAppletItemHandle);

                if (dtgSvItem == null)
                    return ViewResult.NotOK;
                object itemObject = _svItems.GetItemCurrentValue(dtgSvItem);

                // Connect is handled before the switch, not inside it, so header buttons follow
                // the connection state for every notification of that item.
                if (dtgSvItem.ItemName == "&&private&&Connect")
                {
                    // The stored value is converted to a 16-bit integer and cast to ConnectState.
                    // Only ConnectState.Connected enables connected behaviour; every other value
                    // counts as disconnected.
                    _connectState =
                        (ConnectState)
                        Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"),
                                        ObjCurrentCultureInfo.NumberFormat);
                    _blnConnected = _connectState == ConnectState.Connected;
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                    // The role and the lock still decide which of these stay enabled.
                    CheckAccess();
                }

                switch (dtgSvItem.ItemName)
                {
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView != null)
                        {
                            _dblDataSet =
                                Convert.ToDouble(itemObject, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            // A source value of exactly 2.0 means device (online). Any other
                            // value, including 0, counts as database and shows the OFFLINE
                            // caption. The epsilon test behaves as an exact comparison.
                            _blnDevice = Math.Abs(_dblDataSet - 2.0) < double.Epsilon;
                            if (this.InvokeRequired)
                            {
                                MethodInvoker setDataSourceButton = () => DTMHelper.SetDatasourceButton(
                                    _blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                                this.BeginInvoke(setDataSourceButton);
                            }
                            else
                                DTMHelper.SetDatasourceButton(
                                    _blnDevice, out dtgHeaderBar1, dtgHeaderBar1);

                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(
                                    new MethodInvoker(UpdateDisplay));
                            }
                            else
                            {
                                UpdateDisplay();
                            }
                        }

                        break;
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        bool ret;
                        // A true value closes the view at the frame's request without asking to
                        // save. A false value is ignored.
                        ret = Convert.ToBoolean(itemObject, ObjCurrentCultureInfo.NumberFormat);
                        if (ret)
                        {
                            _blnDontSave = true;
                            _svItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case "&&private_Fdt&&Locked":
                        // Every change of the lock flag re-applies the button rules, on the UI
                        // thread.
                        _blnFdtLocked = Convert.ToBoolean(itemObject, ObjCurrentCultureInfo.NumberFormat);

                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(CheckAccess));
                        else
                            CheckAccess();
                        break;
                    case "Coordinator_selectionMask":
                        // The conversion uses the current thread culture, not
                        // ObjCurrentCultureInfo. The mask is kept so EnableTotalizerAndOpenChannel
                        // can read it later from any caller.
                        _coordinatorSelectionMask = Convert.ToUInt32(itemObject);

                        if (this.InvokeRequired)
                        {
                            MethodInvoker m = EnableTotalizerAndOpenChannel;
                            // EndInvoke on the BeginInvoke result blocks the notifying thread
                            // until the tree update has run on the UI thread, the same as a
                            // synchronous Invoke.
                            this.EndInvoke(this.BeginInvoke(m));
                        }
                        else
                        {
                            EnableTotalizerAndOpenChannel();
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.NotOK;
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// Method for Setting the Applet Item Manager object.
        /// </summary>
        /// <param name="lViewHandle">The view handle.</param>
        /// <param name="clsAppletItemManager">The applet item manager object.</param>
        /// <returns>Result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;

                // Only a failure of RegisterFDTItems makes the view fail.
                if (!_svItems.RegisterFDTItems())
                {
                    return ViewResult.NotOK;
                }

                // Globalization handling.
                ObjCurrentCultureInfo = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                // A failed registration of one of these items is only logged. The method still
                // returns OK, and that item's notifications will not arrive.
                if (null == _svItems.Register(DataTypeId.Integer, "&&private&&CurrentSource", false, DTGSVItemType.SVD))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");
                }

                if (null ==
                    _svItems.Register(DataTypeId.Integer, "&&private&&Connect", false,
                                      DTGSVItemType.SVD))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                                        "Failed to Register private applet item connect");
                }

                if (null == _svItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.SVD))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                }

                if (null == _svItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.SVD))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");
                }

                if (_svItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.SVD) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
                }

                if (null == _svItems.Register(DataTypeId.Integer, "Coordinator_selectionMask", false, DTGSVItemType.SVD))
                {
                    DebugTrace.LogError("Lst300 hart", "Failed to Register SVD Object Coordinator_operatingMode");
                }

                if (null == _svItems.Register(DataTypeId.Integer, "MVMeasurement_deviceVariable1_UnitCode", false, DTGSVItemType.SVD))
                {
                    DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");
                }

                // The handles of the FDT items About writes (the Extras pattern).
                clsAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref _intFDTInvokeIdHdl, 0, 0);
                clsAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);
                clsAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref _intFDTOperationHdl, 0, 0);

                return ViewResult.OK;
            }
            catch (NullReferenceException  ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.NotOK;
            }
            catch (ArgumentException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.NotOK;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.NotOK;
            }
        }

        /// <summary>
        /// Method to show the AppletItem.
        /// </summary>
        /// <returns>The view result.</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Register the child GUIs.
        /// </summary>
        private void RegisterChildGUIs()
        {
            //Device Setup
            ctrDeviceSetup1.AlwaysView = _objAlwaysView;
            ctrDeviceSetup1.ParentResource = this;
            _objAppManager.fncRegisterView(ctrDeviceSetup1);

            //Open Channel Flow
            ctrOpenChannelFlow1.AlwaysView = _objAlwaysView;

            _objAppManager.fncRegisterView(ctrOpenChannelFlow1);

            //Monitor and Masking (its tree is built from the diagnosis configuration, loaded once into static tables)
            ctrMonitor1.AlwaysView = _objAlwaysView;
            ctrDiagnosisConfiguration1.SetAlwaysView = _objAlwaysView;
            if (DiagHelper.HtActiveDiagData.Count == 0) DiagHelper.LoadConfigFileAndStoreData(_svItems, DiagConstants.XMLFILENAME);
        }

        /// <summary>
        /// Method to initialize the tree
        /// </summary>
        private void MakeTree()
        {
            try
            {
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);
                dtgHeaderBar1.EnableNavigationButton = false;
                // With an empty tree the method stops here. The navigation button stays disabled,
                // and no page or caption is set.
                if (radTreeView1.Nodes.Count == 0)
                    return;
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString(STR_COMPONENT_NAME);

               // The root node is always bold, as is the current page node.
               radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);

                // The first page node is selected and bolded. The navigation pane opens only when
                // the root has children.
                if (radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                   radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                   radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    // Pages exist, so the navigation pane opens with every level expanded.
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }
                // "Device Setup" is the Tag given to ctrDeviceSetup1 in the designer, so this page
                // is shown first.
                ShowControl("Device Setup");
                UpdateDisplay();
            }
            catch (IndexOutOfRangeException ex)
            {
                _objDebugger.DTGDebugMessage(
                    STR_COMPONENT_NAME, Severity.Error, @"Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(
                    STR_COMPONENT_NAME, Severity.Error, @"Stack Trace :" + ex.StackTrace);
            }
            catch (NullReferenceException  ex)
            {
                _objDebugger.DTGDebugMessage(
                    STR_COMPONENT_NAME, Severity.Error, @"Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(
                    STR_COMPONENT_NAME, Severity.Error, @"Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Method for initializing the active controls, only active control
        /// will be shown the rest of the controls will be hided..
        /// </summary>
        private void HideAllUserControls()
        {
            //this loop to get the user controls and hide all of them
            foreach (Control control in pnlControls.Controls)
            {
                control.Visible = false;
            }
        }

        /// <summary>
        /// Method used to check the Control active.
        /// </summary>
        /// <param name="controlNameID">ID to be searched.</param>
        internal void ShowControl(string controlNameID)
        {
            try
            {
                // The page Tag and the id are compared as resource names ("Device Setup" and
                // "DEVICE_SETUP" alike), whatever text the language gives them.
                var controlName = DTMHelper.GetValidResourceName(controlNameID);

                //The below listed code should be in the same sequence otherwise 
                //it will not identify the selected control (that has some problems)
                //hide all user controls.
                HideAllUserControls();

                foreach (Control control in pnlControls.Controls)
                {
                    if(control.Tag!=null)
                    {
                        if (DTMHelper.GetValidResourceName(control.Tag.ToString()) == controlName)
                            control.Visible = true;
                    }
              
                }

                //get the tree node for the selected item.
                foreach (RadTreeNode selectedNode in radTreeView1.Nodes[0].Nodes)
                {
                    // Tree node tags are compared with the raw id, not the localized name, and
                    // case is ignored. Only the direct children of the root are searched.
                    if ((selectedNode.Tag.ToString().ToUpper()).Equals(controlNameID.ToUpper()))
                    {
                        //reset the font for previously selected node.
                        if (_lastSelectedNode != null) _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        //assign the selected node to _lastSelectedNode
                        _lastSelectedNode = selectedNode;
                        //Apply Bold font for the selected node
                        BoldNode();
                        //Apply bold font to the root node
                        if (radTreeView1.Nodes.Count > 0)
                        {
                           radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }

                        //invalidate the treeview
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                
                UpdateDisplay();
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError( _svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException ex)
            {
                DTMHelper.CloseOnError( _svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException ex)
            {
                DTMHelper.CloseOnError( _svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException ex)
            {
                DTMHelper.CloseOnError( _svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Function that will take care of inoked required calling.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Child pages must be registered before the tree is built, and before ShowControl
            // displays the first page.
            RegisterChildGUIs();

            MakeTree();
            // Access is checked after the tree is built, because the enabled state of the buttons
            // depends on role, lock and connection.
            CheckAccess();
            ReSize();
            EnableTotalizerAndOpenChannel();

            // Made visible only after the tree, access rules, size and node visibility are in
            // place.
            this.Visible = true;
        }

        /// <summary>
        /// Method to set the size (resize the control according to the available screen size) of the form.
        /// </summary>
        private void ReSize()
        {
            // This matches the designer size, so the layout anchors keep their designed positions.
            this.Size = new System.Drawing.Size(758, 644);
        }

        /// <summary>
        /// Method to update the status of the title on the form
        /// </summary>
        private void UpdateDisplay()
        {
            string connected;
            // Example: a device source gives the caption "<Configuration text> - <ONLINE text>",
            // with both parts taken from the resources.
            if (_blnDevice)
                connected = " - " + _objAlwaysView.LoadResString("ONLINE");
            else
                connected = " - " + _objAlwaysView.LoadResString("OFFLINE");
            lblCaption.Text = _objAlwaysView.LoadResString(STR_COMPONENT_NAME) + connected;
        }

        /// <summary>
        /// Method to register the events
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.OnOperatingModeChanged += _objAlwaysView_OnDownloadComplete;
            _objAlwaysView.OnResetConfiguration += _objAlwaysView_OnResetConfiguration;
            //To enable/disable totalizer and open channel based on selection mask
            _objAlwaysView.OnSelectionMaskChanged += AlwaysView_OnSelectionMaskChanged;
            _objAlwaysView.OnDistanceUnitsChanged += _alwaysView_OnDistanceUnitsChanged;
        }

        void _alwaysView_OnDistanceUnitsChanged(object sender, CustomEventArgs e)
        {
            // Any exception from the unit update is swallowed, and the page keeps its previous
            // values.
            try
            {
                if (this.InvokeRequired)
                {
                    // The event argument is captured and passed to the open channel flow page on
                    // the UI thread.
                    MethodInvoker m = delegate { ctrOpenChannelFlow1.SetValueForUnitChange(e.Object); };
                    this.BeginInvoke(m);
                }
                else
                    ctrOpenChannelFlow1.SetValueForUnitChange(e.Object);
            }
            catch (Exception)
            {
                
                
            }
        }

        void _objAlwaysView_OnResetConfiguration(object sender, CustomEventArgs e)
        {
            // With access level 0 a reset does not trigger an upload.
            if (_objAlwaysView.AccessLevels != 0)
                _objAlwaysView.StartSequence("Upload", false);
        }

        void _objAlwaysView_OnDownloadComplete(object sender, CustomEventArgs e)
        {
            // This blocks the thread that raised the event for half a second before the operating
            // mode is read.
            System.Threading.Thread.Sleep(500);
            // Operating modes other than Flow, Level and Volume start no read sequence.
            switch (_objAlwaysView.GetOperatingMode)
            {
                case OperatingMode.Flow:
                    _objAlwaysView.StartSequence("ReadModeInfo_flow", false);
                    break;
                case OperatingMode.Level:
                    _objAlwaysView.StartSequence("ReadModeInfo_level", false);
                    break;
                case OperatingMode.Volume:
                    _objAlwaysView.StartSequence("ReadModeInfo_volume", false);
                    break;
            }
        }

        void AlwaysView_OnSelectionMaskChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker m = EnableTotalizerAndOpenChannel;
                this.EndInvoke(this.BeginInvoke(m));
            }
            else
            {
                EnableTotalizerAndOpenChannel();
            }
        }

        private void EnableTotalizerAndOpenChannel()
        {
            try
            {
                // Only a mask value of exactly 2 shows the totalizer node and the open channel
                // flow page. Every other value, including 0, hides both.
                if (_coordinatorSelectionMask == 2)
                {
                    // The index paths depend on the layout MakeTree builds: the sixth child of the
                    // first page node, and the second page node. If the tree is smaller, the
                    // exception is only logged and visibility stays as it was.
                    radTreeView1.Nodes[0].Nodes[0].Nodes[5].Visible = true;
                    radTreeView1.Nodes[0].Nodes[1].Visible = true;
                }
                else
                {
                    radTreeView1.Nodes[0].Nodes[0].Nodes[5].Visible = false;
                    radTreeView1.Nodes[0].Nodes[1].Visible = false;

                }
                radTreeView1.InvalidateLayout();
            }
            catch (Exception e)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, Severity.Error, e.Message);
            }
        }

        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Frame events can come on a worker thread, so the update is queued to the UI thread.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(CheckAccess));
            else
                CheckAccess();
        }

        /// <summary>
        /// Method to show/hide the upperheader bar.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        /// <summary>
        /// Handles the tool stip About Me button
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.AboutToolStripMenuItemParameterize( _objAppManager, _objDlg,
                    ref _intFDTInvokeIdHdl, ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
        }

        /// <summary>
        /// Performs cleanup operations
        /// </summary>
        private void Cleanup()
        {
            try
            {
                try
                {
                    // Cleanup runs from both PrepareToRelease and IView.Destroy, so this flag
                    // makes the body run only once. The finally block below still runs on an early
                    // return, but it is guarded by _svItems, which is set to null on the first
                    // pass, so a second call does nothing there either.
                    if (_blnDisposed) return;

                    // The handler reference is cleared below, so this check keeps a repeated call
                    // from failing.
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.UnRegister();
                    _objFDTManagerRef = null;

                    if (_objAlwaysView != null)
                    {
                        _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                        _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                        _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                        _objAlwaysView.OnOperatingModeChanged -= _objAlwaysView_OnDownloadComplete;
                        _objAlwaysView.OnResetConfiguration -= _objAlwaysView_OnResetConfiguration;
                        _objAlwaysView.OnSelectionMaskChanged -= AlwaysView_OnSelectionMaskChanged;
                        _objAlwaysView.OnDistanceUnitsChanged -= _alwaysView_OnDistanceUnitsChanged;
                    }

                    // After cleanup, Apply and PrepareToRelease no longer have an item handler.
                    dtgCtrlItemHandler1 = null;
                    _blnDisposed = true;
                    _objDlg = null;
                    _objAlwaysView = null;
                }
                catch (NullReferenceException ex)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, @"Exception:" + ex.Message + ex.StackTrace);
                }
            }
            finally
            {
                // This is in a finally block so the child views and this view are unregistered
                // even when the block above throws a NullReferenceException. It runs only while
                // _svItems is still set.
                if (_svItems != null)
                {
                    // The device setup page cleans up before its view is unregistered. The applet
                    // item manager is reached through _svItems, so all unregistering must come
                    // before _svItems.Dispose.
                    ctrDeviceSetup1.CleanUp();
                    _svItems.AppletItemManager.fncUnRegisterView(ctrDeviceSetup1);
                    _svItems.AppletItemManager.fncUnRegisterView(ctrOpenChannelFlow1);
                    _svItems.AppletItemManager.fncUnRegisterView(this);

                    // Dispose and clear last; after this, _svItems and _objAppManager are null for
                    // any later handler on this instance.
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Method to change the color of the node.
        /// </summary>
        private void BoldNode()
        {
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        /// <summary>
        /// tree view mouse up event hander.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RadTreeViewMouseEventArgs" /> instance containing the event data.</param>
        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Level - 1 gives the direct parent. The root has none and a click on it is
                // ignored.
                RadTreeNode parentByDepth = e.Node.GetParentByDepth(e.Node.Level - 1);
                if (parentByDepth == null) return;
                // For a child of the component node (the root, whose text MakeTree replaces with a
                // resource string), the clicked node's own Tag picks the page. For deeper nodes,
                // the page comes from the parent's Tag.
                if (parentByDepth.Text == STR_COMPONENT_NAME || parentByDepth.Level == 0)
                {
                    if (e.Node.Tag != null)
                    {
                        ShowControl(e.Node.Tag.ToString());
                    }
                }
                else
                {
                    if (parentByDepth.Tag!=null)
                    {
                        ShowControl(parentByDepth.Tag.ToString());
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        #endregion IView Method

        #region Platfrom generated code

        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private RadTreeView radTreeView1;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private Panel pnlControls;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private Label lblCaption;
        private DeviceSetup ctrDeviceSetup1;
        private OpenChannelFlow ctrOpenChannelFlow1;
        // The diagnostics tree pages (sections "Monitor" and "Masking"); the constructor puts them in pnlControls.
        private readonly Monitor ctrMonitor1 = new Monitor { Dock = DockStyle.Fill };
        private readonly DiagnosisConfiguration ctrDiagnosisConfiguration1 = new DiagnosisConfiguration { Dock = DockStyle.Fill, Tag = "Masking" };

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.ctrDeviceSetup1 = new LST300DTM.DeviceSetup();
            this.ctrOpenChannelFlow1 = new LST300DTM.OpenChannelFlow();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.radTreeView1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = false;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 0;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.DataBaseButtonClick += new System.EventHandler(this.OnDBClicked);
            this.dtgHeaderBar1.DeviceButtonClick += new System.EventHandler(this.OnDVCClicked);
            this.dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.DtgHeaderBar1HelpButtonClick);
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.DtgHeaderBar1ToDeviceButtonClick);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.DtgHeaderBar1FromDeviceClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Controls.Add(this.dtgCtrlItemHandler1);
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 477);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(65, 444);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 3;
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.ctrDeviceSetup1);
            this.pnlControls.Controls.Add(this.ctrOpenChannelFlow1);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 413);
            this.pnlControls.TabIndex = 2;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.DataBase;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.NoDiagAvailable;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.DataBase;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // ctrDeviceSetup1
            // 
            this.ctrDeviceSetup1.AutoScroll = true;
            this.ctrDeviceSetup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrDeviceSetup1.Location = new System.Drawing.Point(0, 0);
            this.ctrDeviceSetup1.Name = "ctrDeviceSetup1";
            this.ctrDeviceSetup1.Size = new System.Drawing.Size(591, 411);
            this.ctrDeviceSetup1.TabIndex = 0;
            this.ctrDeviceSetup1.Tag = "Device Setup";
            // 
            // ctrOpenChannelFlow1
            // 
            this.ctrOpenChannelFlow1.AutoScroll = true;
            this.ctrOpenChannelFlow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrOpenChannelFlow1.Location = new System.Drawing.Point(0, 0);
            this.ctrOpenChannelFlow1.Name = "ctrOpenChannelFlow1";
            this.ctrOpenChannelFlow1.Size = new System.Drawing.Size(591, 411);
            this.ctrOpenChannelFlow1.TabIndex = 1;
            this.ctrOpenChannelFlow1.Tag = "Open Channel Flow";
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Name = "Configuration";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.radTreeView1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Platfrom generated code
    }
}
