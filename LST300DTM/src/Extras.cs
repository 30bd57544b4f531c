using System;
using System.Globalization;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LST300SAV;


namespace LST300DTM
{
    /// <summary>
    /// It will act as a contained for all the extras pages.
    /// </summary>
    public sealed partial class Extras : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        private const string STR_COMPONENT_NAME = "Extras";

        private readonly IDlgHelp _objHelp;

        #region Variables

        /// <summary>
        /// The counter part of always view interface.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// This variable holds the current culture format.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;

        /// <summary>
        /// This instance helps to show the messageboxes.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Stores the ApplerItemManger Instance.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// this instance will toast the messages and it is used by applet item to show messages.
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Pointer to the DTM FDT object.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Contains all the applet items.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Sequence Manager
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// This variable holds the Invoke Id used in FDT
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// This variable holds the intViewHandle.
        /// </summary>
        private int _intViewHandle;

        /// <summary>
        /// This variable holds the intFDTInvokeIdHdl
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// This variable holds the intFDTInvokeId Handle
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;

        /// <summary>
        /// This variable holds the intFDTOperationHdl
        /// </summary>
        private int _intFDTOperationHdl = -1;

        private bool _blnDisposed;
        private bool _blnDontSave;
        private double _dblDataSet;
        private bool _blnFdtLocked;
        private IAppletItemManager _objAppManager;
        private IView _objIView;

        /// <summary>
        /// The tree node that was shown in bold last.
        /// </summary>
        private Telerik.WinControls.UI.RadTreeNode _lastSelectedNode;
        #endregion


