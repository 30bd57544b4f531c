using System;
using DRAVEVIO.DTM500.Library;

namespace LST300SAV
{
    /// <summary>
    /// Static holder for state shared across the add-in's views and for turning HART responses into
    /// messages and record states. Every member is static, so each value is shared by all callers
    /// in the process.
    /// </summary>
    public static class Helper
    {
        #region Public members

        /// <summary>
        /// Public property to handle the current level Gui info for controlling the easy setup wizard's index
        /// </summary>
        public static int EasySetupCurrentLevelGui
        {
            // Starts at -1 until a wizard page sets it, so -1 means no easy setup level is active
            // yet.
            set
            {
                intCurrentEasySetupLevelGui = value;
            }
            get
            {
                return intCurrentEasySetupLevelGui;
            }
        }
        /// <summary>
        /// Public property to handle the current alwaysview info
        /// </summary>
        public static IAlwaysView AlwaysView
        {
            get
            {
                return objAlwaysView;
            }
            // Setting this also reloads every response-message resource string, so assign it
            // before any response is handled. Otherwise the message fragments stay null and
            // messages come out with those parts empty.
            set
            {
                objAlwaysView = value;

                // Does nothing when the value is null, so clearing the view leaves the strings
                // from the last view in place.
                LoadResourceStrings();
            }
        }
        private static string _currentSequenceName = "";
        public static string CurrentSequenceName
        {
            get => _currentSequenceName;
            set => _currentSequenceName = value;
        }
        /// <summary>
        /// Public property to handle the current record name info
        /// </summary>
        private static string _currentRecordName = "";
        public static string CurrentRecordName
        {
            get
            {
                return _currentRecordName;
            }
            set
            {
                _currentRecordName = value;
            }
        }
        /// <summary>
        /// Public property to handle the current object name info
        /// </summary>
        private static string _currentObjectName = "";
        public static string CurrentObjectName
        {
            get
            {
                return _currentObjectName;
            }
            set
            {
                _currentObjectName = value;
            }
        }
        /// <summary>
        /// Public property to handle the current level info
        /// </summary>
        private static int _levelType = 0;
        public static int LevelType
        {
            get
            {
                return _levelType;
            }
            set
            {
                _levelType = value;
            }
        }

        /// <summary>
        /// Public property which holds the object of IFDTManagerCallback. This will be used to invoke for updating the 
        /// parameters in the DTM after a particular calibration is successful.
        /// </summary>
        private static IFDTManagerCallback _fdtManagerCallback = null;
        public static IFDTManagerCallback FDTManagerCallback
        {
            get
            {
                return _fdtManagerCallback;
            }
            set
            {
                _fdtManagerCallback = value;
            }
        }

        /// <summary>
        /// Property used to Initialize the DTGSVItems instance from MainOperationMenu Frame.
        /// </summary>
        private static DTGSVItems _objOperateSvItems = null;
        public static DTGSVItems ObjOperateSvItems
        {
            get
            {
                return _objOperateSvItems;
            }
            set
            {
                _objOperateSvItems = value;
            }
        }
        #endregion

        #region Private members

        private static int intCurrentEasySetupLevelGui = -1;

        private static IAlwaysView objAlwaysView;

        private static string strResponseCode;
        private static string strResponseMessage;
        private static string strCommand;
        private static string strErrorNotIdentified;
        private static string strUndefined;
        private static string strBufferOverflow;
        private static string strReserved;
        private static string strCheckSumErr;
        private static string strOverrunErr;
        private static string strParityErr;
        private static string strFramingErr;
        private static string strCommunicationErr;

        /// <summary>
        /// Used as the source name in trace output from the float read and write helpers.
        /// </summary>
        private static readonly string strComponentName = "Contoso DTM VT5 HART:Helper";

        static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region Private functions

        /// <summary>
        /// Load resourcestrings
        /// </summary>
        private static void LoadResourceStrings()
        {
            // Skipped on null so that clearing AlwaysView does not throw.
            if (null != objAlwaysView)
            {
                strResponseCode = objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = objAlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = objAlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = objAlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = objAlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = objAlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }

        }

