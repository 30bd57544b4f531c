/*
 * Hosts a device simulation page: seven mode combos switch simulation on per measured quantity
 * (distance, level, flow, volume, PV percentage, temperature, electronics temperature), and value
 * boxes plus an output-current box hold the simulated values. Init connects to the host and
 * registers this control as a view. SetAppletItemManagRef builds the item set, registers the
 * applet items and applies the first UI state. Init then starts the "Simulation_Upload" sequence
 * to read current values. NotifyChanged reacts to item changes: it enables value boxes, refreshes
 * buttons on lock or connect changes, closes the control on release requests and forwards other
 * notify items to sequences. Every closing path runs CloseSimulationGUI at most once, guarded by
 * _blnSimulationClosed. That method zeroes all enables and values and starts a download sequence,
 * and Cleanup then releases the host links.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LST300SAV;
using Telerik.WinControls.UI;

namespace LST300DTM
{
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {

        #region Private Variables

        /// <summary>
        /// Component name passed to every debugger trace and debug message, so log entries from
        /// this view can be told apart; the failure path in RegisterEvent uses the literal
        /// "SIMULATION" instead.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Simulation";
        /// <summary>
        /// Debugger helper taken once from the library's shared instance property; readonly, so
        /// every trace written by this control goes to the same object.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Help dialog created once in the constructor and used only by
        /// DtgHeaderBar1HelpButtonClick, which is wired to the header help button, the help menu
        /// item and the control's HelpRequested event.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Handle of the private ActiveX view-name item. It starts at -1 and is filled by reference
        /// in SetAppletItemManagRef; the About handler writes the about view's type name through
        /// it.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Handle of the private invoke-id item, -1 until SetAppletItemManagRef registers it; the
        /// About handler writes _strInvokeID through it first.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        /// <summary>
        /// Handle of the private operation item; the About handler writes the open-control request
        /// string to it last, after the invoke id and the view name.
        /// </summary>
        private int _intFDTOperationHdl = -1;
        /// <summary>
        /// Set to true at the end of Cleanup's try block. Cleanup checks it first, so a second
        /// Destroy or PrepareToRelease returns before unregistering anything again.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Last value read from "&amp;&amp;private_Fdt&amp;&amp;Locked" in UpdateGuiForUserLevel.
        /// When true, only the second button is shown and it is relabelled Close.
        /// </summary>
        private bool _blnFdtLocked;
        /// <summary>
        /// View handle received in SetAppletItemManagRef; passed to the DTGSVItems constructor and
        /// to each of the three private FDT item registrations.
        /// </summary>
        private int _intViewHandle;
        /// <summary>
        /// Culture built from the always-view's country code at the end of SetAppletItemManagRef
        /// and again on every culture change. EnableDisableGUIBasedOnConnectState parses the
        /// connect item with it; the field is null until the first of those assignments.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;
        /// <summary>
        /// Host-side view service taken from the manager callback in Init. It supplies resource
        /// strings, user level, country code, operating mode, connection state and selection mask,
        /// starts sequences, and raises the five events hooked in RegisterEvent. Cleanup unhooks
        /// them and clears the field.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Applet item manager passed to SetAppletItemManagRef; used there only to register the
        /// three private FDT items.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// Dialog service from Dlg.GetInstance, set in SetAppletItemManagRef and cleared by
        /// Cleanup. Every message box and error box in this control goes through it.
        /// </summary>
        private IDlg _objDlg;
        /// <summary>
        /// Manager callback obtained by casting the dtm given to Init. If the cast yields null,
        /// Init returns false before anything else is registered.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Item set created over the applet item manager and view handle in SetAppletItemManagRef.
        /// It resolves notification handles, reads and writes item values, fetches the help file
        /// name and closes the control. Cleanup unregisters the view from it and disposes it.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Sequence manager built over _objSvItems. NotifyChanged gives it the name of any unlisted
        /// notify-event item to find a sequence and raise that sequence's event.
        /// </summary>
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Invoke id given to Init, stored only after the form has started. Every CloseActivex call
        /// passes it back, and the About handler writes it to the invoke-id item.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Becomes true once CloseSimulationGUI has zeroed the simulation items and started the
        /// download. OK, Cancel, Close and PrepareToRelease check it, so those writes happen at
        /// most once; Cleanup sets it back to false.
        /// </summary>
        private bool _blnSimulationClosed;
        /// <summary>
        /// Applet item manager fetched from the callback in Init, kept apart from
        /// _objAppletItemManager. It starts this form by reference, registers the print view and
        /// receives the About item writes.
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// This control held as an IView variable, so Init can pass it by reference to
        /// InvokeSVAppletRegisterView and fncStartFormbyRef.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Tree node that ShowControl last made bold; its font is set back to regular before
        /// another node is bolded.
        /// </summary>
        private RadTreeNode _lastSelectedNode;
        #endregion
        #region Constructor
        /// <summary>
        /// Builds the layout and hooks the header bar's menu items and buttons; host wiring (item
        /// set, always-view, events) happens later in Init and SetAppletItemManagRef.
        /// </summary>
        public Simulation()
        {
            // Must run first: dtgHeaderBar1, splitContainer1 and txtCurrentOutSimulationValue1,
            // used below, are all created there.
            InitializeComponent();
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += DTmNavigationToolStripMenuItemClick;
            // Both menu items start checked, matching CheckNavigationButton and
            // CheckIdentificationButton being set true in the layout code, even though the
            // navigation panel is collapsed two lines down.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;
            // The navigation tree starts hidden; ShowNavigation(true), reached from the navigation
            // button or menu item, shows it again.
            splitContainer1.Panel1Collapsed = true;

            // The print toolbar button and the print menu item share one handler, so both register
            // and show the same kind of print view.
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;
            _objHelp = new DlgHelp();
            // F1 help goes to the same handler as the help button. That handler reads the help
            // file name from _objSvItems, so it depends on SetAppletItemManagRef having built the
            // item set.
            this.HelpRequested += DtgHeaderBar1HelpButtonClick;

            // Close in the menu discards pending edits before closing, unlike the Cancel button,
            // which closes without touching the handler's edits first.
            dtgHeaderBar1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;

            // The new, file import/export, database and user-setting menu entries are hidden; this
            // view offers none of those actions.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            // Flags the output-current box as an output current; the layout code fixes its unit
            // object name to "mA" and binds its text to "Current_Out_actualOutputValue".
            txtCurrentOutSimulationValue1.OutputCurrent = true;
        }
        #endregion

        #region IContextHelp Members

        /// <summary>
        /// Help context number reported to the host for this view; the getter returns the same
        /// constant on every read.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1071; }
        }

        #endregion
        /// <summary>
        /// COM registration hook. It adds keys under this class's CLSID entry that mark it as a
        /// control and record its type library and major.minor version. Security exceptions are
        /// swallowed, so registration does not abort on them.
        /// </summary>
        [ComRegisterFunction(), ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // note research: http://support.microsoft.com/kb/319445 
            try
            {
                // Opens HKCR\CLSID\{guid} for writing; the "B" format gives the braced GUID form.
                // If the key does not exist, OpenSubKey returns null and none of the subkeys below
                // are created.
                var classesRootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" +
                                                                                      type.GUID.ToString("B"), true);
                Microsoft.Win32.RegistryKey controlKey;

                if (classesRootKey != null)
                {
                    // The Control key and the implemented-category key are created with no values;
                    // only their presence is recorded.
                    classesRootKey.CreateSubKey("Control");
                    classesRootKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // CreateSubKey returns the existing key if present, so repeated registration
                    // overwrites the MiscStatus default value instead of failing.
                    controlKey = classesRootKey.CreateSubKey("MiscStatus");

                    if (controlKey != null)
                        controlKey.SetValue("", "131457");

                    // The TypeLib default value is the containing assembly's type library GUID,
                    // again in braced form.
                    controlKey = classesRootKey.CreateSubKey("TypeLib");
                    if (controlKey != null)
                        controlKey.SetValue("",
                            Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                var cultureInfo = CultureInfo.InvariantCulture;
                var version = type.Assembly.GetName().Version;

                if (classesRootKey != null)
                {
                    controlKey = classesRootKey.CreateSubKey("Version");
                    if (controlKey != null) controlKey.SetValue("", version.Major.ToString(cultureInfo) + "." + (version.Minor).ToString(cultureInfo));
                    // The CLSID key is closed only on the path where it was opened; the subkey
                    // handles are not closed here.
                    classesRootKey.Close();
                }
            }
            catch (System.Security.SecurityException ex)
            {
                // just fail silently
            }
        }
        /// <summary>
        /// COM unregistration hook: removes this class's whole CLSID subtree. DeleteSubKeyTree
        /// throws ArgumentException when the key is absent, so unregistering twice is swallowed
        /// along with security exceptions.
        /// </summary>
        [ComVisible(false), ComUnregisterFunction()]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" +
                                                                      type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException se)
            {
                // just fail silently
            }
            catch (ArgumentException ex)
            {
                // Just fail silently 
            }
        }
        /// <summary>
        /// To refresh window name
        /// </summary>
        private void RefreshUI()
        {
            // The window title comes from the "SIMULATION" resource. A NullReferenceException, as
            // when the always-view is not yet set, is only traced, and the size changes below
            // still run.
            try
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("SIMULATION");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Low, ex.Message + ex.StackTrace);
            }

            // All seven mode combos shrink their drop-down part from the layout's 202 to 100
            // pixels.
            cmbDistanceSimulationMode1.ComboWidth = 100;
            cmbLevelSimulationMode1.ComboWidth = 100;
            cmbFlowSimulationMode1.ComboWidth = 100;
            cmbVolumeSimulationMode1.ComboWidth = 100;
            cmbPVpercentageSimulationMode1.ComboWidth = 100;
            cmbTemperatureSimulationMode1.ComboWidth = 100;
            cmbElectronicsTSimulationMode1.ComboWidth = 100;

            // Their overall width drops from the layout's 391 to 335 pixels, so label plus combo
            // fit the narrower column.
            cmbDistanceSimulationMode1.Width = 335;
            cmbLevelSimulationMode1.Width = 335;
            cmbFlowSimulationMode1.Width = 335;
            cmbVolumeSimulationMode1.Width = 335;
            cmbPVpercentageSimulationMode1.Width = 335;
            cmbTemperatureSimulationMode1.Width = 335;
            cmbElectronicsTSimulationMode1.Width = 335;
        }

        /// <summary>
        /// To Enable or Disable Navigation Tree
        /// </summary>
        private void EnableDisabledtgHeaderBarButtons()
        {
            // Starts from the restricted state: navigation disabled, device and database buttons
            // hidden.
            dtgHeaderBar1.EnableNavigationButton = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;


            // Navigation is re-enabled only when the tree has a root node with at least one child;
            // an empty tree leaves it disabled.
            if (simulationTree.Nodes.Count > 0 && simulationTree.Nodes[0] != null)
            {
                if (simulationTree.Nodes[0].Nodes.Count > 0)
                    dtgHeaderBar1.EnableNavigationButton = true;
            }
            // Also sets the control to 760×560; when Init runs later, ReSize changes it to
            // 758×644.
            Size = new Size(760, 560);
        }
        /// <summary>
        /// To save the changes incase during logout
        /// </summary>
        private void SaveChanges()
        {
            // Defaults to Unmodified, so if the handler is null the switch falls through with no
            // action.
            DataState dataState = DataState.Unmodified;
            if (dtgCtrlItemHandler1 != null)
                dataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (dataState)
            {
                // Invalid data: the user is asked, and Yes discards the handler's pending edits.
                // No keeps them and writes nothing to the device.
                case DataState.Invalid:
                    if (_objDlg.DTGMessageBox(
                            _objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                            _objAlwaysView.LoadResString("DTM_INVALID_DATA"),
                            "", 0) == DialogResult.Yes)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }
                    break;
                // Modified data is committed to the items first and then the mode-specific
                // download sequence starts, so the sequence sends the committed values.
                case DataState.Modified:
                    if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.CommitDataChanges();
                    SimulationDownload();
                    break;
                case DataState.Unmodified:
                    break;
            }

        }
        /// <summary>
        /// Toolbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }
        /// <summary>
        /// Identification
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Copies the menu item's check state to the header's identification button, then
            // recomputes the header layout from both menu items.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }
        /// <summary>
        /// Showheaderbar
        /// </summary>
        private void ShowHeaderBar()
        {
            // Each of the four checked/unchecked combinations of the toolbar and identification
            // menu items sets one header display flag. For example, toolbar checked with
            // identification unchecked sets ShowMenuAndTool. An indeterminate state matches no
            // branch and leaves the header as it was.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                     dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }
        /// <summary>
        /// Cleanup 
        /// </summary>
        private void Cleanup()
        {
            // Releases this view's links to the host; the _blnDisposed check makes every call
            // after the first return at once.
            try
            {
                // De-initialisation code 
                if (_blnDisposed) return;
                // Unregister the CtrlItemHandler
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                // The view is unregistered from the applet item manager before the item set is
                // disposed, because the unregister call goes through the item set.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
                // Unhooks all five handlers added in RegisterEvent, so no host event reaches the
                // released control. UserLevelUpdate and FDTLockStatus were both bound to the same
                // method.
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.OnSelectionMaskChanged -= objAlwaysView_OnSelectionMaskChanged;
                    _objAlwaysView.OnSimulationWrite -= _objAlwaysView_OnSimulationWrite;
                    _objAlwaysView = null;
                }
                _objFDTManagerRef = null;
                dtgCtrlItemHandler1 = null;
                // Reset so that the closed flag does not carry over if the object is reused.
                _blnSimulationClosed = false;
                _blnDisposed = true;
                _objDlg = null;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException part-way through is only logged; _blnDisposed stays
                // false in that case, so a later call tries again.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Exception:" + ex.Message + ex.StackTrace);

            }
            finally
            {
                // On the normal path _objSvItems is already null and this is skipped. It releases
                // the item set only when the try block stopped before doing so.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }
        /// <summary>
        /// To show navigation window
        /// </summary>
        /// <param name="show"></param>
        private void ShowNavigation(bool show)
        {
                // Display the user control
                if (show == false)
                {
                    // Collapsing Panel1 hides the navigation tree and gives Panel2, with the
                    // simulation controls, the full width.
                    splitContainer1.Panel1Collapsed = true;
                }
                else
                {
                    splitContainer1.Panel1Collapsed = false;
                }
        }

        /// <summary>
        /// To get text from resource
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        private string GetTextFromResource(string resourceId)
        {
            // Without an always-view the resource id itself is returned; for example "SIMULATION"
            // comes back unchanged instead of null.
            if (_objAlwaysView == null)
                return resourceId;
            else
                return _objAlwaysView.LoadResString(resourceId);
        }
        /// <summary>
        /// Update GUI based on User level
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // Reads the lock item and parses it with the frame culture's number format; both
            // _objSvItems and _objAlwaysView must already be set.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                              _objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Printing is enabled by default here; only the service user level turns it off below.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // Locked: only the second button stays, relabelled Close, so no change can be
            // confirmed or applied.
            if (_blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                // Unlocked: OK, Cancel and Apply are shown, with the second button labelled
                // Cancel.
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }
            // The user level is applied after the lock state and overrides it. Guest and service
            // both get the Close-only layout; guest also loses save-to-database and to-device, and
            // service loses printing. Other levels keep the lock result.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.SV4USER_GUEST:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.SV4USER_SERVICE:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
          
        }
        /// <summary>
        /// To Register Event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // UserLevelUpdate and FDTLockStatus share one handler, because both only require
                // the buttons to be recomputed by UpdateGuiForUserLevel.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.OnSelectionMaskChanged += objAlwaysView_OnSelectionMaskChanged;
                _objAlwaysView.OnSimulationWrite += _objAlwaysView_OnSimulationWrite;
            }
            catch (System.Threading.ThreadAbortException objException)
            {
                _objDebugger.DTGDebugMessage("SIMULATION", Severity.Low, "Register event failed");
            }
        }
        /// <summary>
        /// To Save Simulation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _objAlwaysView_OnSimulationWrite(object sender, LST300SAV.CustomEventArgs e)
        {
            // Blocks the thread that raised the event for two seconds before starting the upload
            // sequence that re-reads the simulation values.
            System.Threading.Thread.Sleep(2000);
            SimulationUpload();
        }
        /// <summary>
        /// To Update Gui based on User level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // The event can arrive on a thread other than the control's. BeginInvoke queues the
            // update on the UI thread without waiting for it.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
            else
                UpdateGuiForUserLevel();
        }
        /// <summary>
        /// To check if the culture 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the UI refresh, so later parsing in
            // EnableDisableGUIBasedOnConnectState uses the new country's formats.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }
        /// <summary>
        /// To Enable / Disable GUI based on connect state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect item is read as a short and cast to ConnectState. Only DRAVEVIOEnabled
            // leaves the whole control enabled.
            ConnectState connectStatus = (ConnectState)(Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo));
            // Setting Enabled on the user control also disables every child control, including the
            // buttons, while the device is not in the enabled connect state.
            if (connectStatus == ConnectState.DRAVEVIOEnabled)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        #region IView Members
        /// <summary>
        /// To Destroy
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Destroy always reports Ok. Cleanup guards itself with _blnDisposed, so calling
            // Destroy after PrepareToRelease does nothing further.
            Cleanup();
            return ViewResult.Ok;
        }
        /// <summary>
        /// To Hide
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Nothing is hidden here; the call only reports success.
            return ViewResult.Ok;
        }
        /// <summary>
        /// To Notify Changed
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Called by the host for each changed item the view registered. Every path returns Ok
            // except the two early Failed returns below.
            try
            {
                // Notifications whose state carries the UNMASK_FLAG_NGI bit are ignored but still
                // acknowledged with Ok.
                if ((lStateInfo & (int)fncStateInfoFlag.UNMASK_FLAG_NGI) != 0) return ViewResult.Ok;
                // Before SetAppletItemManagRef or after Cleanup there is no item set, so the call
                // reports Failed.
                if (_objSvItems == null) return ViewResult.Failed;
                DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null) return ViewResult.Failed;

                
                // The value is read once here and shared by every case below.
                object itemValue = _objSvItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                        
                    // A lock change recomputes the buttons on the UI thread, since the
                    // notification may come from another thread.
                    case "&&private_Fdt&&Locked":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                        }
                        else
                        {
                            UpdateGuiForUserLevel();
                        }
                        break;

                    // Both release items close the control through CloseActivex with the stored
                    // invoke id, but only when their value converts to true; false leaves the view
                    // open.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        bool val = Convert.ToBoolean(itemValue, CultureInfo.CurrentCulture);
                        if (val) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    // A connect change enables or disables the whole control on the UI thread.
                    case "&&private&&Connect":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(EnableDisableGUIBasedOnConnectState));
                        }
                        else
                        {
                            EnableDisableGUIBasedOnConnectState();
                        }
                        break;
                    // Each enable item, named like the matching combo's ObjectNameCombo in the
                    // layout, enables its value box only when the value is 1. For example, 0
                    // disables txtDistanceSimulationValue1. These cases set Enabled directly on
                    // the thread that delivered the notification.
                    case "MVMeasurement_distanceSim_Enable":
                        if (Convert.ToInt32(itemValue) == 1)
                        {
                            txtDistanceSimulationValue1.Enabled = true;
                        }
                        else
                        {
                            txtDistanceSimulationValue1.Enabled = false;
                        }
                     
                        break;
                    case "MVMeasurement_levelSim_Enable":
                        if (Convert.ToInt32(itemValue) == 1)
                        {
                            txtLevelSimulationValue1.Enabled = true;
                        }
                        else
                        {
                            txtLevelSimulationValue1.Enabled = false;
                        }         
                        break;
                    case "MVMeasurement_flowSim_Enable":
                        if (Convert.ToInt32(itemValue) == 1)
                        {
                            txtFlowSimulationValue1.Enabled = true;
                        }
                        else
                        {
                            txtFlowSimulationValue1.Enabled = false;
                        }    
                        break;
                    case "MVMeasurement_volumeSim_Enable":
                        if (Convert.ToInt32(itemValue) == 1)
                        {
                            txtVolumeSimulationValue1.Enabled = true;
                        }
                        else
                        {
                            txtVolumeSimulationValue1.Enabled = false;
                        }
                        break;
                    case "MVMeasurement_percentageSim_Enable":
                        if (Convert.ToInt32(itemValue) == 1)
                        {
                            txtPVPercentageSimulationValue1.Enabled = true;
                        }
                        else
                        {
                            txtPVPercentageSimulationValue1.Enabled = false;
                        }
                        break;
                    case "MVMeasurement_temperatureSim_Enable":
                        if (Convert.ToInt32(itemValue) == 1)
                        {
                            txtTemperatureSimulationValue1.Enabled = true;
                        }
                        else
                        {
                            txtTemperatureSimulationValue1.Enabled = false;
                        }
                        break;
                    // The item name here must match the registration and the combo's object name,
                    // spelled "elettronic" in all three places.
                    case "MVMeasurement_elettronicTemperatureSim_Enable":
                        if (Convert.ToInt32(itemValue) == 1)
                        {
                            txtElectronicsTSimulationValue1.Enabled = true;
                        }
                        else
                        {
                            txtElectronicsTSimulationValue1.Enabled = false;
                        }
                        break;
                    // Any other item is handled only if it is a notify-event item. Its name is
                    // looked up as a sequence identifier, and if a sequence is found, the value,
                    // state and shadow flag are raised on it.
                    default:
                        switch (item.ItemType)
                        {
                            case DTGSVItemType.DTGOnNotifyEvents:
                                DTGSequence sequence =
                                    _sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                // check the status of the sequence 
                                if (sequence != null)
                                    sequence.RaiseEvent(item.ItemName, itemValue, lStateInfo, bShadowValue);
                                break;
                            default:
                                break;
                        }
                        break;
                }
                
                return ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                // Exceptions are traced and still reported as Ok, so a failing notification does
                // not surface to the host.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Low, ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
                
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Low, ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
        }
                /// <summary>
        /// To set the Applet Item Manager Reference
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Order matters: the item set and sequence manager come first, because the handler
                // registration, the item registrations and the UI updates below all read from
                // them.
                _intViewHandle = lViewHandle;
                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objSvItems);
                bool returnValue = true;

                //Register the CtrlItemHandler
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                else return ViewResult.Failed;

                // The dialog service is fetched before any step that may show a message box.
                _objDlg = Dlg.GetInstance;

                // Hooking the always-view events needs _objAlwaysView, which Init sets before the
                // form is started.
                RegisterEvent();

                // If the FDT items cannot be registered, the method returns Failed before any
                // private or simulation item is registered.
                if (_objSvItems.RegisterFDTItems() == false) return ViewResult.Failed;


                // The three private FDT items fill their handles by reference. A failure is only
                // logged, and the handle keeps -1, which the About handler would then write to.
                GeneralCodes genCode = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, _intViewHandle, ref _intFDTInvokeIdHdl, 0, 0);
                if (genCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to register the private Applet Item FDT FDTINVOKEID");
                }

                genCode = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, _intViewHandle, ref _intFDTActiveXViewNameHdl, (int)0, (short)0);
                if (genCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                }

                genCode = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, _intViewHandle, ref _intFDTOperationHdl, (int)0, (short)0);
                if (genCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to register the private Applet Item FDT FDTOPERATION");
                }

                // Only the PreparetoRelease and Connect registrations turn the final result into
                // Failed; every other registration failure is only logged.
                if (null == _objSvItems.Register(DataTypeId.String, "&&private&&PreparetoRelease", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register outputMode");
                    returnValue = false;
                }
                if (null == _objSvItems.Register(DataTypeId.String, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                }

                if (null == _objSvItems.Register(DataTypeId.String, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");
                }

                if (null == _objSvItems.Register(DataTypeId.Bool, "&&private&&Connect", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register PRIV_APPLETITEM_CONNECT");
                    returnValue = false;
                }
                // The seven enable flags are registered as Bool, named like the combos'
                // ObjectNameCombo values; NotifyChanged switches on the same names.
                if (null == _objSvItems.Register(DataTypeId.Bool, "MVMeasurement_temperatureSim_Enable", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_temperatureSim_Enable");
                }

                if (null == _objSvItems.Register(DataTypeId.Bool, "MVMeasurement_distanceSim_Enable", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_distanceSim_Enable");
                }

                if (null == _objSvItems.Register(DataTypeId.Bool, "MVMeasurement_levelSim_Enable", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_levelSim_Enable");
                }

                if (null == _objSvItems.Register(DataTypeId.Bool, "MVMeasurement_volumeSim_Enable", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_volumeSim_Enable");
                }

                if (null == _objSvItems.Register(DataTypeId.Bool, "MVMeasurement_percentageSim_Enable", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_percentageSim_Enable");
                }

                if (null == _objSvItems.Register(DataTypeId.Bool, "MVMeasurement_flowSim_Enable", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_flowSim_Enable");
                }

                if (null == _objSvItems.Register(DataTypeId.Bool, "MVMeasurement_elettronicTemperatureSim_Enable", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_elettronicTemperatureSim_Enable");
                }

                // The eight simulated values are registered as Float, named like the value boxes'
                // ObjectNameText values; CloseSimulationGUI zeroes the same eight items.
                if (null == _objSvItems.Register(DataTypeId.Float, "MVMeasurement_distance_Obj_value_0", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_distance_Obj_value_0");
                }

                if (null == _objSvItems.Register(DataTypeId.Float, "MVMeasurement_level_Obj_value_0", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_level_Obj_value_0");
                }

                if (null == _objSvItems.Register(DataTypeId.Float, "MVMeasurement_flow_Obj_value_0", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_flow_Obj_value_0");
                }

                if (null == _objSvItems.Register(DataTypeId.Float, "MVMeasurement_volume_Obj_value_0", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_volume_Obj_value_0");
                }

                if (null == _objSvItems.Register(DataTypeId.Float, "MVMeasurement_percentage_Sim", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_percentage_Sim");
                }

                if (null == _objSvItems.Register(DataTypeId.Float, "MVMeasurement_temperature_Obj_value_0", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register MVMeasurement_temperature_Obj_value_0");
                }

                if (null == _objSvItems.Register(DataTypeId.Float, "ElettronicServices_electronicTemperatureSimulation_Obj_value_0", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register ElettronicServices_electronicTemperatureSimulation_Obj_value_0");
                }

                if (null == _objSvItems.Register(DataTypeId.Float, "Current_Out_actualOutputValue", false, DTGSVItemType.DTGNormal))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Failed to Register Current_Out_actualOutputValue");
                }


                // UI work is marshalled to the control's thread when this is called from another
                // thread. It runs after the registrations, as it reads the lock item.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();
                // Header buttons are updated after the registrations, on the UI thread when
                // needed, and read only the tree, not the items.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(EnableDisabledtgHeaderBarButtons));
                else
                    EnableDisabledtgHeaderBarButtons();
                // The culture is set after the UI work has been queued; the queued methods do not
                // depend on it.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Reaching here with returnValue false means PreparetoRelease or Connect failed to
                // register.
                if (returnValue)
                {
                    return ViewResult.Ok;
                }
                else
                {
                    return ViewResult.Failed;
                }

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Low, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.Failed;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Low, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.Failed;
            }
        }
        /// <summary>
        /// To view the simulation windon
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // Showing is done in Init by setting Visible; this call only reports success.
            return ViewResult.Ok;
        }
        #endregion


        #region IResource Members
        /// <summary>
        /// Easy-setup stepping is not supported by this view; the ref arguments are left as passed
        /// in.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Forwards to the private helper, which returns the id itself when there is no
        /// always-view.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            return GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Setting true strips the control down for an MDI host: the status bar is hidden, the
        /// header shows only the toolbar, the menu strip is emptied and the help and print buttons
        /// are hidden. Setting false changes nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.CheckIdentificationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    // Clearing the menu strip removes every menu entry, including those whose
                    // Click handlers the constructor wired.
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Audit-trail changes are passed straight to the manager callback, which Init must
            // have set.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter data-state updates are accepted and ignored by this view.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // With no always-view, null is returned instead of an icon; otherwise the loaded
            // resource is cast to Icon.
            if (_objAlwaysView == null)
                return null;
            else
                return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            else
                return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }
        #endregion

        #region IDtmActiveXControl Members
        /// <summary>
        /// To Init
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Sequence: get the callback and always-view, register this view, fetch the item
            // manager, start the form, store the invoke id, publish the item set, resize, show,
            // then upload the current simulation values.
            try
            {
                if (dtm == null) return false;
                // The as-cast gives null for any IDtm that is not a manager callback. returnFlag
                // then stays false, and Init returns false at the check below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool returnFlag = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback callback = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)callback;

                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                    returnFlag = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (returnFlag == false)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                //Launch view from reference
                GeneralCodes retGenCode = _objAppManager.fncStartFormbyRef(ref _objIView,
                                                                              "LST300DTM.Simulation");
                // If the form fails to start, Init returns false without storing the invoke id.
                if (retGenCode != GeneralCodes.OK) return false;
                _strInvokeID = invokeId;

                // Publishes this view's item set on the static helper; CloseSimulationGUI swaps it
                // in and out around its writes.
                DTMHelper.objSvItems = _objSvItems;
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(ReSize));
                else
                    ReSize();

                // Made visible before the upload, so the values arrive into a shown control.
                Visible = true;

                // Starts the "Simulation_Upload" sequence without waiting, to read the current
                // simulation values.
                SimulationUpload();
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Shows the fatal-error box, logs the exception and runs the Cancel path, which
                // zeroes the simulation and closes the control.
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }

        }

        /// <summary>
        /// To read the data from device
        /// </summary>
        private void SimulationUpload()
        { 
            // The upload uses one fixed sequence name, whatever the operating mode.
            string invokeSequence = "Simulation_Upload";
            _objAlwaysView.StartSequence(invokeSequence, false);
        }
        /// <summary>
        /// To write data into the device
        /// </summary>
        private void SimulationDownload()
        {
            // The download sequence depends on the operating mode: Flow, Volume and Level each
            // have their own name. Any other mode passes String.Empty to StartSequence.
            string invokeSequence = String.Empty;

            if (_objAlwaysView.GetOperatingMode == OperatingMode.Flow)
            {
                invokeSequence = "Simulation_Download_flow";
            }
            else if (_objAlwaysView.GetOperatingMode == OperatingMode.Volume)
            {
                invokeSequence = "Simulation_Download_volume";
            }
            else if (_objAlwaysView.GetOperatingMode == OperatingMode.Level)
            {
                invokeSequence = "Simulation_Download_level";
            }
            _objAlwaysView.StartSequence(invokeSequence, false);
        }
		/// <summary>
		/// If the always-view is not set yet, the shared one from MethodHelper is used, then the
		/// row visibility is recomputed on the UI thread.
		/// </summary>
		private void objAlwaysView_OnSelectionMaskChanged(object sender, EventArgs e)
        {
            if (_objAlwaysView == null)
                _objAlwaysView = MethodHelper.AlwaysView;
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ApplyBusinessRules));
            else
                ApplyBusinessRules();
        }
        /// <summary>
        /// To apply the Business Rules
        /// </summary>
        private void ApplyBusinessRules()
        {
            // Runs only while connected. The level, flow and volume rows are hidden first, then
            // the one pair matching the mask is shown. For example, mask 2 shows only the flow
            // combo and value. A mask such as 3 or 0 matches no case and leaves all three pairs
            // hidden. Distance, percentage and temperature rows are never touched.
            if (_objAlwaysView.IsConnected)
            {
                int mask = _objAlwaysView.SelectionMask;
                cmbLevelSimulationMode1.Visible = false;
                txtLevelSimulationValue1.Visible = false;
                cmbFlowSimulationMode1.Visible = false;
                txtFlowSimulationValue1.Visible = false;
                cmbVolumeSimulationMode1.Visible = false;
                txtVolumeSimulationValue1.Visible = false;

                switch (mask)
                {
                    case 1:
                        cmbLevelSimulationMode1.Visible = true;
                        txtLevelSimulationValue1.Visible = true;
                        break;
                    case 2:
                        cmbFlowSimulationMode1.Visible = true;
                        txtFlowSimulationValue1.Visible = true;
                        break;
                    case 4:
                        cmbVolumeSimulationMode1.Visible = true;
                        txtVolumeSimulationValue1.Visible = true;
                        break;
                }
            }
        }
        /// <summary>
        /// To Prepare Applet to Release
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
           
            // Cleanup runs whatever the dialog returns. The commit, the output-current write and the
            // simulation reset happen only when it returns OK.
            if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_INFRMN_SIMLN"), MessageBoxButtons.OK,
                      MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0,
                      _objAlwaysView.LoadResString("Information"),
                      "",
                      0) == DialogResult.OK)
            {
                // The handler's edits are committed to the items before the output current is
                // zeroed and the simulation closed.
                dtgCtrlItemHandler1.CommitDataChanges();
                // The output current is set to 0 directly through the item set.
                // CloseSimulationGUI, if it still runs, writes 0 to the same item again through
                // DTMHelper.
                _objSvItems.PutItemValue("Current_Out_actualOutputValue", 0);
                if (!_blnSimulationClosed)
                    CloseSimulationGUI();
            }
            // Cleanup runs on both dialog results, so the view is always released here.
            Cleanup();
            // Always reports that the control may be released.
            return true;
        }
        #endregion
        /// <summary>
        /// To close DTM on Error
        /// </summary>
        /// <param name="ex"></param>
        private void CloseOnError(Exception ex)
        {
            // The error box title and text both come from resources, so the always-view and dialog
            // service must be set.
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_SIMULATION"), SeverityLevel.Faulty,
                                _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Exception:" + ex.Message);

            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Low, "Stack Trace :" + ex.StackTrace);
            // Reuses the Cancel handler to zero the simulation once and close; the sender and
            // arguments are placeholders because the handler ignores them.
            DtgButtonControl1CancelButtonClick(new Object(), new EventArgs());
        }
        /// <summary>
        /// To Close DTM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Unlike Cancel and OK, the menu Close discards the handler's pending edits first,
            // then zeroes the simulation if needed and closes.
            dtgCtrlItemHandler1.DiscardDataChanges();
            if (!_blnSimulationClosed)
                CloseSimulationGUI();
            _objSvItems.CloseActivex(_strInvokeID);
        }
        /// <summary>
        /// To show the DTM ABOUT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Three writes in fixed order: invoke id, view type name, then the open request. A
            // failed write shows a critical error, but the next write still runs.
            GeneralCodes genValue = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (genValue != GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Critical,
                    "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }
            genValue = _objAppManager.fncPutStringValue(_intFDTActiveXViewNameHdl,
                                                               "DRAVEVIO.DTM500.Library.DTGAbout");

            if (genValue != GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Critical,
                    "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            genValue = _objAppManager.fncPutStringValue(_intFDTOperationHdl,
                                                               "IFdtActiveX::OpenActiveXControlRequest");
            if (genValue != GeneralCodes.OK) _objDlg.DTGErrorMsg(Name, SeverityLevel.Critical,
                                                            "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }
        /// <summary>
        /// To print the DTM page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // A new print view is registered with the item manager and shown only if registration
            // returns OK; otherwise nothing happens.
            IView printView = new DTMPrintView();
          GeneralCodes genCode=  _objAppManager.fncRegisterView(printView);
              if(genCode==GeneralCodes.OK)
                  printView.Show();
        }
        /// <summary>
        /// To close the DTM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Zeroes and downloads the simulation once, then asks the host to close this control.
            if (!_blnSimulationClosed)
                CloseSimulationGUI();
            _objSvItems.CloseActivex(_strInvokeID);
        }
        /// <summary>
        /// To close the DTM GUI
        /// </summary>
        private void CloseSimulationGUI()
        {
            // Switches every simulation enable off and zeroes every simulated value, including the
            // output current. This runs before discarding handler edits and starting the download.
            // The writes go through this view's own item set, not whichever view set the static
            // helper's last.
            DTGSVItems sharedSvItems = DTMHelper.objSvItems;
            // The helper's item set is swapped for this view's own for the duration of the writes.
            DTMHelper.objSvItems = _objSvItems;
            // All seven enables are written as false (0) first, then all eight simulated values as
            // 0.
            DTMHelper.PutObjectValue("MVMeasurement_temperatureSim_Enable", 0, DataTypeId.Bool, false);
            DTMHelper.PutObjectValue("MVMeasurement_distanceSim_Enable", 0, DataTypeId.Bool, false);
            DTMHelper.PutObjectValue("MVMeasurement_levelSim_Enable", 0, DataTypeId.Bool, false);
            DTMHelper.PutObjectValue("MVMeasurement_volumeSim_Enable", 0, DataTypeId.Bool, false);
            DTMHelper.PutObjectValue("MVMeasurement_percentageSim_Enable", 0, DataTypeId.Bool, false);
            DTMHelper.PutObjectValue("MVMeasurement_flowSim_Enable", 0, DataTypeId.Bool, false);
            DTMHelper.PutObjectValue("MVMeasurement_elettronicTemperatureSim_Enable", 0, DataTypeId.Bool, false);
            DTMHelper.PutObjectValue("MVMeasurement_distance_Obj_value_0", 0, DataTypeId.Float, false);
            DTMHelper.PutObjectValue("MVMeasurement_level_Obj_value_0", 0, DataTypeId.Float, false);
            DTMHelper.PutObjectValue("MVMeasurement_flow_Obj_value_0", 0, DataTypeId.Float, false);
            DTMHelper.PutObjectValue("MVMeasurement_volume_Obj_value_0", 0, DataTypeId.Float, false);
            DTMHelper.PutObjectValue("MVMeasurement_percentage_Sim", 0, DataTypeId.Float, false);
            DTMHelper.PutObjectValue("MVMeasurement_temperature_Obj_value_0", 0, DataTypeId.Float, false);
            DTMHelper.PutObjectValue("ElettronicServices_electronicTemperatureSimulation_Obj_value_0", 0, DataTypeId.Float, false);
            DTMHelper.PutObjectValue("Current_Out_actualOutputValue", 0, DataTypeId.Float, false);
            // The helper's previous item set is restored, so other users of DTMHelper see no
            // change after this call.
            DTMHelper.objSvItems = sharedSvItems;
            // Discarding runs after the zeroing writes, so no pending edit from the handler can
            // overwrite them.
            dtgCtrlItemHandler1.DiscardDataChanges();
            // The mode-specific download sequence sends the zeroed values; the flag is set only
            // after this has started.
            SimulationDownload();
            _blnSimulationClosed = true;
        }
        /// <summary>
        /// To Close DTM on OK button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            // OK runs the same steps as Cancel: zero the simulation once, then close.
            if (!_blnSimulationClosed)
                CloseSimulationGUI();
            _objSvItems.CloseActivex(_strInvokeID);
        }
        /// <summary>
        /// To Apply the changes in simulation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply keeps the control open. SaveChanges downloads only when the handler reports
            // modified data.
            SaveChanges();
        }
        /// <summary>
        /// To Click Navigation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // Syncs the navigation menu item with the header button's new state and shows or hides
            // the tree accordingly.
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
        /// To Click Header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // Syncs the identification menu item with the header button's state, then recomputes
            // the header layout.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }
        /// <summary>
        /// To Help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            // The help file name comes from the item set, and the country code is converted to an
            // integer before the help dialog is shown.
            string helpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }
        /// <summary>
        /// Navigate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTmNavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Mirrors the menu item's check state to the header's navigation button and shows or
            // hides the tree to match.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }
        /// <summary>
        /// Invoke required method calls
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Buttons follow user level and lock, then title and combo widths, then row visibility
            // by selection mask. All three run together on the UI thread.
            UpdateGuiForUserLevel();
            RefreshUI();
            ApplyBusinessRules();
        }

        /// <summary>
        /// ReSize the DTM
        /// </summary>
        private void ReSize()
        {
            // Fixed size applied from Init, replacing the 760×560 set by
            // EnableDisabledtgHeaderBarButtons.
            Size = new Size(758, 644);
        }

        #region Navigate
        /// <summary>
        /// TO Navigate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SimulationTreeNodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
			 try
            {
                // A node's Tag holds the name of the panel to show; untagged nodes are ignored.
                if (e.Node.Tag != null)
                {
                    ShowControl(e.Node.Tag.ToString());
                }
            }
            catch (NullReferenceException ex)
            {
                // A failure while showing the panel is handed to the shared DTMHelper error
                // routine with this view's item set, dialog, always-view and invoke id.
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// To Collapse all Windows
        /// </summary>
        private void HideAllUserControls()
        {
            // Hides every direct child of pnlControls; those are the two group boxes added in the
            // layout code.
            foreach (Control control in pnlControls.Controls)
            {
                control.Visible = false;
            }
        }
        /// <summary>
        /// To show Windows
        /// </summary>
        /// <param name="controlName"></param>
        internal void ShowControl(string controlName)
        {
            try
            {
                // All panels are hidden first, then each child whose Tag matches the name,
                // compared upper-cased, is shown. For example, "datasim" matches a Tag of
                // "DATASIM". Untagged children stay hidden.
                HideAllUserControls();
                foreach (Control control in pnlControls.Controls)
                {
                    if (control.Tag != null)
                    {
                        if (control.Tag.ToString().ToUpper() == controlName.ToUpper())
                            control.Visible = true;
                    }
                }
               
                // Finds the root's child whose text equals the name's resource string, moves the
                // bold style to it, bolds the root, and stops at the first match. This needs a
                // root node.
                foreach (RadTreeNode radTreeNode in simulationTree.Nodes[0].Nodes)
                {
                    if (radTreeNode.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                    {
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);

                        _lastSelectedNode = radTreeNode;

                        BoldNode();
                        if (simulationTree.Nodes.Count > 0)
                        {
                            // The root is bolded with the control's own font, not the node's
                            // previous font.
                            simulationTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        // The tree layout is invalidated so the font changes are drawn.
                        simulationTree.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException ex)
            {
                DTMHelper.CloseOnError(_objSvItems, ex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// To Bold the selected Node
        /// </summary>
        private void BoldNode()
        {
            // The bold font is built from the control's Font, so the selected node takes the
            // control's face and size.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }
        #endregion
    }
}
