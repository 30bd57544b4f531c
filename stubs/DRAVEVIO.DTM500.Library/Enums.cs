// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

public enum AppletItemState
{
    UpdateStateValue,
}

public enum ComboParameterIcon
{
    ComboWriteCmd,
    NoIcon,
    None,
    NONE,
    Normal,
    Parameter,
    Simulation,
    Target,
    Write,
}

public enum ConnectionState
{
    Disconnected,
    DRAVEVIODisabled,
    None,
    Online,
}

public enum ConnectState
{
    Connected,
    ConnectedOnline,
    CONNECTED_STATE,
    DRAVEVIOEnabled,
    LinConnect,
    OffLine,
    Online,
}

public enum DatasetComparisonStatusFlag
{
}

public enum DataSetLevel
{
    DeviceDataSet,
    FactoryDataSet,
}

public enum DataSource
{
    DataBase,
    Device,
    TARA_DEVICE,
}

public enum DataState
{
    Consistent,
    DataBaseValid,
    DataModifiedAndValid,
    Dirty,
    Erroneous,
    InSync,
    Invalid,
    InvalidData,
    InvalidValue,
    Invisible,
    Modified,
    Unmodified,
    Verified,
}

public enum DataTypeId
{
    Bool,
    Boolean,
    DATA_DOUBLE,
    DATA_INT,
    DATA_TYPE_FLOAT,
    Double,
    DS_ENUM,
    DTGFloat,
    DtInteger,
    DtReal8,
    DtString,
    DT_BIT_ENUM,
    DT_FLOAT,
    DT_REAL,
    DT_UINT8,
    DT_UNSIGNED,
    Enum,
    Float,
    fptoFloat,
    ieeeFloatStdHart,
    Int32,
    Integer,
    None,
    PackedASCII,
    String,
    TAG_R8,
    Uint8,
    UInt8,
    Unsigned,
    VARIABLE_TYPE,
    VT_BOOL,
    VT_I4,
    VT_R8,
}

public enum DeviceDiagnosisStatus
{
    DeviceOk,
    NoDiagAvailable,
    Ok,
    StatusGood,
}

public enum DeviceStatusFlag
{
}

public enum DTGSVItemType
{
    ApplicationOnly,
    ApplSpecific,
    CONST,
    DTGNormal,
    DTGOnNotifyEvents,
    DTG_VARIABLE,
    LOCAL,
    PRIVATE,
    PrivateUse,
    RECORD,
    SEQUENCE,
    SVD,
    SVD_ITEM_LST300,
    SVItemGetSet,
    VARIABLE,
    Write,
    WRITE_CMD,
}

public enum DTGSVItemValueState
{
    STATEINFO_INVALID,
}

public enum Flags
{
    DeviceVariable,
    FlagWrite,
    ManufacturerWrite,
    OEMState,
    OperationWrite,
    ServiceWrite,
    TransferRead,
    TransferWrite,
    Unavailable,
}

public enum fncStateInfoFlag
{
    UNMASK_FLAG_NGI,
}

public enum FormatId
{
    AsciiTable,
    Auto,
    Custom,
    Enumeration,
    Exponential,
    FixedPoint,
    None,
}

public enum GeneralCodes
{
    AsciiValuesOutOfRange,
    Error,
    fncok,
    InvalidAppletItem,
    OK,
    Succeeded,
    Success,
    UpdateFailed,
}

public enum GenericStateMask
{
    Invalidated,
}

public enum InstanceDataSet
{
    DataBase,
    DatasetSourceDevice,
    ExistingInstanceWithRestoredData,
    New,
    Unchanged,
}

public enum MenuType
{
    EnabledOnDisconnect,
    Invisible,
    Toggle,
}

public enum ParameterIcon
{
    BLACKICON,
    DataInsecure,
    DataInvalid,
    Disabled,
    FACTORY,
    GlassesIcon,
    Modified,
    MvMeasurementFloat,
    NoIcon,
    None,
    Normal,
    Nothing,
    Parameter,
    ReadWrite,
    Simulation,
    UI,
    Variable,
    Write,
    WriteCmd,
}

public enum ReadOnlyMode
{
    COMPONENTSERVICE,
    Enabled,
    HARTMASTER,
}

public enum RecordState
{
    Error,
    HasResponse,
    HasRunningResponse,
    OK,
    ResponseNotOK,
    ResponseOK,
    Submit,
    Success,
}

public enum Sequence
{
    AbortSequence,
    Acknowledge,
    AdjustActive,
    Idle,
    ReadActive,
    Stop,
    WriteActive,
}

public enum Severity
{
    Critical,
    CRITICAL,
    Debug,
    Debuginfo,
    DTG_SEVERITY_CRIT,
    Error,
    Exception,
    ExceptionHandled,
    Fatal,
    High,
    Info,
    Information,
    Low,
    Warning,
}

public enum SeverityLevel
{
    Critical,
    Error,
    ErrorMessage,
    Exception,
    Failure,
    Faulty,
    Information,
    silError,
    silMarked,
    silWarning,
    Success,
}

public enum SingleDataAccessType
{
}

public enum StateInfoConstants
{
    StFlgError,
}

public enum SV4USER
{
    Engineering,
    Maintenance,
    Mechanic,
    Operator,
    Service,
    SERVICE,
    SUPERVISOR,
    SV4USER_GUEST,
    SV4USER_MANUFACT,
    SV4USER_OPERATOR,
    SV4USER_SERVICE,
    SV4USER_SPECIALIST1,
    SV4USER_SPECIALIST2,
    USER,
    USER_LOCKED,
    USER_MAINTENANCE,
    USER_SERVICE,
    VIEWING,
}

public enum UpdateOptionFlags
{
    IgnoreMenuStateUpdate,
}

public enum ViewResult
{
    Abort,
    eOK,
    Error,
    Fail,
    Failed,
    Fatal,
    InvalidData,
    NoError,
    NotOK,
    Ok,
    OK,
    Success,
    vrFailed,
    vrOK,
}
}