        /// <summary>
        /// Handle the response codes after communication
        /// </summary>
        /// <param name="currentRecord">The current record with the following response.</param>
        /// <param name="state">The state of the current record</param>
        /// <param name="check">Show the correct response code or not on the GUI</param>
        /// <param name="resCodeReader">The response code reader object</param>
        /// <param name="recordState">(output) The new state of the record</param>
        /// <param name="responseCode">(output) The response code of the device</param>
        public static string HandleResponseHART(DTGRecord currentRecord, RecordState state, ref bool check,
            ResponseCodesReader resCodeReader, ref RecordState recordState, ref int responseCode)
        {
            // Returns an empty message and leaves check, recordState and responseCode unchanged
            // when either input is null.
            if (null == currentRecord || null == resCodeReader)
                return string.Empty;

            int intRespCode = 0; // A default initial value for building
            int intCommand;
            string additionalText = string.Empty;
            int[] arrCode;
            // Defaults to success with no GUI update. Any state other than HasResponse or
            // HasRunningResponse keeps these values, and responseCode is then set to 0.
            recordState = RecordState.Success;
            check = false;

            // Only do the following if the record state is HasResponce
            if (state == RecordState.HasResponse || state == RecordState.HasRunningResponse)
            {
                check = true; // We will show the new response code in the GUI.
                // arrCode is read as [command, response code, status byte], so at least three
                // entries are needed or indexing throws.
                arrCode = currentRecord.GetRecordResponseCode();
                intCommand = arrCode[0];
                intRespCode = arrCode[1];  // Response Code field of response message

                // This assignment only matches the default already set. The branches below decide
                // the final state.
                if (arrCode[1] == 0 && arrCode[2] == 0 || intRespCode == 0xFF)
                    recordState = RecordState.Success;
                // Below 128 the top bit is clear, so the value is a command-specific response and
                // is looked up per command. From 128 up it is a communication error byte.
                if (intRespCode < 128)
                {
                    // Get the additional text information from the response description bit of this response code
                    additionalText = CheckCalibDeviceSpecificResponse(currentRecord, ref recordState, intRespCode,
                        intCommand, resCodeReader);
                }
                else
                {
                    // Every communication error message starts with the code, the command and a
                    // generic communication-error header, and the matched detail text is appended
                    // after it.
                    additionalText = strResponseCode + intRespCode + "\n" + strCommand + intCommand +
                                     "\n" + strCommunicationErr + "," + strResponseMessage;

                    // The mask keeps the low seven error bits, so each single error bit matches its
                    // own case, and combined bits are an Error with the generic text. For example,
                    // 0xC0 gives 0x40, the parity text and Error.
                    switch (intRespCode & 0x7F)
                    {
                        case 0x00:
                            additionalText += strErrorNotIdentified;
                            recordState = RecordState.Success; // no communication error, error in response message
                            break;

                        case 0x01:
                            additionalText += strUndefined;
                            recordState = RecordState.Error;
                            break;

                        case 0x02:
                            additionalText += strBufferOverflow;
                            recordState = RecordState.Error;
                            break;

                        case 0x04:
                            additionalText += strReserved;
                            recordState = RecordState.Error;
                            break;

                        case 0x08:
                            additionalText += strCheckSumErr;
                            recordState = RecordState.Error;
                            break;

                        case 0x10: // serial communication framing error
                            additionalText += strFramingErr;
                            recordState = RecordState.Error;
                            break;

                        case 0x20: // the received character was not read (lost)
                            additionalText += strOverrunErr;
                            recordState = RecordState.Error;
                            break;

                        case 0x40: // serial protocol parity error
                            additionalText += strParityErr;
                            recordState = RecordState.Error;
                            break;

                        default:
                            recordState = RecordState.Error;
                            break;
                    }

                    // Not all responses showing the error bit are communication errors (e.g. HARTCommand 32:1:80)
                    if (!((intCommand != 1 || intRespCode != 0x50) && (intCommand != 2 || intRespCode != 0x50) &&
                        (intCommand != 3 || intRespCode != 0x50) && (intCommand != 11 || intRespCode != 0x50) &&
                        (intCommand != 12 || intRespCode != 0x50) && (intCommand != 13 || intRespCode != 0x50) &&
                        (intCommand != 14 || intRespCode != 0x50) && (intCommand != 15 || intRespCode != 0x50) &&
                        (intCommand != 16 || intRespCode != 0x50) && (intCommand != 48 || intRespCode != 0x50)))
                    {
                        // For these commands, 0x50 means a normal answer with status flags rather
                        // than a failed exchange, so the message is dropped and the record counts
                        // as success.
                        additionalText = string.Empty;
                        recordState = RecordState.Success;
                    }
                }
            }

            // responseCode is written on every path, so callers get 0 when no response was
            // evaluated.
            responseCode = intRespCode;

            return additionalText;
        }

