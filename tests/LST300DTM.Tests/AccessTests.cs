// The Access window (menu "Resets", LST300DTM.Extras) with its Login and Service pages, opened through the host: the
// user types codes and values into the pages' fields and clicks their buttons; the device stand-in checks the codes
// (start values in the host's device description: 1111 standard, 2222 advanced, 3333 service).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace LST300DTM.Tests
{
    public class AccessTests : ViewTest
    {
        /// <summary>
        /// Collects the text of every dialog the code under test raises. An empty list means no
        /// message appeared, and the tests count its entries to tell how many logins were refused.
        /// </summary>
        private readonly List<string> _shown = new List<string>();

        public AccessTests()
        {
            // Each dialog is answered OK and recorded instead of being shown, so a refused login
            // adds its message here and the test does not block. The handler is set before
            // Connect, so any dialog raised while connecting is captured too.
            Dlg.TestAnswer = text => { _shown.Add(text); return DialogResult.OK; };
            _host.Connect();
        }

        protected override TreeView Tree
        {
            get { return Part<RadTreeView>("ExtrasTree"); }
        }

        /// <summary>
        /// Looked up by name on every read. A test that keeps the returned reference, as
        /// ClosedWindowNoLongerFollowsTheAccessLevel does, keeps holding the page of the window
        /// that was open at that moment.
        /// </summary>
        private Control Login
        {
            get { return Part<Control>("ctrLogin1"); }
        }

        private Control Service
        {
            get { return Part<Control>("ctrService1"); }
        }

        /// <summary>The user types into a field and leaves it.</summary>
        private void Type(Control page, string field, string text)
        {
            // Setting Text alone is not enough. ValidateChildren on the whole view runs the
            // validation that leaving the field would, so the typed value is taken before the next
            // button click.
            Part<DTGLabelTextUnit>(page, field).Text = text;
            ((ContainerControl)_view).ValidateChildren();
        }

        private void Click(Control page, string button)
        {
            // PerformClick raises Click only when the button can be selected. Clicking a hidden or
            // disabled button here therefore does nothing rather than failing.
            Part<Button>(page, button).PerformClick();
        }

        /// <summary>
        /// The field and button must belong to the same level, as each InlineData row pairs them.
        /// The code is typed and validated first, so the click sends the new text.
        /// </summary>
        private void LogIn(string button, string field, string code)
        {
            Type(Login, field, code);
            Click(Login, button);
        }

        /// <summary>
        /// Visible is also false when any parent is hidden, so this reports whether the user could
        /// actually see the control.
        /// </summary>
        private bool Shown(Control page, string control)
        {
            return Part<Control>(page, control).Visible;
        }

        /// <summary>The user clicks a page's node in the tree.</summary>
        private void ShowPage(string text)
        {
            ClickNode(text);
            // Any text other than "Login" is checked against the Service page, so the helper only
            // suits these two nodes.
            Assert.True(Part<Control>(text == "Login" ? "ctrLogin1" : "ctrService1").Visible);
        }

        private TreeNode ServiceNode
        {
            // Read anew each time. The tests take null to mean the tree does not offer the Service
            // page at the current level.
            get { return Node("Service"); }
        }

        /// <summary>
        /// Each row pairs an access level with its login button, its password field and that
        /// level's starting code.
        /// </summary>
        [Theory]
        [InlineData(1, "btnLoginStandard1", "txtStandardPassword1", "1111")]
        [InlineData(2, "btnLoginAdvanced1", "txtAdvancedPassword1", "2222")]
        [InlineData(3, "btnLoginService1", "txtServicePassword1", "3333")]
        public void LoginShowsWhatTheLevelAllowsAndLogoutHidesIt(int level, string button, string field, string code)
        {
            OpenView("Resets");

            LogIn(button, field, code);

            // A correct code must produce no dialog at all.
            Assert.Empty(_shown);
            Assert.Equal(level, _host.Device.AccessLevel);
            // The data set's login-state item carries the same level, as a uint.
            Assert.Equal((uint)level, _host.Value("ARM_hartLoginState"));
            Assert.Equal(level.ToString(), Part<DTGLabelTextUnit>(Login, "txtAccessLevel1").Text);
            Assert.True(Shown(Login, "grpLogoutAccessLevel1"));
            Assert.True(Shown(Login, "btnChangeStandardPassword1"));
            // Changing the standard password is offered at every level, the advanced one only from
            // level 2, and the Service node only at level 3.
            Assert.Equal(level >= 2, Shown(Login, "btnChangeAdvancedPassword1"));
            Assert.Equal(level == 3, ServiceNode != null);
            // At service level the run-time counters are read cyclically (every 5 s) while the device counts.
            _host.Device["Coordinator_totWorkingTimeSecCB"] = 3600005u;
            _host.DataSet.Engine.ReadCyclic(5);
            Assert.Equal(level == 3 ? 3600005u : 0u, _host.Value("Coordinator_totWorkingTimeSecCB"));

            Click(Login, "btnLogoutAccessLevel1");

            Assert.Equal(0, _host.Device.AccessLevel);
            Assert.False(Shown(Login, "grpLogoutAccessLevel1"));
            Assert.False(Shown(Login, "grpChangePassword1"));
            Assert.Null(ServiceNode);
            // After logout, the same counter raised to 3600010 must not arrive with a 10 s cyclic
            // read, which shows the cyclic read stopped with the logout.
            _host.Device["Coordinator_totWorkingTimeSecCB"] = 3600010u;
            _host.DataSet.Engine.ReadCyclic(10);
            Assert.NotEqual(3600010u, _host.Value("Coordinator_totWorkingTimeSecCB"));
        }

        [Fact]
        public void WrongCodeIsRefusedWithTheDevicesMessage()
        {
            OpenView("Resets");
            LogIn("btnLoginStandard1", "txtStandardPassword1", "1111");
            List<bool> aborted = new List<bool>();
            // Subscribed only after the successful standard login, so the list records just the
            // service attempt that follows.
            _host.DataSet.Engine.SequenceFinished += (name, wasAborted) => aborted.Add(wasAborted);

            // The standard code entered at service level must be refused by the device.
            LogIn("btnLoginService1", "txtServicePassword1", "1111");

            // The device's last log entry is the service login record, with result 16.
            Assert.Equal(new KeyValuePair<string, int>("LoginService_Rec", 16), _host.Device.Log.Last());
            string message = Assert.Single(_shown);
            Assert.Contains("Access restricted", message);
            // Exactly one sequence finished after the subscription, and it was aborted.
            Assert.Equal(new[] { true }, aborted);
            // The refused attempt leaves the earlier standard login in place instead of logging
            // out.
            Assert.Equal(1, _host.Device.AccessLevel);
            Assert.Null(ServiceNode);
        }

        /// <summary>
        /// Worked example: at advanced level the standard code becomes 4711 and the advanced code
        /// 0815. After logout, 1111 and 2222 are each refused, giving two messages and level 0. The
        /// new codes then log in at levels 1 and 2 without any further message, so the count stays
        /// 2.
        /// </summary>
        [Fact]
        public void ChangedPasswordsWorkAtTheNextLoginAndTheOldOnesNoLonger()
        {
            OpenView("Resets");
            LogIn("btnLoginAdvanced1", "txtAdvancedPassword1", "2222");
            // The new code goes into a separate field of the change-password group; the change
            // button then sends it.
            Type(Login, "txtStandardPassword3", "4711");
            Click(Login, "btnChangeStandardPassword1");
            Type(Login, "txtAdvancedPassword3", "0815");
            Click(Login, "btnChangeAdvancedPassword1");
            Click(Login, "btnLogoutAccessLevel1");

            LogIn("btnLoginStandard1", "txtStandardPassword1", "1111");
            LogIn("btnLoginAdvanced1", "txtAdvancedPassword1", "2222");
            Assert.Equal(0, _host.Device.AccessLevel);
            Assert.Equal(2, _shown.Count);

            LogIn("btnLoginStandard1", "txtStandardPassword1", "4711");
            Assert.Equal(1, _host.Device.AccessLevel);
            LogIn("btnLoginAdvanced1", "txtAdvancedPassword1", "0815");
            Assert.Equal(2, _host.Device.AccessLevel);
            Assert.Equal(2, _shown.Count);
        }

        [Fact]
        public void ServiceEditsGoToTheDeviceByApplyDownloadAndOkAndUploadReadsBack()
        {
            OpenView("Resets");
            LogIn("btnLoginService1", "txtServicePassword1", "3333");
            ShowPage("Service");
            _host.Device["FrontEndInterface_lossTime"] = 30u;

            // Device-to-view upload: the device's 30 reaches both the data set and the page field.
            Header("FromDeviceButton").PerformClick();
            Assert.Equal(30u, _host.Value("FrontEndInterface_lossTime"));
            Assert.Equal("30", Part<DTGLabelTextUnit>(Service, "txtLossEchoTime1").Text);

            Type(Service, "txtNoiseThreshold1", "12");
            Type(Service, "txtPoint1Measured1", "1.5");
            // Bottom Button3 writes both edits to the device and leaves the window open.
            Bottom("Button3").PerformClick();
            Assert.Equal(12u, _host.Device["FrontEndInterface_noiseThreshold"]);
            Assert.Equal(1.5f, _host.Device["FrontEndInterface_userCalibrationPoint1MeasuredObj_value_0"]);

            // The device value is changed behind the view. ToDevice then sends the data set's 12
            // again, showing that the applied edit had also been committed to the data set.
            _host.Device["FrontEndInterface_noiseThreshold"] = 99u;
            Header("ToDeviceButton").PerformClick();
            Assert.Equal(12u, _host.Device["FrontEndInterface_noiseThreshold"]);

            // OK downloads when the data set came from the device (a view's Device button sets the source).
            _host.DataSet.PutValue("&&private&&CurrentSource", (int)DataSource.Device);
            Type(Service, "txtLossEchoTime1", "45");
            // Bottom Button1 downloads the typed 45 and closes the window, leaving the host with
            // no views.
            Bottom("Button1").PerformClick();
            Assert.Equal(45u, _host.Device["FrontEndInterface_lossTime"]);
            Assert.Empty(_host.Views);
            Assert.Empty(_shown);
        }

        [Theory]
        [InlineData(1u, false)]
        [InlineData(2u, true)]
        public void ResetPasswordRestoresTheCodesAndTheTotalizerResetShowsOnlyInFlowMode(uint mask, bool flow)
        {
            // Set before the window opens, so the Service page reads the mode on showing. Mask 1
            // hides the totalizer reset and mask 2 shows it.
            _host.DataSet.PutValue("Coordinator_selectionMask", mask);
            // The device's standard code is changed to 4711, so the reset is seen to restore the
            // starting 1111.
            _host.Device.Codes[1] = "4711";
            OpenView("Resets");
            LogIn("btnLoginService1", "txtServicePassword1", "3333");
            ShowPage("Service");

            Click(Service, "btnResetPassword1");

            Assert.Equal("1111", _host.Device.Codes[1]);
            Button totalizer = Part<Button>(Service, "btnResetOverallTotalizer1");
            Assert.Equal(flow, totalizer.Visible);
            if (flow)
            {
                // Runs only where the button is visible; the reset must zero the totalizer in both
                // the device and the data set.
                totalizer.PerformClick();
                Assert.Equal(0f, _host.Device["MVMeasurement_overallTotalizer_Obj_value_0"]);
                Assert.Equal(0f, _host.Value("MVMeasurement_overallTotalizer_Obj_value_0"));
            }
            Assert.Empty(_shown);
        }

        [Fact]
        public void ClosedWindowNoLongerFollowsTheAccessLevel()
        {
            OpenView("Resets");
            // Keeps this window's Login page so it can still be inspected after the window is
            // closed.
            Control login = Login;
            LogIn("btnLoginService1", "txtServicePassword1", "3333");
            Click(login, "btnLogoutAccessLevel1");

            // Closed by its invoke id while logged out. The service login that follows runs
            // directly through the always view, with no window involved.
            _host.CloseView(_host.InvokeIdOf(_view));
            _host.DataSet.PutValue("Hart_HartAccessLevel", 3u);
            _host.DataSet.PutValue("Hart_ServiceCode", "3333");
            ((LST300SAV.IAlwaysView)_host.AlwaysView).StartSequence("LoginService", true);
            _host.Device["Coordinator_totWorkingTimeSecCB"] = 3600005u;
            _host.DataSet.Engine.ReadCyclic(5);

            // The login itself succeeds, but the closed page does not show its logout group, and
            // the cyclic counter read is not started for it.
            Assert.Equal(3u, _host.Value("ARM_hartLoginState"));
            Assert.False(Part<Control>(login, "grpLogoutAccessLevel1").Visible);
            Assert.NotEqual(3600005u, _host.Value("Coordinator_totWorkingTimeSecCB"));
        }
    }
}
