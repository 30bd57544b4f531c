// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
// This file: the data set of the generic DTM (DTGDataSet, the IAppletItemManager the host hands to every view), its
// device-description answers (DTGDDManager, the IDDManager) and a view's registered item set over it (DTGSVItems).
//
// The data set holds items by name and by handle. Each item has a typed current value, an optional shadow value (an
// edit not yet committed), an old value (the current value before its last change) and a stored copy (the database).
// Views registered at an item get IView.NotifyChanged(itemHandle, false, stateInfo, userLong) when the current value
// changes, and NotifyChanged(itemHandle, true, 2, userLong) when the shadow value changes if they registered with
// shadow = true. The state info (bits, see AppletItemState): 2 on every value change (0 means no change, which
// Calibration skips), plus 8 when the value was read from the device or loaded from the database (a field takes it as
// its unmodified value). A new user level (&&private&&UserLevel) is notified twice: as a value (2), then as a state
// update (16) - the access of every field changes with it.
// A view that registers at an item with fncRegisterViewAtAppletItem, or with DTGSVItems.Register at an item that holds a
// value (not a sequence's state item), is notified once (state info 8) with the item's value; registrations a view makes
// while it is set up (IView.SetAppletItemManagRef inside fncRegisterView) are notified when the setup has succeeded, so
// the view knows all its item handles and types by then.
//
// Plumbing for field controls (all by item handle; get a handle with GetItemHandle(name, out handle)):
//   DTGDataSet ds = (DTGDataSet)appletItemManager;
//   object ds.GetCurrentValue(h)            the committed value
//   object ds.GetShadowValue(h)             the edited value, or the current value when nothing is edited
//   GeneralCodes ds.SetShadowValue(h, v)    edit: converted to the item's type and checked against its limits and
//                                           enumeration (Error and nothing changed when it does not fit)
//   bool ds.IsModified(h)                   an edit is pending
//   GeneralCodes ds.Commit(h)               the shadow value becomes the current value (views are notified)
//   void ds.Discard(h)                      the edit is dropped
//   DTGDataItem ds.GetItem(h) / GetItem(name)   type, limits, enumeration, unit, flags, label of the item
//   string DTGDataSet.Format(value)         a value as text (invariant culture), as fncGetAsString gives it
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;
using System.Linq;

/// <summary>One item of the data set.</summary>
public class DTGDataItem
{
    public int Handle { get; internal set; }
    public string Name { get; internal set; }
    public DataTypeId Type { get; internal set; }
    public object Current { get; internal set; }
    public object Old { get; internal set; }
    public object Stored { get; internal set; }
    public object Shadow { get; internal set; }
    public bool HasShadow { get; internal set; }
    public string Label { get; set; }
    public string Unit { get; set; }
    public Flags Flags { get; set; }
    public FormatId Format { get; set; }
    public int Size { get; set; }
    public string FormatMask { get; set; }
    public double? Min { get; set; }
    public double? Max { get; set; }
    /// <summary>Allowed values and their texts (resource keys), or null.</summary>
    public Dictionary<int, string> Enumeration { get; set; }
    internal readonly List<Registration> Views = new List<Registration>();

    internal class Registration
    {
        public int ViewHandle;
        public bool Shadow;
        public int UserLong;
        /// <summary>Seconds between cyclic reads of the item from the device (0: not read cyclically).</summary>
        public short CycleTime;
    }
}

/// <summary>The data set: the IAppletItemManager of the host.</summary>
public class DTGDataSet : IAppletItemManager
{
    private readonly Dictionary<string, DTGDataItem> _byName = new Dictionary<string, DTGDataItem>();
    private readonly Dictionary<int, DTGDataItem> _byHandle = new Dictionary<int, DTGDataItem>();
    private readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
    /// <summary>Views in their setup (view handle) and the items they registered during it.</summary>
    private readonly Dictionary<int, List<int>> _settingUp = new Dictionary<int, List<int>>();
    /// <summary>State info bit: the value comes from the device or the database.</summary>
    private const int FromSource = 8;
    private const string UserLevelItem = "&&private&&UserLevel";
    private int _nextItemHandle = 1;
    private int _nextViewHandle = 1;

    public DTGDataSet()
    {
        DDManagInst = new DTGDDManager(this);
        Engine = new DTGEngine(this);
        Menus = new Dictionary<string, Hashtable>();
        GeneralFiles = new Dictionary<string, string>();
    }

    public IDDManager DDManagInst { get; private set; }

    /// <summary>The sequence engine that runs sequences against the device.</summary>
    public DTGEngine Engine { get; private set; }

    /// <summary>Menu data of the device description: menu name -> {"Sections", "FunctionName", "Label"}.</summary>
    public Dictionary<string, Hashtable> Menus { get; private set; }

