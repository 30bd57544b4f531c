// What the window tests share: the host, the form a view opened by its menu function fills, the view's parts by field or
// control name, its header bar, bottom buttons and navigation tree, its user curve, and the teardown that closes the views
// and resets the test hooks of the library stand-in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Telerik.WinControls.UI;
using Xunit;

namespace LST300DTM.Tests
{
    public abstract class ViewTest : IDisposable
    {
        /// <summary>Dlg.TestAnswer for tests that expect no message.</summary>
        protected static readonly Func<string, DialogResult> Unexpected =
            text => { throw new InvalidOperationException("unexpected message: " + text); };

        protected readonly Host _host = new Host();
        protected readonly Form _form;
        /// <summary>The sequences the engine finished, as "name" or "name aborted".</summary>
        protected readonly List<string> _sequences = new List<string>();
        protected Control _view;

        protected ViewTest(int width = 800, int height = 700)
        {
            _form = new Form { Width = width, Height = height };
            _host.DataSet.Engine.SequenceFinished += (name, aborted) => _sequences.Add(name + (aborted ? " aborted" : ""));
        }

        public virtual void Dispose()
        {
            _host.Dispose();
            _form.Dispose();
            Dlg.TestAnswer = null;
            ComDlg.TestFileName = null;
            DTMPrintView.SuppressPreview = false;
            if (DlgHelp.LastWindow != null)
                DlgHelp.LastWindow.Close();
        }

        /// <summary>The host opens the view of the menu function; it fills the shown form.</summary>
        protected Control OpenView(string function)
        {
            _view = _host.OpenView(function);
            Assert.NotNull(_view);
            _view.Dock = DockStyle.Fill;
            _form.Controls.Add(_view);
            _form.Show();
            Application.DoEvents();
            return _view;
        }

        /// <summary>Runs the action on another thread than the window's, as the frame may notify, while the window's
        /// messages are handled; a control touched from that thread throws.</summary>
        protected static void OnAnotherThread(ThreadStart action)
        {
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Thread thread = new Thread(action);
                thread.Start();
                while (thread.IsAlive)
                    Application.DoEvents();
                Application.DoEvents();
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        /// <summary>The frame reads the device through the always view's Upload sequence.</summary>
        protected void StartUpload()
        {
            Assert.Equal(GeneralCodes.OK, _host.AlwaysView.StartSequence("Upload", false));
            Application.DoEvents();
        }

        protected string Resource(string id)
        {
            return ((IResource)_host.AlwaysView).GetTextFromResource(id);
        }

        /// <summary>A part of a control by the name of its (designer's) field.</summary>
        protected static T Part<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        protected T Part<T>(string name)
        {
            return Part<T>(_view, name);
        }

        /// <summary>The view's only control of the name, at any depth.</summary>
        protected T Find<T>(string name) where T : Control
        {
            return (T)_view.Controls.Find(name, true).Single();
        }

        protected DTGHeaderBar HeaderBar
        {
            get { return Part<DTGHeaderBar>("dtgHeaderBar1"); }
        }

        /// <summary>A button of the header bar (DeviceButton, DataBaseButton, FromDeviceButton, ToDeviceButton, PrintButton, HelpButton).</summary>
        protected ToolStripItem Header(string button)
        {
            return HeaderBar.HeaderBarToolStrip.Items[button];
        }

        protected Button Bottom(string button)
        {
            return (Button)Part<DTGButtonControl>("dtgButtonControl1").Controls[button];
        }

        /// <summary>The user clicks a bottom button: 1 OK, 2 Cancel, 3 Apply.</summary>
        protected void Press(int button)
        {
            Bottom("Button" + button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The view's navigation tree.</summary>
        protected virtual TreeView Tree
        {
            get { return Part<RadTreeView>("radTreeView1"); }
        }

        /// <summary>The node of the navigation tree with the text, at any depth, or null.</summary>
        protected TreeNode Node(string text)
        {
            return Node(Tree.Nodes, text);
        }

        private static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                    return node;
                TreeNode found = Node(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The user clicks the node with the text in the navigation tree.</summary>
        protected void ClickNode(string text)
        {
            TreeNode node = Node(text);
            Assert.NotNull(node);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0) });
            Application.DoEvents();
        }

        /// <summary>The user picks the entry of a combo field by its text.</summary>
        protected static void Pick(DTGLblCmbUnit combo, string text)
        {
            int index = combo.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == text);
            Assert.True(index >= 0, text + " is no entry of " + combo.Name);
            combo.SelectedIndex = index;
        }

        /// <summary>The view's user curve (Calibration's Linearization page, Configuration's Open Channel Flow page).</summary>
        protected LST300UserCurve Curve
        {
            get { return Find<LST300UserCurve>("lsT300UserCurve1"); }
        }

        protected DataGridView Grid
        {
            get { return (DataGridView)Curve.Controls.Find("dgvDataGrid", true).Single(); }
        }

        /// <summary>The user clicks a button of the curve's chart toolbar (Reset, Save, Load, WriteCurve, ReadCurve).</summary>
        protected void ClickCurve(string item)
        {
            ToolStrip strip = Curve.Controls.Find("chartControl1", true).Single().Controls.OfType<ToolStrip>().Single();
            strip.Items.Cast<ToolStripItem>().Single(i => i.Name == item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types a point into the curve grid's new row, X then Y, as the user does (edit, then leave the cell).</summary>
        protected void TypePoint(string x, string y)
        {
            int row = Grid.RowCount - 1;
            TypeCell(0, row, x);
            TypeCell(1, row, y);
        }

        /// <summary>Types text into one curve grid cell, as the user does (edit, then leave the cell).</summary>
        protected void TypeCell(int column, int row, string text)
        {
            Grid.CurrentCell = Grid[column, row];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = text;
            Grid.EndEdit();
            Application.DoEvents();
        }

        protected void TypePoint(double x, double y)
        {
            TypePoint(x.ToString(CultureInfo.InvariantCulture), y.ToString(CultureInfo.InvariantCulture));
        }
    }
}
