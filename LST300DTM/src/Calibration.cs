#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Jigfdt.Fdt100;

using DRAVEVIO.DTM500.Library;
using LST300SAV;
using Telerik.WinControls.UI;

#endregion

namespace LST300DTM
{
    public sealed partial class Calibration : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        int IContextHelp.ContextHelpID
        {
            get { return 1062; }
        }

        #region Constants

        /// <summary>
        /// Handle of the FDT operation item
        /// </summary>
        private int _intFDTOperationHdl = -1;

        /// <summary>
        /// Handle of the ActiveX view name item
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;

        private const string STR_COMPONENT_NAME = "Calibration";

        private readonly IDlgHelp _objHelp;

        #endregion Constants

        #region Member variables

        /// <summary>
        /// Flag to indicate disposed or not
        /// True - If the Close method is invoked and all closing activities are performed
        /// False - If the Close method is invoked without all closing activities are performed  
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// To know whether FDT locked or not
        /// </summary>
        private bool _blnFdtLocked;

        /// <summary>
        /// Reference to the SV and CR common data shared between all SV's 
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Reference to AppletItemManager
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// To store the culture dynamically
        /// </summary>
        private CultureInfo _objCurrentFrameCulture;

        /// <summary>
        /// Reference DTGDlg DLL object for the Message Box
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// FDT Manager Callback Reference
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// View Interface Reference
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// To identify the applet items i.e. device variable. 
        /// </summary>
        private DTGSVItems _objSvItems;

        private string _strInvokeID;

        /// <summary>
        /// Data source
        /// </summary>
        private double _dblDataSet;

        /// <summary>
        /// device
        /// </summary>
        private bool _blnDevice;

        #region Singleton

        /// <summary>
        /// DebuggerHelper 
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #endregion  Member variables

        /// <summary>
        /// Holds the FDT Invoke Id
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;



        #region Constructor

        public Calibration()
        {
            InitializeComponent();

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            // Both menu items start checked to match the header bar's design-time
            // CheckIdentificationButton and CheckNavigationButton values.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;

         
            _objHelp = new DlgHelp();
            HelpRequested += HelpDTMToolStripMenuItemClick;



            // The tree panel stays collapsed until LoadTreeNodes finds child pages.
            splitContainer1.Panel1Collapsed = true;

            // The file, database and settings menus are hidden; this view has no use for them.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;


            dtgHeaderBar1.VisibleButtonDataBase = false;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;


            // The print button and the print menu item both open the print view.
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            InitSize();
        }

        private void InitSize()
        {
        }

        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            IView objPrintView = new DTMPrintView();
            var res = _objAppletItemManager.fncRegisterView(objPrintView);

