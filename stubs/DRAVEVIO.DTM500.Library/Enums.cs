// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): its enumerations, only the members this DTM calls,
// written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

/// <summary>Bits of lStateInfo in IView.NotifyChanged. 16: only the item's state changed (the value is not valid news; the
/// data set sends it after a new user level, which DTMLabelTextUnitView acts on and the other views skip).
/// 8 (no member; DTMLabelTextUnitView tests the literal): the value comes from the device or the database.
/// 2 (no member): the value changed - set on every value notification (Calibration skips a notification of 0).</summary>
public enum AppletItemState
{
    UpdateStateValue = 16,
}

/// <summary>Same bit as AppletItemState.UpdateStateValue (Login.Designer.cs tests the literal 16).</summary>
public enum StateInfoConstants
{
    StFlgError = 16,
}

/// <summary>Same bit as AppletItemState.UpdateStateValue.</summary>
public enum DTGSVItemValueState
{
    STATEINFO_INVALID = 16,
}

/// <summary>Same bit as AppletItemState.UpdateStateValue.</summary>
public enum GenericStateMask
{
    Invalidated = 16,
}

/// <summary>Same bit as AppletItemState.UpdateStateValue.</summary>
public enum fncStateInfoFlag
{
    UNMASK_FLAG_NGI = 16,
}

/// <summary>Option bit of lStateInfo: the notification comes from a menu state update.</summary>
public enum UpdateOptionFlags
{
    IgnoreMenuStateUpdate = 32,
}

public enum ComboParameterIcon
{
    None = 0,
    NONE = 0,
    NoIcon = 0,
    Normal = 1,
    Parameter = 1,
    Simulation = 1,
    Target = 1,
    Write = 2,
    ComboWriteCmd = 2,
}

/// <summary>Connection shown in the status bar.</summary>
public enum ConnectionState
{
    Disconnected = 0,
    DRAVEVIODisabled = 0,
    None = 0,
    Online = 1,
}

/// <summary>Value of the item &amp;&amp;private&amp;&amp;Connect: 0 offline, 1 connected (each view spells "connected" its own way).</summary>
public enum ConnectState
{
    OffLine = 0,
    Connected = 1,
    ConnectedOnline = 1,
    CONNECTED_STATE = 1,
    DRAVEVIOEnabled = 1,
    LinConnect = 1,
    Online = 1,
}

public enum DatasetComparisonStatusFlag
{
}

public enum DataSetLevel
{
    DeviceDataSet = 2,
    FactoryDataSet = 1,
}

/// <summary>Value of &amp;&amp;private&amp;&amp;CurrentSource: where the data set was last loaded from (DTMHelper.OnDBClicked/OnDvcClicked write 1 and 2).</summary>
public enum DataSource
{
    DataBase = 1,
    Device = 2,
    TARA_DEVICE = 2,
}

public enum DataState
{
    Consistent = 0,
    DataBaseValid = 0,
    InSync = 0,
    Unmodified = 0,
    Verified = 0,
    Dirty = 1,
    DataModifiedAndValid = 1,
    Modified = 1,
    Erroneous = 2,
    Invalid = 2,
    InvalidData = 2,
    InvalidValue = 2,
    Invisible = 3,
}

/// <summary>Item data types. Groups: float, double, signed integer, unsigned, string ((DataTypeId)5 in Login.Designer.cs), bool, enumeration, packed ASCII.</summary>
public enum DataTypeId
{
    None = 0,
    VARIABLE_TYPE = 0,
    Float = 1,
    DTGFloat = 1,
    DT_FLOAT = 1,
    DATA_TYPE_FLOAT = 1,
    fptoFloat = 1,
    ieeeFloatStdHart = 1,
    TAG_R8 = 1,
    DT_REAL = 1,
    Double = 2,
    DATA_DOUBLE = 2,
    DtReal8 = 2,
    VT_R8 = 2,
    Integer = 3,
    Int32 = 3,
    DtInteger = 3,
    DATA_INT = 3,
    VT_I4 = 3,
    Unsigned = 4,
    DT_UNSIGNED = 4,
    Uint8 = 4,
    UInt8 = 4,
    DT_UINT8 = 4,
    String = 5,
    DtString = 5,
    Bool = 6,
    Boolean = 6,
    VT_BOOL = 6,
    DT_BIT_ENUM = 6,
    Enum = 7,
    DS_ENUM = 7,
    PackedASCII = 8,
}

public enum DeviceDiagnosisStatus
{
    DeviceOk = 0,
    Ok = 0,
    StatusGood = 0,
    NoDiagAvailable = 1,
}

public enum DeviceStatusFlag
{
}

/// <summary>How a view registered an item. Sequence state items are SEQUENCE (Simulation: DTGOnNotifyEvents, Extras: VARIABLE), record items RECORD; every other spelling is an ordinary registration.</summary>
public enum DTGSVItemType
{
    ApplicationOnly = 0,
    ApplSpecific = 0,
    CONST = 0,
    DTGNormal = 0,
    DTG_VARIABLE = 0,
    LOCAL = 0,
    PRIVATE = 0,
    PrivateUse = 0,
    SVD = 0,
    SVD_ITEM_LST300 = 0,
    SVItemGetSet = 0,
    Write = 0,
    WRITE_CMD = 0,
    RECORD = 1,
    SEQUENCE = 2,
    DTGOnNotifyEvents = 2,
    VARIABLE = 2,
}