    /// <summary>File names of the device description ("HelpFile" and others).</summary>
    public Dictionary<string, string> GeneralFiles { get; private set; }

    /// <summary>Raised when a view asks to be closed (DTGSVItems.CloseActivex); the argument is its invoke id.</summary>
    public event Action<string> CloseRequested;

    /// <summary>Raised after the current value of an item has changed (for the host's own display).</summary>
    public event Action<DTGDataItem> ItemChanged;

    /// <summary>The menus the DTM registered (DTGMenuManager.AddMenu), in order, with their type.</summary>
    public readonly List<KeyValuePair<string, MenuType>> RegisteredMenus = new List<KeyValuePair<string, MenuType>>();

    public IEnumerable<DTGDataItem> Items { get { return _byName.Values; } }

    /// <summary>Adds an item (device description or private) with its start value; an existing item is returned as it is.</summary>
    public DTGDataItem DefineItem(string name, DataTypeId type, object startValue)
    {
        DTGDataItem item;
        if (_byName.TryGetValue(name, out item))
            return item;
        item = new DTGDataItem { Handle = _nextItemHandle++, Name = name, Type = type };
        bool ok;
        object v = startValue == null ? DefaultValue(type) : Coerce(type, startValue, out ok);
        item.Current = v;
        item.Old = v;
        item.Stored = v;
        _byName[name] = item;
        _byHandle[item.Handle] = item;
        return item;
    }

    public DTGDataItem GetItem(string name)
    {
        DTGDataItem item;
        return name != null && _byName.TryGetValue(name, out item) ? item : null;
    }

    public DTGDataItem GetItem(int handle)
    {
        DTGDataItem item;
        return _byHandle.TryGetValue(handle, out item) ? item : null;
    }

    public void RequestClose(string invokeId)
    {
        if (CloseRequested != null)
            CloseRequested(invokeId);
    }

    #region values

    public object GetCurrentValue(int handle)
    {
        DTGDataItem item = GetItem(handle);
        return item == null ? null : item.Current;
    }

    public object GetShadowValue(int handle)
    {
        DTGDataItem item = GetItem(handle);
        return item == null ? null : (item.HasShadow ? item.Shadow : item.Current);
    }

    public bool IsModified(int handle)
    {
        DTGDataItem item = GetItem(handle);
        return item != null && item.HasShadow;
    }

    public GeneralCodes SetShadowValue(int handle, object value)
    {
        DTGDataItem item = GetItem(handle);
        if (item == null)
            return GeneralCodes.InvalidAppletItem;
        object v;
        GeneralCodes rc = Check(item, value, out v);
        if (rc != GeneralCodes.OK)
            return rc;
        item.Shadow = v;
        item.HasShadow = true;
        Notify(item, true);
        return GeneralCodes.OK;
    }

    public GeneralCodes Commit(int handle)
    {
        DTGDataItem item = GetItem(handle);
        if (item == null)
            return GeneralCodes.InvalidAppletItem;
        if (!item.HasShadow)
            return GeneralCodes.OK;
        object v = item.Shadow;
        item.HasShadow = false;
        item.Shadow = null;
        SetCurrent(item, v);
        return GeneralCodes.OK;
    }

    public void Discard(int handle)
    {
        DTGDataItem item = GetItem(handle);
        if (item == null || !item.HasShadow)
            return;
        item.HasShadow = false;
        item.Shadow = null;
        Notify(item, true);
    }

    /// <summary>Writes the current value of an item (converted to its type, checked against limits); views are notified on a change.</summary>
    public GeneralCodes PutValue(int handle, object value)
    {
        DTGDataItem item = GetItem(handle);
        if (item == null)
            return GeneralCodes.InvalidAppletItem;
        object v;
        GeneralCodes rc = Check(item, value, out v);
        if (rc != GeneralCodes.OK)
            return rc;
        SetCurrent(item, v);
        return GeneralCodes.OK;
    }

    public GeneralCodes PutValue(string name, object value)
    {
        DTGDataItem item = GetItem(name);
        return item == null ? GeneralCodes.InvalidAppletItem : PutValue(item.Handle, value);
    }

    /// <summary>A value read from the device: converted and checked like PutValue, and the views are notified even when
    /// it equals the value the data set had (the item is now known from the device).</summary>
    public GeneralCodes UpdateFromDevice(string name, object value)
    {
        DTGDataItem item = GetItem(name) ?? DefineItem(name, DataTypeId.None, value);
        object v;
        GeneralCodes rc = Check(item, value, out v);
        if (rc == GeneralCodes.OK)
            Announce(item, v, FromSource);
        return rc;
    }

    /// <summary>Sets the current value without checks and notifies every view registered at the item (always, also when equal).</summary>
    public void Announce(DTGDataItem item, object value)
    {
        Announce(item, value, 0);
    }

