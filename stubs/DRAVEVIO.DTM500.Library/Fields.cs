// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
// The parameter fields: a caption label, an editor (text box or combo box), a unit label and a state icon laid out by the
// designer properties, bound through IRegUnregister.Register to data-set items by name, and the page's item handler.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

/// <summary>The IView a field registers at the data set; it hands the notifications to its field.</summary>
internal sealed class DTGFieldView : IView
{
    private readonly Action<int, bool> _notify;
    internal int Handle;

    internal DTGFieldView(Action<int, bool> notify) { _notify = notify; }
    public ViewResult Destroy() { return ViewResult.NoError; }
    public ViewResult Hide() { return ViewResult.NoError; }
    public ViewResult Show() { return ViewResult.NoError; }
    public ViewResult SetAppletItemManagRef(int viewHandle, IAppletItemManager manager) { Handle = viewHandle; return ViewResult.NoError; }
    public ViewResult NotifyChanged(int itemHandle, bool shadow, int stateInfo, int userLong) { _notify(itemHandle, shadow); return ViewResult.NoError; }
}

/// <summary>
/// What the label/editor/unit fields share: layout, captions, the state icon, and the binding plumbing (the field's view,
/// its registered items, the unit, the user level and FDT lock that decide whether the field may be edited).
/// </summary>
public abstract class DTGParameterField : UserControl
{
    private readonly Label _label = new Label();
    private readonly Label _unit = new Label();
    private readonly PictureBox _icon = new PictureBox();
    private readonly ToolTip _toolTip = new ToolTip();
    private int _leftLabel, _widthLabel = 100, _leftUnit = 256, _widthUnit = 40;
    private bool _visibleLabel = true, _visibleUnit = true, _showIcon = true;
    private bool _accessReadOnly, _locked;

    protected IAppletItemManager AppletItemManager;
    /// <summary>The host's data set behind the IAppletItemManager: shadow values, commit and discard by item handle.</summary>
    protected DTGDataSet DataSet { get { return AppletItemManager as DTGDataSet; } }
    protected IResource ResourceRef;
    protected CultureInfo FieldCulture = new CultureInfo(1033);
    private DTGFieldView _view;
    private readonly List<KeyValuePair<int, bool>> _registered = new List<KeyValuePair<int, bool>>();
    private string _unitItem;
    private int _hdlUnit, _hdlUserLevel, _hdlLocked;
    private Flags _flags;
    private bool _flagsKnown, _cyclic;

    protected DTGParameterField()
    {
        _label.AutoSize = false; _unit.AutoSize = false;
        _label.TextAlign = ContentAlignment.MiddleLeft; _unit.TextAlign = ContentAlignment.MiddleLeft;
        _icon.Size = new Size(16, 16);
        _icon.Paint += (s, e) => PaintIcon(e.Graphics);
        Controls.Add(_label); Controls.Add(_icon); Controls.Add(_unit);
        Size = new Size(300, 21);
    }

    /// <summary>The editor (text box or combo box) and where it sits.</summary>
    protected abstract Control Editor { get; }
    protected abstract int EditorLeft { get; }
    protected abstract int EditorWidth { get; }
    /// <summary>The state the icon shows (modified, invalid, insecure; anything else draws nothing).</summary>
    protected virtual ParameterIcon StateIcon { get { return ParameterIcon.Nothing; } }
    /// <summary>Makes the editor read-only or editable.</summary>
    protected abstract void ApplyEditable(bool editable);

