using System;
using System.Globalization;
using System.Text;
using DRAVEVIO.DTM500.Library;

namespace LST300SAV
{
    /// <summary>
    /// Helpers for menus, private items, and keeping the tag and descriptor in step between the
    /// device items and the application items.
    /// </summary>
    public static class MethodHelper
    {
        #region Private Members

        private const string ComponentName = "MethodHelper";

        private static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region Public Members

        /// <summary>
        ///     The global IAlwaysView object
        /// </summary>
        public static IAlwaysView AlwaysView;

        /// <summary>
        ///     Current sequence name
        /// </summary>
        public static string CurrentSequenceName;

        /// <summary>
        ///     This method updates the private_PM_TAG_NAME SV Item with the value of SVD_TAG if
        ///     the lStateInfo varible does not correspond with the predefined constant value
        /// </summary>
        /// <param name="lStateInfo">The state of the construction operation</param>
        /// <param name="dtgItems">The global database object / cash</param>
        /// <param name="objCurrentCulture">The current culture object</param>
        /// <param name="clsAppletItemManager">The IAppletItemManager object to use</param>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            // When the IgnoreMenuStateUpdate flag is set, nothing is copied. This direction copies
            // into SVD_TAG with no chopping.
            if ((lStateInfo & (int) UpdateOptionFlags.IgnoreMenuStateUpdate) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle,
                    dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, objCurrentCulture,
                    clsAppletItemManager);
        }