    /// <summary>State info bit of every value notification: the value changed.</summary>
    private const int ValueChanged = 2;

    private void Announce(DTGDataItem item, object value, int stateInfo)
    {
        if (!Equals(item.Current, value))
            item.Old = item.Current;
        item.Current = value;
        Notify(item, false, stateInfo);
    }

    private void SetCurrent(DTGDataItem item, object v, int stateInfo = 0)
    {
        if (Equals(item.Current, v))
            return;
        item.Old = item.Current;
        item.Current = v;
        Notify(item, false, stateInfo);
    }

    private void Notify(DTGDataItem item, bool shadow, int stateInfo = 0)
    {
        Send(item, shadow, stateInfo | ValueChanged);
        if (!shadow && item.Name == UserLevelItem)
            Send(item, false, (int)AppletItemState.UpdateStateValue);
        if (!shadow && ItemChanged != null)
            ItemChanged(item);
    }

    private void Send(DTGDataItem item, bool shadow, int stateInfo)
    {
        foreach (DTGDataItem.Registration reg in item.Views.ToArray())
        {
            IView view;
            if ((shadow && !reg.Shadow) || !_views.TryGetValue(reg.ViewHandle, out view))
                continue;
            view.NotifyChanged(item.Handle, shadow, stateInfo, reg.UserLong);
        }
    }

    /// <summary>Copies the stored (database) values of the device parameters into the data set.</summary>
    public GeneralCodes LoadFromDatabase()
    {
        foreach (DTGDataItem item in _byName.Values.Where(i => (i.Flags & Flags.DeviceVariable) != 0).ToArray())
            SetCurrent(item, item.Stored, FromSource);
        return GeneralCodes.OK;
    }

    /// <summary>Stores the current values (all items, or one) as the database copy.</summary>
    public void SaveToDatabase()
    {
        foreach (DTGDataItem item in _byName.Values)
            item.Stored = item.Current;
    }

    private GeneralCodes Check(DTGDataItem item, object value, out object v)
    {
        bool ok;
        v = Coerce(item.Type, value, out ok);
        if (!ok)
            return GeneralCodes.Error;
        if ((item.Min.HasValue || item.Max.HasValue) && IsNumber(v))
        {
            double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if ((item.Min.HasValue && d < item.Min.Value) || (item.Max.HasValue && d > item.Max.Value))
                return GeneralCodes.Error;
        }
        if (item.Enumeration != null && item.Enumeration.Count > 0 && IsNumber(v)
            && !item.Enumeration.ContainsKey(Convert.ToInt32(v, CultureInfo.InvariantCulture)))
            return GeneralCodes.Error;
        if (item.Type == DataTypeId.PackedASCII && item.Size > 0 && ((string)v).Length > item.Size)
            return GeneralCodes.AsciiValuesOutOfRange;
        return GeneralCodes.OK;
    }

    private static bool IsNumber(object v)
    {
        return v is float || v is double || v is int || v is uint;
    }

    public static object DefaultValue(DataTypeId type)
    {
        switch (type)
        {
            case DataTypeId.Float: return 0f;
            case DataTypeId.Double: return 0d;
            case DataTypeId.Integer: case DataTypeId.Enum: return 0;
            case DataTypeId.Unsigned: return 0u;
            case DataTypeId.Bool: return false;
            case DataTypeId.String: case DataTypeId.PackedASCII: return string.Empty;
            default: return 0;
        }
    }

    /// <summary>Converts a value to the .NET type of a data type (float, double, int, uint, bool, string); arrays and untyped items keep the value.</summary>
    public static object Coerce(DataTypeId type, object value, out bool ok)
    {
        ok = true;
        if (value == null || value is Array || type == DataTypeId.None)
            return value;
        try
        {
            if (type == DataTypeId.String || type == DataTypeId.PackedASCII)
                return Format(value);
            double d;
            if (value is string)
            {
                string s = ((string)value).Trim().TrimEnd('\0');
                bool b;
                if (type == DataTypeId.Bool && bool.TryParse(s, out b))
                    return b;
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                    && !double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                {
                    ok = false;
                    return null;
                }
            }
            else
                d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            switch (type)
            {
                case DataTypeId.Float: return (float)d;
                case DataTypeId.Double: return d;
                case DataTypeId.Integer: case DataTypeId.Enum: return checked((int)Math.Round(d));
                case DataTypeId.Unsigned: return checked((uint)Math.Round(d));
                case DataTypeId.Bool: return d != 0;
            }
            return value;
        }
        catch (Exception)
        {
            ok = false;
            return null;
        }
    }

