// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

public class DTGCtrlItemHandler : UserControl
{
    public void CommitDataChanges() {  }
    public DataState ControlDataModifiedStatus() { return default(DataState); }
    public void DiscardDataChanges() {  }
    public void Register(IAppletItemManager p0, IResource p1) {  }
    public bool RegisterStatus { get; set; }
    public void UnRegister() {  }
}

public class DTGIntermediateComboBox : UserControl
{
    public int ComboWidth { get; set; }
}

public class DTGIntermediateTextBox : UserControl
{
    public string CaptionUnit { get; set; }
    public int TextWidth { get; set; }
    public int WidthLabel { get; set; }
}

public class DTGLabel : Label
{
    public string Caption { get; set; }
    public string LabelTextID { get; set; }
    public string ObjectNameLabel { get; set; }
    public int SetPrecision { get; set; }
    public string ToolTipTextID { get; set; }
}

public class DTGLabelTextUnit : DTGIntermediateTextBox, IRegUnregister
{
    public bool AcceptsReturn { get; set; }
    public ContentAlignment AlignmentLabel { get; set; }
    public ContentAlignment AlignmentUnit { get; set; }
    public AutoCompleteMode AutoCompleteMode { get; set; }
    public AutoCompleteSource AutoCompleteSource { get; set; }
    public Color BackColorControl { get; set; }
    public string CaptionLabel { get; set; }
    public CharacterCasing CharacterCasing { get; set; }
    public short CycleTimeText { get; set; }
    public short CycleTimeUnit { get; set; }
    public bool HideSelection { get; set; }
    public string LabelTextId { get; set; }
    public int LeftLabel { get; set; }
    public int LeftText { get; set; }
    public int LeftUnit { get; set; }
    public string[] Lines { get; set; }
    public int MaxLength { get; set; }
    public string MaxLimt { get; set; }
    public string MinLimt { get; set; }
    public bool Multiline { get; set; }
    public string ObjectNameDispVal { get; set; }
    public string ObjectNameText { get; set; }
    public string ObjectNameUnit { get; set; }
    public bool OutputCurrent { get; set; }
    public char PasswordChar { get; set; }
    public bool ReadOnly { get; set; }
    public bool RegisterStatusText { get; set; }
    public bool RegisterStatusUnit { get; set; }
    public ScrollBars ScrollBars { get; set; }
    public ParameterIcon SetIcon { get; set; }
    public int SetPrecision { get; set; }
    public bool ShowIcon { get; set; }
    public bool SuppressResize { get; set; }
    public HorizontalAlignment TextAlign { get; set; }
    public Icon ToolTipIcon { get; set; }
    public string ToolTipText { get; set; }
    public string UnitTextId { get; set; }
    public bool UseSystemPasswordChar { get; set; }
    public bool VisibleLabel { get; set; }
    public bool VisibleUnit { get; set; }
    public int WidthUnit { get; set; }
    public bool WordWrap { get; set; }
    public bool CommitParameterChange() { return default(bool); }
    public DataState ControlDataChanged() { return default(DataState); }
    public bool DiscardParameterChange() { return default(bool); }
    public bool RefreshResourceString() { return default(bool); }
    public GeneralCodes Register(IAppletItemManager p0, IResource p1) { return default(GeneralCodes); }
    public GeneralCodes UnRegister() { return default(GeneralCodes); }
}

public class DTGLblCmbUnit : DTGIntermediateComboBox, IRegUnregister
{
    public ContentAlignment AlignmentLabel { get; set; }
    public ContentAlignment AlignmentUnit { get; set; }
    public AutoCompleteMode AutoCompleteMode { get; set; }
    public AutoCompleteSource AutoCompleteSource { get; set; }
    public Color BackColorControl { get; set; }
    public string CaptionLabel { get; set; }
    public string CaptionUnit { get; set; }
    public object ComboValue { get; set; }
    public short CycleTimeCombo { get; set; }
    public object DataSource { get; set; }
    public DrawMode DrawMode { get; set; }
    public int DropDownHeight { get; set; }
    public ComboBoxStyle DropDownStyle { get; set; }
    public int DropDownWidth { get; set; }
    public bool Editable { get; set; }
    public FlatStyle FlatStyle { get; set; }
    public IFormatProvider FormatInfo { get; set; }
    public bool FormattingEnabled { get; set; }
    public bool IntegralHeight { get; set; }
    public int ItemHeight { get; set; }
    public ComboBox.ObjectCollection Items { get; set; }
    public string LabelTextId { get; set; }
    public int LeftCombo { get; set; }
    public int LeftLabel { get; set; }
    public int LeftUnit { get; set; }
    public int MaxDropDownItems { get; set; }
    public int MaxLength { get; set; }
    public string ObjectNameCombo { get; set; }
    public string ObjectNameUnit { get; set; }
    public bool RegisterStatusCombo { get; set; }
    public bool RegisterStatusUnit { get; set; }
    public int SelectedIndex { get; set; }
    public event EventHandler SelectedIndexChanged;
    public object SelectedItem { get; set; }
    public object SelectedValue { get; set; }
    public ComboParameterIcon SetIcon { get; set; }
    public bool ShowIcon { get; set; }
    public bool Sorted { get; set; }
    public bool SuppressResize { get; set; }
    public Icon ToolTipIcon { get; set; }
    public string ToolTipText { get; set; }
    public string UnitTextId { get; set; }
    public bool VisibleLabel { get; set; }
    public bool VisibleUnit { get; set; }
    public int WidthLabel { get; set; }
    public int WidthUnit { get; set; }
    public bool CommitParameterChange() { return default(bool); }
    public DataState ControlDataChanged() { return default(DataState); }
    public bool DiscardParameterChange() { return default(bool); }
    public bool RefreshResourceString() { return default(bool); }
    public GeneralCodes Register(IAppletItemManager p0, IResource p1) { return default(GeneralCodes); }
    public GeneralCodes UnRegister() { return default(GeneralCodes); }
}
}