/// <summary>Access flags of a device description item (bits).</summary>
[Flags]
public enum Flags
{
    DeviceVariable = 1,
    FlagWrite = 2,
    ManufacturerWrite = 4,
    OEMState = 8,
    OperationWrite = 16,
    ServiceWrite = 32,
    TransferRead = 64,
    TransferWrite = 128,
    Unavailable = 256,
}

public enum FormatId
{
    None = 0,
    Auto = 1,
    FixedPoint = 2,
    Exponential = 3,
    Enumeration = 4,
    AsciiTable = 5,
    Custom = 6,
}

/// <summary>Result codes; 0 is success (callers test "!= 0").</summary>
public enum GeneralCodes
{
    OK = 0,
    Success = 0,
    Succeeded = 0,
    fncok = 0,
    Error = 1,
    UpdateFailed = 1,
    InvalidAppletItem = 2,
    AsciiValuesOutOfRange = 3,
}

public enum InstanceDataSet
{
    New = 0,
    Unchanged = 1,
    DataBase = 2,
    DatasetSourceDevice = 3,
    ExistingInstanceWithRestoredData = 4,
}

/// <summary>How a menu follows the connection: Toggle (Connect) always usable and checked while connected;
/// EnabledOnDisconnect usable offline and online; Invisible an online-only function, greyed while disconnected.</summary>
public enum MenuType
{
    Toggle = 0,
    EnabledOnDisconnect = 1,
    Invisible = 2,
}

public enum ParameterIcon
{
    None = 0,
    NoIcon = 0,
    Nothing = 0,
    Normal = 1,
    Parameter = 1,
    UI = 1,
    FACTORY = 1,
    MvMeasurementFloat = 1,
    Variable = 1,
    BLACKICON = 1,
    Simulation = 1,
    Write = 2,
    WriteCmd = 2,
    ReadWrite = 2,
    Disabled = 3,
    GlassesIcon = 3,
    Modified = 4,
    DataInsecure = 5,
    DataInvalid = 6,
}

/// <summary>Value of HART_READ_ONLY_MODE: 0 normal, 1 the device is read-only for this DTM.</summary>
public enum ReadOnlyMode
{
    HARTMASTER = 0,
    COMPONENTSERVICE = 1,
    Enabled = 1,
}

/// <summary>Record states. The engine announces ResponseOK/ResponseNotOK (Helper: HasResponse/HasRunningResponse);
/// the handler answers OK (go on), Submit (send again) or Error (the record failed).</summary>
public enum RecordState
{
    OK = 0,
    Success = 0,
    Error = 1,
    Submit = 2,
    ResponseOK = 3,
    HasResponse = 3,
    ResponseNotOK = 4,
    HasRunningResponse = 4,
}

/// <summary>Sequence states (Idle, ReadActive, WriteActive, AdjustActive) and actions (Acknowledge, Stop/AbortSequence).</summary>
public enum Sequence
{
    Idle = 0,
    ReadActive = 1,
    WriteActive = 2,
    AdjustActive = 3,
    Acknowledge = 4,
    Stop = 5,
    AbortSequence = 5,
}

public enum Severity
{
    Debug = 0,
    Debuginfo = 0,
    Info = 1,
    Information = 1,
    Low = 1,
    Warning = 2,
    Error = 3,
    Exception = 3,
    ExceptionHandled = 3,
    High = 3,
    Critical = 4,
    CRITICAL = 4,
    DTG_SEVERITY_CRIT = 4,
    Fatal = 4,
}

public enum SeverityLevel
{
    Information = 0,
    Success = 0,
    silMarked = 0,
    silWarning = 1,
    Error = 2,
    ErrorMessage = 2,
    Exception = 2,
    Failure = 2,
    Faulty = 2,
    Critical = 2,
    silError = 2,
}

public enum SingleDataAccessType
{
}

/// <summary>User level (value of &amp;&amp;private&amp;&amp;UserLevel), ordered as the code compares them:
/// 0 observer (view only), 1 operator (may read from the device, not write), 2 maintenance, 3 planning engineer / specialist,
/// 4 manufacturer service. The views each spell the levels their own way; the grouping follows what each view grants.</summary>
public enum SV4USER
{
    VIEWING = 0,
    USER = 0,
    SV4USER_SERVICE = 0,
    USER_LOCKED = 0,
    Operator = 1,
    SUPERVISOR = 1,
    SERVICE = 1,
    SV4USER_GUEST = 1,
    SV4USER_OPERATOR = 1,
    Maintenance = 2,
    Engineering = 2,
    SV4USER_SPECIALIST1 = 2,
    USER_MAINTENANCE = 2,
    Service = 3,
    Mechanic = 3,
    SV4USER_SPECIALIST2 = 3,
    USER_SERVICE = 3,
    SV4USER_MANUFACT = 4,
}

public enum ViewResult
{
    OK = 0,
    Ok = 0,
    eOK = 0,
    Success = 0,
    NoError = 0,
    vrOK = 0,
    NotOK = 1,
    Fatal = 1,
    Failed = 1,
    Fail = 1,
    Error = 1,
    vrFailed = 1,
    Abort = 1,
    InvalidData = 2,
}
}
