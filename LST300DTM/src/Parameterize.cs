/*
 * Hosts the device parameterization view as a user control that registers itself with COM as an
 * ActiveX control. The FDT host calls Init, which fetches the IAlwaysView service, registers this
 * control as a view and starts the form. SetAppletItemManagRef, called by the host with the item
 * manager, builds the DTGSVItems wrapper, registers the FDT and private applet items and fills the
 * handle fields. NotifyChanged then updates the shared data source, connection and lock state and
 * refreshes header buttons, caption and access rules, queuing UI work with BeginInvoke when off
 * the UI thread. PrepareToRelease and IView.Destroy both end in Cleanup, whose release steps run
 * once.
 */
#region Using Namespace
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using Microsoft.Win32;
using System.Globalization;
using Telerik.WinControls.UI;
using System.Collections;
using System.IO;
using LST300SAV;

#endregion
namespace LST300DTM
{
    /// <summary>
    /// Implements Applet functionality including interacting with the SV Services classes DTGSVItems, DTGSVItem.
    /// </summary>
    public partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region class constants
        /// <summary>
        /// Used as the source name in DebugTrace and debugger messages, as the tree id handed to
        /// DTMHelper.MakeTree, and as one of the two tests the tree mouse-up handler uses to
        /// recognise the root node.
        /// </summary>
        private const String STR_COMPONENT_NAME = "Parameterize";
        #endregion

        #region variables
        //To store information about data received from ITEM_MANAGER

        private bool _blnFdtLocked;
        // For FDT
        private int _intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// These handles start at -1; SetAppletItemManagRef fills them, and About writes to them.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        // For FDT
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Created from the IAlwaysView country code in SetAppletItemManagRef and again on each
        /// culture change; NotifyChanged parses the Connect item with its number format, so it has
        /// to be set before the first Connect notification.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;
        /// <summary>
        /// True only when the Connect item maps to ConnectState.Online; handed to DTMHelper to
        /// enable or disable header buttons.
        /// </summary>
        private bool _blnConnected;
        /// <summary>
        /// True when the data source item equals DataSource.Device; UpdateDisplay picks the Online
        /// or OffLine caption suffix from this flag, not from the connection state.
        /// </summary>
        private bool _blnDevice;
        /// <summary>
        /// Set at the end of Cleanup's main block so that a second call from PrepareToRelease or
        /// IView.Destroy skips the release steps.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set by OK, Cancel and a true release notification; once set, PrepareToRelease no longer
        /// asks whether to save modified data.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Last data source value as a double, compared with (double)DataSource.Device;
        /// NotifyChanged sets it, and the DTMHelper data-source handlers receive it by ref and may
        /// rewrite it.
        /// </summary>
        private double _dblDataSet = 0;
        /// <summary>
        /// Node currently shown in bold; ShowControl turns it back to regular before bolding the
        /// newly matched node.
        /// </summary>
        private RadTreeNode _lastSelectedNode;
        /// <summary>
        /// Obtained in Init; resource strings, user level, country code and sequence starts go
        /// through it, and Cleanup sets it to null after removing the event handlers.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;
        /// <summary>
        /// Set in Init from the FDT manager and in SetAppletItemManagRef from the host's argument;
        /// used for view registration, printing and About, and cleared in Cleanup.
        /// </summary>
        private IAppletItemManager _objAppManager = null;
        /// <summary>
        /// Message and dialog service from Dlg.GetInstance, set in SetAppletItemManagRef and
        /// cleared in Cleanup.
        /// </summary>
        private IDlg _objDlg = null;