    public string CaptionLabel { get { return _label.Text; } set { _label.Text = value ?? string.Empty; } }
    public string CaptionUnit { get { return _unit.Text; } set { _unit.Text = value ?? string.Empty; } }
    public ContentAlignment AlignmentLabel { get { return _label.TextAlign; } set { _label.TextAlign = value; } }
    public ContentAlignment AlignmentUnit { get { return _unit.TextAlign; } set { _unit.TextAlign = value; } }
    public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; LayoutParts(); } }
    public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; LayoutParts(); } }
    public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; LayoutParts(); } }
    public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; LayoutParts(); } }
    public bool VisibleLabel { get { return _visibleLabel; } set { _visibleLabel = value; LayoutParts(); } }
    public bool VisibleUnit { get { return _visibleUnit; } set { _visibleUnit = value; LayoutParts(); } }
    public bool ShowIcon { get { return _showIcon; } set { _showIcon = value; LayoutParts(); } }
    public string ToolTipText { get { return _toolTip.GetToolTip(_icon); } set { _toolTip.SetToolTip(_icon, value ?? string.Empty); } }
    public Icon ToolTipIcon { get; set; }
    public string LabelTextId { get; set; }
    public string UnitTextId { get; set; }
    public string ObjectNameUnit { get; set; }
    public bool RegisterStatusUnit { get; set; }
    public bool SuppressResize { get; set; }
    public Color BackColorControl { get { return Editor == null ? SystemColors.Window : Editor.BackColor; } set { if (Editor != null) Editor.BackColor = value; } }

    protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutParts(); }

    /// <summary>Places label, icon (in the gap before the editor), editor and unit as the designer properties say.</summary>
    protected void LayoutParts()
    {
        int h = ClientSize.Height;
        _label.SetBounds(_leftLabel, 0, _widthLabel, h);
        _label.Visible = _visibleLabel;
        _unit.SetBounds(_leftUnit, 0, _widthUnit, h);
        _unit.Visible = _visibleUnit;
        _icon.Location = new Point(Math.Max(0, EditorLeft - 20), Math.Max(0, (h - 16) / 2));
        _icon.Visible = _showIcon;
        if (Editor != null)
            Editor.SetBounds(EditorLeft, 0, EditorWidth, h, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
    }

    protected void RefreshIcon() { _icon.Invalidate(); }

    private void PaintIcon(Graphics g)
    {
        ParameterIcon state = StateIcon;
        Color? c = state == ParameterIcon.Modified ? Color.DarkOrange : state == ParameterIcon.DataInvalid ? Color.Red
                 : state == ParameterIcon.DataInsecure ? Color.Gold : (Color?)null;
        if (c.HasValue)
            using (Brush b = new SolidBrush(c.Value)) g.FillEllipse(b, 2, 2, 11, 11);
    }

    /// <summary>The text of a resource id from the page's resource; an id it doesn't know is shown as it is.</summary>
    protected string ResourceText(string id)
    {
        string text = ResourceRef == null || string.IsNullOrEmpty(id) ? null : ResourceRef.GetTextFromResource(id);
        return string.IsNullOrEmpty(text) ? id : text;
    }

    /// <summary>Read-only because of the user level or the item's access rights (set by the binding).</summary>
    protected bool AccessReadOnly { get { return _accessReadOnly; } set { _accessReadOnly = value; UpdateEditable(); } }
    /// <summary>Read-only because the FDT frame locked the DTM.</summary>
    protected bool Locked { get { return _locked; } set { _locked = value; UpdateEditable(); } }
    protected virtual bool DesignReadOnly { get { return false; } }
    protected void UpdateEditable() { ApplyEditable(!(DesignReadOnly || _accessReadOnly || _locked)); }

    protected bool IsBound { get { return _view != null; } }

    /// <summary>True when the name is an item of the data set (designer placeholders such as "TextBox" or "Unit" are not).</summary>
    protected static bool IsItem(IAppletItemManager manager, string name)
    {
        int hdl;
        return manager != null && !string.IsNullOrEmpty(name) && manager.GetItemHandle(name, out hdl) == GeneralCodes.OK;
    }

    /// <summary>Registers the field's view and its value item (current and shadow, or the shadow read every cycleTime).</summary>
    protected int BeginBinding(IAppletItemManager manager, IResource resource, string itemName, short cycleTime)
    {
        EndBinding();
        AppletItemManager = manager;
        ResourceRef = resource;
        _view = new DTGFieldView(OnNotify);
        if (manager.fncRegisterView(_view) != GeneralCodes.OK)
        {
            _view = null;
            return 0;
        }
        int hdl;
        if (manager.GetItemHandle("&&private&&CountryCode", out hdl) == GeneralCodes.OK)
        {
            int country = 0;
            if (manager.GetUIntValue(hdl, ref country) == GeneralCodes.OK && country > 0)
                FieldCulture = new CultureInfo(country, false);
        }
        _cyclic = cycleTime != 0;
        int hdlItem = RegisterItem(itemName, true, cycleTime > 0 ? cycleTime : (short)0);
        string sources; string unit; string[] values; double high, low;
        _flagsKnown = manager.DDManagInst != null &&
            manager.DDManagInst.GetObjectDataRest(itemName, out _flags, out high, out low, out unit, out values, out sources) == GeneralCodes.OK;
        _hdlUserLevel = RegisterItem("&&private&&UserLevel", false, 0);
        _hdlLocked = RegisterItem("&&private_Fdt&&Locked", false, 0);
        UpdateAccess();
        ReadLock();
        if (!string.IsNullOrEmpty(LabelTextId))
            CaptionLabel = ResourceText(LabelTextId);
        BindUnit();
        return hdlItem;
    }

    /// <summary>Registers the view at one item; 0 when the data set has no such item.</summary>
    protected int RegisterItem(string name, bool shadow, short cycleTime)
    {
        int hdl = 0;
        if (!IsItem(AppletItemManager, name) ||
            AppletItemManager.fncRegisterViewAtAppletItem(name, shadow, _view.Handle, ref hdl, 0, cycleTime) != GeneralCodes.OK)
            return 0;
        _registered.Add(new KeyValuePair<int, bool>(hdl, shadow));
        return hdl;
    }

    /// <summary>The unit: an item shows its value (an enumeration's text); any other name is shown as literal text.</summary>
    private void BindUnit()
    {
        _unitItem = ObjectNameUnit;
        _hdlUnit = 0;
        if (string.IsNullOrEmpty(_unitItem))
            return;
        _hdlUnit = RegisterItem(_unitItem, false, 0);
        RegisterStatusUnit = true;
        if (_hdlUnit == 0)
            CaptionUnit = ResourceText(_unitItem);
        else
            CaptionUnit = ItemText(_unitItem, _hdlUnit, false, -1);
    }

    protected GeneralCodes EndBinding()
    {
        if (_view == null)
            return GeneralCodes.OK;
        foreach (KeyValuePair<int, bool> item in _registered)
            AppletItemManager.fncUnRegisterViewAtAppletItem(_view.Handle, item.Key, item.Value);
        _registered.Clear();
        GeneralCodes rc = AppletItemManager.fncUnRegisterView(_view);
        _view = null;
        _hdlUnit = _hdlUserLevel = _hdlLocked = 0;
        RegisterStatusUnit = false;
        AccessReadOnly = false;
        Locked = false;
        return rc;
    }

    private void OnNotify(int itemHandle, bool shadow)
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action<int, bool>(OnNotify), itemHandle, shadow);
            return;
        }
        if (_view == null)
            return;
        if (itemHandle == _hdlUnit && _hdlUnit != 0)
            CaptionUnit = ItemText(_unitItem, _hdlUnit, false, -1);
        else if (itemHandle == _hdlUserLevel && _hdlUserLevel != 0)
            UpdateAccess();
        else if (itemHandle == _hdlLocked && _hdlLocked != 0)
            ReadLock();
        else
            OnItemChanged(itemHandle, shadow);
    }

    private void ReadLock()
    {
        bool locked = false;
        if (_hdlLocked != 0)
            AppletItemManager.fncGetBooleanValue(_hdlLocked, ref locked);
        Locked = locked;
    }

    /// <summary>A registered value item changed.</summary>
    protected virtual void OnItemChanged(int itemHandle, bool shadow) { }

    /// <summary>
    /// Editable as far as the user level meets the item's write flag in the device description (operation write from
    /// operator up, flag write from specialist 1, manufacturer write from specialist 2, service write for the
    /// manufacturer; an item written only to file by anyone); cyclic values are never editable. An item without
    /// device-description data keeps the page's setting.
    /// </summary>
    private void UpdateAccess()
    {
        int level = 0;
        if (_hdlUserLevel != 0)
            AppletItemManager.GetUIntValue(_hdlUserLevel, ref level);
        SV4USER user = (SV4USER)level;
        bool writable;
        if (_cyclic)
            writable = false;
        else if (!_flagsKnown)
            writable = true;
        else if ((_flags & Flags.OperationWrite) != 0)
            writable = user >= SV4USER.SV4USER_OPERATOR;
        else if ((_flags & Flags.FlagWrite) != 0)
            writable = user >= SV4USER.SV4USER_SPECIALIST1;
        else if ((_flags & Flags.ManufacturerWrite) != 0)
            writable = user >= SV4USER.SV4USER_SPECIALIST2;
        else if ((_flags & Flags.ServiceWrite) != 0)
            writable = user == SV4USER.SV4USER_MANUFACT;
        else
            writable = (_flags & Flags.TransferRead) != 0 && (_flags & Flags.TransferWrite) == 0;
        AccessReadOnly = !writable;
    }

    /// <summary>The item's value (the shadow value is the edit, or the current value when nothing is edited).</summary>
    protected object GetValue(int hdl, bool shadow)
    {
        return shadow ? DataSet.GetShadowValue(hdl) : DataSet.GetCurrentValue(hdl);
    }

    /// <summary>The enumeration of an item (value -> resource text), or null when the item is no enumeration.</summary>
    protected Dictionary<int, string> GetEnumeration(string item)
    {
        string table, formatData, name; DataTypeId type; int size; FormatId format;
        Dictionary<int, string> entries;
        IDDManager dd = AppletItemManager.DDManagInst;
        if (dd == null || dd.GetObjectDataTypeInfo(item, out table, out type, out size, out format, out formatData) != GeneralCodes.OK ||
            format != FormatId.Enumeration || dd.GetEnumerationData(table, out name, out entries) != GeneralCodes.OK || entries == null)
            return null;
        Dictionary<int, string> texts = new Dictionary<int, string>();
        foreach (KeyValuePair<int, string> entry in entries)
            texts[entry.Key] = ResourceText(entry.Value);
        return texts;
    }

    /// <summary>The value of an item as shown: an enumeration value as its text, a number in the field's culture.</summary>
    protected string ItemText(string item, int hdl, bool shadow, int precision)
    {
        object value = GetValue(hdl, shadow);
        Dictionary<int, string> entries = GetEnumeration(item);
        string text;
        if (entries != null && (value is int || value is uint) && entries.TryGetValue(Convert.ToInt32(value, CultureInfo.InvariantCulture), out text))
            return text;
        if (value is float || value is double)
        {
            double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return precision >= 0 ? number.ToString("F" + precision, FieldCulture)
                 : value is float ? ((float)value).ToString(FieldCulture) : number.ToString(FieldCulture);
        }
        return Convert.ToString(value, FieldCulture).Trim().Trim('\0');
    }

    /// <summary>Captions from the resources again (after a culture change).</summary>
    protected bool RefreshCaptions()
    {
        if (!string.IsNullOrEmpty(LabelTextId))
            CaptionLabel = ResourceText(LabelTextId);
        if (!string.IsNullOrEmpty(_unitItem) && _hdlUnit == 0)
            CaptionUnit = ResourceText(_unitItem);
        return true;
    }
}

