/*
 * A Windows Forms control that turns five entered flume dimensions into a maximum flow rate for
 * the device and into a 32-point table of flow percentage against level. Calculate parses the
 * fields into member doubles, loads the flume XML of unit factors and velocity coefficients,
 * computes the flow, writes it to the device's full-range objects and starts a write sequence.
 * Generate reuses those doubles and the loaded XML to compute a flow at each level, divides by the
 * full range read back from the device and raises GenerateTable. Only a calculation whose ratio
 * passes validation enables Generate, and a unit change disables it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using LST300DTM;

namespace LST300DTM
{
    public class RectangularThroatedFlume : UserControl
    {
        /// <summary>
        /// The five dimension doubles hold the text parsed on the last Calculate, in the displayed
        /// distance unit. Generate reads these rather than the text boxes, so edits made after
        /// Calculate have no effect on the table until Calculate runs again.
        /// </summary>
        private double _channelwidth;

        private double _throatHeight;
        /// <summary>
        /// Holds the last calculated flow in the selected flow unit, or NaN when the ratio check
        /// failed. Generate does not read it and reads the device's full range instead.
        /// </summary>
        private double _maxFlowrateValue;
        private double _throatWidth;
        private double _spanVal;
        /// <summary>
        /// Raised only by Generate. If nothing is subscribed, the table is built and then dropped.
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;
        private double _throatLength;
        private GroupBox grpRectangularthroatedflume1;
        private Lst300LabelTextUnit txtBasewidthofapproachchannelatgaugingsectionB1;
        private Lst300LabelTextUnit txtHeightofthroatinvertaboveapproachchannelbedp1;
        private Lst300LabelTextUnit txtBasewidthofthroatb1;
        private Lst300LabelTextUnit txtLengthofthroatL1;
        private Button btnCalculate4;
        private Button btnGenerate;
        private Lst300LabelTextUnit txtSpan;
        private PictureBox pictureBox1;
        private readonly IDlg _objDlg = Dlg.GetInstance;
        /// <summary>
        /// Calculate loads this document again each time it runs, and every factor and coefficient
        /// lookup reads it, including those made during Generate.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();
        /// <summary>
        /// Nothing here assigns components, so Dispose reaches only base.Dispose, which disposes
        /// the child controls.
        /// </summary>
        private IContainer components = null;
        #region constructor

        public RectangularThroatedFlume()
        {
            InitializeComponent();
            // SetUnits writes to the text boxes, so it has to run after InitializeComponent has
            // created them.
            SetUnits();
        }

        #endregion


        #region public Methods


        /// <summary>
        /// Relabels the five fields with the current distance unit and multiplies each field's text
        /// by factor. Generate is disabled first because the stored dimensions and the device full
        /// range still belong to the previous unit.
        /// </summary>
        internal void ChangeValueBasedonUnits(double factor)
        {
            btnGenerate.Enabled = false;
            // Any exception ends the update without a message. Fields converted before the
            // exception keep their new text, and Generate stays disabled.
            try
            {
                var value = DTMHelper.GetDistanceUnit();
                txtHeightofthroatinvertaboveapproachchannelbedp1.CaptionUnit = value;
                txtBasewidthofapproachchannelatgaugingsectionB1.CaptionUnit = value;
                txtBasewidthofthroatb1.CaptionUnit = value;
                txtLengthofthroatL1.CaptionUnit = value;
                txtSpan.CaptionUnit = value;
                string text = txtHeightofthroatinvertaboveapproachchannelbedp1.Text;
                // Each field is scaled by the unit factor and written back in the current culture.
                // Empty fields and fields that fail to parse are left as they are, and the following
                // fields are still converted.
                string convertToString = DTMHelper.ScaleLength(text, factor);
                txtHeightofthroatinvertaboveapproachchannelbedp1.Text = convertToString;
                text = txtBasewidthofapproachchannelatgaugingsectionB1.Text;
                convertToString = DTMHelper.ScaleLength(text, factor);
                txtBasewidthofapproachchannelatgaugingsectionB1.Text = convertToString;
                text = txtBasewidthofthroatb1.Text;
                convertToString = DTMHelper.ScaleLength(text, factor);
                txtBasewidthofthroatb1.Text = convertToString;
                text = txtLengthofthroatL1.Text;
                convertToString = DTMHelper.ScaleLength(text, factor);
                txtLengthofthroatL1.Text = convertToString;
                text = txtSpan.Text;
                convertToString = DTMHelper.ScaleLength(text, factor);
                txtSpan.Text = convertToString;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// This also overwrites any span text with the device value, so calling it again discards a
        /// span the user has typed.
        /// </summary>
        internal void SetUnits()
        {
            var value = DTMHelper.GetDistanceUnit();
            txtHeightofthroatinvertaboveapproachchannelbedp1.CaptionUnit = value;
            txtBasewidthofapproachchannelatgaugingsectionB1.CaptionUnit = value;
            txtBasewidthofthroatb1.CaptionUnit = value;
            txtLengthofthroatL1.CaptionUnit = value;
            txtSpan.CaptionUnit = value;
            // The span starts from the device's measurement span. The dimension fields start
            // empty.
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false),
                CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The steps run in this order: check for empty fields, parse, resolve and load the XML,
        /// compute, then publish to the device. A failure at any step returns before the device is
        /// written.
        /// </summary>
        private void BtnCalculate4Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here. Non-numeric text is caught by the FormatException
            // handler below.
            if (!ValidateUserInput())
            {
                return;
            }
            try
            {
                _throatHeight = Convert.ToDouble(txtHeightofthroatinvertaboveapproachchannelbedp1.Text);
                _channelwidth = Convert.ToDouble(txtBasewidthofapproachchannelatgaugingsectionB1.Text);
                _throatWidth = Convert.ToDouble(txtBasewidthofthroatb1.Text);
                _throatLength = Convert.ToDouble(txtLengthofthroatL1.Text);
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                // If a later field fails, the fields parsed before it have already been stored,
                // and the enabled state of Generate is left as it was.
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }
            var path = GetXmlFilePath();
            // An empty path stops the calculation before the XML load.
            if (path == string.Empty) return;
            // Load replaces the whole previous document, so lookups never mix data from two loads.
            _xmlDocument.Load(path);

            // The document has to be loaded first, because every factor and the coefficient table
            // are read from it.
            _maxFlowrateValue = GetMaxFlowrateValue();

            // NaN means the ratio failed validation. Generate is enabled only after a successful
            // calculation, because the table divides by the full range written here.
            if (!Double.IsNaN(_maxFlowrateValue))
            {
                btnGenerate.Enabled = true;
                // Both the value and its _temp copy get the same number before the write sequence
                // starts. The sequence reads them from there.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0",
                    _maxFlowrateValue, DataTypeId.Float, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp",
                    _maxFlowrateValue, DataTypeId.Float, false);
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            }
            else
                btnGenerate.Enabled = false;
        }

        private bool ValidateUserInput()
        {
            if (string.IsNullOrEmpty(txtSpan.Text) ||
                string.IsNullOrEmpty(txtHeightofthroatinvertaboveapproachchannelbedp1.Text) ||
                string.IsNullOrEmpty(txtBasewidthofapproachchannelatgaugingsectionB1.Text) ||
                string.IsNullOrEmpty(txtBasewidthofthroatb1.Text) ||
                string.IsNullOrEmpty(txtLengthofthroatL1.Text)
                )
            {
                MessageBox.Show("One or more input fields are empty");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both bounds are inclusive, so exactly 0.04 or 0.833 passes. The worked ratio 0.327
        /// passes and 0.9 fails. Generate never calls this check.
        /// </summary>
        private bool ValidateInput(double velocitycoefficientcalculation)
        {
            // Ratios outside the range and NaN both ask the user to recheck every input. NaN comes
            // from zero-by-zero divisions.
            if (velocitycoefficientcalculation < 0.04 || velocitycoefficientcalculation > 0.833 ||
                Double.IsNaN(velocitycoefficientcalculation))
            {
                MessageBox.Show(
                    "Please recheck Channel Base Width (B), Throat Base Width (b), Throat Height (p), Throat Length (L) and Span values entered.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Scans the children of the first DistanceFactor element in document order and returns the
        /// invariant-culture factor of the first child whose value attribute equals the unit code's
        /// decimal text. Unit code 3 matches value="3" but not value="03".
        /// </summary>
        private double GetDistanceFactor(int distanceUnit)
        {
            var nl = _xmlDocument.SelectNodes("//DistanceFactor");
            if (nl == null) return -1;
            foreach (XmlNode node in nl[0])
            {
                // Comment and text children have no attributes and are skipped.
                if (node.Attributes == null) continue;
                var unit = node.Attributes["value"].Value;
                if (unit.Equals(distanceUnit.ToString()))
                    return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
            }
            // An unmatched unit returns 0. That factor scales every dimension, and so the flow, to
            // zero.
            return 0;
        }


        private string GetXmlFilePath()
        {
            // If the combined path contains no backslash, LastIndexOf gives -1, Substring(0, 0) is
            // empty, and the result is only the relative folder path.
            var path = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            // The XML lives in an OpenChannelData folder beside the help file. The substring keeps
            // everything up to and including the last backslash.
            var finalPath = path.Substring(0,path.LastIndexOf('\\') + 1) + "\\OpenChannelData\\RectangularThroatedFlume.xml";
            if (!string.IsNullOrEmpty(finalPath))
                return finalPath;
            return string.Empty;
        }

        /// <summary>
        /// Uses the dimensions stored by Calculate. The span field is used as the head h and the
        /// throat height field as p. Multiplying by the distance factor brings all five into the
        /// length unit the formula works in: with a factor of 0.001, an entry of 500 becomes 0.5.
        /// </summary>
        private double CalculateFlowrate()
        {
            // The unit code is read from the device each time, so the factor follows the unit that
            // is active when Calculate runs.
            var distanceUnitSelected = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            var distanceFactor = GetDistanceFactor(distanceUnitSelected);
            var convertdoubleSpan = _spanVal * distanceFactor;
            var convertdoublechannelWidth = _channelwidth * distanceFactor;
            var convertdoubleThroatwidth = _throatWidth * distanceFactor;
            var convertdoubleThroatHeight = _throatHeight * distanceFactor;
            var convertdoubleThroatLength = _throatLength * distanceFactor;

            // ada, adb and aahw form the ratio that selects the velocity coefficient: (b -
            // 0.006L)(h - 0.003L) / (B(h + p)). For example, b=0.5, L=1, h=0.4, B=1 and p=0.2 give
            // 0.494 * 0.397 / 0.6 ≈ 0.327.
            var ada = convertdoubleThroatwidth - 0.006 * convertdoubleThroatLength;
            var adb = convertdoubleSpan - 0.003 * convertdoubleThroatLength;
            var aahw = convertdoublechannelWidth * (convertdoubleSpan + convertdoubleThroatHeight);
            var velocitycoefficientcalculation = ada * adb / aahw;

            // adt multiplies (1 - 0.006L/b) by (1 - 0.003L/h)^1.5. With the same numbers it is
            // 0.988 * 0.9925^1.5 ≈ 0.977. A span of zero makes adttwa infinite.
            var adttwa = 1.0 - 0.003 * convertdoubleThroatLength / convertdoubleSpan;
            // If h is below 0.003L, adttwa is negative and Math.Pow with exponent 1.5 gives NaN.
            // In that case adb is also negative, so the ratio goes negative and fails validation
            // before adt is used.
            var adt =
                (1.0 - 0.006 * convertdoubleThroatLength / convertdoubleThroatwidth) *
                Math.Pow(adttwa, 1.5);

            // The check runs before the table lookup, so a ratio outside 0.04 to 0.833 returns NaN
            // and nothing is written to the device.
            if (!ValidateInput(velocitycoefficientcalculation))
            {
                return double.NaN;
            }
            var velocitycoefficient = GetVelocityCoefficient(velocitycoefficientcalculation);

            // The flow is 1.704599 * Cv * adt * b * h^1.5, using the dimensions after the distance
            // factor is applied. The result is in the XML's base flow unit until the flow factor
            // scales it.
            var flowrate = 1.704599 * velocitycoefficient * adt * convertdoubleThroatwidth *
                           Math.Pow(convertdoubleSpan, 1.5);
            return flowrate;
        }


        /// <summary>
        /// Rows are tested in document order and the first match wins, so where rows overlap, the
        /// earlier row decides. A ratio of 0.327 against a row with Low 0.3 and High 0.35 returns
        /// that row's Cv.
        /// </summary>
        private double GetVelocityCoefficient(double velocitycoefficientcalculation)
        {
            var nl = _xmlDocument.SelectNodes("//RatioFactor");
            if (nl == null) return -1;

            foreach (XmlNode node in nl[0])
            {
                if (node.Attributes != null)
                {
                    var _low = node.Attributes["Low"].Value;
                    var low = Convert.ToDouble(_low, CultureInfo.InvariantCulture);
                    var _high = node.Attributes["High"].Value;
                    var high = Convert.ToDouble(_high, CultureInfo.InvariantCulture);
                    // Each row covers the half-open range [Low, High). A ratio equal to a row's
                    // High value falls into the next row.
                    if ((velocitycoefficientcalculation >= low) && (velocitycoefficientcalculation < high))
                        return Convert.ToDouble(node.Attributes["Cv"].Value, CultureInfo.InvariantCulture);
                }
            }

            // A ratio that no row covers is given a coefficient of 1.
            return 1;
        }

        /// <summary>
        /// A NaN from CalculateFlowrate returns before the flow unit is read. Otherwise the base
        /// flow is multiplied by the unit factor: 0.05 with a factor of 1000 gives 50.
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            var flowRate = CalculateFlowrate();
           
            if (Double.IsNaN(flowRate)) return flowRate;
            var flowRateUnitSelected = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            var flowFactor = GetConversionfactor(flowRateUnitSelected);
            return (flowRate*flowFactor);
        }

        /// <summary>
        /// Uses the same lookup rule as GetDistanceFactor, but searches the first FlowUnitFactor
        /// element and is keyed by the device's flow unit code.
        /// </summary>
        private double GetConversionfactor(int flowRateUnit)
        {
            var nl = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (nl == null) return -1;

            foreach (XmlNode node in nl[0])
            {
                if (node.Attributes == null) continue;
                var unit = node.Attributes["value"].Value;
                if (unit.Equals(flowRateUnit.ToString()))
                    return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
            }
            // An unmatched flow unit gives a factor of 0, so the written full range becomes 0.
            return 0;
        }


        #endregion


        #region Events

        //Generate Click Event
        private void Button1Click(object sender, EventArgs e)
        {
            // Only calcvalues[0] is filled: [0][0] holds levels in the display unit and [0][1]
            // holds flow percentages, each with 32 points.
            var calcvalues = new double[2][][];
            // The second outer slot, calcvalues[1], stays null, so receivers of the table must not
            // read it.
            calcvalues[0] = new double[2][];
            calcvalues[0][0] = new double[32];
            calcvalues[0][1] = new double[32];
            calcvalues[0][0][0] = 0.0;
            calcvalues[0][1][0] = 0.0;
            // Rows 1 to 31 step the level by span/31, so row 31 is the full span. Row 0 stays
            // fixed at 0 because a level of zero would divide by zero in adttwa.
            for (int j = 1; j < 32; j++)
            {
                // j=1 gives about 0.0323 and j=31 gives exactly 1.0. With a span of 0.62, row 1
                // has a level of 0.02.
                var i = (1.0*j)/31;
                calcvalues[0][0][j] = _spanVal * i;
                // Units are read again on every row. A unit change disables Generate until
                // Calculate runs again.
                var distanceUnitSelected = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                var distanceFactor = GetDistanceFactor(distanceUnitSelected);
                var convertdoubleSpan = calcvalues[0][0][j] * distanceFactor;
                var convertdoublechannelWidth = _channelwidth * distanceFactor;
                var convertdoubleThroatwidth = _throatWidth * distanceFactor;
                var convertdoubleThroatHeight = _throatHeight * distanceFactor;
                var convertdoubleThroatLength = _throatLength * distanceFactor;
                // This is the same formula as CalculateFlowrate with the row level as h, but
                // ValidateInput is not called. At small levels adb goes negative, no table row
                // matches, so Cv falls back to 1, and a NaN adt then becomes 0 through the check
                // below.
                var ada = convertdoubleThroatwidth - 0.006 * convertdoubleThroatLength;
                var adb = convertdoubleSpan - 0.003 * convertdoubleThroatLength;
                var aahw = convertdoublechannelWidth * (convertdoubleSpan + convertdoubleThroatHeight);
                var velocitycoefficientcalculation = ada * adb / aahw;

                var adttwa = 1.0 - 0.003 * convertdoubleThroatLength / convertdoubleSpan;
                var adt =
                    (1.0 - 0.006 * convertdoubleThroatLength / convertdoubleThroatwidth) *
                    Math.Pow(adttwa, 1.5);
                var velocitycoefficient = GetVelocityCoefficient(velocitycoefficientcalculation);
                var flowrate = 1.704599 * velocitycoefficient * adt * convertdoubleThroatwidth *
                               Math.Pow(convertdoubleSpan, 1.5);

                var flowUnitSelected = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                var flowFactor = GetConversionfactor(flowUnitSelected);
                var value = flowrate*flowFactor;
                // Non-finite points are stored as 0 so the table gets no NaN or infinity from
                // small levels.
                if (Double.IsInfinity(value) || Double.IsNegativeInfinity(value)
                    || Double.IsPositiveInfinity(value) || double.IsNaN(value))
                    value = 0.0;
                // The percentage is taken against the full range stored on the device, not against
                // _maxFlowrateValue. For example, 0.05 against 0.2 gives 25.
                var fullRange = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                // The percentage is computed after the non-finite check, so a full range of zero
                // is not filtered: nonzero flows become infinite and a zero flow becomes NaN. If
                // nothing changed since Calculate, row 31 comes out at about 100, because the
                // device holds the full-span flow as a float.
                calcvalues[0][1][j] = value/fullRange*100;
            }
            // Copying the delegate to a local first means a subscriber removed after the null
            // check cannot cause a null call.
            EventHandler<TableEventArgs> handler = GenerateTable;
            // The caption unit goes with the table so the levels are labelled in the unit they
            // were entered in.
            if (null != handler) handler(this, new TableEventArgs(calcvalues, txtSpan.CaptionUnit));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one group box that holds the five labelled fields, the two buttons and the
        /// diagram image, and wires the two click handlers. Generate starts disabled so no table
        /// can be built before a calculation. The tab order runs B, p, b, L, Calculate, then Span
        /// and Generate.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(RectangularThroatedFlume));
            grpRectangularthroatedflume1 = new GroupBox();
            btnGenerate = new Button();
            txtSpan = new Lst300LabelTextUnit();
            txtBasewidthofapproachchannelatgaugingsectionB1 = new Lst300LabelTextUnit();
            txtHeightofthroatinvertaboveapproachchannelbedp1 = new Lst300LabelTextUnit();
            txtBasewidthofthroatb1 = new Lst300LabelTextUnit();
            txtLengthofthroatL1 = new Lst300LabelTextUnit();
            btnCalculate4 = new Button();
            pictureBox1 = new PictureBox();
            grpRectangularthroatedflume1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // grpRectangularthroatedflume1
            // 
            grpRectangularthroatedflume1.Controls.Add(pictureBox1);
            grpRectangularthroatedflume1.Controls.Add(btnGenerate);
            grpRectangularthroatedflume1.Controls.Add(txtSpan);
            grpRectangularthroatedflume1.Controls.Add(txtBasewidthofapproachchannelatgaugingsectionB1);
            grpRectangularthroatedflume1.Controls.Add(txtHeightofthroatinvertaboveapproachchannelbedp1);
            grpRectangularthroatedflume1.Controls.Add(txtBasewidthofthroatb1);
            grpRectangularthroatedflume1.Controls.Add(txtLengthofthroatL1);
            grpRectangularthroatedflume1.Controls.Add(btnCalculate4);
            grpRectangularthroatedflume1.Dock = DockStyle.Fill;
            grpRectangularthroatedflume1.Location = new Point(0, 0);
            grpRectangularthroatedflume1.Name = "grpRectangularthroatedflume1";
            grpRectangularthroatedflume1.Size = new Size(956, 364);
            grpRectangularthroatedflume1.TabIndex = 10;
            grpRectangularthroatedflume1.TabStop = false;
            grpRectangularthroatedflume1.Text = "Rectangular-throated flume";
            // 
            // btnGenerate
            // 
            btnGenerate.Enabled = false;
            btnGenerate.Location = new Point(22, 291);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new Size(151, 26);
            btnGenerate.TabIndex = 11;
            btnGenerate.Text = "Generate";
            btnGenerate.Click += Button1Click;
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
            txtSpan.LeftText = 310;
            txtSpan.LeftUnit = 416;
            txtSpan.Lines = new string[0];
            txtSpan.Location = new Point(6, 166);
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
            txtSpan.Size = new Size(462, 20);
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
            txtSpan.WidthLabel = 280;
            txtSpan.WidthUnit = 45;
            txtSpan.WordWrap = true;
            // 
            // txtBasewidthofapproachchannelatgaugingsectionB1
            // 
            txtBasewidthofapproachchannelatgaugingsectionB1.AcceptsReturn = false;
            txtBasewidthofapproachchannelatgaugingsectionB1.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtBasewidthofapproachchannelatgaugingsectionB1.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtBasewidthofapproachchannelatgaugingsectionB1.AutoCompleteMode = AutoCompleteMode.None;
            txtBasewidthofapproachchannelatgaugingsectionB1.AutoCompleteSource = AutoCompleteSource.None;
            txtBasewidthofapproachchannelatgaugingsectionB1.AutoSize = true;
            txtBasewidthofapproachchannelatgaugingsectionB1.BackColorControl = SystemColors.Window;
            txtBasewidthofapproachchannelatgaugingsectionB1.BorderStyle = BorderStyle.Fixed3D;
            txtBasewidthofapproachchannelatgaugingsectionB1.CaptionLabel = "Base width of approach channel at gauging section (B)";
            txtBasewidthofapproachchannelatgaugingsectionB1.CaptionUnit = "";
            txtBasewidthofapproachchannelatgaugingsectionB1.CharacterCasing = CharacterCasing.Normal;
            txtBasewidthofapproachchannelatgaugingsectionB1.CycleTimeText = 0;
            txtBasewidthofapproachchannelatgaugingsectionB1.CycleTimeUnit = 0;
            txtBasewidthofapproachchannelatgaugingsectionB1.HideSelection = true;
            txtBasewidthofapproachchannelatgaugingsectionB1.LabelTextId = "BASE_WIDTH_OF_APPROACH_CHANNEL_AT_GAUGING_SECTION_B";
            txtBasewidthofapproachchannelatgaugingsectionB1.LeftLabel = 0;
            txtBasewidthofapproachchannelatgaugingsectionB1.LeftText = 310;
            txtBasewidthofapproachchannelatgaugingsectionB1.LeftUnit = 416;
            txtBasewidthofapproachchannelatgaugingsectionB1.Lines = new string[0];
            txtBasewidthofapproachchannelatgaugingsectionB1.Location = new Point(8, 20);
            txtBasewidthofapproachchannelatgaugingsectionB1.MaxLength = 32767;
            txtBasewidthofapproachchannelatgaugingsectionB1.MaxLimt = "";
            txtBasewidthofapproachchannelatgaugingsectionB1.MinLimt = "";
            txtBasewidthofapproachchannelatgaugingsectionB1.Multiline = false;
            txtBasewidthofapproachchannelatgaugingsectionB1.Name = "txtBasewidthofapproachchannelatgaugingsectionB1";
            txtBasewidthofapproachchannelatgaugingsectionB1.ObjectNameDispVal = "";
            txtBasewidthofapproachchannelatgaugingsectionB1.ObjectNameText = "TextBox";
            txtBasewidthofapproachchannelatgaugingsectionB1.ObjectNameUnit = "Unit";
            txtBasewidthofapproachchannelatgaugingsectionB1.PasswordChar = '\0';
            txtBasewidthofapproachchannelatgaugingsectionB1.ReadOnly = false;
            txtBasewidthofapproachchannelatgaugingsectionB1.RegisterStatusText = false;
            txtBasewidthofapproachchannelatgaugingsectionB1.RegisterStatusUnit = false;
            txtBasewidthofapproachchannelatgaugingsectionB1.ScrollBars = ScrollBars.None;
            txtBasewidthofapproachchannelatgaugingsectionB1.SetIcon = ParameterIcon.None;
            txtBasewidthofapproachchannelatgaugingsectionB1.SetPrecision = -1;
            txtBasewidthofapproachchannelatgaugingsectionB1.ShowIcon = true;
            txtBasewidthofapproachchannelatgaugingsectionB1.Size = new Size(462, 20);
            txtBasewidthofapproachchannelatgaugingsectionB1.SuppressResize = true;
            txtBasewidthofapproachchannelatgaugingsectionB1.TabIndex = 0;
            txtBasewidthofapproachchannelatgaugingsectionB1.TextAlign = HorizontalAlignment.Left;
            txtBasewidthofapproachchannelatgaugingsectionB1.TextWidth = 100;
            txtBasewidthofapproachchannelatgaugingsectionB1.ToolTipIcon = null;
            txtBasewidthofapproachchannelatgaugingsectionB1.ToolTipText = "";
            txtBasewidthofapproachchannelatgaugingsectionB1.UnitTextId = "";
            txtBasewidthofapproachchannelatgaugingsectionB1.UseSystemPasswordChar = false;
            txtBasewidthofapproachchannelatgaugingsectionB1.VisibleLabel = true;
            txtBasewidthofapproachchannelatgaugingsectionB1.VisibleUnit = true;
            txtBasewidthofapproachchannelatgaugingsectionB1.WidthLabel = 280;
            txtBasewidthofapproachchannelatgaugingsectionB1.WidthUnit = 45;
            txtBasewidthofapproachchannelatgaugingsectionB1.WordWrap = true;
            // 
            // txtHeightofthroatinvertaboveapproachchannelbedp1
            // 
            txtHeightofthroatinvertaboveapproachchannelbedp1.AcceptsReturn = false;
            txtHeightofthroatinvertaboveapproachchannelbedp1.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtHeightofthroatinvertaboveapproachchannelbedp1.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtHeightofthroatinvertaboveapproachchannelbedp1.AutoCompleteMode = AutoCompleteMode.None;
            txtHeightofthroatinvertaboveapproachchannelbedp1.AutoCompleteSource = AutoCompleteSource.None;
            txtHeightofthroatinvertaboveapproachchannelbedp1.AutoSize = true;
            txtHeightofthroatinvertaboveapproachchannelbedp1.BackColorControl = SystemColors.Window;
            txtHeightofthroatinvertaboveapproachchannelbedp1.BorderStyle = BorderStyle.Fixed3D;
            txtHeightofthroatinvertaboveapproachchannelbedp1.CaptionLabel = "Height of throat invert above approach channel bed (p)";
            txtHeightofthroatinvertaboveapproachchannelbedp1.CaptionUnit = "";
            txtHeightofthroatinvertaboveapproachchannelbedp1.CharacterCasing = CharacterCasing.Normal;
            txtHeightofthroatinvertaboveapproachchannelbedp1.CycleTimeText = 0;
            txtHeightofthroatinvertaboveapproachchannelbedp1.CycleTimeUnit = 0;
            txtHeightofthroatinvertaboveapproachchannelbedp1.HideSelection = true;
            txtHeightofthroatinvertaboveapproachchannelbedp1.LabelTextId = "HEIGHT_OF_THROAT_INVERT_ABOVE_APPROACH_CHANNEL_BED_P";
            txtHeightofthroatinvertaboveapproachchannelbedp1.LeftLabel = 0;
            txtHeightofthroatinvertaboveapproachchannelbedp1.LeftText = 310;
            txtHeightofthroatinvertaboveapproachchannelbedp1.LeftUnit = 416;
            txtHeightofthroatinvertaboveapproachchannelbedp1.Lines = new string[0];
            txtHeightofthroatinvertaboveapproachchannelbedp1.Location = new Point(8, 55);
            txtHeightofthroatinvertaboveapproachchannelbedp1.MaxLength = 32767;
            txtHeightofthroatinvertaboveapproachchannelbedp1.MaxLimt = "";
            txtHeightofthroatinvertaboveapproachchannelbedp1.MinLimt = "";
            txtHeightofthroatinvertaboveapproachchannelbedp1.Multiline = false;
            txtHeightofthroatinvertaboveapproachchannelbedp1.Name = "txtHeightofthroatinvertaboveapproachchannelbedp1";
            txtHeightofthroatinvertaboveapproachchannelbedp1.ObjectNameDispVal = "";
            txtHeightofthroatinvertaboveapproachchannelbedp1.ObjectNameText = "TextBox";
            txtHeightofthroatinvertaboveapproachchannelbedp1.ObjectNameUnit = "Unit";
            txtHeightofthroatinvertaboveapproachchannelbedp1.PasswordChar = '\0';
            txtHeightofthroatinvertaboveapproachchannelbedp1.ReadOnly = false;
            txtHeightofthroatinvertaboveapproachchannelbedp1.RegisterStatusText = false;
            txtHeightofthroatinvertaboveapproachchannelbedp1.RegisterStatusUnit = false;
            txtHeightofthroatinvertaboveapproachchannelbedp1.ScrollBars = ScrollBars.None;
            txtHeightofthroatinvertaboveapproachchannelbedp1.SetIcon = ParameterIcon.None;
            txtHeightofthroatinvertaboveapproachchannelbedp1.SetPrecision = -1;
            txtHeightofthroatinvertaboveapproachchannelbedp1.ShowIcon = true;
            txtHeightofthroatinvertaboveapproachchannelbedp1.Size = new Size(462, 20);
            txtHeightofthroatinvertaboveapproachchannelbedp1.SuppressResize = true;
            txtHeightofthroatinvertaboveapproachchannelbedp1.TabIndex = 1;
            txtHeightofthroatinvertaboveapproachchannelbedp1.TextAlign = HorizontalAlignment.Left;
            txtHeightofthroatinvertaboveapproachchannelbedp1.TextWidth = 100;
            txtHeightofthroatinvertaboveapproachchannelbedp1.ToolTipIcon = null;
            txtHeightofthroatinvertaboveapproachchannelbedp1.ToolTipText = "";
            txtHeightofthroatinvertaboveapproachchannelbedp1.UnitTextId = "";
            txtHeightofthroatinvertaboveapproachchannelbedp1.UseSystemPasswordChar = false;
            txtHeightofthroatinvertaboveapproachchannelbedp1.VisibleLabel = true;
            txtHeightofthroatinvertaboveapproachchannelbedp1.VisibleUnit = true;
            txtHeightofthroatinvertaboveapproachchannelbedp1.WidthLabel = 280;
            txtHeightofthroatinvertaboveapproachchannelbedp1.WidthUnit = 45;
            txtHeightofthroatinvertaboveapproachchannelbedp1.WordWrap = true;
            // 
            // txtBasewidthofthroatb1
            // 
            txtBasewidthofthroatb1.AcceptsReturn = false;
            txtBasewidthofthroatb1.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtBasewidthofthroatb1.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtBasewidthofthroatb1.AutoCompleteMode = AutoCompleteMode.None;
            txtBasewidthofthroatb1.AutoCompleteSource = AutoCompleteSource.None;
            txtBasewidthofthroatb1.AutoSize = true;
            txtBasewidthofthroatb1.BackColorControl = SystemColors.Window;
            txtBasewidthofthroatb1.BorderStyle = BorderStyle.Fixed3D;
            txtBasewidthofthroatb1.CaptionLabel = "Base width of throat (b)";
            txtBasewidthofthroatb1.CaptionUnit = "";
            txtBasewidthofthroatb1.CharacterCasing = CharacterCasing.Normal;
            txtBasewidthofthroatb1.CycleTimeText = 0;
            txtBasewidthofthroatb1.CycleTimeUnit = 0;
            txtBasewidthofthroatb1.HideSelection = true;
            txtBasewidthofthroatb1.LabelTextId = "BASE_WIDTH_OF_THROAT_B";
            txtBasewidthofthroatb1.LeftLabel = 0;
            txtBasewidthofthroatb1.LeftText = 310;
            txtBasewidthofthroatb1.LeftUnit = 416;
            txtBasewidthofthroatb1.Lines = new string[0];
            txtBasewidthofthroatb1.Location = new Point(8, 90);
            txtBasewidthofthroatb1.MaxLength = 32767;
            txtBasewidthofthroatb1.MaxLimt = "";
            txtBasewidthofthroatb1.MinLimt = "";
            txtBasewidthofthroatb1.Multiline = false;
            txtBasewidthofthroatb1.Name = "txtBasewidthofthroatb1";
            txtBasewidthofthroatb1.ObjectNameDispVal = "";
            txtBasewidthofthroatb1.ObjectNameText = "TextBox";
            txtBasewidthofthroatb1.ObjectNameUnit = "Unit";
            txtBasewidthofthroatb1.PasswordChar = '\0';
            txtBasewidthofthroatb1.ReadOnly = false;
            txtBasewidthofthroatb1.RegisterStatusText = false;
            txtBasewidthofthroatb1.RegisterStatusUnit = false;
            txtBasewidthofthroatb1.ScrollBars = ScrollBars.None;
            txtBasewidthofthroatb1.SetIcon = ParameterIcon.None;
            txtBasewidthofthroatb1.SetPrecision = -1;
            txtBasewidthofthroatb1.ShowIcon = true;
            txtBasewidthofthroatb1.Size = new Size(462, 20);
            txtBasewidthofthroatb1.SuppressResize = true;
            txtBasewidthofthroatb1.TabIndex = 2;
            txtBasewidthofthroatb1.TextAlign = HorizontalAlignment.Left;
            txtBasewidthofthroatb1.TextWidth = 100;
            txtBasewidthofthroatb1.ToolTipIcon = null;
            txtBasewidthofthroatb1.ToolTipText = "";
            txtBasewidthofthroatb1.UnitTextId = "";
            txtBasewidthofthroatb1.UseSystemPasswordChar = false;
            txtBasewidthofthroatb1.VisibleLabel = true;
            txtBasewidthofthroatb1.VisibleUnit = true;
            txtBasewidthofthroatb1.WidthLabel = 280;
            txtBasewidthofthroatb1.WidthUnit = 45;
            txtBasewidthofthroatb1.WordWrap = true;
            // 
            // txtLengthofthroatL1
            // 
            txtLengthofthroatL1.AcceptsReturn = false;
            txtLengthofthroatL1.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtLengthofthroatL1.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtLengthofthroatL1.AutoCompleteMode = AutoCompleteMode.None;
            txtLengthofthroatL1.AutoCompleteSource = AutoCompleteSource.None;
            txtLengthofthroatL1.AutoSize = true;
            txtLengthofthroatL1.BackColorControl = SystemColors.Window;
            txtLengthofthroatL1.BorderStyle = BorderStyle.Fixed3D;
            txtLengthofthroatL1.CaptionLabel = "Length of throat (L)";
            txtLengthofthroatL1.CaptionUnit = "";
            txtLengthofthroatL1.CharacterCasing = CharacterCasing.Normal;
            txtLengthofthroatL1.CycleTimeText = 0;
            txtLengthofthroatL1.CycleTimeUnit = 0;
            txtLengthofthroatL1.HideSelection = true;
            txtLengthofthroatL1.LabelTextId = "LENGTH_OF_THROAT_L";
            txtLengthofthroatL1.LeftLabel = 0;
            txtLengthofthroatL1.LeftText = 310;
            txtLengthofthroatL1.LeftUnit = 416;
            txtLengthofthroatL1.Lines = new string[0];
            txtLengthofthroatL1.Location = new Point(8, 127);
            txtLengthofthroatL1.MaxLength = 32767;
            txtLengthofthroatL1.MaxLimt = "";
            txtLengthofthroatL1.MinLimt = "";
            txtLengthofthroatL1.Multiline = false;
            txtLengthofthroatL1.Name = "txtLengthofthroatL1";
            txtLengthofthroatL1.ObjectNameDispVal = "";
            txtLengthofthroatL1.ObjectNameText = "TextBox";
            txtLengthofthroatL1.ObjectNameUnit = "Unit";
            txtLengthofthroatL1.PasswordChar = '\0';
            txtLengthofthroatL1.ReadOnly = false;
            txtLengthofthroatL1.RegisterStatusText = false;
            txtLengthofthroatL1.RegisterStatusUnit = false;
            txtLengthofthroatL1.ScrollBars = ScrollBars.None;
            txtLengthofthroatL1.SetIcon = ParameterIcon.None;
            txtLengthofthroatL1.SetPrecision = -1;
            txtLengthofthroatL1.ShowIcon = true;
            txtLengthofthroatL1.Size = new Size(462, 20);
            txtLengthofthroatL1.SuppressResize = true;
            txtLengthofthroatL1.TabIndex = 3;
            txtLengthofthroatL1.TextAlign = HorizontalAlignment.Left;
            txtLengthofthroatL1.TextWidth = 100;
            txtLengthofthroatL1.ToolTipIcon = null;
            txtLengthofthroatL1.ToolTipText = "";
            txtLengthofthroatL1.UnitTextId = "";
            txtLengthofthroatL1.UseSystemPasswordChar = false;
            txtLengthofthroatL1.VisibleLabel = true;
            txtLengthofthroatL1.VisibleUnit = true;
            txtLengthofthroatL1.WidthLabel = 280;
            txtLengthofthroatL1.WidthUnit = 45;
            txtLengthofthroatL1.WordWrap = true;
            // 
            // btnCalculate4
            // 
            btnCalculate4.Location = new Point(284, 291);
            btnCalculate4.Name = "btnCalculate4";
            btnCalculate4.Size = new Size(151, 26);
            btnCalculate4.TabIndex = 4;
            btnCalculate4.Text = "Calculate";
            btnCalculate4.Click += BtnCalculate4Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(490, 19);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(427, 319);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 25;
            pictureBox1.TabStop = false;
            // 
            // RectangularThroatedFlume
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpRectangularthroatedflume1);
            Name = "RectangularThroatedFlume";
            Size = new Size(956, 364);
            grpRectangularthroatedflume1.ResumeLayout(false);
            grpRectangularthroatedflume1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
