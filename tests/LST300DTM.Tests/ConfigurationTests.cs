// The Configuration window with its Device Setup page, opened through the host as the frame opens it (menu function
// "Configuration"), shown in a form and driven through its header bar, tree, buttons and fields; the results are read
// from the data set and the device stand-in.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace LST300DTM.Tests
{
    /// <summary>
    /// Tests of the Configuration window: each test opens it through the host with OpenView, drives
    /// it by control names through the header bar, tree, bottom buttons and Device Setup fields,
    /// then reads results from the data set (_host.Value) and the device dictionary (_host.Device).
    /// The constructor leaves every test online, with print preview suppressed and every dialog
    /// answered by Unexpected until a test sets its own answer. Most tests first call Upload, which
    /// sets the device's selection mask and reads the device, so the mode-dependent fields, tree
    /// nodes and print file are set before any assertion. Dispose answers No to the keep-edits
    /// question so closing the window cannot stop on a dialog.
    /// </summary>
    public class ConfigurationTests : ViewTest
    {
        public ConfigurationTests()
        {
            // Print clicks in these tests run with the preview suppressed; the print test reads
            // what was printed from DTMPrintView.LastShown.
            DTMPrintView.SuppressPreview = true;
            // Until a test sets its own answer, any message box goes to Unexpected, so a dialog no
            // test looks for does not pass unnoticed.
            Dlg.TestAnswer = Unexpected;
            // Tests start online: Upload asserts FromDeviceButton is enabled, and the data-source
            // test expects the Device button to reach the device.
            _host.Connect();
        }

        public override void Dispose()
        {
            // Closing the window with edits left asks to keep them: no.
            Dlg.TestAnswer = text => DialogResult.No;
            // The answer must be set before base.Dispose closes the window; otherwise the
            // keep-edits question would reach whatever handler the test left, such as Unexpected.
            base.Dispose();
        }

        /// <summary>
        /// Looked up by name on every read, so after a test closes and reopens the window it finds
        /// the page of the new window.
        /// </summary>
        private DeviceSetup Page
        {
            get { return Part<DeviceSetup>("ctrDeviceSetup1"); }
        }

        /// <summary>
        /// Searches inside the Device Setup page rather than the whole window.
        /// </summary>
        private T Field<T>(string name)
        {
            return Part<T>(Page, name);
        }

        /// <summary>
        /// The data-source test reads the source from the end of this text: "Online" after loading
        /// from the device, "Offline" after loading from the database.
        /// </summary>
        private string Caption
        {
            get { return Part<Label>("lblCaption").Text; }
        }

        /// <summary>
        /// Used for the flow-only entries Open Channel Flow and Totalizer, which appear only while
        /// the selection mask is 2.
        /// </summary>
        private bool NodeShown(string text)
        {
            return Node(text) != null;
        }

        /// <summary>
        /// Mask values as these tests use them: 2 is flow mode; 4 gives the volume print file; 1
        /// gives distance, or level when Mapper_PV_Assignment is 2.
        /// </summary>
        private void Upload(uint mask)
        {
            _host.Device["Coordinator_selectionMask"] = mask;
            // The button must be enabled first, so an upload that cannot run fails here instead of
            // the click doing nothing.
            Assert.True(Header("FromDeviceButton").Enabled);
            Header("FromDeviceButton").PerformClick();
            // The data set holding the mask that was set on the device shows that the read reached
            // the data set.
            Assert.Equal(mask, _host.Value("Coordinator_selectionMask"));
        }

        [Fact]
        public void TreeSwitchesPagesAndShowsOpenChannelFlowOnlyInFlowMode()
        {
            // The data set is in flow mode when the window opens.
            _host.DataSet.PutValue("Coordinator_selectionMask", 2);
            OpenView("Configuration");

            Assert.True(NodeShown("Open Channel Flow"));
            Assert.True(NodeShown("Totalizer"));
            // Clicking a tree node swaps pages: the flow page becomes visible and the Device Setup
            // page is hidden, and back again for Alarm Limits.
            ClickNode("Open Channel Flow");
            Assert.True(Part<Control>("ctrOpenChannelFlow1").Visible);
            Assert.False(Page.Visible);
            // The shape the data set holds (0, rectangular thin plate) has its panel at open.
            Assert.Single(Part<Control>("ctrOpenChannelFlow1").Controls.Find("btnCalculate1", true));
            ClickNode("Alarm Limits");
            Assert.True(Page.Visible);
            Assert.False(Part<Control>("ctrOpenChannelFlow1").Visible);

            // A mask of 4 leaves flow mode, so the two flow-only nodes must no longer be found.
            Upload(4);

            Assert.False(NodeShown("Open Channel Flow"));
            Assert.False(NodeShown("Totalizer"));
        }
        [Fact]
        public void DataSourceButtonsLoadTheStoredCopyOrTheDeviceOnceAndShowTheSource()
        {
            // Saved while offline.
            _host.Disconnect();
            _host.DataSet.PutValue("MVMeasurement_span_Obj_value_0", 2.5f);
            _host.DataSet.SaveToDatabase();
            _host.Connect();
            _host.Device["MVMeasurement_span_Obj_value_0"] = 3.75f;
            List<string> shown = new List<string>();
            // Records the text of each dialog and confirms it with OK; the count checks one dialog
            // per source switch.
            Dlg.TestAnswer = text => { shown.Add(text); return DialogResult.OK; };
            OpenView("Configuration");

            Header("DeviceButton").PerformClick();

            Assert.Equal(3.75f, _host.Value("MVMeasurement_span_Obj_value_0"));
            // CurrentSource is 2 after loading from the device and 1 after loading from the
            // database, matching the Online and Offline captions.
            Assert.Equal(2, _host.Value("&&private&&CurrentSource"));
            Assert.EndsWith("Online", Caption);
            Assert.Single(shown);

            Header("DataBaseButton").PerformClick();

            // The database copy is the 2.5 saved while offline, not the 3.75 now on the device.
            Assert.Equal(2.5f, _host.Value("MVMeasurement_span_Obj_value_0"));
            Assert.Equal(1, _host.Value("&&private&&CurrentSource"));
            Assert.EndsWith("Offline", Caption);
            Assert.Equal(2, shown.Count);

            // The database holds device parameters only: the frame stays connected and the device is read again.
            Assert.True(_host.IsConnected);
            Assert.True(Header("FromDeviceButton").Enabled);
            Header("DeviceButton").PerformClick();
            Assert.Equal(3.75f, _host.Value("MVMeasurement_span_Obj_value_0"));
        }

        [Fact]
        public void UploadApplyAndDownloadMoveValuesBetweenDeviceAndDataSetAndAnInvalidEntryIsRefused()
        {
            _host.Device["MVMeasurement_emptyDistance_Obj_value_0"] = 5f;
            OpenView("Configuration");
            Upload(1);
            DTGLabelTextUnit emptyDistance = Field<DTGLabelTextUnit>("txtEmptyDistance1");
            Assert.Equal(5f, _host.Value("MVMeasurement_emptyDistance_Obj_value_0"));
            Assert.Equal("5.000", emptyDistance.Text);

            emptyDistance.Text = "6.25";
            Pick(Field<DTGLblCmbUnit>("cmbPV1"), "Level");
            Pick(Field<DTGLblCmbUnit>("cmbSV1"), "Level");
            // Button3 is Apply: the edits go to the data set and are downloaded, so the new empty
            // distance reaches both the data set and the device.
            Bottom("Button3").PerformClick();

            Assert.Equal(6.25f, _host.Value("MVMeasurement_emptyDistance_Obj_value_0"));
            Assert.Equal(6.25f, _host.Device["MVMeasurement_emptyDistance_Obj_value_0"]);
            // Picking "Level" for PV writes 2, the same value the operating-mode test sets for
            // level.
            Assert.Equal(2u, _host.Device["Mapper_PV_Assignment"]);
            // The assignments read after the download follow the device: SV stays Level, on a second Apply too.
            Assert.Equal("Level", Field<DTGLblCmbUnit>("cmbSV1").SelectedItem.ToString());
            Bottom("Button3").PerformClick();
            Assert.Equal(2u, _host.Device["Mapper_SV_Assignment"]);
            Assert.Equal("Level", Field<DTGLblCmbUnit>("cmbSV1").SelectedItem.ToString());

            // An entry that is no number: Apply asks, Yes drops it; nothing reaches the data set or the device.
            Dlg.TestAnswer = text => DialogResult.Yes;
            emptyDistance.Text = "six";
            Bottom("Button3").PerformClick();

            // The dialog shown must be the invalid-data message, read from the view's resources
            // rather than written out.
            Assert.Equal(((LST300SAV.IAlwaysView)_host.AlwaysView).LoadResString("DTM_MBOX_INVALID_DATA"), Dlg.LastText);
            // Answering Yes drops the entry: the field goes back to the last applied value,
            // formatted with three decimals.
            Assert.Equal("6.250", emptyDistance.Text);
            Assert.Equal(6.25f, _host.Value("MVMeasurement_emptyDistance_Obj_value_0"));
            Assert.Equal(6.25f, _host.Device["MVMeasurement_emptyDistance_Obj_value_0"]);

            // To Device sends the data set as it is.
            _host.DataSet.PutValue("MVMeasurement_span_Obj_value_0", 4.5f);
            // To Device sends the data set as it is, so a value put straight into the data set,
            // with no field edited, reaches the device.
            Header("ToDeviceButton").PerformClick();

            Assert.Equal(4.5f, _host.Device["MVMeasurement_span_Obj_value_0"]);
        }

        [Fact]
        public void OkAsksToKeepTheEditsAndCancelDropsThem()
        {
            OpenView("Configuration");
            Dlg.TestAnswer = text => DialogResult.Yes;
            Field<DTGLabelTextUnit>("txtSpan1").Text = "2.75";
            // Button1 is OK: with an edit pending it asks DTM_SAVE_CHANGES; Yes keeps the edit and
            // the window closes, leaving no views.
            Bottom("Button1").PerformClick();

            Assert.Equal(((LST300SAV.IAlwaysView)_host.AlwaysView).LoadResString("DTM_SAVE_CHANGES"), Dlg.LastText);
            Assert.Equal(2.75f, _host.Value("MVMeasurement_span_Obj_value_0"));
            Assert.Empty(_host.Views);

            OpenView("Configuration");
            Dlg.TestAnswer = Unexpected;
            Field<DTGLabelTextUnit>("txtSpan1").Text = "1.5";
            // Button2 is Cancel: it closes without any question (Unexpected stays the answer) and
            // the data set keeps the 2.75 from before.
            Bottom("Button2").PerformClick();

            Assert.Equal(2.75f, _host.Value("MVMeasurement_span_Obj_value_0"));
            Assert.Empty(_host.Views);
        }

        [Fact]
        public void RightsFollowTheUserLevelAndTheLock()
        {
            _host.UserLevel = SV4USER.Operator;
            OpenView("Configuration");

            // As Operator, Apply (Button3) is hidden and Button4 is shown instead; reading from
            // the device stays allowed, writing to it does not.
            Assert.False(Bottom("Button3").Visible);
            Assert.True(Bottom("Button4").Visible);
            Assert.True(Header("FromDeviceButton").Enabled);
            Assert.False(Header("ToDeviceButton").Enabled);

            _host.UserLevel = SV4USER.Maintenance;

            Assert.True(Bottom("Button3").Visible);
            Assert.False(Bottom("Button4").Visible);
            Assert.True(Header("ToDeviceButton").Enabled);
            Assert.True(HeaderBar.HeaderBarToolStripPrintButton.Enabled);

            // The lock hides Apply and disables To Device even at Maintenance level.
            _host.FdtLocked = true;

            Assert.False(Bottom("Button3").Visible);
            Assert.False(Header("ToDeviceButton").Enabled);

            // A connection made while the window is open keeps the lock's rule.
            _host.Disconnect();
            _host.Connect();

            Assert.False(Header("ToDeviceButton").Enabled);

            // Unlocked on another thread than the window's: the window stays and applies the rule.
            OnAnotherThread(() => _host.FdtLocked = false);
            Assert.True(Bottom("Button3").Visible);
            Assert.True(Header("ToDeviceButton").Enabled);
        }

        [Fact]
        public void PrintHelpAndAboutServeTheView()
        {
            OpenView("Configuration");
            // Mask 2 makes the view print the flow file.
            Upload(2);

            Header("PrintButton").PerformClick();

            Assert.Equal("DRAVEVIO DTM LST300 HART flow Print.xml", DTMPrintView.LastShown.PrintFileName);

            DlgHelp.LastContextId = -1;
            Header("HelpButton").PerformClick();
            // The same help context, 1053, must come from the header button, the header menu item
            // and F1 help.
            Assert.Equal(1053, DlgHelp.LastContextId);
            DlgHelp.LastContextId = -1;
            Part<DTGHeaderBar>("dtgHeaderBar1").HelpDTMToolStripMenuItem.PerformClick();
            Assert.Equal(1053, DlgHelp.LastContextId);
            DlgHelp.LastContextId = -1;
            // OnHelpRequested is protected, so it is reached by reflection to act as an F1 press
            // on the view.
            typeof(Control).GetMethod("OnHelpRequested", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_view, new object[] { new HelpEventArgs(System.Drawing.Point.Empty) });
            Assert.Equal(1053, DlgHelp.LastContextId);

            Part<DTGHeaderBar>("dtgHeaderBar1").AboutToolStripMenuItem.PerformClick();

            // About does not open a window itself: it fills the private FDT entries with the
            // view's invoke id, the DTGAbout view name and the operation that asks the frame to
            // open it.
            Assert.Equal(_host.InvokeIdOf(_view), _host.Value("&&private_FDT&&FDT_InvokeId"));
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", _host.Value("&&private_FDT&&ActiveX_Viewname"));
            Assert.Equal("IFdtActiveX::OpenActiveXControlRequest", _host.Value("&&private_FDT&&FDT_Operation"));
        }

        [Fact]
        public void OperatingModeAndPvAssignmentChooseFieldsAndPrintFile()
        {
            OpenView("Configuration");
            Upload(1);

            Assert.False(Field<DTGLblCmbUnit>("cmbUnitFlow1").Visible);
            Assert.False(Field<DTGLblCmbUnit>("cmbUnitVolume1").Visible);
            Assert.True(Field<DTGLabelTextUnit>("txtDistanceHighAlarm1").Visible);
            Assert.False(Field<DTGLabelTextUnit>("txtLevelHighAlarm1").Visible);
            Assert.False(Field<GroupBox>("grpTotalizer1").Visible);
            // With mask 1 and the default PV assignment, the distance fields and the distance
            // print file are used; flow, volume and totalizer fields stay hidden.
            Assert.Equal("DRAVEVIO DTM LST300 HART distance Print.xml", _host.Value("&&private&&PRINT_FILE"));

            _host.Device["Mapper_PV_Assignment"] = 2u;
            Upload(1);

            Assert.True(Field<DTGLabelTextUnit>("txtLevelHighAlarm1").Visible);
            Assert.False(Field<DTGLabelTextUnit>("txtDistanceHighAlarm1").Visible);
            Assert.Equal("DRAVEVIO DTM LST300 HART level Print.xml", _host.Value("&&private&&PRINT_FILE"));

            Upload(4);

            Assert.True(Field<DTGLblCmbUnit>("cmbUnitVolume1").Visible);
            Assert.True(Field<DTGLabelTextUnit>("txtVolumeHighAlarm1").Visible);
            Assert.False(Field<DTGLabelTextUnit>("txtLevelHighAlarm1").Visible);
            Assert.Equal("DRAVEVIO DTM LST300 HART volume Print.xml", _host.Value("&&private&&PRINT_FILE"));

            Upload(2);

            Assert.True(Field<DTGLblCmbUnit>("cmbUnitFlow1").Visible);
            Assert.True(Field<GroupBox>("grpTotalizer1").Visible);
            Assert.True(Field<DTGLabelTextUnit>("txtFlowHighAlarm1").Visible);
            Assert.Equal("DRAVEVIO DTM LST300 HART flow Print.xml", _host.Value("&&private&&PRINT_FILE"));
        }

        [Fact]
        public void SetButtonsWriteModeChangeRateAndPvRangeToTheDevice()
        {
            OpenView("Configuration");
            Upload(1);

            Pick(Field<DTGLblCmbUnit>("cmbOperateMode1"), "Flow");
            // Each Set button writes its own value straight to the device without Apply: the mode
            // Flow gives mask 2, button2 the change rate, button1 the PV upper range.
            Field<Button>("btnSet").PerformClick();
            Field<DTGLabelTextUnit>("txtMaxChangeRate1").Text = "0.5";
            Field<Button>("button2").PerformClick();
            Field<DTGLabelTextUnit>("txtPVUpperRange1").Text = "3.25";
            Field<Button>("button1").PerformClick();

            Assert.Equal(2u, _host.Device["Coordinator_selectionMask"]);
            Assert.Equal(0.5f, _host.Device["FrontEndInterface_rateHartObj_value_0"]);
            Assert.Equal(3.25f, _host.Device["Mapper_PV_UpperRange"]);
        }

        [Fact]
        public void ResetsStartTheirSequencesAndResetConfigurationNeedsAnAccessLevel()
        {
            _host.Device["MVMeasurement_span_Obj_value_0"] = 1.25f;
            _host.Device["FrontEndInterface_rateHartObj_value_0"] = 2.5f;
            OpenView("Configuration");
            Upload(2);
            Button resetConfiguration = Field<Button>("btnResetConfiguration1");
            // Reset Configuration stays disabled until the device grants service access.
            Assert.False(resetConfiguration.Enabled);

            // Service login (the device then allows the reset).
            _host.DataSet.PutValue("Hart_HartAccessLevel", 3);
            _host.DataSet.PutValue("Hart_ServiceCode", "3333");
            // The LoginService sequence runs with access level 3 and the service code put into the
            // data set; it must return OK before the button enables.
            Assert.Equal(GeneralCodes.OK, ((LST300SAV.IAlwaysView)_host.AlwaysView).StartSequence("LoginService", true));
            Assert.True(resetConfiguration.Enabled);

            resetConfiguration.PerformClick();

            // The reset rewrites the device, and the data set and fields are refreshed from it:
            // span 3.5, change rate 0 shown as "0.000".
            Assert.Equal(3.5f, _host.Device["MVMeasurement_span_Obj_value_0"]);
            Assert.Equal(3.5f, _host.Value("MVMeasurement_span_Obj_value_0"));
            Assert.Equal(0f, _host.Value("FrontEndInterface_rateHartObj_value_0"));
            Assert.Equal("0.000", Field<DTGLabelTextUnit>("txtMaxChangeRate1").Text);

            Field<Button>("btnResetIntervalTot1").PerformClick();

            Assert.Equal(0f, _host.Device["MVMeasurement_resettableTotalizer_Obj_value_0"]);
            Assert.Equal(0f, _host.Value("MVMeasurement_resettableTotalizer_Obj_value_0"));
        }

        [Fact]
        public void DistanceUnitChangeRescalesLengthsLimitsAndPvRangeInACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A comma culture checks that values keep their size when fields parse and format with
            // a decimal comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                _host.Device["MVMeasurement_distance_Obj_unit"] = 45u;
                _host.Device["MVMeasurement_distanceLimits_Obj_value_0"] = 3f;
                _host.Device["Mapper_PV_UpperRange"] = 4f;
                OpenView("Configuration");
                Upload(1);

                Pick(Field<DTGLblCmbUnit>("cmbUnitLength1"), "ft");
                Bottom("Button3").PerformClick();

                Assert.Equal(44u, _host.Device["MVMeasurement_distance_Obj_unit"]);
                // Values stored in metres are divided by 0.3048 when switching to feet: an empty
                // distance of 4 becomes about 13.1234 and the 3 distance limit about 9.8425,
                // checked to four decimals.
                Assert.Equal(4 / 0.3048, (float)_host.Device["MVMeasurement_emptyDistance_Obj_value_0"], 4);
                Assert.Equal(3.5 / 0.3048, (float)_host.Device["MVMeasurement_span_Obj_value_0"], 4);
                Assert.Equal(0.3 / 0.3048, (float)_host.Device["MVMeasurement_blanking_Obj_value_0"], 4);
                Assert.Equal(3 / 0.3048, (float)_host.Device["MVMeasurement_distanceLimits_Obj_value_0"], 4);
                Assert.Equal(4 / 0.3048, (float)_host.Device["Mapper_PV_UpperRange"], 4);
                // The PV range unit follows the distance unit to 44, the code the "ft" choice
                // writes.
                Assert.Equal(44u, _host.Device["Mapper_PV_RangeUnit_0"]);
            }
            finally
            {
                // The thread's culture is put back so later tests do not run in the comma culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
