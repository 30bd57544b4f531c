namespace LST300DTM
{
    using System;
    using System.Windows.Forms;
    using System.Globalization;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Defines the Linearization applets behaviour and look.
    /// </summary>
    public partial class Linearization : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        //Module variables
        private uint _linearStatus;
        private DTGSVItems _objSvItems;
        private LST300SAV.IAlwaysView _objAlwaysView;
        
        internal LST300SAV.IAlwaysView ObjAlwaysView
        {
            get { return _objAlwaysView; }
            set { _objAlwaysView = value; }
        }  
        /// <summary>
        /// Constructor
        /// </summary>
        public Linearization()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called while applet gets closed.
        /// </summary>
        /// <returns>
        /// <see cref="ViewResult" /> Result of whether called success or not
        /// </returns>
        public ViewResult Destroy()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Called while applet gets hide.
        /// </summary>
        /// <returns>
        /// <see cref="ViewResult" /> Result of whether called success or not
        /// </returns>
        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Called when a subscribed SAV is changed.
        /// </summary>
        /// <param name="lAppletItemHandle">SV Registered by applet id</param>
        /// <param name="bShadowValue">tells whether Shadow value is updated</param>
        /// <param name="lStateInfo">diagonostics details</param>
        /// <param name="lUserlong">registered by parameter</param>
        /// <returns>
        /// <see cref="ViewResult" />Result of whether called success or not
        /// </returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Invalidated values are ignored, so the last known status and layout stay in effect.
            if ((lStateInfo & (int)(GenericStateMask.Invalidated)) > 0)
            {
                //Do nothing
                return ViewResult.Success;
            }

            DTGSVItem registerItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

            // Unknown handles and unnamed items are skipped, but the call still reports success to
            // the framework.
            if ((registerItem == null) || (registerItem.ItemName == null))
            {
                return ViewResult.Success;
            }
            switch (registerItem.ItemName)
            {
                case "MVMeasurement_activateLineariser":
                    #region MVMeasurement_activateLineariser

                    // The value is parsed with the en-US number format so the result does not
                    // depend on the local machine's culture settings.
                    _linearStatus = Convert.ToUInt32(_objSvItems.GetItemCurrentValue(registerItem.ItemName), new CultureInfo(1033).NumberFormat);
                    // Change notifications can arrive off the UI thread. BeginInvoke queues the
                    // update there without blocking the notifier.
                    if (this.InvokeRequired)
                    {
                        // ApplyBussinessRules reads ObjAlwaysView, so the view must be assigned
                        // before the first status notification arrives.
                        this.BeginInvoke(new MethodInvoker(this.ApplyBussinessRules));
                    }
                    else
                    {
                        this.ApplyBussinessRules();
                    }
                    break;

                    #endregion
            }

            return ViewResult.Success;
        }

        /// <summary>
        /// To be called by the framework after control is loaded and applet item manager
        /// is ready.
        /// </summary>
        /// <param name="lViewHandle">handle of the view</param>
        /// <param name="clsAppletItemManager">
        /// <see cref="AppletItemManager" /> object references
        /// </param>
        /// <returns>
        /// <see cref="ViewResult" /> Result of whether called success or not
        /// </returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A failed registration is only logged. The page still loads, but it will get no
            // notifications for that item.
            if (null == (_objSvItems.Register(DataTypeId.DS_ENUM, "MVMeasurement_activateLineariser", false, DTGSVItemType.WRITE_CMD)))
            {
                DebugTrace.LogError("Linearisation", "Failed to Register SVD Object MVMeasurement_activateLineariser");
            }
            if (null == (_objSvItems.Register(DataTypeId.DS_ENUM, "Dummy", false, DTGSVItemType.WRITE_CMD)))
            {
                DebugTrace.LogError("Linearisation", "Failed to Register SVD Object Dummy");
            }
            // Events are registered last, after the SV items exist, because the completion handler
            // and the business rules depend on them.
            RegisterEvents();
            return ViewResult.Success;
        }

        /// <summary>
        /// Called while applet binds with the parent.
        /// </summary>
        /// <returns>
        /// <see cref="ViewResult" /> Result of whether called success or not
        /// </returns>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Register for events
        /// </summary>
        private void RegisterEvents()
        {
            // The subscription is made once, here. ObjAlwaysView must already be set when
            // SetAppletItemManagRef runs, because assigning it later does not subscribe.
            if (ObjAlwaysView != null)
                ObjAlwaysView.OnReadLinTablePointsReadSequenceComplete += new EventHandler<LST300SAV.CustomEventArgs>(ObjAlwaysView_OnReadLinTablePointsReadSequenceComplete);
        }

        /// <summary>
        /// Member called on read complete event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event argument</param>
        private void ObjAlwaysView_OnReadLinTablePointsReadSequenceComplete(object sender, LST300SAV.CustomEventArgs e)
        {
            // The axis title is refreshed only after a read sequence completes, so it follows the
            // unit the device reports at that time.
            string sDistanceUnit = GetDistanceUnit();

            lsT300UserCurve1.X_AxisTitle = sDistanceUnit;           
        }

        /// <summary>
        /// Member called when the user curve requests a write; starts the write sequence
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event argument</param>
        private void UserCurveUserCurve1WriteUserCurve(object sender, System.EventArgs e)
        {
            // Without an attached view the write request is silently dropped.
            if(ObjAlwaysView != null)
                ObjAlwaysView.StartSequence("WriteLinTablePoints", true);       
        }

        /// <summary>
        /// Member called when the user curve requests a read; starts the read sequence
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event argument</param>
        private void UserCurveUserCurve1ReadUserCurve(object sender, System.EventArgs e)
        {
            // Without an attached view the read request is silently dropped.
            if(ObjAlwaysView != null)
            ObjAlwaysView.StartSequence("ReadLinTablePoints", true);
        }

        /// <summary>
        /// Get Distance unit
        /// </summary>
        /// <returns>value in String format</returns>
        private string GetDistanceUnit()
        {
            string strTankName = "MVMeasurement_distance_Obj_unit";
            string sDistanceUnit;
            // Only the five unit codes below have a label. Any other code falls back to "m", which
            // is the same title the designer sets at start.
            int lPoint = Convert.ToInt32(DTMHelper.GetUIntObjectValue(strTankName, false));
            switch (lPoint)
            {                       
                case 44:
                    sDistanceUnit = "ft";
                    break;
                case 45:
                    sDistanceUnit = "m";
                    break;
                case 47:
                    sDistanceUnit = "in";
                    break;
                case 48:
                    sDistanceUnit = "cm";
                    break;
                case 49:
                    sDistanceUnit = "mm";
                    break;
                default:
                    sDistanceUnit = "m";
                    break;
            }
            return sDistanceUnit;
        }

        /// <summary>
        /// Manages the layout and control behavior by applying BR according to the stack
        /// behavior
        /// </summary>
        internal void ApplyBussinessRules()
        {
            #region gbox max values
            // For SelectionMask 1 the whole group is hidden. For 2 only flow is shown and for 4
            // only volume. Any other value shows the group with neither box, so mask 2 gives a
            // visible group, visible flow and hidden volume.
            grpMaximumValue1.Visible = !(ObjAlwaysView.SelectionMask == 1);
            txtMaxFlow1.Visible = (ObjAlwaysView.SelectionMask == 2);
            txtMaxVolume1.Visible = (ObjAlwaysView.SelectionMask == 4);
            #endregion
           
            // The curve can only be edited while the lineariser status is 0. Any other value from
            // the device locks the table.
            lsT300UserCurve1.Enabled = (_linearStatus == 0);
        }

        internal void CleanUp()
        {
            // The handler is detached before the reference is cleared. Otherwise the view would
            // keep calling into this control after it has been disposed.
            ObjAlwaysView.OnReadLinTablePointsReadSequenceComplete -= new EventHandler<LST300SAV.CustomEventArgs>(ObjAlwaysView_OnReadLinTablePointsReadSequenceComplete);
            ObjAlwaysView = null;
            this.Dispose();
        }

        private void usrCurveAutoTc_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            Double[][][] values = new Double[2][][];
            // 32 matches MaxNoOfRows on the curve control. Each point here gets equal X and Y
            // values, so index 5 maps to (5, 5).
            int totalPoints = 32;
            values[0] = new Double[2][];
            values[0][0] = new Double[totalPoints];
            values[0][1] = new Double[totalPoints];


            for (int index = 0; index < totalPoints; index++)
            {
                values[0][0][index] = index;
                values[0][1][index] = index;
            }
            this.lsT300UserCurve1.DisplayUserCurve(values[0]);

        }
    }
}