public class DTGIntermediateTextBox : DTGParameterField
{
    private readonly TextBox _text = new TextBox();
    private int _leftText = 130, _textWidth = 120;
    private bool _settingText;
    private bool _readOnly;
    private ParameterIcon _icon = ParameterIcon.Nothing;

    /// <summary>Data type of the value, for checking and formatting numbers.</summary>
    protected DataTypeId TextDataType = DataTypeId.None;

    public DTGIntermediateTextBox()
    {
        Controls.Add(_text);
        _text.TextChanged += (s, e) => { if (!_settingText) OnEditorTextChanged(); };
        _text.Validated += (s, e) => OnEditorValidated();
        _text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !_text.Multiline) OnEditorValidated(); };
        LayoutParts();
    }

    protected override Control Editor { get { return _text; } }
    protected override int EditorLeft { get { return _leftText; } }
    protected override int EditorWidth { get { return _textWidth; } }
    protected override ParameterIcon StateIcon { get { return _icon; } }
    protected override bool DesignReadOnly { get { return _readOnly; } }
    protected override void ApplyEditable(bool editable) { _text.ReadOnly = !editable; }

    /// <summary>The value in the text box.</summary>
    public override string Text { get { return _text.Text; } set { _text.Text = value; } }
    public int LeftText { get { return _leftText; } set { _leftText = value; LayoutParts(); } }
    public int TextWidth { get { return _textWidth; } set { _textWidth = value; LayoutParts(); } }
    /// <summary>Read-only as set by the page, or because the user level, the item's rights or the FDT lock say so.</summary>
    public bool ReadOnly { get { return _text.ReadOnly; } set { _readOnly = value; UpdateEditable(); } }
    public ParameterIcon SetIcon { get { return _icon; } set { _icon = value; RefreshIcon(); } }
    public bool AcceptsReturn { get { return _text.AcceptsReturn; } set { _text.AcceptsReturn = value; } }
    public AutoCompleteMode AutoCompleteMode { get { return _text.AutoCompleteMode; } set { _text.AutoCompleteMode = value; } }
    public AutoCompleteSource AutoCompleteSource { get { return _text.AutoCompleteSource; } set { _text.AutoCompleteSource = value; } }
    public CharacterCasing CharacterCasing { get { return _text.CharacterCasing; } set { _text.CharacterCasing = value; } }
    public bool HideSelection { get { return _text.HideSelection; } set { _text.HideSelection = value; } }
    public string[] Lines { get { return _text.Lines; } set { _text.Lines = value ?? new string[0]; } }
    public int MaxLength { get { return _text.MaxLength; } set { _text.MaxLength = value; } }
    public bool Multiline { get { return _text.Multiline; } set { _text.Multiline = value; } }
    public char PasswordChar { get { return _text.PasswordChar; } set { _text.PasswordChar = value; } }
    public ScrollBars ScrollBars { get { return _text.ScrollBars; } set { _text.ScrollBars = value; } }
    public HorizontalAlignment TextAlign { get { return _text.TextAlign; } set { _text.TextAlign = value; } }
    public bool UseSystemPasswordChar { get { return _text.UseSystemPasswordChar; } set { _text.UseSystemPasswordChar = value; } }
    public bool WordWrap { get { return _text.WordWrap; } set { _text.WordWrap = value; } }

    /// <summary>Shows a value that comes from the data set (not an edit).</summary>
    protected void SetTextFromData(string value)
    {
        _settingText = true;
        try { _text.Text = value ?? string.Empty; }
        finally { _settingText = false; }
    }

    /// <summary>Colours the value grey while it is not live (a cyclic value without connection).</summary>
    protected void ShowLive(bool live) { _text.ForeColor = live ? SystemColors.WindowText : SystemColors.GrayText; }
    /// <summary>Italic while the shown value is the edited (shadow) value.</summary>
    protected void ShowShadow(bool shadow) { _text.Font = new Font(Font, shadow ? FontStyle.Italic : FontStyle.Regular); }

    protected bool IsNumeric
    {
        get
        {
            return TextDataType == DataTypeId.Integer || TextDataType == DataTypeId.Unsigned ||
                   TextDataType == DataTypeId.Float || TextDataType == DataTypeId.Double;
        }
    }

    /// <summary>The user typed (or the page wrote) into the text box.</summary>
    protected virtual void OnEditorTextChanged() { }
    /// <summary>The user left the text box or pressed Enter.</summary>
    protected virtual void OnEditorValidated() { }
}