        /// <summary>
        /// Default Constructor
        /// </summary>
        public Extras()
        {
            InitializeComponent();

            // The header bar menu items are wired here, while the bar buttons are wired in the
            // designer. Both route to the same show and hide logic.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += DTmIdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += DTmNavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += DTmToolBarToolStripMenuItemClick;
            // The navigation tree starts collapsed. MakeTree opens it only when the root has child
            // nodes.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;
            // Help is created before HelpRequested is wired, because F1 routes to the same
            // handler.
            _objHelp = new DlgHelp();
            HelpRequested += DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += DTmCloseToolStripMenuItemClick;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += DTmAboutToolStripMenuItemClick;
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// This member returns the context help id.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1036;
            }
        }

        /// <summary>
        /// Registers the component for COM Interface Support.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The COM registration adds the control, category, MiscStatus, TypeLib and Version
                // subkeys under the class's CLSID key. It runs only if regasm has already created
                // that key.
                Microsoft.Win32.RegistryKey key =
                    Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                Microsoft.Win32.RegistryKey keyChild;

                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    keyChild = key.CreateSubKey("MiscStatus");

                    if (keyChild != null)
                        keyChild.SetValue("", "131457");

                    keyChild = key.CreateSubKey("TypeLib");

                    if (keyChild != null)
                        keyChild.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                // The version is written as Major.Minor with the invariant culture, so the
                // registry text does not depend on the machine locale.
                var objCultInfo = CultureInfo.InvariantCulture;

                var objVersion = type.Assembly.GetName().Version;

                if (key != null)
                {
                    keyChild = key.CreateSubKey("Version");

                    if (keyChild != null)
                        keyChild.SetValue("",
                            (objVersion.Major).ToString(objCultInfo) + "." + (objVersion.Minor).ToString(objCultInfo));

                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Un registers the component for COM Interface support.
        /// </summary>
        [System.Runtime.InteropServices.ComUnregisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // A missing key raises ArgumentException, which is ignored. Unregistering twice is
                // therefore harmless.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (System.ArgumentException)
            {
            }
        }
        #region Event Handlers

        /// <summary>
        /// Invoke the Proper Sequence. event handler for the header bar's get from device button click
        /// </summary>
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("ExtrasUpload", false);
        }

        /// <summary>
        /// Save the data to device. The event handler for the header bars save to device click
        /// </summary>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("ExtrasDownload", true);
        }

        /// <summary>
        /// Refreshes the right panel,updating the applet descrption and icon when culture is changing
        /// </summary>
        private void RefreshUI()
        {
            try
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("Extras - Access");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// To Enable/Disable the dtgheaderbar buttons.
        /// </summary>
        private void EnableDisabledtgHeaderBarButtons()
        {
            dtgHeaderBar1.EnableNavigationButton = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            // SetAppletItemManagRef calls this before MakeTree has added the root, so the tree may
            // still be empty.
            if (ExtrasTree.Nodes.Count > 0 && ExtrasTree.Nodes[0] != null)
            {
                if (ExtrasTree.Nodes[0].Nodes.Count > 0)
                    dtgHeaderBar1.EnableNavigationButton = true;
            }
            Size = new System.Drawing.Size(760, 560);
        }

        /// <summary>
        /// Save the changes in the device.
        /// </summary>
        private void SaveChanges()
        {
            // Invisible is the default, so nothing is saved when no item handler exists.
            DataState objState = DataState.Invisible;

            if (dtgCtrlItemHandler1 != null)
                objState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (objState)
            {
                // For invalid data the user is asked. Yes discards the edits, and No keeps them
                // unsaved in the control.
                case DataState.InvalidValue:
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }
                    break;
                case DataState.Modified:
                    // Changes are committed locally first. The download sequence then writes them
                    // to the device.
                    if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.CommitDataChanges();
                    _objAlwaysView.StartSequence("ExtrasDownload", false);
                    break;
                case DataState.Invisible:
                        break;
            }
        }

        /// <summary>
        /// To invoke FDT Window Closing - event handler for the Close button click or Alt+F4 in MDM
        /// </summary>
        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The menu Close discards edits without asking, but it does not set _blnDontSave.
            // PrepareToRelease then finds nothing modified.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// To invoke FDT About Box - event handler for the about button click
        /// </summary>
        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The About box is opened indirectly: three private items are written, and the host
            // reacts to the operation item. The operation is therefore written last, after the
            // invoke id and the view name.
            GeneralCodes objGenCode = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);

            // Update the invokeID
            if (objGenCode != GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name,
                    SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }

            // Update the ID of the ActiveX to be opened
            objGenCode = _objAppManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");

            if (objGenCode != GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name,
                    SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            // Update the operation
            objGenCode = _objAppManager.fncPutStringValue(_intFDTOperationHdl,
                "IFdtActiveX::OpenActiveXControlRequest");

            if (objGenCode != GeneralCodes.OK)
                _objDlg.DTGErrorMsg(Name,
                    SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        /// <summary>
        /// Print the Report. Event Handler for the print button click
        /// </summary>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            IView objPrintView = new DTMPrintView();

            // The print view is shown only when the item manager has accepted it, so it can read
            // the applet items.
            var objGenCode = _objAppManager.fncRegisterView(objPrintView);

            if (objGenCode == GeneralCodes.OK)
                objPrintView.Show();
        }


        /// <summary>
        /// To close the FDT Window. event handler for the cancel button click
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            _blnDontSave = true;
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// To Load the data from Control to DB. Event handler for Apply button.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                SaveChanges();
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// To Load the control data to DB and closes the ActiveX. Event handler for ok button.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Set before the commit so that the close triggered below does not ask to save
                // again.
                _blnDontSave = true;
                dtgCtrlItemHandler1.CommitDataChanges();
                if (Math.Abs(_dblDataSet - 2) < double.Epsilon)
                {
                    _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(),
                        "ExtrasDownload");
                }
                _objSvItems.CloseActivex(_strInvokeID);
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Handles the Navigation tree visibility in MDI. event handler for the header bars navigation button click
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

        /// <summary>
        /// Handles the Identification panel visibility in MDI. event handler for the header bars identification button click
        /// </summary>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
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
        /// This method shows the help. eventhandler for the header bar's help button click
        /// </summary>
        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            // The help language is derived from the host's country code. A non-numeric code throws
            // a FormatException.
            string strHelpFile = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
        }

        /// <summary>
        /// Shows the Navigation tree. Event handler for the Navigation ToolStrip Menu Item click
        /// </summary>
        private void DTmNavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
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

        private void InvokeRequiredCheckNeededMethods()
        {
            UpdateGuiForUserLevel();
            RefreshUI();
        }

        private void ReSize()
        {
            Size = new System.Drawing.Size(758, 644);
        }

        /// <summary>
        /// Shows the page belonging to the clicked tree node.
        /// Event handler for the mouse up on a tree node.
        /// </summary>
        private void simulationTree_NodeMouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The parent is taken one level above the clicked node. For the root itself, level
                // 0 asks for depth -1, which yields no parent and returns here.
                Telerik.WinControls.UI.RadTreeNode objParentNode = e.Node.GetParentByDepth(e.Node.Level - 1);

                if (objParentNode == null)
                    return;

                // Children of "Access" (the root, whose text is replaced with a resource string)
                // carry their own page id in Tag. Deeper nodes show their parent's page instead.
                if (objParentNode.Text == "Access" || objParentNode.Level == 0)
                {
                    if (e.Node.Tag != null)
                    {
                        ShowControl(e.Node.Tag.ToString());
                    }
                }
                else
                {
                    if (objParentNode.Tag != null)
                    {
                        ShowControl(objParentNode.Tag.ToString());
                    }
                }
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        #endregion

        #region Internal Helper Methods
        /// <summary>
        /// Shows the Header Bar. Evenhandler for the toolbar ToolStrip Menu Item click
        /// </summary>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Shows the Header Bar. Evenhandler for the identification toolStrip menu item click.
        /// </summary>
        private void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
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
        /// Shows or hides the Navigation tree based on the flag.
        /// </summary>
        /// <param name="blnFlag">
        /// Shows if true, hides if false.
        /// </param>
        private void ShowNavigation(bool blnFlag)
        {
            if (blnFlag == false)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }
        /// <summary>
        /// Handles the Header Bar Visibility.
        /// </summary>
        private void ShowHeaderBar()
        {
            // The four branches cover every combination of the two check states; the indeterminate
            // state changes nothing.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked
                && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked
                     && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked
                     && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked
                     && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }
        /// <summary>
        /// This method cleanups all the variable when the applet is closed.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call returns at once. Destroy and PrepareToRelease both call Cleanup.
                if (_blnDisposed == true) return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                // Unregistering this view before disposing the items stops further NotifyChanged
                // calls, which would otherwise hit disposed items.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(ctrLogin1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
                ctrLogin1.Destroy();
                ctrService1.UnRegisterCyclicUpdates();

                if (_objAlwaysView != null)
                {
                    // The handlers removed here must match those added in RegisterEvent.
                    // UserLevelUpdate and FDTLockStatus share one handler, so both are removed.
                    _objAlwaysView.UserLevelUpdate -= new EventHandler<CustomEventArgs>(ObjAlwaysViewUserLevelUpdate);
                    _objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(ObjAlwaysViewUserLevelUpdate);
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.OnServiceModeEnabled -= AlwaysView_OnServiceModeEnabled;
                    _objAlwaysView.OnSelectionMaskChanged -= AlwaysView_OnSelectionMaskChanged;
                    _objAlwaysView = null;
                }
                _objFDTManagerRef = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _objDlg = null;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message + ex.StackTrace);
            }
            finally
            {
                // This block acts only when the try left _objSvItems set, which happens when an
                // exception occurred before it was nulled.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(ctrLogin1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Hides all the pages in the control panel.
        /// </summary>
        private void HideAllUserControls()
        {
            foreach (Control objControl in pnlControls.Controls)
            {
                objControl.Visible = false;
            }
        }

        /// <summary>
        /// Shows the page with the given name and marks its tree node in bold.
        /// </summary>
        /// <param name="controlName">
        /// Resource id of the page to show.
        /// </param>
        internal void ShowControl(string controlName)
        {
            try
            {
                // The name is localised first and then compared case-insensitively with each page
                // Tag, so the page Tags must equal the localised text.
                controlName = _objAlwaysView.LoadResString(controlName);
                HideAllUserControls();

                foreach (Control objControl in pnlControls.Controls)
                {
                    if (objControl.Tag != null)
                    {
                        if (objControl.Tag.ToString().ToUpper() == controlName.ToUpper())
                            objControl.Visible = true;
                    }
                }

                // The tree is searched under root node 0 only. The text is localised a second time
                // here, so the resource must map the localised name onto the node text.
                foreach (Telerik.WinControls.UI.RadTreeNode node in ExtrasTree.Nodes[0].Nodes)
                {
                    if (node.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                    {
                        // Only one node is shown in bold at a time: the previous one is reset
                        // before the new one is marked.
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new System.Drawing.Font(_lastSelectedNode.Font, System.Drawing.FontStyle.Regular);

                        _lastSelectedNode = node;
                        BoldNode();

                        // Marking the new node also re-bolds the root, since replacing fonts on
                        // child nodes may affect how the root is drawn.
                        if (ExtrasTree.Nodes.Count > 0)
                        {
                            ExtrasTree.Nodes[0].Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                        }
                        ExtrasTree.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (NullReferenceException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException exp)
            {
                DTMHelper.CloseOnError(_objSvItems, exp, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Shows the last selected node in bold.
        /// </summary>
        private void BoldNode()
        {
            _lastSelectedNode.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Gets the text from the resource file.
        /// </summary>
        /// <param name="resourceId">
        /// Resource ID.
        /// </param>
        /// <returns>
        /// The Text.
        /// </returns>
        private string GetTextFromResource(string resourceId)
        {
            // Before Init supplies the host view, the resource id itself is returned as the text.
            if (_objAlwaysView == null) return resourceId;

            return _objAlwaysView.LoadResString(resourceId);
        }
        /// <summary>
        /// Updates the UI based on the userlevel (service/User).
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // The lock flag is parsed with the frame culture. A missing or unparsable value throws
            // to the caller.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                _objAlwaysView.CurrentFrameCulture.NumberFormat);

            // Printing is enabled first and disabled again only for USER. Any other level keeps
            // printing and leaves the buttons as they were.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

            switch (_objAlwaysView.UserLevel)
            {
                // Both known levels show only the second button, relabelled Close. Button2 is
                // wired to the Cancel handler, so it discards changes.
                case SV4USER.SERVICE:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;

                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.USER:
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
        private void RegisterViews()
        {
            // register the sub controls with the applet item manager
            ctrLogin1.AlwaysView = _objAlwaysView;
            _objAppletItemManager.fncRegisterView(ctrLogin1);

            ctrService1.AlwaysView = _objAlwaysView;
            ctrService1.AppletItemManager = _objAppletItemManager;
            ctrService1.ParentResource = this;
            ctrService1.ApplyBussinessRules();
        }
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.OnServiceModeEnabled +=
                    new EventHandler<CustomEventArgs>(AlwaysView_OnServiceModeEnabled);
                _objAlwaysView.OnSelectionMaskChanged +=
                    new EventHandler<EventArgs>(AlwaysView_OnSelectionMaskChanged);
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage("", Severity.Error, "Register event failed");
            }
        }
        private void AlwaysView_OnSelectionMaskChanged(object sender, EventArgs e)
        {
            // ApplyBussinessRules runs asynchronously when called off the UI thread, so the
            // raising thread does not wait.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ctrService1.ApplyBussinessRules));
            else
                ctrService1.ApplyBussinessRules();
        }
        private void AlwaysView_OnServiceModeEnabled(object sender, CustomEventArgs e)
        {
            // EndInvoke blocks the raising thread until the service node is updated. This keeps
            // cyclic registration in step with the service-mode change.
            if (InvokeRequired)
                EndInvoke(BeginInvoke((MethodInvoker)(() => EnableServiceNode(e.GetValue))));
            else
                EnableServiceNode(e.GetValue);
        }
        private void EnableServiceNode(int value)
        {
            try
            {
                // Only the value 3 shows the service node and starts cyclic updates. Any other
                // value hides it and stops them.
                if (value == 3)
                {
                    ExtrasTree.Nodes[0].Nodes[1].Visible = true;
                    ctrService1.RegisterCyclicUpdates();
                }
                else
                {
                    ExtrasTree.Nodes[0].Nodes[1].Visible = false;
                    ctrService1.UnRegisterCyclicUpdates();
                }
                ExtrasTree.InvalidateLayout();
            }
            catch (Exception)
            {
            }
        }
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Frame events can come on a worker thread, so the update is queued to the UI thread.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
            else
                UpdateGuiForUserLevel();
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is replaced before the UI refresh is queued, so RefreshUI and later
            // conversions see the new language.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }
        /// <summary>
        /// Manages the GUI elements execution based on the device connection.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            ConnectState objState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"),
                ObjCurrentCultureInfo);
            // The whole control is enabled only in ConnectedOnline. Every other state, including
            // an unknown value, disables all input.
            if (objState == ConnectState.ConnectedOnline)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        #endregion
        #region  IView Methods Implementations
        /// <summary>
        /// Cleanup the allocated resources.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();

            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the Instance.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This function is called when there is change in any of the subscribed applet item.
        /// hence acts as a sink for all the applet item changes.
        /// </summary>
        /// <param name="lAppletItemHandle">
        /// Changed applet item handle.
        /// </param>
        /// <param name="bShadowValue">
        /// Not Used.
        /// </param>
        /// <param name="lStateInfo">
        /// Not used.
        /// </param>
        /// <param name="lUserlong">
        /// Not used.
        /// </param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications whose state info has the 16 bit set are acknowledged with OK and
                // not processed further. The check comes before the null test, so such
                // notifications succeed even after Cleanup has released the items.
                if ((lStateInfo & 16) != 0)
                    return ViewResult.OK;

                // After Cleanup, _objSvItems is null. Any late notification then returns Abort
                // instead of touching disposed items.
                if (_objSvItems == null)
                    return ViewResult.Abort;

                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                    return ViewResult.Abort;

                object objValue = _objSvItems.GetItemCurrentValue(objItem);

                // The private item names here must match exactly the names registered in
                // SetAppletItemManagRef. A renamed registration would silently fall through to the
                // default branch.
                switch (objItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        // Notifications can arrive off the UI thread, so GUI updates are
                        // marshalled with BeginInvoke. This does not block the caller.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateGuiForUserLevel));
                        }
                        else
                        {
                            UpdateGuiForUserLevel();
                        }
                        break;
                    // Both release items share one handler. When either becomes true, the close
                    // path runs with saving suppressed.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            bool blnPreparetoRelease = Convert.ToBoolean(objValue, CultureInfo.CurrentCulture);

                            if (blnPreparetoRelease == true)
                            {
                                // This is set before closing so that PrepareToRelease does not ask
                                // the user to save changes during a host-driven release.
                                _blnDontSave = true;

                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                            break;
                        }
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView != null)
                        {
                            // The value is parsed with the frame culture's number format. The
                            // culture must be the one the value was written in, or the decimal
                            // separator may be misread.
                            _dblDataSet = Convert.ToDouble(objValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        }
                        break;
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
                    default:
                        DTGSVItemType objType = objItem.ItemType;
                        switch (objType)
                        {
                            // Only VARIABLE items are forwarded. They go to the sequence whose
                            // identifier equals the item name, and items without a matching
                            // sequence are dropped.
                            case DTGSVItemType.VARIABLE:
                                    DTGSequence requestedSequence = _sequenceManager.GetSequenceByIdentifier
                                                                                   (objItem.ItemName);

                                    if (requestedSequence != null)
                                        requestedSequence.RaiseEvent
                                                         (objItem.ItemName, objValue, lStateInfo, bShadowValue);
                                break;
                            default:
                                break;
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exception.Message + exception.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }
        /// <summary>
        /// This function is used to assign an appletmanger to the GUI instance.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Call order matters here. The items and the sequence manager must exist before
                // the handler registers, and before RegisterEvent and the GUI updates that read
                // _objSvItems.
                _intViewHandle = lViewHandle;
                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objSvItems);

                // Without the item handler this view cannot track modified data, so registration
                // is refused.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                else
                    return ViewResult.Abort;

                _objDlg = Dlg.GetInstance;
                RegisterEvent();

                #region DO NOT REMOVE: MANDATORILY REQUIRED ASM

                // If the FDT items fail to register, the whole view registration is aborted.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Abort;

                #endregion

                // The handles filled in by these three calls are used later by the About handler.
                // While a registration fails, its handle keeps its initial -1.
                GeneralCodes objGenCode = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",
                    false, _intViewHandle, ref _intFDTInvokeIdHdl, 0, 0);

                // Register the private Applet Item FDTInvokeIdHdl: FDT_InvokeID
                if (objGenCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to register the private Applet Item FDT FDTINVOKEID");
                }

                objGenCode = _objAppletItemManager.fncRegisterViewAtAppletItem
                    ("&&private_FDT&&ActiveX_Viewname", false, _intViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);

                // Register the private Applet Item FDTActiveXViewNameHdl: Viewname of the ActiveX to be opened
                if (objGenCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                }

                objGenCode = _objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",
                    false, _intViewHandle, ref _intFDTOperationHdl, 0, 0);

                // Register the private Applet Item FDTOperationHdl: operation to perform
                if (objGenCode != GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to register the private Applet Item FDT FDTOPERATION");
                }

                // These private items are only registered, not read back here. Their changes reach
                // NotifyChanged, and a failed registration is logged but does not stop the view.
                if (_objSvItems.Register(DataTypeId.DATA_INT, "&&private&&PreparetoRelease", false,
                        DTGSVItemType.CONST) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register outputMode");
                }
                if (_objSvItems.Register(DataTypeId.DATA_INT, "&&private&&PreparetoReleaseComm", false,
                        DTGSVItemType.CONST) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register outputMode");
                }

                if (_objSvItems.Register(DataTypeId.DATA_INT, "&&private_Fdt&&Locked", false,
                        DTGSVItemType.CONST) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register outputMode");
                }

                // Connect is registered as a double but converted with Convert.ToInt16 in
                // EnableDisableGUIBasedOnConnectState. Convert.ToInt16 rounds a fractional value,
                // for example 1.6 becomes 2.
                if (_objSvItems.Register(DataTypeId.DATA_DOUBLE, "&&private&&Connect", false,
                        DTGSVItemType.CONST) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                        "Failed to Register outputMode");
                }
                if (_objSvItems.Register(DataTypeId.DATA_DOUBLE, "&&private&&CurrentSource", false,
                        DTGSVItemType.CONST) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");

                // UpdateGuiForUserLevel reads the "&&private_Fdt&&Locked" item registered above.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();

                #region Disable Buttons On Start

                // This runs after the items are registered, so the header bar starts with the
                // device and database buttons hidden.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(EnableDisabledtgHeaderBarButtons));
                else
                    EnableDisabledtgHeaderBarButtons();

                #endregion
                // The culture is built from the host's country code. An unknown code throws and
                // lands in the catch, which aborts the view.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                return ViewResult.OK;

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.Abort;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exp.Message + exp.StackTrace);
                _objAlwaysView.CommunicationActive = false;
                return ViewResult.Abort;
            }
        }

        /// <summary>
        /// Shows the Instance.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion
        #region IResource Implementation
        /// <summary>
        /// Not used by this view.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        ///  This method is called by other views to get teh text from the resource file.
        /// </summary>
        /// <param name="resourceId">
        /// Resource id.
        /// </param>
        /// <returns>
        /// The Text.
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            return GetTextFromResource(resourceId);
        }
        /// <summary>
        /// Implementation of the IsLaunchedfromMDI property. this is used to test whether the applet has been 
        /// launched from MDM or not.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Setting false leaves the layout unchanged. Only true hides the status bar,
                // clears the menu and hides the help and print buttons.
                if (value)
                {
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.CheckIdentificationButton = false;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// This method route the audit trail events to the corresponding views.
        /// </summary>
        /// <param name="parameterName">
        /// Parameter name.
        /// </param>
        /// <param name="changedFrom">
        /// Previous value.
        /// </param>
        /// <param name="changedTo">
        /// New value.
        /// </param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Audit events are forwarded to the DTM. Calling before Init throws, because the
            // reference is still null.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// This method is used to update the resource of the parameter in modified state.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }
        /// <summary>
        /// This method is called by the view to get the image object from the resource manager.
        /// </summary>
        /// <param name="resourceId">
        /// Resource ID.
        /// </param>
        /// <returns>
        /// The Icon if found in the resource manager else null.
        /// </returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        /// <summary>
        /// This method is called by the view to get the image object from the resource manager.
        /// </summary>
        /// <param name="resourceId">
        /// Resource ID.
        /// </param>
        /// <returns>
        /// The Image if found in the resource manager else null.
        /// </returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Method will not needed this call
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            return;
        }

        #endregion
        #region IDtmActiveXControl Members
        /// <summary>
        /// This Method stores FDTManager instance.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                    return false;

                // The DTM must implement IFDTManagerCallback. Otherwise blnResult stays false and
                // Init returns false before anything else is touched.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnResult = false;

                if (_objFDTManagerRef != null)
                {
                    var objDTMAlwaysViewCallback = _objFDTManagerRef.FetchStartAlwaysView();

                    _objAlwaysView = (IAlwaysView)objDTMAlwaysViewCallback;
                }

                // The view registers itself by reference. The host may replace _objIView through
                // the ref parameter, and that same field is then passed to fncStartFormbyRef.
                _objIView = this;
                if (_objFDTManagerRef != null) blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (blnResult == false)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // fncStartFormbyRef is expected to call back into SetAppletItemManagRef. That is
                // why _objSvItems and _objAppletItemManager are read after this line, when they
                // are handed to DTMHelper.
                GeneralCodes genCodes = _objAppManager.fncStartFormbyRef(ref _objIView, "LST300DTM.Extras");

                if (genCodes != GeneralCodes.OK)
                    return false;

                _strInvokeID = invokeId;
                // DTMHelper holds these as static references, so the last Extras instance to
                // initialise wins.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppletItemManager;
                // The tree and the page registration must be built on the UI thread, and Init may
                // be called from another thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(PerformGUIOperations));
                else
                    PerformGUIOperations();

                // An automatic upload runs only when the access level equals 3. That is the same
                // value that EnableServiceNode uses to show the service node.
                if (_objAlwaysView.AccessLevels == 3)
                    _objAlwaysView.StartSequence("ExtrasUpload", false);

                return true;
            }
            catch (NullReferenceException exp)
            {
                CloseOnError(exp);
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
        private void PerformGUIOperations()
        {
            //Register the panels to the applet Item Manger so that subscription
            //can be initiated.
            RegisterViews();
            MakeTree();
            Visible = true;
        }
        private void MakeTree()
        {
            // DTMHelper builds the nodes under root node 0. The code below assumes the second
            // child is the service node, as EnableServiceNode indexes Nodes[1].
            DTMHelper.MakeTree(ref ExtrasTree, "Resets");
            dtgHeaderBar1.EnableNavigationButton = false;
            // With an empty tree the root text and the Login highlight are skipped, because both
            // read Nodes[0].
            if (ExtrasTree.Nodes.Count == 0)
                return;
            if (ExtrasTree.Nodes[0].Nodes.Count > 0)
            {
                ExtrasTree.Nodes[0].Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                ExtrasTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                ExtrasTree.ExpandAll();
            }
            // The root text is localised after the tree is built. simulationTree_NodeMouseUp
            // compares the parent's text with the literal "Access", so a translated root text
            // other than "Access" sends clicks to the else branch.
            ExtrasTree.Nodes[0].Text = _objAlwaysView.LoadResString("Access");
            SelectNode("Login");

        }
        private void SelectNode(string strCtrlName)
        {
            foreach (Telerik.WinControls.UI.RadTreeNode node in ExtrasTree.Nodes[0].Nodes)
            {
                // Nodes are matched by localised text, so the resource strings must equal the node
                // texts produced by MakeTree.
                if (node.Text == _objAlwaysView.LoadResString(strCtrlName))
                {
                    node.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                    ExtrasTree.Invalidate(true);
                    break;
                }
            }
        }
        /// <summary>
        /// Evaluates whether system can release commucation (currently used for offline)
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            ////save on close
            DataState objState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

            // _blnDontSave is set by Cancel, OK and the host release, so the question appears only
            // when the window is closed another way.
            if ((objState == DataState.Modified) && (_blnDontSave == false))
            {
                DialogResult objDialogResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    0, _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);

                if (objDialogResult == DialogResult.Yes)
                    dtgCtrlItemHandler1.CommitDataChanges();
                else
                    dtgCtrlItemHandler1.DiscardDataChanges();
            }

            // Cleanup is guarded by _blnDisposed, so a later Destroy call does nothing.
            Cleanup();

            return true;
        }

        private void CloseOnError(Exception ex)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString(STR_COMPONENT_NAME),
                SeverityLevel.Failure, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
            // The Cancel path discards changes and closes the control. A dummy sender is passed
            // because the handler does not read its arguments.
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }
        #endregion
    }

}
