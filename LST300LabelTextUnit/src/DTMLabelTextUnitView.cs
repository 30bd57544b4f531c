/*
 * Binds one Lst300LabelTextUnit control to applet items through IAppletItemManager, keeping its
 * text, unit caption, access status and modification baselines in step with them.
 * SetAppletItemManagRef, which needs SetControlRef to have run first, loads the culture, registers
 * the text, unit, display and private status items, then snapshots the shown text. NotifyChanged
 * matches the incoming handle against the stored handles to refresh the control, the limit copies,
 * the user status or the strOriginal* baselines. Change writes edited text back, saves it and
 * records an audit entry; UpdateDataChangeStatus moves the shared Modified, Invalid and Insecure
 * counters; UnRegisterControlItem releases the registrations in order and detaches the view.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    /// <summary>
    /// This interface should always be derived by the view classes and
    /// the Notify method should always be implemented.
    /// </summary>
    internal class DTMLabelTextUnitView : IView
    {
        #region Constants
        /// <summary>
        /// Tag name to convert to XML
        /// </summary>
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";
        private const string INSECURE = "DTM_Tooltip_Insecure";
        /// <summary>
        /// Passed to WriteToolTipIcon when Change clears the icon, so the tooltip key is blank
        /// while the icon is Nothing.
        /// </summary>
        private const string NONE = "";

        #endregion

        #region Variables
        /// <summary>
        /// Text Representation of the DDs
        /// </summary>
        private DataTypeId enmDataTypeText = DataTypeId.None;
        /// <summary>
        /// Text shown by the control right after registration and after each committed Change; a
        /// discard in Change puts it back unless blnInDeviceBeforeDataset asks for the item's
        /// current value instead.
        /// </summary>
        private string strViewText = string.Empty;
        /// <summary>
        /// Unit caption snapshot taken together with strViewText and restored with it on discard.
        /// </summary>
        private string strUnitText = string.Empty;
        /// <summary>
        /// Copy of strOriginalText kept when Change commits in the factory data set with a display
        /// item while a save to the database is still active.
        /// </summary>
        internal string strOriginalTextBeforeSave = string.Empty;
        /// <summary>
        /// Baseline text in the form produced by DTGHelper's _Internal conversion (Custom formats
        /// stay raw). It is rebuilt on text, display and data source notifications and on commit,
        /// depending on the data set level.
        /// </summary>
        internal string strOriginalText = string.Empty;
        /// <summary>
        /// Control text captured after a notification with bit 0x8 of the state info, after a data
        /// source switch to the device data set, or on commit; device data set baselines are
        /// derived from it.
        /// </summary>
        internal string strOriginalValueText = string.Empty;
        /// <summary>
        /// Text of the shadow value, refreshed from shadow notifications and from factory data set
        /// reads; Change sets it to the control text on commit in the factory data set.
        /// </summary>
        internal string strOriginalShadowText = string.Empty;

        /// <summary>
        /// Types of formats for displaying DDs
        /// </summary>
        internal FormatId enmFormatText;
        /// <summary>
        /// Format of the unit object, filled by RegisterItemUnit; it decides whether unit
        /// notifications are mapped through an enumeration table or formatted as exponential.
        /// </summary>
        private FormatId enmFormatUnit;

        /// <summary>
        /// Text length of the DD
        /// </summary>
        private int intLengthText;
        /// <summary>
        /// Replaced by the value of the &amp;&amp;private&amp;&amp;CountryCode item in
        /// GetCultureInfoHandle; if that read fails SetAppletItemManagRef stops with Error.
        /// </summary>
        internal int intCountryCode = 1033;
        /// <summary>
        /// Starts from identifier 1033 until GetCultureInfoHandle builds the culture from
        /// intCountryCode; every parse and format of values in this class goes through its
        /// NumberFormat.
        /// </summary>
        internal System.Globalization.CultureInfo objCurrentCultureInfo = new CultureInfo(1033);

        /// <summary>
        /// Access status of the displayed value
        /// </summary>
        internal UserStatus enmUserStatusText;

        /// <summary>
        /// UserLevel to access DDs
        /// </summary>
        private SV4USER enmUserLevel;
        /// <summary>
        /// Cast from the uint read in ApplyReadOnlyMode; only ReadOnlyMode.COMPONENTSERVICE changes
        /// how the status is pushed to the control.
        /// </summary>
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.HARTMASTER;

        // Handle values
        //*****************
        private int intMyConnectHandle;
        /// <summary>
        /// Set from bit 0x1 of the state info on each text item notification and exposed through
        /// DirtyState.
        /// </summary>
        private Boolean blnDirty;
        /// <summary>
        /// True when the text item was registered with the shadow flag (cycle time -1 or positive),
        /// false for cycle time 0; text notifications update the control only when bShadowValue
        /// matches it or on a first open in device.
        /// </summary>
        private Boolean blnShadow;

        /// <summary>
        /// View handle received in SetAppletItemManagRef and passed to every register and
        /// unregister call of this view.
        /// </summary>
        private Int32   intMylViewHandle;
        /// <summary>
        /// Handle of the object named by ObjectNameText; for cycle time 0 the shadow registration
        /// writes into it after the non-shadow one.
        /// </summary>
        internal Int32  intMylItemTextHandle;
        /// <summary>
        /// Zero when no display object is named; when nonzero the display item takes over showing
        /// and writing the value and the text item no longer drives the control text.
        /// </summary>
        internal Int32  intMylItemDispHandle;
        /// <summary>
        /// Stays zero when no unit object is named, which UnRegisterItemUnit treats as nothing to
        /// release.
        /// </summary>
        private Int32   intMylItemUnitHandle;
        /// <summary>
        /// Format data of the unit object: the enumeration table key for GetEnumerationData, or the
        /// format argument for exponential units.
        /// </summary>
        private string  strUnitFormat;
        /// <summary>
        /// Holds the handle of the &amp;&amp;private_Fdt&amp;&amp;Locked item registered by
        /// RegisterFdtLocked, not of the user level item.
        /// </summary>
        private int     intHdlUserLevel;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;UserLevel; notifications for it with bit 0x10 set
        /// reread enmUserLevel.
        /// </summary>
        private int     intUserLevelHandle;
        /// <summary>
        /// Local copy of the data set status counter that the increment and decrement calls update
        /// by reference.
        /// </summary>
        private int     intDataSetStatusCount;
        /// <summary>
        /// Format data of the text object, read with its type info; a null value with Auto format
        /// makes the text notification fetch the type info again.
        /// </summary>
        private string  strFormatDataText;

        /// <summary>
        /// Holds the control managed by this view
        /// </summary>
        private Lst300LabelTextUnit myControl;

        /// <summary>
        /// Holds AppletItemManager object
        /// </summary>
        internal IAppletItemManager myAppletRef;
        /// <summary>
        /// True only while Change writes the text back; a factory data set display notification
        /// handled meanwhile rebuilds strOriginalText from strOriginalValueText instead of from the
        /// value just read.
        /// </summary>
        internal bool   blnApplyingDisplayValChanges;
        /// <summary>
        /// While set, factory data set display notifications leave the baselines untouched.
        /// </summary>
        internal bool   blnUserchangingValues;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;DatasetStatus, the item moved by
        /// IncrementDataSetStatusCount and DecrementDataSetStatusCount.
        /// </summary>
        private Int32   privHdlDataSetStatus;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;CurrentSource; its value is read into intDataSet to
        /// pick between the device and factory data set rules.
        /// </summary>
        private Int32   privHdlDataSource;
        /// <summary>
        /// The three counter handles are looked up with GetItemHandle and are read and moved by
        /// UpdateDataChangeStatus.
        /// </summary>
        private Int32   intDataModifiedHandle;
        private Int32   intDataInvalidHandle;
        private Int32   intDataInsecureHandle;
        /// <summary>
        /// Current data set level as read from the data source item, compared against
        /// DataSetLevel.DeviceDataSet and DataSetLevel.FactoryDataSet.
        /// </summary>
        internal int    intDataSet;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;SaveToDatabaseActive; its notifications copy the
        /// flag into blnSaveToDatabaseActive.
        /// </summary>
        private Int32   privHdlSaveToDataDatabaseActive;
        internal bool   blnSaveToDatabaseActive;
        /// <summary>
        /// Set by Change when it commits while a save to the database is active and cleared by the
        /// next commit without one; while set, factory data set display notifications keep the
        /// baselines.
        /// </summary>
        internal bool   blnSavingisStillActive;
        /// <summary>
        /// Handle of &amp;&amp;private&amp;&amp;ImportActive, read at registration and on each of
        /// its notifications into blnImportInProces.
        /// </summary>
        private Int32   intPrivImportHdl;
        /// <summary>
        /// While true, text notifications mark the control Modified when the old value differs, and
        /// Change writes the text twice.
        /// </summary>
        private bool    blnImportInProces;
        internal Int32  intPrivCountryCodeHdl;
        /// <summary>
        /// intMinHdl and intMaxHdl point at the &amp;&amp;CurrentLimitMin&amp;&amp; and
        /// &amp;&amp;CurrentLimitMax&amp;&amp; items for the text object; the Obj handles point at
        /// the limit objects whose values are copied into them.
        /// </summary>
        private int     intMinHdl;
        private int     intMaxHdl;
        private int     intMaxObjHdl;
        private int     intMinObjHdl;
        private bool    blnOEMAllowed;
        private int     intOEMHandle;
        /// <summary>
        /// Set when the text object's flags include OEMState; it decides whether a false OEM access
        /// value withdraws blnOEMAllowed.
        /// </summary>
        private bool    blnOEMFlag;
        /// <summary>
        /// Remembers that the FDT lock was applied, so LockControls(false) runs only after an
        /// earlier lock.
        /// </summary>
        private bool    blnFDTCheck;
        private bool    blnHROMCheck;
        /// <summary>
        /// Last connect value seen; a notification carrying the same value is ignored.
        /// </summary>
        internal int    intConnectState;
        /// <summary>
        /// Set when bit 0x8 arrives in the factory data set; in this class only a discard in Change
        /// clears it, restoring the item's current value instead of strViewText.
        /// </summary>
        internal bool   blnInDeviceBeforeDataset;
        /// <summary>
        /// Recomputed at the start of every notification, so it holds only for the call that sets
        /// it.
        /// </summary>
        private bool    blnFirstOpenInDevice;
        /// <summary>
        /// ApplyReadOnlyMode returns at once while this is -1.
        /// </summary>
        private int     intHARTReadOnlyModeHdl;
        /// <summary>
        /// Set by UpdateUserStatusText when the variable carries FlagWrite; in COMPONENTSERVICE
        /// mode it lets the computed status through instead of forcing ReadOnly.
        /// </summary>
        private bool    blnIsFlagOperator;
        /// <summary>
        /// Flags of the text object stored at registration so later user level or OEM changes can
        /// recompute the status.
        /// </summary>
        private Flags   enmFlagsText;

        #endregion

        /// <summary>
        /// Signature used to post SwitchConnectStatusText to the UI thread with BeginInvoke.
        /// </summary>
        public delegate void AsynchDelegate(bool value);

        #region View Interface Methods
        /// <summary>
        /// Method to destroy the IView reference if it was created using the CreateView()
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Returns NoError without releasing anything; registrations are released by
            // UnRegisterControlItem.
            return ViewResult.NoError;
        }

        /// <summary>
        /// Method invoked by the AppletManager to hide the view
        /// </summary>
        ViewResult IView.Hide()
        {
            // Returns NoError without changing the control.
            return ViewResult.NoError;
        }

        /// <summary>
        /// Method invoked by the AppletManager to show the view
        /// </summary>
        ViewResult IView.Show()
        {
            // Returns NoError without changing the control.
            return ViewResult.NoError;
        }

        /// <summary>
        /// Method that would be called when the AppletItem has changed
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserLong)
        {
            // Stays Error unless the dispatch finishes without a NullReferenceException; branches
            // that return early return NoError themselves.
            ViewResult vrReturn = ViewResult.Error;
            GeneralCodes enmRetCode;
            string strObjName = string.Empty;
            Int32 intData = 0;
            string strEnumTable = string.Empty;
            DataTypeId dataType = DataTypeId.Integer;
            int intSize = 0;
            string strFormatMask = string.Empty;
            FormatId formatWhat = FormatId.None;
            string strFormatDataMask = string.Empty;
            double dblRoundValue = 0.0;
            // Filled by GetEnumerationData when a text or unit value must be mapped from its
            // number to its resource text.
            Dictionary<int, string> dicEnum = new Dictionary<int, string>();

            try
            {
                // Bit 0x8 in the factory data set marks a first open in device: the text branch
                // then reads the shadow value, and the blnInDeviceBeforeDataset flag survives
                // until Change handles a discard.
                if (((lStateInfo & 0x8) != 0 && intDataSet == (int)DataSetLevel.FactoryDataSet))
                {
                    blnFirstOpenInDevice = true;
                    blnInDeviceBeforeDataset = true;

                }
                else
                    blnFirstOpenInDevice = false;

                // The handle tells which item changed; each stored handle has its own branch and
                // an unknown handle only reaches the NoError result.
                if (lAppletItemHandle == intMylItemDispHandle)
                {
                    // A shadow notification of the display item only refreshes
                    // strOriginalShadowText; the control text is left as it is.
                    if (bShadowValue == true)
                    {
                        enmRetCode = myAppletRef.fncGetAsString(intMylItemDispHandle, ref strObjName, true);
                        strObjName = strObjName.Trim();
                        // Whitespace is trimmed before NUL characters, so values padded with
                        // spaces and NULs come out bare.
                        strObjName = strObjName.Trim(new char[] { '\0' });

                        // Non-Custom formats are normalised by DTGHelper with the culture and the
                        // control's precision; Custom text is stored as read.
                        if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                            strOriginalShadowText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strObjName, myControl.SetPrecision);
                        else
                            strOriginalShadowText = strObjName;
                    }
                    else
                    {
                        // The non-shadow value of the display item is the one shown in the
                        // control.
                        enmRetCode = myAppletRef.fncGetAsString(intMylItemDispHandle, ref strObjName, false);
                        strObjName = strObjName.Trim();
                        strObjName = strObjName.Trim(new char[] { '\0' });

                        // Numeric values are parsed and printed again with the culture's
                        // NumberFormat; for a culture with a point decimal separator, "1,234.50"
                        // becomes "1234.5". A failed parse is logged and leaves the text as read.
                        if (IsNumericDatatype())
                        {
                            Double dParsedValue;

                            if (!(Double.TryParse(strObjName, NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out dParsedValue)))
                            {
                                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Error, "Unable to parse to a double datatype : " + myControl.ObjectNameText);
                            }
                            else
                            {
                                strObjName = dParsedValue.ToString(this.objCurrentCultureInfo.NumberFormat);
                            }

                            // A failed parse leaves dParsedValue at 0, so this check catches only
                            // text that parsed to NaN and then shows "-/-".
                            if (Double.IsNaN(dParsedValue))
                            {
                                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Error, "Value obtained for the SVD Object is a NaN : " + strObjName);
                                strObjName = "-/-";
                            }

                            // Contains is case-sensitive, so only text with upper-case NAN is
                            // replaced here.
                            if (!String.IsNullOrEmpty(strObjName) && strObjName.Contains("NAN"))
                            {
                                strObjName = "-/-";
                            }

                        }

                        // Notifications can arrive off the UI thread. Invoke marshals the text
                        // update and waits for it, so the text is set when the following lines
                        // take it as the baseline.
                        if (myControl.InvokeRequired)
                            myControl.Invoke(new Lst300LabelTextUnit.SetTextDelegate(myControl.CallSetText), new object[] { strObjName.Trim(new char[] { '\0' }) });
                        else
                            myControl.CallSetText(strObjName.Trim(new char[] { '\0' }));

                        // The control text is read back after the synchronous set, so the baseline
                        // holds what the control shows.
                        if ((lStateInfo & 0x8) != 0)
                        {
                            strOriginalValueText = myControl.strText;
                        }

                        // Device data set: the baseline is derived from strOriginalValueText,
                        // which changes only when bit 0x8 or a commit refreshed it.
                        if (intDataSet == (int)DataSetLevel.DeviceDataSet)
                        {
                            if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                            else
                                strOriginalText = strOriginalValueText;
                        }
                        else if (intDataSet == (Int32)DRAVEVIO.DTM500.Library.DataSetLevel.FactoryDataSet)
                        {
                            string shadowVal = null;
                            enmRetCode = myAppletRef.fncGetAsString(intMylItemDispHandle, ref shadowVal, false);
                            // While Change is writing back, the baseline is rebuilt from
                            // strOriginalValueText and not from the value this notification read.
                            if (blnApplyingDisplayValChanges)
                            {
                                if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                    strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                else
                                    strOriginalText = strOriginalValueText;
                            }
                            else
                            {
                                if (blnUserchangingValues)
                                {
                                }
                                else
                                {
                                    // While a save started by Change is still active, the
                                    // baselines keep their values; otherwise the value read
                                    // becomes both the shadow and the converted baseline.
                                    if (!blnSavingisStillActive)
                                    {
                                        strOriginalShadowText = strObjName;

                                        if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                            strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strObjName, myControl.SetPrecision);
                                        else
                                            strOriginalText = strObjName;
                                    }
                                        
                                }

                            }
                        }

                        // Runs after the baselines are updated so the control judges the modified
                        // icon against the new values.
                        myControl.NormalLogicforModifiedIcon();
                    }
                }
                else if (lAppletItemHandle == intMaxObjHdl)
                {
                    // The data type of the MaxLimt object picks how its value is copied into the
                    // &&CurrentLimitMax&& item; float and double both pass through a float, and
                    // other types are not copied.
                    enmRetCode = myAppletRef.DDManagInst.GetObjectDataTypeInfo(myControl.MaxLimt, out strEnumTable, out dataType, out intSize, out formatWhat, out strFormatDataMask);
                    if (dataType == DRAVEVIO.DTM500.Library.DataTypeId.Float || dataType == DRAVEVIO.DTM500.Library.DataTypeId.Double)
                    {
                        float fltData = 0.0F;
                        enmRetCode = myAppletRef.GetFloatValue(intMaxObjHdl, ref fltData);
                        enmRetCode = myAppletRef.fncPutFloatValue(intMaxHdl, fltData);
                    }
                    else if (dataType == DRAVEVIO.DTM500.Library.DataTypeId.Unsigned)
                    {
                        Int32 intData1 = 0;
                        enmRetCode = myAppletRef.GetUIntValue(intMaxObjHdl, ref intData1);
                        // Unsigned limits are copied as Int32 values.
                        enmRetCode = myAppletRef.PutUIntValue(intMaxHdl, intData1, false);
                    }
                       
                }
                else if (lAppletItemHandle == intMinObjHdl)
                {
                    // Same copy as for the maximum, from the MinLimt object into the
                    // &&CurrentLimitMin&& item.
                    enmRetCode = myAppletRef.DDManagInst.GetObjectDataTypeInfo(myControl.MinLimt, out strEnumTable, out dataType, out intSize, out formatWhat, out strFormatDataMask);

                    if (dataType == DRAVEVIO.DTM500.Library.DataTypeId.Float || dataType == DRAVEVIO.DTM500.Library.DataTypeId.Double)
                    {
                        float fltData1 = 0.0F;
                        enmRetCode = myAppletRef.fncGetFloatValue(intMinObjHdl, ref fltData1);
                        enmRetCode = myAppletRef.fncPutFloatValue(intMinHdl, fltData1);
                    }
                    else if (dataType == DRAVEVIO.DTM500.Library.DataTypeId.Unsigned)
                    {
                        Int32 intData1 = 0;
                        enmRetCode = myAppletRef.GetUIntValue(intMinObjHdl, ref intData1);
                        enmRetCode = myAppletRef.PutUIntValue(intMinHdl, intData1, false);
                    }
                }
                else if (lAppletItemHandle == intOEMHandle)
                {
                    // The local value read from the OEM item shadows the field; the field says
                    // whether the variable has OEMState. Example: field true and item false give
                    // UpdateOEMAccess(false, true), which withdraws OEM access; every other pair
                    // grants it.
                    Boolean blnOEMFlag = false;
                    enmRetCode = myAppletRef.fncGetBooleanValue(intOEMHandle, ref blnOEMFlag);

                    if (this.blnOEMFlag == true)
                        UpdateOEMAccess(blnOEMFlag, true);
                    else
                        UpdateOEMAccess(blnOEMFlag, false);
                    // The status is recomputed before ApplyReadOnlyMode, which pushes
                    // enmUserStatusText to the control.
                    UpdateUserStatusText();
                    ApplyReadOnlyMode();
                }
                else if (lAppletItemHandle == intPrivImportHdl)
                {
                    // Keeps blnImportInProces current for text notifications and for Change.
                    enmRetCode = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProces, false);
                }
                else if (lAppletItemHandle == intMylItemTextHandle)
                {
                    if (bShadowValue == true)
                    {
                        // A shadow notification of the text item refreshes the shadow baseline
                        // before the display decision below.
                        enmRetCode = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strObjName, true);
                        strObjName = strObjName.Trim();
                        strObjName = strObjName.Trim(new char[] { '\0' });

                        if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                            strOriginalShadowText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strObjName, myControl.SetPrecision);
                        else
                            strOriginalShadowText = strObjName;
                    }

                    // The text item drives the control only when there is no display item, and
                    // then only for the kind of value it was registered for, or on a first open in
                    // device. Example: cycle time 0 gives blnShadow false, so shadow notifications
                    // are skipped unless bit 0x8 arrived in the factory data set.
                    if ((intMylItemDispHandle == 0 && this.blnShadow == bShadowValue) || (intMylItemDispHandle == 0 && blnFirstOpenInDevice == true))//Input Parameter
                    {
                        // A first open in device reads the shadow value whatever bShadowValue
                        // says.
                        if(blnFirstOpenInDevice == false)
                            enmRetCode = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strObjName, bShadowValue);
                        else
                            enmRetCode = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strObjName, true);

                        if (enmRetCode == GeneralCodes.OK)
                        {
                            strObjName = strObjName.Trim();
                            strObjName = strObjName.Trim(new char[] { '\0' });

                            //Incase if already the DD or Applet Manager has not gotten the enmFormat , go get it 
                            //and continue from there
                            if (strFormatDataText == null && enmFormatText == DRAVEVIO.DTM500.Library.FormatId.Auto)
                            {
                                // Fills the type, length, format and format data fields again and
                                // OR-combines the result into enmRetCode.
                                enmRetCode |= myAppletRef.DDManagInst.GetObjectDataTypeInfo(myControl.ObjectNameText, out strEnumTable,
                                    out enmDataTypeText, out intLengthText, out enmFormatText, out strFormatDataText);
                            }

                            switch (enmFormatText)
                            {
                                case FormatId.Enumeration:
                                    string strTempObjName = myControl.ObjectNameText;
                                    // The numeric value selects the entry; a value that does not
                                    // parse becomes key 0. Example: "3" shows the resource text of
                                    // entry 3 when the table has it, else the number stays.
                                    enmRetCode = myAppletRef.DDManagInst.GetEnumerationData(strFormatDataText, out strTempObjName, out dicEnum);
                                    if (enmRetCode == GeneralCodes.OK)
                                    {
                                        int selectedText = 0;
                                        Int32.TryParse(strObjName, out selectedText);
                                        if (dicEnum.ContainsKey(selectedText))
                                            strObjName = myControl.TextFromResource(dicEnum[selectedText]);
                                    }
                                    break;
                                case FormatId.FixedPoint:
                                case FormatId.None:
                                case FormatId.AsciiTable:
                                case FormatId.Exponential:
                                    // These formats are only checked for NaN here; the numeric
                                    // reprint happens in the data type check below.
                                    dblRoundValue = 0.00;
                                    myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Value obtained for the SVD Object is " + strObjName);

                                    if (!(Double.TryParse(strObjName, NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out dblRoundValue)))
                                    {
                                        myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Error, "Unable to parse to a double datatype : " + strObjName);
                                    }

                                    if (Double.IsNaN(dblRoundValue))
                                    {
                                        myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Error, "Value obtained for the SVD Object is a NaN : " + strObjName);
                                        strObjName = "-/-";
                                    }
                                    else if (enmFormatText == FormatId.Exponential)
                                    {
                                        // Exponential formatting runs only when the optional type
                                        // info fetch left enmRetCode at OK.
                                        if (enmRetCode == GeneralCodes.OK)
                                            strObjName = String.Format(this.objCurrentCultureInfo, strObjName, strFormatDataText);
                                    }
                                    break;
                                default:
                                    break;
                            }

                        }

                        // An enumeration already turned into text will not parse, so it is logged
                        // as an error and kept as text.
                        if (enmDataTypeText == DRAVEVIO.DTM500.Library.DataTypeId.Integer ||
                            enmDataTypeText == DRAVEVIO.DTM500.Library.DataTypeId.Float || enmDataTypeText == DRAVEVIO.DTM500.Library.DataTypeId.Unsigned
                            || enmDataTypeText == DRAVEVIO.DTM500.Library.DataTypeId.Double)
                        {

                            if (!(Double.TryParse(strObjName, NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out dblRoundValue)))
                            {
                                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Error, "Unable to parse to a double datatype : " + strObjName );
                            }
                            else
                            {
                                strObjName = dblRoundValue.ToString(this.objCurrentCultureInfo.NumberFormat);
                            }

                            if (Double.IsNaN(dblRoundValue))
                            {
                                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Error, "Value obtained for the SVD Object is a NaN : " + strObjName);
                                strObjName = "-/-";
                            }

                            if (!String.IsNullOrEmpty(strObjName) && strObjName.Contains("NAN"))
                            {
                                strObjName = "-/-";
                            }

                        }

                        // Packed ASCII trailing blanks are removed for display; PutAsString pads
                        // them back to intLengthText when writing.
                        if (enmDataTypeText == DRAVEVIO.DTM500.Library.DataTypeId.PackedASCII)
                            strObjName = strObjName.TrimEnd(' ');

                        // Invoke waits for the text, which is taken as the baseline below.
                        if (myControl.InvokeRequired)
                            myControl.Invoke(new Lst300LabelTextUnit.SetTextDelegate(myControl.CallSetText), new object[] { strObjName });
                        else
                            myControl.CallSetText(strObjName);

                        // Bit 0x8 takes the shown text as strOriginalValueText.
                        if ((lStateInfo & 0x8) != 0)
                        {
                            strOriginalValueText = myControl.strText;
                        }

                        // The data source is read again on every shown text update so the baseline
                        // follows the current data set level.
                        enmRetCode = myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);
                        if (enmRetCode == GeneralCodes.OK)
                        {
                            if (intDataSet == (int)DataSetLevel.DeviceDataSet)
                            {
                                if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                    strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                else
                                    strOriginalText = strOriginalValueText;
                            }
                            else if (intDataSet == (int)DataSetLevel.FactoryDataSet)
                            {
                                // Factory data set: the shadow value of the text item is read
                                // directly and becomes both the shadow baseline and, converted,
                                // strOriginalText.
                                enmRetCode = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strOriginalShadowText, true);

                                strOriginalShadowText = strOriginalShadowText.Trim();
                                strOriginalShadowText = strOriginalShadowText.Trim(new char[] { '\0' });
                                if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                {
                                    strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strOriginalShadowText, myControl.SetPrecision);
                                }
                                    
                                else
                                {
                                    strOriginalText = strOriginalShadowText;
                                }
                            }
                        }
                    }


                    //Set Dirty state for the NotifyDataChanged 
                    if ((lStateInfo & 0x1) != 0)
                        blnDirty = true;
                    else
                        blnDirty = false;

                    // blnDirty has just been set from bit 0x1. During an import the text is marked
                    // Modified only if it differs from the old value, the control is editable and
                    // no icon is shown yet; outside an import the control's own logic decides.
                    if (blnImportInProces == true)
                    {
                        string strOldValue = string.Empty;
                        enmRetCode = myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strOldValue);
                        if (enmRetCode == GeneralCodes.OK)
                        {
                            if (string.Compare(strOldValue, strObjName) != 0 && !myControl.ReadOnly)
                            {
                                if (myControl.SetIcon == ParameterIcon.Nothing)
                                {
                                    // The counters are moved before SetIcon changes, so the
                                    // previous icon passed is Nothing.
                                    UpdateDataChangeStatus(ParameterIcon.Modified, myControl.SetIcon);
                                    myControl.SetIcon = ParameterIcon.Modified;
                                    myControl.WriteToolTipIcon(MODIFIED);
                                }
                            }
                        }
                    }
                    else//during normal flow, not in the process  of import
                    {
                        myControl.NormalLogicforModifiedIcon();
                    }
                }
                else if (lAppletItemHandle == intMylItemUnitHandle)//unit
                {
                    // Unit notifications with bit 0x10 set are ignored, the reverse of the user
                    // level branch.
                    if ((lStateInfo & 0x10) != 0)
                        return ViewResult.NoError;

                    enmRetCode = myAppletRef.fncGetAsString(intMylItemUnitHandle, ref strObjName, bShadowValue);
                    if (enmRetCode == GeneralCodes.OK)
                    {
                        strObjName = strObjName.Trim();
                        strObjName = strObjName.Trim(new char[] { '\0' });

                        switch (enmFormatUnit)
                        {
                            case DRAVEVIO.DTM500.Library.FormatId.Enumeration:
                                string strTmpUnit = myControl.ObjectNameUnit;
                                // Enumeration units map the numeric value through the table named
                                // by strUnitFormat; an unknown key leaves the number.
                                enmRetCode = myAppletRef.DDManagInst.GetEnumerationData(strUnitFormat, out strTmpUnit, out dicEnum);
                                if (enmRetCode == GeneralCodes.OK)
                                {
                                    int selectedText = 0;
                                    Int32.TryParse(strObjName, out selectedText);
                                    if (dicEnum.ContainsKey(selectedText))
                                        strObjName = myControl.TextFromResource(dicEnum[selectedText]);

                                }
                                break;
                            case DRAVEVIO.DTM500.Library.FormatId.Exponential:
                                strObjName = String.Format(this.objCurrentCultureInfo, strObjName, strUnitFormat);
                                break;
                            default:
                                break;
                        }
                        // Both the caption and strUnitTextID receive the same text.
                        myControl.CaptionUnit = strObjName;
                        myControl.strUnitTextID = strObjName;
                    }
                }
                else if (lAppletItemHandle == intUserLevelHandle)
                {
                    // User level changes are handled only when bit 0x10 is set.
                    if ((lStateInfo & 0x10) == 0)
                        return ViewResult.NoError;

                    enmRetCode = myAppletRef.GetUIntValue(intUserLevelHandle, ref intData);
                    // The raw number is cast to SV4USER, then status and read-only mode are
                    // recomputed in that order.
                    enmUserLevel = (SV4USER)intData;
                    UpdateUserStatusText();
                    ApplyReadOnlyMode();
                }
                else if (lAppletItemHandle == intMyConnectHandle)
                {
                    enmRetCode = myAppletRef.GetUIntValue(intMyConnectHandle, ref intData);
                    if (enmRetCode == GeneralCodes.OK)
                    {
                        // Repeated connect values are ignored so the status text does not switch
                        // again.
                        if (intConnectState == intData)
                            return ViewResult.NoError;

                        intConnectState = intData;

                        // Only cyclic text controls (cycle time other than 0) show the connect
                        // status.
                        if (myControl.CycleTimeText != 0)
                        {
                            // A connect value of 2 switches the status on, any other value off;
                            // BeginInvoke posts the call and does not wait for it.
                            if (intConnectState == 2)
                            {
                                if (myControl.InvokeRequired)
                                    myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectStatusText), new object[] { true });
                                else
                                    myControl.SwitchConnectStatusText(true);

                            }
                            else
                            {
                                if (myControl.InvokeRequired)
                                    myControl.BeginInvoke(new AsynchDelegate(myControl.SwitchConnectStatusText), new object[] { false });
                                else
                                    myControl.SwitchConnectStatusText(false);

                            }
                        }

                    }
                }
                else if (lAppletItemHandle == intHdlUserLevel)//FDT Locked
                {
                    Boolean blnLocked = true;
                    // When the read fails nothing changes; a locked value locks the controls on
                    // every notification, an unlocked value unlocks only after a lock.
                    enmRetCode = myAppletRef.fncGetBooleanValue(intHdlUserLevel, ref blnLocked);
                    if (enmRetCode == GeneralCodes.OK)
                    {
                        if (blnLocked == true)
                        {
                            blnFDTCheck = true;
                            myControl.LockControls(true);
                        }
                        else
                        {
                            if (blnFDTCheck == true)
                            {
                                blnFDTCheck = false;
                                myControl.LockControls(false);
                            }
                        }
                    }
                }
                else if (lAppletItemHandle == privHdlDataSource)
                {
                    // The previous level is kept so work is done only when the data source value
                    // actually changed.
                    Int32 intTempData = intDataSet;

                    enmRetCode = myAppletRef.GetUIntValue(privHdlDataSource, ref intDataSet);

                    if (intTempData != intDataSet)
                    {
                        if (enmRetCode == GeneralCodes.OK)
                        {
                            if (intDataSet == (Int32)DataSetLevel.DeviceDataSet)
                            {
                                // Device data set: the current non-shadow value comes from the
                                // display item if there is one, otherwise from the text item; if
                                // the read fails strOriginalValueText keeps its old value.
                                string initialText = string.Empty;
                                Int32 appHDandle = -1;
                                if (intMylItemDispHandle != 0)
                                    appHDandle = intMylItemDispHandle;
                                else
                                    appHDandle = intMylItemTextHandle;

                                enmRetCode = myAppletRef.fncGetAsString(appHDandle, ref initialText, false);
                                if (enmRetCode == GeneralCodes.OK)
                                {
                                    initialText = initialText.Trim();
                                    initialText = initialText.Trim(new char[] { '\0' });
                                    
                                    if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                        strOriginalValueText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, initialText, myControl.SetPrecision);
                                    else
                                        strOriginalValueText = initialText;
                                }
                                    
                                    
                                if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                    strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                else
                                    strOriginalText = strOriginalValueText;
                            }
                            else if (intDataSet == (Int32)DataSetLevel.FactoryDataSet)
                            {
                                // With a display item, the factory rules mirror the display
                                // notification: writing back uses strOriginalValueText, a user
                                // edit keeps the baselines, otherwise the read value becomes the
                                // baselines.
                                if (intMylItemDispHandle != 0)
                                {
                                    string fdsVal = string.Empty;
                                    enmRetCode = myAppletRef.fncGetAsString(intMylItemDispHandle, ref fdsVal, false);

                                    if (blnApplyingDisplayValChanges)
                                    {
                                        if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                            strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalValueText, myControl.SetPrecision);
                                        else
                                            strOriginalText = strOriginalValueText;
                                    }
                                    else
                                    {
                                        if (blnUserchangingValues)
                                        {
                                        }
                                        else
                                        {
                                            strObjName = fdsVal.Trim().Trim('\0');
                                            strOriginalShadowText = strObjName;
                                            if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                                strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strObjName, myControl.SetPrecision);
                                            else
                                                strOriginalText = strObjName;
                                        }

                                    }
                                }
                                else
                                {
                                    // Without a display item, the shadow value is converted once
                                    // with DTGHelper into the shadow baseline and once more with
                                    // the _Internal conversion into strOriginalText.
                                    enmRetCode = myAppletRef.fncGetAsString(intMylItemTextHandle, ref strOriginalShadowText, true);
                                    strOriginalShadowText = strOriginalShadowText.Trim();
                                    strOriginalShadowText = strOriginalShadowText.Trim(new char[] { '\0' });


                                    if (enmFormatText != DRAVEVIO.DTM500.Library.FormatId.Custom)
                                    {
                                        strOriginalShadowText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strOriginalShadowText, myControl.SetPrecision);
                                        strOriginalText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strOriginalShadowText, myControl.SetPrecision);
                                    }
                                    else
                                    {
                                        strOriginalText = strOriginalShadowText;
                                    }
                                }
                            }
                        }

                        // The control reevaluates its icon only after a real data set change.
                        myControl.NormalLogicforModifiedIcon();
                    }
                }
                else if (lAppletItemHandle == privHdlSaveToDataDatabaseActive)
                {
                    // Kept for Change, which decides from it whether a factory data set commit is
                    // still saving.
                    enmRetCode = myAppletRef.fncGetBooleanValue(privHdlSaveToDataDatabaseActive, ref blnSaveToDatabaseActive);
                }
				else if (lAppletItemHandle == intHARTReadOnlyModeHdl)
                {
                    // Any change of the HART read-only mode item reapplies the status to the
                    // control.
                    ApplyReadOnlyMode();
                }
                vrReturn = ViewResult.NoError;
            }
            catch (System.NullReferenceException nre)
            {
                // Only NullReferenceException is caught and traced; other exceptions leave this
                // method.
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Critical, nre.Message + "\t" + nre.StackTrace);
            }
            return vrReturn;
        }
		#endregion

        /// <summary>
        /// Reads the HART read-only mode and pushes the resulting status to the control, posting it
        /// with BeginInvoke when called off the UI thread. In COMPONENTSERVICE mode a variable
        /// without FlagWrite is shown ReadOnly; in every other mode enmUserStatusText is shown
        /// unchanged.
        /// </summary>
        private void ApplyReadOnlyMode()
        {
            if (intHARTReadOnlyModeHdl == -1)
                return;

            uint hartReadOnlyMode = 0;
            GeneralCodes rc = myAppletRef.GetUIntValueEx(intHARTReadOnlyModeHdl, ref hartReadOnlyMode);

            // The cast runs before rc is checked, but the control is updated only when the read
            // succeeded.
            enmHARTReadOnlyMode = (ReadOnlyMode)hartReadOnlyMode;

            if (rc == GeneralCodes.OK)
            {
                if (enmHARTReadOnlyMode == ReadOnlyMode.COMPONENTSERVICE)
                {
                    if (myControl.InvokeRequired)
                        myControl.BeginInvoke(new Lst300LabelTextUnit.SwitchUserStatusTextDelegate(myControl.SwitchUserStatusText), new object[] { blnIsFlagOperator ? enmUserStatusText : UserStatus.ReadOnly });
                    else
                        myControl.SwitchUserStatusText(blnIsFlagOperator ? enmUserStatusText : UserStatus.ReadOnly);
                }
                else
                {
                    if (myControl.InvokeRequired)
                        myControl.BeginInvoke(new Lst300LabelTextUnit.SwitchUserStatusTextDelegate(myControl.SwitchUserStatusText), new object[] { enmUserStatusText });
                    else
                        myControl.SwitchUserStatusText(enmUserStatusText);
                }
            }
        }

        #region IView Common Methods
        /// <summary>
        /// All common settings are done within this method
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Order matters here: the culture comes first because the registrations below convert
            // values with it, and any failure returns Error before the text item is registered.
            intMylViewHandle = lViewHandle;
            myAppletRef = clsAppletItemManager;

            myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Inside SetAppletItemManagRef");

            GeneralCodes eRetCode = GetCultureInfoHandle();
            if (eRetCode != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }

            // The data source handle must exist before text notifications read intDataSet from it.
            eRetCode = RegisterDataSource();

            if (eRetCode != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }

            // The three counters are only looked up, not registered; a missing one makes the whole
            // registration fail.
            eRetCode = myAppletRef.GetItemHandle("&&private&&DataModified", out intDataModifiedHandle);
            if (eRetCode != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }
            eRetCode = myAppletRef.GetItemHandle("&&private&&DataInsecure", out intDataInsecureHandle);
            if (eRetCode != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }
            eRetCode = myAppletRef.GetItemHandle("&&private&&DataInvalid", out intDataInvalidHandle);
            if (eRetCode != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }

            // The result of this registration is not checked, so a failure leaves the handle as it
            // was.
            myAppletRef.fncRegisterViewAtAppletItem("HART_READ_ONLY_MODE", false, this.intMylViewHandle, ref intHARTReadOnlyModeHdl, 0, 0);

            // RegisterItemText unregisters the whole control itself when it fails, and this method
            // then returns Error.
            eRetCode = RegisterItemText();
            if (eRetCode == GeneralCodes.OK)
            {
                eRetCode = RegisterForImport();
                if (eRetCode != GeneralCodes.OK)
                {
                    return ViewResult.Error;
                }

                // With no unit object eRetCode keeps the import result, so the check after it
                // still passes.
                if(!string.IsNullOrEmpty(myControl.ObjectNameUnit))
                    eRetCode = RegisterItemUnit();
            
                if (eRetCode != GeneralCodes.OK)
                {
                    return ViewResult.Error;
                }

                // A display object is registered only when ObjectNameDispVal is set.
                if (!String.IsNullOrEmpty(myControl.ObjectNameDispVal))
                    eRetCode = RegisterItemDisplay();

                if (eRetCode != GeneralCodes.OK)
                {
                    return ViewResult.Error;
                }

                // The FDT lock, data set status and save-to-database registrations are chained;
                // the first failure skips the rest, the label is still written, and the method
                // returns Error afterwards.
                if (eRetCode == GeneralCodes.OK)
                    eRetCode = RegisterFdtLocked();

                if (eRetCode == GeneralCodes.OK)
                    eRetCode = RegisterDataSetStatus();

                if (eRetCode == GeneralCodes.OK)
                    eRetCode = RegisterSaveToDatabaseActive();
                
                // The label is written before the text snapshot that a discard in Change restores.
                myControl.WriteLabel();
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Going to assign text");
                strViewText = myControl.Text;

                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Assigned Text");
                // Unlike the notification path, this marks the text Modified even over an Invalid
                // or Insecure icon, moving the counters from that icon.
                if (blnImportInProces == true)
                {
                    string strOldValue = string.Empty;
                    GeneralCodes enmCode = GeneralCodes.Error;
                    enmCode = myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strOldValue);
                    if (enmCode == GeneralCodes.OK)
                    {
                        if (string.Compare(strOldValue, strViewText) != 0)
                        {
                            if (!myControl.ReadOnly)
                            {

                                if (myControl.SetIcon != ParameterIcon.Modified)
                                    UpdateDataChangeStatus(ParameterIcon.Modified, myControl.SetIcon);
                                myControl.SetIcon = ParameterIcon.Modified;
                                myControl.WriteToolTipIcon(MODIFIED);
                            }
                        }



                    }
                }

                // Unit caption snapshot used together with strViewText.
                strUnitText = myControl.CaptionUnit;
            }

            if (eRetCode != GeneralCodes.OK)
            {
                return ViewResult.Error;
            }
            //Checks whether called only once   ("Unit Control's Parents Show()")  here because Parents's Show() is called again after the applet is set
            if (myControl != null)
            {
                // Set after registration because the parent's Show() can run again once the applet
                // is set.
                myControl.RegisterStatusText = true;
            }
            // Runs last so the status found during registration reaches the control under the
            // current HART read-only mode.
            ApplyReadOnlyMode();
            return ViewResult.NoError;
        }
       

        /// <summary>
        /// Handle management of the ability of FDS instances to
        /// Import Data.
        /// </summary>
        private GeneralCodes RegisterForImport()
        {
            // Registers for the import flag and reads its current value, so blnImportInProces is
            // right before SetAppletItemManagRef checks it.
            GeneralCodes enmRetCode = GeneralCodes.Error;

            enmRetCode = myAppletRef.fncRegisterViewAtAppletItem("&&private&&ImportActive", false, this.intMylViewHandle, ref intPrivImportHdl, 0, 0);

            if (enmRetCode == GeneralCodes.OK)
            {
                enmRetCode = myAppletRef.fncGetBoolean(intPrivImportHdl, ref blnImportInProces, false);
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Registeration to Import-appletItem done");
            }
            else
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Information, "Error in Registering to Import-appletItem.");
            }
            return enmRetCode;
        }

        /// <summary>
        /// This method gets the currentCultureInfo support to the user control
        /// </summary>
        /// <returns>GeneralCodes</returns>
        private GeneralCodes GetCultureInfoHandle()
        {
            // Looks the country code item up with GetItemHandle, reads it and builds the culture
            // with useUserOverride false, so user overrides of the system settings are ignored. A
            // failure at either step is traced and returned.
            GeneralCodes eRetCode;
            eRetCode = myAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
            if (eRetCode == GeneralCodes.OK)
            {
                eRetCode = myAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);

                if (eRetCode == GeneralCodes.OK)
                {
                    objCurrentCultureInfo = new CultureInfo(intCountryCode, false);
                    myControl.SetCurrentCultureForBase(objCurrentCultureInfo);
                    myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Registeration to CountryCode-appletItem done");
                }
                else
                {
                    myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "Error in getting value from CountryCode-appletItem.");
                }
            }
            else
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "Error in Registering to CountryCode-appletItem.");
            }
            return eRetCode;
        }

        /// <summary>
        /// Commits changes upon return to device
        /// </summary>
        internal bool Change(bool bDiscard)
        {
            // Commits (bDiscard false) or discards (true) the control's edit, and returns true in
            // both cases, even with no control. The item's current and old values are read first
            // for the audit entry.
            if (myControl == null)
            {
                return true;
            }

            string strObjName = "";

            string strOldValue = "";

            myAppletRef.fncGetAsString(intMylItemTextHandle, ref strObjName, false);
            myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strOldValue);

            // Discard restores the text: after a first open in device the item's current value,
            // otherwise the snapshot from the last registration or commit.
            if (bDiscard)
            {
                if (myControl != null)
                {
                    if (blnInDeviceBeforeDataset)
                    {
                        blnInDeviceBeforeDataset = false;
                        myControl.Text_ = strObjName;
                        myControl.CaptionUnit = strUnitText;
                    }
                    else
                    {
                        myControl.Text_ = strViewText;
                        myControl.CaptionUnit = strUnitText;
                    }
                }
            }
            else
            {
                // Commit takes the control text as the new snapshot and the new baselines, using
                // the rules of the current data set level.
                strViewText = myControl.Text;
                strUnitText = myControl.CaptionUnit;

                if (intDataSet == (Int32)DataSetLevel.DeviceDataSet)
                {
                    strOriginalValueText = myControl.strText;
                    strOriginalText = myControl.strText;
                }
                else if (intDataSet == (Int32)DRAVEVIO.DTM500.Library.DataSetLevel.FactoryDataSet)
                {
                    if (intMylItemDispHandle != 0)
                    {
                        // When no save to the database is active, all three baselines take the
                        // control text; when one is active, the baselines stay and strOriginalText
                        // is kept as strOriginalTextBeforeSave.
                        if(!blnSaveToDatabaseActive)
                        {
                            strOriginalValueText = myControl.strText;
                            strOriginalText = myControl.strText;
                            strOriginalShadowText = myControl.strText;
                            blnSavingisStillActive = false;
                        }
                        else
                        {
                            blnSavingisStillActive = true;
                            strOriginalTextBeforeSave = strOriginalText;
                        }
                    }
                    else
                    {
                        strOriginalShadowText = myControl.strText;
                        strOriginalText = myControl.strText;
                    }
                }
            }

            // create the auditing entry if the value has changed from what it was when the dialog was opened
            if(strOldValue != null)
            if (strOldValue.CompareTo(strObjName) != 0)
            {
                // The audit entry compares the values read before the write back, giving the old
                // value and the item's value when Change started.
                myControl.objParent.PerformAuditTrailVariableEvent(myControl.ObjectNameText, strOldValue, strObjName);
            }

            #region Write Back
                // The write back runs for discard as well, writing the restored text; the display
                // values flag stays set for the duration so notifications raised meanwhile keep
                // strOriginalValueText as the base.
                blnApplyingDisplayValChanges = true;
                PutAsString(myControl.strText);
                if(blnImportInProces)
                    PutAsString(myControl.strText);
                blnApplyingDisplayValChanges = false;
                //To prevent the normal electronic device communication
                if (!bDiscard)
                {
                    // Only a commit saves the text item, and the display item when there is one,
                    // to the database.
                    myAppletRef.fncSaveParameterToDataBase(intMylItemTextHandle);
                    if (intMylItemDispHandle != 0)
                        myAppletRef.fncSaveParameterToDataBase(intMylItemDispHandle);
                }
                strObjName = "";
                strOldValue = "";
                myAppletRef.fncGetAsString(intMylItemTextHandle, ref strObjName, false);
                myAppletRef.fncGetAsStringOldValue(intMylItemTextHandle, ref strOldValue);
            #endregion
            #region Update Icons
            // Icons are reset only for non-cyclic text; the counter of the icon being removed is
            // decremented first.
            if (myControl.CycleTimeText == 0)
            {
                if (ParameterIcon.Nothing != myControl.SetIcon)
                    UpdateDataChangeStatus(ParameterIcon.Nothing, myControl.SetIcon);
                myControl.SetIcon = ParameterIcon.Nothing;
                myControl.WriteToolTipIcon(NONE);
            }

            return true;
            #endregion
        }

        /// <summary>
        /// Updates the DDViewManager with the new code
        /// </summary>
        /// <remarks>
        /// Will not do so if only the state of the audit trail
        /// changed
        /// </remarks>
        internal void UpdateDataChangeStatus(ParameterIcon status, ParameterIcon prevStatus)
        {            
            // Reads the three counters, increments the one for the new icon and decrements the one
            // for the previous icon only when it is above zero. Example: Modified replacing
            // DataInvalid with lVal 0 and iVal 3 leaves lVal 1 and iVal 2. Equal status and
            // prevStatus would still increment, so every caller in this class checks the current
            // icon first.
            int lVal = -1, iVal = -1, sVal = -1;
            myAppletRef.GetUInt(intDataModifiedHandle, ref lVal, false);
            myAppletRef.GetUInt(intDataInvalidHandle, ref iVal, false);
            myAppletRef.GetUInt(intDataInsecureHandle, ref sVal, false);
            switch (status)
            {
                case ParameterIcon.Modified:
                    myAppletRef.fncIncrementIntValue(intDataModifiedHandle, ref lVal);
                    switch (prevStatus)
                    {
                        case ParameterIcon.DataInsecure:
                            if (sVal > 0) myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref sVal);
                            break;
                        case ParameterIcon.DataInvalid:
                            if (iVal > 0) myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref iVal);
                            break;

                    }
                    break;

                case ParameterIcon.DataInvalid:
                    myAppletRef.fncIncrementIntValue(intDataInvalidHandle, ref iVal);
                    switch (prevStatus)
                    {
                        case ParameterIcon.Modified:
                            if (lVal > 0) myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref lVal);
                            break;
                        case ParameterIcon.DataInsecure:
                            if (sVal > 0) myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref sVal);
                            break;

                    }
                    break;
                case ParameterIcon.DataInsecure:
                    myAppletRef.fncIncrementIntValue(intDataInsecureHandle, ref sVal);
                    switch (prevStatus)
                    {
                        case ParameterIcon.Modified:
                            if (lVal > 0) myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref lVal);
                            break;
                        case ParameterIcon.DataInvalid:
                            if (iVal > 0) myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref iVal);
                            break;

                    }
                    break;
                case ParameterIcon.Nothing:
                    switch (prevStatus)
                    {
                        case ParameterIcon.Modified:
                            if (lVal > 0) myAppletRef.fncDecrementIntValue(intDataModifiedHandle, ref lVal);
                            break;
                        case ParameterIcon.DataInsecure:
                            if (sVal > 0) myAppletRef.fncDecrementIntValue(intDataInsecureHandle, ref sVal);
                            break;
                        case ParameterIcon.DataInvalid:
                            if (iVal > 0) myAppletRef.fncDecrementIntValue(intDataInvalidHandle, ref iVal);
                            break;

                    }
                    break;

            }
        }

        /// <summary>
        /// Registers with the AppletManager for Data Set Atatus - Determines whether value is from 
        /// DeviceDataSet or FactoryDataSet
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterDataSetStatus()
        {
            // Only the one error code compared here is traced as a failure; the result is returned
            // unchanged for the caller to check.
            GeneralCodes enmRetCode = myAppletRef.fncRegisterViewAtAppletItem("&&private&&DatasetStatus",
                false, this.intMylViewHandle, ref privHdlDataSetStatus, 0, 0);
            if((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "Registration of PrivateAppletItem DataSetStatus Failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Registration of PrivateAppletItem DataSetStatus successful");
            return enmRetCode;
        }

        /// <summary>
        /// Registers with the AppletManager for the Save to Database Activation - Determins whether value is loaded from DB or Device
        /// DeviceDataSet or FactoryDataSet
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterSaveToDatabaseActive()
        {
            // Registers the save-to-database flag item used by Change and by the display
            // notification rules; logging follows the same single error code check.
            GeneralCodes enmRetCode = myAppletRef.fncRegisterViewAtAppletItem("&&private&&SaveToDatabaseActive",
                false, this.intMylViewHandle, ref privHdlSaveToDataDatabaseActive, 0, 0);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "Registration of PrivateAppletItem PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE Failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Registration of PrivateAppletItem PRIV_APPLETITEM_SAVE_TO_DATABASE_ACTIVE successful");
            return enmRetCode;
        }

        /// <summary>
        /// Registers with the AppletManager for DataSource - Datasource represents whether data is from DeviceDataSet or FactoryDataSet
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterDataSource()
        {
            // Registers the data source item read into intDataSet; SetAppletItemManagRef stops
            // with Error when this fails.
            GeneralCodes enmRetCode = myAppletRef.fncRegisterViewAtAppletItem("&&private&&CurrentSource",
                false, this.intMylViewHandle, ref privHdlDataSource, 0, 0);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE Failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Registration of PrivateAppletItem PRIV_APPLETITEM_CURRENTSOURCE successful");
            return enmRetCode;
        }

        /// <summary>
        /// Registers with the AppletManager for CurrentLockedStatus - Will determine whether UI should be in Read only or Read / Write
        /// when R and the applet is used inside the FDT container
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterFdtLocked()
        {
            // The handle lands in intHdlUserLevel, which NotifyChanged treats as the FDT lock
            // item.
            GeneralCodes enmRetCode = myAppletRef.fncRegisterViewAtAppletItem("&&private_Fdt&&Locked",
                false, this.intMylViewHandle, ref intHdlUserLevel, 0, 0);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "Registration of &&private_Fdt&&Locked failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Registration of &&private_Fdt&&Locked  successful");
            return enmRetCode;
        }

        private GeneralCodes UnRegisterForImport()
        {
            // Releases the non-shadow registration of the import flag.
            GeneralCodes enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intPrivImportHdl, false);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "UnRegistration of &&private&&ImportActive failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Un Registering for &&private&&ImportActive  successful");
            return enmRetCode;
        }

        private GeneralCodes UnRegisterDataSetStatus()
        {
            GeneralCodes enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, privHdlDataSetStatus, false);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "UnRegistration of &&private&&DatasetStatus failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Un Registering for &&private&&DatasetStatus  successful");
            return enmRetCode;
        }

        private GeneralCodes UnRegisterSaveToDatabaseActive()
        {
            GeneralCodes enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, privHdlSaveToDataDatabaseActive, false);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "UnRegistration of &&private&&SaveToDatabaseActive failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Un Registering for &&private&&SaveToDatabaseActive  successful");
            return enmRetCode;
        }

        private GeneralCodes UnRegisterDataSource()
        {
            GeneralCodes enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, privHdlDataSource, false);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "UnRegistration of &&private&&CurrentSource failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Un Registering for &&private&&CurrentSource  successful");
            return enmRetCode;
        }

        private GeneralCodes UnRegisterFdtLocked()
        {
            GeneralCodes enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intHdlUserLevel, false);
            if ((Int32)enmRetCode == unchecked((int)-2147467259))
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "UnRegistration of &&private_Fdt&&Locked failed");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "Un Registering for &&private_Fdt&&Locked  successful");
            return enmRetCode;
        }

        /// <summary>
        /// Performs boring unregistration
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterItemText()
        {
            // Releases the text item the way RegisterItemText registered it: shadow only for cycle
            // time -1, both kinds for 0, and the shadow item plus the connect item for cyclic
            // text. The last call's result is the one returned, and RegisterStatusText is cleared
            // whatever it is.
            GeneralCodes enmRetCode;

            switch (myControl.CycleTimeText)
            {
                case -1:
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemTextHandle, true);
                    break;
                case 0:
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemTextHandle, false);
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemTextHandle, true);
                    break;
                default:
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemTextHandle, true);
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMyConnectHandle, false);
                    break;
            }

            if (enmRetCode == GeneralCodes.OK)
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "ObjectNameText unregistered successfully");
            else
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Information, "ObjectNameText unregistered Unsuccessfully");
            myControl.RegisterStatusText = false;

            return enmRetCode;
        }

        /// <summary>
        /// Performs boring unregistration
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterItemUnit()
        {
            // A unit handle of zero or less means no unit was registered. Cycle time 0 releases
            // the non-shadow item, the other cases the shadow item, mirroring RegisterItemUnit.
            if (intMylItemUnitHandle <= 0)
                return GeneralCodes.OK;

            GeneralCodes enmRetCode;

            switch (myControl.CycleTimeUnit)
            {
                case -1:
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemUnitHandle, true);
                    break;
                case 0:
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemUnitHandle, false);
                    break;
                default:
                    enmRetCode = (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemUnitHandle, true);
                    break;
            }
            myControl.RegisterStatusUnit = false;
            if (enmRetCode == GeneralCodes.OK)
                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "ObjectNameUnit unregistered successfully");
            else
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, "ObjectNameUnit unregistered Unsuccessfully");

            return enmRetCode;
        }

        /// <summary>
        /// Performs boring Registration
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterItemText()
        {
            // Registers the text item, its limit items, the user level and OEM items, reads type
            // info and flags, then decides the access status and initial enumeration text. Cycle
            // time -1 registers the shadow value only, 0 both values, and a positive value the
            // shadow value with that cycle time.
            GeneralCodes retOut = GeneralCodes.OK;
            string strText = string.Empty;
            Flags flgFlags = Flags.Unavailable;
            double dblValue = 0;
            double dblLow = 0;
            string strUnit = string.Empty;
            string[] strValues= new string[0];
            string strSources = string.Empty;
            IDDManager dm = this.myAppletRef.DDManagInst;

            bool blnTmpOEMAllowed = false;
            string strEnumTxt = string.Empty;
            switch (myControl.CycleTimeText)
            {
                case -1:
                    blnShadow = true;
                    this.myControl.UseSpaceConstraint(true);
                    retOut = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true,
                        this.intMylViewHandle, ref intMylItemTextHandle, 0, 0);

                    break;
                case 0:
                    blnShadow = false;
                    retOut = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, false,
                        this.intMylViewHandle, ref intMylItemTextHandle, 0, 0);
                    // The shadow registration writes its handle into the same field after the
                    // non-shadow one.
                    retOut = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true,
                        this.intMylViewHandle, ref intMylItemTextHandle, 0, 0);

                    break;
                default:
                    blnShadow = true;
                    this.myControl.UseSpaceConstraint(true);
                    retOut = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameText, true,
                        this.intMylViewHandle, ref intMylItemTextHandle, 0, myControl.CycleTimeText);
                    break;
            }

            // Limits are registered only when a limit text is set: the &&CurrentLimitMin&& or
            // &&CurrentLimitMax&& item for this object, and the limit object whose value
            // NotifyChanged copies into it.
            if (string.IsNullOrEmpty(myControl.strMinLimit) == false)
            {
                retOut = myAppletRef.fncRegisterViewAtAppletItem(string.Format("&&CurrentLimitMin&&{0}", myControl.ObjectNameText), false, this.intMylViewHandle,
                       ref this.intMinHdl, 0, myControl.CycleTimeText);
                retOut = myAppletRef.fncRegisterViewAtAppletItem(myControl.MinLimt, false, this.intMylViewHandle,
                       ref this.intMinObjHdl, 0, myControl.CycleTimeText);
            }
            if (string.IsNullOrEmpty(myControl.strMaxLimit) == false)
            {
                retOut = myAppletRef.fncRegisterViewAtAppletItem(string.Format("&&CurrentLimitMax&&{0}", myControl.ObjectNameText), false, this.intMylViewHandle,
                   ref this.intMaxHdl, 0, myControl.CycleTimeText);
                retOut = myAppletRef.fncRegisterViewAtAppletItem(myControl.MaxLimt, false, this.intMylViewHandle,
                       ref this.intMaxObjHdl, 0, myControl.CycleTimeText);
            }

            retOut |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&UserLevel", false, this.intMylViewHandle,
                ref intUserLevelHandle, 0, 0);
            Int32 intTempData = 0;
            retOut = this.myAppletRef.GetUIntValue(this.intUserLevelHandle, ref intTempData);
            // The user level read here feeds UpdateUserStatusText before any user level
            // notification arrives.
            this.enmUserLevel = (DRAVEVIO.DTM500.Library.SV4USER)intTempData;
            //get OEM handle value for permission user
            retOut |= myAppletRef.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, this.intMylViewHandle,
                ref this.intOEMHandle, 0, 0);
            Boolean blnTempVal = false;
            retOut = myAppletRef.fncGetBooleanValue(this.intOEMHandle, ref blnTempVal);
            // Initial OEM access value handed to UpdateOEMAccess below.
            blnTmpOEMAllowed = blnTempVal;
            retOut |= dm.GetObjectDataTypeInfo(myControl.ObjectNameText,  out strText,out this.enmDataTypeText,
                out this.intLengthText, out this.enmFormatText, out this.strFormatDataText);
            // The control receives the data type right after the type info lookup.
            myControl.UpdateBaseDataType(this.enmDataTypeText);
            retOut |= dm.GetObjectDataRest(myControl.ObjectNameText, out flgFlags, out dblValue, out dblLow, out strUnit,
                                        out strValues, out strSources);

            if (retOut == DRAVEVIO.DTM500.Library.GeneralCodes.OK)
            {
                this.myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Inside RegisterItemtext : Fourth loop");
                    // Editable device variables (device flag, cycle time 0, not enumeration) get
                    // their status from flags, user level and OEM access; enmFlagsText is stored
                    // before UpdateUserStatusText because that method reads it.
                    if ((flgFlags & Flags.DeviceVariable) != 0 && myControl.CycleTimeText == 0 && enmFormatText != FormatId.Enumeration)
                    {
                        if ((flgFlags & Flags.OEMState) != 0)
                        {
                            this.blnOEMFlag = true;
                            this.UpdateOEMAccess(blnTmpOEMAllowed, true);
                        }
                        else
                        {
                            this.UpdateOEMAccess(blnTmpOEMAllowed, false);
                        }
                        this.enmFlagsText = flgFlags;
                        UpdateUserStatusText();
                    }
                    else if (myControl.CycleTimeText > 0)
                    {
                        // Cyclic text is ReadCycle and also registers the connect item. Otherwise
                        // TransferWrite gives ReadOnly before TransferRead is checked, so a
                        // variable with both is ReadOnly; TransferRead alone gives
                        // WriteOnlyToFile.
                        this.enmUserStatusText = UserStatus.ReadCycle;
                        retOut = myAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, this.intMylViewHandle,
                               ref this.intMyConnectHandle, 0, 0);
                    }
                    else if ((flgFlags & Flags.TransferWrite) != 0)
                        this.enmUserStatusText = UserStatus.ReadOnly;

                    else if ((flgFlags & Flags.TransferRead) != 0)
                        this.enmUserStatusText = UserStatus.WriteOnlyToFile;

                    else
                        this.enmUserStatusText = UserStatus.ReadOnly;

                    // Enumerations read the numeric value of the text item and show its resource
                    // text, which also becomes both baselines; an enumeration never stays
                    // ReadWrite or WriteOnlyToFile.
                    if (this.enmFormatText == FormatId.Enumeration)
                    {
                        Dictionary<int, string> dicEnum = new Dictionary<int, string>();
                        string strTempObjName = myControl.ObjectNameText;
                        retOut |= dm.GetEnumerationData(strFormatDataText, out strTempObjName, out dicEnum);

                        if (retOut == GeneralCodes.OK)
                        {
                            int iValue = -1;
                            retOut = myAppletRef.GetUInt(this.intMylItemTextHandle, ref iValue, false);
                            if(dicEnum.ContainsKey(iValue))
                            {
                                strEnumTxt = myControl.TextFromResource(dicEnum[iValue]);

                                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Assigning th text");
                                myControl.Text_ = strEnumTxt;
                                this.strOriginalValueText = DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue_Internal(objCurrentCultureInfo, strEnumTxt, myControl.SetPrecision);
                                this.strOriginalText = this.strOriginalValueText;

                                myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Assigned text");
                            }

                        }

                        if((this.enmUserStatusText == UserStatus.ReadWrite || this.enmUserStatusText == UserStatus.WriteOnlyToFile))
                        {
                            this.enmUserStatusText = UserStatus.ReadOnly;
                        }
                    }
                    // Packed ASCII values are entered in upper case.
                    if (enmDataTypeText == DataTypeId.PackedASCII)
                        myControl.CharacterCasing = CharacterCasing.Upper;

                    // AssignProperties runs on the UI thread, posted with BeginInvoke when called
                    // from another thread.
                    if (myControl.InvokeRequired)
                        myControl.BeginInvoke(new MethodInvoker(myControl.AssignProperties));
                    else
                        myControl.AssignProperties();

                    //Checks whether called only once because Parents's Show() is called again after the applet is set
                    myControl.RegisterStatusText = true;
                
            }
            else
            {
                // On a failed lookup the whole view is unregistered and detached from the control.
                UnRegisterControlItem();
            }
            return retOut;
        }

        /// <summary>
        /// Access of an editable device variable from its write flags, the user level and the OEM access.
        /// </summary>
        private void UpdateUserStatusText()
        {
            // Recomputes the status only for editable device variables, the same condition as
            // registration. The first write flag found wins, in the order OperationWrite,
            // FlagWrite, ManufacturerWrite, ServiceWrite, and SV4USER_MANUFACT needs OEM access
            // for each of them. Example: FlagWrite with SV4USER_OPERATOR stays ReadOnly, with
            // SV4USER_SPECIALIST1 becomes ReadWrite.
            Flags flgFlags = this.enmFlagsText;
            if ((flgFlags & Flags.DeviceVariable) == 0 || myControl.CycleTimeText != 0 || enmFormatText == FormatId.Enumeration)
                return;
            this.enmUserStatusText = UserStatus.ReadOnly;
            if ((flgFlags & Flags.OperationWrite) != 0)//read-write
            {
                if (this.enmUserLevel == SV4USER.SV4USER_OPERATOR || this.enmUserLevel == SV4USER.SV4USER_SPECIALIST1 || this.enmUserLevel == SV4USER.SV4USER_SPECIALIST2 ||
                    (this.enmUserLevel == SV4USER.SV4USER_MANUFACT && blnOEMAllowed == true))
                {
                    this.enmUserStatusText = UserStatus.ReadWrite;
                }
            }
            else if ((flgFlags & Flags.FlagWrite) != 0) //read write factory
            {
                if (this.enmUserLevel == SV4USER.SV4USER_SPECIALIST1 || this.enmUserLevel == SV4USER.SV4USER_SPECIALIST2
                    || (this.enmUserLevel == SV4USER.SV4USER_MANUFACT && blnOEMAllowed == true))
                {
                    this.enmUserStatusText = UserStatus.ReadWrite;
                }
                // Set for every user level once FlagWrite is seen, and this method never clears
                // it.
                blnIsFlagOperator = true;
            }
            else if ((flgFlags & Flags.ManufacturerWrite) != 0)
            {
                if (this.enmUserLevel == SV4USER.SV4USER_SPECIALIST2 || (this.enmUserLevel == SV4USER.SV4USER_MANUFACT && blnOEMAllowed == true))
                {
                    this.enmUserStatusText = UserStatus.ReadWrite;
                }
            }
            else if ((flgFlags & Flags.ServiceWrite) != 0)
            {
                if (this.enmUserLevel == SV4USER.SV4USER_MANUFACT && blnOEMAllowed == true)
                {
                    this.enmUserStatusText = UserStatus.ReadWrite;
                }
            }
            else
            {
                this.enmUserStatusText = UserStatus.ReadOnly;
            }
        }

        /// <summary>
        /// OEM state that depends on User State
        /// </summary>
        /// <param name="bValue"></param> OEM State
        private void UpdateOEMAccess(bool bValue, bool flag)
        {

            // Only a false OEM access value on a variable with OEMState withdraws access; every
            // other combination grants it.
            if (bValue == false && flag == true)
                this.blnOEMAllowed = false;
            else
                this.blnOEMAllowed = true;
        }

        /// <summary>
        /// Registers the unit of the control
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterItemUnit()
        {
            // Starts from the same fixed error code as the other failure checks. When the unit
            // object cannot be registered, its name is shown as the caption and OK is returned so
            // registration goes on.
            GeneralCodes enmRetCode = unchecked((GeneralCodes)(-2147467259));
            switch (myControl.CycleTimeUnit)
            {
                case -1://Fdt Frame container backup while returning from Trend mode
                    enmRetCode = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, true, this.intMylViewHandle,
                        ref intMylItemUnitHandle, 0, 0);
                    break;
                case 0:
                    enmRetCode = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, false, this.intMylViewHandle,
                        ref intMylItemUnitHandle, 0, 0);
                    break;
                default:
                    // The cyclic unit registration uses the text cycle time, not CycleTimeUnit.
                    enmRetCode = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameUnit, true, this.intMylViewHandle,
                        ref intMylItemUnitHandle, 0, myControl.CycleTimeText);
                    break;
            }
            if (enmRetCode != GeneralCodes.OK)
            {
                myControl.RegisterStatusUnit = true;
                myControl.CaptionUnit = myControl.ObjectNameUnit;
                myControl.UnitTextId = myControl.CaptionUnit;//Temporary variable, to store the TextConstant (RefId) if it is there in the resource file
                return DRAVEVIO.DTM500.Library.GeneralCodes.OK;
            } else {
                IDDManager dm = this.myAppletRef.DDManagInst;
                string strText = string.Empty;
                DataTypeId enmData = DataTypeId.None;
                Int32 intLen = 0;
                // The type info provides enmFormatUnit and strUnitFormat for unit notifications; a
                // failure unregisters the whole view.
                enmRetCode |= dm.GetObjectDataTypeInfo(myControl.ObjectNameUnit,  out strText,out enmData,
                    out intLen, out enmFormatUnit, out strUnitFormat);
                if (enmRetCode == DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                    myControl.RegisterStatusUnit = true;
                else
                {
                    UnRegisterControlItem();
                }
                return enmRetCode;
            }
        }


        /// <summary>
        /// Registers the display value of the control
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterItemDisplay()
        {            
          
                // The non-shadow handle is saved, the shadow registration writes into the same
                // field, then the saved handle is put back, so intMylItemDispHandle names the
                // non-shadow item and the shadow result is ignored.
                GeneralCodes enmRetCode = myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameDispVal, false,
                    this.intMylViewHandle, ref intMylItemDispHandle, 0, 0);

                Int32 intAppletHandel = intMylItemDispHandle;

                myAppletRef.fncRegisterViewAtAppletItem(myControl.ObjectNameDispVal, true,
                        this.intMylViewHandle, ref intMylItemDispHandle, 0, 0);

                intMylItemDispHandle = intAppletHandel;

                return enmRetCode;
          
           
        }

        /// <summary>
        /// Unregisters with the AppletManager - Shadow Handle
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterItemDisplay()
        {
            // Releases the shadow and then the non-shadow display registration; a COMException is
            // traced, and one on the second call still returns OK.
            if (intMylItemDispHandle <= 0)
                return GeneralCodes.OK;

            try
            {
                myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemDispHandle, true);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, e.Message + e.StackTrace);
            }
            try
            {
                return (GeneralCodes)myAppletRef.fncUnRegisterViewAtAppletItem(this.intMylViewHandle, intMylItemDispHandle, false);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Error, e.Message + e.StackTrace);
                return GeneralCodes.OK;
            }
        }

        /// <summary>
        /// Registers the MyControl
        /// </summary>
        /// <param name="clsAppletItemManager">
        /// AppletItemManager object </param>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // Stores the manager and registers this view with it, returning the manager's result.
            myAppletRef = clsAppletItemManager;
            return myAppletRef.fncRegisterView(this);
        }

        /// <summary>
        /// Unregisters the myControl
        /// </summary>
        internal GeneralCodes UnRegisterControlItem()
        {
            // Releases display, unit, text, data source and import registrations in that order and
            // returns at the first failure, leaving the view attached. The FDT lock, data set
            // status and save-to-database releases are chained, but the result of unregistering
            // the view replaces theirs. Afterwards the manager and control references are null.
            try
            {

                GeneralCodes enmRetCode = GeneralCodes.Error;
                if (myControl != null)
                {
                    #region UnRegister Owned Items
                    myControl.objDebugger.DTGDebugMessage(this.myControl.Name, Severity.Debug, "Inside UnRegisterControlItem ");
                    enmRetCode = UnRegisterItemDisplay();
                    if (enmRetCode != GeneralCodes.OK)
                    {
                        return enmRetCode;
                    }
                    enmRetCode = UnRegisterItemUnit();
                    if (enmRetCode != GeneralCodes.OK)
                    {
                        return enmRetCode;
                    }
                    enmRetCode = UnRegisterItemText();
                    if (enmRetCode != GeneralCodes.OK)
                    {
                        return enmRetCode;
                    }
                    enmRetCode = UnRegisterDataSource();
                    if (enmRetCode != GeneralCodes.OK)
                    {
                        return enmRetCode;
                    }
                    enmRetCode = UnRegisterForImport();
                    if (enmRetCode != GeneralCodes.OK)
                    {
                        return enmRetCode;
                    }
                    if (enmRetCode == GeneralCodes.OK)
                        enmRetCode = UnRegisterFdtLocked();
                    if (enmRetCode == GeneralCodes.OK)
                        enmRetCode = UnRegisterDataSetStatus();
                    if (enmRetCode == GeneralCodes.OK)
                        enmRetCode = UnRegisterSaveToDatabaseActive();

                    #endregion

                    #region Unregister Myself

                    enmRetCode = myAppletRef.fncUnRegisterView(this);
                    myAppletRef = null;
                    myControl = null;

                    #endregion
                }
                else
                {
                    // Without a control nothing is released and Error is returned.
                    enmRetCode = GeneralCodes.Error;
                }
                return enmRetCode;
            }
            catch (System.NullReferenceException nre)
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Critical, nre.Message + "\t" + nre.StackTrace);
                return unchecked((GeneralCodes)(-2147467259));
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Checks whether the text value is of a numeric data type
        /// </summary>
        /// <returns></returns>
        internal bool IsNumericDatatype()
        {
            // Integer, Unsigned, Float and Double count as numeric; the other types are written
            // and shown as text.
            return (enmDataTypeText == DataTypeId.Integer ||
            enmDataTypeText == DataTypeId.Unsigned ||
            enmDataTypeText == DataTypeId.Float
            || this.enmDataTypeText == DataTypeId.Double);
        }
        /// <summary>
        /// Sends the value of the text to specific AppletItem
        /// </summary>
        /// <param name="sValue">Value of Text</param>
        internal GeneralCodes PutAsString(string sValue)
        {
            // Numeric text must parse with the culture; if it does, the original string is
            // written, not the parsed number. Unparseable AsciiTable text is written to the text
            // item unless it starts with "0x" or "0X", which gives AsciiValuesOutOfRange; other
            // unparseable numeric text returns the fixed error code.
            try
            {
                if (IsNumericDatatype())
                {
                    try
                    {
                        double mydouble;
                        
                        if (!(Double.TryParse(sValue, NumberStyles.Any, this.objCurrentCultureInfo.NumberFormat, out mydouble)))
                        {
                            if (enmFormatText == FormatId.AsciiTable)
                            {
                                if (sValue.IndexOf("0x") == 0 || sValue.IndexOf("0X") == 0)
                                    return GeneralCodes.AsciiValuesOutOfRange;
                                else
                                    return myAppletRef.fncPutValueAsString(intMylItemTextHandle, sValue);
                            }
                            else
                                return unchecked((GeneralCodes)(-2147467259));
                        }
                    }
                    catch (System.ArgumentException)
                    {
                        return unchecked((GeneralCodes)(-2147467259));
                    }
                }
                // With a display item the value goes there; otherwise to the text item.
                if (intMylItemDispHandle != 0)
                {
                    return myAppletRef.fncPutValueAsString(intMylItemDispHandle, sValue);
                }
                else
                {
                    if (enmDataTypeText == DataTypeId.PackedASCII)
                    {
                        // Packed ASCII is padded with blanks to intLengthText; for length 8, "ABC"
                        // becomes "ABC" plus five blanks, and longer text is sent unshortened.
                        if (sValue.Length < intLengthText)
                        {
                            string blank_string = new string(' ', intLengthText - sValue.Length);
                            sValue += blank_string;
                        }
                    }
                    return myAppletRef.fncPutValueAsString(intMylItemTextHandle, sValue);
                }
               
            }
            catch (System.NullReferenceException nre)
            {
                myControl.objDebugger.DTGTraceMessage(this.myControl.Name, Severity.Critical, nre.Message + "\t" + nre.StackTrace);
                return unchecked((GeneralCodes)(-2147467259));
            }
        }
        /// <summary>
        /// Increments the data set status counter
        /// </summary>
        /// <returns></returns>
        internal GeneralCodes IncrementDataSetStatusCount()
        {
            // The counter moves on the data set status item and the new value comes back through
            // intDataSetStatusCount.
            return this.myAppletRef.fncIncrementIntValue(this.privHdlDataSetStatus, ref this.intDataSetStatusCount);
        }
        /// <summary>
        /// Decrements the data set status counter
        /// </summary>
        /// <returns></returns>
        internal GeneralCodes DecrementDataSetStatusCount()
        {
            return this.myAppletRef.fncDecrementIntValue(this.privHdlDataSetStatus, ref this.intDataSetStatusCount);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Returns the E<see cref="UserStatus"/> of the control
        /// </summary>
        internal UserStatus UserStatusText
        {
            get { return enmUserStatusText; }
        }

        /// <summary>
        /// Sets the control to be managed by the view
        /// </summary>
        internal Lst300LabelTextUnit SetControlRef
        {
            // Must be set before SetAppletItemManagRef, which uses the control at once.
            set { this.myControl = value; }
        }

        /// <summary>
        /// Switches the shadow text of a writable control
        /// </summary>
        internal bool ShadowStatusText
        {
            set
            {
                // Only ReadWrite and WriteOnlyToFile controls switch to or from shadow text;
                // others ignore the value.
                if ((this.UserStatusText == UserStatus.ReadWrite) || (this.UserStatusText == UserStatus.WriteOnlyToFile))
                {
                    this.myControl.SwitchShadowText(value);
                }
            }
        }

        /// <summary>
        /// Data type of the text value
        /// </summary>
        internal DataTypeId DataTypeText
        {
            get { return this.enmDataTypeText; }
        }

        /// <summary>
        /// Dirty state of the text value
        /// </summary>
        internal bool DirtyState
        {
            // Reflects bit 0x1 of the last text item notification.
            get { return blnDirty; }
        }

        internal int LengthText
        {
            // Length of the text object from its type info, the width PutAsString pads Packed
            // ASCII values to.
            get { return this.intLengthText; }
        }

        #endregion
    }
}
