// The Calibration window (menu "Calibration") with its Calibration and Linearization pages, opened through the host:
// the user navigates the tree, edits fields, clicks the header and bottom buttons and the page buttons; the results are
// read from the sequences the engine ran, the data set and the device stand-in.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LST300SAV;
using Telerik.WinControls.UI;
using Xunit;

namespace LST300DTM.Tests
{
    public class CalibrationTests : ViewTest
    {
        public CalibrationTests() : base(900, 750)
        {
            Dlg.TestAnswer = Unexpected;
            // Lets the print test run without a preview window and read what was printed from
            // DTMPrintView.LastShown.
            DTMPrintView.SuppressPreview = true;
        }

        /// <summary>The device runs in the mode of the mask; the frame connects, reads the mode and opens Calibration.</summary>
        private void Open(uint mask, bool connect = true)
        {
            // The mode and access level are set on the device before connecting, so the upload
            // reads them. With connect false, the window opens on an unconnected host.
            _host.Device["Coordinator_selectionMask"] = mask;
            _host.Device.AccessLevel = 2;
            if (connect)
            {
                _host.Connect();
                StartUpload();
            }
            // Cleared after connecting, so tests see only the sequences and device records run
            // from opening the window onward.
            _sequences.Clear();
            _host.Device.Log.Clear();
            OpenView("Calibration");
        }

        protected override TreeView Tree
        {
            get { return Part<RadTreeView>("tvwCalibrationTree"); }
        }

        private Control Page(string name)
        {
            return Part<Control>(name);
        }

        private T Field<T>(string page, string name)
        {
            return Part<T>(Page(page), name);
        }