public class DTGLabelTextUnit : DTGIntermediateTextBox, IRegUnregister
{
    private int _hdlValue;
    private string _valueItem;
    private string _shown = string.Empty;
    private bool _invalid;
    private bool _enumeration;
    private ParameterIcon _designIcon;

    public short CycleTimeText { get; set; }
    public short CycleTimeUnit { get; set; }
    public string MaxLimt { get; set; }
    public string MinLimt { get; set; }
    public string ObjectNameDispVal { get; set; }
    public string ObjectNameText { get; set; }
    public bool OutputCurrent { get; set; }
    public bool RegisterStatusText { get; set; }
    public int SetPrecision { get; set; } = -1;

    /// <summary>An enumeration value is shown as its text and not edited here.</summary>
    protected override bool DesignReadOnly { get { return base.DesignReadOnly || _enumeration; } }

    /// <summary>
    /// Binds the field: ObjectNameText (or ObjectNameDispVal, when it names an item, for the value shown and edited) and
    /// the unit. A name that is no item of the data set (designer placeholders such as "TextBox") binds nothing.
    /// </summary>
    public virtual GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
    {
        UnRegister();
        ResourceRef = objResource;
        if (!IsItem(objAppletItemManager, ObjectNameText))
            return GeneralCodes.OK;
        _hdlValue = BeginBinding(objAppletItemManager, objResource, ObjectNameText, CycleTimeText);
        if (_hdlValue == 0)
            return GeneralCodes.Error;
        _valueItem = ObjectNameText;
        if (IsItem(objAppletItemManager, ObjectNameDispVal))
        {
            _valueItem = ObjectNameDispVal;
            _hdlValue = RegisterItem(ObjectNameDispVal, true, 0);
        }
        DTGDataItem item = DataSet.GetItem(_hdlValue);
        TextDataType = item.Type;
        _enumeration = item.Format == FormatId.Enumeration;
        UpdateEditable();
        _designIcon = SetIcon;
        RegisterStatusText = true;
        ShowValue();
        return GeneralCodes.OK;
    }

