// The Open Channel Flow page of the Configuration window as the host opens it: the device is in flow mode with a shape,
// the user opens the page from the tree, types the dimensions, clicks Calculate (Qmax goes to the data set and through
// WriteFlowMaxRange to the device) and Generate (the 32-point table on the page's user curve). Expected Qmax values were
// computed by hand from the formulas and the OpenChannelData tables; the device flow unit is m3/h unless set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace LST300DTM.Tests
{
    public class OpenChannelFlowTests : ViewTest
    {
        private Control _page;

        public OpenChannelFlowTests() : base(1100, 850)
        {
        }

        public override void Dispose()
        {
            // Closing asks whether to keep edits not applied: no.
            Dlg.TestAnswer = text => DialogResult.No;
            base.Dispose();
        }

        /// <summary>Device in flow mode with the shape; Configuration opens, uploads, and the user clicks "Open Channel Flow".</summary>
        private Control Open(uint shape)
        {
            _host.Connect();
            _host.Device["Coordinator_selectionMask"] = 2u;
            _host.Device["MVMeasurement_openChannelShape"] = shape;
            OpenView("Configuration");
            StartUpload();
            ClickNode("Open Channel Flow");
            _page = Part<Control>("ctrOpenChannelFlow1");
            Assert.True(_page.Visible);
            return _page.Controls.Find("tblOpenChannelLayout", true)[0].Controls[0];
        }

        private static void Type(Control panel, string field, string text)
        {
            panel.Controls.Find(field, true).Single().Text = text;
        }

        /// <summary>Clicks a button as the user; returns the text of the message box it showed (closed with OK), or null.</summary>
        private static string Click(Control owner, string button)
        {
            Button b = (Button)owner.Controls.Find(button, true).Single();
            Assert.True(b.Enabled, button + " is disabled");
            return Click(b.PerformClick);
        }

        private static string Click(Action click)
        {
            string shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null)
                    return;
                shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            };
            timer.Start();
            click();
            timer.Stop();
            Application.DoEvents();
            return shown;
        }

        private double Qmax()
        {
            return Convert.ToDouble(_host.Value("MVMeasurement_dummyFlowFullRange_Obj_value_0"), CultureInfo.InvariantCulture);
        }

        /// <summary>Calculate: Qmax in the data set, the temp copy, and the device (WriteFlowMaxRange); then Generate: 32 points to 100 %.</summary>
        private void CalculateAndGenerate(Control panel, string calculate, string generate, double qmax, double span)
        {
            _host.Device.Log.Clear();
            Assert.Null(Click(panel, calculate));
            Assert.Equal(qmax, Qmax(), 1);
            Assert.Equal(Qmax(), Convert.ToDouble(_host.Value("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp")), 3);
            Assert.Equal(new KeyValuePair<string, int>("WriteFlowMaxRange_Rec", 0), _host.Device.Log.Single());
            Assert.Equal(_host.Value("MVMeasurement_dummyFlowFullRange_Obj_value_0"), _host.Device["MVMeasurement_dummyFlowFullRange_Obj_value_0"]);

            Assert.Null(Click(panel, generate));
            Assert.True(Curve.Visible);
            Assert.Equal(0f, Curve.GetYPoint(0));
            Assert.Equal(span, Curve.GetXPoint(31), 4);
            Assert.Equal(100.0, Curve.GetYPoint(31), 2);
            for (int i = 1; i < 32; i++)
                Assert.True(Curve.GetYPoint(i) >= Curve.GetYPoint(i - 1), "not increasing at " + i);
        }

        [Fact]
        public void RectangularThinPlateQmaxTableWrittenToTheDeviceAndRatioRefused()
        {
            Control panel = Open(0);
            Type(panel, "txtHeightofthecrestrelativetothefloorp1", "0.5");
            Type(panel, "txtWidthofApproachChannelB0", "1");
            Type(panel, "txtMeasuredwidthofthenotchb1", "1");
            Type(panel, "txtSpan", "0.3");
            // Ce = 0.602 + 0.075 * 0.3 / 0.5 = 0.647; Q = Ce * 2/3 * sqrt(2g) * (b - 0.0009) * 0.301^1.5 = 0.31513 m3/s.
            CalculateAndGenerate(panel, "btnCalculate1", "btnGenerate", 1134.48, 0.3);

            // The table goes from the curve to the device (the curve's write button; maintenance user, online).
            _host.UserLevel = SV4USER.USER_MAINTENANCE;
            Application.DoEvents();
            ClickCurve("WriteCurve");
            Assert.Equal(32u, Convert.ToUInt32(_host.Device["MVMeasurement_linearizationPointCount"]));
            Assert.Equal(0.3, Convert.ToDouble(_host.Device["MVMeasurement_linearizationInputPoint32_Obj_value"]), 4);
            Assert.Equal(100.0, Convert.ToDouble(_host.Device["MVMeasurement_linearizationOutputPoint32_Obj_value"]), 2);

            // A notch wider than the channel is refused; Qmax stays, and Generate waits for a valid Calculate.
            Type(panel, "txtMeasuredwidthofthenotchb1", "1.2");
            Assert.Equal("Notch Width (b) to Channel Width (B) ratio is invalid, please enter valid values.", Click(panel, "btnCalculate1"));
            Assert.Equal(1134.48, Qmax(), 1);
            Assert.False(panel.Controls.Find("btnGenerate", true).Single().Enabled);
        }

        [Fact]
        public void BroadCrestedTableEndsAtQmax()
        {
            Control panel = Open(2);
            Type(panel, "txtHeightofthecrestrelativetothefloorp3", "0.6");
            Type(panel, "txtWidthofweircrestperpendiculartoflowdirectionb1", "1");
            Type(panel, "txtLengthofweirinthedirectionofflowL1", "1.2");
            Type(panel, "txtSpan", "0.5");
            // h/p = 0.83 -> 0.8, h/L = 0.42 -> 0.4: C = 0.909; Q = 1.704599 * C * b * h^1.5 = 0.54782 m3/s. The table's
            // last point used C = 0.85 before the ratios were rounded there too (93.5 %).
            CalculateAndGenerate(panel, "btnCalculate3", "button1", 1972.17, 0.5);
        }

        [Fact]
        public void UThroatedFlumeAreaAboveTheCentreLine()
        {
            Control panel = Open(5);
            Type(panel, "txtDiameterofapproachchannelatgaugingsectionDa1", "0.3");
            Type(panel, "txtDiameterofthroatD1", "0.2");
            Type(panel, "txtHeightofthroatinvertaboveapproachchannelbedp3", "0.1");
            Type(panel, "txtLengthofthroatL3", "0.4");
            Type(panel, "txtSpan", "0.2");
            // Approach area at y = 0.3: pi/8 Da^2 + Da (y - Da/2) = 0.080342 m2 (it added the length y - Da/2: 0.185342);
            // Cu(h/D = 1) = 0.8472, ratio 0.4218 -> Cv = 1.0452, Cd = 0.97912: Q = 0.026437 m3/s.
            CalculateAndGenerate(panel, "btnCalculate6", "btnGenerate", 95.17, 0.2);
        }

        [Fact]
        public void PalmerBowlusSegmentBelowTheCentreLine()
        {
            Control panel = Open(8);
            Type(panel, "txtApproachthroatdiameterD1", "0.6");
            Type(panel, "txtBottomthroatwidthB1", "0.2");
            Type(panel, "txtHumpheightP1", "0.05");
            Type(panel, "txtLengthofthethroatL1", "0.3");
            Type(panel, "txtThroatsidehorizontaltoverticalslopem0", "1");
            Type(panel, "txtSpan", "0.2");
            // Segment at hz = 0.25 in D = 0.6: phi = acos(1 - 2 hz/D), A = 0.11151 m2 (with acos(1 - hz/D) it was 0.04268 and
            // eps = 1.59 was refused); Cs(tau = 1.004) = 1.713, eps = 0.609 -> Cv = 1.148: Q = 0.059338 m3/s.
            CalculateAndGenerate(panel, "btnCalculate9", "btnGenerate", 213.62, 0.2);
        }

        [Fact]
        public void ParshallThroatWidthFromTheList()
        {
            Control panel = Open(7);
            ComboBox widths = (ComboBox)panel.Controls.Find("cmbThroatWidth", true).Single();
            Assert.Equal(22, widths.Items.Count);
            widths.SelectedItem = "0.0762";
            Type(panel, "txtSpan", "0.3");
            // 3 in flume: Q = 0.992 ft3/s * (h/ft)^1.547 = 0.1765 * h[m]^1.547 m3/s = 0.027406 m3/s at 0.3 m.
            CalculateAndGenerate(panel, "btnCalculate8", "btnGenerate", 98.66, 0.3);
        }

        [Fact]
        public void RoundPipeManningInLitresPerSecondAndRoughnessRange()
        {
            _host.Device["MVMeasurement_flow_Obj_unit"] = 24u;
            Control panel = Open(9);
            ComboBox materials = (ComboBox)panel.Controls.Find("cmbmaterialType", true).Single();
            Type(panel, "txtPipeinsidediameterD1", "0.3");
            Type(panel, "txtSlopeS1", "0.001");
            Type(panel, "txtSpan", "0.2814");
            materials.SelectedItem = "Concrete";
            Type(panel, "txtRoughnesscoefficientn1", "0.02");
            Assert.Equal("Roughness Coefficient(n) is out of range", Click(panel, "btnCalculate11"));
            Assert.Equal(100.0, Qmax(), 3);

            // A material without a range ("-1") takes any n (it refused every n before).
            materials.SelectedItem = "Other (any n)";
            Type(panel, "txtRoughnesscoefficientn1", "0.013");
            // h = 0.938 D: theta = 2 acos(1 - 2h/D), A = D^2/8 (theta - sin theta), R = A/P; Q = A R^(2/3) S^0.5 / n.
            CalculateAndGenerate(panel, "btnCalculate11", "btnGenerate", 32.89, 0.2814);
        }

        [Fact]
        public void CustomShapeSendsQmaxLinearizationStatusAndReadsTheCurve()
        {
            Open(12);
            Control qmax = _page.Controls.Find("txtMaximumFlowrateQmax1", true).Single();
            qmax.Text = "250";
            Assert.Null(Click(_page, "btnCalculate_CustomCurve"));
            Assert.Equal(250f, _host.Device["MVMeasurement_dummyFlowFullRange_Obj_value_0"]);
            Assert.Equal(250.0, Qmax());

            DTGLblCmbUnit status = (DTGLblCmbUnit)_page.Controls.Find("cmbLinearizationStatus1", true).Single();
            // The chosen status is applied (Apply commits it), then sent.
            status.SelectedIndex = 1;
            Assert.Null(Click(_view, "Button3"));
            Assert.Null(Click(_page, "button1"));
            Assert.Equal(1u, _host.Device["MVMeasurement_activateLineariser"]);

            _host.Device["MVMeasurement_linearizationPointCount"] = 3u;
            _host.Device["MVMeasurement_linearizationInputPoint3_Obj_value"] = 2f;
            _host.Device["MVMeasurement_linearizationOutputPoint3_Obj_value"] = 100f;
            _host.UserLevel = SV4USER.USER_MAINTENANCE;
            Application.DoEvents();
            Assert.Null(Click(() => ClickCurve("ReadCurve")));
            Assert.Equal(2f, Curve.GetXPoint(2));
            Assert.Equal(100f, Curve.GetYPoint(2));
        }

        [Fact]
        public void UnitChangeRescalesTheTypedValuesUnderACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                _host.Device["MVMeasurement_span_Obj_value_0"] = 0.2f;
                Control panel = Open(5);
                Type(panel, "txtDiameterofapproachchannelatgaugingsectionDa1", "0,3");
                Type(panel, "txtDiameterofthroatD1", "0,2");
                Type(panel, "txtHeightofthroatinvertaboveapproachchannelbedp3", "0,1");
                Type(panel, "txtLengthofthroatL3", "0,4");
                // The span shown from the device ("0.2" was read as 2) and the data file's coefficients are read right.
                Assert.Null(Click(panel, "btnCalculate6"));
                Assert.Equal(95.17, Qmax(), 1);

                _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;
                StartUpload();
                // m -> ft: the factor text "3.28083989501312" (invariant) was read as 328083989501312; the values are
                // written back as the user reads and types them. Generate waits for a Calculate in the new unit.
                Assert.Equal("ft", ((DTGLabelTextUnit)panel.Controls.Find("txtSpan", true).Single()).CaptionUnit);
                Assert.Equal(0.9843, double.Parse(panel.Controls.Find("txtDiameterofapproachchannelatgaugingsectionDa1", true).Single().Text), 4);
                Assert.Equal(0.6562, double.Parse(panel.Controls.Find("txtDiameterofthroatD1", true).Single().Text), 4);
                Assert.False(panel.Controls.Find("btnGenerate", true).Single().Enabled);

                // ft -> m with a field that is no number: it stays as typed, the fields after it are still converted.
                Type(panel, "txtDiameterofthroatD1", "?");
                _host.Device["MVMeasurement_distance_Obj_unit"] = 45u;
                StartUpload();
                Assert.Equal("?", panel.Controls.Find("txtDiameterofthroatD1", true).Single().Text);
                Assert.Equal(0.4, double.Parse(panel.Controls.Find("txtLengthofthroatL3", true).Single().Text), 4);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
