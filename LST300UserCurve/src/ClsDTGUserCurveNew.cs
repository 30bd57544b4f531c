namespace LST300DTM
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// The applet-item binding of LST300UserCurve, the view behind the control in the way
    /// DTMLabelTextUnitView is the view behind one field. It registers the point-count item, one X
    /// and one Y item per point and the connect, user-level, country-code and read-only-mode
    /// items; it loads the device's points into the control, writes edited points back, and keeps
    /// the control's connect state and user level current.
    /// </summary>
    internal class ClsDTGUserCurveNew : IView
    {
        private const string COMPONENTNAME = "ClsDTGUserCurveNew";

        internal LST300UserCurve objUserCurve;
        internal IAppletItemManager objAppletManager;
        internal int intPrivCountryCodeHdl = -1;
        internal int intCountryCode = 1033;
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.HARTMASTER;

        private int intViewHandle;
        private int intConnectHdl = -1;
        private int intUserLevelHdl = -1;
        private int intReadOnlyModeHdl = -1;
        private int intOperationStateHdl = -1;
        private int intPointCountHdl = -1;
        private int[] arrintXHdl = new int[0];
        private int[] arrintYHdl = new int[0];

        // Set while points are loaded into the control, so the grid updates that follow do not
        // write the same points back to the items.
        private bool blnLoading;
        // Set while this class writes the items, so their change notifications are not loaded back.
        private bool blnWriting;
        // Set while a load is queued on the control, so a read that changes 65 items loads once.
        private volatile bool blnLoadPending;

        /// <summary>
        /// Registers this view; the item manager then calls SetAppletItemManagRef, which registers
        /// the items.
        /// </summary>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            objAppletManager = clsAppletItemManager;
            return objAppletManager.fncRegisterView(this);
        }

        internal GeneralCodes UnRegisterControlItem()
        {
            if (objAppletManager == null)
                return GeneralCodes.InvalidAppletItem;
            UnRegisterItem(ref intConnectHdl);
            UnRegisterItem(ref intUserLevelHdl);
            UnRegisterItem(ref intPrivCountryCodeHdl);
            UnRegisterItem(ref intReadOnlyModeHdl);
            UnRegisterItem(ref intPointCountHdl);
            for (int intIndex = 0; intIndex < arrintXHdl.Length; intIndex++)
            {
                UnRegisterItem(ref arrintXHdl[intIndex]);
                UnRegisterItem(ref arrintYHdl[intIndex]);
            }
            GeneralCodes result = objAppletManager.fncUnRegisterView(this);
            objAppletManager = null;
            return result;
        }

        /// <summary>
        /// Name of the item of one point: the "N" in "PointN" of the object name is the point
        /// number, 1 to MaxNoOfRows.
        /// </summary>
        internal static string GetPointItemName(string objectName, int index)
        {
            return objectName.Replace("PointN", "Point" + (index + 1).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes one grid row or chart point to the X and Y items of that index. Grid cells pass
        /// text in the control's culture, the chart passes doubles; empty cells are skipped.
        /// </summary>
        internal void UpdateAppletItem(int index, object x, object y)
        {
            PutPointValue(arrintXHdl, index, x);
            PutPointValue(arrintYHdl, index, y);
        }

        internal void UpdatePointCount(int count)
        {
            if (!blnLoading)
                PutItem(intPointCountHdl, Math.Max(0, Math.Min(count, arrintXHdl.Length)).ToString(CultureInfo.InvariantCulture));
        }

        internal void SetItemValueX(int index, string value)
        {
            PutPointValue(arrintXHdl, index, value);
        }

        internal void SetItemValueY(int index, string value)
        {
            PutPointValue(arrintYHdl, index, value);
        }

        internal int GetOperationState()
        {
            int intState = 0;
            if (objAppletManager != null && intOperationStateHdl != -1)
                objAppletManager.GetUIntValue(intOperationStateHdl, ref intState);
            return intState;
        }

        #region IView
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            objAppletManager = clsAppletItemManager;

            RegisterItem("&&private&&CountryCode", ref intPrivCountryCodeHdl);
            RegisterItem("&&private&&Connect", ref intConnectHdl);
            RegisterItem("&&private&&UserLevel", ref intUserLevelHdl);
            RegisterItem("HART_READ_ONLY_MODE", ref intReadOnlyModeHdl);
            if (objAppletManager.GetItemHandle("&&private&&OperationState", out intOperationStateHdl) != GeneralCodes.OK)
                intOperationStateHdl = -1;

            // The curve's own items must all exist, or the control cannot show or write a curve.
            if (string.IsNullOrEmpty(objUserCurve.ObjectNameX) || string.IsNullOrEmpty(objUserCurve.ObjectNameY)
                || !RegisterItem(objUserCurve.ObjectNamePointCount, ref intPointCountHdl))
                return ViewResult.Error;
            arrintXHdl = new int[objUserCurve.MaxNoOfRows];
            arrintYHdl = new int[objUserCurve.MaxNoOfRows];
            for (int intIndex = 0; intIndex < arrintXHdl.Length; intIndex++)
            {
                arrintXHdl[intIndex] = arrintYHdl[intIndex] = -1;
                if (!RegisterItem(GetPointItemName(objUserCurve.ObjectNameX, intIndex), ref arrintXHdl[intIndex])
                    || !RegisterItem(GetPointItemName(objUserCurve.ObjectNameY, intIndex), ref arrintYHdl[intIndex]))
                    return ViewResult.Error;
            }

            ReadCountryCode();
            ReadReadOnlyMode();
            ReadConnectState();
            ReadUserLevel();
            RunOnControl(objUserCurve.UpdateItemsOnUserLevelAndConnectStatus);
            LoadPointsFromAppletItems();
            return ViewResult.NoError;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserLong)
        {
            if (objAppletManager == null || objUserCurve == null)
                return ViewResult.Error;
            try
            {
                if (lAppletItemHandle == intConnectHdl || lAppletItemHandle == intUserLevelHdl || lAppletItemHandle == intReadOnlyModeHdl)
                {
                    ReadConnectState();
                    ReadUserLevel();
                    ReadReadOnlyMode();
                    RunOnControl(objUserCurve.UpdateItemsOnUserLevelAndConnectStatus);
                }
                else if (lAppletItemHandle == intPrivCountryCodeHdl)
                {
                    ReadCountryCode();
                }
                else if (!blnWriting && IsPointItem(lAppletItemHandle))
                {
                    RequestLoad();
                }
            }
            catch (InvalidOperationException ex)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            return ViewResult.NoError;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.NoError;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.NoError;
        }

        ViewResult IView.Show()
        {
            return ViewResult.NoError;
        }
        #endregion IView

        private bool RegisterItem(string itemName, ref int handle)
        {
            handle = -1;
            if (string.IsNullOrEmpty(itemName))
                return false;
            if (objAppletManager.fncRegisterViewAtAppletItem(itemName, false, intViewHandle, ref handle, 0, 0) == GeneralCodes.OK)
                return true;
            LST300UserCurve.objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.Error, "Registering at " + itemName + " failed");
            handle = -1;
            return false;
        }

        private void UnRegisterItem(ref int handle)
        {
            if (handle != -1)
                objAppletManager.fncUnRegisterViewAtAppletItem(intViewHandle, handle, false);
            handle = -1;
        }

        private bool IsPointItem(int handle)
        {
            if (handle == -1)
                return false;
            return handle == intPointCountHdl || Array.IndexOf(arrintXHdl, handle) >= 0 || Array.IndexOf(arrintYHdl, handle) >= 0;
        }

        private void ReadConnectState()
        {
            int intState = 0;
            if (intConnectHdl != -1 && objAppletManager.GetUIntValue(intConnectHdl, ref intState) == GeneralCodes.OK)
                objUserCurve.enmConnectStatus = (intState == (int)ConnectState.LinConnect) ? ConnectStates.OnlineConnected : ConnectStates.Offline;
        }

        private void ReadUserLevel()
        {
            int intLevel = 0;
            if (intUserLevelHdl != -1 && objAppletManager.GetUIntValue(intUserLevelHdl, ref intLevel) == GeneralCodes.OK)
                objUserCurve.enmUserLevels = (SV4USER)intLevel;
        }

        private void ReadReadOnlyMode()
        {
            uint uintMode = 0;
            if (intReadOnlyModeHdl != -1 && objAppletManager.GetUIntValueEx(intReadOnlyModeHdl, ref uintMode) == GeneralCodes.OK)
                enmHARTReadOnlyMode = (ReadOnlyMode)uintMode;
        }

        private void ReadCountryCode()
        {
            if (intPrivCountryCodeHdl != -1 && objAppletManager.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode) == GeneralCodes.OK)
                objUserCurve.objCurrentCultureInfo = new CultureInfo(intCountryCode);
        }

        /// <summary>
        /// Writes a point value given as a double or as text in the control's culture; the data
        /// set takes and gives its values as text in the invariant culture.
        /// </summary>
        private void PutPointValue(int[] handles, int index, object value)
        {
            double dblValue = 0;
            if (blnLoading || index < 0 || index >= handles.Length || value == null)
                return;
            if (value is double)
                dblValue = (double)value;
            else if (!double.TryParse(value.ToString(), NumberStyles.Any, objUserCurve.objCurrentCultureInfo, out dblValue))
                return;
            PutItem(handles[index], dblValue.ToString("R", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes an item; its change notification comes back at once and is not loaded into the
        /// control, which already shows the value.
        /// </summary>
        private void PutItem(int handle, string value)
        {
            if (objAppletManager == null || handle == -1)
                return;
            blnWriting = true;
            try
            {
                objAppletManager.fncPutValueAsString(handle, value);
            }
            finally
            {
                blnWriting = false;
            }
        }

        /// <summary>
        /// Queues one load on the control's thread for all the item changes of one read; before the
        /// control has a window handle, the load waits until it gets one.
        /// </summary>
        private void RequestLoad()
        {
            if (blnLoadPending)
                return;
            blnLoadPending = true;
            if (objUserCurve.IsHandleCreated)
                objUserCurve.BeginInvoke(new MethodInvoker(LoadPending));
            else
                objUserCurve.HandleCreated += UserCurve_HandleCreated;
        }

        private void UserCurve_HandleCreated(object sender, EventArgs e)
        {
            objUserCurve.HandleCreated -= UserCurve_HandleCreated;
            LoadPending();
        }

        private void LoadPending()
        {
            blnLoadPending = false;
            LoadPointsFromAppletItems();
        }

        /// <summary>
        /// Shows the first PointCount points of the X and Y items in the chart and the grid.
        /// </summary>
        internal void LoadPointsFromAppletItems()
        {
            if (objAppletManager == null || objUserCurve == null || intPointCountHdl == -1)
                return;
            if (objUserCurve.InvokeRequired)
            {
                objUserCurve.Invoke(new MethodInvoker(LoadPointsFromAppletItems));
                return;
            }
            int intCount = 0;
            objAppletManager.GetUIntValue(intPointCountHdl, ref intCount);
            intCount = Math.Max(0, Math.Min(intCount, arrintXHdl.Length));
            double[][] arrdblPoints = new double[2][] { new double[intCount], new double[intCount] };
            for (int intIndex = 0; intIndex < intCount; intIndex++)
            {
                arrdblPoints[0][intIndex] = GetPointValue(arrintXHdl[intIndex]);
                arrdblPoints[1][intIndex] = GetPointValue(arrintYHdl[intIndex]);
            }
            blnLoading = true;
            try
            {
                objUserCurve.DisplayUserCurve(arrdblPoints);
            }
            finally
            {
                blnLoading = false;
            }
        }

        private double GetPointValue(int handle)
        {
            string strValue = string.Empty;
            double dblValue = 0;
            if (objAppletManager.fncGetAsString(handle, ref strValue, false) == GeneralCodes.OK)
                double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue);
            return dblValue;
        }

        private void RunOnControl(MethodInvoker method)
        {
            if (objUserCurve.InvokeRequired)
                objUserCurve.BeginInvoke(method);
            else
                method();
        }
    }
}