    public virtual GeneralCodes UnRegister()
    {
        if (!IsBound)
            return GeneralCodes.OK;
        _hdlValue = 0;
        _invalid = _enumeration = false;
        RegisterStatusText = false;
        SetIcon = _designIcon;
        return EndBinding();
    }

    protected override void OnItemChanged(int itemHandle, bool shadow)
    {
        if (itemHandle == _hdlValue)
            ShowValue();
    }

    /// <summary>Shows the item's shadow value (the edit, or the current value when nothing is edited).</summary>
    private void ShowValue()
    {
        _shown = ItemText(_valueItem, _hdlValue, true, SetPrecision);
        SetTextFromData(_shown);
        if (!_invalid)
            SetIcon = DataSet.IsModified(_hdlValue) ? ParameterIcon.Modified : _designIcon;
    }

    protected override void OnEditorValidated() { TakeEdit(); }

    /// <summary>Puts an edit of the text into the item's shadow value (the field is then modified, or invalid when it doesn't fit).</summary>
    private void TakeEdit()
    {
        if (_hdlValue == 0 || ReadOnly || (Text == _shown && !_invalid))
            return;
        _invalid = false;
        if (Text == _shown)
        {
            ShowValue();
            return;
        }
        object value = Text.Trim();
        double number;
        if (IsNumeric)
            value = double.TryParse((string)value, NumberStyles.Float, FieldCulture, out number) ? (object)number : null;
        _invalid = value == null || DataSet.SetShadowValue(_hdlValue, value) != GeneralCodes.OK;
        if (_invalid)
            SetIcon = ParameterIcon.DataInvalid;
        else
            ShowValue();
    }

    public virtual DataState ControlDataChanged()
    {
        TakeEdit();
        if (_hdlValue == 0)
            return DataState.Unmodified;
        return _invalid ? DataState.Invalid : DataSet.IsModified(_hdlValue) ? DataState.Modified : DataState.Unmodified;
    }

    /// <summary>The edited value becomes the item's current value in the data set.</summary>
    public virtual bool CommitParameterChange()
    {
        TakeEdit();
        if (_hdlValue == 0)
            return true;
        if (_invalid)
            return false;
        DataSet.Commit(_hdlValue);
        ShowValue();
        return true;
    }

