/*
 * Turns a span and a throat width chosen from a list into a maximum flow rate with the power law
 * Coeff * level^Exp, writes that rate to the device and builds a level-to-flow table from it. The
 * lookup data comes from ParshallFlumes.xml beside the help file. FillCombobasedOnUnit loads it
 * into a shared XmlDocument and fills the width list for the device's distance unit, and every
 * coefficient, exponent and unit-factor lookup reads that document, so Initialise or
 * ChangeValueBasedonUnits must run before Calculate. Calculate stores the span and the result in
 * fields and enables Generate. Generate reuses the span and reads the full range back from the
 * device to express each point as a percentage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    public class ParshallFlumes : UserControl
    {
        /// <summary>
        /// Supplies the installation root that GetXmlFilePath combines with the help file name.
        /// </summary>
        private readonly IDlg _objDlg = Dlg.GetInstance;

        /// <summary>
        /// Loaded by FillCombobasedOnUnit and read by every lookup method, so it stays empty until
        /// that method has run.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();
        /// <summary>
        /// Result of the last Calculate; Generate divides by the copy read back from the device,
        /// not by this field.
        /// </summary>
        private double _maxFlowrateValue;

        /// <summary>
        /// Span parsed by the last successful Calculate; Generate spreads its table over 0 to this
        /// value, so later edits of the text box have no effect until Calculate runs again.
        /// </summary>
        private double _spanVal;

        private IContainer components = null;
        private GroupBox grpParshallflumes1;
        private Button btnCalculate8;
        private Button btnGenerate;
        private Lst300LabelTextUnit txtSpan;
        private ComboBox cmbThroatWidth;
        private Label label1;
        private PictureBox pictureBox1;
        private Label lblDistanceUnit;

        /// <summary>
        /// The width list is left empty here; it is filled only when Initialise or
        /// ChangeValueBasedonUnits runs.
        /// </summary>
        public ParshallFlumes()
        {
            InitializeComponent();
            // FillCombobasedOnUnit's reset to index 0 also passes through this handler, so every
            // refill of the list disables Generate.
            cmbThroatWidth.SelectedIndexChanged += CmbThroatWidthSelectedIndexChanged;
            SetUnits();
        }

        private void CmbThroatWidthSelectedIndexChanged(object sender, EventArgs e)
        {
            // The full range written by Calculate belongs to the previous selection.
            btnGenerate.Enabled = false;
        }


        /// <summary>
        /// Raised by Generate with values[0][0] holding 32 levels in the current distance unit and
        /// values[0][1] the matching flows as a percentage of full range; values[1] is left null.
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;

        /// <summary>
        /// Called with the factor from the old to the new distance unit: captions are refreshed,
        /// the width list is reloaded in the new unit and the span text is scaled, so a span of "2"
        /// with factor 100 becomes "200". Any exception, such as one from a non-numeric span, is
        /// swallowed, and the steps after the failing one are not done.
        /// </summary>
        internal void ChangeValueBasedonUnits(double factor)
        {
            try
            {
                string captionUnit = DTMHelper.GetDistanceUnit();
                txtSpan.CaptionUnit = captionUnit;
                lblDistanceUnit.Text = captionUnit;
                FillCombobasedOnUnit();
                string distanceVal = txtSpan.Text;
                var distv = (Convert.ToDouble(distanceVal) * factor);
                string dist = Convert.ToString(distv, CultureInfo.CurrentCulture);
                txtSpan.Text = dist;
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Refreshes only the captions and the span; the width list is left as it is.
        /// </summary>
        internal void SetUnits()
        {
            string captionUnit = DTMHelper.GetDistanceUnit();
            lblDistanceUnit.Text = captionUnit;
            txtSpan.CaptionUnit = captionUnit;
            // The span field starts from the value stored on the device, written with the
            // current culture.
            string val =
                    Convert.ToString(
                        DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false),
                        CultureInfo.CurrentCulture);
            txtSpan.Text = val;
        }

        internal void Initialise()
        {
            FillCombobasedOnUnit();
        }

        /// <summary>
        /// Runs validation, parsing, the flow computation and the device write in that order; an
        /// early return leaves both the device value and the enabled state of Generate unchanged.
        /// </summary>
        private void BtnCalculate8_Click(object sender, EventArgs e)
        {
            if (!ValidateUserInput())
            {
                return;
            }
            try
            {
                // The span is parsed with the current culture, as SetUnits and
                // ChangeValueBasedonUnits write it with the current culture.
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");

                return;
            }

            // Math.Pow gives NaN for a negative level with a fractional exponent, so a span of -1
            // with Exp 1.5 ends here with no device write.
            _maxFlowrateValue = GetMaxFlowrateValue();
            // A NaN maximum is not written, and Generate is disabled.
            if (!Double.IsNaN(_maxFlowrateValue))
            {
                btnGenerate.Enabled = true;
                // Both objects get the same value before the WriteFlowMaxRange sequence starts;
                // Generate later reads the first one back as its 100 % reference.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue,
                                         DataTypeId.DT_FLOAT, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue,
                                         DataTypeId.DT_FLOAT, false);
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            }
            else
                btnGenerate.Enabled = false;
        }

        /// <summary>
        /// Only an empty span is rejected here; whitespace or other text that is not a number
        /// passes and is caught by the parse in Calculate.
        /// </summary>
        private bool ValidateUserInput()
        {
            if (string.IsNullOrEmpty(txtSpan.Text))
            {
                MessageBox.Show("One or more input fields are empty");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Scans the children of the first DistanceFactor element for one whose value attribute
        /// equals the unit code, and returns its factor parsed with the invariant culture. With no
        /// match it returns 0, which makes the scaled level, and so the flow, 0 for a positive
        /// exponent.
        /// </summary>
        private double GetDistanceFactor(int distanceUnit)
        {
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceFactor");
            if (distConversion == null)
                return -1;
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["value"].Value;
                    if (value.Equals(distanceUnit.ToString()))
                        return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Keeps the help file path up to and including its last backslash and appends the relative
        /// path of the data file, so the data folder sits next to the help file.
        /// </summary>
        private string GetXmlFilePath()
        {
            string helpFile = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            string finalPath = helpFile.Substring(0, helpFile.LastIndexOf('\\') + 1) + "\\OpenChannelData\\ParshallFlumes.xml";
            if (!string.IsNullOrEmpty(finalPath))
                return finalPath;
            else
                return string.Empty;
        }

        /// <summary>
        /// Scales the span by the unit's distance factor, then applies the Coeff and Exp of the
        /// selected width. With factor 1, Coeff 0.5, Exp 1.5 and a span of 4, the result is 0.5 *
        /// 4^1.5 = 4.
        /// </summary>
        private double CalculateFlowrate()
        {
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            double distFactor = GetDistanceFactor(distanceUnit);
            double calculatedDist = _spanVal * distFactor;
            //calculate flow factor
            double coeff = GetCoefficientForWidth(distanceUnit);

            double exponent = GetExponentForWidth(distanceUnit);
            double calfl = coeff * Math.Pow(calculatedDist, exponent);
            return calfl;
        }

        /// <summary>
        /// Finds the DistanceConversion child whose attribute for the current unit equals the
        /// selected width text and returns its Exp, or -1 when no child matches. The match is on
        /// exact text, so the width list must have been filled for the same unit.
        /// </summary>
        private double GetExponentForWidth(int distanceUnit)
        {
            string distUnit = GetUnitString(distanceUnit);
            string widthinm = cmbThroatWidth.SelectedItem.ToString();
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distConversion == null)
                return -1;
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes[distUnit].Value;
                    if (value.Equals(widthinm))
                    {
                        string coefficient = node.Attributes["Exp"].Value;
                        return Convert.ToDouble(coefficient, CultureInfo.InvariantCulture);
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Maps the device unit code to the attribute name used in the data file; codes other than
        /// 44, 45, 47, 48 and 49 give an empty string. The same codes select the fill method in
        /// FillCombobasedOnUnit, so both switches must be kept in step.
        /// </summary>
        private string GetUnitString(int distanceunit)
        {
            string unit = string.Empty;
            switch (distanceunit)
            {
                case 44:
                    unit = "feet";
                    break;
                case 45:
                    unit = "Mt";
                    break;
                case 47:
                    unit = "Inch";
                    break;
                case 48:
                    unit = "CM";
                    break;
                case 49:
                    unit = "MM";
                    break;
            }
            return unit;
        }

        /// <summary>
        /// Same lookup as GetExponentForWidth, but it reads Coeff instead of Exp.
        /// </summary>
        private double GetCoefficientForWidth(int distanceUnit)
        {
            string distUnit = GetUnitString(distanceUnit);
            string widthinm = cmbThroatWidth.SelectedItem.ToString();
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distConversion == null)
                return -1;
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes[distUnit].Value;
                    if (value.Equals(widthinm))
                    {
                        string coefficient = node.Attributes["Coeff"].Value;
                        return Convert.ToDouble(coefficient, CultureInfo.InvariantCulture);
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Loads the data file and refills the width list from the column for the device's distance
        /// unit, then selects the first entry. For an unknown unit code the list keeps its previous
        /// entries.
        /// </summary>
        private void FillCombobasedOnUnit()
        {
            string path = GetXmlFilePath();
            if (path == string.Empty)
                return;
            // With no resolver, external resources referenced by the file are not fetched during
            // Load.
            _xmlDocument.XmlResolver = null;
            _xmlDocument.Load(path);
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            switch (distanceUnit)
            {
                case 44:
                    FillFeetValues();
                    break;
                case 45:
                    FillMetreValues();
                    break;
                case 47:
                    FillInchValues();
                    break;
                case 48:
                    FillCentiMetreValues();
                    break;
                case 49:
                    FillMilliMetreValues();
                    break;
            }
            cmbThroatWidth.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the MM attribute of each DistanceConversion child in file order. The other Fill
        /// methods differ only in the attribute they read, and the lookups later match a selected
        /// width against that same attribute.
        /// </summary>
        private void FillMilliMetreValues()
        {
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distConversion == null)
                return;
            cmbThroatWidth.Items.Clear();
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["MM"].Value;
                    cmbThroatWidth.Items.Add(value);
                }
            }
        }

        private void FillCentiMetreValues()
        {
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distConversion == null)
                return;
            cmbThroatWidth.Items.Clear();
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["CM"].Value;
                    cmbThroatWidth.Items.Add(value);
                }
            }
        }

        private void FillInchValues()
        {
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distConversion == null)
                return;
            cmbThroatWidth.Items.Clear();
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["Inch"].Value;
                    cmbThroatWidth.Items.Add(value);
                }
            }
        }

        private void FillMetreValues()
        {
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distConversion == null)
                return;
            cmbThroatWidth.Items.Clear();
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["Mt"].Value;
                    cmbThroatWidth.Items.Add(value);
                }
            }
        }

        private void FillFeetValues()
        {
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distConversion == null)
                return;
            cmbThroatWidth.Items.Clear();
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["feet"].Value;
                    cmbThroatWidth.Items.Add(value);
                }
            }
        }

        /// <summary>
        /// A NaN flow is returned unchanged, which Calculate treats as no result; any other flow is
        /// scaled by the factor for the device's flow unit.
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            double flowVal = CalculateFlowrate();
            if (double.IsNaN(flowVal))
                return flowVal;
            int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            double conversionFactor = GetConversionfactor(flowRateUnit);
            return flowVal*conversionFactor;
        }

        /// <summary>
        /// Same scan as GetDistanceFactor, over FlowUnitFactor and keyed by the flow unit code; it
        /// returns 0 when no entry matches, which makes the flow 0.
        /// </summary>
        private double GetConversionfactor(int flowRateUnit)
        {
            XmlNodeList distConversion = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (distConversion == null)
                return -1;
            foreach (XmlNode node in distConversion[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["value"].Value;
                    if (value.Equals(flowRateUnit.ToString()))
                        return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds 32 points from level 0 to the span in 31 equal steps, with point i at span *
        /// i/31, so point 31 is the span itself. Each flow repeats the Calculate formula with the
        /// units read afresh, then is divided by the full range read back from the device and
        /// multiplied by 100.
        /// </summary>
        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            var values = new double[2][][];
            values[0] = new double[2][];
            values[0][0] = new double[32];
            values[0][1] = new double[32];
            values[0][0][0] = 0;
            values[0][1][0] = 0;
            for (int i = 1; i < 32; i++)
            {
                double xVal = i*(1.00/(32 - 1));
                values[0][0][i] = _spanVal*xVal;
                int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                double distFactor = GetDistanceFactor(distanceUnit);
                double calculatedDist = values[0][0][i]*distFactor;
                //calculate flow factor
                double coeff = GetCoefficientForWidth(distanceUnit);

                double exponent = GetExponentForWidth(distanceUnit);
                double calfl = coeff*Math.Pow(calculatedDist, exponent);
                int fRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                double conversionFactor = GetConversionfactor(fRateUnit);
                double flval = calfl*conversionFactor;
                // Infinite or NaN flows become 0 before the percentage step.
                if (Double.IsInfinity(flval) || Double.IsNegativeInfinity(flval) || Double.IsPositiveInfinity(flval) ||
                    Double.IsNaN(flval))
                    flval = 0;
                float maxFlowrateval = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0",
                                                                     false);
                // With the same units, width and span as the last Calculate, the last point comes
                // out near 100; it may not be exact, because the device value is read back as a
                // float.
                values[0][1][i] = (flval/maxFlowrateval)*100;
            }

            // Nothing is raised when no handler is attached.
            if (GenerateTable != null)
                GenerateTable(this, new TableEventArgs(values, txtSpan.CaptionUnit));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls; Generate starts disabled and is enabled only by a Calculate
        /// that produces a result that is not NaN.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ParshallFlumes));
            grpParshallflumes1 = new GroupBox();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            cmbThroatWidth = new ComboBox();
            btnGenerate = new Button();
            txtSpan = new Lst300LabelTextUnit();
            btnCalculate8 = new Button();
            lblDistanceUnit = new Label();
            grpParshallflumes1.SuspendLayout();
            ((ISupportInitialize) pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // grpParshallflumes1
            // 
            grpParshallflumes1.Controls.Add(lblDistanceUnit);
            grpParshallflumes1.Controls.Add(pictureBox1);
            grpParshallflumes1.Controls.Add(label1);
            grpParshallflumes1.Controls.Add(cmbThroatWidth);
            grpParshallflumes1.Controls.Add(btnGenerate);
            grpParshallflumes1.Controls.Add(txtSpan);
            grpParshallflumes1.Controls.Add(btnCalculate8);
            grpParshallflumes1.Dock = DockStyle.Fill;
            grpParshallflumes1.Location = new Point(0, 0);
            grpParshallflumes1.Name = "grpParshallflumes1";
            grpParshallflumes1.Size = new Size(785, 311);
            grpParshallflumes1.TabIndex = 18;
            grpParshallflumes1.TabStop = false;
            grpParshallflumes1.Text = "Parshall flumes";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(360, 14);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(374, 264);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 26;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 34);
            label1.Name = "label1";
            label1.Size = new Size(87, 13);
            label1.TabIndex = 13;
            label1.Text = "Throat Width ( b)";
            // 
            // cmbThroatWidth
            // 
            cmbThroatWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbThroatWidth.FormattingEnabled = true;
            cmbThroatWidth.Location = new Point(137, 34);
            cmbThroatWidth.Name = "cmbThroatWidth";
            cmbThroatWidth.Size = new Size(121, 21);
            cmbThroatWidth.TabIndex = 12;
            // 
            // btnGenerate
            // 
            btnGenerate.Enabled = false;
            btnGenerate.Location = new Point(6, 226);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new Size(100, 26);
            btnGenerate.TabIndex = 11;
            btnGenerate.Text = "Generate";
            btnGenerate.Click += BtnGenerate_Click;
            // 
            // txtSpan
            // 
            txtSpan.AcceptsReturn = false;
            txtSpan.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtSpan.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtSpan.AutoCompleteMode = AutoCompleteMode.None;
            txtSpan.AutoCompleteSource = AutoCompleteSource.None;
            txtSpan.AutoSize = true;
            txtSpan.BackColorControl = SystemColors.Window;
            txtSpan.BorderStyle = BorderStyle.Fixed3D;
            txtSpan.CaptionLabel = "Span";
            txtSpan.CaptionUnit = "";
            txtSpan.CharacterCasing = CharacterCasing.Normal;
            txtSpan.CycleTimeText = 0;
            txtSpan.CycleTimeUnit = 0;
            txtSpan.HideSelection = true;
            txtSpan.LabelTextId = "Span";
            txtSpan.LeftLabel = 0;
            txtSpan.LeftText = 130;
            txtSpan.LeftUnit = 236;
            txtSpan.Lines = new string[0];
            txtSpan.Location = new Point(9, 79);
            txtSpan.MaxLength = 32767;
            txtSpan.MaxLimt = "";
            txtSpan.MinLimt = "";
            txtSpan.Multiline = false;
            txtSpan.Name = "txtSpan";
            txtSpan.ObjectNameDispVal = "";
            txtSpan.ObjectNameText = "";
            txtSpan.ObjectNameUnit = "";
            txtSpan.PasswordChar = '\0';
            txtSpan.ReadOnly = false;
            txtSpan.RegisterStatusText = false;
            txtSpan.RegisterStatusUnit = false;
            txtSpan.ScrollBars = ScrollBars.None;
            txtSpan.SetIcon = ParameterIcon.None;
            txtSpan.SetPrecision = -1;
            txtSpan.ShowIcon = true;
            txtSpan.Size = new Size(282, 20);
            txtSpan.SuppressResize = true;
            txtSpan.TabIndex = 10;
            txtSpan.TextAlign = HorizontalAlignment.Left;
            txtSpan.TextWidth = 100;
            txtSpan.ToolTipIcon = null;
            txtSpan.ToolTipText = "";
            txtSpan.UnitTextId = "";
            txtSpan.UseSystemPasswordChar = false;
            txtSpan.VisibleLabel = true;
            txtSpan.VisibleUnit = true;
            txtSpan.WidthLabel = 100;
            txtSpan.WidthUnit = 45;
            txtSpan.WordWrap = true;
            // 
            // btnCalculate8
            // 
            btnCalculate8.Location = new Point(178, 226);
            btnCalculate8.Name = "btnCalculate8";
            btnCalculate8.Size = new Size(100, 26);
            btnCalculate8.TabIndex = 2;
            btnCalculate8.Text = "Calculate";
            btnCalculate8.Click += BtnCalculate8_Click;
            // 
            // lblDistanceUnit
            // 
            lblDistanceUnit.AutoSize = true;
            lblDistanceUnit.Location = new Point(264, 37);
            lblDistanceUnit.Name = "lblDistanceUnit";
            lblDistanceUnit.Size = new Size(15, 13);
            lblDistanceUnit.TabIndex = 27;
            lblDistanceUnit.Text = "in";
            // 
            // ParshallFlumes
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpParshallflumes1);
            Name = "ParshallFlumes";
            Size = new Size(785, 311);
            grpParshallflumes1.ResumeLayout(false);
            grpParshallflumes1.PerformLayout();
            ((ISupportInitialize) pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
