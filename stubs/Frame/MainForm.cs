// Part of the host (stubs/Frame), the stand-in for the frame application: its window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    /// <summary>
    /// The frame window: the DTM's registered menus (visible, enabled and checked as their &amp;&amp;Menu_State&amp;&amp;
    /// items say), the frame's own settings (user level, FDT lock, culture) and a log of the sequences. A view opens in
    /// a window of its own.
    /// </summary>
    public class MainForm : Form
    {
        private static readonly string[] UserLevels = { "Observer", "Operator", "Maintenance", "Planning engineer", "OEM service" };
        private static readonly int[] Cultures = { 1033, 1031, 1036 };

        private readonly Host _host;
        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ToolStripMenuItem _deviceMenu = new ToolStripMenuItem("&Device");
        private readonly ToolStripMenuItem _frameMenu = new ToolStripMenuItem("&Frame");
        private readonly Dictionary<string, ToolStripMenuItem> _items = new Dictionary<string, ToolStripMenuItem>();
        private readonly ListBox _log = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly StatusStrip _status = new StatusStrip();
        private readonly ToolStripStatusLabel _statusText = new ToolStripStatusLabel();
        private readonly Dictionary<Control, Form> _viewForms = new Dictionary<Control, Form>();

        public MainForm(Host host)
        {
            _host = host;
            Text = "LST300 DTM - Frame";
            Size = new Size(720, 480);
            _menu.Items.Add(_deviceMenu);
            _menu.Items.Add(_frameMenu);
            MainMenuStrip = _menu;
            foreach (KeyValuePair<string, MenuType> menu in host.DataSet.RegisteredMenus)
            {
                string name = menu.Key;
                ToolStripMenuItem item = new ToolStripMenuItem(name) { Name = name };
                item.Click += (s, e) => MenuClick(name);
                _items[name] = item;
                _deviceMenu.DropDownItems.Add(item);
            }
            BuildFrameMenu();
            _status.Items.Add(_statusText);
            Controls.Add(_log);
            Controls.Add(_menu);
            Controls.Add(_status);
            host.DataSet.ItemChanged += ItemChanged;
            host.DataSet.Engine.StateChanged += (name, state) => Log(name + ": " + state);
            host.DataSet.Engine.RecordAnswered += (name, code) => Log("  " + name + " -> response " + code);
            host.DataSet.Engine.SequenceFinished += (name, aborted) => Log(name + (aborted ? " aborted" : " done"));
            // A view may ask to be closed from its own button handler: its window closes after the handler.
            host.ViewClosed += (id, view) => { Form form; if (_viewForms.TryGetValue(view, out form)) { _viewForms.Remove(view); form.BeginInvoke((MethodInvoker)form.Close); } };
            RefreshAll();
            // The generic DTM's cyclic reads (items the views registered with a cycle time).
            int second = 0;
            Timer cyclic = new Timer { Interval = 1000 };
            cyclic.Tick += (s, e) => host.DataSet.Engine.ReadCyclic(++second);
            cyclic.Start();
        }

        /// <summary>The menu item of a registered DTM menu (for tests and the screenshot check).</summary>
        public ToolStripMenuItem MenuItem(string name)
        {
            ToolStripMenuItem item;
            return _items.TryGetValue(name, out item) ? item : null;
        }

        private void BuildFrameMenu()
        {
            ToolStripMenuItem level = new ToolStripMenuItem("&User level");
            for (int i = 0; i < UserLevels.Length; i++)
            {
                int value = i;
                level.DropDownItems.Add(new ToolStripMenuItem(UserLevels[i], null, (s, e) => { _host.UserLevel = (SV4USER)value; RefreshAll(); }) { Tag = i });
            }
            ToolStripMenuItem culture = new ToolStripMenuItem("&Culture");
            foreach (int lcid in Cultures)
            {
                int value = lcid;
                culture.DropDownItems.Add(new ToolStripMenuItem(new CultureInfo(lcid).Name, null, (s, e) => { _host.CountryCode = value; RefreshAll(); }) { Tag = lcid });
            }
            ToolStripMenuItem locked = new ToolStripMenuItem("FDT &locked", null, (s, e) => { _host.FdtLocked = !_host.FdtLocked; RefreshAll(); });
            _frameMenu.DropDownItems.Add(level);
            _frameMenu.DropDownItems.Add(culture);
            _frameMenu.DropDownItems.Add(locked);
            _frameMenu.DropDownItems.Add(new ToolStripSeparator());
            _frameMenu.DropDownItems.Add(new ToolStripMenuItem("E&xit", null, (s, e) => Close()));
            _frameMenu.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripMenuItem i in level.DropDownItems) i.Checked = (int)i.Tag == (int)_host.UserLevel;
                foreach (ToolStripMenuItem i in culture.DropDownItems) i.Checked = (int)i.Tag == _host.CountryCode;
                locked.Checked = _host.FdtLocked;
            };
        }

        private void ItemChanged(DTGDataItem item)
        {
            if (item.Name.StartsWith("&&Menu_State&&", StringComparison.Ordinal) || item.Name.StartsWith("&&private", StringComparison.Ordinal))
                RefreshAll();
        }

        private void RefreshAll()
        {
            foreach (KeyValuePair<string, ToolStripMenuItem> pair in _items)
            {
                DTGDataItem state = _host.DataSet.GetItem(DTGMenuManager.StateItemName(pair.Key));
                int bits = state == null ? 0 : Convert.ToInt32(state.Current, CultureInfo.InvariantCulture);
                pair.Value.Visible = (bits & 1) != 0;
                pair.Value.Enabled = (bits & 2) != 0;
                pair.Value.Checked = (bits & 4) != 0;
            }
            _statusText.Text = string.Format(CultureInfo.InvariantCulture, "{0} | user level: {1} | {2} | {3}",
                _host.IsConnected ? "Connected" : "Disconnected", UserLevels[Math.Max(0, Math.Min(4, (int)_host.UserLevel))],
                _host.FdtLocked ? "FDT locked" : "FDT unlocked", new CultureInfo(_host.CountryCode).Name);
        }

        private void Log(string text)
        {
            _log.Items.Add(DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "  " + text);
            _log.TopIndex = Math.Max(0, _log.Items.Count - 1);
        }

        private void MenuClick(string name)
        {
            switch (name)
            {
                case "Connect":
                    if (_host.IsConnected) _host.Disconnect(); else _host.Connect();
                    Log(_host.IsConnected ? "Connected" : "Disconnected");
                    break;
                case "Disconnect":
                    _host.Disconnect();
                    Log("Disconnected");
                    break;
                case "LoadFromDataBase":
                    _host.DataSet.LoadFromDatabase();
                    Log("Data set loaded from the database");
                    break;
                case "SaveToDataBase":
                    _host.DataSet.SaveToDatabase();
                    Log("Data set saved to the database");
                    break;
                case "LoadFromDevice":
                    Log(_host.DataSet.Engine.LoadAllFromDevice() == GeneralCodes.OK ? "Data set loaded from the device" : "Load from device refused (not connected)");
                    break;
                case "SaveToDevice":
                    if (_host.DataSet.Engine.Start("Download") != GeneralCodes.OK)
                        Log("Download refused (not connected)");
                    break;
                case "Print":
                    IView print = new DTMPrintView();
                    if (_host.DataSet.fncRegisterView(print) == GeneralCodes.OK)
                        print.Show();
                    break;
                case "About":
                    MessageBox.Show(this, "LST300 DTM in the stand-in frame", "About");
                    break;
                default:
                    if (Host.ViewClasses.ContainsKey(name))
                        OpenView(name);
                    else
                        Log("No view for " + name);
                    break;
            }
        }

        /// <summary>Opens the view of a menu function in a window of its own.</summary>
        public void OpenView(string function)
        {
            Control view;
            try
            {
                view = _host.OpenView(function);
            }
            catch (Exception ex)
            {
                Log(function + ": " + ex.Message);
                return;
            }
            if (view == null)
            {
                Log(function + ": the view did not start");
                return;
            }
            Form form = new Form { Text = function, Size = new Size(Math.Max(view.Width, 800) + 16, Math.Max(view.Height, 600) + 40) };
            view.Dock = DockStyle.Fill;
            view.Visible = true;
            form.Controls.Add(view);
            if (function == "EasySetUp")
            {
                Button next = new Button { Name = "Next", Text = "Next >", Dock = DockStyle.Bottom };
                next.Click += (s, e) => _host.Next(view);
                form.Controls.Add(next);
            }
            _viewForms[view] = form;
            form.FormClosed += (s, e) =>
            {
                if (_viewForms.Remove(view))
                    _host.CloseView(_host.InvokeIdOf(view));
            };
            form.Show(this);
            Log(function + " opened");
        }
    }
}