    /// <summary>Drops the edit; the current value is shown again.</summary>
    public virtual bool DiscardParameterChange()
    {
        if (_hdlValue == 0)
            return true;
        DataSet.Discard(_hdlValue);
        _invalid = false;
        ShowValue();
        return true;
    }

    public virtual bool RefreshResourceString() { return RefreshCaptions(); }
}

public class DTGIntermediateComboBox : DTGParameterField
{
    private readonly ComboBox _combo = new ComboBox();
    private int _leftCombo = 130, _comboWidth = 120;
    private bool _editable = true;
    private bool _settingValue;

    public DTGIntermediateComboBox()
    {
        _combo.DropDownStyle = ComboBoxStyle.DropDownList;
        Controls.Add(_combo);
        _combo.SelectedIndexChanged += (s, e) => { if (!_settingValue) OnSelectionChanged(); };
        LayoutParts();
    }

    protected override Control Editor { get { return _combo; } }
    protected override int EditorLeft { get { return _leftCombo; } }
    protected override int EditorWidth { get { return _comboWidth; } }
    protected override bool DesignReadOnly { get { return !_editable; } }
    protected override void ApplyEditable(bool editable) { _combo.Enabled = editable; }
    protected ComboBox Combo { get { return _combo; } }

    public int ComboWidth { get { return _comboWidth; } set { _comboWidth = value; LayoutParts(); } }
    public int LeftCombo { get { return _leftCombo; } set { _leftCombo = value; LayoutParts(); } }
    /// <summary>Editable as set by the page and as the user level, the item's rights and the FDT lock allow.</summary>
    public bool Editable { get { return _combo.Enabled; } set { _editable = value; UpdateEditable(); } }

    /// <summary>Selects an entry without it counting as an edit.</summary>
    protected void SelectFromData(int index)
    {
        _settingValue = true;
        try { _combo.SelectedIndex = index; }
        finally { _settingValue = false; }
    }

    protected virtual void OnSelectionChanged() { }
}

public class DTGLblCmbUnit : DTGIntermediateComboBox, IRegUnregister
{
    /// <summary>One entry of the combo: the enumeration value and its text.</summary>
    private sealed class Entry
    {
        internal int Value; internal string Text;
        public override string ToString() { return Text; }
    }

    private int _hdlCombo;
    private ComboParameterIcon _icon = ComboParameterIcon.None;

    public event EventHandler SelectedIndexChanged;
    public short CycleTimeCombo { get; set; }
    public string ObjectNameCombo { get; set; }
    public bool RegisterStatusCombo { get; set; }
    public ComboParameterIcon SetIcon { get { return _icon; } set { _icon = value; RefreshIcon(); } }
    public AutoCompleteMode AutoCompleteMode { get { return Combo.AutoCompleteMode; } set { Combo.AutoCompleteMode = value; } }
    public AutoCompleteSource AutoCompleteSource { get { return Combo.AutoCompleteSource; } set { Combo.AutoCompleteSource = value; } }
    public object DataSource { get { return Combo.DataSource; } set { if (value != null) Combo.DataSource = value; } }
    public DrawMode DrawMode { get { return Combo.DrawMode; } set { Combo.DrawMode = value; } }
    public int DropDownHeight { get { return Combo.DropDownHeight; } set { Combo.DropDownHeight = value; } }
    public ComboBoxStyle DropDownStyle { get { return Combo.DropDownStyle; } set { Combo.DropDownStyle = value; } }
    public int DropDownWidth { get { return Combo.DropDownWidth; } set { Combo.DropDownWidth = value; } }
    public FlatStyle FlatStyle { get { return Combo.FlatStyle; } set { Combo.FlatStyle = value; } }
    public IFormatProvider FormatInfo { get { return Combo.FormatInfo; } set { Combo.FormatInfo = value; } }
    public bool FormattingEnabled { get { return Combo.FormattingEnabled; } set { Combo.FormattingEnabled = value; } }
    public bool IntegralHeight { get { return Combo.IntegralHeight; } set { Combo.IntegralHeight = value; } }
    public int ItemHeight { get { return Combo.ItemHeight; } set { Combo.ItemHeight = value; } }
    public ComboBox.ObjectCollection Items { get { return Combo.Items; } }
    public int MaxDropDownItems { get { return Combo.MaxDropDownItems; } set { Combo.MaxDropDownItems = value; } }
    public int MaxLength { get { return Combo.MaxLength; } set { Combo.MaxLength = value; } }
    public int SelectedIndex { get { return Combo.SelectedIndex; } set { Combo.SelectedIndex = value; } }
    public object SelectedItem { get { return Combo.SelectedItem; } set { if (value != null) Combo.SelectedItem = value; } }
    public object SelectedValue { get { return Combo.SelectedValue; } set { if (value != null) Combo.SelectedValue = value; } }
    public bool Sorted { get { return Combo.Sorted; } set { Combo.Sorted = value; } }