        private int Ran(string record)
        {
            // Counts only the record's runs that ended with result 0. Worked example: the entries
            // (WriteLinTable_Rec, 0) and (WriteLinTable_Rec, 16) count as 1.
            return _host.Device.Log.Count(e => e.Key == record && e.Value == 0);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OpenUploadsWhenConnectedAndTheTreeSwitchesPages(bool connected)
        {
            Open(2, connected);

            // Opening runs CalibrationUpload only when connected; unconnected, it runs no
            // sequence.
            Assert.Equal(connected ? new[] { "CalibrationUpload" } : new string[0], _sequences);
            Assert.True(Page("ctrCalibration1").Visible);
            ClickNode("Linearization");
            Assert.True(Page("ctrLinearization1").Visible);
            Assert.False(Page("ctrCalibration1").Visible);
            ClickNode("Level Calibration");
            Assert.True(Page("ctrCalibration1").Visible);
            Assert.False(Page("ctrLinearization1").Visible);
        }

        [Theory]
        [InlineData(1u, "CalibrationDownload_level")]
        [InlineData(2u, "CalibrationDownload_flow")]
        public void ApplyCommitsAndDownloadsByTheOperatingModeAsDoesToDevice(uint mask, string download)
        {
            Open(mask);
            // The opening upload is cleared, so the first Press(3), with nothing edited, is seen
            // to run no sequence.
            _sequences.Clear();
            Press(3);
            Assert.Empty(_sequences);
            // The maximum-flow field is visible only in mode 2.
            Assert.Equal(mask == 2, Field<Control>("ctrLinearization1", "txtMaxFlow1").Visible);

            Pick(Field<DTGLblCmbUnit>("ctrLinearization1", "cmbLinearizationStatus1"), "On");
            // Picking the value changes only the page; the data set keeps 0 until Press(3) commits
            // it.
            Assert.Equal(0u, _host.Value("MVMeasurement_activateLineariser"));
            Press(3);

            // The download sequence is chosen by mode: mask 1 runs the level download and mask 2
            // the flow download.
            Assert.Equal(new[] { download }, _sequences);
            Assert.Equal(1u, _host.Device["MVMeasurement_activateLineariser"]);
            // The device is reset behind the view, and ToDevice repeats the same mode's download
            // to restore 1.
            _host.Device["MVMeasurement_activateLineariser"] = 0u;
            Header("ToDeviceButton").PerformClick();
            Assert.Equal(new[] { download, download }, _sequences);
            Assert.Equal(1u, _host.Device["MVMeasurement_activateLineariser"]);
        }

        [Theory]
        [InlineData("OK")]
        [InlineData("Cancel")]
        public void OkDownloadsByTheModeAndClosesCancelDiscardsAndCloses(string button)
        {
            Open(4);
            Pick(Field<DTGLblCmbUnit>("ctrLinearization1", "cmbLinearizationStatus1"), "On");
            _sequences.Clear();

            // Press(1) is OK, which downloads the volume sequence in mode 4 and closes. Press(2)
            // is Cancel, which closes with no sequence, leaving 0 in both the data set and the
            // device.
            Press(button == "OK" ? 1 : 2);

            Assert.Empty(_host.Views);
            uint status = button == "OK" ? 1u : 0u;
            Assert.Equal(button == "OK" ? new[] { "CalibrationDownload_volume" } : new string[0], _sequences);
            Assert.Equal(status, _host.Value("MVMeasurement_activateLineariser"));
            Assert.Equal(status, _host.Device["MVMeasurement_activateLineariser"]);
        }

        [Fact]
        public void PrintHelpAndAbout()
        {
            Open(1);

            HeaderBar.HeaderBarToolStripPrintButton.PerformClick();
            HeaderBar.HeaderBarToolStripHelpButton.PerformClick();
            HeaderBar.AboutToolStripMenuItem.PerformClick();

            // The printout must contain at least one label-and-value line.
            Assert.Contains(DTMPrintView.LastShown.Lines, line => line.Contains(":"));
            Assert.Equal(1062, DlgHelp.LastContextId);
            // About is not shown directly: the host's private FDT items record a request to open
            // DTGAbout, carrying this view's invoke id.
            Assert.Equal(_host.InvokeIdOf(_view), _host.Value("&&private_FDT&&FDT_InvokeId"));
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", _host.Value("&&private_FDT&&ActiveX_Viewname"));
            Assert.Equal("IFdtActiveX::OpenActiveXControlRequest", _host.Value("&&private_FDT&&FDT_Operation"));
        }

        [Fact]
        public void ToDeviceAndPrintFollowTheUserLevelAndTheLock()
        {
            // Yields "ToDeviceEnabled,PrintEnabled". The FDT lock and the supervisor level disable
            // only ToDevice, while the viewing level disables both.
            Func<string> rights = () => Header("ToDeviceButton").Enabled + "," + HeaderBar.HeaderBarToolStripPrintButton.Enabled;
            Open(1);
            Assert.Equal("True,True", rights());

            _host.FdtLocked = true;
            Assert.Equal("False,True", rights());
            _host.FdtLocked = false;
            Assert.Equal("True,True", rights());
            _host.UserLevel = SV4USER.SUPERVISOR;
            Assert.Equal("False,True", rights());
            _host.UserLevel = SV4USER.VIEWING;
            Assert.Equal("False,False", rights());
        }

        [Fact]
        public void CalibrationButtonsRunTheirSequencesAndCalibrationWriteFollows()
        {
            int written = 0;
            // Raised once by each of the three calibration buttons, giving the expected count of
            // 3.
            _host.AlwaysView.OnCalibrationWrite += (s, e) => written++;
            _host.Device["FrontEndInterface_userCalibrationPoint1ConfiguredObj_value_0"] = 0.5f;
            _host.Device["FrontEndInterface_userCalibrationPoint2ConfiguredObj_value_0"] = 4.5f;
            Open(1);
            Control page = Page("ctrCalibration1");

            Part<Button>(page, "btnDryCalibration1").PerformClick();
            // After the dry calibration, the data set's measured point 2 holds the device's
            // configured point 2 value of 4.5.
            Assert.Equal(4.5f, _host.Value("FrontEndInterface_userCalibrationPoint2MeasuredObj_value_0"));
            Part<Button>(page, "btnWetCalibrationLower1").PerformClick();
            Part<Button>(page, "btnWetCalibrationUpper1").PerformClick();

            // Skip(1) drops the CalibrationUpload that opening the window ran.
            Assert.Equal(new[] { "ApplyDryCalibration", "WetCalibrationLower", "WetCalibrationUpper" }, _sequences.Skip(1));
            Assert.Equal(3, written);
            Assert.Equal(2.75f, _host.Device["FrontEndInterface_userCalibrationPoint1MeasuredObj_value_0"]);
            Assert.Equal(2.75f, _host.Value("FrontEndInterface_userCalibrationPoint2MeasuredObj_value_0"));
        }

        [Fact]
        public void TheCurveIsEditableOnlyWhileTheLinearizerIsOff()
        {
            _host.Device["MVMeasurement_activateLineariser"] = 1u;
            Open(1);
            // The linearizer is on in the device, so after the opening upload the curve cannot be
            // edited.
            Assert.False(Curve.Enabled);

            Pick(Field<DTGLblCmbUnit>("ctrLinearization1", "cmbLinearizationStatus1"), "Off");
            Press(3);

            Assert.True(Curve.Enabled);
            Assert.Equal(0u, _host.Device["MVMeasurement_activateLineariser"]);
        }

        [Fact]
        public void WriteAndReadMoveTheCurveOnceAndTheAxisShowsTheDevicesUnit()
        {
            _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;
            Open(1);
            ClickNode("Linearization");
            // The curve is reset before typing, so the table holds only the 32 points typed here.
            ClickCurve("Reset");
            for (int i = 0; i < 32; i++)
                TypePoint(i * 0.25, i * 3);
            _host.Device.Log.Clear();

            ClickCurve("WriteCurve");

            Assert.Equal(1, Ran("WriteLinTable_Rec"));
            // The device's point numbers start at 1. Point 32 holds the typed index 31: input 31 ×
            // 0.25 = 7.75 and output 31 × 3 = 93.
            Assert.Equal(32u, _host.Device["MVMeasurement_linearizationPointCount"]);
            Assert.Equal(7.75f, _host.Device["MVMeasurement_linearizationInputPoint32_Obj_value"]);
            Assert.Equal(93f, _host.Device["MVMeasurement_linearizationOutputPoint32_Obj_value"]);

            // Only the last output is changed on the device, so after the read only the grid's
            // last point differs (95 instead of 93).
            _host.Device["MVMeasurement_linearizationOutputPoint32_Obj_value"] = 95f;
            ClickCurve("ReadCurve");

            Assert.Equal(1, Ran("ReadLinTable_Rec"));
            // RowCount - 1 leaves out the grid's one row beyond the 32 points.
            Assert.Equal(Enumerable.Range(0, 32).Select(i => Convert.ToString(i * 0.25, CultureInfo.InvariantCulture) + ";" + (i == 31 ? 95 : i * 3)), Enumerable.Range(0, Grid.RowCount - 1)
                .Select(r => Convert.ToString(Grid[0, r].Value, CultureInfo.InvariantCulture) + ";" + Convert.ToString(Grid[1, r].Value, CultureInfo.InvariantCulture)));
            Assert.Equal("ft", Curve.X_AxisTitle);
        }

        [Fact]
        public void ANonMonotonicCurveIsNotWritten()
        {
            Open(1);
            ClickCurve("Reset");
            // 32 points (the page needs all of them), the 11th lower than the 10th.
            for (int i = 0; i < 32; i++)
                TypePoint(i, i == 10 ? 20 : i * 3);
            _host.Device.Log.Clear();

            ClickCurve("WriteCurve");

            // Index 10 gets 20, which is below index 9's 27. The write record never runs, and the
            // device's point 2 keeps its earlier 100 instead of the typed 3.
            Assert.Equal(0, Ran("WriteLinTable_Rec"));
            Assert.Equal(100f, _host.Device["MVMeasurement_linearizationOutputPoint2_Obj_value"]);
        }

        [Fact]
        public void AfterClosingTheWindowAnUploadChangingItsItemsRunsToTheEnd()
        {
            Open(1);
            // Press(2) cancels and closes the window before the device value changes.
            Press(2);
            _host.Device["MVMeasurement_activateLineariser"] = 1u;

            ((IAlwaysView)_host.AlwaysView).StartSequence("CalibrationUpload", false);
            ((IAlwaysView)_host.AlwaysView).StartSequence("Upload", false);

            // The first CalibrationUpload is the one run on opening. Both uploads started later
            // run to the end, and the data set takes the device's 1.
            Assert.Equal(new[] { "CalibrationUpload", "CalibrationUpload", "Upload" }, _sequences);
            Assert.Equal(1u, _host.Value("MVMeasurement_activateLineariser"));
        }
    }
}
