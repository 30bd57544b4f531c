// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): the window parts of a DTM view - header bar
// (menu, toolbar, identification), status bar and OK/Cancel/Apply/Close button row. Only the members this DTM calls,
// written from its callers. Captions and tooltips given as resource keys are shown as the library's texts.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A row of up to four buttons (OK, Cancel, Apply, Close), right-aligned, in order 1..4 from left.</summary>
    public class DTGButtonControl : UserControl
    {
        private readonly Button[] _buttons = new Button[4];
        private readonly string[] _texts = new string[4];
        private readonly bool[] _shown = { true, true, true, true };

        public DTGButtonControl()
        {
            for (int i = 0; i < 4; i++)
            {
                int index = i;
                _buttons[i] = new Button { Name = "Button" + (i + 1), Size = new Size(80, 24), UseVisualStyleBackColor = true };
                _buttons[i].Click += (s, e) => OnButtonClick(index, e);
            }
            Controls.AddRange(_buttons);
            Size = new Size(400, 33);
        }

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;
        public event EventHandler Button4Click;

        public bool Button1Enabled { get { return _buttons[0].Enabled; } set { _buttons[0].Enabled = value; } }
        public bool Button2Enabled { get { return _buttons[1].Enabled; } set { _buttons[1].Enabled = value; } }
        public bool Button3Enabled { get { return _buttons[2].Enabled; } set { _buttons[2].Enabled = value; } }
        public bool Button4Enabled { get { return _buttons[3].Enabled; } set { _buttons[3].Enabled = value; } }

        public string Button1Text { get { return _texts[0]; } set { SetText(0, value); } }
        public string Button2Text { get { return _texts[1]; } set { SetText(1, value); } }
        public string Button3Text { get { return _texts[2]; } set { SetText(2, value); } }
        public string Button4Text { get { return _texts[3]; } set { SetText(3, value); } }

        public bool ShowButton1 { get { return _shown[0]; } set { Show(0, value); } }
        public bool ShowButton2 { get { return _shown[1]; } set { Show(1, value); } }
        public bool ShowButton3 { get { return _shown[2]; } set { Show(2, value); } }
        public bool ShowButton4 { get { return _shown[3]; } set { Show(3, value); } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = ClientSize.Width - 6;
            for (int i = 3; i >= 0; i--)
            {
                if (!_shown[i]) continue;
                x -= _buttons[i].Width;
                _buttons[i].Location = new Point(x, Math.Max(0, (ClientSize.Height - _buttons[i].Height) / 2));
                x -= 6;
            }
        }

        private void OnButtonClick(int index, EventArgs e)
        {
            EventHandler handler = index == 0 ? Button1Click : index == 1 ? Button2Click : index == 2 ? Button3Click : Button4Click;
            if (handler != null) handler(this, e);
        }

        private void SetText(int index, string value)
        {
            _texts[index] = value;
            _buttons[index].Text = ResourceServer.LibraryText(value);
        }

        private void Show(int index, bool value)
        {
            _shown[index] = value;
            _buttons[index].Visible = value;
            PerformLayout();
        }
    }

    /// <summary>
    /// Menu bar, toolbar (data source Database/Device, upload/download, navigation and identification toggles, print,
    /// help and the other function buttons) and identification panel of a DTM view. Database and Device only raise
    /// their events (the view sets the check after switching); the navigation and identification toggles check
    /// themselves on click, then raise HideNavClick / HideIdentificationClick.
    /// </summary>
    public class DTGHeaderBar : UserControl
    {
        private enum BarLayout { Full, MenuAndIdent, MenuAndTool, OnlyMenu, OnlyTool }

        private readonly ToolStripButton _new, _loadDb, _saveDb, _dataBase, _device, _fromDevice, _toDevice, _observe, _trend;
        private readonly ToolStripButton _diagnosis, _simulation, _calibration, _adjust, _devReset, _options, _navigation, _identification;
        private readonly ToolStripSeparator _sepFirst, _sepSecond;
        private readonly Label _tagLabel, _descLabel, _deviceLabel, _tagValue, _descValue, _deviceValue;
        private readonly Panel _identPanel;
        private readonly ToolTip _toolTip = new ToolTip();
        private BarLayout _layout;
        private string _tipTag, _tipTagValue, _tipDesc, _tipDescValue, _tipDevice, _tipDeviceValue;

        public DTGHeaderBar()
        {
            BackColor = Color.White;

            NewToolStripMenuItem = Item("HB_NEW");
            ImpFileToolStripMenuItem = Item("HB_IMPORT");
            ExpFileToolStripMenuItem = Item("HB_EXPORT");
            LoadFromDatabaseToolStripMenuItem = Item("HB_LOAD_DB");
            SaveToDatabaseToolStripMenuItem = Item("HB_SAVE_DB");
            PrintToolStripMenuItem = Item("HB_PRINT");
            CloseToolStripMenuItem = Item("HB_CLOSE");
            ToolBarToolStripMenuItem = Item("HB_TOOLBAR", true);
            NavigationToolStripMenuItem = Item("HB_NAVIGATION", true);
            IdentficationToolStripMenuItem = Item("HB_IDENTIFICATION", true);
            UsCrtnStngAllToolStripMenuItem = Item("HB_SETTINGS_ALL");
            UsDftStngToolStripMenuItem = Item("HB_SETTINGS_DEFAULT");
            UsToolStripMenuItem = Item("HB_USER_SETTINGS");
            UsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { UsCrtnStngAllToolStripMenuItem, UsDftStngToolStripMenuItem });
            ViewSettingToolStripMenuItem = Item("HB_VIEW_SETTINGS");
            ViewSettingToolStripMenuItem.DropDownItems.Add(UsToolStripMenuItem);
            HelpDTMToolStripMenuItem = Item("HB_HELP_DTM");
            AboutToolStripMenuItem = Item("HB_ABOUT");

            ToolStripMenuItem file = Item("HB_FILE");
            file.DropDownItems.AddRange(new ToolStripItem[]
            {
                NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem,
                SaveToDatabaseToolStripMenuItem, new ToolStripSeparator(), PrintToolStripMenuItem, new ToolStripSeparator(), CloseToolStripMenuItem,
            });
            ToolStripMenuItem view = Item("HB_VIEW");
            view.DropDownItems.AddRange(new ToolStripItem[] { ToolBarToolStripMenuItem, NavigationToolStripMenuItem, IdentficationToolStripMenuItem, ViewSettingToolStripMenuItem });
            ToolStripMenuItem help = Item("HB_HELP");
            help.DropDownItems.AddRange(new ToolStripItem[] { HelpDTMToolStripMenuItem, AboutToolStripMenuItem });
            HeaderBarMenuStrip = new MenuStrip { Name = "HeaderBarMenuStrip", Dock = DockStyle.Top, BackColor = Color.White };
            HeaderBarMenuStrip.Items.AddRange(new ToolStripItem[] { file, view, help });

            HeaderBarToolStrip = new ToolStrip { Name = "HeaderBarToolStrip", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, BackColor = Color.White };
            _new = Button("NewButton", "HB_NEW", null);
            _loadDb = Button("LoadFromDatabaseButton", "HB_LOAD_DB", null);
            _saveDb = Button("SaveToDatabaseButton", "HB_SAVE_DB", null);
            _sepFirst = new ToolStripSeparator { Name = "SeparatorFirst" };
            _dataBase = Button("DataBaseButton", "HB_DATABASE", () => DataBaseButtonClick);
            _device = Button("DeviceButton", "HB_DEVICE", () => DeviceButtonClick);
            _sepSecond = new ToolStripSeparator { Name = "SeparatorSecond" };
            _fromDevice = Button("FromDeviceButton", "HB_FROM_DEVICE", () => FromDeviceClick);
            _toDevice = Button("ToDeviceButton", "HB_TO_DEVICE", () => ToDeviceButtonClick);
            _observe = Button("ObserveButton", "HB_OBSERVE", null);
            _trend = Button("TrendButton", "HB_TREND", null);
            _diagnosis = Button("DiagnosisButton", "HB_DIAGNOSIS", null);
            _simulation = Button("SimulationButton", "HB_SIMULATION", null);
            _calibration = Button("CalibrationButton", "HB_CALIBRATION", null);
            _adjust = Button("AdjustSetValueButton", "HB_ADJUST", null);
            _devReset = Button("DevResetButton", "HB_DEV_RESET", null);
            _options = Button("OptionsButton", "HB_OPTIONS", null);
            _navigation = Button("NavigationButton", "HB_NAVIGATION", () => HideNavClick);
            _identification = Button("IdentificationButton", "HB_IDENTIFICATION", () => HideIdentificationClick);
            _navigation.CheckOnClick = _identification.CheckOnClick = true;
            HeaderBarToolStripSeparator4 = new ToolStripSeparator { Name = "HeaderBarToolStripSeparator4" };
            HeaderBarToolStripPrintButton = Button("PrintButton", "HB_PRINT_BUTTON", () => PrintButtonClick);
            HeaderBarToolStripHelpButton = Button("HelpButton", "HB_HELP_BUTTON", () => HelpButtonClick);
            HeaderBarToolStrip.Items.AddRange(new ToolStripItem[]
            {
                _new, _loadDb, _saveDb, _sepFirst, _dataBase, _device, _sepSecond, _fromDevice, _toDevice, _observe, _trend,
                _diagnosis, _simulation, _calibration, _adjust, _devReset, _options, new ToolStripSeparator(), _navigation,
                _identification, HeaderBarToolStripSeparator4, HeaderBarToolStripPrintButton, HeaderBarToolStripHelpButton,
            });

            _identPanel = new Panel { Name = "IdentificationPanel", Dock = DockStyle.Fill, BackColor = Color.White };
            _tagLabel = IdentLabel("HB_TAG", 0, 8, true);
            _tagValue = IdentLabel(null, 0, 110, false);
            _descLabel = IdentLabel("HB_DESC", 1, 8, true);
            _descValue = IdentLabel(null, 1, 110, false);
            _deviceLabel = IdentLabel("HB_DEVICE_TYPE", 2, 8, true);
            _deviceValue = IdentLabel(null, 2, 110, false);

            Controls.Add(_identPanel);
            Controls.Add(HeaderBarToolStrip);
            Controls.Add(HeaderBarMenuStrip);
            Size = new Size(600, 117);
        }

        public event EventHandler DataBaseButtonClick;
        public event EventHandler DeviceButtonClick;
        public event EventHandler FromDeviceClick;
        public event EventHandler ToDeviceButtonClick;
        public event EventHandler HideNavClick;
        public event EventHandler HideIdentificationClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HelpButtonClick;

        public MenuStrip HeaderBarMenuStrip { get; }

        /// <summary>The toolbar; its buttons are named (DataBaseButton, DeviceButton, FromDeviceButton, ToDeviceButton, NavigationButton, ...).</summary>
        public ToolStrip HeaderBarToolStrip { get; }

        public ToolStripButton HeaderBarToolStripHelpButton { get; }
        public ToolStripButton HeaderBarToolStripPrintButton { get; }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; }
        public ToolStripMenuItem AboutToolStripMenuItem { get; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; }
        public ToolStripMenuItem NewToolStripMenuItem { get; }
        public ToolStripMenuItem PrintToolStripMenuItem { get; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; }
        public ToolStripMenuItem UsToolStripMenuItem { get; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; }

        public bool CheckDataBase { get { return _dataBase.Checked; } set { _dataBase.Checked = value; } }
        public bool CheckDevice { get { return _device.Checked; } set { _device.Checked = value; } }
        public bool CheckFromDevice { get { return _fromDevice.Checked; } set { _fromDevice.Checked = value; } }
        public bool CheckToDevice { get { return _toDevice.Checked; } set { _toDevice.Checked = value; } }
        public bool CheckNavigationButton { get { return _navigation.Checked; } set { _navigation.Checked = value; } }
        public bool CheckIdentificationButton { get { return _identification.Checked; } set { _identification.Checked = value; } }

        public bool EnableButtonAdjustSetValue { get { return _adjust.Enabled; } set { _adjust.Enabled = value; } }
        public bool EnableButtonCalibration { get { return _calibration.Enabled; } set { _calibration.Enabled = value; } }
        public bool EnableButtonDataBase { get { return _dataBase.Enabled; } set { _dataBase.Enabled = value; } }
        public bool EnableButtonDevice { get { return _device.Enabled; } set { _device.Enabled = value; } }
        public bool EnableButtonDevReset { get { return _devReset.Enabled; } set { _devReset.Enabled = value; } }
        public bool EnableButtonDiagnosis { get { return _diagnosis.Enabled; } set { _diagnosis.Enabled = value; } }
        public bool EnableButtonLoadFromDatabase { get { return _loadDb.Enabled; } set { _loadDb.Enabled = value; } }
        public bool EnableButtonNew { get { return _new.Enabled; } set { _new.Enabled = value; } }
        public bool EnableButtonObserve { get { return _observe.Enabled; } set { _observe.Enabled = value; } }
        public bool EnableButtonOptions { get { return _options.Enabled; } set { _options.Enabled = value; } }
        public bool EnableButtonSaveToDatabase { get { return _saveDb.Enabled; } set { _saveDb.Enabled = value; } }
        public bool EnableButtonSimulation { get { return _simulation.Enabled; } set { _simulation.Enabled = value; } }
        public bool EnableButtonTrend { get { return _trend.Enabled; } set { _trend.Enabled = value; } }
        public bool EnableFromDeviceButton { get { return _fromDevice.Enabled; } set { _fromDevice.Enabled = value; } }
        public bool EnableToDeviceButton { get { return _toDevice.Enabled; } set { _toDevice.Enabled = value; } }
        public bool EnableIdentificationButton { get { return _identification.Enabled; } set { _identification.Enabled = value; } }
        public bool EnableNavigationButton { get { return _navigation.Enabled; } set { _navigation.Enabled = value; } }
        public bool EnableSepratorFirst { get { return _sepFirst.Enabled; } set { _sepFirst.Enabled = value; } }
        public bool EnableSepratorSecond { get { return _sepSecond.Enabled; } set { _sepSecond.Enabled = value; } }

        /// <summary>Enables the File menu's editing entries (new, import, export, database).</summary>
        public bool EnableEditMenus
        {
            get { return NewToolStripMenuItem.Enabled; }
            set
            {
                foreach (ToolStripMenuItem item in new[] { NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem })
                    item.Enabled = value;
            }
        }

        public bool VisibleButtonAdjustSetValue { get { return _adjust.Available; } set { _adjust.Available = value; } }
        public bool VisibleButtonCalibration { get { return _calibration.Available; } set { _calibration.Available = value; } }
        public bool VisibleButtonDataBase { get { return _dataBase.Available; } set { _dataBase.Available = value; } }
        public bool VisibleButtonDevice { get { return _device.Available; } set { _device.Available = value; } }
        public bool VisibleButtonDevReset { get { return _devReset.Available; } set { _devReset.Available = value; } }
        public bool VisibleButtonDiagnosis { get { return _diagnosis.Available; } set { _diagnosis.Available = value; } }
        public bool VisibleButtonFromDevice { get { return _fromDevice.Available; } set { _fromDevice.Available = value; } }
        public bool VisibleButtonLoadFromDatabase { get { return _loadDb.Available; } set { _loadDb.Available = value; } }
        public bool VisibleButtonNew { get { return _new.Available; } set { _new.Available = value; } }
        public bool VisibleButtonObserve { get { return _observe.Available; } set { _observe.Available = value; } }
        public bool VisibleButtonOptions { get { return _options.Available; } set { _options.Available = value; } }
        public bool VisibleButtonSaveToDatabase { get { return _saveDb.Available; } set { _saveDb.Available = value; } }
        public bool VisibleButtonSimulation { get { return _simulation.Available; } set { _simulation.Available = value; } }
        public bool VisibleButtonToDevice { get { return _toDevice.Available; } set { _toDevice.Available = value; } }
        public bool VisibleButtonTrend { get { return _trend.Available; } set { _trend.Available = value; } }
        public bool VisibleSepratorFirst { get { return _sepFirst.Available; } set { _sepFirst.Available = value; } }
        public bool VisibleSepratorSecond { get { return _sepSecond.Available; } set { _sepSecond.Available = value; } }

        /// <summary>Menu bar and identification, no toolbar; false goes back to the full bar.</summary>
        public bool ShowMenuAndIdent { get { return _layout == BarLayout.MenuAndIdent; } set { SetLayout(value ? BarLayout.MenuAndIdent : BarLayout.Full); } }

        /// <summary>Menu bar and toolbar, no identification; false goes back to the full bar.</summary>
        public bool ShowMenuAndTool { get { return _layout == BarLayout.MenuAndTool; } set { SetLayout(value ? BarLayout.MenuAndTool : BarLayout.Full); } }

        /// <summary>Only the menu bar; false goes back to the full bar.</summary>
        public bool ShowOnlyMenuBar { get { return _layout == BarLayout.OnlyMenu; } set { SetLayout(value ? BarLayout.OnlyMenu : BarLayout.Full); } }

        /// <summary>Only the toolbar; false goes back to the full bar.</summary>
        public bool ShowOnlyToolBar { get { return _layout == BarLayout.OnlyTool; } set { SetLayout(value ? BarLayout.OnlyTool : BarLayout.Full); } }

        public string ToolTipFromDevice { get { return (string)_fromDevice.Tag; } set { Tip(_fromDevice, value); } }
        public string ToolTipToDevice { get { return (string)_toDevice.Tag; } set { Tip(_toDevice, value); } }
        public string ToolTipHelpButton { get { return (string)HeaderBarToolStripHelpButton.Tag; } set { Tip(HeaderBarToolStripHelpButton, value); } }
        public string ToolTipPrintButton { get { return (string)HeaderBarToolStripPrintButton.Tag; } set { Tip(HeaderBarToolStripPrintButton, value); } }
        public string ToolTipHideIdentification { get { return (string)_identification.Tag; } set { Tip(_identification, value); } }
        public string ToolTipHideNavigation { get { return (string)_navigation.Tag; } set { Tip(_navigation, value); } }
        public string ToolTipLoadFromDatabase { get { return (string)_loadDb.Tag; } set { Tip(_loadDb, value); } }
        public string ToolTipSaveToDatabase { get { return (string)_saveDb.Tag; } set { Tip(_saveDb, value); } }
        public string ToolTipNew { get { return (string)_new.Tag; } set { Tip(_new, value); } }
        public string ToolTipTextAdjustSetVal { get { return (string)_adjust.Tag; } set { Tip(_adjust, value); } }
        public string ToolTipTextCalibration { get { return (string)_calibration.Tag; } set { Tip(_calibration, value); } }
        public string ToolTipTextDataBase { get { return (string)_dataBase.Tag; } set { Tip(_dataBase, value); } }
        public string ToolTipTextDeviceDataSet { get { return (string)_device.Tag; } set { Tip(_device, value); } }
        public string ToolTipTextDeviceReset { get { return (string)_devReset.Tag; } set { Tip(_devReset, value); } }
        public string ToolTipTextDiagnosis { get { return (string)_diagnosis.Tag; } set { Tip(_diagnosis, value); } }
        public string ToolTipTextObserve { get { return (string)_observe.Tag; } set { Tip(_observe, value); } }
        public string ToolTipTextOptionButton { get { return (string)_options.Tag; } set { Tip(_options, value); } }
        public string ToolTipTextSimulation { get { return (string)_simulation.Tag; } set { Tip(_simulation, value); } }
        public string ToolTipTextTrend { get { return (string)_trend.Tag; } set { Tip(_trend, value); } }
        public string ToolTipTextTag { get { return _tipTag; } set { _tipTag = value; Tip(_tagLabel, value); } }
        public string ToolTipTextTagValue { get { return _tipTagValue; } set { _tipTagValue = value; Tip(_tagValue, value); } }
        public string ToolTipTextDesc { get { return _tipDesc; } set { _tipDesc = value; Tip(_descLabel, value); } }
        public string ToolTipTextDescValue { get { return _tipDescValue; } set { _tipDescValue = value; Tip(_descValue, value); } }
        public string ToolTipTextDevice { get { return _tipDevice; } set { _tipDevice = value; Tip(_deviceLabel, value); } }
        public string ToolTipTextDeviceValue { get { return _tipDeviceValue; } set { _tipDeviceValue = value; Tip(_deviceValue, value); } }

        /// <summary>The values of the identification panel (DTGCtrlItemHandler.Register keeps them current).</summary>
        internal void SetIdentification(string tag, string descriptor, string device)
        {
            _tagValue.Text = tag;
            _descValue.Text = descriptor;
            _deviceValue.Text = device;
        }

        private void SetLayout(BarLayout layout)
        {
            _layout = layout;
            HeaderBarMenuStrip.Visible = layout != BarLayout.OnlyTool;
            HeaderBarToolStrip.Visible = layout == BarLayout.Full || layout == BarLayout.MenuAndTool || layout == BarLayout.OnlyTool;
            _identPanel.Visible = layout == BarLayout.Full || layout == BarLayout.MenuAndIdent;
        }

        private static ToolStripMenuItem Item(string key, bool checkable = false)
        {
            return new ToolStripMenuItem(ResourceServer.LibraryText(key)) { CheckOnClick = checkable, Checked = checkable };
        }

        private ToolStripButton Button(string name, string key, Func<EventHandler> handler)
        {
            var button = new ToolStripButton(ResourceServer.LibraryText(key)) { Name = name, DisplayStyle = ToolStripItemDisplayStyle.Text };
            if (handler != null)
            {
                button.Click += (s, e) =>
                {
                    EventHandler h = handler();
                    if (h != null) h(this, e);
                };
            }
            return button;
        }

        private Label IdentLabel(string key, int row, int left, bool bold)
        {
            var label = new Label
            {
                Text = key == null ? string.Empty : ResourceServer.LibraryText(key),
                Location = new Point(left, 4 + row * 20),
                AutoSize = true,
                Font = new Font(Font, bold ? FontStyle.Bold : FontStyle.Regular),
            };
            _identPanel.Controls.Add(label);
            return label;
        }

        private static void Tip(ToolStripItem item, string key)
        {
            item.Tag = key;
            item.ToolTipText = ResourceServer.LibraryText(key);
        }

        private void Tip(Control control, string key)
        {
            _toolTip.SetToolTip(control, ResourceServer.LibraryText(key));
        }
    }

    /// <summary>Status line of a DTM view: connection, data source, diagnosis, communication with progress, user role.</summary>
    public class DTGStatusBar : UserControl
    {
        private readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        private readonly ToolStripStatusLabel _connection = new ToolStripStatusLabel { Name = "ConnectionLabel", BorderSides = ToolStripStatusLabelBorderSides.Right };
        private readonly ToolStripStatusLabel _source = new ToolStripStatusLabel { Name = "DataSourceLabel", BorderSides = ToolStripStatusLabelBorderSides.Right };
        private readonly ToolStripStatusLabel _diagnosis = new ToolStripStatusLabel { Name = "DiagnosisLabel", BorderSides = ToolStripStatusLabelBorderSides.Right };
        private readonly ToolStripStatusLabel _communication = new ToolStripStatusLabel { Name = "CommunicationLabel", Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolStripProgressBar _progress = new ToolStripProgressBar { Name = "ProgressBar" };
        private readonly ToolStripStatusLabel _user = new ToolStripStatusLabel { Name = "UserRoleLabel" };
        private ConnectionState _connectionState;
        private DataSource _dataSource;
        private DeviceDiagnosisStatus _diagnosisStatus;
        private bool _communicating, _directMode;
        private string _userRole = string.Empty;

        public DTGStatusBar()
        {
            _strip.Items.AddRange(new ToolStripItem[] { _connection, _source, _diagnosis, _communication, _progress, _user });
            Controls.Add(_strip);
            Size = new Size(600, 24);
            UpdateTexts();
        }

        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public InstanceDataSet InstanceDataSet { get; set; }
        public bool IsCommunicationSet { get; set; }
        public string[] SequenceObjects { get; set; } = new string[0];

        public bool CommunicationInProgress { get { return _communicating; } set { _communicating = value; UpdateTexts(); } }
        public ConnectionState ConnectionState { get { return _connectionState; } set { _connectionState = value; UpdateTexts(); } }
        public DataSource DataSetSource { get { return _dataSource; } set { _dataSource = value; UpdateTexts(); } }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get { return _diagnosisStatus; } set { _diagnosisStatus = value; UpdateTexts(); } }
        public bool DirectMode { get { return _directMode; } set { _directMode = value; UpdateTexts(); } }
        public string UserRole { get { return _userRole; } set { _userRole = value ?? string.Empty; UpdateTexts(); } }

        public int ProgressBarMaximum { get { return _progress.Maximum; } set { _progress.Maximum = value; } }
        public int ProgressBarMinimum { get { return _progress.Minimum; } set { _progress.Minimum = value; } }
        public int ProgressBarValue
        {
            get { return _progress.Value; }
            set { _progress.Value = Math.Max(_progress.Minimum, Math.Min(_progress.Maximum, value)); }
        }

        private void UpdateTexts()
        {
            _connection.Text = ResourceServer.LibraryText(_connectionState == ConnectionState.Online ? "SB_ONLINE" : "SB_OFFLINE");
            _source.Text = ResourceServer.LibraryText(_dataSource == DataSource.Device ? "SB_SOURCE_DEVICE" : "SB_SOURCE_DATABASE")
                           + (_directMode ? " (" + ResourceServer.LibraryText("SB_DIRECT") + ")" : string.Empty);
            _diagnosis.Text = ResourceServer.LibraryText(_diagnosisStatus == DeviceDiagnosisStatus.NoDiagAvailable ? "SB_NO_DIAG" : "SB_DIAG_OK");
            _communication.Text = _communicating ? ResourceServer.LibraryText("SB_COMMUNICATING") : string.Empty;
            _progress.Visible = _communicating;
            _user.Text = _userRole.Length > 0 ? ResourceServer.LibraryText("SB_USER") + _userRole : string.Empty;
        }
    }
}