    protected override ParameterIcon StateIcon
    {
        get { return _hdlCombo != 0 && DataSet.IsModified(_hdlCombo) ? ParameterIcon.Modified : ParameterIcon.Nothing; }
    }

    /// <summary>The enumeration value of the selected entry (the entry itself when the page filled the list).</summary>
    public object ComboValue
    {
        get { Entry entry = Combo.SelectedItem as Entry; return entry != null ? entry.Value : Combo.SelectedItem; }
        set { SelectValue(Convert.ToInt32(value, CultureInfo.InvariantCulture)); }
    }

    /// <summary>
    /// Binds ObjectNameCombo: the list is its enumeration from the device description, the selection its value; and the
    /// unit. A name that is no item of the data set binds nothing.
    /// </summary>
    public virtual GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
    {
        UnRegister();
        ResourceRef = objResource;
        if (!IsItem(objAppletItemManager, ObjectNameCombo))
            return GeneralCodes.OK;
        _hdlCombo = BeginBinding(objAppletItemManager, objResource, ObjectNameCombo, CycleTimeCombo);
        if (_hdlCombo == 0)
            return GeneralCodes.Error;
        SelectFromData(-1);
        Combo.Items.Clear();
        Dictionary<int, string> entries = GetEnumeration(ObjectNameCombo);
        if (entries != null)
            foreach (KeyValuePair<int, string> entry in entries)
                Combo.Items.Add(new Entry { Value = entry.Key, Text = entry.Value });
        RegisterStatusCombo = true;
        ShowValue();
        return GeneralCodes.OK;
    }

    public virtual GeneralCodes UnRegister()
    {
        if (!IsBound)
            return GeneralCodes.OK;
        _hdlCombo = 0;
        RegisterStatusCombo = false;
        return EndBinding();
    }

    protected override void OnItemChanged(int itemHandle, bool shadow)
    {
        if (itemHandle == _hdlCombo)
            ShowValue();
    }

    /// <summary>Selects the entry of the item's shadow value (the edit, or the current value).</summary>
    private void ShowValue()
    {
        object value = GetValue(_hdlCombo, true);
        if (value != null)
            SelectValue(Convert.ToInt32(value, CultureInfo.InvariantCulture));
        RefreshIcon();
    }

    private void SelectValue(int value)
    {
        int index = -1;
        for (int i = 0; i < Combo.Items.Count; i++)
            if (Combo.Items[i] is Entry && ((Entry)Combo.Items[i]).Value == value)
                index = i;
        if (index == Combo.SelectedIndex)
            return;
        SelectFromData(index);
        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The user chose an entry: its value goes into the item's shadow value, so the field is modified.</summary>
    protected override void OnSelectionChanged()
    {
        Entry entry = Combo.SelectedItem as Entry;
        if (_hdlCombo != 0 && entry != null)
            DataSet.SetShadowValue(_hdlCombo, entry.Value);
        RefreshIcon();
        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
    }

    public virtual DataState ControlDataChanged() { return StateIcon == ParameterIcon.Modified ? DataState.Modified : DataState.Unmodified; }

    /// <summary>The chosen value becomes the item's current value in the data set.</summary>
    public virtual bool CommitParameterChange()
    {
        if (_hdlCombo != 0)
            DataSet.Commit(_hdlCombo);
        RefreshIcon();
        return true;
    }

    /// <summary>Drops the choice; the current value is selected again.</summary>
    public virtual bool DiscardParameterChange()
    {
        if (_hdlCombo == 0)
            return true;
        DataSet.Discard(_hdlCombo);
        ShowValue();
        return true;
    }

    public virtual bool RefreshResourceString() { return RefreshCaptions(); }
}

public class DTGLabel : Label
{
    public string Caption { get { return Text; } set { Text = value; } }
    public string LabelTextID { get; set; }
    public string ObjectNameLabel { get; set; }
    public int SetPrecision { get; set; }
    public string ToolTipTextID { get; set; }
}

/// <summary>
/// The page's item handler: registers every parameter field (IRegUnregister) under its parent, looking into containers
/// but not into a field, and answers for them together.
/// Register also binds the view's status bar and header bar (the DTGStatusBar / DTGHeaderBar among the children of the
/// view - the IResource the view passes - or else of the handler's parent), which keep themselves current in the library:
/// one view registered at &amp;&amp;private&amp;&amp;Connect (connection), &amp;&amp;private&amp;&amp;CurrentSource (1 database,
/// 2 device), &amp;&amp;private&amp;&amp;UserLevel (user role) and, for the header's identification panel, Hart_tag,
/// Hart_longTag, Hart_descriptor and Hart_mfrDeviceTypeDisplay; on every notification both bars are set from these items.
/// UnRegister drops the binding.
/// </summary>
public class DTGCtrlItemHandler : UserControl
{
    private static readonly string[] BarItems =
    {
        "&&private&&Connect", "&&private&&CurrentSource", "&&private&&UserLevel",
        "Hart_tag", "Hart_longTag", "Hart_descriptor", "Hart_mfrDeviceTypeDisplay",
    };
    private static readonly string[] UserRoles = { "Observer", "Operator", "Maintenance", "Planning engineer", "OEM service" };
    private readonly List<IRegUnregister> _fields = new List<IRegUnregister>();
    private readonly Dictionary<string, int> _barHandles = new Dictionary<string, int>();
    private DTGFieldView _barView;
    private IAppletItemManager _barManager;
    private DTGStatusBar _statusBar;
    private DTGHeaderBar _headerBar;

