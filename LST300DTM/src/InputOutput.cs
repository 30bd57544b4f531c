using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Reflection;

namespace LST300DTM
{
    /// <summary>
    /// This control manages the Input Output view (current out alarm settings).
    /// The container is expected to give a reference to the applet item manager
    /// through SetAppletItemManagRef, where the smart value objects used by the
    /// view are registered.
    /// </summary>
    public partial class InputOutput : UserControl, IView
    {
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// Both values start at 0, so until the device reports, SetRules would show the selection
        /// combo and the high alarm field.
        /// </summary>
        private uint _alarmSelectionSource = 0;
        private uint _alarmSelection = 0;

        public InputOutput()
        {
            InitializeComponent();
            // These are forced visible until the device reports source and selection; SetRules
            // then decides which stay shown.
            cmbIoutforAlarm1.Visible = true;
            txtLowAlarm1.Visible = true;
            txtHighAlarm1.Visible = true;
        }

        public ViewResult Destroy()
        {

            return ViewResult.Success;
        }

        public ViewResult Hide()
        {

            return ViewResult.Success;
        }

        # region NotifyChanged
        /// <summary>
        /// Called whenever a new value is available through the Smart Value Definition Object.
        /// Updates the alarm source / alarm selection and the visibility of the dependent controls.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// 
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns>View Result</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            //Donot Update The Value When Device is not connected
            if ((lStateInfo & 16) > 0) return ViewResult.Success;

            DTGSVItem objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // Notifications for unknown handles or items without a name are ignored but still
            // reported as success.
            if (null == objItem || null == objItem.ItemName) return ViewResult.Success;
            string strItemName = objItem.ItemName;

            switch (strItemName)
            {
                // Each case stores its value first and then reruns SetRules, because visibility
                // depends on both values together; either item may arrive first.
                case "Current_Out_alarmSelectionSource":
                    _alarmSelectionSource = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue(objItem.ItemName, false));
                    // Device values can arrive off the UI thread, so SetRules is marshalled to it;
                    // EndInvoke blocks until the visibility update is done, so the notification
                    // returns only after the controls match the stored values.
                    if (InvokeRequired) EndInvoke(BeginInvoke(new MethodInvoker(SetRules)));
                    else SetRules();
                    break;
                case "Current_Out_alarmSelection":
                    _alarmSelection = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue(objItem.ItemName, false));
                    if (InvokeRequired) EndInvoke(BeginInvoke(new MethodInvoker(SetRules)));
                    else SetRules();
                    break;
            }
            return ViewResult.Success;

        }
        # endregion

        private void SetRules()
        {
            cmbIoutforAlarm1.Visible = _alarmSelectionSource == 0;
            // High alarm shows when the source is 2, or when the source is 0 and the selection is
            // 0; low alarm mirrors this with 1. Any other source value hides both fields, and the
            // selection only matters while the source is 0.
            txtHighAlarm1.Visible = _alarmSelectionSource == 2 || (_alarmSelectionSource == 0 && _alarmSelection == 0);
            txtLowAlarm1.Visible = _alarmSelectionSource == 1 || (_alarmSelectionSource == 0 && _alarmSelection == 1);
        }

        # region IView Members

        /// <summary>
        /// This function will be called once by the container, to give the view its applet item manager reference.
        /// The Register function is used to link the controls in the window to the smart value objects
        /// </summary>
        /// <param name="lViewHandle">Handle of the view</param>
        /// <param name="clsAppletItemManager">Applet item manager</param>
        /// <returns>Success or Failure</returns>
        /// 
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The item table must exist before NotifyChanged runs, since NotifyChanged reads from
            // it without a null check.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            /***Register Objects to Smart Object Table/Smart Value Definition Table*******/

            if (null == _objDtgItems.Register(DataTypeId.VT_I4, "Current_Out_alarmSelectionSource", false, DTGSVItemType.SVD_ITEM_LST300))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Current_Out_alarmSelectionSource");

            // A failed registration is only logged; the view still reports success and that item
            // will never trigger SetRules.
            if (null == _objDtgItems.Register(DataTypeId.VT_I4, "Current_Out_alarmSelection", false, DTGSVItemType.SVD_ITEM_LST300))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Current_Out_alarmSelection");

            //Register dummy object rewquired for controls that call method but do not write to a parameter at Ok-time.
            if (null == _objDtgItems.Register(DataTypeId.VT_I4, "Dummy", false, DTGSVItemType.SVD_ITEM_LST300))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Dummy");

            return ViewResult.Success;

        }

        public ViewResult Show()
        {

            return ViewResult.Success;
        }

        # endregion
    }
}
