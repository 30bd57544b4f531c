// Tests through the host (stubs/Frame) as it joins the DTM: the host creates the always view (002) over its data set
// and device stand-in, and the tests drive the device and the data set the way the frame and the engine do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using LST300SAV;
using Xunit;

// The DTM keeps shared state (MethodHelper.AlwaysView, Dlg.TestAnswer): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LST300DTM.Tests
{
    public class HostTests : IDisposable
    {
        private readonly Host _host = new Host();

        public void Dispose()
        {
            Dlg.TestAnswer = null;
            _host.Dispose();
        }

        private IAlwaysView Dtm
        {
            get { return _host.AlwaysView; }
        }

        /// <summary>The device reports a distance unit; an upload through the always view brings it into the data set.</summary>
        private void UploadWithDeviceUnit(uint unit)
        {
            _host.Device["MVMeasurement_distance_Obj_unit"] = unit;
            Assert.Equal(GeneralCodes.OK, Dtm.StartSequence("Upload", false));
            Assert.Equal(unit, _host.Value("MVMeasurement_distance_Obj_unit"));
        }

        [Theory]
        [InlineData(44u, 45u, 0.3048)]
        [InlineData(45u, 44u, 3.280839895013)]
        [InlineData(45u, 48u, 100.0)]
        [InlineData(47u, 49u, 25.4)]
        [InlineData(48u, 47u, 0.3937007874016)]
        [InlineData(49u, 45u, 0.001)]
        public void DistanceUnitChangeRaisesTheConversionFactor(uint from, uint to, double factor)
        {
            List<string> factors = new List<string>();
            _host.Connect();
            UploadWithDeviceUnit(from);

            Dtm.OnDistanceUnitsChanged += (s, e) => factors.Add(e.Object);
            UploadWithDeviceUnit(to);

            string text = Assert.Single(factors);
            Assert.Equal(factor, double.Parse(text, System.Globalization.CultureInfo.InvariantCulture), 10);
        }

        [Fact]
        public void SameDistanceUnitAgainRaisesNothing()
        {
            int count = 0;
            _host.Connect();
            UploadWithDeviceUnit(44);

            Dtm.OnDistanceUnitsChanged += (s, e) => count++;
            UploadWithDeviceUnit(45);
            UploadWithDeviceUnit(45);

            Assert.Equal(1, count);
        }

        [Fact]
        public void AccessRestrictedAnswerShowsTheResponseTextAndAbortsTheSequence()
        {
            List<string> shown = new List<string>();
            Dlg.TestAnswer = text => { shown.Add(text); return DialogResult.OK; };
            int aborts = 0;
            Dtm.OnAbortSequence += (s, e) => aborts++;
            List<KeyValuePair<string, bool>> finished = new List<KeyValuePair<string, bool>>();
            _host.DataSet.Engine.SequenceFinished += (name, aborted) => finished.Add(new KeyValuePair<string, bool>(name, aborted));
            _host.Connect();
            _host.Device.AccessLevel = 0;
            object totalizer = _host.Device["MVMeasurement_resettableTotalizer_Obj_value_0"];

            Assert.Equal(GeneralCodes.OK, Dtm.StartSequence("ResetTotalizer", false));

            // The device refused the first record with 16; RecordMgr showed the text of ResponseCode.xml for 16 ...
            Assert.Equal(new KeyValuePair<string, int>("ResetTotalizer_Rec", 16), _host.Device.Log.Last());
            string message = Assert.Single(shown);
            Assert.Equal(message, Dlg.LastText);
            Assert.Contains("Access restricted", message);
            Assert.Contains("16", message);
            // ... and aborted the sequence: its second record never reached the device, the totalizer is untouched.
            Assert.DoesNotContain(_host.Device.Log, entry => entry.Key == "ReadTotalizers_Rec");
            Assert.Equal(totalizer, _host.Device["MVMeasurement_resettableTotalizer_Obj_value_0"]);
            Assert.Equal(new[] { new KeyValuePair<string, bool>("ResetTotalizer", true) }, finished);
            Assert.Equal(1, aborts);
            Assert.Null(_host.DataSet.Engine.CurrentSequence);
        }

        [Fact]
        public void AllowedSequenceRunsToTheEndWithoutMessage()
        {
            Dlg.TestAnswer = text => { throw new InvalidOperationException("unexpected message: " + text); };
            _host.Connect();
            _host.Device.AccessLevel = 1;

            Assert.Equal(GeneralCodes.OK, Dtm.StartSequence("ResetTotalizer", false));

            Assert.Equal(new[] { "ResetTotalizer_Rec", "ReadTotalizers_Rec" }, _host.Device.Log.Select(e => e.Key).ToArray());
            Assert.Equal(0f, _host.Value("MVMeasurement_resettableTotalizer_Obj_value_0"));
        }
    }
}