    public bool RegisterStatus { get; set; }

    public void Register(IAppletItemManager objAppletItemManager, IResource objResource)
    {
        UnRegister();
        Collect(Parent ?? this);
        foreach (IRegUnregister field in _fields)
            field.Register(objAppletItemManager, objResource);
        BindBars(objAppletItemManager, objResource as Control ?? Parent);
        RegisterStatus = true;
    }

    private void BindBars(IAppletItemManager manager, Control view)
    {
        if (manager == null || view == null)
            return;
        foreach (Control child in view.Controls)
        {
            _statusBar = _statusBar ?? child as DTGStatusBar;
            _headerBar = _headerBar ?? child as DTGHeaderBar;
        }
        if (_statusBar == null && _headerBar == null)
            return;
        _barManager = manager;
        _barView = new DTGFieldView((h, shadow) => ShowBars());
        if (manager.fncRegisterView(_barView) != GeneralCodes.OK)
        {
            _barView = null;
            return;
        }
        for (int i = 0; i < BarItems.Length && (i < 3 || _headerBar != null); i++)
        {
            int hdl;
            if (manager.GetItemHandle(BarItems[i], out hdl) != GeneralCodes.OK)
                continue;
            _barHandles[BarItems[i]] = hdl;
            manager.fncRegisterViewAtAppletItem(BarItems[i], false, _barView.Handle, ref hdl, 0, 0);
        }
        ShowBars();
    }

    private void ShowBars()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(ShowBars));
            return;
        }
        if (_barView == null)
            return;
        if (_statusBar != null)
        {
            _statusBar.ConnectionState = BarNumber(BarItems[0]) > 0 ? ConnectionState.Online : ConnectionState.Disconnected;
            _statusBar.DataSetSource = BarNumber(BarItems[1]) == (int)DataSource.Device ? DataSource.Device : DataSource.DataBase;
            int level = BarNumber(BarItems[2]);
            _statusBar.UserRole = level >= 0 && level < UserRoles.Length ? UserRoles[level] : string.Empty;
        }
        if (_headerBar != null)
        {
            string tag = BarText(BarItems[3]), longTag = BarText(BarItems[4]);
            _headerBar.SetIdentification(longTag.Length > 0 ? tag + " (" + longTag + ")" : tag, BarText(BarItems[5]), BarText(BarItems[6]));
        }
    }

    private string BarText(string name)
    {
        int hdl;
        string text = string.Empty;
        if (_barHandles.TryGetValue(name, out hdl))
            _barManager.fncGetAsString(hdl, ref text, false);
        return (text ?? string.Empty).Trim();
    }

    private int BarNumber(string name)
    {
        double d;
        return double.TryParse(BarText(name), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : -1;
    }

    private void Collect(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            IRegUnregister field = child as IRegUnregister;
            if (field != null)
                _fields.Add(field);
            else
                Collect(child);
        }
    }

    public void UnRegister()
    {
        foreach (IRegUnregister field in _fields)
            field.UnRegister();
        _fields.Clear();
        if (_barView != null)
        {
            foreach (int hdl in _barHandles.Values)
                _barManager.fncUnRegisterViewAtAppletItem(_barView.Handle, hdl, false);
            _barManager.fncUnRegisterView(_barView);
        }
        _barView = null;
        _barManager = null;
        _barHandles.Clear();
        _statusBar = null;
        _headerBar = null;
        RegisterStatus = false;
    }

    /// <summary>Invalid when a field holds an invalid edit, else modified when a field is modified, else unmodified.</summary>
    public DataState ControlDataModifiedStatus()
    {
        bool modified = false;
        foreach (IRegUnregister field in _fields)
        {
            DataState state = field.ControlDataChanged();
            if (state == DataState.Invalid)
                return DataState.Invalid;
            modified |= state == DataState.Modified;
        }
        return modified ? DataState.Modified : DataState.Unmodified;
    }

    public void CommitDataChanges()
    {
        foreach (IRegUnregister field in _fields)
            field.CommitParameterChange();
    }

    public void DiscardDataChanges()
    {
        foreach (IRegUnregister field in _fields)
            field.DiscardParameterChange();
    }
}
}