        /// <summary>
        /// The dtm given to Init cast to IFDTManagerCallback; a failed cast leaves it null, no view
        /// gets registered and Init returns false.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef = null;
        /// <summary>
        /// This control as IView, passed by ref to the registration and form start calls in Init.
        /// </summary>
        private IView _objIView = null;
        /// <summary>
        /// Identifies this instance to CloseActivex and CloseOnError; stored only after the form
        /// starts, so errors earlier in Init report an empty id.
        /// </summary>
        private String _strInvokeID = string.Empty;
        /// <summary>
        /// Item wrapper for this view handle: created in SetAppletItemManagRef, disposed and nulled
        /// in Cleanup's finally block.
        /// </summary>
        private DTGSVItems _svItems = null;
        /// <summary>
        /// Starts OffLine; only NotifyChanged changes it, from the Connect item, and CheckAccess
        /// enables the transfer buttons only while it is Online.
        /// </summary>
        private ConnectState _connectState = ConnectState.OffLine;
        /// <summary>
        /// Filled through DTMHelper.LoadResourceStrings during Init.
        /// </summary>
        private string _paraOverview = string.Empty;
        /// <summary>
        /// With Double.Epsilon, the smallest positive double, Math.Abs(a - b) &lt; TOLERANCE holds
        /// only when a equals b.
        /// </summary>
        readonly double TOLERANCE = Double.Epsilon;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Parameterize()
        {
            // The designer controls have to exist before any of the wiring below touches them.
            InitializeComponent();
            // Setting Parent moves the hidden item handler out of the tree view's control
            // collection, where the designer placed it, into this control.
            dtgCtrlItemHandler1.Parent = this;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += (IdentficationToolStripMenuItemClick);
            // Checked to agree with CheckIdentificationButton and CheckNavigationButton, which the
            // designer sets to true; ShowHeaderBar and the navigation handler read these check
            // states.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += (NavigationToolStripMenuItemClick);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += (ToolBarToolStripMenuItemClick);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += (HelpDTMToolStripMenuItemClick);
            _objHelp = new DlgHelp();
            // F1 on the control opens the same help as the help menu item; the method's EventArgs
            // parameter accepts HelpEventArgs by delegate contravariance.
            HelpRequested += (HelpDTMToolStripMenuItemClick);
            // The navigation pane starts hidden; MakeTree opens it only when the root node has
            // child pages.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += (DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += (DtgHeaderBar1PrintButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += (CloseToolStripMenuItemClick);
            radTreeView1.NodeMouseUp += (RadTreeView1MouseUp);
            // Shared header bar setup for this view is left to DTMHelper.
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += (AboutToolStripMenuItemClick);
        }
        #endregion
        /// <summary>
        /// Fixed help context id reported to the host; it does not change with the page shown.
        /// </summary>
        int IContextHelp.ContextHelpID => 1045;

