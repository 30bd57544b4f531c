/*
 * Shared names and numbers for this DTM: access levels, file and component names, menu and
 * sequence identifiers, resource keys, and the HART response code values that RecordMgr decodes.
 * Most members are compile-time constants. SVD_DESCRIPTOR and SVD_TAG are mutable static fields,
 * and CultureChanged is a parameterless callback type.
 */
namespace LST300SAV
{
    /// <summary>
    /// Access Level
    /// </summary>
    public enum AccessLevels
    {
        /// <summary>
        /// Levels rise from Readonly (0) to Custody (4), so comparing two levels compares these
        /// numbers.
        /// </summary>
        Readonly = 0,
        Standard = 1,
        Advanced = 2,
        Service = 3,
        Custody = 4
    }

    public static class Constants
    {
        /// <summary>
        /// Includes the leading backslash, so appending it to a folder path without a trailing
        /// separator gives a full file path.
        /// </summary>
        public const string BUSINESSRULEFILENAME = @"\DTMBusinessRules.xml";
        public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";
        /// <summary>
        /// Display kind identifiers, numbered 0 to 3.
        /// </summary>
        public const int TANK_CONTROL=0;
        public const int BAR_GRAPH = 1;
        public const int ANALOG_GRAPH = 2;
        public const int DIGITAL_GRAPH = 3;
        # region SVD_REGION
        public const string SVD_SOFTW_REV = "SOFTW_REV";

        #endregion
        
        public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";
        public const string COMPONENT_NAME_DIAG_OVERVIEW = "Diagnosis->Overview";

        public const string RESOURCE_NAME_SPACE = "DRAVEVIO DTM LST300-HART";
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
        public const string USERLEVEL = "&&private&&UserLevel";
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";
        #region Trend Filter 

        public const string TREND_FILTER = "TREND_FILTER";

        #endregion

        /// <summary>
        /// These are the same strings as Custom_Sequences.ParameterizeUpload and
        /// ParameterizeDownload; changing one without the other makes them name different
        /// sequences.
        /// </summary>
        public const string SEQUENCE_PARAM_UPLOAD = "Parameterize_Upload";
        public const string SEQUENCE_PARAM_DOWNLOAD = "Parameterize_Download";
        public const string DTM_NAME = "";
        internal const int SVDGROUP_SINGLEDATAACCESS = 5;

        #region SVD variables

        public const string SVD_DEVICE_ID = "DEVICE_ID";
        public const string SVD_DEVICE_ID_DISPLAY = "DEVICE_ID_DISPLAY";
        public const string SVD_CDT_SELECTION_MASK = "Coordinator_selectionMask";

        #endregion

        #region SVD_COMMENT_REGION

        /// <summary>
        /// Static fields rather than constants: they are null until some code assigns them, and
        /// they can change at run time.
        /// </summary>
        public static string SVD_DESCRIPTOR;
        public static string SVD_TAG;

        #endregion

        #region Response Codes

        /// <summary>
        /// Menu status masks
        /// </summary>
        internal enum MENUSTATUSMASKS
        {
            /// <summary>
            /// Bit flags that can be combined; for example, visible and checked is 0x01 | 0x04 =
            /// 0x05.
            /// </summary>
            IsVisible = 0x01,
            IsActive = 0x02,
            IsChecked = 0x04
        }

        /// <summary>
        /// Device response codes below 0x80. RecordMgr switches on the numbers, not on these names.
        /// </summary>
        internal const int RESPONSE_OK = 0x00;
        internal const int RESPONSE_INVALIDSELECTION = 0x02;
        internal const int RESPONSE_PASSEDPARAMETERHIGH = 0x03;
        internal const int RESPONSE_PASSEDPARAMETERLOW = 0x04;
        internal const int RESPONSE_TOOFEWDATA = 0x05;
        internal const int RESPONSE_WRITEPROTECT = 0x07;
        internal const int RESPONSE_WARN_SET_TO_NEAREST_VALUE = 0x08;
        /// <summary>
        /// Several names share one value (0x09 has four, 0x0C and 0x0E have two each), so a switch
        /// on the value cannot tell them apart.
        /// </summary>
        internal const int RESPONSE_INVALID_DATE_CODE_DETECTED_CMD18 = 0x09;
        internal const int RESPONSE_LRVHIGH_CMD35 = 0x09;
        internal const int RESPONSE_CONG_CHANAGE_MISMATCH_CMD38 = 0x09;
        internal const int RESPONSE_INCORRECT_LOOP_CORRUNET = 0x09;
        internal const int RESPONSE_LRVLOW = 0x0A;
        internal const int RESPONSE_URHIGH = 0x0B;
        internal const int RESPONSE_URVLOW_CMD35 = 0x0C;
        internal const int RESPONSE_INVALID_MODE_SELECTION_CMD6 = 0x0C;
        internal const int RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM = 0x0D;
        internal const int RESPONSE_WARN_SPANTOOSMALL = 0x0E;
        internal const int RESPONSE_NEW_LOWER_RANGE_VAL_PUSHED_CMD37 = 0x0E;
        internal const int RESPONSE_ACCESSRESTRICTED = 0x10;
        internal const int RESPONSE_INVALIDUNITS = 0x12;
        internal const int RESPONSE_INVALID_SPAN = 0x1D;
        internal const int RESPONSE_DEVICEBUSY = 0x20;

