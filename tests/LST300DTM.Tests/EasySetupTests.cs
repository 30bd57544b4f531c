// The easy-setup page (menu "EasySetUp") through the host acting as the wizard: the page shows the distances in the
// device's distance unit and commits what was typed into the data set when the wizard's Next is pressed.
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using LST300SAV;
using Xunit;

namespace LST300DTM.Tests
{
    public class EasySetupTests : IDisposable
    {
        private readonly Host _host = new Host();
        private readonly Form _form = new Form();
        private Control _view;

        public void Dispose()
        {
            _host.Dispose();
            _form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)_view.Controls.Find(name, true).Single();
        }

        private void Choose(string combo, string text)
        {
            DTGLblCmbUnit field = Find<DTGLblCmbUnit>(combo);
            field.SelectedIndex = field.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == text);
        }

        [Fact]
        public void NextCommitsTheTypedValuesShownInTheDeviceDistanceUnit()
        {
            // The device measures in feet; the frame connects and reads it before the wizard opens the page.
            _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;
            _host.Connect();
            Assert.Equal(GeneralCodes.OK, ((IAlwaysView)_host.AlwaysView).StartSequence("Upload", false));
            _view = _host.OpenView("EasySetUp");
            Assert.NotNull(_view);
            _view.Dock = DockStyle.Fill;
            _form.Controls.Add(_view);
            _form.Show();

            foreach (string field in new[] { "txtEmptyDistance1", "txtSpan1", "txtBlanking1" })
                Assert.Equal("ft", Find<DTGLabelTextUnit>(field).CaptionUnit);
            Choose("Language", "German");
            Choose("cmbOperateMode1", ((IResource)_host.AlwaysView).GetTextFromResource("OPMODE_FLOW"));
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