        /// <summary>
        /// Checks for device specific responses in the response status information.
        /// </summary>
        /// <param name="currentRecord">the record for the response</param>
        /// <param name="recordState">State to commit</param>
        /// <param name="intRespCode">the overall response code of the response</param>
        /// <param name="intCommand">the command number of the response</param>
        /// <param name="resCodeReader">the response code reader</param>
        /// <returns>the command specific descriction</returns>
        private static string CheckCalibDeviceSpecificResponse(DTGRecord currentRecord, ref RecordState recordState,
            int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string responseDescription = string.Empty;

            // Only codes below 128 arrive here. The cases split into hard errors, which set Error,
            // and codes that are logged but kept as Success so a later step can handle them.
            switch (intRespCode)
            {
                case 0:
                    // Confirm record state without message Text
                    recordState = RecordState.Success;
                    // Code 0 is the only case that commits the state to the record here. All other
                    // cases only report it through recordState.
                    currentRecord.DoAction(recordState);
                    return string.Empty;

                case 3:
                case 4:
                case 5:
                case 7:

                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                case 16:
                    responseDescription = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" +
                                          strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

                    // This uses objAlwaysView.CurrentFrameCulture, so AlwaysView must be set
                    // before a non-zero response code reaches this point, or it throws.
                    _objDebugger.DTGDebugMessage("Record Manager", Severity.ExceptionHandled,
                        "Command:" + intCommand.ToString(objAlwaysView.CurrentFrameCulture) + " Response code:" +
                        intRespCode.ToString(objAlwaysView.CurrentFrameCulture) + " Record:" +
                        currentRecord.Identifier);
                    recordState = RecordState.Error;
                    break;

                case 8:
                    responseDescription = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" +
                                          strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

                    _objDebugger.DTGDebugMessage("Record Manager", Severity.ExceptionHandled,
                        "Command:" + intCommand.ToString(objAlwaysView.CurrentFrameCulture) + " Response code:" +
                        intRespCode.ToString(objAlwaysView.CurrentFrameCulture) + " Record:" +
                        currentRecord.Identifier);

                    // We will handle when we are going downward to noncalibration level
                    recordState = RecordState.Success;
                    break;

                // Code 32 is left with no text, and the incoming recordState is kept unchanged.
                case 32:
                    break;
                default:
                    responseDescription = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" +
                                          strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

                    _objDebugger.DTGDebugMessage("Record Manager", Severity.ExceptionHandled,
                        "Command:" + intCommand.ToString(objAlwaysView.CurrentFrameCulture) + " Response code:" +
                        intRespCode.ToString(objAlwaysView.CurrentFrameCulture) + " Record:" +
                        currentRecord.Identifier);

                    // We will handle when we are going downward to noncalibration level
                    recordState = RecordState.Success;
                    break;
            }

            // Handle specific cases
            if (((intCommand == 40 && intRespCode == 4 && responseDescription.Contains("Data too small")) ||
                 (intCommand == 40 && intRespCode == 3 && responseDescription.Contains("Data too large"))))
            {
                recordState = RecordState.Success;
                responseDescription = string.Empty;
            }

            return responseDescription;
        }

        /// <summary>
        /// To get the float value for a given SV object name
        /// </summary>
        /// <param name="objectName">String containing the object name</param>
        /// <param name="shadow">flag to indicate true or false</param>
        /// <returns>the float value of the attribute</returns>
        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int iResult;
            // Callers cannot tell -1 from a real value of -1. The result is -1 when the handle
            // lookup fails, or whatever GetFloat left in place when it fails.
            float returnValue = -1.0f;
            var rCode = GeneralCodes.UpdateFailed;

            try
            {
                // A null AlwaysView or item manager throws here, and the catch below turns that
                // into the default return value.
                rCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out iResult);

                if (rCode != GeneralCodes.Success)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debuginfo,
                        "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // shadow is passed through unchanged to choose which copy of the value is
                    // read.
                    rCode = objAlwaysView.GetIAppletItemManager.GetFloat(iResult, ref returnValue, shadow);
                    if (rCode != GeneralCodes.Success)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debuginfo,
                            "Failed to update the value for " + objectName);
                    }
                }

                return returnValue;
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debuginfo,
                    ex.Message + " " + ex.StackTrace);
                return returnValue;
            }
        }

        /// <summary>
        /// To update the float value of SV object name
        /// </summary>
        /// <param name="objectName">String containing the object name</param>
        /// <param name="value">The float value to write</param>
        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int iResult;
                var rCode = GeneralCodes.UpdateFailed;
                // Failures are only traced. The caller gets no result to tell that the write did
                // not happen.
                rCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out iResult);

                if (rCode != GeneralCodes.Success)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debuginfo,
                        "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    rCode = objAlwaysView.GetIAppletItemManager.fncPutFloatValue(iResult, value);

                    if (rCode != GeneralCodes.Success)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debuginfo,
                            "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Debuginfo,
                    ex.Message + " " + ex.StackTrace);
            }
        }
        #endregion
    }
}