        /// <summary>
        /// Handles CultureChanged event of always view.
        /// This event causes parameterize form to load resource related to that culture immediately.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilt so that later Connect values are parsed with the number format of the new
            // country code.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            // When the event comes from another thread the caption refresh is queued on the UI
            // thread; only the caption is refreshed here, not the tree or page texts.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateDisplay));
            else
                UpdateDisplay();
        }

        #region EventHandlers
        /// <summary>
        /// Device data-source handler attached by the designer: reloads values from the device and,
        /// when that succeeds, records Device as the data source.
        /// </summary>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            // Exact equality with the enum value as a double; if the source is already the device
            // there is nothing to do.
            if (_dblDataSet == (double)DataSource.Device)
            {
                return;
            }
            // The empty string is passed as the load argument; a failed load returns with no
            // message and the source unchanged.
            if (_svItems.LoadFromDevice("") != GeneralCodes.Success)
            {
                return;
            }
            // The enum goes through int to double, matching the VT_R8 type the DataSource item is
            // registered with.
            if (_svItems.PutItemValue(Constants.localSVItems.DataSource, (double)((int)DataSource.Device)) == GeneralCodes.Success)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Information, "Sucess in changing data-source to Device");
                // The check marks move only after a successful write; after a failure the header
                // keeps its previous marks.
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Failure in changing data-source to Device");
            }
        }

        /// <summary>
        /// Help button handler attached by the designer; goes through ShowHelp and its file checks.
        /// </summary>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            // Starts the download sequence with true as second argument, whereas SaveChanges
            // starts the same sequence with false.
            _objAlwaysView.StartSequence(Constants.Custom_Sequences.ParameterizeDownload, true);
        }

        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            // Upload counterpart of the download button, with the same second argument.
            _objAlwaysView.StartSequence(Constants.Custom_Sequences.ParameterizeUpload, true);
        }

        /// <summary>
        /// Shows help .
        /// </summary>
        private void ShowHelp()
        {
            // Help opens only when a help file name is configured and that file exists under the
            // installation root; either miss is logged and the method returns.
            string helpFile = _svItems.FetchHelpFileName();

            if (helpFile.Length == 0)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "No Help file specified");
                return;
            }

            // The name is appended to GetInstallationRoot with no separator added, so the root
            // value has to carry its own trailing separator for File.Exists to find the file.
            var fileName = _objDlg.GetInstallationRoot + helpFile;
            if (!File.Exists(fileName))
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "Help File " + helpFile + " Doesn't Exist");
                return;
            }

            // The country code string is converted to an int for the help language, and the
            // relative help name, not the checked full path, goes to the help service.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFile);
        }

        /// <summary>
        /// Keeps the menu item's check state in step with the toolbar navigation toggle, then shows
        /// or hides the tree pane to match.
        /// </summary>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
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

        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // Copies the identification toggle into the menu item first, because ShowHeaderBar
            // decides from the menu check states.
            dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = (dtgHeaderBar1.CheckIdentificationButton
                ? CheckState.Checked
                : CheckState.Unchecked);
            ShowHeaderBar();
        }

        /// <summary>
        /// Show and Hide Left Navigator.
        /// </summary>
        /// <param name="show"></param>
        private void ShowNavigation(bool show)
        {
            // Collapsing Panel1 gives the page area the full width of the split container.
            splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Applies role and lock rules to the button bar and the transfer buttons; it reruns on
        /// user level and lock changes and after the tree is built. Example: an unlocked Operator
        /// while Online takes the first branch (OK, Cancel, Apply hidden, Close shown, print and
        /// transfer disabled), then the Online block re-enables From Device and Device but keeps To
        /// Device disabled.
        /// </summary>
        private void CheckAccess()
        {
            // Only Engineering and Mechanic may edit, and a lock overrides even those roles; any
            // other user gets a read-only layout with just the Close button.
            if (_blnFdtLocked || (_objAlwaysView.UserLevel != SV4USER.Engineering && _objAlwaysView.UserLevel != SV4USER.Mechanic))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;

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
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;

                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;
            }

            // While offline nothing below runs, so for Engineering or Mechanic the transfer
            // buttons keep whatever enable state they had before.
            if (_connectState == ConnectState.Online)
            {
                if (_objAlwaysView.UserLevel == SV4USER.Engineering || _objAlwaysView.UserLevel == SV4USER.Mechanic)
                {
                    dtgHeaderBar1.EnableToDeviceButton = true;
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else if (_objAlwaysView.UserLevel == SV4USER.Operator)
                {
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else
                {
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }
                // A lock removes download to the device even after the role branch enabled it.
                if (_blnFdtLocked)
                {
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }
            }
        }

        /// <summary>
        /// Maps the toolbar and identification menu check states to one header display flag; each
        /// branch sets a single flag and clears none of the others, and a check state other than
        /// Checked or Unchecked matches no branch.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (
                 (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked) &&
                 (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
               )
            {
                dtgHeaderBar1.ShowMenuAndIdent = false;
            }
            else if (
                      (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked) &&
                      (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    )
            {
                dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else if (
                      (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked) &&
                      (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                    )
            {
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            }
            else if (
                      (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked) &&
                      (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                     )
            {
                dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        /// <summary>
        /// Called by regasm during registration; adds under the class's CLSID key the entries that
        /// let containers find it as an ActiveX control.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                RegistryKey regkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // The CLSID key has to exist already; if it does not, only the assembly version
                // lookup below runs and nothing is written.
                if (regkey != null)
                {
                    regkey.CreateSubKey("Control");
                    regkey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var mscat = regkey.CreateSubKey("MiscStatus");
                    // CreateSubKey can return null, so the null-conditional calls write each value
                    // only when its key was opened.
                    mscat?.SetValue("", "131457");
                    var typelib = regkey.CreateSubKey("TypeLib");
                    // The TypeLib default value is this assembly's type library GUID in braces
                    // format.
                    typelib?.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                // Only Major and Minor of the assembly version are written, joined by a dot and
                // formatted with the invariant culture.
                Version ver = type.Assembly.GetName().Version;

                if (regkey != null)
                {
                    var version = regkey.CreateSubKey("Version");
                    version?.SetValue("", ver.Major.ToString(invariantCulture) + "." + ver.Minor.ToString(invariantCulture));
                    regkey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Without administrative rights registration only logs; other exception types are
                // not caught and leave the method.
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID key tree written at registration.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is missing, so
                // unregistering twice only logs.
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // DTMHelper receives the split container so that it can collapse or show the tree
            // pane.
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);

        }

        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Identification menu toggle is handled by DTMHelper.
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        private void OnDBClicked(object sender, EventArgs e)
        {
            // Database switch attached by the designer; _dblDataSet goes by ref so the helper can
            // record the new source here.
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        private void OnDvcClicked(object sender, EventArgs e)
        {
            // Passes _dblDataSet by ref so the helper can record a switch to the device here.
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);

        }

        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // Printing goes through the applet item manager, which Cleanup sets to null.
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The Close menu item closes the GUI the same way as the Close button.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// For closing the GUI and releasing DTM.
        /// </summary>
        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            // The Close button is shown only in the read-only layout chosen by CheckAccess.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// For discarding all the changes which are not saved.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Set first so that PrepareToRelease does not ask to save.
            _blnDontSave = true;
            // Edits are discarded before the close request is sent.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _svItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// For saving the changes and releasing DTM.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Set first, so a release that follows the close does not prompt again for data
                // committed here.
                _blnDontSave = true;
                // The commit comes before the download request, so the sequence is requested only
                // after the values are written.
                dtgCtrlItemHandler1.CommitDataChanges();
                // Holds only for an exact match: with _dblDataSet equal to
                // (double)DataSource.Device the difference is 0, below TOLERANCE; any other value
                // fails.
                if (Math.Abs(_dblDataSet - (double)DataSource.Device) < TOLERANCE)
                {
                    // OK requests the download through the FDT manager with a fresh GUID as
                    // request id, without checking whether the device is connected.
                    _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), Constants.Custom_Sequences.ParameterizeDownload);

                }
                // The close request is sent whether or not a download was requested.
                _svItems.CloseActivex(_strInvokeID);
            }
            catch (NullReferenceException nullReferenceException)
            {
                // A NullReferenceException is passed to CloseOnError instead of propagating to the
                // caller.
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// To save after changes are done
        /// </summary>
        private void SaveChanges()
        {
            // Default kept when the item handler is null, which makes the switch do nothing.
            DataState ctlDataModifiedStatus = DataState.DataBaseValid;

            if (dtgCtrlItemHandler1 != null)
                ctlDataModifiedStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (ctlDataModifiedStatus)
            {
                // Invalid edits are never committed: Yes discards them, No leaves them in the
                // editors for correction.
                case DataState.InvalidData:
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString(Constants.ResourceStrings.DTM_MBOX_INVALID_DATA), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString(Constants.ResourceStrings.DTM_INVALID_DATA), "", 0) == DialogResult.Yes)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }
                    break;

                // Valid edits are committed, and downloaded only when connected with the source on
                // Device; e.g. connected with source DataBase commits without a download.
                case DataState.DataModifiedAndValid:
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();
                    if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - (double)DataSource.Device) < Double.Epsilon)
                        _objAlwaysView.StartSequence(Constants.Custom_Sequences.ParameterizeDownload, false);

                    break;

                case DataState.DataBaseValid:
                    // do nothing
                    break;
            }
        }

        /// <summary>
        /// For applying changes and saving them.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply commits without closing; a NullReferenceException during saving is passed to
            // CloseOnError.
            try
            {
                SaveChanges();
            }
            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Listens to Help button click.
        /// </summary>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Menu and F1 path; unlike ShowHelp there is no empty-name or file-exists check, and a
            // NullReferenceException shows the localized ERROR_HELP message and logs the exception
            // text.
            try
            {
                string helpFile = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFile);
            }
            catch (NullReferenceException nExc)
            {
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, _objAlwaysView.LoadResString(Constants.ResourceStrings.ERROR_HELP));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + nExc.Message);
            }

        }
        #endregion

        #region IDTMActiveXControl
        /// <summary>
        /// Host entry point; the always view is fetched before view registration, registration must
        /// succeed before the item manager is fetched and the form started, and only then are the
        /// invoke id, DTMHelper statics and UI set up. Any failure returns false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Without a dtm nothing is set up and false goes back to the host.
                if (null == dtm)
                    return false;

                // The as-cast yields null when dtm is not an IFDTManagerCallback; the null checks
                // below then skip every call and registration counts as failed.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                // For FDT

                var recievedView = false;
                IDTMStartAlwaysCallback recievedResult;

                if (_objFDTManagerRef != null)
                {
                    recievedResult = _objFDTManagerRef.FetchStartAlwaysView();
                    // A result that is not an IAlwaysView throws InvalidCastException, which the
                    // general catch turns into CloseOnError and false.
                    _objAlwaysView = (IAlwaysView)recievedResult;
                }

                // DTMHelper members are static, so the values set here and below are shared and
                // overwritten by each instance that runs Init.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;

                if (_objFDTManagerRef != null)
                    recievedView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                // Also reached with false when _objFDTManagerRef is null, so the calls below never
                // run with a null manager.
                if (recievedView == false)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Starts the form by its full type name; any result but Success returns before the
                // invoke id is stored.
                GeneralCodes result = _objAppManager.fncStartFormbyRef(ref _objIView, "LST300DTM.Parameterize");

                if (result != GeneralCodes.Success)
                    return false;
                _strInvokeID = invokeId;
                // _objDlg and _svItems are set only in SetAppletItemManagRef, so these copies hold
                // what that method has stored by now, or null if it has not run yet.
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);
                // Child view registration, tree, access and size work touch controls, so they are
                // queued on the UI thread when Init runs on another thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();
                // Event handlers are attached only on the success path; Cleanup removes them.
                RegisterEvent();
                return true;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // Both catch blocks report through CloseOnError and return false.
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
        }

        /// <summary>
        /// Prompts only when the edits are modified and valid and _blnDontSave is unset; invalid
        /// edits get no prompt. Returns true after Cleanup.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            DataState modifiedState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            if (modifiedState == DataState.DataModifiedAndValid && !_blnDontSave)
            {
                DialogResult userResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString(Constants.ResourceStrings.DTM_SAVE_CHANGES), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString(Constants.ResourceStrings.DTM_CHANGED_DATA), "", 0);
                // Yes commits; any other answer discards.
                if (userResult == DialogResult.Yes)
                    dtgCtrlItemHandler1.CommitDataChanges();
                else
                    dtgCtrlItemHandler1.DiscardDataChanges();
            }
            // Cleanup runs whether or not the user saved.
            Cleanup();
            return true;
        }
        #endregion

        #region IResource
        /// <summary>
        /// Without the always view the id itself comes back as the text; otherwise the id is looked
        /// up with LoadResString.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return resourceId;
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only a true value changes anything; setting false is ignored.
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Audit events go straight to the FDT manager, which Cleanup sets to null.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter data state changes are accepted and ignored.
        /// </summary>
        void IResource.UpdateParameterDataState(String objectName, DataState parameterState)
        {
        }

        Image IResource.GetImageFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            // Returns null while there is no always view; otherwise the loaded object is cast to
            // Image, which throws if it is another type.
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        Icon IResource.GetIconFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            // Same rule as the image lookup, with the cast to Icon.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// The easy setup hooks do nothing in this view.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp() { }
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError) { }
        #endregion IResource

        #region IView
        /// <summary>
        /// Same release as PrepareToRelease without the save prompt; the _blnDisposed guard makes
        /// calling both harmless.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Hide and Show report success without changing anything.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Called when a registered item changes: looks up the item by handle, reads its current
        /// value and reacts by item name. An unknown handle returns InvalidData, and any exception
        /// goes to CloseOnError and InvalidData.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem appletItem = _svItems.GetItemByHandle(lAppletItemHandle);
                if (appletItem == null)
                    return ViewResult.InvalidData;

                object value = _svItems.GetItemCurrentValue(appletItem);
                // Connect is handled outside the switch, which has no Connect case.
                if (appletItem.ItemName == Constants.localSVItems.Connect)
                {
                    // The value is read again by name and converted to a short with the current
                    // culture's number format before the cast to ConnectState.
                    _connectState = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue(Constants.localSVItems.Connect), ObjCurrentCultureInfo.NumberFormat);
                    _blnConnected = _connectState == ConnectState.Online;
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                }
                switch (appletItem.ItemName)
                {
                    //Data Source.
                    case Constants.localSVItems.DataSource:
                        // Without the always view the source change is ignored and _dblDataSet
                        // keeps its old value.
                        if (_objAlwaysView == null)
                            break;
                        // Parsed with the frame culture, while Connect uses ObjCurrentCultureInfo.
                        _dblDataSet = Convert.ToDouble(value, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        // Exact match, as in the OK handler: only the value of DataSource.Device
                        // sets _blnDevice.
                        _blnDevice = (Math.Abs(_dblDataSet - (double)DataSource.Device) < Double.Epsilon);
                        if (InvokeRequired)
                        {
                            // The helper gets the header bar both as input and through out, so it
                            // assigns the field; off the UI thread this runs later and reads
                            // _blnDevice at that time.
                            MethodInvoker invokeRequiredMethods = () => DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                            BeginInvoke(invokeRequiredMethods);
                        }
                        else
                        {
                            DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                        }
                        // The caption depends on _blnDevice, so it is refreshed after each source
                        // change.
                        if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(UpdateDisplay));
                    else
                        UpdateDisplay();
                    break;
                    // Either release item requests the ActiveX close when it becomes true, with
                    // _blnDontSave set first so PrepareToRelease does not prompt; a false value
                    // does nothing.
                    case Constants.localSVItems.PrepareReleaseComm:
                    case Constants.localSVItems.PrepareRelease:
                        bool release = Convert.ToBoolean(value, _objAlwaysView.CurrentFrameCulture);
                        if (release)
                        {
                            _blnDontSave = true;
                            _svItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case Constants.localSVItems.PrivateFDTLocked:
                        // The lock flag is stored before CheckAccess, which reads it, on the UI
                        // thread.
                        _blnFdtLocked = Convert.ToBoolean(value, _objAlwaysView.CurrentFrameCulture);
                        // A queued CheckAccess reads the flag when it runs, so a second lock
                        // notification arriving first decides the outcome.
                        if (InvokeRequired)
                            BeginInvoke(new MethodInvoker(CheckAccess));
                        else
                            CheckAccess();
                        break;
                }

            }
            catch (Exception exc)
            {
                DTMHelper.CloseOnError(_svItems, exc, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.InvalidData;
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Called by the host with the manager and view handle; builds _svItems, registers the item
        /// handler, fetches the dialog service and registers the FDT and private items. Only a
        /// failing RegisterFDTItems or an exception returns Fail; a private item that fails to
        /// register is only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Item reads and writes, and the unregistering in Cleanup, go through this
                // wrapper.
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;

                if (!_svItems.RegisterFDTItems())
                    return ViewResult.Fail;
                // Each call registers this view at one private FDT item by name and writes the
                // resulting handle into the field passed by ref.
                clsAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref _intFDTInvokeIdHdl, 0, 0);
                clsAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);
                clsAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref _intFDTOperationHdl, 0, 0);

                #region Register others
                // Reads _objAlwaysView, so Init has to have fetched it before the host calls this
                // method; otherwise the NullReferenceException handler returns Fail.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Register Local items
                if (_svItems.Register(DataTypeId.VT_R8, Constants.localSVItems.DataSource, false, DTGSVItemType.PrivateUse) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item" + " PRIV_APPLETITEM_CURRENTSOURCE");

                // Connect is registered as a double, and NotifyChanged converts it to a short
                // before casting to ConnectState.
                if (_svItems.Register(DataTypeId.VT_R8, Constants.localSVItems.Connect, false, DTGSVItemType.PrivateUse) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item" + " connect");

                // The release and lock flags are booleans, read with Convert.ToBoolean in
                // NotifyChanged.
                if (_svItems.Register(DataTypeId.VT_BOOL, Constants.localSVItems.PrepareReleaseComm, false, DTGSVItemType.PrivateUse) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item" + " PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");

                if (_svItems.Register(DataTypeId.VT_BOOL, Constants.localSVItems.PrepareRelease, false, DTGSVItemType.PrivateUse) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item" + " PRIV_APPLETITEM_PREPARE_TO_RELEASE");

                if (_svItems.Register(DataTypeId.VT_BOOL, Constants.localSVItems.PrivateFDTLocked, false, DTGSVItemType.PrivateUse) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register the Private Applet Item" + " FDT LOCKED");


                #endregion

                return ViewResult.Success;
            }
            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Fail;
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Fail;
            }
            catch (Exception ex)
            {
                DTMHelper.CloseOnError(_svItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.Fail;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region Other methods
        /// <summary>
        /// Register the child GUIs
        /// </summary>
        private void RegisterChildGUIs()
        {
            // Display and InputOutput are registered as views here and unregistered in Cleanup.
            _objAppManager.fncRegisterView(ctrDisplay1);
            _objAppManager.fncRegisterView(ctrInputOutput1);
        }

        /// <summary>
        /// Gets the tree from the general XML file.
        /// </summary>
        private void MakeTree()
        {
            // Builds the navigation tree, renames and bolds the root, bolds and selects the first
            // page node, opens the pane only when pages exist, then shows the Display page and
            // refreshes the caption.
            try
            {
                // Using general method to be used in all GUI's
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);

                dtgHeaderBar1.EnableNavigationButton = false;
                // With no root node nothing else runs: navigation stays disabled, the pane keeps
                // its state and no page is chosen.
                if (0 == radTreeView1.Nodes.Count)
                    return;

                // Added for bold font on root node
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString(Constants.ResourceStrings.FDT_PARAMETRIZE);

                // Root and first child get a bold copy of the control's font, not of the tree
                // font.
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                if (0 < radTreeView1.Nodes[0].Nodes.Count)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    // The pane opens here even if the user had hidden it before.
                    splitContainer1.Panel1Collapsed = false;

                    // to expand the nodes in the tree view
                    radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }

                // FDT_DISPLAY_LBL is a resource id that ShowControl normalises and matches against
                // the page tags.
                ShowControl(Constants.ResourceStrings.FDT_DISPLAY_LBL);
                UpdateDisplay();
            }
            catch (IndexOutOfRangeException indxexcep)
            {
                // Index and null errors are only logged, leaving the tree partly set up.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + indxexcep.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + indxexcep.StackTrace);
            }
            catch (NullReferenceException nullrefex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + nullrefex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + nullrefex.StackTrace);
            }
        }
        /// <summary>
        /// This function hide all the controls
        /// </summary>
        private void HideAllUserControls()
        {
            // Hides each page in pnlControls so that ShowControl can show only the one that
            // matches.
            foreach (Control control in pnlControls.Controls)
                control.Visible = false;
        }

        /// <summary>
        /// This function shows the specified control.
        /// </summary>
        /// <param name="controlNameID"></param>
        internal void ShowControl(String controlNameID)
        {
            try
            {
                // Panels are matched by the designer Tag and the id as resource names ("Input
                // Output" and "INPUT_OUTPUT" alike), whatever text the language gives them.
                string controlName = DTMHelper.GetValidResourceName(controlNameID);

                // All pages are hidden first, so an id that matches no Tag leaves the page area
                // empty.
                HideAllUserControls();

                foreach (Control control in pnlControls.Controls)
                {
                    if (control.Tag != null)
                        if (DTMHelper.GetValidResourceName(control.Tag.ToString()) == controlName)

                            control.Visible = true;
                }

                // Tree nodes compare their Tag with the raw id, ignoring case, and only the root's
                // direct children are searched; a node without a Tag throws
                // NullReferenceException, which the catch passes to CloseOnError.
                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString().ToUpper().Equals(controlNameID.ToUpper()))
                    {
                        // The previous node keeps its own font family but loses bold.
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = node;
                        BoldNode();

                        if (radTreeView1.Nodes.Count > 0)
                        {
                            // The root stays bold after the selection changes.
                            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        // Lays the tree out again with the changed fonts.
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                // The caption is refreshed after every page switch.
                UpdateDisplay();
            }
            catch (NullReferenceException nullexc)
            {
                // All four catch blocks close through CloseOnError.
                DTMHelper.CloseOnError(_svItems, nullexc, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException ae)
            {
                DTMHelper.CloseOnError(_svItems, ae, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException oe)
            {
                DTMHelper.CloseOnError(_svItems, oe, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException fe)
            {
                DTMHelper.CloseOnError(_svItems, fe, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Required methods that shall be called in InvokeRequired condition.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Child views are registered before the tree opens the Display page, and CheckAccess
            // runs after that, so its button layout is the last applied before the size is fixed.
            RegisterChildGUIs();
            MakeTree();
            CheckAccess();
            ReSize();
        }

        /// <summary>
        /// Sets the size for the control.
        /// </summary>
        private void ReSize()
        {
            // Fixed at the designer size of 758 by 644 pixels, whatever size the host gave.
            Size = new Size(758, 644);

        }

        /// <summary>
        /// Caption is the FDT_PARAMETRIZE text, " - " and a status text; e.g. with the source on
        /// Device the suffix is the Online string, with DataBase it is OffLine.
        /// </summary>
        private void UpdateDisplay()
        {
            String connectState;
            if (_blnDevice)
                connectState = " - " + _objAlwaysView.LoadResString(Constants.connectStatus.Online);
            else
                connectState = " - " + _objAlwaysView.LoadResString(Constants.connectStatus.OffLine);
            lblCaption.Text = _objAlwaysView.LoadResString(Constants.ResourceStrings.FDT_PARAMETRIZE) + connectState;
        }

        /// <summary>
        /// The same handler serves both user level and lock status changes, so either reruns
        /// CheckAccess.
        /// </summary>
        private void RegisterEvent()
        {
            // SV Plugin
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        /// <summary>
        /// These events can arrive off the UI thread, so CheckAccess is queued there when
        /// InvokeRequired.
        /// </summary>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(CheckAccess));
            else
                CheckAccess();
        }

        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Toolbar visibility toggle handled by DTMHelper.
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The handle fields and invoke id go by ref, so the helper can fill or change them.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
        }

        /// <summary>
        /// if already disposed function return else does release all registrations
        /// </summary>
        private void Cleanup()
        {
            // Releases in two parts: the guarded block unregisters the item handler, detaches
            // events and clears references, and the finally block unregisters the child views and
            // this view and disposes _svItems. On a second call the early return still runs the
            // finally, where _svItems is already null, so nothing happens.
            try
            {
                if (_blnDisposed) return;

                // unregister control values handling
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                // Once cleared, audit events and download requests through the FDT manager are no
                // longer possible.
                _objFDTManagerRef = null;
                // unregister services
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    // Removing by method group works because delegates with the same target and
                    // method compare equal.
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                }
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _objDlg = null;
                _objAlwaysView = null;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even when the try block threw, so views are unregistered and _svItems
                // disposed on that path too.
                if (_svItems != null)
                {
                    _svItems.AppletItemManager.fncUnRegisterView(ctrDisplay1);
                    _svItems.AppletItemManager.fncUnRegisterView(ctrInputOutput1);
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    // Disposed only after unregistering, because the unregister calls go through
                    // its AppletItemManager.
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion

        #region Bold Font
        /// <summary>
        /// Bold font 
        /// </summary>
        private void BoldNode()
        {
            // Uses the control's font, not the node's, so the node becomes bold in the control's
            // font.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        #endregion

        /// <summary>
        /// Picks the page to show after a mouse-up on a tree node; attached in the constructor.
        /// </summary>
        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Asks for the ancestor at depth Level - 1, the node one level up; a null result
                // leaves the page unchanged.
                RadTreeNode parentNode = e.Node.GetParentByDepth((e.Node.Level - 1));
                if (parentNode == null)
                    return;

                // The root text is replaced with a resource string in MakeTree, so the root is
                // also recognised by its level. Otherwise the parent's tag picks the
                // page.
                if (parentNode.Text == STR_COMPONENT_NAME || parentNode.Level == 0)
                {
                    // A node directly under the root selects its own page, e.g. clicking a page
                    // node shows that page.
                    if (e.Node.Tag != null)
                    {
                        ShowControl(e.Node.Tag.ToString());
                    }
                }

                else
                {
                    // A deeper node shows the page of the node above it, so clicking an entry
                    // under a page node shows that page.
                    if (parentNode.Tag != null)
                    {
                        ShowControl(parentNode.Tag.ToString());
                    }
                }
            }
            catch (NullReferenceException nullReferenceEx)
            {
                // Null or index errors close the view through CloseOnError.
                DTMHelper.CloseOnError(_svItems, nullReferenceEx, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException ioor)
            {
                DTMHelper.CloseOnError(_svItems, ioor, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
    }
}
