/*
 * Turns four weir lengths into a device flow range and a 32-point level-to-percent-flow table for
 * a rectangular broad-crested weir. Calculate parses the fields and loads an XML file of distance,
 * ratio and flow-unit factors. It then converts the lengths, checks the two span ratios, looks up
 * the coefficient C and applies Q = 1.704599·C·b·span^1.5, scaled by the flow-unit factor. The
 * result is stored on the device as the full range. Generate reuses the parsed lengths and the
 * loaded XML document from the last Calculate, so Calculate must run first, and
 * ChangeValueBasedonUnits disables Generate until it runs again.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Xml;
using Jigfdt.Fdt100;
using System.Globalization;

namespace LST300DTM
{
    /// <summary>
    /// Settings panel for a rectangular broad-crested weir. Calculate derives the full flow range
    /// from the crest dimensions and span and writes it to the device; Generate then builds a
    /// 32-point level/percent-flow table from that stored range.
    /// </summary>
    public class RectangularBroadCrested : UserControl
    {
        #region Fields
        /// <summary>
        /// Supplies the installation root that GetXmlFilePath joins with the help file name.
        /// </summary>
        private readonly IDlg _objDlg = Dlg.GetInstance;
        /// <summary>
        /// This and the other length fields hold the values parsed by the last Calculate in the
        /// display unit; Generate reads them, not the text boxes, so later edits count only after
        /// another Calculate.
        /// </summary>
        private double _crestwidth;
        private double _crestheight;
        /// <summary>
        /// Every factor and coefficient lookup queries this document, and only Calculate loads it.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();
        /// <summary>
        /// Full range in the selected flow unit, or NaN when the span ratios were rejected.
        /// </summary>
        private double _maxFlowrateValue;
        /// <summary>
        /// The tolerance is used for equality tests on doubles, both for DC1 keys and for the -1
        /// marker.
        /// </summary>
        private readonly double TOLERANCE = 1e-23;
        private double _weirLength;
        private double _spanVal;
        private System.ComponentModel.IContainer components = null;
        #endregion Fields

        #region Ctor
        public RectangularBroadCrested()
        {
            // SetUnits writes to the controls, so it has to follow InitializeComponent.
            InitializeComponent();
            SetUnits();
        }
        #endregion Ctor

        #region Function
       

        /// <summary>
        /// All four fields are rescaled by the same factor; empty fields and fields that fail to
        /// parse are left as they are, and the remaining fields are still converted.
        /// </summary>
        internal void ChangeValueBasedonUnits(double factor)
        {
            // The fields are about to be rescaled while the parsed lengths and stored range are
            // not, so Generate waits for a new Calculate.
            button1.Enabled = false;
            try
            {
                // Captions are switched to the new unit before the values are rescaled.
                string CurrUnit = DTMHelper.GetDistanceUnit();
                txtHeightofthecrestrelativetothefloorp3.CaptionUnit = CurrUnit;
                txtWidthofweircrestperpendiculartoflowdirectionb1.CaptionUnit = CurrUnit;
                txtLengthofweirinthedirectionofflowL1.CaptionUnit = CurrUnit;
                txtSpan.CaptionUnit = CurrUnit;
                // Each field is read, passed through ScaleLength with the same factor and written
                // back in place.
                string tempVal = txtHeightofthecrestrelativetothefloorp3.Text;
                string convertedvalue = DTMHelper.ScaleLength(tempVal, factor);
                txtHeightofthecrestrelativetothefloorp3.Text = convertedvalue;
                tempVal = txtWidthofweircrestperpendiculartoflowdirectionb1.Text;
                convertedvalue = DTMHelper.ScaleLength(tempVal, factor);
                txtWidthofweircrestperpendiculartoflowdirectionb1.Text = convertedvalue;
                tempVal = txtLengthofweirinthedirectionofflowL1.Text;
                convertedvalue = DTMHelper.ScaleLength(tempVal, factor);
                txtLengthofweirinthedirectionofflowL1.Text = convertedvalue;
                tempVal = txtSpan.Text;
                convertedvalue = DTMHelper.ScaleLength(tempVal, factor);
                txtSpan.Text = convertedvalue;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets all four unit captions and then overwrites the span field with the device value,
        /// discarding any span the user typed.
        /// </summary>
        internal void SetUnits()
        {
            string CurrUnit = DTMHelper.GetDistanceUnit();
            txtHeightofthecrestrelativetothefloorp3.CaptionUnit = CurrUnit;
            txtWidthofweircrestperpendiculartoflowdirectionb1.CaptionUnit = CurrUnit;
            txtLengthofweirinthedirectionofflowL1.CaptionUnit = CurrUnit;
            txtSpan.CaptionUnit = CurrUnit;
            // The span is prefilled from the device's measurement span, so the level table is
            // based on it unless the user edits the field.
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Order matters: fields are checked and parsed, then the XML is loaded, then the range is
        /// computed, because the lookups read _xmlDocument and the formula reads the parsed fields.
        /// </summary>
        private void BtnCalculate3Click(object sender, EventArgs e)
        {
            if (!ValidateUserInput()) return;
            try
            {
                // These parses use the current culture, while the values in the XML file are
                // parsed with the invariant culture.
                _crestheight = Convert.ToDouble(txtHeightofthecrestrelativetothefloorp3.Text);
                _crestwidth = Convert.ToDouble(txtWidthofweircrestperpendiculartoflowdirectionb1.Text);
                _weirLength = Convert.ToDouble(txtLengthofweirinthedirectionofflowL1.Text);
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                // A parse failure returns before the XML load, so the device range and the
                // Generate button keep their previous state.
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }
            string xmlFilepath = GetXmlFilePath();
            // An empty path ends Calculate without a message.
            if (xmlFilepath == string.Empty) return;
            // The coefficient and unit tables are reloaded from the XML file on every Calculate,
            // so changes to the file take effect without a restart.
            _xmlDocument.Load(xmlFilepath);
            _maxFlowrateValue = GetMaxFlowrateValue();
            // NaN means the span ratios failed validation. In that case nothing is written and
            // Generate is disabled.
            if (!double.IsNaN(_maxFlowrateValue))
            {
                button1.Enabled = true;
                // Both the value and its _temp copy are set before the write sequence starts, so
                // the sequence sends the new range.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.TAG_R8, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.TAG_R8, false);
                // write the flow range to the device
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            }
            else
                button1.Enabled = false;
        }

        /// <summary>
        /// Returns false and shows a message if any of the four fields is empty, which stops
        /// Calculate before parsing.
        /// </summary>
        private bool ValidateUserInput()
        {
            // This only rejects empty fields. Numeric format is checked when the fields are parsed
            // in the Calculate handler.
            if (string.IsNullOrEmpty(txtSpan.Text) || string.IsNullOrEmpty(txtHeightofthecrestrelativetothefloorp3.Text) ||
                string.IsNullOrEmpty(txtLengthofweirinthedirectionofflowL1.Text) || string.IsNullOrEmpty(txtWidthofweircrestperpendiculartoflowdirectionb1.Text))
            {
                MessageBox.Show("One or more input fields are empty");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Receives the unrounded ratios, so 0.06 is rejected although it would round to 0.1, and
        /// 1.64 is rejected although it would round to 1.6. A zero divisor with a nonzero span
        /// gives Infinity, which fails the upper bound.
        /// </summary>
        private bool ValidateInput(double rbDischargecoefficientcalc1, double rbDischargecoefficientcalc2)
        {
            // Both span ratios must lie in 0.1..1.6. NaN is rejected too, which happens when the
            // span and the divisor are both zero.
            if ((rbDischargecoefficientcalc1 < 0.1) || (rbDischargecoefficientcalc1 > 1.6) || Double.IsNaN(rbDischargecoefficientcalc1) || (rbDischargecoefficientcalc2 < 0.1) || (rbDischargecoefficientcalc2 > 1.6) || Double.IsNaN(rbDischargecoefficientcalc2))
            {
                MessageBox.Show("Please recheck Weir Length (L), Weir Height (p) and Span values entered.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scans the children of the first DistanceFactor element and returns the factor of the
        /// first child whose value attribute equals the unit code as decimal text; for example,
        /// code 5 matches value="5".
        /// </summary>
        private double GetDistanceFactor(int distanceUnit)
        {
            XmlNodeList conversionNode = _xmlDocument.SelectNodes("//DistanceFactor");
            if (conversionNode == null) return -1;
            foreach (XmlNode conversion in conversionNode[0])
            {
                if (conversion.Attributes != null)
                {
                    string value = conversion.Attributes["value"].Value;
                    // The factor is parsed with the invariant culture, so the file uses '.' as
                    // decimal separator whatever the UI culture.
                    if (value.Equals(distanceUnit.ToString()))
                        return Convert.ToDouble(conversion.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            // 0 is returned for a unit code with no matching entry. Every length is then scaled to
            // 0.
            return 0;
        }

        /// <summary>
        /// Rows under the first RatioFactor element are keyed by DC1 (span / crest height). Each
        /// row's DC2values attribute is a comma-separated list of coefficients indexed by DC2 (span
        /// / weir length) in steps of 0.1, and the first DC1 match wins.
        /// </summary>
        private double GetValueForDischargeCoeff(double dc1, double dc2)
        {
            XmlNodeList conversionNode = _xmlDocument.SelectNodes("//RatioFactor");
            if (conversionNode == null) return -1;
            foreach (XmlNode conversion in conversionNode[0])
            {
                if (conversion.Attributes != null)
                {
                    string inputCellValueDC1 = conversion.Attributes["DC1"].Value;
                    // The DC1 keys are matched with the tolerance, not compared as text, because
                    // the rounded ratio is a double.
                    if (Math.Abs(dc1 - Convert.ToDouble(inputCellValueDC1, CultureInfo.InvariantCulture)) < TOLERANCE)
                    {
                        string listDischargeCoefficients = conversion.Attributes["DC2values"].Value;
                        string[] discharge = listDischargeCoefficients.Split(',');
                        // Both ratios are rounded to one decimal and limited to 0.1..1.6 before
                        // this lookup, so dc2 * 10 gives 1..16 and the index 0..15. For example,
                        // dc2 = 0.3 gives index 2. Convert.ToInt32 rounds to the nearest integer,
                        // which absorbs float error such as 2.9999999.
                        double result = Convert.ToDouble(discharge[Convert.ToInt32(dc2 * 10) - 1], CultureInfo.InvariantCulture);
                        return result;
                    }
                }
            }
            // -1 marks a ratio with no matching row. The table generator checks for this value.
            return -1;
        }

        private string GetXmlFilePath()
        {
            // The help file name is appended to the installation root to get a path whose folder
            // holds the XML data.
            string workingDir = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            // The XML file is looked up in an OpenChannelData folder next to the help file under
            // the installation root.
            string xmlPath = workingDir.Substring(0, workingDir.LastIndexOf('\\') + 1) + "\\OpenChannelData\\RectangularBroadCrested.xml";
            if (!string.IsNullOrEmpty(xmlPath)) return xmlPath;
            else return string.Empty;
        }

        /// <summary>
        /// All four lengths get the same distance factor, so the ratios do not depend on the unit
        /// and only Q does. For example, span 1.2 with crest height 0.8 gives ratio 1.5, and with
        /// weir length 2.0 gives 0.6; both pass and round to 1.5 and 0.6.
        /// </summary>
        private double CalculateFlowrate()
        {
            // The unit code is read from the device on each call, so the factor follows the
            // current device setting.
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            double distanceFactor = GetDistanceFactor(distanceUnit);
            double span = _spanVal * distanceFactor;
            double weirLength = _weirLength * distanceFactor;
            double crestheight = _crestheight * distanceFactor;
            double crestwidth = _crestwidth * distanceFactor;
            // A factor of 0 makes both lengths 0, and 0/0 is NaN, which ValidateInput rejects.
            double DischargeCoeffCalc1 = span / crestheight;
            double DischargeCoeffCalc2 = span / weirLength;
            if (!ValidateInput(DischargeCoeffCalc1, DischargeCoeffCalc2))
            {
                return Double.NaN;
            }
            // Rounding must follow the range check and precede the lookup, because the table rows
            // are keyed by one-decimal ratios.
            DischargeCoeffCalc1 = Math.Round(DischargeCoeffCalc1, 1, MidpointRounding.AwayFromZero);
            DischargeCoeffCalc2 = Math.Round(DischargeCoeffCalc2, 1, MidpointRounding.AwayFromZero);
            // Unlike Generate, this path applies no fallback coefficient to the lookup result.
            double value = GetValueForDischargeCoeff(DischargeCoeffCalc1, DischargeCoeffCalc2);
            // For example, with C = 0.85, b = 2 and h = 0.5 after the distance factor is applied,
            // h^1.5 = 0.35355, which gives Q ≈ 1.704599 * 0.85 * 2 * 0.35355 ≈ 1.0245, in the base
            // unit before flow conversion.
            double Q = 1.704599 * value * crestwidth * Math.Pow(span, 1.5);
            return Q;
        }

        /// <summary>
        /// NaN from CalculateFlowrate is returned unchanged, so Calculate can tell rejected ratios
        /// from a real range.
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            double flowrate = CalculateFlowrate();
            if (Double.IsNaN(flowrate)) return flowrate;
            int flowUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            // An unknown unit code gives a factor of 0, which makes the result 0.
            double conversionfactor = GetConversionfactor(flowUnit);
            return flowrate * conversionfactor;
        }


        /// <summary>
        /// Same lookup as GetDistanceFactor, run against the FlowUnitFactor element and keyed by
        /// the flow unit code.
        /// </summary>
        private double GetConversionfactor(int flowRateUnit)
        {
            XmlNodeList conversionNode = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (conversionNode == null) return -1;
            foreach (XmlNode conversion in conversionNode[0])
            {
                if (conversion.Attributes != null)
                {
                    string value = conversion.Attributes["value"].Value;
                    if (value.Equals(flowRateUnit.ToString()))
                        return Convert.ToDouble(conversion.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        // creates a table where table[0][0] holds the span values and table[0][1] the flow in percent of the full range
        // table[0][0][0] and table[0][1][0] start at zero
        private void Button1Click(object sender, EventArgs e)
        {
            // Only table[0] is allocated; table[1] stays null in what GenerateTable receives.
            var table = new double[2][][];

            // initializations for the loads array
            table[0] = new double[2][];
            table[0][0] = new double[32];
            table[0][1] = new double[32];
            table[0][0][0] = 0;
            table[0][1][0] = 0;

            // Point i has level span·i/31, so points 0..31 run from zero to the full span. For
            // example, span 3.1 gives steps of 0.1, and point 31 is exactly 3.1.
            for (int i = 1; i < 32; i++)
            {
                // calculation of load, applying span range
                double d = i * 1.0 / 31.0;
                // Levels stay in the display unit; only the copy used for the flow formula is
                // converted.
                table[0][0][i] = _spanVal * d * 1;

                // calculation of the newly needed output value
                int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                double distanceFactor = GetDistanceFactor(distanceUnit);
                double span = table[0][0][i] * distanceFactor;
                double weirLength = _weirLength * distanceFactor;
                double crestheight = _crestheight * distanceFactor;
                double crestwidth = _crestwidth * distanceFactor;
                double DischargeCoeffCalc1 = Math.Round(span / crestheight, 1, MidpointRounding.AwayFromZero);
                double DischargeCoeffCalc2 = Math.Round(span / weirLength, 1, MidpointRounding.AwayFromZero);
                // The ratios are rounded as in CalculateFlowrate, so the full span gets the same C
                // and reaches 100 %. A ratio outside 0.1..1.6 (low levels) takes the coefficient 0.85.
                double value = -1;
                if (DischargeCoeffCalc1 >= 0.1 && DischargeCoeffCalc1 <= 1.6 && DischargeCoeffCalc2 >= 0.1 && DischargeCoeffCalc2 <= 1.6)
                    value = GetValueForDischargeCoeff(DischargeCoeffCalc1, DischargeCoeffCalc2);
                // This also replaces the -1 that the lookup returns when no row matches the
                // rounded DC1.
                if (Math.Abs(value - (-1)) < TOLERANCE)
                    value = 0.85;
                // Same formula and unit conversion as Calculate, so at the full span the result
                // equals the stored range when the same coefficient is found.
                double Q = 1.704599 * value * crestwidth * Math.Pow(span, 1.5);
                int flowUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                double conversionfactor = GetConversionfactor(flowUnit);
                double flowInSelectedUnit = Q * conversionfactor;

                // The stored range is read again on each pass; it is the same value for every
                // point.
                var flowRange = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                // Percent is taken against the full range stored by the last Calculate. Generate
                // is enabled only after a Calculate that succeeded, so this value has already been
                // written. For example, 2.5 / 10 gives 25 %.
                table[0][1][i] = flowInSelectedUnit/flowRange*100;
            }

            // The span's unit caption goes with the table, so receivers know the unit of the level
            // column.
            if (GenerateTable != null)
                GenerateTable(this, new TableEventArgs(table, txtSpan.CaptionUnit));
        }
        #endregion Function

        /// <summary>
        /// Raised by Generate with the level/percent table and the span unit caption; nothing is
        /// raised when there is no subscriber.
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so in practice only the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RectangularBroadCrested));
            this.grpRectangularbroadcrestedweir1 = new System.Windows.Forms.GroupBox();
            this.txtSpan = new LST300DTM.Lst300LabelTextUnit();
            this.button1 = new System.Windows.Forms.Button();
            this.txtWidthofweircrestperpendiculartoflowdirectionb1 = new LST300DTM.Lst300LabelTextUnit();
            this.txtLengthofweirinthedirectionofflowL1 = new LST300DTM.Lst300LabelTextUnit();
            this.txtHeightofthecrestrelativetothefloorp3 = new LST300DTM.Lst300LabelTextUnit();
            this.btnCalculate3 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpRectangularbroadcrestedweir1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRectangularbroadcrestedweir1
            // 
            this.grpRectangularbroadcrestedweir1.Controls.Add(this.pictureBox1);
            this.grpRectangularbroadcrestedweir1.Controls.Add(this.txtSpan);
            this.grpRectangularbroadcrestedweir1.Controls.Add(this.button1);
            this.grpRectangularbroadcrestedweir1.Controls.Add(this.txtWidthofweircrestperpendiculartoflowdirectionb1);
            this.grpRectangularbroadcrestedweir1.Controls.Add(this.txtLengthofweirinthedirectionofflowL1);
            this.grpRectangularbroadcrestedweir1.Controls.Add(this.txtHeightofthecrestrelativetothefloorp3);
            this.grpRectangularbroadcrestedweir1.Controls.Add(this.btnCalculate3);
            this.grpRectangularbroadcrestedweir1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRectangularbroadcrestedweir1.Location = new System.Drawing.Point(0, 0);
            this.grpRectangularbroadcrestedweir1.Name = "grpRectangularbroadcrestedweir1";
            this.grpRectangularbroadcrestedweir1.Size = new System.Drawing.Size(1118, 319);
            this.grpRectangularbroadcrestedweir1.TabIndex = 8;
            this.grpRectangularbroadcrestedweir1.TabStop = false;
            this.grpRectangularbroadcrestedweir1.Text = "Rectangular broad-crested weir";
            // 
            // txtSpan
            // 
            this.txtSpan.AcceptsReturn = false;
            this.txtSpan.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSpan.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSpan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSpan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSpan.AutoSize = true;
            this.txtSpan.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSpan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSpan.CaptionLabel = "Span";
            this.txtSpan.CaptionUnit = "";
            this.txtSpan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSpan.CycleTimeText = ((short)(0));
            this.txtSpan.CycleTimeUnit = ((short)(0));
            this.txtSpan.HideSelection = true;
            this.txtSpan.LabelTextId = "Span";
            this.txtSpan.LeftLabel = 0;
            this.txtSpan.LeftText = 310;
            this.txtSpan.LeftUnit = 416;
            this.txtSpan.Lines = new string[0];
            this.txtSpan.Location = new System.Drawing.Point(8, 144);
            this.txtSpan.MaxLength = 32767;
            this.txtSpan.MaxLimt = "";
            this.txtSpan.MinLimt = "";
            this.txtSpan.Multiline = false;
            this.txtSpan.Name = "txtSpan";
            this.txtSpan.ObjectNameDispVal = "";
            this.txtSpan.ObjectNameText = "";
            this.txtSpan.ObjectNameUnit = "";
            this.txtSpan.PasswordChar = '\0';
            this.txtSpan.ReadOnly = false;
            this.txtSpan.RegisterStatusText = false;
            this.txtSpan.RegisterStatusUnit = false;
            this.txtSpan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpan.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.GlassesIcon;
            this.txtSpan.SetPrecision = -1;
            this.txtSpan.ShowIcon = true;
            this.txtSpan.Size = new System.Drawing.Size(462, 20);
            this.txtSpan.SuppressResize = true;
            this.txtSpan.TabIndex = 9;
            this.txtSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSpan.TextWidth = 100;
            this.txtSpan.ToolTipIcon = null;
            this.txtSpan.ToolTipText = "";
            this.txtSpan.UnitTextId = "";
            this.txtSpan.UseSystemPasswordChar = false;
            this.txtSpan.VisibleLabel = true;
            this.txtSpan.VisibleUnit = true;
            this.txtSpan.WidthLabel = 280;
            this.txtSpan.WidthUnit = 45;
            this.txtSpan.WordWrap = true;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(13, 247);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(139, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "Generate";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // txtWidthofweircrestperpendiculartoflowdirectionb1
            // 
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.AcceptsReturn = false;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.AutoSize = true;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.CaptionLabel = "Width of weir crest perpendicular to flow direction (b)";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.CaptionUnit = "";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.CycleTimeText = ((short)(0));
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.CycleTimeUnit = ((short)(0));
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.HideSelection = true;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.LabelTextId = "WIDTH_OF_WEIR_CREST_PERPENDICULAR_TO_FLOW_DIRECTION_B";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.LeftLabel = 0;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.LeftText = 310;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.LeftUnit = 416;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.Lines = new string[0];
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.Location = new System.Drawing.Point(8, 20);
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.MaxLength = 32767;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.MaxLimt = "";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.MinLimt = "";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.Multiline = false;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.Name = "txtWidthofweircrestperpendiculartoflowdirectionb1";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ObjectNameDispVal = "";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ObjectNameText = "TextBox";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ObjectNameUnit = "Unit";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.PasswordChar = '\0';
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ReadOnly = false;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.RegisterStatusText = false;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.RegisterStatusUnit = false;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.GlassesIcon;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.SetPrecision = -1;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ShowIcon = true;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.Size = new System.Drawing.Size(462, 20);
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.SuppressResize = true;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.TabIndex = 0;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.TextWidth = 100;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ToolTipIcon = null;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.ToolTipText = "";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.UnitTextId = "";
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.UseSystemPasswordChar = false;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.VisibleLabel = true;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.VisibleUnit = true;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.WidthLabel = 280;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.WidthUnit = 45;
            this.txtWidthofweircrestperpendiculartoflowdirectionb1.WordWrap = true;
            // 
            // txtLengthofweirinthedirectionofflowL1
            // 
            this.txtLengthofweirinthedirectionofflowL1.AcceptsReturn = false;
            this.txtLengthofweirinthedirectionofflowL1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofweirinthedirectionofflowL1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofweirinthedirectionofflowL1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLengthofweirinthedirectionofflowL1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLengthofweirinthedirectionofflowL1.AutoSize = true;
            this.txtLengthofweirinthedirectionofflowL1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLengthofweirinthedirectionofflowL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLengthofweirinthedirectionofflowL1.CaptionLabel = "Length of weir in the direction of flow (L)";
            this.txtLengthofweirinthedirectionofflowL1.CaptionUnit = "";
            this.txtLengthofweirinthedirectionofflowL1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLengthofweirinthedirectionofflowL1.CycleTimeText = ((short)(0));
            this.txtLengthofweirinthedirectionofflowL1.CycleTimeUnit = ((short)(0));
            this.txtLengthofweirinthedirectionofflowL1.HideSelection = true;
            this.txtLengthofweirinthedirectionofflowL1.LabelTextId = "LENGTH_OF_WEIR_IN_THE_DIRECTION_OF_FLOW_L";
            this.txtLengthofweirinthedirectionofflowL1.LeftLabel = 0;
            this.txtLengthofweirinthedirectionofflowL1.LeftText = 310;
            this.txtLengthofweirinthedirectionofflowL1.LeftUnit = 416;
            this.txtLengthofweirinthedirectionofflowL1.Lines = new string[0];
            this.txtLengthofweirinthedirectionofflowL1.Location = new System.Drawing.Point(8, 61);
            this.txtLengthofweirinthedirectionofflowL1.MaxLength = 32767;
            this.txtLengthofweirinthedirectionofflowL1.MaxLimt = "";
            this.txtLengthofweirinthedirectionofflowL1.MinLimt = "";
            this.txtLengthofweirinthedirectionofflowL1.Multiline = false;
            this.txtLengthofweirinthedirectionofflowL1.Name = "txtLengthofweirinthedirectionofflowL1";
            this.txtLengthofweirinthedirectionofflowL1.ObjectNameDispVal = "";
            this.txtLengthofweirinthedirectionofflowL1.ObjectNameText = "TextBox";
            this.txtLengthofweirinthedirectionofflowL1.ObjectNameUnit = "Unit";
            this.txtLengthofweirinthedirectionofflowL1.PasswordChar = '\0';
            this.txtLengthofweirinthedirectionofflowL1.ReadOnly = false;
            this.txtLengthofweirinthedirectionofflowL1.RegisterStatusText = false;
            this.txtLengthofweirinthedirectionofflowL1.RegisterStatusUnit = false;
            this.txtLengthofweirinthedirectionofflowL1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLengthofweirinthedirectionofflowL1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.GlassesIcon;
            this.txtLengthofweirinthedirectionofflowL1.SetPrecision = -1;
            this.txtLengthofweirinthedirectionofflowL1.ShowIcon = true;
            this.txtLengthofweirinthedirectionofflowL1.Size = new System.Drawing.Size(462, 20);
            this.txtLengthofweirinthedirectionofflowL1.SuppressResize = true;
            this.txtLengthofweirinthedirectionofflowL1.TabIndex = 1;
            this.txtLengthofweirinthedirectionofflowL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLengthofweirinthedirectionofflowL1.TextWidth = 100;
            this.txtLengthofweirinthedirectionofflowL1.ToolTipIcon = null;
            this.txtLengthofweirinthedirectionofflowL1.ToolTipText = "";
            this.txtLengthofweirinthedirectionofflowL1.UnitTextId = "";
            this.txtLengthofweirinthedirectionofflowL1.UseSystemPasswordChar = false;
            this.txtLengthofweirinthedirectionofflowL1.VisibleLabel = true;
            this.txtLengthofweirinthedirectionofflowL1.VisibleUnit = true;
            this.txtLengthofweirinthedirectionofflowL1.WidthLabel = 280;
            this.txtLengthofweirinthedirectionofflowL1.WidthUnit = 45;
            this.txtLengthofweirinthedirectionofflowL1.WordWrap = true;
            // 
            // txtHeightofthecrestrelativetothefloorp3
            // 
            this.txtHeightofthecrestrelativetothefloorp3.AcceptsReturn = false;
            this.txtHeightofthecrestrelativetothefloorp3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthecrestrelativetothefloorp3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthecrestrelativetothefloorp3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHeightofthecrestrelativetothefloorp3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHeightofthecrestrelativetothefloorp3.AutoSize = true;
            this.txtHeightofthecrestrelativetothefloorp3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHeightofthecrestrelativetothefloorp3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHeightofthecrestrelativetothefloorp3.CaptionLabel = "Height of the crest relative to the floor (p)";
            this.txtHeightofthecrestrelativetothefloorp3.CaptionUnit = "";
            this.txtHeightofthecrestrelativetothefloorp3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeightofthecrestrelativetothefloorp3.CycleTimeText = ((short)(0));
            this.txtHeightofthecrestrelativetothefloorp3.CycleTimeUnit = ((short)(0));
            this.txtHeightofthecrestrelativetothefloorp3.HideSelection = true;
            this.txtHeightofthecrestrelativetothefloorp3.LabelTextId = "HEIGHT_OF_THE_CREST_RELATIVE_TO_THE_FLOOR_P";
            this.txtHeightofthecrestrelativetothefloorp3.LeftLabel = 0;
            this.txtHeightofthecrestrelativetothefloorp3.LeftText = 310;
            this.txtHeightofthecrestrelativetothefloorp3.LeftUnit = 416;
            this.txtHeightofthecrestrelativetothefloorp3.Lines = new string[0];
            this.txtHeightofthecrestrelativetothefloorp3.Location = new System.Drawing.Point(8, 104);
            this.txtHeightofthecrestrelativetothefloorp3.MaxLength = 32767;
            this.txtHeightofthecrestrelativetothefloorp3.MaxLimt = "";
            this.txtHeightofthecrestrelativetothefloorp3.MinLimt = "";
            this.txtHeightofthecrestrelativetothefloorp3.Multiline = false;
            this.txtHeightofthecrestrelativetothefloorp3.Name = "txtHeightofthecrestrelativetothefloorp3";
            this.txtHeightofthecrestrelativetothefloorp3.ObjectNameDispVal = "";
            this.txtHeightofthecrestrelativetothefloorp3.ObjectNameText = "TextBox";
            this.txtHeightofthecrestrelativetothefloorp3.ObjectNameUnit = "Unit";
            this.txtHeightofthecrestrelativetothefloorp3.PasswordChar = '\0';
            this.txtHeightofthecrestrelativetothefloorp3.ReadOnly = false;
            this.txtHeightofthecrestrelativetothefloorp3.RegisterStatusText = false;
            this.txtHeightofthecrestrelativetothefloorp3.RegisterStatusUnit = false;
            this.txtHeightofthecrestrelativetothefloorp3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeightofthecrestrelativetothefloorp3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.GlassesIcon;
            this.txtHeightofthecrestrelativetothefloorp3.SetPrecision = -1;
            this.txtHeightofthecrestrelativetothefloorp3.ShowIcon = true;
            this.txtHeightofthecrestrelativetothefloorp3.Size = new System.Drawing.Size(470, 20);
            this.txtHeightofthecrestrelativetothefloorp3.SuppressResize = true;
            this.txtHeightofthecrestrelativetothefloorp3.TabIndex = 3;
            this.txtHeightofthecrestrelativetothefloorp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHeightofthecrestrelativetothefloorp3.TextWidth = 100;
            this.txtHeightofthecrestrelativetothefloorp3.ToolTipIcon = null;
            this.txtHeightofthecrestrelativetothefloorp3.ToolTipText = "";
            this.txtHeightofthecrestrelativetothefloorp3.UnitTextId = "";
            this.txtHeightofthecrestrelativetothefloorp3.UseSystemPasswordChar = false;
            this.txtHeightofthecrestrelativetothefloorp3.VisibleLabel = true;
            this.txtHeightofthecrestrelativetothefloorp3.VisibleUnit = true;
            this.txtHeightofthecrestrelativetothefloorp3.WidthLabel = 280;
            this.txtHeightofthecrestrelativetothefloorp3.WidthUnit = 53;
            this.txtHeightofthecrestrelativetothefloorp3.WordWrap = true;
            // 
            // btnCalculate3
            // 
            this.btnCalculate3.Location = new System.Drawing.Point(281, 247);
            this.btnCalculate3.Name = "btnCalculate3";
            this.btnCalculate3.Size = new System.Drawing.Size(144, 24);
            this.btnCalculate3.TabIndex = 4;
            this.btnCalculate3.Text = "Calculate";
            this.btnCalculate3.Click += new System.EventHandler(this.BtnCalculate3Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(467, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(621, 269);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // RectangularBroadCrested
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpRectangularbroadcrestedweir1);
            this.Name = "RectangularBroadCrested";
            this.Size = new System.Drawing.Size(1118, 319);
            this.grpRectangularbroadcrestedweir1.ResumeLayout(false);
            this.grpRectangularbroadcrestedweir1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        private GroupBox grpRectangularbroadcrestedweir1;
        private Lst300LabelTextUnit txtWidthofweircrestperpendiculartoflowdirectionb1;
        private Lst300LabelTextUnit txtLengthofweirinthedirectionofflowL1;
        private Lst300LabelTextUnit txtHeightofthecrestrelativetothefloorp3;
        /// <summary>
        /// Calculate button, wired to BtnCalculate3Click.
        /// </summary>
        private Button btnCalculate3;
        /// <summary>
        /// Generate button, wired to Button1Click; it starts disabled and is enabled only by a
        /// Calculate that succeeds.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Span field, prefilled from the device by SetUnits and used as the top level of the
        /// generated table.
        /// </summary>
        private Lst300LabelTextUnit txtSpan;
        private PictureBox pictureBox1;
        #endregion Component Designer generated code
    }
}
