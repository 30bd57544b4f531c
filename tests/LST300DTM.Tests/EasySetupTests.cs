// The easy-setup page (menu "EasySetUp") through the host acting as the wizard: the page shows the distances in the
// device's distance unit and commits what was typed into the data set when the wizard's Next is pressed.
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace LST300DTM.Tests
{
    public class EasySetupTests : ViewTest
    {
        [Fact]
        public void NextCommitsTheTypedValuesShownInTheDeviceDistanceUnit()
        {
            // The device measures in feet; the frame connects and reads it before the wizard opens the page.
            _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;
            _host.Connect();
            StartUpload();
            OpenView("EasySetUp");

            foreach (string field in new[] { "txtEmptyDistance1", "txtSpan1", "txtBlanking1" })
                Assert.Equal("ft", Find<DTGLabelTextUnit>(field).CaptionUnit);
            Pick(Find<DTGLblCmbUnit>("Language"), "German");
            Pick(Find<DTGLblCmbUnit>("cmbOperateMode1"), Resource("OPMODE_FLOW"));
            Find<DTGLabelTextUnit>("txtEmptyDistance1").Text = "6.5";
            Find<DTGLabelTextUnit>("txtSpan1").Text = "5.25";
            Find<DTGLabelTextUnit>("txtBlanking1").Text = "0.45";
            Find<DTGLabelTextUnit>("txtMaxChangeRate1").Text = "0.2";
            Assert.Equal(4.0f, _host.Value("MVMeasurement_emptyDistance_Obj_value_0"));

            Assert.True(_host.Next(_view));

            Assert.Equal(1u, _host.Value("Hmi_language"));
            Assert.Equal(2u, _host.Value("Coordinator_selectionMask"));
            Assert.Equal(6.5f, _host.Value("MVMeasurement_emptyDistance_Obj_value_0"));
            Assert.Equal(5.25f, _host.Value("MVMeasurement_span_Obj_value_0"));
            Assert.Equal(0.45f, _host.Value("MVMeasurement_blanking_Obj_value_0"));
            Assert.Equal(0.2f, _host.Value("FrontEndInterface_rateHartObj_value_0"));
            Assert.Empty(_host.Views);
        }
    }
}
