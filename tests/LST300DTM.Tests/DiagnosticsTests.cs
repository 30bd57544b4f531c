// The diagnostics pages of the Configuration window, opened through the host as the frame opens it: Monitor (the device's
// echo, noise, temperature and output values) and Masking (the maskable diagnoses of the
// diagnosis configuration XML, checked from the device's mask, written back with Apply). Results are read from the
// data set and the device stand-in.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace LST300DTM.Tests
{
    public class DiagnosticsTests : ViewTest
    {
        public DiagnosticsTests()
        {
            Dlg.TestAnswer = Unexpected;
            _host.Connect();
        }

        public override void Dispose()
        {
            Dlg.TestAnswer = text => DialogResult.No;
            base.Dispose();
        }

        /// <summary>Opens Configuration, uploads from the device and clicks the page's node in the tree.</summary>
        private Control Open(string page, string field)
        {
            OpenView("Configuration");
            Header("FromDeviceButton").PerformClick();
            ClickNode(page);
            Control shown = Part<Control>(field);
            Assert.True(shown.Visible);
            return shown;
        }

        /// <summary>The diagnosis nodes of the masking page (below root and category).</summary>
        private static TreeNode[] Diagnoses(Control masking)
        {
            TreeView tree = Part<RadTreeView>(masking, "radConfigDiagnosisTree");
            return tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).ToArray();
        }

        private static string[] Checked(Control masking)
        {
            return Diagnoses(masking).Where(n => n.Checked).Select(n => n.Text).ToArray();
        }

        [Fact]
        public void MonitorShowsTheDeviceValuesAndApplyLeavesTheMask()
        {
            Control monitor = Open("Monitor", "ctrMonitor1");
            _host.DataSet.Engine.ReadCyclic(5);

            Assert.Equal("12", Part<DTGLabelTextUnit>(monitor, "txtGain2").Text);
            Assert.Equal("88", Part<DTGLabelTextUnit>(monitor, "txtMaxSignalLevel1").Text);
            Assert.Equal("21.500", Part<DTGLabelTextUnit>(monitor, "txtSensorTemperature1").Text);
            Assert.Equal("9", Part<DTGLabelTextUnit>(monitor, "txtCurrentOutput1").Text);

            // Apply on another page than Masking leaves the device's mask alone.
            _host.Device.Log.Clear();
            Press(3);
            Assert.DoesNotContain(_host.Device.Log, e => e.Key == "WriteDiagMasking_Rec");
        }

        [Fact]
        public void MaskingShowsTheDeviceMaskAndApplyWritesTheChangedChecks()
        {
            // Bits 0 (temperature too high), 4 (lost echo) and 15 (simulation active).
            _host.Device["Mapper_diagnosisMasking"] = new[] { 0x11, 0x80, 0, 0, 0, 0 };
            Control masking = Open("Masking", "ctrDiagnosisConfiguration1");

            Assert.Equal(new[] { "Simulation active", "Sensor temperature too high", "Lost echo" }, Checked(masking));
            Assert.Equal(17, Diagnoses(masking).Length);
            Assert.DoesNotContain("Lost signal (transducer)", Diagnoses(masking).Select(n => n.Text));

            Diagnoses(masking).Single(n => n.Text == "Lost echo").Checked = false;
            Diagnoses(masking).Single(n => n.Text == "Totalizer overflow").Checked = true;
            Press(3);

            Assert.Equal(new[] { 0x01, 0x80 | 0x20, 0, 0, 0, 0 }, (int[])_host.Device["Mapper_diagnosisMasking"]);

            // Shown again, the page reads the mask anew (from the first bit).
            ClickNode("Monitor");
            ClickNode("Masking");
            Assert.Equal(new[] { "Simulation active", "Sensor temperature too high", "Totalizer overflow" }, Checked(masking));
        }

        [Fact]
        public void UnderAnotherLanguageThePagesShowAndTheDiagnosesAreListed()
        {
            // The DTM's resource strings in another language: the page and category texts differ from their ids.
            string help = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");
            string translated = Path.Combine(help, "DRAVEVIO DTM LST300-HART.en-US.xml");
            XmlDocument resources = new XmlDocument();
            resources.Load(Path.Combine(help, "DRAVEVIO DTM LST300-HART.xml"));
            string[] ids = { "Device Setup", "DEVICE_SETUP", "Masking", "MASKING", "Configuration Status", "Electronics", "Operating conditions", "Process" };
            foreach (XmlElement text in resources.DocumentElement.SelectNodes("String"))
                if (ids.Contains(text.GetAttribute("id")))
                    text.InnerText = "DE " + text.InnerText;
            resources.Save(translated);
            try
            {
                OpenView("Configuration");
                Assert.True(Part<Control>("ctrDeviceSetup1").Visible);

                Header("FromDeviceButton").PerformClick();
                ClickNode("DE Masking");
                Control masking = Part<Control>("ctrDiagnosisConfiguration1");
                Assert.True(masking.Visible);
                Assert.Equal(17, Diagnoses(masking).Length);
            }
            finally
            {
                File.Delete(translated);
            }
        }

        [Fact]
        public void TheMaskIsReadAtTheConfigurationBitItIsWrittenAt()
        {
            _host.Device["Mapper_diagnosisMasking"] = new[] { 0, 0, 0x10, 0, 0, 0 };
            Open("Monitor", "ctrMonitor1");
            Hashtable temperatureTooHigh = (Hashtable)((Hashtable)typeof(Configuration).Assembly.GetType("LST300DTM.DiagHelper")
                .GetField("HtActiveDiagData").GetValue(null))[0];
            try
            {
                // Diagnosis bit 0 masked at bit 20 of the mask.
                temperatureTooHigh["ConfigurationBit"] = 20;
                ClickNode("Masking");
            }
            finally
            {
                temperatureTooHigh["ConfigurationBit"] = 0;
            }

            Assert.Equal(new[] { "Sensor temperature too high" }, Checked(Part<Control>(_view, "ctrDiagnosisConfiguration1")));
        }
    }
}