        #endregion

        #region Extended Response Codes

        /// <summary>
        /// Single-bit communication error flags. RecordMgr masks a status with 0x7F after seeing
        /// 0x80 set and matches the result against these bits.
        /// </summary>
        internal const int RESPONSE_NULL = 0x00;
        internal const int RESPONSE_UNDEFINED = 0x01;
        internal const int RESPONSE_RXBUFFEROVERFLOW = 0x02;
        internal const int RESPONSE_RESERVED = 0x04;
        internal const int RESPONSE_CHECKSUMERROR = 0x08;
        internal const int RESPONSE_FRAMINGERROR = 0x10;
        internal const int RESPONSE_OVERRUNERROR = 0x20;
        internal const int RESPONSE_PARITYERROR = 0x40;
        /// <summary>
        /// The top bit: RecordMgr treats any status of 128 or more as a communication error.
        /// </summary>
        internal const int RESPONSE_COMM_ERROR = 0x80;

        #endregion

        #region Menu Names

        public const string MENU_CONNECT = "Connect";
        public const string MENU_DISCONNECT = "Disconnect";
        public const string MENU_MAIN_OPERATION = "MainOperation";
        public const string MENU_PARAMETERIZE = "Parameterize";
        public const string MENU_EASY_SETUP = "EasySetUp";
        public const string MENU_OPERATE = "Operate";
        public const string MENU_CALIBRATION = "Calibration";
        public const string MENU_CONFIGURATION = "Configuration";
        public const string MENU_EXTRAS = "Resets";
        public const string MENU_DIAGNOSIS = "Diagnostics";
        public const string MENU_SIMULATION = "Simulation";
        public const string MENU_IDENTIFICATION = "Identification";
        public const string MENU_ABOUT = "About";
        public const string MENU_PRINT = "Print";
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        public const string MENU_SAVETODATABASE = "SaveToDataBase";
        #endregion

        #region Names used by Parameterize

        public static class localSVItems
        {
            public const string DataSource = "&&private&&CurrentSource";
            public const string Connect = "&&private&&Connect";
            public const string PrepareReleaseComm = "&&private&&PreparetoReleaseComm";
            public const string PrepareRelease = "&&private&&PreparetoRelease";
            public const string PrivateFDTLocked = "&&private_Fdt&&Locked";
        }

        /// <summary>
        /// The sequence names AlwaysView registers.
        /// </summary>
        public static class Custom_Sequences
        {
            public const string ParameterizeUpload = "Parameterize_Upload";
            public const string ParameterizeDownload = "Parameterize_Download";
        }

        public static class ResourceStrings
        {
            public const string DTM_MBOX_INVALID_DATA = "DTM_MBOX_INVALID_DATA";
            public const string DTM_INVALID_DATA = "DTM_INVALID_DATA";
            public const string DTM_SAVE_CHANGES = "DTM_SAVE_CHANGES";
            public const string DTM_CHANGED_DATA = "DTM_CHANGED_DATA";
            public const string ERROR_HELP = "ERROR_HELP";
            public const string FDT_PARAMETRIZE = "DTM_PARAMETERIZE";
            /// <summary>
            /// The Display page: its text must equal the page's Tag.
            /// </summary>
            public const string FDT_DISPLAY_LBL = "Display";
        }

        public static class connectStatus
        {
            public const string Online = "ONLINE";
            public const string OffLine = "OFFLINE";
        }

        #endregion
    }

    /// <summary>
    /// Callback type that takes no arguments and returns nothing.
    /// </summary>
    public delegate void CultureChanged();
}
