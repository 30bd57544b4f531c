// The easy-setup page (menu "EasySetUp") through the host acting as the wizard: the page shows the device's values, the
// distances in its distance unit, and what was typed goes to the device when the wizard's Next is pressed.
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace LST300DTM.Tests
{
    public class EasySetupTests : ViewTest
    {
        [Fact]
        public void PageShowsTheDeviceValuesAndNextWritesTheTypedOnesToTheDevice()
        {
            // The device measures in feet; the wizard opens the page of the connected frame, which reads the device.
            _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;
            _host.Device["MVMeasurement_emptyDistance_Obj_value_0"] = 12.5f;
            _host.Device["Hmi_language"] = 1u;
            _host.Connect();
            OpenView("EasySetUp");

            foreach (string field in new[] { "txtEmptyDistance1", "txtSpan1", "txtBlanking1" })
                Assert.Equal("ft", Find<DTGLabelTextUnit>(field).CaptionUnit);
            Assert.Equal("12.500", Find<DTGLabelTextUnit>("txtEmptyDistance1").Text);
            Assert.Equal("German", Find<DTGLblCmbUnit>("Language").SelectedItem.ToString());
            Pick(Find<DTGLblCmbUnit>("Language"), "French");
            Pick(Find<DTGLblCmbUnit>("cmbOperateMode1"), Resource("OPMODE_VOLUME"));
            Find<DTGLabelTextUnit>("txtEmptyDistance1").Text = "6.5";
            Find<DTGLabelTextUnit>("txtSpan1").Text = "5.25";
            Find<DTGLabelTextUnit>("txtBlanking1").Text = "0.45";
            Find<DTGLabelTextUnit>("txtMaxChangeRate1").Text = "0.2";

            Assert.True(_host.Next(_view));

            Assert.Equal(2u, _host.Device["Hmi_language"]);
            Assert.Equal(4u, _host.Device["Coordinator_selectionMask"]);
            Assert.Equal(6.5f, _host.Device["MVMeasurement_emptyDistance_Obj_value_0"]);
            Assert.Equal(5.25f, _host.Device["MVMeasurement_span_Obj_value_0"]);
            Assert.Equal(0.45f, _host.Device["MVMeasurement_blanking_Obj_value_0"]);
            Assert.Equal(0.2f, _host.Device["FrontEndInterface_rateHartObj_value_0"]);
            Assert.Empty(_host.Views);
        }
    }
}
