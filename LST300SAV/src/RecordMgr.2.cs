/*
 * Turns each registered record's state change into a follow-up action on that record, based on the
 * HART response the record carries. Register loads the localized message fragments, registers all
 * records and subscribes record_OnRecordStateChanged to each one. While the device is connected,
 * HandleResponseHART asks ResponseHART to classify the command number and response status into a
 * message and a next state. It then resubmits the record, accepts it, fails it, or asks the user
 * through an Abort/Retry/Ignore dialog. Serious failures stop the current sequence and raise
 * OnAbortSequence, and the busy-retry counter _intRetryCount is one field shared by every record.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Collections.Generic;

namespace LST300SAV
{
    /// <summary>
    /// Record Manager Class
    /// </summary>
    public class RecordMgr
    {
        //Private members
        private IAlwaysView _alwaysView;

        #region Private member data

        /// <summary>
        /// Backing delegate for OnAbortSequence; the custom accessors below swap it with
        /// compare-and-swap, and AbortSequenceForRecord invokes it.
        /// </summary>
        private EventHandler<AbortSeqEventArgs> _eventHandler;

        /// <summary>
        /// Supplies the records that Register and UnRegister act on and whose state changes this
        /// class subscribes to.
        /// </summary>
        private readonly DTGRecordManager objRecordMgr;

        //Sequence Manger
        private readonly DTGSequenceManager objSequenceManager;

        /// <summary>
        /// Message box service for the Abort/Retry/Ignore dialog and the access-restricted dialog;
        /// it is set in the constructor and fetched again in Register.
        /// </summary>
        private IDlg _objDlg;
        //Resposnse members
        private string _strResponseCode;
        /// <summary>
        /// These localized fragments are filled by LoadResourceStrings and concatenated into every
        /// error message; until Register runs they are null, which string concatenation treats as
        /// empty text.
        /// </summary>
        private string _strResponseMessage;
        private string _strCommand;
        private string _strErrorNotIdentified;
        private string _strUndefined;
        private string _strBufferOverflow;
        private string _strReserved;
        private string _strCheckSumErr;
        private string _strOverrunErr;
        private string _strParityErr;
        private string _strFramingErr;
        private string _strCommunicationErr;
        /// <summary>
        /// Counts consecutive device-busy responses. ResponseDeviceBusy resubmits while it is at
        /// most 3. It is reset to 0 by a success, by the access-restricted, invalid-selection and
        /// default paths, and when the busy limit is passed.
        /// </summary>
        private int _intRetryCount;

        #endregion

        #region Events

        /// <summary>
        /// Event to kill the ongoing sequence if non success response
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence
        {
            // Lock-free add: it reads the delegate, combines in the new handler, and stores the
            // result only if no other thread changed the field in the meantime; otherwise the loop
            // retries with the value that thread wrote, so concurrent subscriptions are not lost.
            add
            {
                EventHandler<AbortSeqEventArgs> originalValue = _eventHandler;
                EventHandler<AbortSeqEventArgs> before;
                do
                {
                    before = originalValue;
                    EventHandler<AbortSeqEventArgs> after = (EventHandler<AbortSeqEventArgs>)
                                                            Delegate.Combine(before, value);
                    originalValue = System.Threading.Interlocked.CompareExchange(ref _eventHandler, after, before);
                } while (originalValue != before);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that
            // was never added leaves the invocation list unchanged.
            remove
            {
                EventHandler<AbortSeqEventArgs> originalValue = _eventHandler;
                EventHandler<AbortSeqEventArgs> before;
                do
                {
                    before = originalValue;
                    EventHandler<AbortSeqEventArgs> after = (EventHandler<AbortSeqEventArgs>)
                                                            Delegate.Remove(before, value);
                    originalValue = System.Threading.Interlocked.CompareExchange(ref _eventHandler, after, before);
                } while (originalValue != before);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordMgr"/> class
        /// </summary>
        /// <param name="recordManager">The instance of Record Manager</param>
        /// <param name="sequenceManager">The instance of Sequence Manager</param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView alwaysView)
        {
            // Get the error message dialog instance
            _objDlg = Dlg.GetInstance;
            // Copy the reference
            objRecordMgr = recordManager;
            objSequenceManager = sequenceManager;
            // The view passed in is kept here, while the methods below read the view through
            // MethodHelper.AlwaysView.
            _alwaysView = alwaysView;
        }


        #endregion

        /// <summary>
        /// Function call when registered record state changed
        /// </summary>
        /// <param name="sender">The instance of DTGRecord which is registered for this operation</param>
        /// <param name="e">The recordstateevent arguments</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Any exception is logged and the record is forced to OK, so a failure while
            // interpreting a response still gives the record a final action.
            try
            {
                // State changes raised by anything other than a DTGRecord are ignored.
                var tempRecord = sender as DTGRecord;
                if (tempRecord == null)
                    return;

                // Responses are interpreted only while the device is connected; offline, the
                // record is simply marked OK.
                if (MethodHelper.AlwaysView.IsConnected)
                {
                    // FetchRecordState supplies the state that ResponseHART tests for ResponseOK
                    // or ResponseNotOK.
                    HandleResponseHART(tempRecord, tempRecord.FetchRecordState());
                }
                else
                {
                    tempRecord.DoAction(RecordState.OK);
                }
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Always - Record Manager",
                                                              Severity.CRITICAL, ex.Message);
                if (sender is DTGRecord)
                    (sender as DTGRecord).DoAction(RecordState.OK);
            }
        }

        #region Public Methods

        /// <summary>
        /// Function To Register Record
        /// </summary>
        public void Register()
        {
            // Strings must be loaded first, because every message built later concatenates them.
            LoadResourceStrings();

            // Get the error message dialog instance
            _objDlg = Dlg.GetInstance;

            // The cast requires the view to be the concrete AlwaysView type; it gives the dialog
            // the applet item manager.
            _objDlg.AppletItemMngRef = ((AlwaysView) MethodHelper.AlwaysView)._objAppletItemManager;

            // Records are registered before subscribing, because RegisterRecordEvents subscribes
            // to the list that FetchAllRegisteredRecords returns.
            objRecordMgr.RegisterAllRecords();
            RegisterRecordEvents();
        }

        /// <summary>
        /// Function to UnRegister Record
        /// </summary>
        public void UnRegister()
        {
            // Unregisters every record in the record manager.
            objRecordMgr.UnRegisterAllRecords();
        }

        private void LoadResourceStrings()
        {
            // Without a view the fragments keep their earlier values, which are null on the first
            // call, so later messages lack those parts.
            if (MethodHelper.AlwaysView != null)
            {
                _strResponseCode = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                _strResponseMessage = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                _strCommand = MethodHelper.AlwaysView.LoadResString("RECMGR_COMMAND");
                _strErrorNotIdentified = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                _strUndefined = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                _strBufferOverflow = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                _strReserved = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                _strCheckSumErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                _strOverrunErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                _strParityErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                _strFramingErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                _strCommunicationErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }

        #endregion

        /// <summary>
        /// Stops the work in progress after a failed response. Subscribers to OnAbortSequence are
        /// told first, then communication is marked inactive, and then the sequence named by
        /// MethodHelper.CurrentSequenceName is looked up and stopped.
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            if (_eventHandler != null)
                _eventHandler(this, new AbortSeqEventArgs());
            if (MethodHelper.AlwaysView.CommunicationActive)
                MethodHelper.AlwaysView.CommunicationActive = false;
            string strCurrentSequence = MethodHelper.CurrentSequenceName;
            // With no current sequence name, or no sequence by that name, nothing is stopped, but
            // the event and the flag change have already happened.
            if (!string.IsNullOrEmpty(strCurrentSequence))
            {
                if (objSequenceManager != null)
                {
                    DTGSequence objCurrSequence = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);
                    if (objCurrSequence != null)
                        objCurrSequence.DOAction(Sequence.Stop);
                }
            }
        }

        /// <summary>
        /// This function handles Response From LST300 HART Device
        /// </summary>
        /// <param name="currentRecord">Contains information of DTGRecord.</param>
        /// <param name="state"> record state</param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            // These defaults describe a record whose response was not examined: no check, state
            // OK, code 0. ResponseHART overwrites them through ref.
            bool bCheck = false;
            RecordState rState = RecordState.OK;
            bool bWriteProtect = false;
            int responseCode = 0;
                string Message = ResponseHART(currentRecord, state, ref bCheck, MethodHelper.AlwaysView.ResCodeReader,
                                          ref rState, ref bWriteProtect,
                                          ref responseCode);
            // Code 16 (access restricted) has already shown its own dialog, aborted the sequence
            // and failed the record inside CheckDeviceSpecificResponse, so nothing more is done
            // here.
            if (responseCode == 16)
                return;

            DebugTrace.LogError("HandleResponseHART", "HandleResponseHART-" + Message);
            // bCheck is false when the record state was neither ResponseOK nor ResponseNotOK, so
            // no response status was examined.
            if (!bCheck)
            {
                if (responseCode != 255)
                {
                    currentRecord.DoAction(RecordState.OK);
                    DebugTrace.LogError("HandleResponseHART", "bCheck state: -" + bCheck + ":" + responseCode);
                }
                else
                {
                    DebugTrace.LogError("HandleResponseHART Method ", "bCheck state: -" + bCheck + ":" + responseCode);
                    AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                    currentRecord.DoAction(RecordState.Error);
                }
            }
            else if (bCheck && string.IsNullOrEmpty(Message) == false && rState == RecordState.Error)
            {
                // Only a non-empty message with an Error state reaches the user. Abort or OK stops
                // the sequence and fails the record, Retry resubmits it, and Ignore accepts it.
                // PrepareDefaultResponse and ResponsePrepareForInvalidSelection have already
                // called DoAction(Error), so Retry and Ignore send a second action to the same
                // record.
                var resultButtons = MessageBoxButtons.AbortRetryIgnore;
                DialogResult dlgResult = _objDlg.DTGMessageBox(Message, resultButtons, MessageBoxIcon.Asterisk,
                                                               MessageBoxDefaultButton.Button1,
                                                               0, "", "", 0L);

                if (dlgResult == DialogResult.Abort || dlgResult == DialogResult.OK)
                {
                    AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                    currentRecord.DoAction(RecordState.Error);
                }
                else if (dlgResult == DialogResult.Retry)
                {
                    currentRecord.DoAction(RecordState.Submit);
                }
                else if (dlgResult == DialogResult.Ignore)
                {
                    currentRecord.DoAction(RecordState.OK);
                }
            }
            else if (rState == RecordState.Submit)
                currentRecord.DoAction(RecordState.Submit);
            else if (rState != RecordState.Error)
                currentRecord.DoAction(RecordState.OK);
        }

        /// <summary>
        /// This function checks the response for the execution of command
        /// </summary>
        /// <param name="currentRecord">Object of DTGRecord </param>
        /// <param name="state">Current State</param>
        /// <param name="bCheck">Check bool variable</param>
        /// <param name="resCodeReader">ResponseCodesReader Object</param>
        /// <param name="rState">current record state</param>
        /// <param name="bWriteProtect">has write protect - bool</param>
        /// <param name="responseCode">response code</param>
        /// <returns></returns>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, ref bool bCheck,
                                    ResponseCodesReader resCodeReader, ref RecordState rState,
                                    ref bool bWriteProtect, ref int responseCode)
        {
            // Classifies one response. Element 0 of the record's response code array is used as
            // the command number and element 1 as the response status. Statuses below 128 go to
            // CheckDeviceSpecificResponse, and statuses with the top bit set are decoded below as
            // communication errors. Outside the two response states the method returns an empty
            // message with state OK.
            string errorMessage = string.Empty;
            rState = RecordState.OK;
            bCheck = false;
            bWriteProtect = false;
            int responseStatus;
            int[] myResponseCode = currentRecord.GetRecordResponseCode();
            int currResponseCommand = myResponseCode[0];
            int responseCommand = myResponseCode[1];
            if (state == RecordState.ResponseOK || state == RecordState.ResponseNotOK)
            {
                bCheck = true;
                //Fetch the response status and command number
                myResponseCode = currentRecord.GetRecordResponseCode();
                currResponseCommand = myResponseCode[0];
                responseCommand = myResponseCode[1];

                //Cross check whether the respose code and response status is zero 
                if (myResponseCode[1] == 0 &&
                    myResponseCode[2] == 0
                    || responseCommand == 255)
                    rState = RecordState.OK;
                // responseCode hands the status back to HandleResponseHART, which tests it for 16.
                responseCode = responseCommand;
                responseStatus = responseCommand;
                // Example: status 32 (busy) takes the device-specific branch, while status 136
                // (0x88) takes the communication branch and is reported as a checksum error.
                if (responseStatus < 128)
                {
                    errorMessage = CheckDeviceSpecificResponse(currentRecord, out rState, responseStatus,
                                                               currResponseCommand, resCodeReader,
                                                               out bWriteProtect);
                }
                else
                {
                    // The record name shown in messages is the identifier's part before the first
                    // underscore.
                    string strRecordName = GetRecordName(currentRecord);
                    // For command 31 the command number is left out of the message text.
                    if (currResponseCommand != 31)
                        errorMessage = _strResponseCode + responseStatus + "\n" + _strCommand +
                                       currResponseCommand + "(" +
                                       strRecordName + ")\n" + _strCommunicationErr + "," + _strResponseMessage;
                    else
                        errorMessage = _strResponseCode + responseStatus + "\n" + _strCommand +
                                       "(" + strRecordName + ")\n" + _strCommunicationErr + "," + _strResponseMessage;

                    // Masking off the top bit leaves the error flags, e.g. 0x88 & 0x7F = 0x08 for
                    // checksum. Only a single set flag is matched by name; combined flags such as
                    // 0x18 hit the default case and are reported as a communication error.
                    switch (responseStatus & 0x7F)
                    {
                        case 0x00:
                            // A masked value of 0x00 means the status was exactly 128. It is
                            // reported with the "not identified" text but with state OK, so
                            // HandleResponseHART shows no dialog and marks the record OK.
                            errorMessage = errorMessage + _strErrorNotIdentified;
                            rState = RecordState.OK;
                            break;
                        case 0x01:
                            errorMessage = errorMessage + _strUndefined;
                            rState = RecordState.Error;
                            break;
                        case 0x02:
                            errorMessage = errorMessage + _strBufferOverflow;
                            rState = RecordState.Error;
                            break;
                        case 0x04:
                            errorMessage = errorMessage + _strReserved;
                            rState = RecordState.Error;
                            break;
                        case 0x08:
                            errorMessage = errorMessage + _strCheckSumErr;
                            rState = RecordState.Error;
                            break;
                        case 0x10:
                            errorMessage = errorMessage + _strFramingErr;
                            rState = RecordState.Error;
                            break;
                        case 0x20:
                            errorMessage = errorMessage + _strOverrunErr;
                            rState = RecordState.Error;
                            break;
                        case 0x40:
                            errorMessage = errorMessage + _strParityErr;
                            rState = RecordState.Error;
                            break;
                        default:
                            // Status 255 has every bit set and falls here after masking; it gives
                            // an empty message and OK, so nothing is reported.
                            if (responseStatus == 255)
                            {
                                errorMessage = string.Empty;
                                rState = RecordState.OK;
                            }
                            else
                                rState = RecordState.Error;
                            break;
                    }
                }

                // Status 80 for these commands ends as success with no message, whatever the
                // branch above decided.
                if (currResponseCommand == 1 && responseStatus == 80
                    || currResponseCommand == 2 && responseStatus == 80
                    || currResponseCommand == 3 && responseStatus == 80
                    || currResponseCommand == 11 && responseStatus == 80
                    || currResponseCommand == 12 && responseStatus == 80
                    || currResponseCommand == 13 && responseStatus == 80
                    || currResponseCommand == 14 && responseStatus == 80
                    || currResponseCommand == 15 && responseStatus == 80
                    || currResponseCommand == 16 && responseStatus == 80
                    || currResponseCommand == 48 && responseStatus == 80)
                {
                    errorMessage = string.Empty;
                    rState = RecordState.OK;
                }
            }
            return errorMessage;
        }

        private static string GetRecordName(DTGRecord currentRecord)
        {
            string strRecordName = string.Empty;
            string strRecord = currentRecord.Identifier;
            // Example: "A_B_C" gives "A"; an identifier without an underscore is returned whole.
            string[] strRecordNameArr = strRecord.Split('_');
            if (strRecordNameArr.Length > 0)
                strRecordName = strRecordNameArr[0];
            return strRecordName;
        }

        private string CheckDeviceSpecificResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode,
                                                   int intCommand, ResponseCodesReader resCodeReader,
                                                   out bool bWriteProtect)
        {
            // Maps a device response code below 128 to a message and a next state. Several
            // branches also act on the record directly through DoAction. The overrides after the
            // switch and IgnoreCommnads can still turn the outcome into OK with no message, so the
            // switch result is not final.
            bWriteProtect = false;
            string strMessage = string.Empty;
            string strRecordName = GetRecordName(currentRecord);

            switch (intRespCode)
            {
                // A success clears the busy counter and marks the record OK at once.
                case 0: //RESPONSE_OK:
                    _intRetryCount = 0;
                    rState = RecordState.OK;
                    currentRecord.DoAction(rState);
                    strMessage = string.Empty;
                    break;
                case 2: //RESPONSE_INVALIDSELECTION:
                    strMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                 intCommand + "(" + strRecordName + ")\n" + _strResponseMessage
                                 +
                                 resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.Error;
                    // The message just built is replaced by the helper's own, and the helper also
                    // fails the record and resets the busy counter.
                    strMessage = ResponsePrepareForInvalidSelection(currentRecord, out rState, intRespCode,
                                                                    intCommand,
                                                                    resCodeReader);
                    break;
                case 3: //RESPONSE_PASSEDPARAMETERHIGH_CMD35:
                case 4: //RESPONSE_PASSEDPARAMETERLOW_CMD35:
                case 5: //RESPONSE_TOOFEWDATA:
                case 7: //RESPONSE_WRITEPROTECT:
                case 8: //RESPONSE_WARN_SET_TO_NEAREST_VALUE_CDOMD24:
                case 13: //RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM
                case 18: //RESPONSE_INVALIDUNITS:
                case 29: //RESPONSE_INVALID_SPAN:
                    // These codes set bWriteProtect as well as failing. The record itself is not
                    // acted on here, so HandleResponseHART's dialog decides what happens to it.
                    bWriteProtect = true;
                    strMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                 intCommand + "(" + strRecordName + ")\n" + _strResponseMessage
                                 +
                                 resCodeReader.GetDescription(intCommand,
                                                              intRespCode);
                    rState = RecordState.Error;
                    break;
                // Range warnings fail with a message but leave bWriteProtect false and the record
                // untouched.
                case 9: //RESPONSE_LRVHIGH_CMD:35
                case 10: //RESPONSE_LRVLOW
                case 11: //RESPONSE_URHIGH
                case 12: //RESPONSE_URVLOW_CMD35:
                case 14: //RESPONSE_WARN_SPANTOOSMALL
                    strMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                 intCommand + "(" + strRecordName + ")\n" + _strResponseMessage
                                 +
                                 resCodeReader.GetDescription(intCommand,
                                                              intRespCode);
                    rState = RecordState.Error;
                    break;
                case 16: //RESPONSE_ACCESSRESTRICTED
                    strMessage = ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand,
                                                                  resCodeReader);
                    break;
                case 32: //RESPONSE_DEVICEBUSY:
                    // No message is built, so HandleResponseHART shows no dialog and acts only on
                    // the state that ResponseDeviceBusy returns.
                    strMessage = string.Empty;
                    ResponseDeviceBusy(currentRecord, intRespCode, out rState);
                    break;

                default:
                    strMessage = PrepareDefaultResponse(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
            }

            // Code 8 on command 2 is always accepted. On commands 1 and 3 it is accepted only when
            // the description text contains "Update Failure". Accepting marks the record OK and
            // drops the message.
            if ((intCommand == 3 && intRespCode == 8 && strMessage.Contains("Update Failure"))
                || (intCommand == 1 && intRespCode == 8 && strMessage.Contains("Update Failure"))
                || (intCommand == 2 && intRespCode == 8))
            {
                rState = RecordState.OK;
                currentRecord.DoAction(rState);
                strMessage = string.Empty;
            }

            // Code 80 on these commands is accepted. It otherwise lands in the default case, which
            // has already called DoAction(Error), so the record receives OK as a later action.
            if ((intCommand == 1 && intRespCode == 80)
                || (intCommand == 2 && intRespCode == 80)
                || (intCommand == 3 && intRespCode == 80)
                || (intCommand == 11 && intRespCode == 80)
                || (intCommand == 12 && intRespCode == 80)
                || (intCommand == 13 && intRespCode == 80)
                || (intCommand == 14 && intRespCode == 80)
                || (intCommand == 15 && intRespCode == 80)
                || (intCommand == 16 && intRespCode == 80)
                || (intCommand == 48 && intRespCode == 80)
                )
            {
                rState = RecordState.OK;
                currentRecord.DoAction(rState);
                strMessage = string.Empty;
            }

            // This runs last, so its command list overrides every result above.
            strMessage = IgnoreCommnads(currentRecord, ref rState, intCommand, strMessage);
            return strMessage;
        }

        private static string IgnoreCommnads(DTGRecord currentRecord, ref RecordState rState, int intCommand,
                                             string strMessage)
        {
            // For these commands any device response code ends as OK with no message, so no dialog
            // appears. Communication errors (status 128 and above) do not pass through here and
            // are still reported.
            switch (intCommand)
                // Removing the Information Dialog for specified Commands
            {
                case 19:
                case 31:
                case 53:
                case 136:
                case 152:
                case 217:
                case 222:
                case 224:
                case 225:
                case 229:
                case 230:
                case 243:
                    rState = RecordState.OK;
                    currentRecord.DoAction(rState);
                    strMessage = string.Empty;
                    break;
            }
            return strMessage;
        }

        /// <summary>
        /// If a command is generated to perform one operation and the response comes that the device is busy.
        /// This function is used to restart the uploading upto three times else give the error message to the user
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="intRespCode">Response Code</param>
        /// <param name="rState">record state</param>
        private void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
        {
            // The counter is shared by all records and is reset by the error paths and by a
            // successful response.
            _intRetryCount++;
            // Example: three busy replies in a row give counts 1, 2 and 3, and each returns
            // Submit, which HandleResponseHART resubmits. The fourth gives 4, resets the count to
            // 0 and fails the record with no message shown.
            if (_intRetryCount <= 3)
                rState = RecordState.Submit;
            else
            {
                _intRetryCount = 0;
                rState = RecordState.Error;
                DebugTrace.LogError("ResponseDeviceBusy Method ", " Inside Device Busy:" + currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
        }

        /// <summary>
        /// If the response has no access to read or write, ths access level is checked in the function
        /// </summary>
        /// <param name="currentRecord">contains information about record</param>
        /// <param name="rState">record state</param>
        /// <param name="intRespCode">Response Code</param>
        /// <param name="intCommand">Command Number</param>
        /// <param name="resCodeReader">resCodeReader object</param>
        private string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState,
                                                        int intRespCode, int intCommand,
                                                        ResponseCodesReader resCodeReader)
        {
            // Unlike the other helpers, this one shows its own OK dialog, then stops the sequence
            // and fails the record. HandleResponseHART returns early for code 16, so no second
            // dialog appears.
            string strRecordName = GetRecordName(currentRecord);
            string strMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                intCommand + "(" + strRecordName + ")\n" + _strResponseMessage
                                +
                                resCodeReader.GetDescription(intCommand,
                                                             intRespCode);
            strMessage = strMessage + ": Access not granted to perform read/write operations";
            MessageBoxButtons resultButtons = MessageBoxButtons.OK;
            _objDlg.DTGMessageBox(strMessage, resultButtons, MessageBoxIcon.Asterisk,
                                  MessageBoxDefaultButton.Button1, 0, "", "", 0L);
            _intRetryCount = 0;
            rState = RecordState.Error;
            AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
            currentRecord.DoAction(rState);
            return strMessage;
        }

        /// <summary>
        /// For Invalid Selection
        /// </summary>
        /// <param name="currentRecord">contains information about commands in record.</param>
        /// <param name="rState">Record state</param>
        /// <param name="intRespCode">Response Code</param>
        /// <param name="intCommand">Command Number</param>
        /// <param name="resCodeReader">resCodeReader object</param>
        private string ResponsePrepareForInvalidSelection(DTGRecord currentRecord, out RecordState rState,
                                                          int intRespCode, int intCommand,
                                                          ResponseCodesReader resCodeReader)
        {
            string strRecordName = GetRecordName(currentRecord);
            string strMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                intCommand + "(" + strRecordName + ")\n" +
                                _strResponseMessage
                                + resCodeReader.GetDescription(intCommand,
                                                               intRespCode);
            // Command 168 with code 2 gets an extra password hint appended.
            if (intCommand == 168 && intRespCode == 2)
                strMessage = strMessage + ". Invalid Password. Please try again .";
            _intRetryCount = 0;
            rState = RecordState.Error;
            DebugTrace.LogError("ResponsePrepareAccessResstricted Method ",
                                " Inside ResponsePrepareAccessResstricted:" +
                                currentRecord.Identifier);
            currentRecord.DoAction(rState);
            return strMessage;
        }

        private string PrepareDefaultResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode,
                                              int intCommand, ResponseCodesReader resCodeReader)
        {
            // Builds the generic message and logs the command, code and record formatted with the
            // view's current culture. It then fails the record and resets the busy counter.
            string strRecordName = GetRecordName(currentRecord);
            string strMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                intCommand + "(" + strRecordName + ")\n" +
                                _strResponseMessage
                                + resCodeReader.GetDescription(intCommand,
                                                               intRespCode);
            DebugTrace.LogError("Record Manager",
                                "Command:" + intCommand.ToString(MethodHelper.AlwaysView.CurrentFrameCulture) +
                                " Response code:" +
                                intRespCode.ToString(MethodHelper.AlwaysView.CurrentFrameCulture) + " Record:" +
                                currentRecord.Identifier);

            _intRetryCount = 0;
            rState = RecordState.Error;
            DebugTrace.LogError("DefaultResposePrepare Method ", " Inside DefaultResposePrepare:" +
                                                                 currentRecord.Identifier);
            currentRecord.DoAction(rState);
            return strMessage;
        }

        /// <summary>
        /// This function Registers the "RecordStateChanged" Event
        /// </summary>
        private void RegisterRecordEvents()
        {
            // A null list is logged and nothing is subscribed; an empty list subscribes nothing
            // and logs nothing.
            List<DTGRecord> recordCollection = objRecordMgr.FetchAllRegisteredRecords();
            if (recordCollection == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            // Register the Record Completed Events
            foreach (DTGRecord currRecord in recordCollection)
            {
                currRecord.RecordStateChanged += record_OnRecordStateChanged;
                //CallBack - Function when Response obtained. 
            }
        }
    }
}