        /// <summary>
        ///     This method updates the SVD_TAG SV Item with the value of private_PM_TAG_NAME if
        ///     the lStateInfo varible does not correspond with the predefined constant value
        /// </summary>
        /// <param name="lStateInfo">The state of the construction operation</param>
        /// <param name="dtgItems">The global database object / cash</param>
        /// <param name="objCurrentCulture">The current culture object</param>
        /// <param name="clsAppletItemManager">The IAppletItemManager object to use</param>
        public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            // This direction copies into the private tag item. With bSync set, the value is cut to
            // 8 characters and upper-cased.
            if ((lStateInfo & (int) UpdateOptionFlags.IgnoreMenuStateUpdate) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                    dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle, true, true, objCurrentCulture,
                    clsAppletItemManager);
        }

        /// <summary>
        ///     This method updates the SVD_DESCRIPTOR SV Item with the value of private_PM_Descriptor if
        ///     the lStateInfo varible does not correspond with the predefined constant value
        /// </summary>
        /// <param name="lStateInfo">The state of the construction operation</param>
        /// <param name="dtgItems">The global database object / cash</param>
        /// <param name="objCurrentCulture">The current culture object</param>
        /// <param name="clsAppletItemManager">The IAppletItemManager object to use</param>
        public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            // This direction copies into the private descriptor item, cut to 16 characters and
            // upper-cased.
            if ((lStateInfo & (int) UpdateOptionFlags.IgnoreMenuStateUpdate) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                    dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle, true, false, objCurrentCulture,
                    clsAppletItemManager);
        }

        /// <summary>
        ///     This method updates the AppletItem private_PM_Descriptor SV Item with the value of
        ///     AppletItem SVD_DESCRIPTOR if the lStateInfo varible does not correspond with the predefined
        ///     constant value
        /// </summary>
        /// <param name="lStateInfo">The state of the construction operation</param>
        /// <param name="dtgItems">The global database object / cash</param>
        /// <param name="objCurrentCulture">The current culture object</param>
        /// <param name="clsAppletItemManager">The IAppletItemManager object to use</param>
        public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems, CultureInfo objCurrentCulture,
            IAppletItemManager clsAppletItemManager)
        {
            // The private descriptor item is not registered in RegisterPrivAppletItem. If it is
            // not found elsewhere, the lookup can return null and dereferencing ItemHandle will
            // throw before the copy starts.
            if ((lStateInfo & (int) UpdateOptionFlags.IgnoreMenuStateUpdate) == 0)
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle,
                    dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, objCurrentCulture,
                    clsAppletItemManager);
        }

        /// <summary>
        ///     This method copies a string between SV Items while doing the necessary manipulations on the value
        /// </summary>
        /// <param name="iResult">
        ///     The ItemHandle of the SV Item which provides the value which will be copied to the
        ///     SV Item with ItemHandle = iSource
        /// </param>
        /// <param name="iSource">The ItemHandle of the SV Item which will have its value updated / changed</param>
        /// <param name="bSync">
        ///     Switch to activate truncation of copied value if the count of its characters is greater than 8 or
        ///     16 characters depending on the next argument
        /// </param>
        /// <param name="bTag">
        ///     Controls the amount of characters in the copied value which differ between 8 or 16
        ///     characters
        /// </param>
        /// <param name="objCurrentCulture">The current culture object</param>
        /// <param name="objAppletItemManager">The IAppletItemManager object to use</param>
        private static void CopyStringsBetweenAppletItems(int iResult, int iSource, bool bSync, bool bTag,
            CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager)
        {
            // Despite the names, the value is read from iResult and written to iSource.
            try
            {
                string strData = string.Empty;
                string strSaveData = string.Empty;
                string strSrcData = string.Empty;

                // Read both Applet items.
                objAppletItemManager.fncGetAsString(iSource, ref strData, false);

                if (!string.IsNullOrEmpty(strData))
                {
                    strSrcData = StripASCIIZeros(strData);
                }

                // strData is reused for the second read. If this read leaves it unchanged, the
                // first item's text is compared with itself.
                objAppletItemManager.fncGetAsString(iResult, ref strData, false);

                if (!string.IsNullOrEmpty(strData))
                {
                    strSaveData = StripASCIIZeros(strData);
                }

                // Compare strings, write only if different.
                if (strSaveData.Trim() != strSrcData.Trim())
                {
                    if (bSync)
                    {
                        // Handle truncated information; remove trailing spaces
                        // on any combination of assumed uppercase characters.
                        strSaveData = ChopString(strSaveData, bTag, objCurrentCulture);
                    }

                    // The return code is only logged and not checked, so a failed write goes
                    // unnoticed by callers.
                    var grc = objAppletItemManager.fncPutValueAsString(iSource, strSaveData);

                    _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                        "In CopyStringsBetweenAppletItems: " + grc);
                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled, "Exception Trace: " + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled, "Exception Trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        ///     Remove all ASCII-Zeros from passed string.
        /// </summary>
        /// <param name="strData">the string to manipulate</param>
        /// <returns>the manipulated string</returns>
        private static string StripASCIIZeros(string strData)
        {
            try
            {
                string strZeros = string.Empty; // needed for string construction
                var sbWorkStr = new StringBuilder(strZeros);

                if (!string.IsNullOrEmpty(strData))
                {
                    char[] chTestArray = strData.ToCharArray();

                    // This relies on one ASCII byte per char, which Encoding.ASCII guarantees.
                    // Non-ASCII chars become '?' rather than 0, so only real NUL characters are
                    // removed.
                    var utf8Bytes = Encoding.ASCII.GetBytes(strData);

                    for (var i = 0; i < chTestArray.Length; i++)
                    {
                        if (utf8Bytes[i] != 0) // as byte!
                            sbWorkStr.Append(chTestArray[i]);
                    }

                    strZeros = sbWorkStr.ToString();

                    // and finally trim whitespaces
                    strZeros = strZeros.TrimStart(new char[] {}).TrimEnd(new char[] {}); // remove whitespaces
                }

                return strZeros;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled, "Exception in StripZeros: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled, "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ex)
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled, "Exception in StripZeros: " + ex.Message);
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled, "Exception Trace: " + ex.StackTrace);
                return "";
            }
        }

        /// <summary>
        ///     Chops a string to 8 or 16 chars. Convert to upper case.
        /// </summary>
        /// <param name="strBase">The base string to manipulate</param>
        /// <param name="bTag">Switch the to manipulation effect outcome</param>
        /// <param name="objCurrentCulture">The current culture object</param>
        /// <returns>The manipulated string</returns>
        private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
        {
            // Cut string length to first 8 (tag), or 16 (descriptor) chars.
            // Convert to upper case for clean comparison.
            if (bTag)
            {
                try
                {
                    // Substring throws when the string is shorter than the limit, and the catch
                    // then upper-cases the whole string. For example, "abc" becomes "ABC", and
                    // "level transmitter" with a 16 limit becomes "LEVEL TRANSMITTE".
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {
                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }

            return strBase;
        }

        /// <summary>
        ///     This method checks for validity of the value of an SV Item before commiting the operation
        /// </summary>
        /// <param name="dtgItems">The global database object / cash</param>
        /// <param name="strSVDObjectName">The SV Item name</param>
        /// <param name="intCount">The running index used for error debugging</param>
        /// <param name="statusInfo">
        ///     The status of the operation which will be updated if the value validity check
        ///     fails
        /// </param>
        /// <returns>Boolean indicating the result of the operation</returns>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName, int intCount,
            ref StatusInformation[] statusInfo)
        {
            bool returnResult = true;
            var currentSvdItem = dtgItems.GetItemByName(strSVDObjectName);

            if (null != currentSvdItem)
            {
                // This writes the current value back through PutItemValue so the item's own
                // validation runs. A failed put marks it invalid.
                object currentValue = dtgItems.GetItemCurrentValue(currentSvdItem);

                // verify values entered
                var blnPutResult = dtgItems.PutItemValue(strSVDObjectName, currentValue);

                if (blnPutResult != GeneralCodes.Success)
                {
                    returnResult = false;
                    // intCount must be inside statusInfo, or this throws. Unknown item names
                    // return true with no status entry.
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                }
            }

            return returnResult;
        }

        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Two nulls count as not equal. A null arrCmp with a non-null arrBase throws on
            // Length.
            if (null == arrBase && null == arrCmp)
                return false;

            if (null != arrBase && arrCmp.Length != arrBase.Length)
                return false;

            // Every element is compared, including the last. When arrBase is null, every check
            // is skipped and the result is true.
            for (var intCount = 0; intCount < arrCmp.Length; intCount++)
            {
                if (null != arrBase && arrCmp[intCount] != arrBase[intCount])
                    return false;
            }

            return true;
        }

        /// <summary>
        ///     Method to register the following added as shown below
        /// </summary>
        /// <param name="objMenuManager">The Menu manager object for DD</param>
        /// <param name="dtgItems">The database object</param>
        public static void RegisterMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems)
        {
            _objDebugger.DTGDebugMessage("start RegisterMenus alwaysview", Severity.ExceptionHandled, "!");
            // Registration only sets each menu's type. Which menus are usable is decided later,
            // from the connect state, by EnableDisableMenus.
            objMenuManager.AddMenu("Connect", MenuType.Toggle);
            objMenuManager.AddMenu("Disconnect", MenuType.Invisible);
            objMenuManager.AddMenu("Identification", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("MainOperation", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("About", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("Print", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("Parameterize", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("Calibration", MenuType.Invisible);
            objMenuManager.AddMenu("Configuration", MenuType.EnabledOnDisconnect);
            objMenuManager.AddMenu("Resets", MenuType.Invisible);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.Invisible);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.Invisible);
            objMenuManager.AddMenu("SaveToDevice", MenuType.Invisible);
            objMenuManager.AddMenu("EasySetUp", MenuType.Invisible);
            objMenuManager.AddMenu("Diagnostics", MenuType.Invisible);
            objMenuManager.AddMenu("Operate", MenuType.Invisible);
            objMenuManager.AddMenu("Simulation", MenuType.Invisible);

            int iResult = 0;
            // On success, the easy setup menu state is set to 2. If registration fails, the state
            // is left unset and no error is reported.
            var result = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&DeviceEasySetup", false,
                dtgItems.ViewHandle, ref iResult, 0, (short) 0);

            if (result == GeneralCodes.Success)
                dtgItems.AppletItemManager.fncPutUIntValue(iResult, 2d);
            _objDebugger.DTGDebugMessage("RegisterMenus alwaysview end", Severity.Debuginfo, "");
        }

        /// <summary>
        ///     Method to register the following private and menu state connect applet items
        /// </summary>
        /// <param name="dtgItems">The database object</param>
        /// <returns>Boolean to show if operation was successful</returns>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            _objDebugger.DTGDebugMessage("start RegisterPRIV_AppletItem alwaysview", Severity.ExceptionHandled, "!");
            // Only some items count toward the result. A failure on the menu state connect,
            // communication active or print file items is logged, but true is still returned.
            var succeeded = true;

            if (null == dtgItems.Register(DataTypeId.DtInteger, "&&private&&Connect", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register private applet item connect");
                succeeded = false;
            }

            if (null == dtgItems.Register(DataTypeId.DtInteger, "&&private&&OperationState", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register private applet item Operation State");
                succeeded = false;
            }

            if (null == dtgItems.Register(DataTypeId.DtInteger, "&&Menu_State&&Connect", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register private applet item MenuStateConnect");
            }

            if (null == dtgItems.Register(DataTypeId.DtReal8, "&&private&&CommunicationActive", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register &&private&&CommunicationActive");
            }

            if (null == dtgItems.Register(DataTypeId.DtString, "&&private&&PRINT_FILE", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register private applet item PrintFile");
            }

            if (null == dtgItems.Register(DataTypeId.DtInteger, "&&private&&CountryCode", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register private applet item country code");
                succeeded = false;
            }

            if (null == dtgItems.Register(DataTypeId.DtInteger, "&&private&&UserLevel", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                succeeded = false;
            }

            if (null == dtgItems.Register(DataTypeId.DtString, "&&private_PM&&TagName", false,
                DTGSVItemType.ApplicationOnly))
            {
                _objDebugger.DTGDebugMessage(ComponentName, Severity.ExceptionHandled,
                    "Failed to Register Tag name for Frame");
                succeeded = false;
            }

            _objDebugger.DTGDebugMessage("END RegisterPRIV_AppletItem alwaysview", Severity.ExceptionHandled, "!");
            return succeeded;
        }

        /// <summary>
        ///     This method changes the status of the Menu manager on communication establishment or termination
        /// </summary>
        /// <param name="objMenuManager">The Menu manager object</param>
        /// <param name="dtgItems">The global database object / cash</param>
        /// <param name="blnIsConnected">The current connection status of the Frame</param>
        /// <param name="objCurrentCulture">The current culture object</param>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems,
            ref bool blnIsConnected, CultureInfo objCurrentCulture)
        {
            // The connect item must hold a value that Convert.ToInt16 accepts and that maps to
            // ConnectState. The blnIsConnected parameter is neither read nor changed.
            var intConnected =
                Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);

            objMenuManager.EnableDisableMenus((ConnectState) intConnected);
        }

        #endregion
    }
}