    /// <summary>A value as text: invariant culture, arrays as comma-separated lists.</summary>
    public static string Format(object value)
    {
        if (value == null)
            return string.Empty;
        Array arr = value as Array;
        if (arr != null && !(value is string))
            return string.Join(",", arr.Cast<object>().Select(Format).ToArray());
        if (value is float)
            return ((float)value).ToString("R", CultureInfo.InvariantCulture);
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    #endregion values

    #region views

    /// <summary>The view registered with this handle, or null.</summary>
    public IView GetView(int viewHandle)
    {
        IView view;
        return _views.TryGetValue(viewHandle, out view) ? view : null;
    }

    public int GetViewHandle(IView view)
    {
        foreach (KeyValuePair<int, IView> pair in _views)
            if (ReferenceEquals(pair.Value, view))
                return pair.Key;
        return 0;
    }

    public GeneralCodes fncRegisterView(IView p0)
    {
        if (p0 == null)
            return GeneralCodes.Error;
        int handle = GetViewHandle(p0);
        if (handle == 0)
        {
            handle = _nextViewHandle++;
            _views[handle] = p0;
        }
        List<int> registered = new List<int>();
        _settingUp[handle] = registered;
        ViewResult result;
        try
        {
            result = p0.SetAppletItemManagRef(handle, this);
        }
        finally
        {
            _settingUp.Remove(handle);
        }
        if (result != ViewResult.OK)
            return GeneralCodes.Error;
        foreach (int itemHandle in registered)
            NotifyRegistered(handle, itemHandle);
        return GeneralCodes.OK;
    }

    public GeneralCodes fncStartFormbyRef(ref IView p0, string p1)
    {
        GeneralCodes rc = fncRegisterView(p0);
        if (rc == GeneralCodes.OK)
            p0.Show();
        return rc;
    }

    public GeneralCodes fncUnRegisterView(IView p0)
    {
        int handle = GetViewHandle(p0);
        if (handle == 0)
            return GeneralCodes.Error;
        _views.Remove(handle);
        foreach (DTGDataItem item in _byName.Values)
            item.Views.RemoveAll(r => r.ViewHandle == handle);
        return GeneralCodes.OK;
    }

    /// <summary>Registers a view at an item (the item is created untyped when the description does not know it) and gives its handle.</summary>
    public GeneralCodes fncRegisterViewAtAppletItem(string p0, bool p1, int p2, ref int p3, int p4, short p5)
    {
        GeneralCodes rc = RegisterAt(p0, DataTypeId.None, p1, p2, p4, out p3, p5);
        if (rc == GeneralCodes.OK)
            NotifyWhenSetUp(p2, p3);
        return rc;
    }

    /// <summary>Notifies a new registration now, or after the view's set-up when it is being set up.</summary>
    internal void NotifyWhenSetUp(int viewHandle, int itemHandle)
    {
        List<int> registered;
        if (!_settingUp.TryGetValue(viewHandle, out registered))
            NotifyRegistered(viewHandle, itemHandle);
        else if (!registered.Contains(itemHandle))
            registered.Add(itemHandle);
    }

    /// <summary>Gives a view that has registered at an item the item's value once.</summary>
    private void NotifyRegistered(int viewHandle, int itemHandle)
    {
        DTGDataItem item = GetItem(itemHandle);
        IView view;
        if (item == null || !_views.TryGetValue(viewHandle, out view))
            return;
        DTGDataItem.Registration reg = item.Views.FirstOrDefault(r => r.ViewHandle == viewHandle);
        if (reg != null)
            view.NotifyChanged(itemHandle, false, FromSource, reg.UserLong);
    }

    internal GeneralCodes RegisterAt(string name, DataTypeId type, bool shadow, int viewHandle, int userLong, out int itemHandle, short cycleTime = 0)
    {
        itemHandle = 0;
        if (string.IsNullOrEmpty(name))
            return GeneralCodes.InvalidAppletItem;
        DTGDataItem item = DefineItem(name, type, null);
        if (item.Type == DataTypeId.None && type != DataTypeId.None)
        {
            bool ok;
            item.Type = type;
            item.Current = item.Current == null || (item.Current is int && (int)item.Current == 0) ? DefaultValue(type) : Coerce(type, item.Current, out ok);
        }
        itemHandle = item.Handle;
        DTGDataItem.Registration reg = item.Views.FirstOrDefault(r => r.ViewHandle == viewHandle);
        if (reg != null)
        {
            reg.Shadow |= shadow;
            if (cycleTime > 0)
                reg.CycleTime = cycleTime;
        }
        else if (viewHandle != 0)
            item.Views.Add(new DTGDataItem.Registration { ViewHandle = viewHandle, Shadow = shadow, UserLong = userLong, CycleTime = cycleTime });
        return GeneralCodes.OK;
    }

    public GeneralCodes fncUnRegisterViewAtAppletItem(int p0, int p1, bool p2)
    {
        DTGDataItem item = GetItem(p1);
        if (item == null)
            return GeneralCodes.InvalidAppletItem;
        item.Views.RemoveAll(r => r.ViewHandle == p0);
        return GeneralCodes.OK;
    }

    public GeneralCodes GetItemHandle(string p0, out int p1)
    {
        DTGDataItem item = GetItem(p0);
        p1 = item == null ? 0 : item.Handle;
        return item == null ? GeneralCodes.InvalidAppletItem : GeneralCodes.OK;
    }

    #endregion views

    #region typed get and put (IAppletItemManager)

    private GeneralCodes Read(int handle, bool shadow, out object value)
    {
        DTGDataItem item = GetItem(handle);
        value = item == null ? null : (shadow && item.HasShadow ? item.Shadow : item.Current);
        return item == null ? GeneralCodes.InvalidAppletItem : GeneralCodes.OK;
    }

    private GeneralCodes ReadOld(int handle, out object value)
    {
        DTGDataItem item = GetItem(handle);
        value = item == null ? null : item.Old;
        return item == null ? GeneralCodes.InvalidAppletItem : GeneralCodes.OK;
    }

    private static GeneralCodes To<T>(GeneralCodes rc, object value, ref T result)
    {
        if (rc != GeneralCodes.OK)
            return rc;
        try
        {
            if (value is string && typeof(T) != typeof(string))
            {
                bool ok;
                value = Coerce(typeof(T) == typeof(bool) ? DataTypeId.Bool : DataTypeId.Double, value, out ok);
            }
            if (value is Array)
                value = ((Array)value).Length > 0 ? ((Array)value).GetValue(0) : 0;
            result = (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            return GeneralCodes.OK;
        }
        catch (Exception)
        {
            return GeneralCodes.Error;
        }
    }

    public GeneralCodes fncGetAsString(int p0, ref string p1, bool p2)
    {
        object v;
        GeneralCodes rc = Read(p0, p2, out v);
        if (rc == GeneralCodes.OK)
            p1 = Format(v);
        return rc;
    }

    public GeneralCodes fncGetAsStringOldValue(int p0, ref string p1)
    {
        object v;
        GeneralCodes rc = ReadOld(p0, out v);
        if (rc == GeneralCodes.OK)
            p1 = Format(v);
        return rc;
    }

    public GeneralCodes fncGetBoolean(int p0, ref bool p1, bool p2) { object v; GeneralCodes rc = Read(p0, p2, out v); return To(rc, v, ref p1); }
    public GeneralCodes fncGetBooleanValue(int p0, ref bool p1) { return fncGetBoolean(p0, ref p1, false); }
    public GeneralCodes GetFloat(int p0, ref float p1, bool p2) { object v; GeneralCodes rc = Read(p0, p2, out v); return To(rc, v, ref p1); }
    public GeneralCodes fncGetFloatValue(int p0, ref float p1) { return GetFloat(p0, ref p1, false); }
    public GeneralCodes GetFloatValue(int p0, ref float p1) { return GetFloat(p0, ref p1, false); }
    public GeneralCodes fncGetUIntValue(int p0, ref double p1) { object v; GeneralCodes rc = Read(p0, false, out v); return To(rc, v, ref p1); }
    public GeneralCodes fncGetUIntOldValue(int p0, ref double p1) { object v; GeneralCodes rc = ReadOld(p0, out v); return To(rc, v, ref p1); }
    public GeneralCodes GetUInt(int p0, ref int p1, bool p2) { object v; GeneralCodes rc = Read(p0, p2, out v); return To(rc, v, ref p1); }
    public GeneralCodes GetUIntValue(int p0, ref int p1) { return GetUInt(p0, ref p1, false); }
    public GeneralCodes GetUIntValueEx(int p0, ref uint p1) { object v; GeneralCodes rc = Read(p0, false, out v); return To(rc, v, ref p1); }

    /// <summary>Adds one to an integer item (a counter) and gives the new value.</summary>
    public GeneralCodes fncIncrementIntValue(int p0, ref int p1) { return Step(p0, 1, ref p1); }
    public GeneralCodes fncDecrementIntValue(int p0, ref int p1) { return Step(p0, -1, ref p1); }

    private GeneralCodes Step(int handle, int by, ref int result)
    {
        int v = 0;
        GeneralCodes rc = GetUInt(handle, ref v, false);
        if (rc != GeneralCodes.OK)
            return rc;
        result = v + by;
        return PutValue(handle, result);
    }

    public GeneralCodes fncPutFloatValue(int p0, float p1) { return PutValue(p0, p1); }
    public GeneralCodes fncPutStringValue(int p0, string p1) { return PutValue(p0, p1); }
    public void fncPutUIntValue(int p0, double p1) { PutValue(p0, p1); }
    public GeneralCodes fncPutValueAsString(int p0, string p1) { return PutValue(p0, p1); }

    /// <summary>Puts an integer; with p2 the value goes to the shadow (an edit).</summary>
    public GeneralCodes PutUIntValue(int p0, int p1, bool p2) { return p2 ? SetShadowValue(p0, p1) : PutValue(p0, p1); }

    /// <summary>Puts an octet array; with p2 the value goes to the shadow (an edit).</summary>
    public GeneralCodes PutOctetsValue(int p0, byte[] p1, bool p2) { return p2 ? SetShadowValue(p0, p1) : PutValue(p0, p1); }

    public void fncSaveParameterToDataBase(int p0)
    {
        DTGDataItem item = GetItem(p0);
        if (item != null)
            item.Stored = item.Current;
    }

    #endregion typed get and put (IAppletItemManager)

    #region device description

    /// <summary>
    /// Reads a device description file:
    /// &lt;DeviceDescription&gt;&lt;Files&gt;&lt;File key= name=/&gt;&lt;/Files&gt;
    /// &lt;Items&gt;&lt;Item name= type=(Float|Double|Integer|Unsigned|String|Bool|Enum|PackedASCII) value= min= max= unit= flags= format= size= label=&gt;
    /// &lt;Enum value= text=/&gt;...&lt;/Item&gt;&lt;/Items&gt;
    /// &lt;Menus&gt;&lt;Menu name= function= sections="a,b"/&gt;&lt;/Menus&gt;
    /// &lt;Records&gt;&lt;Record name= command= reads="a,b" writes="c" access=/&gt;&lt;/Records&gt;
    /// &lt;Sequences&gt;&lt;Sequence name= kind=(Read|Write) records="r1,r2"/&gt;&lt;/Sequences&gt;&lt;/DeviceDescription&gt;
    /// An item without flags= is a writable device variable ("DeviceVariable, OperationWrite"), a private item (&amp;&amp;...)
    /// just writable (OperationWrite).
    /// Returns the document for the parts the host reads itself (the device's own data).
    /// </summary>
    public XmlDocument LoadDescription(string path)
    {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(path);
        foreach (XmlElement f in doc.SelectNodes("//Files/File"))
            GeneralFiles[f.GetAttribute("key")] = f.GetAttribute("name");
        foreach (XmlElement e in doc.SelectNodes("//Items/Item"))
        {
            DataTypeId type = (DataTypeId)Enum.Parse(typeof(DataTypeId), e.GetAttribute("type"));
            DTGDataItem item = DefineItem(e.GetAttribute("name"), type, e.HasAttribute("value") ? e.GetAttribute("value") : null);
            item.Label = e.HasAttribute("label") ? e.GetAttribute("label") : item.Name;
            item.Unit = e.GetAttribute("unit");
            item.FormatMask = e.GetAttribute("mask");
            item.Size = e.HasAttribute("size") ? int.Parse(e.GetAttribute("size"), CultureInfo.InvariantCulture) : 0;
            item.Flags = e.HasAttribute("flags") ? (Flags)Enum.Parse(typeof(Flags), e.GetAttribute("flags"))
                : item.Name.StartsWith("&&", StringComparison.Ordinal) ? Flags.OperationWrite : Flags.DeviceVariable | Flags.OperationWrite;
            if (e.HasAttribute("min"))
                item.Min = double.Parse(e.GetAttribute("min"), CultureInfo.InvariantCulture);
            if (e.HasAttribute("max"))
                item.Max = double.Parse(e.GetAttribute("max"), CultureInfo.InvariantCulture);
            XmlNodeList enums = e.SelectNodes("Enum");
            if (enums.Count > 0)
            {
                item.Enumeration = new Dictionary<int, string>();
                foreach (XmlElement en in enums)
                    item.Enumeration[int.Parse(en.GetAttribute("value"), CultureInfo.InvariantCulture)] = en.GetAttribute("text");
            }
            item.Format = e.HasAttribute("format") ? (FormatId)Enum.Parse(typeof(FormatId), e.GetAttribute("format"))
                : (item.Enumeration != null ? FormatId.Enumeration : (type == DataTypeId.Float || type == DataTypeId.Double ? FormatId.FixedPoint : FormatId.Auto));
        }
        foreach (XmlElement m in doc.SelectNodes("//Menus/Menu"))
        {
            Hashtable data = new Hashtable();
            data["Sections"] = m.GetAttribute("sections");
            data["FunctionName"] = m.GetAttribute("function");
            data["Label"] = m.HasAttribute("label") ? m.GetAttribute("label") : m.GetAttribute("name");
            Menus[m.GetAttribute("name")] = data;
        }
        foreach (XmlElement r in doc.SelectNodes("//Records/Record"))
            Engine.DefineRecord(r.GetAttribute("name"), int.Parse(r.GetAttribute("command"), CultureInfo.InvariantCulture),
                                Split(r.GetAttribute("reads")), Split(r.GetAttribute("writes")),
                                r.HasAttribute("access") ? int.Parse(r.GetAttribute("access"), CultureInfo.InvariantCulture) : 0);
        foreach (XmlElement s in doc.SelectNodes("//Sequences/Sequence"))
        {
            // A sequence's state and a record's state are items named after them: one name cannot be both.
            if (Engine.Records.ContainsKey(s.GetAttribute("name")))
                throw new XmlException("The sequence " + s.GetAttribute("name") + " has the name of a record.");
            Engine.DefineSequence(s.GetAttribute("name"), s.GetAttribute("kind") == "Read", Split(s.GetAttribute("records")));
        }
        return doc;
    }

    internal static string[] Split(string list)
    {
        return (list ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
    }

    #endregion device description
}

/// <summary>Type, limit and enumeration data of the device description items.</summary>
public class DTGDDManager : IDDManager
{
    private readonly DTGDataSet _dataSet;

    public DTGDDManager(DTGDataSet dataSet)
    {
        _dataSet = dataSet;
    }

    /// <summary>p1 enumeration name (the item name for an enumerated item), p2 its entries (value -> text).</summary>
    public GeneralCodes GetEnumerationData(string p0, out string p1, out Dictionary<int, string> p2)
    {
        DTGDataItem item = _dataSet.GetItem(p0);
        p1 = item != null && item.Enumeration != null ? item.Name : string.Empty;
        p2 = item != null && item.Enumeration != null ? new Dictionary<int, string>(item.Enumeration) : new Dictionary<int, string>();
        return item == null ? GeneralCodes.InvalidAppletItem : GeneralCodes.OK;
    }

    /// <summary>p1 access flags, p2 upper limit, p3 lower limit, p4 unit, p5 enumeration texts, p6 label.</summary>
    public GeneralCodes GetObjectDataRest(string p0, out Flags p1, out double p2, out double p3, out string p4, out string[] p5, out string p6)
    {
        DTGDataItem item = _dataSet.GetItem(p0);
        p1 = item == null ? Flags.Unavailable : item.Flags;
        p2 = item != null && item.Max.HasValue ? item.Max.Value : double.MaxValue;
        p3 = item != null && item.Min.HasValue ? item.Min.Value : double.MinValue;
        p4 = item == null ? string.Empty : item.Unit ?? string.Empty;
        p5 = item != null && item.Enumeration != null ? item.Enumeration.Values.ToArray() : new string[0];
        p6 = item == null ? string.Empty : item.Label ?? item.Name;
        return item == null ? GeneralCodes.InvalidAppletItem : GeneralCodes.OK;
    }

    /// <summary>p1 enumeration name, p2 data type, p3 size, p4 display format, p5 format data: the enumeration name of an
    /// enumerated item (DTMLabelTextUnitView passes it to GetEnumerationData), else the format mask.</summary>
    public GeneralCodes GetObjectDataTypeInfo(string p0, out string p1, out DataTypeId p2, out int p3, out FormatId p4, out string p5)
    {
        DTGDataItem item = _dataSet.GetItem(p0);
        p1 = item != null && item.Enumeration != null ? item.Name : string.Empty;
        p2 = item == null ? DataTypeId.None : item.Type;
        p3 = item == null ? 0 : item.Size;
        p4 = item == null ? FormatId.None : item.Format;
        p5 = item == null ? string.Empty : item.Enumeration != null ? item.Name : item.FormatMask ?? string.Empty;
        return item == null ? GeneralCodes.InvalidAppletItem : GeneralCodes.OK;
    }
}

/// <summary>An item as one view registered it.</summary>
public class DTGSVItem
{
    public int ItemHandle { get; set; }
    public string ItemName { get; set; }
    public DTGSVItemType ItemType { get; set; }
}

/// <summary>The items one view (view handle) registered at the data set, and the view's way to the generic DTM.</summary>
public class DTGSVItems : IDisposable
{
    private readonly Dictionary<string, DTGSVItem> _items = new Dictionary<string, DTGSVItem>();

    public DTGSVItems(IAppletItemManager p0, int p1)
    {
        AppletItemManager = p0;
        ViewHandle = p1;
    }

    public IAppletItemManager AppletItemManager { get; set; }
    public int ViewHandle { get; set; }

    internal DTGDataSet DataSet { get { return (DTGDataSet)AppletItemManager; } }

    /// <summary>Registers the view at an item and keeps it in this set (p2: notify shadow changes too).</summary>
    public DTGSVItem Register(DataTypeId p0, string p1, bool p2, DTGSVItemType p3)
    {
        int handle;
        DTGDataItem held = DataSet.GetItem(p1);
        bool holdsValue = held != null && held.Current != null;
        if (DataSet.RegisterAt(p1, p0, p2, ViewHandle, 0, out handle) != GeneralCodes.OK)
            return null;
        // Like fncRegisterViewAtAppletItem, the item's value once; a sequence's state is not announced as if it had ended.
        if (holdsValue && p3 != DTGSVItemType.SEQUENCE)
            DataSet.NotifyWhenSetUp(ViewHandle, handle);
        DTGSVItem item = new DTGSVItem { ItemHandle = handle, ItemName = p1, ItemType = p3 };
        _items[p1] = item;
        return item;
    }

    public DTGSVItem Register(DataTypeId p0, string p1) { return Register(p0, p1, false, DTGSVItemType.PRIVATE); }

    /// <summary>Registers the frame items every view shares (FDT invoke id, ActiveX view name, FDT operation).</summary>
    public bool RegisterFDTItems()
    {
        return Register(DataTypeId.String, "&&private_FDT&&FDT_InvokeId") != null
            && Register(DataTypeId.String, "&&private_FDT&&ActiveX_Viewname") != null
            && Register(DataTypeId.String, "&&private_FDT&&FDT_Operation") != null;
    }

    public void UnRegister(DTGSVItem p0)
    {
        if (p0 == null)
            return;
        DataSet.fncUnRegisterViewAtAppletItem(ViewHandle, p0.ItemHandle, false);
        _items.Remove(p0.ItemName);
    }

    public void Dispose()
    {
        if (AppletItemManager == null)
            return;
        foreach (DTGSVItem item in _items.Values.ToArray())
            UnRegister(item);
    }

    public DTGSVItem GetItemByHandle(int p0)
    {
        return _items.Values.FirstOrDefault(i => i.ItemHandle == p0);
    }

    public DTGSVItem GetItemByName(string p0)
    {
        DTGSVItem item;
        return p0 != null && _items.TryGetValue(p0, out item) ? item : null;
    }

    public object GetItemCurrentValue(string p0) { return GetItemCurrentValue(p0, false); }

    /// <summary>The current value; with p1 the shadow (edited) value when there is one.</summary>
    public object GetItemCurrentValue(string p0, bool p1)
    {
        DTGDataItem item = DataSet.GetItem(p0);
        return item == null ? null : (p1 && item.HasShadow ? item.Shadow : item.Current);
    }

    public object GetItemCurrentValue(DTGSVItem p0) { return p0 == null ? null : GetItemCurrentValue(p0.ItemName, false); }

    /// <summary>The current value before its last change.</summary>
    public object GetItemOldValue(string p0)
    {
        DTGDataItem item = DataSet.GetItem(p0);
        return item == null ? null : item.Old;
    }

    public GeneralCodes PutItemValue(string p0, object p1) { return DataSet.PutValue(p0, p1); }

    public GeneralCodes LoadFromDatabase(string p0) { return DataSet.LoadFromDatabase(); }

    /// <summary>Copies the device's values of every item it knows into the data set (needs a connection).</summary>
    public GeneralCodes LoadFromDevice(string p0) { return DataSet.Engine.LoadAllFromDevice(); }

    /// <summary>Starts a sequence through the engine (it waits its turn behind a running one).</summary>
    public GeneralCodes StartSequence(string p0) { return DataSet.Engine.Start(p0); }

    /// <summary>Starts a sequence directly, as DTGSequence.Force does.</summary>
    public GeneralCodes ForceSequence(string p0) { return DataSet.Engine.Start(p0); }

    /// <summary>Runs the adjust step of a sequence that has finished reading.</summary>
    public void StartAdjust(string p0) { DataSet.Engine.Adjust(p0); }

    /// <summary>Asks the host to close the view started with this invoke id.</summary>
    public void CloseActivex(string p0) { DataSet.RequestClose(p0); }

    public string FetchHelpFileName() { return FetchGeneralFileName("HelpFile"); }

    public string FetchGeneralFileName(string p0)
    {
        string name;
        return p0 != null && DataSet.GeneralFiles.TryGetValue(p0, out name) ? name : string.Empty;
    }

    /// <summary>Menu data of the device description ("Sections": comma-separated entries, "FunctionName"), or null.</summary>
    public Hashtable GetNormalMenuData(string p0)
    {
        Hashtable data;
        return p0 != null && DataSet.Menus.TryGetValue(p0.Trim(), out data) ? (Hashtable)data.Clone() : null;
    }

    /// <summary>True when the name is a menu (a section with entries of its own) of the device description.</summary>
    public bool CheckForMenuItem(string p0)
    {
        return p0 != null && DataSet.Menus.ContainsKey(p0.Trim());
    }
}
}
