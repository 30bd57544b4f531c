/*
 * Serves as the device's COM-visible view frame, which an applet item manager drives through
 * IView. SetAppletItemManagRef must run first: it builds the DTGSVItems wrapper and the menu,
 * record and sequence managers on top of it, registers private items and records, and loads the
 * response-code reader. From then on, NotifyChanged receives item changes and dispatches them by
 * item name. It updates the connection, lock, user level, distance unit, selection mask and login
 * state, or forwards to the matching record or sequence. Sequence state changes come back through
 * SeqSequenceStateChanged, which acknowledges them and raises the completion events that user
 * controls subscribe to through IAlwaysView. Dispose or IView.Destroy unsubscribes and releases
 * the managers once.
 */
namespace LST300SAV
    {
    #region Using directives
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Drawing;

    #endregion Using directives

    #region Class AlwaysView

    /// <summary>
    /// AlwaysView Frame for LST300 DTM
    /// </summary>
    /// <remarks> AlwaysView Frame for LST300 DTM </remarks>
    [ComVisible(true)]
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
       {
        #region Fields

        /// <summary>
        /// constant variable for Debugger Instance
        /// </summary>
        private const string COMPONENT_NAME = "StartAlwaysView";

        /// <summary>
        /// constant value of country code
        /// </summary>
        private const int INT_COUNTRYCODE = 1033;

        /// <summary>
        /// Instance of current culture
        /// </summary>
        private readonly CultureInfo _objCurrentCulture = new CultureInfo(INT_COUNTRYCODE);

        /// <summary>
        /// debugger instance
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// object Reference to Dlg.
        /// </summary>
        private readonly IDlg _objDlg;

        /// <summary>
        /// flag to indicate that the adjust is active
        /// </summary>
        private bool _blnAdjustActive;

        /// <summary>
        /// flag to indicate that the communication has started
        /// </summary>
        private bool _blnCommunicationActive;

        /// <summary>
        /// flag to indicate that adjust to be performed
        /// </summary>
        private bool _blnDoAdjust;

        /// <summary>
        /// Flag to indicate if the current frame is locked.
        /// </summary>
        private bool _blnFdtLock;

        /// <summary>
        /// Flag to indicate if the device is connected.
        /// </summary>
        private bool _blnIsConnected;

        /// <summary>
        /// to check whether frame is disposed or not
        /// </summary>
        private bool _blnIsDisposed;

        /// <summary>
        /// Flag to indicate the read/write active status.
        /// </summary>
        private bool _blnReadWriteActive;

        /// <summary>
        /// Flag to indicate if the sequence and records are registered.
        /// </summary>
        private bool _blnSeqRecRegistered;

        /// <summary>
        /// Object holding the reference of DTGSVItems.
        /// </summary>
        internal IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// reference to DTGSVItems class
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// instance of fdt callback class
        /// </summary>
        private IFDTManagerCallback _objFDTManagerCallback;

        /// <summary>
        /// Object holding the reference of DTG Menu manager class.
        /// </summary>
        private DTGMenuManager _objMenuManager;

        /// <summary>
        /// Object holding the reference of DTG Record manager class.
        /// </summary>
        private DTGRecordManager _objRecordManager;

        /// <summary>
        /// resource server reference to get the resource texts and images
        /// </summary>
        private IResourceServer _objResourseServer;

        /// <summary>
        /// Object holding the reference of DTG Sequence manager class.
        /// </summary>
        private DTGSequenceManager _objSequenceManager;

        /// <summary>
        /// current user Level
        /// </summary>
        private SV4USER _objUserLevel;

        /// <summary>
        /// active sequene reference
        /// </summary>
        private DTGSequence _seqCurrentSequence;

        /// <summary>
        /// current sequence name
        /// </summary>
        private string _strSequenceName = string.Empty;

        /// <summary>
        /// user access level
        /// </summary>
        private int _accessLevel = 0;

        /// <summary>
        /// Holds the last selctionmask
        /// </summary>
        private int intOldSelectionMask = 0;

        /// <summary>
        /// Variable to hold device's selction mask
        /// </summary>
        private int intSelectionMask = 0;

        /// <summary>
        /// object for response code Reader
        /// </summary>
        private ResponseCodesReader _objResCodeReader;

        /// <summary>
        /// Set only when NotifyChanged handles Coordinator_selectionMask, by casting the mask
        /// straight to OperatingMode, and read back through IAlwaysView.GetOperatingMode; until
        /// that item is reported it holds the enum's default value.
        /// </summary>
        private OperatingMode _operatingMode;
        /// <summary>
        /// Last value read for MVMeasurement_distance_Obj_unit; it is compared with _oldUnit to
        /// decide whether a unit change has to be announced.
        /// </summary>
        private uint units;
        /// <summary>
        /// Starts at 0, so the first unit report calls SetValuesBasedOnUnit with oldUnit 0, which
        /// matches no outer case; no conversion event is raised and the reported unit simply
        /// becomes the baseline. Example: the first report is 45, so nothing is raised and _oldUnit
        /// becomes 45; a later report of 49 then raises factor 1000.
        /// </summary>
        private uint _oldUnit;
        /// <summary>
        /// Only stored and returned through IAlwaysView.ParameterizeDownloadFinish; nothing else in
        /// this class reads or writes it, so its meaning is set entirely by the code that uses that
        /// property.
        /// </summary>
        private bool _blnParameterizeDownloadFinish;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AlwaysView" /> class.
        /// </summary>
        public AlwaysView()
           {
            // Dlg is a shared instance; DisposeInternal calls CleanUp on it, so disposing this
            // frame affects every other user of that instance.
            this._objDlg = Dlg.GetInstance;
            // The resource server is created in the constructor, not in SetAppletItemManagRef, so
            // resource strings, icons and images can be loaded before the applet item manager is
            // attached.
            this._objResourseServer = new ResourceServer();
            this._objResourseServer.SetCulture("en-US");
            // Replaces the culture built by the field initializer; this instance is the one used
            // to parse item values in FDTLockUpdate and NotifyChanged and the one returned by
            // CurrentFrameCulture.
            this._objCurrentCulture = new CultureInfo("en-US");
            }

        #endregion Constructors

        #region Events

        //event Handlers
        /// <summary>
        /// implements odnserviceMode event in IAlwaysView
        /// </summary>
        public event EventHandler<CustomEventArgs> OnServiceModeEnabled;

        /// <summary>
        /// implements OnComponentUnitChanged event in IAlwaysView
        /// </summary>
        public event EventHandler<CustomEventArgs> OnDistanceUnitsChanged;

        //for starting dtm when connected to device
        /// <summary>
        /// OnFDTLockUpdate
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        //to show a messge box while aborting a sequence forcefully
        /// <summary>
        /// event definition for Abort Sequence Event for the DTG UI
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        //to be used for security checks
        /// <summary>
        /// define usrrlevel event
        /// </summary>
        public event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// implments internationalization event for the frame.
        /// </summary>
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// added newly for diag file writing
        /// </summary>
        public event EventHandler<CustomEventArgs> OnDiagnosisReadSequenceComplete;

        /// <summary>
        /// event for linearization
        /// </summary>
        public event EventHandler<CustomEventArgs> OnReadLinTablePointsReadSequenceComplete;

        /// <summary>
        /// OnDoReload
        /// </summary>
        public event EventHandler<EventArgs> OnDoReload;

        /// <summary>
        /// OnSelectionMaskChanged
        /// </summary>
        public event EventHandler<EventArgs> OnSelectionMaskChanged;

        /// <summary>
        /// OnOperatingModeChanged
        /// </summary>
        public event EventHandler<CustomEventArgs> OnOperatingModeChanged;

        /// <summary>
        ///  OnResetConfiguration
        /// </summary>
        public event EventHandler<CustomEventArgs> OnResetConfiguration;

        /// <summary>
        ///  OnTankProfileStarted
        /// </summary>
        public event EventHandler<CustomEventArgs> OnTankProfileStarted;

        /// <summary>
        /// OnTankProfileDisabled
        /// </summary>
        public event EventHandler<CustomEventArgs> OnTankProfileDisabled;

        /// <summary>
        ///  OnCalibrationWrite
        /// </summary>
        public event EventHandler<CustomEventArgs> OnCalibrationWrite;

        /// <summary>
        ///  OnSimulationWrite
        /// </summary>
        public event EventHandler<CustomEventArgs> OnSimulationWrite;

        #endregion Events

        #region Methods

        /// <summary>
        /// releases all resources of the frame
        /// </summary>
        public void Dispose()
           {
            // DisposeInternal is guarded by _blnIsDisposed, so calling Dispose after
            // IView.Destroy, or twice, releases the resources only once.
            this.DisposeInternal();
            GC.SuppressFinalize(this);
            }

        /// <summary>
        /// invokes OnDistanceUnitsChanged with the given conversion factor
        /// </summary>
        /// <param name="factor">the conversion factor</param>
        public void ChangeDistanceUnits(double factor)
           {
            // Does nothing when no listener is attached; otherwise it sends the same kind of event
            // as ConvertValues, so outside code can announce a unit factor without a unit item
            // change.
            if (this.OnDistanceUnitsChanged != null)
               {
                // The factor is formatted with the invariant culture, so 0.3048 always travels as
                // "0.3048" with a dot; listeners must parse it back with the invariant culture,
                // not the frame culture.
                this.OnDistanceUnitsChanged(this, new CustomEventArgs(Convert.ToString(factor, CultureInfo.InvariantCulture)));
                }
            }

        /// <summary>
        /// current user access level
        /// </summary>
        public int AccessLevels
           {
            get
               {
                // Holds the value last read from ARM_hartLoginState in NotifyChanged; it stays 0
                // until that item has been reported.
                return this._accessLevel;
                }
            }

        /// <summary>
        /// updates the menus according to the connection state
        /// </summary>
        private void SetConnectionStateMenus()
           {
            // _blnIsConnected is passed by ref, so the helper can change the connection flag as
            // well as the menus; callers must not cache the flag across this call.
            MethodHelper.SetConnectionStateMenus(this._objMenuManager, this._objDtgItems, ref this._blnIsConnected, this._objCurrentCulture);
            }

        /// <summary>
        /// logs an exception of NotifyChanged
        /// </summary>
        /// <param name="errMessage">the error message</param>
        /// <returns>The view result status enum</returns>
        private ViewResult ErrorMessage(string errMessage)
           {
            // Only NotifyChanged's catch block uses this, which is why the text names
            // IView.NotifyChanged; returning Fatal reports the failed notification back to the
            // applet item manager.
            this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in IView.NotifyChanged :" + errMessage);
            return ViewResult.Fatal;
            }

        /// <summary>
        /// updates the fdt lock state and informs the listeners
        /// </summary>
        /// <param name="objValue">the lock value</param>
        private void FDTLockUpdate(object objValue)
           {
            // Converts with the frame culture, so a bool or a string such as "True" both work; a
            // value that cannot be converted throws, and the exception ends in NotifyChanged's
            // catch, which returns Fatal.
            bool blnLocked = Convert.ToBoolean(objValue, this._objCurrentCulture);
            // Listeners are told only about real changes. Example: the field starts false, so a
            // first report of false raises nothing; a report of true sets the flag and raises 1; a
            // repeated true raises nothing; a later false raises 0.
            if (this._blnFdtLock != blnLocked)
               {
                this._blnFdtLock = blnLocked;
                if (this._blnFdtLock)
                   {
                    if (this.FDTLockStatus != null)
                       {
                        // CustomEventArgs carries 1 for locked and 0 for unlocked;
                        // GetFDTLockStatus returns the same state as a bool.
                        this.FDTLockStatus(this, new CustomEventArgs(1));
                        }
                    }
                else if (this.FDTLockStatus != null)
                   {
                    this.FDTLockStatus(this, new CustomEventArgs(0));
                    }
                }
            }

        /// <summary>
        /// registers the sequences and their events once
        /// </summary>
        private void RegisterSequencesAndRecords()
           {
            // NotifyChanged calls this each time the connect menu state has its IsActive bit set,
            // which can happen many times; the guard keeps SeqSequenceStateChanged from being
            // attached more than once, which would run the handler twice for each state change.
            if (this._blnSeqRecRegistered)
               {
                return;
                }

            // Sequences must be registered before RegisterSequenceEvents runs, because that method
            // attaches the handler only to the sequences the manager returns at that moment.
            if (this._objSequenceManager != null)
               {
                this.RegisterSequences();
                this.RegisterSequenceEvents();
                }

            // Records are not registered here; RegisterRecords already did that at the end of
            // SetAppletItemManagRef, so this branch only writes a trace entry.
            if (this._objRecordManager != null)
               {
                DebugTrace.LogError("objRecordManager", "Records are registered");
                }

            // Set even when both managers are null, so a later connect notification never retries
            // the registration.
            this._blnSeqRecRegistered = true;
            }

        /// <summary>
        /// handles the state changes of the current sequence
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">sequence state arguments</param>
        private void SeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
           {
            // The state comes from the event arguments, but the sequence whose identifier is used
            // and acknowledged is _seqCurrentSequence, the one NotifyChanged last looked up for a
            // sequence item, not the sender.
            Sequence seqState = e.SeqState;
            // Before any sequence item has reached NotifyChanged there is no current sequence; the
            // state change is then ignored and not acknowledged.
            if (this._seqCurrentSequence == null)
               {
                return;
                }

            // The current identifier is copied to MethodHelper so code outside this class can see
            // which sequence is running; _strSequenceName is also the value that the ReadActive
            // branch tests.
            this._strSequenceName = this._seqCurrentSequence.Identifier;
            MethodHelper.CurrentSequenceName = this._strSequenceName;
            DebugTrace.LogError(this._seqCurrentSequence.Identifier, "seq_SequenceStateChanged  " + seqState);

            try
               {
                // A read or write sequence moves to ReadActive or WriteActive and later back to
                // Idle; the Idle that follows an active state is where completion work happens. A
                // read can insert an adjust step, with an AdjustActive state and a second Idle,
                // before it completes.
                switch (seqState)
                   {
                    case Sequence.Idle:
                        // An Idle that no ReadActive or WriteActive preceded, such as the initial
                        // state, is dropped without raising any event.
                        if (!this._blnReadWriteActive)
                           {
                            return;
                            }

                        // _blnDoAdjust was set by ReadActive, so the first Idle after such a read
                        // starts the adjust step instead of completing. Trace: ReadActive sets
                        // DoAdjust and ReadWrite; Idle clears DoAdjust and calls StartAdjust;
                        // AdjustActive sets _blnAdjustActive; the next Idle takes the else branch,
                        // raises events and clears the adjust state.
                        if (this._blnDoAdjust)
                           {
                            this._blnDoAdjust = false;
                            this._objDtgItems.StartAdjust(this._seqCurrentSequence.Identifier);
                            DebugTrace.LogError(this._seqCurrentSequence.Identifier, "StartAdjust");
                            }
                        else
                           {
                            // Clearing the flag first means that any further Idle for the same run
                            // is ignored at the check above, so the completion events below fire
                            // once for each read or write.
                            this._blnReadWriteActive = false;
                            string strIdentifier = this._seqCurrentSequence.Identifier;

                            // Identifiers are compared with case-sensitive ordinal Equals, so they
                            // must match the registered sequence names exactly. Each check below
                            // is independent, so one identifier can raise several events in turn.
                            if (strIdentifier.Equals("OperateUpload") || strIdentifier.Equals("Download") ||
                                strIdentifier.Equals("Configuration_Download") || strIdentifier.Equals("WriteOperatingModeValue"))
                               {
                                if (this.OnDoReload != null)
                                   {
                                    // The completion events below are raised with null arguments,
                                    // so their handlers must not dereference e.
                                    this.OnDoReload(this, null);
                                    }

                                if (this.OnOperatingModeChanged != null)
                                   {
                                    this.OnOperatingModeChanged(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("Resettransmitterconfig"))
                               {
                                if (this.OnResetConfiguration != null)
                                   {
                                    this.OnResetConfiguration(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("WriteOperatingModeValue"))
                               {
                                if (this.OnOperatingModeChanged != null)
                                   {
                                    this.OnOperatingModeChanged(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("StartTankProfiling"))
                               {
                                if (this.OnTankProfileStarted != null)
                                   {
                                    this.OnTankProfileStarted(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("DisableTankProfiling"))
                               {
                                if (this.OnTankProfileDisabled != null)
                                   {
                                    this.OnTankProfileDisabled(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("ApplyDryCalibration") || strIdentifier.Equals("WetCalibrationUpper") ||
                                strIdentifier.Equals("WetCalibrationLower"))
                               {
                                if (this.OnCalibrationWrite != null)
                                   {
                                    this.OnCalibrationWrite(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("Simulation_Download_flow") || strIdentifier.Equals("Simulation_Download_volume") ||
                                strIdentifier.Equals("Simulation_Download_level"))
                               {
                                if (this.OnSimulationWrite != null)
                                   {
                                    this.OnSimulationWrite(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("ReadDiagInfo"))
                               {
                                if (this.OnDiagnosisReadSequenceComplete != null)
                                   {
                                    this.OnDiagnosisReadSequenceComplete(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("ReadLinTablePoints"))
                               {
                                if (this.OnReadLinTablePointsReadSequenceComplete != null)
                                   {
                                    this.OnReadLinTablePointsReadSequenceComplete(this, null);
                                    }
                                }

                            if (strIdentifier.Equals("LoginService"))
                               {
                                // When the LoginService sequence completes and the access level
                                // last read from ARM_hartLoginState equals 3, ExtrasUpload is
                                // started through the items route; StartSequence registers it on
                                // first use because RegisterSequences does not list it.
                                if (this._accessLevel == 3)
                                   {
                                    this.StartSequence("ExtrasUpload", false);
                                    }
                                }

                            // _blnAdjustActive is set only by AdjustActive, so this runs only on
                            // the Idle that ends an adjust step; clearing the name resets the
                            // value that the next ReadActive tests.
                            if (this._blnAdjustActive)
                               {
                                DebugTrace.LogError(this._seqCurrentSequence.Identifier, "Adjust Complete...");
                                this._strSequenceName = string.Empty;
                                this._blnAdjustActive = false;
                                }
                            }

                        break;

                    case Sequence.WriteActive:
                        // A write does not touch _blnDoAdjust, so its next Idle completes directly
                        // and raises the completion events.
                        this._blnReadWriteActive = true;
                        DebugTrace.LogError(this._seqCurrentSequence.Identifier, "WriteActive");
                        break;

                    case Sequence.ReadActive:
                        // _strSequenceName was set to the current identifier above; these three
                        // reads complete on their next Idle, while every other read sequence gets
                        // an adjust step first.
                        if (this._strSequenceName.Equals("OPERATE_READ") || this._strSequenceName.Equals("READ_SIMULATE") ||
                            this._strSequenceName.Equals("READ_SENSOR2"))
                           {
                            this._blnDoAdjust = false;
                            }
                        else
                           {
                            this._blnDoAdjust = true;
                            }

                        this._blnReadWriteActive = true;
                        DebugTrace.LogError(this._seqCurrentSequence.Identifier, "ReadActive");
                        break;

                    case Sequence.AdjustActive:
                        // Only the flag is recorded here; the adjust finishes on the following
                        // Idle, which clears it.
                        this._blnAdjustActive = true;
                        break;
                    }

                // Every state except Idle is acknowledged so the sequence can move on; Idle is
                // left unacknowledged.
                if (seqState != Sequence.Idle)
                   {
                    this._seqCurrentSequence.DOAction(Sequence.Acknowledge);
                    }
                }
            catch (Exception)
               {
                // If handling throws, for example inside StartAdjust or an event handler, the
                // exception is swallowed but a non-Idle state is still acknowledged, so the
                // sequence is not left waiting.
                if (seqState != Sequence.Idle)
                   {
                    this._seqCurrentSequence.DOAction(Sequence.Acknowledge);
                    }
                }
            }

        /// <summary>
        /// registers the sequences of the device
        /// </summary>
        private void RegisterSequences()
           {
            // These identifiers are registered at connect time so they get the state handler
            // through RegisterSequenceEvents; any other name, such as OperateUpload or
            // ExtrasUpload, gets the handler only when StartSequence registers it.
            this._objSequenceManager.RegisterSequence("Upload", 0);
            this._objSequenceManager.RegisterSequence("Download", 0);
            this._objSequenceManager.RegisterSequence("Parameterize_Upload", 0);
            this._objSequenceManager.RegisterSequence("Parameterize_Download", 0);
            this._objSequenceManager.RegisterSequence("Configuration_Upload", 0);
            this._objSequenceManager.RegisterSequence("Configuration_Download", 0);
            this._objSequenceManager.RegisterSequence("Identify_Upload", 0);
            this._objSequenceManager.RegisterSequence("Identify_Download", 0);
            this._objSequenceManager.RegisterSequence("ReadDiagInfo", 0);
            this._objSequenceManager.RegisterSequence("EasySetup_Upload", 0);
            this._objSequenceManager.RegisterSequence("EasySetup_Download", 0);
            this._objSequenceManager.RegisterSequence("ReadLinTablePoints", 0);
            this._objSequenceManager.RegisterSequence("ReadDiagInfo", 0);
            this._objSequenceManager.RegisterSequence("Simulation_Download_flow", 0);
            this._objSequenceManager.RegisterSequence("Simulation_Download_volume", 0);
            this._objSequenceManager.RegisterSequence("Simulation_Download_level", 0);
            }

        /// <summary>
        /// registers the records through the record manager
        /// </summary>
        private void RegisterRecords()
           {
            // RecordMgr reads _objAppletItemManager and the record manager from this frame, so
            // this must run after SetAppletItemManagRef has assigned them, which is why it is
            // called last there.
            RecordMgr recordMgr = new RecordMgr(this._objRecordManager, this._objSequenceManager, this);
            // Only this method subscribes to the RecordMgr abort event; its handler passes the abort
            // on as IAlwaysView.OnAbortSequence. The RecordMgr instance stays alive only through the
            // record event handlers it attaches.
            recordMgr.OnAbortSequence += this.recordMgr_OnAbortSequence;
            // Register attaches the record state handler for the LoginService record; later state
            // changes of that record reach it when NotifyChanged forwards the record item.
            recordMgr.Register();
            }

        /// <summary>
        /// abort sequence event of the record manager
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">abort arguments</param>
        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
           {
            // Passes the same arguments on with this frame as sender; nothing happens when no
            // listener is attached.
            if (this.OnAbortSequence != null) this.OnAbortSequence(this, e);
            }

        /// <summary>
        /// loads an icon from the dtm resources
        /// </summary>
        /// <param name="resourceId">resource name</param>
        /// <returns>the icon or null</returns>
        private object LoadResIcon(string resourceId)
           {
            // The resource server is set to null by DisposeInternal, so a lookup after disposal
            // yields null, and IResource.GetIconFromResource then casts that null to a null Icon.
            if (this._objResourseServer == null)
               {
                return null;
                }

            // Icons, images and file strings are all looked up in Constants.RESOURCE_NAME_SPACE.
            return this._objResourseServer.GetIconFromFile(resourceId, Constants.RESOURCE_NAME_SPACE);
            }

        /// <summary>
        /// loads an image from the dtm resources
        /// </summary>
        /// <param name="resourceId">resource name</param>
        /// <returns>the image or null</returns>
        private object LoadResImage(string resourceId)
           {
            if (this._objResourseServer == null)
               {
                return null;
                }

            return this._objResourseServer.GetImageFromFile(resourceId, Constants.RESOURCE_NAME_SPACE);
            }

        /// <summary>
        /// loads a string from the dtm resources
        /// </summary>
        /// <param name="resourceName">resource name</param>
        /// <returns>the string</returns>
        private string LoadResString(string resourceName)
           {
            // Used as the second lookup when the resource server's GetString returns the key
            // unchanged, in both IAlwaysView.LoadResString and IResource.GetTextFromResource.
            return this._objResourseServer.GetStringFromFile(resourceName, Constants.RESOURCE_NAME_SPACE);
            }

        /// <summary>
        /// raises the culture changed event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">culture arguments</param>
        private void CultureChanged(object sender, CultureArgsEventArgs e)
           {
            if (this.OnCultureChanged != null)
               {
                // The incoming arguments are not forwarded; listeners get a new empty
                // CultureArgsEventArgs with this frame as sender.
                this.OnCultureChanged(this, new CultureArgsEventArgs());
                }
            }

        /// <summary>
        /// releases all references of the frame
        /// </summary>
        private void DisposeInternal()
           {
            // IView.Destroy and Dispose both come here; the flag makes the release happen once.
            if (!this._blnIsDisposed)
               {
                // Runs first because it reads _objSequenceManager, which is set to null a few
                // lines below; detaching the handler stops sequence state changes from reaching
                // this frame.
                this.UnRegisterSequenceEvents();

                if (this._objAppletItemManager != null)
                   {
                    // The view is unregistered from the applet item manager before the managers
                    // are cleared, so NotifyChanged is no longer called against released fields.
                    this._objAppletItemManager.fncUnRegisterView(this);
                    }

                this._objAppletItemManager = null;

                if (this._objFDTManagerCallback != null)
                   {
                    // Tells the FDT side, stored by IDTMStartAlwaysCallback.Initialize, to drop
                    // its reference to this frame.
                    this._objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                    }

                this._objFDTManagerCallback = null;
                // The item wrapper is disposed but the field keeps its reference, while the
                // managers built on it are set to null below.
                this._objDtgItems.Dispose();
                this._objRecordManager = null;
                this._objResourseServer = null;
                this._objMenuManager = null;
                this._objSequenceManager = null;
                // CleanUp acts on the shared Dlg instance taken in the constructor.
                this._objDlg.CleanUp();
                }

            // Set outside the if, so the flag ends true on every call.
            this._blnIsDisposed = true;
            }

        /// <summary>
        /// starts a sequence, either forced or through the items
        /// </summary>
        /// <param name="sequenceName">
        /// The name of the sequence.
        /// </param>
        /// <param name="force">
        /// true to force the sequence.
        /// </param>
        /// <returns>
        /// The error code.
        /// </returns>
        public GeneralCodes StartSequence(string sequenceName, bool force)
           {
            // Error is the result when the device is not connected; the flag is set only by the
            // &&private&&Connect notification.
            GeneralCodes bReturn = GeneralCodes.Error;

            if (_blnIsConnected == false)
               {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return bReturn;
                }

            // check if the sequence is registered
            DTGSequence objSequence = _objSequenceManager.GetSequenceByIdentifier(sequenceName);

            // register the sequence now
            if (objSequence == null)
               {
                // Unknown sequences are registered on demand and the state handler is attached at
                // once, since RegisterSequenceEvents only covered the sequences registered at
                // connect time.
                _objSequenceManager.RegisterSequence(sequenceName, 0);
                objSequence = _objSequenceManager.GetSequenceByIdentifier(sequenceName);
                // Attached only on this first registration, so starting the same sequence again
                // does not add a second handler.
                objSequence.SequenceStateChanged += this.SeqSequenceStateChanged;
                }

            // Set the item value to start sequence
            if (force)
               {
                // force starts the sequence object directly; otherwise the start goes through the
                // items wrapper by name. Both return a GeneralCodes value.
                bReturn = objSequence.Force();
                }
            else
               {
                bReturn = this._objDtgItems.StartSequence(sequenceName);
                }

            // Any nonzero code counts as failure and is logged; in both branches the code itself
            // is returned to the caller.
            if (bReturn != 0)
               {
                DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence " + sequenceName);
                return bReturn;
                }

            DebugTrace.LogError(COMPONENT_NAME, "Sequence " + sequenceName + " started Successfully");

            return bReturn;
            }

        /// <summary>
        /// registers the state change events of all registered sequences
        /// </summary>
        private void RegisterSequenceEvents()
           {
            // Gets every sequence registered so far; a null list is only traced.
            List<DTGSequence> lstSequences = this._objSequenceManager.FetchAllRegisteredSequences();
            if (lstSequences == null)
               {
                this._objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "No Sequence is Registered");
                }
            else
               {
                foreach (DTGSequence objSequence in lstSequences)
                   {
                    // Each call adds the handler again, so this must run only once;
                    // RegisterSequencesAndRecords guards it with _blnSeqRecRegistered.
                    objSequence.SequenceStateChanged += this.SeqSequenceStateChanged;
                    }
                }
            }

        /// <summary>
        /// unregisters the state change events of all registered sequences
        /// </summary>
        private void UnRegisterSequenceEvents()
           {
            // Mirrors RegisterSequenceEvents; removing a handler that was never added has no
            // effect.
            List<DTGSequence> lstSequences = this._objSequenceManager.FetchAllRegisteredSequences();
            if (lstSequences == null)
               {
                this._objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "No Sequence is Registered");
                }
            else
               {
                foreach (DTGSequence objSequence in lstSequences)
                   {
                    objSequence.SequenceStateChanged -= this.SeqSequenceStateChanged;
                    }
                }
            }

        #endregion Methods

        #region IAlwaysView Members

        ResponseCodesReader IAlwaysView.ResCodeReader
           {
            get
               {
                // Built in SetAppletItemManagRef, so this returns null until that has run.
                return this._objResCodeReader;
                }
            }

        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
           {
            // Delegates to the menu manager, which exists only after SetAppletItemManagRef.
            return this._objMenuManager.GetMenu(menuIdentifier);
            }

        object IAlwaysView.LoadResIcon(string resourceId)
           {
            // Looks up the same namespace as the private LoadResIcon, but calls the resource
            // server directly.
            return this._objResourseServer.GetIconFromFile(resourceId, Constants.RESOURCE_NAME_SPACE);
            }

        object IAlwaysView.LoadResImage(string resourceId)
           {
            return this._objResourseServer.GetImageFromFile(resourceId, Constants.RESOURCE_NAME_SPACE);
            }

        string IAlwaysView.LoadResString(string resourceName)
           {
            // Three outcomes: when GetString returns the key itself, the text is looked up in the
            // resource file instead; when it returns null, the key is returned as the text;
            // otherwise the translated text is returned. Example: "Login Successful" returned
            // unchanged falls through to the file lookup.
            string sTemp =  this._objResourseServer.GetString(resourceName);
            if (sTemp != null && sTemp.Equals(resourceName))
               {
                return this.LoadResString(resourceName);
                }
            else if (sTemp == null)
               {
                return resourceName;
                }
            else
               {
                return sTemp;
                }
            }

        OperatingMode IAlwaysView.GetOperatingMode
           {
            get
               {
                // Derived from the last selection mask reported to NotifyChanged.
                return _operatingMode;
                }
            }

        int IAlwaysView.GetCountryCode
           {
            get
               {
                // Returns the constant, not a value taken from _objCurrentCulture.
                return INT_COUNTRYCODE;
                }
            }

        bool IAlwaysView.IsConnected
           {
            get
               {
                return this._blnIsConnected;
                }
            }

        bool IAlwaysView.IsCommunicationSet()
           {
            // Reads the connect menu state as a number with the frame culture and tests the
            // IsActive bit. Example: 3 gives 3 & 2 = 2, so true; 1 gives 1 & 2 = 0, so false.
            double devmode = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), this._objCurrentCulture.NumberFormat);

            if (((int)devmode & (int)MenuStatusMasks.IsActive) != 0)
               {
                return true;
                }

            return false;
            }

        event EventHandler<CultureArgsEventArgs> IAlwaysView.OnCultureChanged
           {
            add
               {
                // Maps the interface event straight onto the class event, so subscribers through
                // either share one list.
                this.OnCultureChanged += value;
                }
            remove
               {
                this.OnCultureChanged -= value;
                }
            }

        ///<summary>
        /// to set the communication active flag
        ///</summary>
        bool IAlwaysView.CommunicationActive
           {
            get
               {
                return this._blnCommunicationActive;
                }
            set
               {
                // Writes to the item only when the value really changes, so setting the same value
                // again causes no item write.
                if (this._blnCommunicationActive != value)
                   {
                    this._blnCommunicationActive = value;
                    // Mirrors the flag into the private item so it is visible through the items
                    // wrapper.
                    this._objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                    }
                }
            }

        SV4USER IAlwaysView.UserLevel
           {
            get
               {
                // Updated from &&private&&UserLevel in NotifyChanged; UserLevelUpdate announces
                // each update.
                return this._objUserLevel;
                }
            }

        bool IAlwaysView.GetFDTLockStatus
           {
            get
               {
                return this._blnFdtLock;
                }
            }

        CultureInfo IAlwaysView.CurrentFrameCulture
           {
            get
               {
                return this._objCurrentCulture;
                }
            }

        bool IAlwaysView.ParameterizeDownloadFinish
           {
            // Plain backing field; no event is raised when it changes.
            get => this._blnParameterizeDownloadFinish;
            set => this._blnParameterizeDownloadFinish = value;
            }

        IAppletItemManager IAlwaysView.GetIAppletItemManager
           {
            get
               {
                return this._objAppletItemManager;
                }
            }

        int IAlwaysView.SelectionMask
           {
            get
               {
                // Writing this property only stores the value; it does not raise
                // OnSelectionMaskChanged or update the operating mode and item limits, which only
                // the Coordinator_selectionMask notification does.
                return this.intSelectionMask;
                }
            set
               {
                this.intSelectionMask = value;
                }
            }

        #endregion IAlwaysView Members

        #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// IDTMStartAlwaysCallback Method Definition
        /// </summary>
        /// <param name="status"> </param>
        /// <param name="statusInfo"> </param>
        /// <returns> </returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo)
            {
            // Returns true and leaves status and statusInfo unchanged.
            return true;
            }

        /// <summary>
        /// IDTMStartAlwaysCallback Method Definition
        /// </summary>
        /// <param name="dataset"> </param>
        /// <returns> </returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
            {
            // Returns true and leaves the dataset unchanged.
            return true;
            }

        /// <summary>
        /// IDTMStartAlwaysCallback's function to fetch offline data
        /// </summary>
        /// <param name="dataset"> </param>
        /// <param name="type"> </param>
        /// <returns> </returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
            {
            // Returns true without filling the dataset for any access type.
            return true;
            }

        /// <summary>
        /// IDTMStartAlwaysCallback Method Definition
        /// </summary>
        /// <param name="status"> </param>
        /// <param name="statusInfo"> </param>
        /// <returns> </returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
            {
            // Returns true and leaves status and statusInfo unchanged.
            return true;
            }

        /// <summary>
        /// Implementation of Initialize Method
        /// </summary>
        /// <param name="fdtManagerCallback"> The fdt manager callback. </param>
        /// <returns>boolean result.</returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fdtManagerCallback)
            {
            // Stored so DisposeInternal can call ReleaseStartAlwaysViewRef on it; the callback may
            // be null, which DisposeInternal checks.
            this._objFDTManagerCallback = fdtManagerCallback;
            return true;
            }

        bool IDTMStartAlwaysCallback.VerifyDataset()
            {
            // Always reports the dataset as verified.
            return true;
            }

        /// <summary>
        /// IDTMStartAlwaysCallback's function to write offline data
        /// </summary>
        /// <param name="dataset"> </param>
        /// <param name="statusInfo"> </param>
        /// <param name="type"> </param>
        /// <returns> </returns>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
            {
            // Returns true without changing the dataset or statusInfo.
            return true;
            }

        #endregion IDTMStartAlwaysCallback Members

        #region "Implementation of ANVIEW_IResource"

        /// <summary>
        /// interface method to load the resources-icon files from dtm resource if avaliable else application resource
        /// </summary>
        /// <param name="resourceId"> the resource file name to be loaded </param>
        /// <returns>returns the instance of Icon</returns>
        /// <remarks> load the resources-icon file </remarks>
        Icon IResource.GetIconFromResource(string resourceId)
            {
            // A null result from LoadResIcon casts to a null Icon; a non-Icon object would throw
            // InvalidCastException.
            return (Icon)this.LoadResIcon(resourceId);
            }

        /// <summary>
        /// interface method to load the resources-image files from dtm resource if avaliable else application resource
        /// </summary>
        /// <param name="resourceId"> the resource file name to be loaded </param>
        /// <returns>returns the instance of Image</returns>
        /// <remarks> load the resources-image file </remarks>
        Image IResource.GetImageFromResource(string resourceId)
            {
            // Same cast rule as the icon: null stays null, any other type than Image throws.
            return (Image)this.LoadResImage(resourceId);
            }

        /// <summary>
        /// interface method to load the resources-resx files from dtm resource if avaliable else application resource
        /// </summary>
        /// <param name="resourceId"> the resource file name to be loaded </param>
        /// <returns>returns the instance of Bundle</returns>
        /// <remarks> load the resources-resx file </remarks>
        string IResource.GetTextFromResource(string resourceId)
            {
            // Falls back to the file lookup only when GetString hands back the key itself; unlike
            // IAlwaysView.LoadResString, a null result is returned as null, not replaced with the
            // key.
            string temp = this._objResourseServer.GetString(resourceId);
            if (temp == resourceId)
                {
                temp = this.LoadResString(resourceId);
                }

            return temp;
            }

        /// <summary>
        /// interaction method to indicate if the communication is in tunnel mode or not
        /// </summary>
        bool IResource.IsLaunchedfromMDI
            {
            // The assigned value is ignored.
            set
                {
                }
            }

        /// <summary>
        /// interface method to perform the audit trial updates in the FDT audit trial window
        /// </summary>
        /// <param name="parameterName">the parametre name to be logged</param>
        /// <param name="changedFrom">the before change value</param>
        /// <param name="changedTo">the changed value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
            {
            }

        /// <summary>
        /// interface method to indicate the update of values in UIX files.
        /// </summary>
        /// <param name="objectName"> </param>
        /// <param name="parameterState"> </param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
            {
            }

        /// <summary>
        /// interface method to indicate the launch of DTM from within easy setup.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
            {
            // no easy setup in LST300
            }

        /// <summary>
        /// interface method to return the easy setup sequence
        /// </summary>
        /// <param name="nextControlIndex">the easy setup next control index</param>
        /// <param name="isLastControl">islast control in the easy setup</param>
        /// <param name="isError">if error has occured</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
            {
            // no easy setup in LST300
            }

        #endregion

        #region "implementaion of IView"

        /// <summary>
        /// Destroy method implementation for IView.
        /// To release all resources and clean up memory
        /// </summary>
        /// <returns>The view result status enum </returns>
        ViewResult IView.Destroy()
            {
            // Returns Ok even when the frame was already disposed, because DisposeInternal then
            // does nothing.
            this.DisposeInternal();
            return ViewResult.Ok;
            }

        /// <summary>
        /// Hide method implementation for IView.
        /// To perform all hiding duties.
        /// </summary>
        /// <returns>The view result status enum </returns>
        ViewResult IView.Hide()
            {
            // No hide work is needed; Ok is returned.
            return ViewResult.Ok;
            }

        /// <summary>
        /// NotifyChanged method implementation for IView.
        /// Used to change a value of an AppletItem
        /// </summary>
        /// <param name="lAppletItemHandle">The applet item handle</param>
        /// <param name="bShadowValue">Flag to indicate if the shadow value can be used </param>
        /// <param name="lStateInfo">The applet item state</param>
        /// <param name="lUserlong">The user supplied long value</param>
        /// <returns>The view result status enum </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
            {
            try
                {
                // Before SetAppletItemManagRef has created the wrapper, every notification is
                // refused with Fatal.
                if (this._objDtgItems == null)
                    {
                    return ViewResult.Fatal;
                    }

                // A handle that the wrapper does not know also gives Fatal.
                DTGSVItem objItem = this._objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                    {
                    return ViewResult.Fatal;
                    }

                    // The current value is read once here for the cases that use oVal; some cases
                    // read the item again with their own arguments.
                    var oVal = this._objDtgItems.GetItemCurrentValue(objItem.ItemName);

                // A notification carrying the UpdateStateValue bit in lStateInfo returns Ok before
                // any dispatch, so it never reaches the cases below or the records and sequences.
                if ((lStateInfo & (int)AppletItemState.UpdateStateValue) != 0)
                    {
                    return ViewResult.Ok;
                    }

                // Item names are matched exactly; they must agree with the names registered in
                // SetAppletItemManagRef and with the menu and private items registered through
                // MethodHelper.
                switch (objItem.ItemName)
                    {
                        case "&&Menu_State&&Connect":
                            // The connect menu state is parsed with the frame culture; when the
                            // IsActive bit is set, sequences and their events are registered, once
                            // only, through RegisterSequencesAndRecords.
                            double statusVal = Convert.ToDouble(
                                this._objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"),
                                this._objCurrentCulture);
                            if (((int)statusVal & (int)MenuStatusMasks.IsActive) != 0)
                                {
                                this.RegisterSequencesAndRecords();
                                }

                            break;
                        
                        case "&&private&&Connect":
                            // The value is converted to Int16 and cast to ConnectState; only
                            // LinConnect counts as connected, every other state clears the flag,
                            // and the menus are refreshed either way.
                            ConnectState conState = (ConnectState)(Convert.ToInt16(
                                this._objDtgItems.GetItemCurrentValue("&&private&&Connect"), this._objCurrentCulture.NumberFormat));
                            this._blnIsConnected = conState == ConnectState.LinConnect;
                            this.SetConnectionStateMenus();

                            break;
                        
                        case "&&private_Fdt&&Locked":
                            // FDTLockUpdate itself filters out repeated values, so only real lock
                            // changes raise FDTLockStatus.
                            this.FDTLockUpdate(oVal);

                            break;
                        
                        case "&&private&&UserLevel":
                            // Converted without a format provider, so the thread's current culture
                            // applies, then truncated to int and cast. Example: 2.0 becomes user
                            // level 2.
                            double userType = Convert.ToDouble(oVal);
                            this._objUserLevel = (SV4USER)(int)userType;
                            this._objDebugger.DTGTraceMessage(COMPONENT_NAME,
                                                              Severity.Info,
                                                              "Userlevel " + _objUserLevel);
                            // Raised on every notification of this item, even when the level has
                            // not changed.
                            if (this.UserLevelUpdate != null) this.UserLevelUpdate(this, new CustomEventArgs((int)this._objUserLevel));
                            

                            break;

                        case "MVMeasurement_distance_Obj_unit":
                              // Converted to UInt32; a change from the previous unit triggers
                              // SetValuesBasedOnUnit. Example: _oldUnit 44 and a new value of 45
                              // raise OnDistanceUnitsChanged with factor 0.3048; _oldUnit then
                              // becomes 45, so the same value again raises nothing.
                              units =
                                  Convert.ToUInt32(
                                      this._objDtgItems.GetItemCurrentValue(objItem.ItemName, false));
                              if (units != _oldUnit)
                              {
                                  this.SetValuesBasedOnUnit(units, _oldUnit);
                                  _oldUnit = units;
                              }
                          break;

                        case "Coordinator_selectionMask":

                            // Both mask fields receive the same value. The event below fires
                            // before _operatingMode and the item limits are updated, so a handler
                            // that reads GetOperatingMode still sees the previous mode.
                            this.intSelectionMask = Convert.ToInt32(oVal);
                            this.intOldSelectionMask = this.intSelectionMask;

                            if (this.OnSelectionMaskChanged != null)
                                {
                                this.OnSelectionMaskChanged(this, new EventArgs());
                                }

                            //device type
                            this._operatingMode=(OperatingMode)this.intSelectionMask;

                            // Masks other than 1, 2 and 4 leave both the mapper limits and the HMI
                            // limits untouched.
                            this.SetDynamicVariableSelection(this.intSelectionMask);

                            this.SetHMIvariableSelection(this.intSelectionMask);

                            break;
                        
                        case "ARM_hartLoginState":
                            
                            // The access level is read with the second argument true, while the
                            // service mode event below uses oVal read earlier; both come from the
                            // same item.
                            _accessLevel = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(objItem.ItemName, true));

                            // Raised on every notification of this item, carrying the login state
                            // as an int.
                            if (this.OnServiceModeEnabled != null) this.OnServiceModeEnabled(this, new CustomEventArgs(Convert.ToInt32(oVal)));

                            break;
                        
                        default:

                            // Any other item is forwarded by type: a record item goes to the
                            // record with the same identifier, which runs its state handlers, such
                            // as the one RecordMgr attached.
                            if (objItem.ItemType == DTGSVItemType.RECORD)
                                {
                                if (this._objRecordManager != null)
                                    {
                                    DTGRecord objRecord = this._objRecordManager.GetRecordByIdentifier(objItem.ItemName);
                                    if (objRecord != null)
                                        {
                                        objRecord.RaiseEvent(objItem.ItemName, oVal, lStateInfo, bShadowValue);
                                        }
                                    }
                                }
                            else if (objItem.ItemType == DTGSVItemType.SEQUENCE)
                                {
                                // For a sequence item the current sequence is replaced before
                                // RaiseEvent, so SeqSequenceStateChanged sees this sequence; a
                                // failed lookup sets it to null, and later state changes are then
                                // ignored.
                                if (this._objSequenceManager != null)
                                    {
                                    this._seqCurrentSequence =
                                        this._objSequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                                    if (this._seqCurrentSequence != null)
                                        {
                                        this._seqCurrentSequence.RaiseEvent(objItem.ItemName, oVal, lStateInfo, bShadowValue);
                                        }
                                    }
                                }

                            break;
                    }

                return ViewResult.Ok;
                }
            catch (Exception ex)
                {
                // Every exception in the dispatch, including failed conversions, is logged and
                // turned into a Fatal result for the applet item manager.
                return ErrorMessage(ex.Message);
                }
            }

        /// <summary>
        /// Writes one 14-element limit array to all sixteen Hmi_mainOperatorView items, rows 1 to 4
        /// by columns 1 to 4; the array depends only on the mode, so all sixteen items always get
        /// the same limits.
        /// </summary>
        private void SetHMIvariableSelection(int operatingMode)
            {
                switch (operatingMode)
                    {
                    // Mask 1: the same array is written to each of the sixteen items.
                    case 1:
                         this._objDtgItems.PutItemValue(
                             "&&ObjectLimit&&Hmi_mainOperatorView_1_1",
                             new[] { 1,1,1,1,1,0,0,0,0,1,1,1,1,1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_2",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_3",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_4",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_1",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_2",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_3",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_4",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_1",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_2",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_3",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_4",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_1",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_2",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_3",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_4",
                              new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 1, 1, 1 });
                        break;
                    
                    // Mask 2: differs from mask 1 only in the fifth and seventh to ninth entries
                    // of the array.
                    case 2:
                         this._objDtgItems.PutItemValue(
                             "&&ObjectLimit&&Hmi_mainOperatorView_1_1",
                             new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1});
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_2",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_3",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_4",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_1",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_2",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_3",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_4",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_1",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_2",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_3",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_4",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_1",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_2",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_3",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_4",
                              new[] { 1, 1, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1 });
                        break;
                    
                    // Mask 4: again one array for all sixteen items, differing from the other
                    // masks in entries five to nine.
                    case 4:
                         this._objDtgItems.PutItemValue(
                             "&&ObjectLimit&&Hmi_mainOperatorView_1_1",
                             new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_2",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_3",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_1_4",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_1",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_2",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_3",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_2_4",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_1",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_2",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_3",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_3_4",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });

                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_1",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_2",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_3",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                          this._objDtgItems.PutItemValue(
                              "&&ObjectLimit&&Hmi_mainOperatorView_4_4",
                              new[] { 1, 1, 1, 1, 0, 1, 0, 0, 0, 1, 1, 1, 1, 1 });
                        break;
                    }
                
                }

        /// <summary>
        /// The outer switch selects the old unit code and the inner one the new code; each listed
        /// pair sends one fixed factor through ConvertValues. Same-code pairs, an old value of 0
        /// and codes outside 44, 45, 47, 48 and 49 raise nothing.
        /// </summary>
        private void SetValuesBasedOnUnit(uint newUnit, uint oldUnit)
            {
            switch (oldUnit)
                {
                // Each reverse pair uses the reciprocal factor, e.g. 44 to 45 gives 0.3048 and 45
                // to 44 gives 3.280839895013. The factors also chain: 0.3048 for 44 to 45 times
                // 1000 for 45 to 49 gives 304.8, the 44 to 49 factor.
                case 44:
                switch (newUnit)
                    {
                    case 45:
                        this.ConvertValues(0.3048);
                        break;
                    case 47:
                        this.ConvertValues(12);
                        break;
                    case 48:
                        this.ConvertValues(30.48);
                        break;
                    case 49:
                        this.ConvertValues(304.8);
                        break;
                    }
                    break;
                    // From 45 the factors are the reciprocals of those from each target back to
                    // 45, for instance 100 here against 0.01 for 48 to 45.
                    case 45:
                        switch (newUnit)
                        {
                            case 44:
                                this.ConvertValues(3.280839895013);
                                break;
                            case 47:
                                this.ConvertValues(39.37007874016);
                                break;
                            case 48:
                                this.ConvertValues(100);
                                break;
                            case 49:
                                this.ConvertValues(1000);
                                break;
                        }
                        break;
                    // From 47 the factor to 48 is 2.54 and to 49 is 25.4; the ratio between them,
                    // 10, matches the 48 to 49 factor.
                    case 47:
                        switch (newUnit)
                        {
                            case 45:
                                this.ConvertValues(0.0254);
                                break;
                            case 44:
                                this.ConvertValues(0.08333333333333);
                                break;
                            case 48:
                                this.ConvertValues(2.54);
                                break;
                            case 49:
                                this.ConvertValues(25.4);
                                break;
                        }
                        break;
                    // From 48 the factor to 49 is 10, and from 49 back to 48 it is 0.1.
                    case 48:
                        switch (newUnit)
                        {
                            case 45:
                                this.ConvertValues(0.01);
                                break;
                            case 47:
                                this.ConvertValues(0.3937007874016);
                                break;
                            case 44:
                                this.ConvertValues(0.03280839895013);
                                break;
                            case 49:
                                this.ConvertValues(10);
                                break;
                        }
                        break;
                    // From 49 every factor is the reciprocal of the matching case under 44, 45, 47
                    // and 48.
                    case 49:
                        switch (newUnit)
                        {
                            case 45:
                                this.ConvertValues(0.001);
                                break;
                            case 47:
                                this.ConvertValues(0.03937007874016);
                                break;
                            case 48:
                                this.ConvertValues(0.1);
                                break;
                            case 44:
                                this.ConvertValues(0.003280839895013);
                                break;
                        }
                        break;
                }
            }

        /// <summary>
        /// invokes OnDistanceUnitsChanged
        /// </summary>
        /// <param name="factor"></param>
        private void ConvertValues(double factor)
            {
            // Same event and invariant-culture formatting as ChangeDistanceUnits; nothing happens
            // without listeners.
            if (this.OnDistanceUnitsChanged != null)
                {
                this.OnDistanceUnitsChanged(this, new CustomEventArgs(Convert.ToString(factor, CultureInfo.InvariantCulture)));
                }
            }

        /// <summary>
        /// Method to set the collection selection based on the device operating modes
        /// </summary>
        /// <param name="operatingMode"> The operating mode. </param>
        private void SetDynamicVariableSelection(int operatingMode)
            {
            // For each of the masks 1, 2 and 4, writes a 7-element limit array to each of the PV,
            // SV, TV and QV limit items and resets the SV, TV and QV selections to 1, 0 and 0; the
            // PV selection is not written. Any other mask changes nothing.
            switch (operatingMode)
                {
                // Mask 1: the SV, TV and QV limits are identical and differ from PV only in the
                // first entry.
                case 1:
                    this._objDtgItems.PutItemValue("&&ObjectLimit&&Mapper_PV_Assignment", new[] { 0, 1, 1, 0, 0, 0, 0 });
                    this._objDtgItems.PutItemValue("&&ObjectLimit&&Mapper_SV_Assignment", new[] { 1, 1, 1, 0, 0, 0, 0 });
                    this._objDtgItems.PutItemValue("&&ObjectLimit&&Mapper_TV_Assignment", new[] { 1, 1, 1, 0, 0, 0, 0 });
                    this._objDtgItems.PutItemValue("&&ObjectLimit&&Mapper_QV_Assignment", new[] { 1, 1, 1, 0, 0, 0, 0 });
                    this._objDtgItems.PutItemValue("Mapper_SV_Assignment", 1);
                    this._objDtgItems.PutItemValue("Mapper_TV_Assignment", 0);
                    this._objDtgItems.PutItemValue("Mapper_QV_Assignment", 0);

                    break;
                
                // Mask 2: PV keeps one allowed entry, and SV, TV and QV share one array.
                case 2:
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_PV_Assignment",
                         new[] { 0, 0, 0, 0, 1, 0, 0 });
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_SV_Assignment",
                         new[] { 1, 1, 0, 0, 1, 1, 1 });
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_TV_Assignment",
                         new[] { 1, 1, 0, 0, 1, 1, 1 });
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_QV_Assignment",
                         new[] { 1, 1, 0, 0, 1, 1, 1 });
                    this._objDtgItems.PutItemValue("Mapper_SV_Assignment", 1);
                    this._objDtgItems.PutItemValue("Mapper_TV_Assignment", 0);
                    this._objDtgItems.PutItemValue("Mapper_QV_Assignment", 0);
                    break;
                
                // Mask 4: the same pattern as mask 2 with different entries enabled.
                case 4:
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_PV_Assignment",
                         new[] { 0, 0, 0, 1, 0, 0, 0 });
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_SV_Assignment",
                         new[] { 1, 1, 0, 1, 0, 0, 0 });
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_TV_Assignment",
                         new[] { 1, 1, 0, 1, 0, 0, 0 });
                     this._objDtgItems.PutItemValue(
                         "&&ObjectLimit&&Mapper_QV_Assignment",
                         new[] { 1, 1, 0, 1, 0, 0, 0 });
                    this._objDtgItems.PutItemValue("Mapper_SV_Assignment", 1);
                    this._objDtgItems.PutItemValue("Mapper_TV_Assignment", 0);
                    this._objDtgItems.PutItemValue("Mapper_QV_Assignment", 0);
                    break;
                }
            }

        /// <summary>
        /// SetAppletItemManagRef method implementation for IView.
        /// To set the reference of DTGSVItems to Applet Item Manager
        /// </summary>
        /// <param name="viewHandle">The default root menu item</param>
        /// <param name="appletItemManager">The Applet Item Manager reference</param>
        /// <returns>The view result status enum</returns>
        ViewResult IView.SetAppletItemManagRef(int viewHandle, IAppletItemManager appletItemManager)
            {
            try
                {
                //use DTItems class to retrieve the DD items.
                this._objAppletItemManager = appletItemManager;
                // All three managers below are built on this one wrapper, so they share its item
                // registrations.
                this._objDtgItems = new DTGSVItems(appletItemManager, viewHandle);

                if (this._objDtgItems == null)
                    {
                    this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Failed to retrieve any items using DTGSVItems ");
                    this._objDebugger.DTGDebugMessage("  record start alwaysview", Severity.Fatal, "!");

                    return ViewResult.Ok;
                    }

                // These managers must exist before MethodHelper registers menus and before
                // RegisterRecords, which uses the record and sequence managers.
                this._objMenuManager = new DTGMenuManager(this._objDtgItems);
                this._objRecordManager = new DTGRecordManager(this._objDtgItems);
                this._objSequenceManager = new DTGSequenceManager(this._objDtgItems);

                // Update the device type static variable in the tools to avoid dependency with view to use tools.
                MethodHelper.AlwaysView = this;

                // register the menus
                MethodHelper.RegisterMenus(this._objMenuManager, this._objDtgItems);

                // Private applet items are registered through MethodHelper before the help file
                // name is fetched from the wrapper.
                MethodHelper.RegisterPrivAppletItem(this._objDtgItems);

                // The root and the file name are joined as plain strings, with no separator added
                // between them.
                string lst300HelpFilePath = this._objDlg.GetInstallationRoot + this._objDtgItems.FetchHelpFileName();

                // Initialise Response Code Reader
                this._objResCodeReader = new ResponseCodesReader(lst300HelpFilePath, this);

                // Set the connection state to false and update the menu manager and Live variable.
                MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);                

                // Register the local variables

                this._objDtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.PRIVATE);

                // These limit items are Int32 and receive the arrays written by
                // SetDynamicVariableSelection; the Uint8 Mapper items below hold the selected
                // values.
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Mapper_PV_Assignment", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Mapper_SV_Assignment", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Mapper_TV_Assignment", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Mapper_QV_Assignment", false, DTGSVItemType.PRIVATE);

                this._objDtgItems.Register(DataTypeId.Uint8, "Mapper_PV_Assignment", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Uint8, "Mapper_SV_Assignment", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Uint8, "Mapper_TV_Assignment", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Uint8, "Mapper_QV_Assignment", false, DTGSVItemType.PRIVATE);

                // The sixteen HMI limit items written by SetHMIvariableSelection.
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_1_1", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_1_2", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_1_3", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_1_4", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_2_1", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_2_2", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_2_3", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_2_4", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_3_1", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_3_2", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_3_3", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_3_4", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_4_1", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_4_2", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_4_3", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Int32, "&&ObjectLimit&&Hmi_mainOperatorView_4_4", false, DTGSVItemType.PRIVATE);

                // The selection mask, distance unit and lock items are registered so that their
                // notifications reach the named cases in NotifyChanged.
                this._objDtgItems.Register(DataTypeId.Uint8, "Coordinator_selectionMask", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Uint8, "MVMeasurement_distance_Obj_unit", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.PRIVATE);

                // Registered with the third argument true, as are the device id and device type
                // items below.
                this._objDtgItems.Register(DataTypeId.Uint8, "ARM_hartLoginState", true, DTGSVItemType.PRIVATE); //logging the user

                this._objDtgItems.Register(DataTypeId.Int32, "Hart_deviceIdNumber", true, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.String, "Hart_deviceIdNumberDisplay", false, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.Uint8, "Hart_mfrDeviceType", true, DTGSVItemType.PRIVATE);
                this._objDtgItems.Register(DataTypeId.String, "Hart_mfrDeviceTypeDisplay", false, DTGSVItemType.PRIVATE);
                
                // Runs last because RecordMgr reads _objAppletItemManager and both managers, which
                // are set above.
                this.RegisterRecords();

                return ViewResult.Ok;
                }
            catch (Exception ex)
                {
                // Initialisation stops at the failing step; fields set before it keep their
                // values, and the message and stack trace are logged before Fatal is returned.
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                this._objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Fatal;
                }
            }

        /// <summary>
        /// Show method implementation for IView.
        /// To perform all Showing duties.
        /// </summary>
        /// <returns>The view result status enum </returns>
        ViewResult IView.Show()
            {
            // No show work is needed; Ok is returned.
            return ViewResult.Ok;
            }

        #endregion "implementaion of IView"

        /// <summary>
        /// masks of the menu status
        /// </summary>
        public enum MenuStatusMasks : int
           {
            /// <summary>
            /// Bit flags tested with &amp;; a menu state of 3 means visible and active.
            /// </summary>
            IsVisible = 1,
            IsActive = 2,
            IsChecked = 4,
            }
       }

    #endregion Class AlwaysView
 }
