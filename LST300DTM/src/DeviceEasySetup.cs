/*
 * Implements a device setup page that an FDT frame embeds, showing a few device parameters through
 * a control-item handler. Init connects it: it takes the frame callback from the DTM, fetches the
 * always-view used for resource lookups, registers itself as a service view, registers the item
 * handler with the applet item manager and starts the form. The frame later passes a view handle
 * to SetAppletItemManagRef, which builds the item wrapper that teardown relies on.
 * PrepareToRelease closes the ActiveX session when the page was opened from easy setup, then
 * Cleanup unregisters everything and drops the references.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

using Jigfdt.Fdt100;

using LST300SAV;

namespace LST300DTM
{
    public partial class DeviceEasySetup : System.Windows.Forms.UserControl, IResource, IDtmActiveXControl, IView
    {
        #region object_declarations

        /// <summary>
        /// Set only at the end of a successful Cleanup, so later calls to Cleanup return at once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set by IsLaunchedFromEasySetUp and never cleared; PrepareToRelease uses it to decide
        /// whether to close the ActiveX session under the stored invoke id.
        /// </summary>
        private bool _isLaunchedfromEasySetup;
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private DTGSVItems _objDtgItems;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private string _strInvokeID;
        

        #endregion


        #region Constructor

        public DeviceEasySetup()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        

		public bool Init(string invokeId, string functionCall, IDtm dtm)
		{
			try
			{
				// If the DTM does not implement IFDTManagerCallback, both blocks below are skipped
				// and _objAppManager stays null, so the fncStartFormbyRef call throws a
				// NullReferenceException that the catch turns into false.
				this._objFDTManagerRef = dtm as IFDTManagerCallback;
				//Fetch the start always view object
				if (this._objFDTManagerRef != null)
				{
					IDTMStartAlwaysCallback objObj;
					objObj = this._objFDTManagerRef.FetchStartAlwaysView();
					this._objAlwaysView = (IAlwaysView)objObj;
				}


				// Held in a field because the registration and start calls take the view by ref.
				this._objIView = this;

				//To Invokes the Service view registration
				if (this._objFDTManagerRef != null)
				{
					bool blnRetVal;
					blnRetVal = this._objFDTManagerRef.InvokeSVAppletRegisterView(ref this._objIView, invokeId, functionCall);
					// A refused registration returns before the applet item manager is fetched, so
					// the item handler is never registered.
					if (blnRetVal == false)
					{
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage("", Severity.Warning, "Returning since not registered.");
						return false;
					}

					this._objAppManager = this._objFDTManagerRef.FetchAppletItemmanager();
				}

				this.dtgCtrlItemHandler1.Register(_objAppManager, this);

				//Start the Service view function
                GeneralCodes opRetVal = this._objAppManager.fncStartFormbyRef(ref this._objIView, "LST300DTM.DeviceEasySetup");
				if (opRetVal != GeneralCodes.OK)
                {
                    return false;
                }

                // Stored only after the form starts successfully; PrepareToRelease passes it to
                // CloseActivex.
                this._strInvokeID = invokeId;

				return true;
			}
			catch (NullReferenceException)
			{
				return false;
			}
		}

        public bool PrepareToRelease()
        {
           
            if (_isLaunchedfromEasySetup)
                this._objDtgItems.CloseActivex(this._strInvokeID);
            // Cleanup runs whether or not the ActiveX session was closed, and release reports true
            // either way.
            Cleanup();
           
            return true;
        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (this._objAlwaysView != null)
                return (System.Drawing.Icon)this._objAlwaysView.LoadResIcon(resourceId);
            else
                return null;

        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView != null)
                return (System.Drawing.Image)this._objAlwaysView.LoadResImage(resourceId);
            else
                return null;
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            if (this._objAlwaysView != null)
                return this._objAlwaysView.LoadResString(resourceId);
            else
                return null;

        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            this._isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                }
            }
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Commits pending edits and marks this page as the last one; nextControlIndex and
            // isError are left as the caller passed them.
            this.dtgCtrlItemHandler1.CommitDataChanges();
            isLastControl = true;
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Uses the frame reference obtained in Init, which Cleanup sets to null.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
		{
		}

        #endregion


        #region IView_Methods

        public ViewResult Destroy()
        {
            return ViewResult.OK;

        }

        public ViewResult Hide()
        {
            return ViewResult.OK;

        }


        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;

        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // A new wrapper is built on each call; Cleanup later unregisters this view through its
            // AppletItemManager and disposes it.
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;

        }

        public ViewResult Show()
        {
            return ViewResult.OK;


        }

        #endregion
        #region Privates
        
        private void Cleanup()
        {
            try
            {
                if (_blnDisposed)
                    return;
                if (this.dtgCtrlItemHandler1 != null)
                    this.dtgCtrlItemHandler1.UnRegister();
                if (this._objDtgItems != null)
                {
                    this._objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    this._objDtgItems.Dispose();
                    this._objDtgItems = null;
                }
                // References are cleared only after unregistering, so the earlier steps can still
                // reach them.
                this._objFDTManagerRef = null;
                this._objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                this._blnDisposed = true;
            }
            catch (NullReferenceException objEx)
            {
                // The dialog helper is fetched only the first time an error has to be reported.
                if (this._objDlg == null)
                    this._objDlg = Dlg.GetInstance;
                this._objDlg.DTGErrorMsg("", SeverityLevel.ErrorMessage, objEx.Message + objEx.StackTrace);
            }
        }
        #endregion

        #region IDispose




        protected override void Dispose(bool disposing)
        {
            // Releases only the designer components; the unregistering in Cleanup happens through
            // PrepareToRelease, not here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion




    }
}
