// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): its services - message boxes (Dlg), context help
// (DlgHelp), file dialogs (ComDlg), resource strings (ResourceServer), the print preview (DTMPrintView), XML and number
// helpers and the trace log. Only the members this DTM calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Open and save file dialogs.</summary>
    public class ComDlg : ICComDlg
    {
        /// <summary>Test hook: when set, the dialogs are not shown; its file name is taken (OK), null or empty means Cancel.</summary>
        public static Func<string> TestFileName;

        public bool AddExtension { get; set; } = true;
        public bool CheckFileExists { get; set; }
        public bool CheckFileExistsOnLoad { get; set; } = true;
        public bool CheckPathExists { get; set; } = true;
        public bool CheckPathExistsOnLoad { get; set; } = true;
        public string DefaultExt { get; set; }
        public string FileName { get; private set; } = string.Empty;
        public string Filter { get; set; }
        public string Title { get; set; }

        public DialogResult ShowOpenFileDialog()
        {
            using (var dialog = new OpenFileDialog { CheckFileExists = CheckFileExistsOnLoad, CheckPathExists = CheckPathExistsOnLoad })
                return Run(dialog);
        }

        public DialogResult ShowSaveFileDialog()
        {
            using (var dialog = new SaveFileDialog { CheckFileExists = CheckFileExists, CheckPathExists = CheckPathExists })
                return Run(dialog);
        }

        private DialogResult Run(FileDialog dialog)
        {
            if (TestFileName != null)
            {
                FileName = TestFileName() ?? string.Empty;
                return FileName.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
            }
            dialog.Title = Title ?? string.Empty;
            dialog.AddExtension = AddExtension;
            dialog.DefaultExt = (DefaultExt ?? string.Empty).TrimStart('.');
            // An unresolved resource key is no filter ("text|pattern"); the dialog then lists every file.
            if (Filter != null && Filter.Contains("|")) dialog.Filter = Filter;
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK) FileName = dialog.FileName;
            return result;
        }
    }

    /// <summary>Error log of the views.</summary>
    public static class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            DTGDebuggerHelper.Write("ERROR", component, Severity.Error, message);
        }

        public static void LogError(string component, Severity severity, string message)
        {
            DTGDebuggerHelper.Write("ERROR", component, severity, message);
        }
    }

    /// <summary>Trace log: one line per message to the file named by DTM_LOG, else to standard error.</summary>
    public class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper Instance = new DTGDebuggerHelper();
        private static readonly string[] Levels = { "debug", "info", "warning", "error", "critical" };

        /// <summary>Messages below this severity are dropped (DTM_LOG_LEVEL, e.g. "Debug"; default Warning).</summary>
        public static Severity MinimumSeverity = ParseLevel(Environment.GetEnvironmentVariable("DTM_LOG_LEVEL"));

        /// <summary>Log file; null or empty writes to standard error.</summary>
        public static string LogFile = Environment.GetEnvironmentVariable("DTM_LOG");

        public static DTGDebuggerHelper GetInstance
        {
            get { return Instance; }
        }

        public void DTGDebugMessage(string component, Severity severity, string message)
        {
            Write("DEBUG", component, severity, message);
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Write("TRACE", component, severity, message);
        }

        internal static void Write(string kind, string component, Severity severity, string message)
        {
            if (severity < MinimumSeverity) return;
            int level = Math.Max(0, Math.Min(Levels.Length - 1, (int)severity));
            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2} [{3}] {4}",
                DateTime.Now, kind, Levels[level], component, message);
            lock (Instance)
            {
                if (string.IsNullOrEmpty(LogFile)) Console.Error.WriteLine(line);
                else File.AppendAllText(LogFile, line + Environment.NewLine);
            }
        }

        private static Severity ParseLevel(string text)
        {
            Severity level;
            return Enum.TryParse(text, true, out level) ? level : Severity.Warning;
        }
    }

    /// <summary>Message boxes and the installation root, one shared instance.</summary>
    public class Dlg : IDlg
    {
        private static readonly Dlg Instance = new Dlg();

        /// <summary>Test hook: when set, no box is shown; it gets the text and its answer is returned.</summary>
        public static Func<string, DialogResult> TestAnswer;

        /// <summary>Text of the last message (shown or answered by TestAnswer).</summary>
        public static string LastText;

        public static IDlg GetInstance
        {
            get { return Instance; }
        }

        public IAppletItemManager AppletItemMngRef { get; set; }

        /// <summary>The host's base directory with a trailing separator.</summary>
        public string GetInstallationRoot
        {
            get
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                return root.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal) ? root : root + Path.DirectorySeparatorChar;
            }
        }

        public void CleanUp()
        {
            AppletItemMngRef = null;
        }

        public void DTGErrorMsg(string component, SeverityLevel level, string message)
        {
            MessageBoxIcon icon = level == SeverityLevel.Information ? MessageBoxIcon.Information
                : level == SeverityLevel.silWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error;
            DTGDebuggerHelper.Write("MESSAGE", component, level == SeverityLevel.Error ? Severity.Error : Severity.Info, message);
            Show(message, component, MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1, 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption = null, string helpFile = null, long helpId = 0)
        {
            return Show(text, caption, buttons, icon, defaultButton, options);
        }

        private static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            LastText = text;
            if (TestAnswer != null) return TestAnswer(text);
            return MessageBox.Show(text ?? string.Empty, caption ?? string.Empty, buttons, icon, defaultButton, options);
        }

        /// <summary>A path as the DTM writes it (backslashes, relative to the installation root) for this system.</summary>
        internal static string LocalPath(string path)
        {
            path = (path ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar);
            return Path.IsPathRooted(path) ? path : Instance.GetInstallationRoot + path;
        }
    }

    /// <summary>
    /// Context help: shows the section of the DTM's help file (HELP_DOC/HELP_SECTION, attribute CONTEXT_ID) whose id
    /// is the ContextHelpID of the calling view, in a small window.
    /// </summary>
    public class DlgHelp : IDlgHelp
    {
        /// <summary>Context id of the last help shown.</summary>
        public static int LastContextId = -1;

        /// <summary>Title of the last section shown.</summary>
        public static string LastTitle;

        /// <summary>The help window (reused for every call).</summary>
        public static Form LastWindow;

        /// <summary>
        /// The context id is that of the first control up the parent chain that implements IContextHelp; the
        /// number argument (the views pass their country code) is the id only when there is none.
        /// </summary>
        public void ShowHelp(Control control, int number, string helpFile)
        {
            int contextId = number;
            for (Control c = control; c != null; c = c.Parent)
            {
                var help = c as IContextHelp;
                if (help != null)
                {
                    contextId = help.ContextHelpID;
                    break;
                }
            }
            var doc = new XmlDocument();
            try
            {
                doc.Load(Dlg.LocalPath(helpFile));
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("DlgHelp", "Help file " + helpFile + " not readable: " + ex.Message);
                return;
            }
            XmlElement section = doc.SelectSingleNode("/HELP_DOC/HELP_SECTION[@CONTEXT_ID='" + contextId + "']") as XmlElement
                                 ?? doc.SelectSingleNode("/HELP_DOC/HELP_SECTION[@CONTEXT_ID='0']") as XmlElement;
            if (section == null) return;
            var text = new StringBuilder();
            foreach (XmlNode paragraph in section.SelectNodes("P"))
                text.Append(paragraph.InnerText.Trim()).Append("\r\n\r\n");
            LastContextId = contextId;
            LastTitle = section.GetAttribute("TITLE");

            if (LastWindow == null || LastWindow.IsDisposed)
            {
                LastWindow = new Form { Width = 560, Height = 420, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
                LastWindow.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = SystemColors.Window });
            }
            LastWindow.Text = doc.DocumentElement.GetAttribute("TITLE") + " - " + LastTitle;
            var box = (TextBox)LastWindow.Controls[0];
            box.Text = text.ToString().TrimEnd();
            box.Select(0, 0);
            if (!LastWindow.Visible) LastWindow.Show(control == null ? null : control.FindForm());
            LastWindow.Activate();
        }
    }

    /// <summary>Not used beyond its name.</summary>
    public class DTGCommon
    {
    }

    public static class DTGHelper
    {
        /// <summary>A number in the data set's text form shown in the culture with the given decimals (-1: as it is); other text unchanged.</summary>
        public static string ConvertToCultureSpecificNumericValue(CultureInfo culture, string value, int precision)
        {
            double number;
            if (!TryParse(culture, value, out number)) return value;
            return precision >= 0 ? number.ToString("F" + precision, culture) : number.ToString(culture);
        }

        /// <summary>As above but without trailing zeros: the number rounded to the decimals, in the culture.</summary>
        public static string ConvertToCultureSpecificNumericValue_Internal(CultureInfo culture, string value, int precision)
        {
            double number;
            if (!TryParse(culture, value, out number)) return value;
            if (precision >= 0 && precision <= 15) number = Math.Round(number, precision);
            return number.ToString(culture);
        }

        private static bool TryParse(CultureInfo culture, string value, out double number)
        {
            number = 0;
            if (string.IsNullOrEmpty(value)) return false;
            value = value.Trim();
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                   || double.TryParse(value, NumberStyles.Float, culture ?? CultureInfo.CurrentCulture, out number);
        }
    }

    /// <summary>
    /// Print preview of the parameters the current print file names (item &amp;&amp;private&amp;&amp;PRINT_FILE, a file in
    /// the Help folder: PrintFile (Title, Resources = file set of the enumeration texts) / Group (Caption) / Item (Name,
    /// Label, and Unit = item holding the unit or UnitText = fixed unit)), each with its value from the data set. The
    /// pages are drawn into images (A4 at 100 dpi) and shown in a window whose Print button sends the document to the
    /// default printer; so the preview works without an installed printer.
    /// </summary>
    public class DTMPrintView : IView
    {
        /// <summary>Print file used while &amp;&amp;private&amp;&amp;PRINT_FILE is empty.</summary>
        public const string DEFAULT_PRINT_FILE = "DRAVEVIO DTM LST300 HART level Print.xml";

        /// <summary>Test hook: when true, Show builds the lines and pages but opens no preview window.</summary>
        public static bool SuppressPreview;

        /// <summary>The view shown last.</summary>
        public static DTMPrintView LastShown;

        private IAppletItemManager _manager;
        private int _viewHandle;
        private int _nextLine;
        private Form _window;
        private string _resources;

        /// <summary>The print file of the last Show.</summary>
        public string PrintFileName { get; private set; }

        /// <summary>The lines rendered: title, date, then per group an empty line, its caption and "label: value unit" lines.</summary>
        public List<string> Lines { get; } = new List<string>();

        /// <summary>The pages of the preview.</summary>
        public List<Image> Pages { get; } = new List<Image>();

        /// <summary>The document the Print button prints.</summary>
        public PrintDocument Document { get; private set; }

        /// <summary>The preview window (null while none is open).</summary>
        public Form Window
        {
            get { return _window; }
        }

        public ViewResult SetAppletItemManagRef(int viewHandle, IAppletItemManager manager)
        {
            _viewHandle = viewHandle;
            _manager = manager;
            return ViewResult.Ok;
        }

        public ViewResult Show()
        {
            if (_manager == null) return ViewResult.Error;
            try
            {
                BuildLines();
            }
            catch (Exception ex)
            {
                DebugTrace.LogError("DTMPrintView", "Print file " + PrintFileName + " not readable: " + ex.Message);
                return ViewResult.Error;
            }
            LastShown = this;
            Document = new PrintDocument { DocumentName = Lines[0] };
            Document.BeginPrint += (s, e) => _nextLine = 0;
            Document.PrintPage += PrintPage;
            RenderPages();
            if (!SuppressPreview) OpenWindow();
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            if (_window != null) _window.Hide();
            return ViewResult.Ok;
        }

        public ViewResult NotifyChanged(int itemHandle, bool p1, int p2, int p3)
        {
            return ViewResult.Ok;
        }

        public ViewResult Destroy()
        {
            Form window = _window;
            _window = null;
            if (window != null && !window.IsDisposed) window.Close();
            if (_manager != null) _manager.fncUnRegisterView(this);
            _manager = null;
            return ViewResult.Ok;
        }

        private void BuildLines()
        {
            PrintFileName = ReadValue("&&private&&PRINT_FILE");
            if (string.IsNullOrEmpty(PrintFileName)) PrintFileName = DEFAULT_PRINT_FILE;
            var doc = new XmlDocument();
            doc.Load(Dlg.LocalPath("Help\\" + PrintFileName));
            _resources = doc.DocumentElement.GetAttribute("Resources");
            Lines.Clear();
            Lines.Add(doc.DocumentElement.GetAttribute("Title"));
            Lines.Add(DateTime.Now.ToString("g", CultureInfo.CurrentCulture));
            foreach (XmlElement group in doc.DocumentElement.SelectNodes("Group"))
            {
                Lines.Add(string.Empty);
                Lines.Add(group.GetAttribute("Caption"));
                foreach (XmlElement item in group.SelectNodes("Item"))
                {
                    string value = ReadValue(item.GetAttribute("Name"));
                    string unit = item.HasAttribute("Unit") ? ReadValue(item.GetAttribute("Unit")) : item.GetAttribute("UnitText");
                    Lines.Add(item.GetAttribute("Label") + ": " + (value ?? "-") + (string.IsNullOrEmpty(unit) ? string.Empty : " " + unit));
                }
            }
        }

        /// <summary>The value of an item as text; an item nobody registered is registered for the read only.</summary>
        private string ReadValue(string itemName)
        {
            int handle;
            bool registered = false;
            if (_manager.GetItemHandle(itemName, out handle) != GeneralCodes.OK)
            {
                handle = 0;
                if (_manager.fncRegisterViewAtAppletItem(itemName, false, _viewHandle, ref handle, 0, 0) != GeneralCodes.OK) return null;
                registered = true;
            }
            string value = string.Empty;
            GeneralCodes code = _manager.fncGetAsString(handle, ref value, true);
            if (registered) _manager.fncUnRegisterViewAtAppletItem(_viewHandle, handle, false);
            if (code != GeneralCodes.OK) return null;
            value = (value ?? string.Empty).Trim().Trim('\0');

            // An enumerated value is printed as its text (a resource key of the print file's Resources set).
            IDDManager dd = _manager.DDManagInst;
            Dictionary<int, string> texts;
            string name, text;
            int number;
            if (dd != null && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                && dd.GetEnumerationData(itemName, out name, out texts) == GeneralCodes.OK && texts != null && texts.TryGetValue(number, out text))
                value = string.IsNullOrEmpty(_resources) ? text : new ResourceServer().GetStringFromFile(text, _resources);
            return value;
        }

        private void RenderPages()
        {
            Pages.Clear();
            _nextLine = 0;
            bool more = true;
            while (more)
            {
                var page = new Bitmap(827, 1169);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    var args = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), null);
                    PrintPage(this, args);
                    more = args.HasMorePages;
                }
                Pages.Add(page);
            }
        }

        private void OpenWindow()
        {
            var window = new Form { Text = Lines[0], Width = 880, Height = 900, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen };
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            foreach (Image image in Pages)
                pages.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
            var tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add(ResourceServer.LibraryText("HB_PRINT_BUTTON"), null, (s, e) => Print());
            tools.Items.Add(ResourceServer.LibraryText("HB_CLOSE"), null, (s, e) => window.Close());
            window.Controls.Add(pages);
            window.Controls.Add(tools);
            window.FormClosed += (s, e) =>
            {
                _window = null;
                Destroy();
            };
            _window = window;
            window.Show();
        }

        private void Print()
        {
            try
            {
                Document.Print();
            }
            catch (Exception ex)
            {
                Dlg.GetInstance.DTGErrorMsg(Lines[0], SeverityLevel.Error, ex.Message);
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var title = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            using (var body = new Font(FontFamily.GenericSansSerif, 10))
            {
                float y = e.MarginBounds.Top;
                while (_nextLine < Lines.Count)
                {
                    Font font = _nextLine == 0 ? title : body;
                    float height = font.GetHeight(e.Graphics) + 2;
                    if (y + height > e.MarginBounds.Bottom) break;
                    e.Graphics.DrawString(Lines[_nextLine], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                    _nextLine++;
                }
            }
            e.HasMorePages = _nextLine < Lines.Count;
        }
    }

    /// <summary>
    /// Resource strings and images. The library's own texts (buttons, header and status bar, tooltips) and images
    /// (curve toolbar) are built in; a DTM's resources come from the file set named in the *FromFile calls:
    /// Help\&lt;name&gt;.xml (or Help\&lt;name&gt;.&lt;culture&gt;.xml) under the installation root, with root Resources holding
    /// String elements (id, text) and Image elements (id). A key found nowhere comes back as itself; a listed image
    /// or icon without art is a blank 16x16 placeholder.
    /// </summary>
    public class ResourceServer : IResourceServer
    {
        private static readonly Dictionary<string, string> LibraryStrings = new Dictionary<string, string>
        {
            { "DTGBUTTONCONTROL_OK", "OK" }, { "DTGBUTTONCONTROL_CANCEL", "Cancel" },
            { "DTGBUTTONCONTROL_APPLY", "Apply" }, { "DTGBUTTONCONTROL_CLOSE", "Close" },
            { "DTM_Tooltip_AdjustSet", "Adjust set value" }, { "DTM_Tooltip_Calibration", "Calibration" },
            { "DTM_Tooltip_DataSource_Database", "Show the data set of the database" },
            { "DTM_Tooltip_DataSource_Device", "Show the data set of the device" },
            { "DTM_Tooltip_Desc", "Descriptor" }, { "DTM_Tooltip_DescVal", "Descriptor of the device" },
            { "DTM_Tooltip_Device", "Device" }, { "DTM_Tooltip_DeviceVal", "Device type" },
            { "DTM_Tooltip_DevReset", "Device reset" }, { "DTM_Tooltip_Diagnosis", "Diagnosis" },
            { "DTM_Tooltip_EasySetup", "Easy setup" },
            { "DTM_Tooltip_FromDevice", "Load all parameters from the device" },
            { "DTM_Tooltip_FromDevicePartial", "Load the parameters of this window from the device" },
            { "DTM_Tooltip_ToDevice", "Store all parameters to the device" },
            { "DTM_Tooltip_ToDevicePartial", "Store the parameters of this window to the device" },
            { "DTM_Tooltip_Help", "Help" }, { "DTM_Tooltip_LoadFromDatabase", "Load from database" },
            { "DTM_Tooltip_New", "New" }, { "DTM_Tooltip_Observe", "Observe" },
            { "DTM_Tooltip_OptionButton", "Options" }, { "DTM_Tooltip_Print", "Print" },
            { "DTM_Tooltip_SaveToDatabase", "Save to database" },
            { "DTM_Tooltip_Show_Hide_Identification", "Show or hide the identification" },
            { "DTM_Tooltip_Show_Hide_Navigation", "Show or hide the navigation" },
            { "DTM_Tooltip_Simulation", "Simulation" }, { "DTM_Tooltip_Tag", "Tag" },
            { "DTM_Tooltip_TagValue", "Tag of the device" }, { "DTM_Tooltip_Trend", "Trend" },
            { "HB_FILE", "&File" }, { "HB_VIEW", "&View" }, { "HB_HELP", "&Help" }, { "HB_NEW", "New" },
            { "HB_IMPORT", "Import file..." }, { "HB_EXPORT", "Export file..." },
            { "HB_LOAD_DB", "Load from database" }, { "HB_SAVE_DB", "Save to database" }, { "HB_PRINT", "Print..." },
            { "HB_CLOSE", "Close" }, { "HB_TOOLBAR", "Toolbar" }, { "HB_NAVIGATION", "Navigation" },
            { "HB_IDENTIFICATION", "Identification" }, { "HB_VIEW_SETTINGS", "View settings" },
            { "HB_USER_SETTINGS", "User settings" }, { "HB_SETTINGS_ALL", "Use current settings for all" },
            { "HB_SETTINGS_DEFAULT", "Use default settings" }, { "HB_HELP_DTM", "DTM help" }, { "HB_ABOUT", "About..." },
            { "HB_DATABASE", "Database" }, { "HB_DEVICE", "Device" }, { "HB_FROM_DEVICE", "Upload" },
            { "HB_TO_DEVICE", "Download" }, { "HB_OBSERVE", "Observe" }, { "HB_TREND", "Trend" },
            { "HB_DIAGNOSIS", "Diagnosis" }, { "HB_SIMULATION", "Simulation" }, { "HB_CALIBRATION", "Calibration" },
            { "HB_ADJUST", "Adjust" }, { "HB_PRINT_BUTTON", "Print" }, { "HB_HELP_BUTTON", "Help" }, { "HB_DEV_RESET", "Reset" }, { "HB_OPTIONS", "Options" },
            { "HB_TAG", "Tag:" }, { "HB_DESC", "Descriptor:" }, { "HB_DEVICE_TYPE", "Device:" },
            { "SB_ONLINE", "Connected" }, { "SB_OFFLINE", "Disconnected" }, { "SB_SOURCE_DEVICE", "Data set: device" },
            { "SB_SOURCE_DATABASE", "Data set: database" }, { "SB_COMMUNICATING", "Communication in progress" },
            { "SB_DIAG_OK", "Device OK" }, { "SB_NO_DIAG", "No diagnosis available" }, { "SB_DIRECT", "Direct mode" },
            { "SB_USER", "User: " },
        };

        private static readonly HashSet<string> LibraryImages = new HashSet<string>
        {
            "LoadFromCSV", "SaveToCSV", "UserCurve_Reset", "PrintHS", "DisableLoadFromCSV", "DisableSaveToCSV",
            "DisableReset", "DisablePrint", "ReadDisable", "WriteDisable", "load values from device", "store values to device",
        };

        private static readonly Dictionary<string, ResourceFile> Files = new Dictionary<string, ResourceFile>(StringComparer.OrdinalIgnoreCase);

        private string _culture = "en-US";

        /// <summary>Text of a library key, or the key itself (the library's controls use it for their captions).</summary>
        internal static string LibraryText(string key)
        {
            string text;
            return key != null && LibraryStrings.TryGetValue(key, out text) ? text : key;
        }

        public void SetCulture(string culture)
        {
            _culture = culture ?? string.Empty;
        }

        public string GetString(string key)
        {
            return LibraryText(key);
        }

        public Image GetImage(string key)
        {
            return key != null && LibraryImages.Contains(key) ? BlankImage() : null;
        }

        public Icon GetIcon(string key)
        {
            return key != null && LibraryImages.Contains(key) ? BlankIcon() : null;
        }

        public string GetStringFromFile(string key, string fileSet)
        {
            ResourceFile file = Load(fileSet);
            string text;
            return key != null && file != null && file.Strings.TryGetValue(key, out text) ? text : key;
        }

        public object GetImageFromFile(string key, string fileSet)
        {
            ResourceFile file = Load(fileSet);
            return key != null && file != null && file.Images.Contains(key) ? BlankImage() : null;
        }

        public object GetIconFromFile(string key, string fileSet)
        {
            ResourceFile file = Load(fileSet);
            return key != null && file != null && file.Images.Contains(key) ? BlankIcon() : null;
        }

        private ResourceFile Load(string fileSet)
        {
            string path = Dlg.LocalPath("Help\\" + fileSet + "." + _culture + ".xml");
            if (!File.Exists(path)) path = Dlg.LocalPath("Help\\" + fileSet + ".xml");
            lock (Files)
            {
                ResourceFile file;
                if (Files.TryGetValue(path, out file)) return file;
                file = null;
                if (File.Exists(path))
                {
                    file = new ResourceFile();
                    var doc = new XmlDocument();
                    doc.Load(path);
                    foreach (XmlElement element in doc.DocumentElement.SelectNodes("String"))
                        file.Strings[element.GetAttribute("id")] = element.InnerText;
                    foreach (XmlElement element in doc.DocumentElement.SelectNodes("Image"))
                        file.Images.Add(element.GetAttribute("id"));
                }
                else
                {
                    DebugTrace.LogError("ResourceServer", "Resource file " + path + " not found");
                }
                Files[path] = file;
                return file;
            }
        }

        private static Image BlankImage()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>A transparent 16x16 icon (32-bit ICO written in memory).</summary>
        private static Icon BlankIcon()
        {
            const int size = 16;
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            int imageBytes = 40 + size * size * 4 + size * 4;
            writer.Write((short)0); writer.Write((short)1); writer.Write((short)1);
            writer.Write((byte)size); writer.Write((byte)size); writer.Write((byte)0); writer.Write((byte)0);
            writer.Write((short)1); writer.Write((short)32); writer.Write(imageBytes); writer.Write(22);
            writer.Write(40); writer.Write(size); writer.Write(size * 2); writer.Write((short)1); writer.Write((short)32);
            writer.Write(0); writer.Write(size * size * 4); writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
            writer.Write(new byte[size * size * 4]);
            for (int row = 0; row < size; row++) writer.Write(-1);
            writer.Flush();
            stream.Position = 0;
            return new Icon(stream);
        }

        private class ResourceFile
        {
            public readonly Dictionary<string, string> Strings = new Dictionary<string, string>();
            public readonly HashSet<string> Images = new HashSet<string>();
        }
    }

    /// <summary>Reading helpers for the DTM's XML configuration files.</summary>
    public static class XMLHelper
    {
        /// <summary>Text of an element, or value of an attribute.</summary>
        public static string GetNodeValue(XmlNode node)
        {
            if (node == null) return null;
            return node is XmlAttribute ? node.Value : node.InnerText.Trim();
        }

        /// <summary>First child element with that name, else the attribute with that name, else null.</summary>
        public static XmlNode GetSpecificNode(XmlNode node, string name)
        {
            if (node == null) return null;
            foreach (XmlNode child in node.ChildNodes)
                if (child.NodeType == XmlNodeType.Element && child.Name == name) return child;
            return node.Attributes == null ? null : node.Attributes[name];
        }

        /// <summary>Every child element named childName of every element named parentName, in document order.</summary>
        public static XmlNode[] GetSpecificNode(XmlDocument doc, string parentName, string childName)
        {
            var nodes = new List<XmlNode>();
            foreach (XmlNode parent in doc.GetElementsByTagName(parentName))
                foreach (XmlNode child in parent.ChildNodes)
                    if (child.NodeType == XmlNodeType.Element && child.Name == childName) nodes.Add(child);
            return nodes.ToArray();
        }
    }
}
