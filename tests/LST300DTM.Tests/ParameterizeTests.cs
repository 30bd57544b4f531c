// The Parameterize window as the host opens it (menu function "Parameterize"): its pages Display, Input Output and
// Communication, the header bar (data source, upload, download, print, help, about) and the OK/Cancel/Apply buttons.
// A test acts on the controls as a user does and reads the data set and the device stand-in.
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace LST300DTM.Tests
{
    /// <summary>
    /// Each test starts from a connected host with the Parameterize view open in the shown form;
    /// any message the view raises is answered No, so no test waits on a dialog.
    /// </summary>
    public class ParameterizeTests : ViewTest
    {
        public ParameterizeTests()
        {
            // The answer is set before the host connects and the view opens, so messages raised
            // during opening get No as well.
            Dlg.TestAnswer = text => DialogResult.No;
            _host.Connect();
            OpenView("Parameterize");
        }

        /// <summary>
        /// The view counts as closed once the host no longer lists it among its open views; OK and
        /// Cancel make this true, Apply leaves it false.
        /// </summary>
        private bool Closed
        {
            get { return !_host.Views.Values.Contains(_view); }
        }

        /// <summary>The user types into a text field (taken when the field is left or the page commits).</summary>
        private static void TypeInto(DTGLabelTextUnit field, string text)
        {
            // Only the control's text changes here; the data set and the device see the value
            // after a bottom button commits the page.
            field.Text = text;
        }

        /// <summary>The data source becomes the device (Device button): edits are then downloaded by Apply and OK.</summary>
        private void SourceDevice()
        {
            Header("DeviceButton").PerformClick();
            // Asserting the private source item (2 after the Device button) makes a failed switch
            // show here, not later as a missing download.
            Assert.Equal(2, _host.Value("&&private&&CurrentSource"));
        }

        [Fact]
        public void DisplayModeEnablesItsSelectorsAndApplyDownloadsIt()
        {
            // The Display page is the one shown when the window opens.
            Assert.True(Find<Control>("ctrDisplay1").Visible);
            SourceDevice();

            Pick(Find<DTGLblCmbUnit>("cmbDisplayMode1"), "Mode 11: 3 lines");
            // With the device source, Apply writes the chosen mode to the device as its unsigned
            // number, 11 for "Mode 11: 3 lines".
            Press(3);
            Assert.Equal(11u, _host.Device["Hmi_displayMode_1"]);
            Assert.Equal(new[] { true, true, true, false, false }, new[] { "cmbLine11", "cmbLine21", "cmbLine31", "cmbLine41", "cmbBaragraph1" }.Select(n => Find<Control>(n).Enabled));

            Pick(Find<DTGLblCmbUnit>("cmbDisplayMode2"), "Mode 4: 1 line + bargraph");
            Press(3);
            Assert.Equal(4u, _host.Device["Hmi_displayMode_2"]);
            Assert.Equal(new[] { true, false, false, false, true }, new[] { "cmbLine12", "cmbLine22", "cmbLine32", "cmbLine42", "cmbBaragraph2" }.Select(n => Find<Control>(n).Enabled));
            Assert.False(Closed);

            // Locked on another thread than the window's: the window stays and offers only Close.
            OnAnotherThread(() => _host.FdtLocked = true);
            Assert.False(Closed);
            // Button3 is Apply; OnAnotherThread turns on cross-thread checks, so the lock change
            // would throw if the view touched this control from the other thread.
            Assert.False(Bottom("Button3").Visible);
        }

        [Fact]
        public void AlarmSourceAndSelectionShowTheirAlarmFields()
        {
            ClickNode("Input Output");
            Assert.True(Find<Control>("ctrInputOutput1").Visible);
            // Clicking a tree node switches pages, so the Display page is hidden now.
            Assert.False(Find<Control>("ctrDisplay1").Visible);
            SourceDevice();
            string[] fields = { "cmbIoutforAlarm1", "txtLowAlarm1", "txtHighAlarm1" };

            Pick(Find<DTGLblCmbUnit>("dtgLCUAlarmSource"), "Low alarm");
            TypeInto(Find<DTGLabelTextUnit>("txtLowAlarm1"), "3.7");
            Press(3);
            Assert.Equal(new[] { false, true, false }, fields.Select(n => Find<Control>(n).Visible));
            // "Low alarm" is stored as selection source 1 and shows only the low alarm field.
            Assert.Equal(1u, _host.Device["Current_Out_alarmSelectionSource"]);
            Assert.Equal(3.7f, _host.Device["Current_Out_alarmLowValue"]);

            Pick(Find<DTGLblCmbUnit>("dtgLCUAlarmSource"), "Selected by I out for alarm");
            Press(3);
            Assert.Equal(new[] { true, false, true }, fields.Select(n => Find<Control>(n).Visible));
            Pick(Find<DTGLblCmbUnit>("cmbIoutforAlarm1"), "Low alarm");
            Press(3);
            Assert.Equal(new[] { true, true, false }, fields.Select(n => Find<Control>(n).Visible));
            // That source is stored as 0, and picking "Low alarm" in the selection combo stores
            // selection 1 and swaps the high alarm field for the low one.
            Assert.Equal(0u, _host.Device["Current_Out_alarmSelectionSource"]);
            Assert.Equal(1u, _host.Device["Current_Out_alarmSelection"]);
        }

        [Fact]
        public void OkCommitsTheHartFieldsDownloadsThemAndCloses()
        {
            ClickNode("Communication");
            Assert.True(Find<Control>("ctrCommunication1").Visible);
            SourceDevice();

            TypeInto(Find<DTGLabelTextUnit>("txtTag1"), "TANK7");
            TypeInto(Find<DTGLabelTextUnit>("txtMessage1"), "LEVEL IN TANK 7");
            // OK commits the page into the data set, downloads it with the device source, then
            // closes the view.
            Press(1);

            Assert.True(Closed);
            Assert.Equal("TANK7", _host.Value("Hart_tag"));
            Assert.Equal("TANK7", _host.Device["Hart_tag"]);
            Assert.Equal("LEVEL IN TANK 7", _host.Device["Hart_deviceMessage"]);
        }

        [Fact]
        public void UploadAndDownloadRunTheSequencesAlwaysViewRegistered()
        {
            _host.Device["Hmi_contrast"] = 80u;
            Header("FromDeviceButton").PerformClick();
            // The upload puts the device's 80 both into the data set and into the contrast field
            // on screen.
            Assert.Equal(80u, _host.Value("Hmi_contrast"));
            Assert.Equal("80", Find<DTGLabelTextUnit>("txtContrast1").Text);

            // The value is written straight into the data set, bypassing the view, so the download
            // has to read it from there.
            _host.DataSet.PutValue("Hmi_language", 2u);
            Header("ToDeviceButton").PerformClick();
            Assert.Equal(2u, _host.Device["Hmi_language"]);
            // The device log is filtered to the display record, which must be read first and then
            // written.
            Assert.Equal(new[] { "ReadDisplay_Rec", "WriteDisplay_Rec" }, _host.Device.Log.Select(e => e.Key).Where(k => k.EndsWith("Display_Rec")).ToArray());
        }

        [Fact]
        public void ApplyAndOkWithTheDatabaseSourceCommitButDoNotDownload()
        {
            // No source switch is made here, so the window keeps its database source.
            TypeInto(Find<DTGLabelTextUnit>("txtContrast1"), "30");
            Press(3);
            Assert.Equal(30u, _host.Value("Hmi_contrast"));

            TypeInto(Find<DTGLabelTextUnit>("txtContrast1"), "35");
            Press(1);
            Assert.True(Closed);
            Assert.Equal(35u, _host.Value("Hmi_contrast"));
            // The device still holds its starting contrast of 50, and its empty log shows no
            // record was read or written.
            Assert.Equal(50u, _host.Device["Hmi_contrast"]);
            Assert.Empty(_host.Device.Log);
        }

        [Fact]
        public void CancelDiscardsTheEditsAndCloses()
        {
            SourceDevice();
            TypeInto(Find<DTGLabelTextUnit>("txtContrast1"), "30");
            Press(2);

            Assert.True(Closed);
            // The data set keeps 50 as well, so Cancel threw away the typed 30.
            Assert.Equal(50u, _host.Value("Hmi_contrast"));
            Assert.Equal(50u, _host.Device["Hmi_contrast"]);

            // Opened again, the window takes the device source the data set holds: Apply downloads.
            _form.Controls.Clear();
            OpenView("Parameterize");
            TypeInto(Find<DTGLabelTextUnit>("txtContrast1"), "30");
            // No Device button is pressed this time, yet Apply writes 30 to the device.
            Press(3);
            Assert.Equal(30u, _host.Device["Hmi_contrast"]);
        }

        [Fact]
        public void PrintHelpAndAboutFromTheHeader()
        {
            // The preview is suppressed so printing opens no window, and LastShown is cleared so
            // the assertion below sees this print only.
            DTMPrintView.SuppressPreview = true;
            DTMPrintView.LastShown = null;
            _host.DataSet.PutValue("Hart_tag", "TANK7");
            Header("PrintButton").PerformClick();
            Assert.Contains(DTMPrintView.LastShown.Lines, line => line.StartsWith("Tag: TANK7"));

            // Resetting to -1 keeps an id left over from an earlier test from passing.
            DlgHelp.LastContextId = -1;
            Header("HelpButton").PerformClick();
            Assert.Equal(1045, DlgHelp.LastContextId);

            Find<DTGHeaderBar>("dtgHeaderBar1").AboutToolStripMenuItem.PerformClick();
            // About is handed to the frame as a request to open an ActiveX control, which the host
            // records in private FDT items tagged with this view's invoke id.
            Assert.Equal("IFdtActiveX::OpenActiveXControlRequest", _host.Value("&&private_FDT&&FDT_Operation"));
            Assert.Equal("DRAVEVIO.DTM500.Library.DTGAbout", _host.Value("&&private_FDT&&ActiveX_Viewname"));
            Assert.Equal(_host.InvokeIdOf(_view), _host.Value("&&private_FDT&&FDT_InvokeId"));
        }
    }
}
