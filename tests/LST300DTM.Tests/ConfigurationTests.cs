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
    public class ConfigurationTests : IDisposable
    {
        private readonly Host _host = new Host();

        public void Dispose()
        {
            Dlg.TestAnswer = null;
            _host.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void Explore()
        {
            List<string> msgs = new List<string>();
            Dlg.TestAnswer = t => { msgs.Add(t); Console.WriteLine("MSG: " + t); return DialogResult.Yes; };
            _host.Connect();
            Control view = _host.OpenView("Configuration");
            Console.WriteLine("view null? " + (view == null));
            var tree = Field<Telerik.WinControls.UI.RadTreeView>(view, "radTreeView1");
            foreach (var n in tree.Nodes) Dump(n, "");
            var caption = Field<Label>(view, "lblCaption");
            Console.WriteLine("caption: " + caption.Text);
            var ds = Field<Control>(view, "ctrDeviceSetup1");
            Console.WriteLine("ds visible " + ds.Visible);
            foreach (string s in msgs) Console.WriteLine(s);
        }

        private static void Dump(Telerik.WinControls.UI.RadTreeNode n, string indent)
        {
            Console.WriteLine(indent + n.Text + " tag=" + n.Tag + " vis=" + n.Visible);
            foreach (var c in n.Nodes) Dump(c, indent + "  ");
        }
    }
}
