    namespace LST300SAV
    {
    using System;
    using System.Globalization;
    using ABB.DTM500.Library;
    

    /// <summary>
    /// public interface to expose start always view methods to user controls
    /// </summary>
    public interface IAlwaysView
       {
        #region Methods

        /// <summary>
        /// reader of the device response codes
        /// </summary>
        ResponseCodesReader ResCodeReader
           {
            get;
            }

        /// <summary>
        /// method to get menu object
        /// </summary>
        /// <param name="szMenuIdentifier">menu object name</param>
        /// <returns>returns menu object</returns>
        DTGMenu GetMenu(string szMenuIdentifier);

        /// <summary>
        /// method to load icon resource object
        /// </summary>
        /// <param name="szResourceId">resource object name</param>
        /// <returns>returns loaded icon object</returns>
        object LoadResIcon(string szResourceId);

        /// <summary>
        /// method to load image resource object
        /// </summary>
        /// <param name="szResourceId">resource object name</param>
        /// <returns>returns loaded image object</returns>
        object LoadResImage(string szResourceId);

        /// <summary>
        /// method to load string resource object
        /// </summary>
        /// <param name="szResourceName">resource string object name</param>
        /// <returns>returns loaded string object</returns>
        string LoadResString(string szResourceName);

        /// <summary>
        /// method to get current operating mode
        /// </summary>
        OperatingMode GetOperatingMode
           {
            // This is derived from the selection mask each time that mask is notified.
            get;
            }

        /// <summary>
        /// method to get application countery code
        /// </summary>
        int GetCountryCode
           {
            // This always returns 1033, the fixed en-US culture of the frame.
            get;
            }

        /// <summary>
        /// returns the connection state
        /// </summary>
        bool IsConnected
           {
            get;
            }

        /// <summary>
        /// for Is Communication Set
        /// </summary>
        /// <returns>flag value</returns>
        bool IsCommunicationSet();

        /// <summary>
        /// communication active flag
        /// </summary>
        bool CommunicationActive
           {
            get;
            // Setting a new value also writes it to the private CommunicationActive device item.
            set;
            }

        /// <summary>
        /// current user level
        /// </summary>
        SV4USER UserLevel
           {
            get;
            }

        /// <summary>
        /// fdt lock status
        /// </summary>
        bool GetFDTLockStatus
           {
            get;
            }

        /// <summary>
        /// culture of the frame
        /// </summary>
        CultureInfo CurrentFrameCulture
           {
            get;
            }

        /// <summary>
        /// flag set when the parameterize download has finished
        /// </summary>
        bool ParameterizeDownloadFinish
           {
            get;
            set;
            }

        /// <summary>
        /// applet item manager reference
        /// </summary>
        IAppletItemManager GetIAppletItemManager
           {
            get;
            }

        /// <summary>
        /// device selection mask
        /// </summary>
        int SelectionMask
           {
            get;
            // Setting this only stores the value. It does not update the selection limits or raise
            // OnSelectionMaskChanged.
            set;
            }

        //event Handlers
        /// <summary>
        /// implements odnserviceMode event in IAlwaysView
        /// </summary>
        event EventHandler<CustomEventArgs> OnServiceModeEnabled;

        /// <summary>
        /// implements OnComponentUnitChanged event in IAlwaysView
        /// </summary>
        event EventHandler<CustomEventArgs> OnDistanceUnitsChanged;

        //for starting dtm when connected to device
        /// <summary>
        /// FDT LockStatus
        /// </summary>
        event EventHandler<CustomEventArgs> FDTLockStatus;

        //to show a messge box while aborting a sequence forcefully
        /// <summary>
        /// DTM500 Event definition for Abort Sequence for the DTG UI.
        /// </summary>
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        //to be used for security checks
        /// <summary>
        /// new user level access event
        /// </summary>
        event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// implments internationalization event for the frame.
        /// </summary>
        event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// read sequence complete event
        /// </summary>
        event EventHandler<CustomEventArgs> OnDiagnosisReadSequenceComplete;

        /// <summary>
        /// linearization sequence complete event
        /// </summary>
        event EventHandler<CustomEventArgs> OnReadLinTablePointsReadSequenceComplete;

        /// <summary>
        /// OnDoReload event
        /// </summary>
        event EventHandler<EventArgs> OnDoReload;

        /// <summary>
        /// SelectionMask Event
        /// </summary>
        event EventHandler<EventArgs> OnSelectionMaskChanged;

        /// <summary>
        /// OnOperatingMode Changed Event
        /// </summary>
        event EventHandler<CustomEventArgs> OnOperatingModeChanged;

        /// <summary>
        /// OnResetConfiguration Event
        /// </summary>
        event EventHandler<CustomEventArgs> OnResetConfiguration;

        /// <summary>
        /// OnTankProfileStarted Event
        /// </summary>
        event EventHandler<CustomEventArgs> OnTankProfileStarted;

        /// <summary>
        /// OnTankProfileDisabled Event
        /// </summary>
        event EventHandler<CustomEventArgs> OnTankProfileDisabled;


        /// <summary>
        /// OnCalibrationWrite
        /// </summary>
        event EventHandler<CustomEventArgs> OnCalibrationWrite;

        /// <summary>
        /// OnSimulationWrite
        /// </summary>
        event EventHandler<CustomEventArgs> OnSimulationWrite;

        #endregion Methods
       }
    }
