#region "Usings"

using System;
using ABB.DTM500.Library;

#endregion

namespace LST300SAV
    {
    /// <summary>
    /// helper class
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
        {
        /// <summary>
        /// sequence name
        /// </summary>
        private readonly string _strSeqName;

        /// <summary>
        /// Initializes a new instance of the <see cref="AbortSeqEventArgs" /> class.
        /// </summary>
        /// <param name="seqName"> Sequence name. </param>
        public AbortSeqEventArgs(string seqName)
            {
            // A null name is stored as it is.
            this._strSeqName = seqName;
            }

        /// <summary>
        ///   Gets SequenceName.
        /// </summary>
        private string SequenceName
            {
            // This getter is private, so receivers cannot read the sequence name.
            get
                {
                return this._strSeqName;
                }
            }
        }

    /// <summary>
    /// reocord manager class
    /// </summary>
    internal class RecordMgr
        {
        #region Fields

        /// <summary>
        /// instance of alwaysview class
        /// </summary>
        private readonly AlwaysView _objAlwaysView;

        /// <summary>
        /// instance of record manager
        /// </summary>
        private readonly DTGRecordManager _objRecordManager;

        /// <summary>
        /// instance of sequence manager
        /// </summary>
        private readonly DTGSequenceManager _objSequenceManager;

        /// <summary>
        /// debugger instance
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordMgr" /> class.
        /// </summary>
        /// <param name="recordManager">the record manager</param>
        /// <param name="sequenceManager">the sequence manager</param>
        /// <param name="alwaysView">the always view frame</param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, AlwaysView alwaysView)
            {
            this._objRecordManager = recordManager;
            this._objSequenceManager = sequenceManager;
            this._objAlwaysView = alwaysView;
            }

        /// <summary>
        /// event defination for OnAbortSequence
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        #endregion

        #region Methods

        /// <summary>
        /// registers the records
        /// </summary>
        public void Register()
            {
            this.RegisterWriteRecords();
            }

        #endregion

        #region Helpers

        /// <summary>
        /// registers the write records
        /// </summary>
        private void RegisterWriteRecords()
            {
            DTGRecord objRecord = null;

            //OnLoginService....
            objRecord = this._objAlwaysView._objAppletItemManager.GetIWRecord("LoginService") as DTGRecord;
            this._objAlwaysView._objAppletItemManager.RegisterRecord("LoginService");
            this._objRecordManager.RegisterRecord(objRecord);
            objRecord.RecordStateChanged += this.LoginServiceWriteRecordStateChanged;
            }

        /// <summary>
        /// Stores Login to the device
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="eRecord"> </param>
        private void LoginServiceWriteRecordStateChanged(object sender, RecordStateEventArgs eRecord)
            {
            this.HandleWriteRecordState(sender, "LoginService");
            }

        /// <summary>
        /// handle the record access for OnDataSetPresent
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="recName">record identifier</param>
        private void HandleWriteRecordState(object sender, string recName)
            {
            DTGRecord objRecord = sender as DTGRecord;
            if (objRecord == null)
                {
                return;
                }

            try
                {
                this._objDebugger.DTGTraceMessage("RecordManager", Severity.Info, recName);

                // see if we have to abort
                RecordState objRecordState = objRecord.FetchRecordState();

                switch (objRecordState)
                    {
                    // write time out
                    case RecordState.WriteTimeout:
                       
                        // A write timeout is closed with ProcessDone instead of CommandSuccess.
                        objRecord.DoAction(RecordState.ProcessDone);
                        break;

                    // check response code or write state
                    case RecordState.WrittenAcknowlege:

                        // if response code is 255 set recors state to write_done else continue;
                        int[] intReturnCode = objRecord.GetRecordResponseCode();
                        // A null code, or 255 in all three bytes, counts as "no response yet".
                        // Only LoginService is handled here. Other records get no action and stay
                        // in their current state. A non-null array shorter than 3 entries throws,
                        // and the catch block then marks it successful.
                        if (intReturnCode == null || ((intReturnCode[0] == 255) && (intReturnCode[1] == 255) && (intReturnCode[2] == 255)))
                            {
                               if (objRecord.Identifier == "LoginService")
                                {
                                     this.HandleLoginService(objRecordState);
                                 }
                            return;
                            }

                        // response 2 should be set to high..
                        if (intReturnCode[2] == 16)
                            {
                            if (objRecord.Identifier == "LoginService")
                            {
                                this.HandleLoginService(objRecordState);
                            }
                            return;
                            }

                        if (objRecord.Identifier == "LoginService")
                            {
                            this.HandleLoginService(objRecordState);
                            objRecord.DoAction(RecordState.CommandSuccess);
                            }
                        else
                        {
                        this._objDebugger.DTGTraceMessage("RecordManager", Severity.Info, recName + "GOOD Response code check");
                        objRecord.DoAction(RecordState.CommandSuccess);
                        }

                        break;

                    default:

                        // just confirm the reception of the response...
                            if (objRecord.Identifier == "LoginService")
                            {
                                this.HandleLoginService(objRecordState);
                                objRecord.DoAction(RecordState.CommandSuccess);
                            }
                           else
                            {
                            objRecord.DoAction(RecordState.CommandSuccess);
                            }
                        break;
                    }
                }
            catch (Exception error)
                {
                this._objDebugger.DTGTraceMessage(
                    "RecordManager",
                    Severity.Error,
                    "Exc in HandleReadWriteRecordState" + error.Message + error.StackTrace +
                    objRecord.Identifier.ToString());
                // A failure while handling still sends CommandSuccess, so the record is never left
                // waiting.
                objRecord.DoAction(RecordState.CommandSuccess);
                }
            }


        /// <summary>
        /// Fetch custom parameters and informs View of custom params
        /// </summary>
        /// <param name="objRecordState"></param>
        private void HandleLoginService(RecordState objRecordState)
            {
            try
                {
                string sUserStatus = String.Empty;
                this._objDebugger.DTGTraceMessage(
                    "RecordManager",
                    Severity.Info,
                    "TransmitterLogin- Event Raised" + objRecordState.ToString());

                // Response code will be returned
                // broadcast
                int[] responseCode = this._objRecordManager.GetRecordByIdentifier("LoginService").GetRecordResponseCode();
                IAlwaysView objView = this._objAlwaysView;
                switch (responseCode[1])
                    {
                    case 0:
                        this._objDebugger.DTGTraceMessage(
                            "RecordManager",
                            Severity.ErrorLowest,
                            "Login Successful");
                        sUserStatus = objView.LoadResString("Login Successful");
                        break;

                    case 16:
                        sUserStatus = responseCode[1].ToString() + objView.LoadResString("Incorrect_password");
                        this._objDebugger.DTGTraceMessage(
                            "RecordManager",
                            Severity.ErrorLowest,
                            "Login Unsuccessful" + sUserStatus);
                        break;
                    }

                this._objDebugger.DTGTraceMessage(
                    "RecordManager",
                    Severity.Info,
                    "***TransmitterLoginState" + sUserStatus + "***");
                }
            catch (Exception ex)
                {
                this._objDebugger.DTGDebugMessage("RecordManager", Severity.Fatal, "Exception:HandleLoginService" + ex.Message + ex.StackTrace);
                }
            }

        #endregion
        }
    }
