// The Simulation window (menu "Simulation") through the host: it uploads on open and shows the rows of the operating
// mode, sends the enabled simulations with Apply by the mode's sequence and reads them back, and on every way of closing
// switches all simulations off on the device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace LST300DTM.Tests
{
    /// <summary>
    /// Every simulation in the document runs through the host and the shared Dlg and DTMPrintView
    /// hooks, so these tests rely on the assembly-wide rule that runs one test at a time.
    /// </summary>
    public class SimulationTests : ViewTest
    {
        /// <summary>
        /// These are the enable flags and simulated values that the closing test sets to nonzero
        /// beforehand and then expects back as 0 on the device. Names ending in "_Enable" take 1u
        /// and the rest take 9.5f.
        /// </summary>
        private static readonly string[] Simulated =
        {
            "MVMeasurement_distanceSim_Enable", "MVMeasurement_levelSim_Enable", "MVMeasurement_flowSim_Enable",
            "MVMeasurement_volumeSim_Enable", "MVMeasurement_percentageSim_Enable", "MVMeasurement_temperatureSim_Enable",
            "MVMeasurement_elettronicTemperatureSim_Enable", "MVMeasurement_distance_Obj_value_0",
            "MVMeasurement_level_Obj_value_0", "MVMeasurement_flow_Obj_value_0", "MVMeasurement_volume_Obj_value_0",
            "MVMeasurement_percentage_Sim", "MVMeasurement_temperature_Obj_value_0",
            "ElettronicServices_electronicTemperatureSimulation_Obj_value_0", "Current_Out_actualOutputValue",
        };

        public SimulationTests()
        {
            // Any message box the window raises is answered with OK at once, so no test blocks on
            // a dialog unless it sets its own answer.
            Dlg.TestAnswer = text => DialogResult.OK;
            // With the preview suppressed, printing records its lines in DTMPrintView.LastShown
            // and opens no window, which the print test reads.
            DTMPrintView.SuppressPreview = true;
        }

        /// <summary>
        /// The device runs in the mode of the mask and the user has logged in to it (standard level); the frame connects,
        /// the mode is read (as Configuration's upload does) and the user opens Simulation in a window of its own.
        /// </summary>
        private void Open(uint mask)
        {
            // The mask and the access level must be on the device before Connect and the upload,
            // because the upload is what brings the operating mode into the data set.
            _host.Device["Coordinator_selectionMask"] = mask;
            _host.Device.AccessLevel = 1;
            _host.Connect();
            StartUpload();
            // Clearing the sequence log here means the assertions count only what the Simulation
            // window itself starts, beginning with its own upload.
            _sequences.Clear();
            OpenView("Simulation");
        }

        private void SwitchOn(string combo)
        {
            // The "On" entry is taken from the DTM's resources instead of a literal, so the pick
            // matches the text the combo actually shows.
            Pick(Find<DTGLblCmbUnit>(combo), Resource("On"));
        }

        [Theory]
        [InlineData(1u, "Level")]
        [InlineData(4u, "Volume")]
        public void OpenUploadsAndShowsOnlyTheRowsOfTheOperatingMode(uint mask, string row)
        {
            Open(mask);

            // Since the log was cleared before OpenView, opening the window must have started
            // exactly one sequence.
            Assert.Equal(new[] { "Simulation_Upload" }, _sequences);
            // Only the first five characters are compared, so the assertion does not depend on how
            // many decimals the field shows.
            Assert.Equal("2.750", Find<DTGLabelTextUnit>("txtDistanceSimulationValue1").Text.Substring(0, 5));
            foreach (string mode in new[] { "Level", "Flow", "Volume" })
            {
                Assert.Equal(mode == row, Find<DTGLblCmbUnit>("cmb" + mode + "SimulationMode1").Visible);
                Assert.Equal(mode == row, Find<DTGLabelTextUnit>("txt" + mode + "SimulationValue1").Visible);
            }
            // Every simulation is off on the device, so no value can be edited.
            Assert.False(Find<DTGLabelTextUnit>("txtDistanceSimulationValue1").Enabled);
        }

        [Theory]
        [InlineData(1u, "Level", "MVMeasurement_level_Obj_value_0", "Simulation_Download_level")]
        [InlineData(2u, "Flow", "MVMeasurement_flow_Obj_value_0", "Simulation_Download_flow")]
        public void ApplySendsTheEnabledSimulationsByTheModeAndReadsThemBack(uint mask, string row, string item, string download)
        {
            Open(mask);
            SwitchOn("cmbDistanceSimulationMode1");
            SwitchOn("cmb" + row + "SimulationMode1");

            // Button 3 is Apply, as the button order "OK,Cancel,Apply" shows. This first Apply
            // only switches the simulations on, which is what enables the value fields.
            Press(3);

            DTGLabelTextUnit distance = Find<DTGLabelTextUnit>("txtDistanceSimulationValue1");
            DTGLabelTextUnit value = Find<DTGLabelTextUnit>("txt" + row + "SimulationValue1");
            Assert.True(distance.Enabled);
            Assert.True(value.Enabled);
            // Temperature was not switched on, so its value field stays disabled.
            Assert.False(Find<DTGLabelTextUnit>("txtTemperatureSimulationValue1").Enabled);
            Assert.Equal(1u, _host.Device["MVMeasurement_distanceSim_Enable"]);

            distance.Text = "3.125";
            value.Text = "42.5";
            Find<DTGLabelTextUnit>("txtCurrentOutSimulationValue1").Text = "12";
            // The second Apply sends the typed values. Together with the first Apply, this gives
            // the expected log of one upload on open followed by a download and an upload for each
            // Apply.
            Press(3);

            Assert.Equal(3.125f, _host.Device["MVMeasurement_distance_Obj_value_0"]);
            Assert.Equal(42.5f, _host.Device[item]);
            Assert.Equal(12f, _host.Device["Current_Out_actualOutputValue"]);
            Assert.Equal(new[] { "Simulation_Upload", download, "Simulation_Upload", download, "Simulation_Upload" }, _sequences);
            // After the write the page read the values back from the device.
            Assert.Equal(new[] { "WriteSimulation_Rec", "ReadSimulation_Rec" }, _host.Device.Log.Skip(_host.Device.Log.Count - 2).Select(e => e.Key));
            Assert.Equal("42.5", value.Text.Substring(0, 4));
        }

        [Theory]
        [InlineData("OK")]
        [InlineData("Cancel")]
        [InlineData("Close menu")]
        [InlineData("Frame")]
        public void EveryWayOfClosingSwitchesAllSimulationsOffOnTheDevice(string way)
        {
            // Every item is made nonzero before opening, so a switch-off on close is visible as a
            // change to 0.
            foreach (string name in Simulated)
                _host.Device[name] = name.EndsWith("_Enable") ? (object)1u : 9.5f;
            List<string> asked = new List<string>();
            Dlg.TestAnswer = text => { asked.Add(text); return DialogResult.OK; };
            Open(2);
            // Flow at 9.5 in the data set confirms that the open-time upload read the nonzero
            // values.
            Assert.Equal(9.5f, _host.Value("MVMeasurement_flow_Obj_value_0"));

            // Press(1) is OK and Press(2) is Cancel. The other two ways close through the header
            // menu or through the frame with the view's invoke id.
            if (way == "OK")
                Press(1);
            else if (way == "Cancel")
                Press(2);
            else if (way == "Close menu")
                HeaderBar.CloseToolStripMenuItem.PerformClick();
            else
                _host.CloseView(_host.InvokeIdOf(_view));

            Assert.Empty(_host.Views);
            // Whichever way is used, exactly one message is shown: the simulation information text
            // from the resources.
            Assert.Equal(new[] { ((IResource)_host.AlwaysView).GetTextFromResource("DTM_INFRMN_SIMLN") }, asked);
            foreach (string name in Simulated)
                Assert.Equal(0d, Convert.ToDouble(_host.Device[name]));
            // Mask 2 is the flow mode, so switching off uses the flow download sequence.
            Assert.Contains("Simulation_Download_flow", _sequences);
        }

        [Fact]
        public void PrintHelpAndAbout()
        {
            Open(1);
            DTGHeaderBar header = HeaderBar;

            header.HeaderBarToolStripPrintButton.PerformClick();
            header.HeaderBarToolStripHelpButton.PerformClick();
            // The help window is closed so it does not stay open after the test. The context id is
            // checked afterwards from DlgHelp.
            DlgHelp.LastWindow.Close();
            header.AboutToolStripMenuItem.PerformClick();

            Assert.Contains(DTMPrintView.LastShown.Lines, line => line.Contains(":"));
            Assert.Equal(1071, DlgHelp.LastContextId);
            // About is not shown directly. It is requested from the frame through the private FDT
            // items, naming the about view and carrying this view's invoke id.
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", _host.Value("&&private_FDT&&ActiveX_Viewname"));
            Assert.Equal("IFdtActiveX::OpenActiveXControlRequest", _host.Value("&&private_FDT&&FDT_Operation"));
            Assert.Equal(_host.InvokeIdOf(_view), _host.Value("&&private_FDT&&FDT_InvokeId"));
        }

        [Fact]
        public void ButtonsAndPrintFollowTheUserLevelAndTheLock()
        {
            // This lists the texts of the visible buttons in the order Button1 to Button3.
            Func<string> buttons = () => string.Join(",", Enumerable.Range(1, 3).Where(i => Find<Button>("Button" + i).Visible)
                .Select(i => Find<Button>("Button" + i).Text));
            Func<bool> print = () => Find<DTGHeaderBar>("dtgHeaderBar1").HeaderBarToolStripPrintButton.Enabled;
            _host.UserLevel = SV4USER.Service;
            Open(1);
            Assert.Equal("OK,Cancel,Apply", buttons());

            // A locked frame leaves only Close but keeps printing available.
            _host.FdtLocked = true;
            Assert.Equal("Close", buttons());
            Assert.True(print());

            // Operator and Observer are the levels the view names SV4USER_GUEST and SV4USER_SERVICE.
            _host.FdtLocked = false;
            _host.UserLevel = SV4USER.Operator;
            Assert.Equal("Close", buttons());
            Assert.True(print());

            // At the viewing level only Close remains and the print button is disabled.
            _host.UserLevel = SV4USER.VIEWING;
            Assert.Equal("Close", buttons());
            Assert.False(print());
        }
    }
}
