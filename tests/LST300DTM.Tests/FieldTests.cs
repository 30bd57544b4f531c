// The DTM's own parameter field (part 003, Lst300LabelTextUnit) as the pages use it: set up with the properties its
// page designer sets, it sits on a page with the page's item handler and is registered with the host's data set (the
// always view is the resource). The device stand-in's values come in by an upload, an edit goes into the data set by
// the handler's commit and to the device by a download.
using System;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using LST300DTM;
using Xunit;

namespace LST300DTM.Tests
{
    public class FieldTests : IDisposable
    {
        private readonly Host _host = new Host();
        private readonly UserControl _page = new UserControl();
        private readonly DTGCtrlItemHandler _handler = new DTGCtrlItemHandler();

        public FieldTests()
        {
            _host.Connect();
            _handler.Visible = false;
            _page.Controls.Add(_handler);
        }

        public void Dispose()
        {
            _handler.UnRegister();
            _page.Dispose();
            _host.Dispose();
        }

        private string Resource(string id)
        {
            return ((IResource)_host.AlwaysView).GetTextFromResource(id);
        }

        /// <summary>The page registers its fields (as Configuration and the other entry views do).</summary>
        private void RegisterPage()
        {
            _handler.Parent = _page;
            _handler.Register(_host.DataSet, _host.AlwaysView);
        }

        private void Upload()
        {
            Assert.Equal(GeneralCodes.OK, ((LST300SAV.IAlwaysView)_host.AlwaysView).StartSequence("Upload", false));
        }

        private void Download()
        {
            Assert.Equal(GeneralCodes.OK, ((LST300SAV.IAlwaysView)_host.AlwaysView).StartSequence("Download", false));
        }

        [Fact]
        public void Lst300LabelTextUnitShowsEditsCommitsAndFollowsTheUserLevel()
        {
            // As RectangularThinPlate's designer creates txtSpan (in its group box), here with the distance unit item
            // as its unit name.
            GroupBox group = new GroupBox();
            Lst300LabelTextUnit field = new Lst300LabelTextUnit();
            group.Controls.Add(field);
            field.CaptionLabel = "Span";
            field.CaptionUnit = "";
            field.CycleTimeText = 0;
            field.CycleTimeUnit = 0;
            field.LabelTextId = "Span";
            field.LeftLabel = 0;
            field.LeftText = 230;
            field.LeftUnit = 336;
            field.MaxLimt = "";
            field.MinLimt = "";
            field.Name = "txtSpan";
            field.ObjectNameDispVal = "";
            field.ObjectNameText = "MVMeasurement_span_Obj_value_0";
            field.ObjectNameUnit = "MVMeasurement_distance_Obj_unit";
            field.ReadOnly = false;
            field.SetIcon = ParameterIcon.ReadWrite;
            field.SetPrecision = -1;
            field.Size = new System.Drawing.Size(382, 20);
            field.TextWidth = 100;
            field.WidthLabel = 200;
            field.WidthUnit = 45;
            _page.Controls.Add(group);
            RegisterPage();
            _host.Device["MVMeasurement_span_Obj_value_0"] = 6.25f;
            _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;

            Upload();

            Assert.Equal("6.25", field.Text);
            Assert.Equal(Resource("UNIT_FT"), field.CaptionUnit);
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());
            Assert.False(field.ReadOnly);

            field.Text = "7.5";

            Assert.Equal(DataState.Modified, _handler.ControlDataModifiedStatus());
            Assert.Equal(6.25f, _host.Value("MVMeasurement_span_Obj_value_0"));

            _handler.CommitDataChanges();

            Assert.Equal(7.5f, _host.Value("MVMeasurement_span_Obj_value_0"));
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());
            Download();
            Assert.Equal(7.5f, _host.Device["MVMeasurement_span_Obj_value_0"]);

            // The device's data set shown (as the window's device button sets it): a value read on another thread than the
            // window's is shown and taken as the unmodified value.
            _host.DataSet.PutValue("&&private&&CurrentSource", (int)DataSetLevel.DeviceDataSet);
            _page.CreateControl();
            _host.Device["MVMeasurement_span_Obj_value_0"] = 8f;
            Thread reader = new Thread(() => ((LST300SAV.IAlwaysView)_host.AlwaysView).StartSequence("Upload", false));
            reader.Start();
            while (reader.IsAlive)
                Application.DoEvents();
            Application.DoEvents();
            Assert.Equal("8", field.Text);
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());

            _host.UserLevel = SV4USER.VIEWING;

            Assert.True(field.ReadOnly);
        }
    }
}