            // The print view is only shown when its registration succeeds.
            if (res == GeneralCodes.fncok)
                objPrintView.Show();
        }

        #endregion Constructor

        #region Static Methods

        #region FDT Interface Methods

        /// <summary>
        /// This method register all events
        /// </summary>
        private void RegisterEvent()
        {
            if (_objAlwaysView != null)
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
                _objAlwaysView.OnSelectionMaskChanged += _objAlwaysView_OnSelectionMaskChanged;
            }
        }

        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Frame events can come on a worker thread, so the update is queued to the UI thread.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ApplyUserAccess));
            else
              ApplyUserAccess();
        }

        /// <summary>
        /// Culture change event will be handled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            
                // The culture is built before the UI strings are refreshed.
                _objCurrentFrameCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshStrings));
                else
                    RefreshStrings();
        }

        /// <summary>
        /// Apply User Access rules
        /// </summary>
        private void ApplyUserAccess()
        {
            // Locked state is read again from the item here on every call, so the rights and lock
            // events need no argument; without a lock the print, device and to-device buttons are
            // enabled.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !_blnFdtLocked;
            dtgHeaderBar1.EnableButtonDevice = !_blnFdtLocked;
            dtgHeaderBar1.EnableToDeviceButton = !_blnFdtLocked;
            // The user level overrides the lock result: a supervisor can always use the device
            // button but never write to the device, and a viewing user gets neither printing nor
            // device access, whatever the lock state.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.SUPERVISOR:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.VIEWING:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }
        }

        /// <summary>
        /// Used to create objects, populate and perform operations for Gui controls
        /// </summary>
        private void PerformGuiOperations()
        {
            LoadTreeNodes();
            RefreshStrings();
            ApplyUserAccess();
            ReSize();
            RegisterChildUis();

        }

        /// <summary>
        /// Used to register child usercontrols
        /// </summary>
        private void RegisterChildUis()
        {
            _objAppletItemManager.fncRegisterView(ctrCalibration1);
            _objAppletItemManager.fncRegisterView(ctrLinearization1);
        }

        /// <summary>
        /// Update all the strings with language specific
        /// </summary>
        private void RefreshStrings()
        {
            dtglblWindowName.Text = _objAlwaysView.LoadResString("DTM_CALIBRATION");
        }


        /// <summary>
        /// Shows either Header bar or tool bar or both or none.
        /// </summary>
        private void ShowHeaderBar()
        {
            // With the toolbar checked: identification checked sets ShowMenuAndIdent false, and
            // unchecked shows menu and tool. With it unchecked: identification unchecked shows
            // only the menu, and checked shows menu and identification.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                    CheckState.Checked)
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState ==
                    CheckState.Unchecked)
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        #endregion

    

        /// <summary>
        /// To cleanup unmanaged resources
        /// </summary>
        private void Cleanup()
        {
            try
            {
                _objAppletItemManager.fncUnRegisterView(ctrCalibration1);
                _objAppletItemManager.fncUnRegisterView(ctrLinearization1);
                ctrCalibration1.CleanUp();
                ctrLinearization1.CleanUp();
             
                // The child controls are cleaned on every call, before the _blnDisposed check, so
                // a second Cleanup call still reaches them while the rest runs only once.
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                // The view is unregistered before the items are disposed, since it is reached
                // through _objSvItems.AppletItemManager.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                // Handlers are removed before the reference is dropped so that later frame events
                // no longer reach a released view.
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate; 
                    _objAlwaysView.OnSelectionMaskChanged -= _objAlwaysView_OnSelectionMaskChanged;
                    _objAlwaysView = null;
                }

                // Release the reference
                _objFDTManagerRef = null;
                dtgCtrlItemHandler1 = null;

                // Set the flag after all cleanup releated activities
                _blnDisposed = true;

                _objDebugger.DTGDebugMessage(" CleanUp", Severity.Exception, _blnDisposed.ToString(CultureInfo.InvariantCulture));
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(" CleanUp", Severity.Exception, ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message);
            }
            finally
            {
                // The finally block releases the item set when a NullReferenceException stopped
                // the try before it; after a normal run _objSvItems is already null and this is
                // skipped.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }

        }

        /// <summary>
        /// Function to load tree view
        /// </summary>
        private void LoadTreeNodes()
        {
            DTMHelper.MakeTree(ref tvwCalibrationTree, STR_COMPONENT_NAME);
            dtgHeaderBar1.EnableNavigationButton = false;
            // An empty tree leaves the navigation button off and the control hidden.
            if (tvwCalibrationTree.Nodes.Count == 0)
                return;
            // The navigation panel, which starts collapsed in the constructor, opens only when the
            // root has child pages; the first child is selected.
            if (tvwCalibrationTree.Nodes[0].Nodes.Count > 0)
            {
                tvwCalibrationTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                tvwCalibrationTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                tvwCalibrationTree.ExpandAll();
            }
            Visible = true;
        }

        /// <summary>
        /// Close the activex and show message
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            // The fatal error message appears before the close, and both logs come after; the log
            // prefix always says NullReferenceException, whatever the type of ex.
            _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.silError, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));

            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());

            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "NullReferenceException:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Stack Trace :" + ex.StackTrace);
           
        }
        #endregion

        #region Interface Implementations

        #region IFdtActiveX Interface

        /// <summary>
        /// Init function to initialize the control, GUI and internal variables.
        /// </summary>
        /// <param name="invokeId">To get to know the InvokeId</param>
        /// <param name="functionCall">not used</param>
        /// <param name="dtm">Instance to the DTM server (needed to create a CallBack) by the DTM server</param>
        /// <returns>True, if the ActiveX has been successfully initialized</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM returns false before Visible is set or any state is touched.
                if (dtm == null) return false;
                // The control stays hidden during setup; LoadTreeNodes shows it again once the
                // tree is built.
                Visible = false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnReturn = false;

                #region Register View

                // Fetch SV Instance  
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objInterface = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objInterface;
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                    blnReturn = _objFDTManagerRef.InvokeSVAppletRegisterView(ref  _objIView, invokeId, functionCall);

                // If registration fails, or no FDT manager callback was found, Init returns before
                // the applet item manager is fetched and no GUI work starts.
                if (!blnReturn)
                {
                    _objDebugger.DTGDebugMessage("ABBDTMTEMPLATEHARTDTM - Calibration", Severity.Exception, "Returning since not registered.");
                    return false;
                }

                #endregion
                // Fetch AppletItemManager Instance 
                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Start the current activex

                GeneralCodes objGeneralCodes = _objAppletItemManager.fncStartFormbyRef(ref _objIView, "LST300DTM.Calibration");

                if (objGeneralCodes != GeneralCodes.fncok)
                    return false;

                // Store invoke Id
                _strInvokeID = invokeId;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.AppletItemManager = _objAppletItemManager;
                ctrCalibration1.ObjAlwaysView = _objAlwaysView;
                ctrLinearization1.ObjAlwaysView = _objAlwaysView;
                // Control items are registered before the GUI work because the ApplyUserAccess
                // call in PerformGuiOperations reads the lock item through _objSvItems.
                dtgCtrlItemHandler1.Register(_objAppletItemManager, this);

                // Perform Gui operations
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(PerformGuiOperations));
                else
                    PerformGuiOperations();

                // Events are hooked after the GUI work has been started, so a culture or rights
                // change can only follow the first refresh.
                RegisterEvent();
                // The first upload runs, or is queued, after the GUI setup. When marshalled,
                // Button1Click itself no longer needs to invoke, so CalibrationUpload then runs on
                // the UI thread.
                if (InvokeRequired)
                {
                    MethodInvoker inv1 = () => Button1Click(this, new EventArgs());
                    BeginInvoke(inv1);
                }
                else 
                    Button1Click(this, new EventArgs());
                
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
                return false;
            }

            return true;

        }

        /// <summary>
        /// This method is invoked by the DTM client when the DTM is to be finished and the object is to be released. 
        /// </summary>
        /// <returns>True, if none of the GUI-forms is showing data which raises a warning to be corrected by the user
        /// If data which raises a warning to be corrected by the user is shown then the DTM client closes the DTM with forcing it. 
        /// </returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Perform Cleanup
            Cleanup();

            // Always true, so the client never has to force a close.
            return true;
        }

        #endregion IFdtActiveX Interface

        #region IResource Interface Implementation

        /// <summary>
        /// Re size the control
        /// </summary>
        private void ReSize()
        {
            Size = new Size(758, 644);
        }

        /// <summary>
        /// The following methods are used to get string/icons/Image for display
        /// </summary>
        /// <param name="resourceId">resource Id</param>
        /// <returns>object</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }





        /// <summary>
        /// Specifies whether the control is launched from MDIHost or not
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // A false value changes nothing; a true one clears the menu strip and hides the
                // status bar, help, print and separator items.
                if (!value) return;
                dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                dtgHeaderBar1.EnableIdentificationButton = false;
                dtgStatusBar1.Visible = false;
                dtgHeaderBar1.ShowOnlyToolBar = true;
                dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
            }
        }

        /// <summary>
        /// PerformAuditTrailVariableEvent
        /// </summary>
        /// <param name="parameterName">Parameter Name</param>
        /// <param name="changedFrom">Changed From</param>
        /// <param name="changedTo">Changed To</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
	        _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// This function is used to update the data state of a parameter.
        /// </summary>
        /// <param name="objectName">String, used to store the object name.</param>
        /// <param name="parameterState">DataState, input from frame applications.</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }


        /// <summary>
        /// The following methods are used to get string/icons/Image for display
        /// </summary>
        /// <param name="resourceId">resource Id</param>
        /// <returns>object</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// To get image from image hashtable
        /// </summary>
        /// <param name="resourceId">Resource Id</param>
        /// <returns>object</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }


        /// <summary>
        /// IsLaunchedFromEasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// NextClickedinEasySetup
        /// </summary>
        /// <param name="nextControlIndex">Next control index</param>
        /// <param name="isLastControl">Is it Last control</param>
        /// <param name="isError">Is it error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {

        }

        #endregion IResource Interface

        #region IView Interface Methods

        /// <summary>
        /// to destroy control through SV 
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.vrOK;
        }

        /// <summary>
        /// to make the view hide
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.vrOK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // No change event notification or _objSvItems is null then return
                if (lStateInfo == 0 || _objSvItems == null)
                    return ViewResult.vrFailed;

                var objHandle = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objHandle == null)
                    return ViewResult.vrFailed;

                var aiNewValue = _objSvItems.GetItemCurrentValue(objHandle);

                if (objHandle.ItemName != null)
                    switch (objHandle.ItemName)
                    {
                        case "&&private_Fdt&&Locked":
                            // The value is read again by item name, not from aiNewValue, and
                            // parsed with the frame culture's number format.
                            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);                       
                            // When marshalled, break stops the synchronous ApplyUserAccess call
                            // that follows, so access is applied exactly once.
                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(ApplyUserAccess));
                                break;
                            } ApplyUserAccess();                       
                            break;
                            
                        case "&&private&&PreparetoRelease":
                        case "&&private&&PreparetoReleaseComm": // Preparetorelease Comm
                            // Both release items share this path; a true value closes this ActiveX
                            // with the invoke id stored in Init.
                            bool blnRelease = Convert.ToBoolean(aiNewValue, _objCurrentFrameCulture);
                            if (blnRelease) _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        case "&&private&&CurrentSource":
                            // The source is only evaluated once _objAlwaysView is set; before that
                            // the toolbar keeps its current state.
                            if (_objAlwaysView != null)
                            {
                                _dblDataSet = Convert.ToDouble(aiNewValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                                // The source value arrives as a double, so it is compared to the
                                // device enum value within double.Epsilon; only an exact match
                                // sets _blnDevice true, any other source counts as not the device.
                                _blnDevice = Math.Abs(_dblDataSet - (int)DataSource.TARA_DEVICE) < double.Epsilon;
                                if (InvokeRequired)
                                {
                                    // ReSharper disable once ConvertToLambdaExpression
                                    MethodInvoker method = () => DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                                    BeginInvoke(method);
                                }
                                else
                                    DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                            }
                            break;
                        case "&&private&&Connect":
                        {
                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(EnableDisableGuiBasedOnConnectState));
                                break;
                            } EnableDisableGuiBasedOnConnectState();
                            break;
                        }
                    }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "NullReferenceException:" + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Stack Trace :" + ex.StackTrace);
            }
            catch (ArgumentException ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "NullReferenceException:" + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Stack Trace :" + ex.StackTrace);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "NullReferenceException:" + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Stack Trace :" + ex.StackTrace);
            }

            return ViewResult.vrOK;
        }

        /// <summary>
        /// To register device variables.
        /// </summary>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="clsAppletItemManager">Applet item manager reference</param>
        /// <returns>ViewResult Success / Failure</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnReturn = true;
                _objAppletItemManager = clsAppletItemManager;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTMHelper.ObjSvItems = _objSvItems;
                _objDlg = Dlg.GetInstance;

                // Call the SVs RegisterItems member
                if (!_objSvItems.RegisterFDTItems()) // Register common items
                    return ViewResult.vrFailed;

                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_InvokeId", ref _intFDTInvokeIdHdl))
                    blnReturn = false;

                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&ActiveX_Viewname", ref _intFDTActiveXViewNameHdl))
                    blnReturn = false;

                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_Operation", ref _intFDTOperationHdl))
                    blnReturn = false;

                if (_objSvItems.Register(DataTypeId.DT_UINT8, "&&private&&Connect") == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Failed to Register private applet item connect");
                    blnReturn = false;
                }

                // This needs _objAlwaysView, which Init sets before it starts the form;
                // NotifyChanged and the connect state use this culture.
                _objCurrentFrameCulture = _objAlwaysView.CurrentFrameCulture;

                if (_objSvItems.Register(DataTypeId.DT_BIT_ENUM, "&&private&&PreparetoReleaseComm") == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Failed to Register private applet item prepare to release comm");
                    blnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.DT_BIT_ENUM, "&&private&&PreparetoRelease") == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Failed to Register private applet item prepare to release");
                    blnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.DT_BIT_ENUM, "&&private_Fdt&&Locked") == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");
                    blnReturn = false;
                }

                // A failure to register the current source is only logged and does not fail the
                // view.
                if (_objSvItems.Register(DataTypeId.DT_UINT8, "&&private&&CurrentSource") == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");

                // If any one fails return fail
                if (!blnReturn)
                    return ViewResult.vrFailed;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "NullReferenceException:" + ex.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Stack Trace :" + ex.StackTrace);
            }

            return ViewResult.vrOK;
        }

        private void _objAlwaysView_OnSelectionMaskChanged(object sender, EventArgs e)
        {
            if(InvokeRequired)
                BeginInvoke(new MethodInvoker(ctrLinearization1.ApplyBussinessRules));
            else
                ctrLinearization1.ApplyBussinessRules();
        }

        /// <summary>
        /// To make the view show
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.vrOK;
        }

        #endregion IView Interface

        #endregion

        #region Events
        private void Button1Click(object sender, EventArgs e)
        {
            try
            {
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(CalibrationUpload));
                else                
                    CalibrationUpload();                
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, ex.Message);
            }
        }
        private void CalibrationUpload()
        {
            // Without a connection nothing is read, and the values on display stay as they are.
            if (_objAlwaysView.IsConnected)
            {
                _objAlwaysView.StartSequence("CalibrationUpload", true);
            }
            
        }

        private void EnableDisableGuiBasedOnConnectState()
        {
            // The connect value is parsed with the culture stored in SetAppletItemManagRef; the
            // whole control is enabled only in CONNECTED_STATE and disabled in any other state.
            var intConnect = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentFrameCulture);
            Enabled = (intConnect == ConnectState.CONNECTED_STATE);

        }
        /// <summary>
        /// Cancel button click - cancels change/input data and closes the activex
        /// </summary>
        /// <param name="sender">Cancel Button</param>
        /// <param name="e">EventArgs</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Discard all data change and close the activex
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// OK button click - commits changes, downloads them and closes the activex
        /// </summary>
        /// <param name="sender">OK Button</param>
        /// <param name="e">EventArgs</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Changes are committed before the download is requested, so the sequence sends
                // the edited values; the ActiveX is closed right after the request.
                dtgCtrlItemHandler1.CommitDataChanges();

                // Start the calibration download sequence of the operating mode
                _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), GetSequenceToDownload());
    
                _objSvItems.CloseActivex(_strInvokeID);
            }
            catch (NullReferenceException nex)
            {
                DTMHelper.CloseOnError(_objSvItems, nex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Apply button click - Validate data and update/save changed data in device
        /// </summary>
        /// <param name="sender">Apply Button</param>
        /// <param name="e">EventArgs</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// To save changed data on device
        /// </summary>
        private void SaveChanges()
        {
            try
            {
                // Invalid data is only dropped when the user answers Yes; with No the edits stay
                // and nothing is written. Only Modified data is committed and downloaded. Verified
                // data needs no action.
                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {
                    case DataState.Invalid:
                        if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA")
                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                            _objAlwaysView.LoadResString("DTM_INVALID_DATA"))== DialogResult.Yes)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                        break;
                    case DataState.Modified:
                        dtgCtrlItemHandler1.CommitDataChanges();
                        _objAlwaysView.StartSequence(GetSequenceToDownload(), false);
                        break;
                    case DataState.Verified:
                        break;
                }
            }
            catch (NullReferenceException nex)
            {
                CloseOnError(nex, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Picks the download sequence from the operating mode; any mode other than flow, level or
        /// volume uses the level sequence.
        /// </summary>
        private string GetSequenceToDownload()
        {
            switch (_objAlwaysView.GetOperatingMode)
            {
                case OperatingMode.Flow:
                        return "CalibrationDownload_flow";
                case OperatingMode.Level:
                        return "CalibrationDownload_level";
                case OperatingMode.Volume:
                        return "CalibrationDownload_volume";
            }
            // This level sequence is also what an unlisted operating mode gets.
            return "CalibrationDownload_level";
        }
        /// <summary>
        /// Shows the given resource message under the window title, logs the error, then discards
        /// changes and closes like Cancel.
        /// </summary>
        private void CloseOnError(Exception ex, string messageId)
        {
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.silError,
                                      _objAlwaysView.LoadResString(messageId));

            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Exception:" + ex.Message);
            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "Stack Trace :" + ex.StackTrace);
            DtgButtonControl1CancelButtonClick(new object(), new EventArgs());            
        }


        /// <summary>
        /// Navigation button click - to show or hide toolbar navigation pannel
        /// </summary>
        /// <param name="sender">Navigation Button</param>
        /// <param name="e">EventArgs</param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Close Button  - without save changes and close activex
        /// </summary>
        /// <param name="sender">Close Button</param>
        /// <param name="e">EventArgs</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// About click - will display about box
        /// </summary>
        /// <param name="sender">About click</param>
        /// <param name="e">EventArgs</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Show active x about box
            GeneralCodes objValue = _objAppletItemManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (objValue != GeneralCodes.fncok)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.silWarning, _objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            objValue = _objAppletItemManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");

            if (objValue != GeneralCodes.fncok)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.silWarning, _objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            objValue = _objAppletItemManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");

            if (objValue != GeneralCodes.fncok)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.silWarning, _objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
        }

        /// <summary>
        /// Register UnRegister Objects
        /// </summary>
        /// <param name="viewHandle">View Handle</param>
        /// <param name="objectName">Object Name</param>
        /// <param name="handle">Receives the item's handle</param>
        /// <returns>True - if success / False - Fails</returns>
        private bool RegisterUnregisterObjects(int viewHandle, string objectName, ref int handle)
        {
            GeneralCodes objReturn = _objAppletItemManager.fncRegisterViewAtAppletItem(objectName, false, viewHandle,
                                                                                       ref handle, 0, 0);

            if (objReturn != GeneralCodes.fncok)
            {
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.silMarked,
                                              "Registering appletitems inside ActiveX " + objectName + " FAILED");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Tool Bar - to show or hide header bar and tool bar
        /// </summary>
        /// <param name="sender">Tool Bar</param>
        /// <param name="e">EventArgs</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Identification - to show or hide Identification 
        /// </summary>
        /// <param name="sender">Tool Bar</param>
        /// <param name="e">EventArgs</param>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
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
        /// Settings button clicked - to checked/uncheck identificaion menu
        /// </summary>
        /// <param name="sender">Settings click</param>
        /// <param name="e">EventArgs</param>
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
        /// Navigation - to show or hide navigation tree view
        /// </summary>
        /// <param name="sender">Navigation</param>
        /// <param name="e">EventArgs</param>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            // An empty file name only logs a message and shows no help.
            string strFileName = _objSvItems.FetchHelpFileName();

            if (strFileName.Length == 0)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Exception, "No Help file specified");
                return;
            }
            _objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strFileName);
        }

        #region Tree View Events
        /// <summary>
        /// Navigation tree view, to display appropriate user control / gui
        /// </summary>
        /// <param name="sender">NodeMouseClick</param>
        /// <param name="e">TreeViewEventArgs</param>
        private void TvwCalibrationTreeNodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The parent one level up is taken so that a click on a page node or on a child
                // below it resolves to the page; when it has the root's text, the clicked node
                // itself is the page and its Tag is used.
                RadTreeNode parentNode = e.Node.GetParentByDepth(e.Node.Level - 1);
                if (parentNode == null) return;
                if (parentNode.Text == STR_COMPONENT_NAME)
                {
                    if (e.Node.Tag != null)
                    {
                        ShowControl(e.Node.Tag.ToString());
                    }
                }
                else
                {
                    if (parentNode.Tag != null)
                    {
                        ShowControl(parentNode.Tag.ToString());
                    }
                }
            }
            catch (NullReferenceException nex)
            {
                DTMHelper.CloseOnError(_objSvItems, nex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException ioe)
            {
                DTMHelper.CloseOnError(_objSvItems, ioe, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        #endregion
        #endregion

        #region Method to show and hide the user control

        /// <summary>
        /// Hide the visiblity of all the user controls
        /// </summary>
        private void HideAllUserControls()
        {
            foreach (Control ctl in pnlControls.Controls)
            {
                ctl.Visible = false;
            }
        }

        /// <summary>
        /// show the requested control user control
        /// </summary>
        /// <param name="controlName">Name of the control</param>
        internal void ShowControl(string controlName)
        {
            try
            {
                // The tag is resolved through resources, and the panels are matched to it without
                // regard to case; panels without a Tag stay hidden.
                controlName = _objAlwaysView.LoadResString(controlName);
                HideAllUserControls();

                foreach (Control controlTemp in pnlControls.Controls)
                {
                    if (controlTemp.Tag != null)
                    {
                        if (controlTemp.Tag.ToString().ToUpper() == controlName.ToUpper()) controlTemp.Visible = true;
                    }
                }

                // The tree node text is compared to the resource of the name that was already
                // resolved, so that string is looked up a second time. Only the first node that
                // matches becomes bold, and the one selected before goes back to regular.
                foreach (RadTreeNode btNode in tvwCalibrationTree.Nodes[0].Nodes)
                {
                    if (btNode.Text.Equals(_objAlwaysView.LoadResString(controlName)))
                    {
                        // The font of the node selected before is reset before the new node is
                        // bolded.
                        if (_lastSelectedNode != null) _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = btNode;
                        BoldNode();
                        if (tvwCalibrationTree.Nodes.Count > 0)
                        {
                            tvwCalibrationTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        tvwCalibrationTree.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (NullReferenceException nex)
            {
                DTMHelper.CloseOnError(_objSvItems, nex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException aex)
            {
                DTMHelper.CloseOnError(_objSvItems, aex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException oex)
            {
                DTMHelper.CloseOnError(_objSvItems, oex, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException fex)
            {
                DTMHelper.CloseOnError(_objSvItems, fex, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }
        /// <summary>
        /// it is used to set bold of last selected node
        /// </summary>
        private void BoldNode()
        {
            // A new bold font is built from the control font, not from the node's own font.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        /// <summary>
        /// write to the LST300
        /// </summary>
        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            // A toolbar write runs with true as the second argument, while Apply passes false for
            // the same sequence.
            _objAlwaysView.StartSequence(GetSequenceToDownload(), true);

        }

        /// <summary>
        /// Read from LST300
        /// </summary> 
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            // The toolbar read passes false, unlike the automatic upload, which passes true.
            _objAlwaysView.StartSequence("CalibrationUpload", false);
        }


        #endregion

        #region Member variables

        /// <summary>
        /// Last selected node of the navigation tree
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        #endregion
    }
}
