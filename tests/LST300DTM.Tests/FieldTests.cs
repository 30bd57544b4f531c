// The parameter fields as the pages use them: a field is set up with the properties its page designer sets, sits on a
// page with the page's item handler, and is registered with the host's data set (the always view is the resource).
// The device stand-in's values come in by an upload, an edit goes into the data set by the handler's commit and to the
// device by a download.
using System;
using System.Linq;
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
        public void LabelTextUnitShowsEditsCommitsAndFollowsTheUserLevel()
        {
            // As DeviceSetup's designer creates txtEmptyDistance1.
            DTGLabelTextUnit field = new DTGLabelTextUnit();
            field.CaptionLabel = "Empty Distance";
            field.CaptionUnit = "";
            field.CycleTimeText = 0;
            field.CycleTimeUnit = 0;
            field.LabelTextId = "EMPTY_DISTANCE";
            field.LeftLabel = 0;
            field.LeftText = 130;
            field.LeftUnit = 256;
            field.MaxLimt = "";
            field.MinLimt = "";
            field.Name = "txtEmptyDistance1";
            field.ObjectNameDispVal = "";
            field.ObjectNameText = "MVMeasurement_emptyDistance_Obj_value_0";
            field.ObjectNameUnit = "MVMeasurement_distance_Obj_unit";
            field.ReadOnly = false;
            field.SetIcon = ParameterIcon.Disabled;
            field.SetPrecision = 3;
            field.Size = new System.Drawing.Size(297, 20);
            field.TextWidth = 120;
            field.WidthLabel = 100;
            field.WidthUnit = 40;
            _page.Controls.Add(field);
            RegisterPage();
            _host.Device["MVMeasurement_emptyDistance_Obj_value_0"] = 6.25f;
            _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;

            Upload();

            Assert.Equal("6.250", field.Text);
            Assert.Equal(Resource("UNIT_FT"), field.CaptionUnit);
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());
            Assert.False(field.ReadOnly);

            field.Text = "7.5";

            Assert.Equal(DataState.Modified, _handler.ControlDataModifiedStatus());
            Assert.Equal(6.25f, _host.Value("MVMeasurement_emptyDistance_Obj_value_0"));

            _handler.CommitDataChanges();

            Assert.Equal(7.5f, _host.Value("MVMeasurement_emptyDistance_Obj_value_0"));
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());
            Assert.Equal("7.500", field.Text);
            Download();
            Assert.Equal(7.5f, _host.Device["MVMeasurement_emptyDistance_Obj_value_0"]);

            _host.UserLevel = SV4USER.VIEWING;

            Assert.True(field.ReadOnly);
        }

        [Fact]
        public void LblCmbUnitShowsTheEnumerationTextEditsCommitsAndFollowsTheUserLevel()
        {
            // As DeviceSetup's designer creates cmbUnitLength1.
            DTGLblCmbUnit field = new DTGLblCmbUnit();
            field.CaptionLabel = "Unit Length ";
            field.CaptionUnit = null;
            field.ComboWidth = 173;
            field.CycleTimeCombo = 0;
            field.DataSource = null;
            field.DropDownStyle = ComboBoxStyle.DropDownList;
            field.Editable = true;
            field.LabelTextId = "UNIT_LENGTH_";
            field.LeftCombo = 130;
            field.LeftLabel = 0;
            field.LeftUnit = 309;
            field.Name = "cmbUnitLength1";
            field.ObjectNameCombo = "MVMeasurement_distance_Obj_unit";
            field.ObjectNameUnit = "";
            field.SelectedIndex = -1;
            field.SelectedItem = null;
            field.SelectedValue = null;
            field.SetIcon = ComboParameterIcon.Target;
            field.Size = new System.Drawing.Size(326, 21);
            field.WidthLabel = 100;
            field.WidthUnit = 15;
            _page.Controls.Add(field);
            RegisterPage();
            _host.Device["MVMeasurement_distance_Obj_unit"] = 44u;

            Upload();

            Assert.Equal(Resource("UNIT_FT"), field.SelectedItem.ToString());
            Assert.Equal(44, field.ComboValue);
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());
            Assert.True(field.Editable);

            // The user picks centimetres.
            field.SelectedIndex = field.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == Resource("UNIT_CM"));

            Assert.Equal(48, field.ComboValue);
            Assert.Equal(DataState.Modified, _handler.ControlDataModifiedStatus());
            Assert.Equal(44u, _host.Value("MVMeasurement_distance_Obj_unit"));

            _handler.CommitDataChanges();

            Assert.Equal(48u, _host.Value("MVMeasurement_distance_Obj_unit"));
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());
            Download();
            Assert.Equal(48u, _host.Device["MVMeasurement_distance_Obj_unit"]);

            _host.UserLevel = SV4USER.VIEWING;

            Assert.False(field.Editable);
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

            _host.UserLevel = SV4USER.VIEWING;

            Assert.True(field.ReadOnly);
        }

        [Fact]
        public void DesignerPlaceholdersBindNothing()
        {
            Lst300LabelTextUnit field = new Lst300LabelTextUnit();
            field.ObjectNameText = "TextBox";
            field.ObjectNameUnit = "Unit";
            field.CaptionUnit = "m";
            field.Text = "2.5";
            _page.Controls.Add(field);

            RegisterPage();
            Upload();

            Assert.Equal("2.5", field.Text);
            Assert.Equal("m", field.CaptionUnit);
            Assert.Null(_host.DataSet.GetItem("TextBox"));
            Assert.Null(_host.DataSet.GetItem("Unit"));
            Assert.Equal(DataState.Unmodified, _handler.ControlDataModifiedStatus());
        }
    }
}
