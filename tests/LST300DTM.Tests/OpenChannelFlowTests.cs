using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;

namespace LST300DTM.Tests
{
    public class OpenChannelFlowTests : IDisposable
    {
        private readonly Host _host = new Host();

        public void Dispose()
        {
            _host.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes) { Console.WriteLine("node: " + n.Text); if (n.Text == text) return n; var f = Find(n.Nodes, text); if (f != null) return f; }
            return null;
        }

        [Fact]
        public void Explore()
        {
            _host.Connect();
            _host.Device["Coordinator_selectionMask"] = 2u;
            _host.Device["MVMeasurement_openChannelShape"] = 0u;
            Control view = _host.OpenView("Configuration");
            Form form = new Form { Width = 1000, Height = 800 };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            Application.DoEvents();
            ((LST300SAV.IAlwaysView)_host.AlwaysView).StartSequence("Upload", false);
            Application.DoEvents();
            var tree = Field<TreeView>(view, "radTreeView1");
            TreeNode node = Find(tree.Nodes, "Open Channel Flow");
            Console.WriteLine("node " + (node == null ? "null" : node.Text + " " + node.Bounds));
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 5, node.Bounds.Y + 5, 0) });
            Application.DoEvents();
            var page = Field<Control>(view, "ctrOpenChannelFlow1");
            Console.WriteLine("page visible " + page.Visible);
            var tbl = Field<TableLayoutPanel>(page, "tblOpenChannelLayout");
            foreach (Control c in tbl.Controls) Console.WriteLine("in table: " + c.GetType().Name + " vis " + c.Visible);
            var rtp = Field<Control>(page, "_rectangularThinPlate");
            foreach (var n in new[] { "txtHeightofthecrestrelativetothefloorp1", "txtWidthofApproachChannelB0", "txtMeasuredwidthofthenotchb1", "txtSpan" })
                Console.WriteLine(n + " = '" + Field<Control>(rtp, n).Text + "' unit " + ((DTGLabelTextUnit)Field<Control>(rtp, n)).CaptionUnit);
            Field<Control>(rtp, "txtHeightofthecrestrelativetothefloorp1").Text = "0.5";
            Field<Control>(rtp, "txtWidthofApproachChannelB0").Text = "1";
            Field<Control>(rtp, "txtMeasuredwidthofthenotchb1").Text = "1";
            Field<Control>(rtp, "txtSpan").Text = "0.3";
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) Console.WriteLine("open form: " + f.GetType().Name + " '" + f.Text + "'"); };
            t.Start();
            Field<Button>(rtp, "btnCalculate1").PerformClick();
            t.Stop();
            Console.WriteLine("data set Qmax " + _host.Value("MVMeasurement_dummyFlowFullRange_Obj_value_0") + " device " + _host.Device["MVMeasurement_dummyFlowFullRange_Obj_value_0"] + " flow unit " + _host.Value("MVMeasurement_flow_Obj_unit"));
            Field<Button>(rtp, "btnGenerate").PerformClick();
            var curve = Field<Control>(page, "lsT300UserCurve1");
            Console.WriteLine("curve visible " + curve.Visible);
            form.Close();
        }
    }
}
