/*
 * Computes the maximum flow of a round-nose horizontal broad-crested weir from four length inputs,
 * then builds a 32-point table of level against percent flow from the same inputs. Calculate
 * checks and parses the text fields into the shared private fields and reloads the XML coefficient
 * file. It converts lengths with a distance factor, converts the flow with a flow-unit factor, and
 * writes the result to device objects. Generate reuses those shared fields and the loaded XML,
 * recomputes flow at each fraction of the span and divides by the full range read back from the
 * device. Generate is disabled in the designer and by a unit change, and only a successful
 * Calculate enables it, so Calculate must come first. The finished points are handed out through
 * the GenerateTable event.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using LST300DTM;

#endregion

#pragma warning disable CA1307

namespace LST300DTM {
    /// <summary>
    /// Represents class for RoundNoseHorizontalBroadcrestedWeir Calculator
    /// </summary>
    public class RoundNoseHorizontalBroadcrestedWeir : UserControl {
        #region Private Members
        /// <summary>
        /// crest height
        /// </summary>
        private double _crestHeight;

        /// <summary>
        /// Max flowrate
        /// </summary>
        private double _maxFlowrateValue;

        /// <summary>
        /// span value
        /// </summary>
        private double _spanVal;

        /// <summary>
        /// crest length
        /// </summary>
        private double _crestLength;

        /// <summary>
        /// crest width
        /// </summary>
        private double _crestWidth;

        /// <summary>
        /// Shared instance from Dlg.GetInstance. This control reads only its installation root, to
        /// build the coefficient file path.
        /// </summary>
        private readonly IDlg _objDlg = Dlg.GetInstance;

        /// <summary>
        /// Loads Xml
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();

        /// <summary>
        /// Designer container. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox grpRoundNoseHorizontalBroadcrestedWeir1;
        /// <summary>
        /// The four length inputs all show the distance unit caption. Calculate parses their text,
        /// and a unit change rescales it.
        /// </summary>
        private Lst300LabelTextUnit txtHeightofweircrestaboveupstreambedlevelp1;
        private Lst300LabelTextUnit txtLengthofthecrestindirectionflowL1;
        private Lst300LabelTextUnit txtWidthoftheweircrestb1;
        private Button btnCalculate7;
        /// <summary>
        /// Wired to Button1Click, not to a handler named after this button.
        /// </summary>
        private Button btnGenerate;
        /// <summary>
        /// Prefilled from the device by SetUnits. Its value serves as the full-scale head in both
        /// the maximum-flow and table calculations.
        /// </summary>
        private Lst300LabelTextUnit txtSpan;
        private PictureBox pictureBox1;
        #endregion

        #region Events
        /// <summary>
        /// Raised when the table points are generated
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;
        #endregion

        #region Constructor
        /// <summary>
        /// SetUnits writes to controls that InitializeComponent creates, so it has to run second.
        /// </summary>
        public RoundNoseHorizontalBroadcrestedWeir()
        {
            InitializeComponent();
            SetUnits();
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// factor takes lengths from the previous distance unit to the new one. Generate is
        /// disabled first because the values parsed by the last Calculate still hold the old unit,
        /// and only a new Calculate refreshes them.
        /// </summary>
        internal void ChangeValueBasedonUnits(double factor)
        {
            btnGenerate.Enabled = false;
            // If a step throws, the empty catch below ends the method silently, and every field
            // after the failing one keeps its old text.
            try
            {
                var currentUnit = DTMHelper.GetDistanceUnit();
                txtHeightofweircrestaboveupstreambedlevelp1.CaptionUnit = currentUnit;
                txtLengthofthecrestindirectionflowL1.CaptionUnit = currentUnit;
                txtWidthoftheweircrestb1.CaptionUnit = currentUnit;
                txtSpan.CaptionUnit = currentUnit;
                var dispVal = txtSpan.Text;
                // Each field is rescaled in place by the factor, so calling this twice with the
                // same factor applies it twice. Empty or non-numeric fields are left as they are,
                // and the remaining fields are still converted.
                var convertedValue = DTMHelper.ScaleLength(dispVal, factor);
                txtSpan.Text = convertedValue;

                dispVal = txtHeightofweircrestaboveupstreambedlevelp1.Text;
                convertedValue = DTMHelper.ScaleLength(dispVal, factor);
                txtHeightofweircrestaboveupstreambedlevelp1.Text = convertedValue;

                dispVal = txtLengthofthecrestindirectionflowL1.Text;
                convertedValue = DTMHelper.ScaleLength(dispVal, factor);
                txtLengthofthecrestindirectionflowL1.Text = convertedValue;

                dispVal = txtWidthoftheweircrestb1.Text;
                convertedValue = DTMHelper.ScaleLength(dispVal, factor);
                txtWidthoftheweircrestb1.Text = convertedValue;



            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs from the constructor and can run again later. Each call replaces the span text with
        /// the device value and discards any span the user typed.
        /// </summary>
        internal void SetUnits()
        {
            var currentUnit = DTMHelper.GetDistanceUnit();
            txtHeightofweircrestaboveupstreambedlevelp1.CaptionUnit = currentUnit;
            txtLengthofthecrestindirectionflowL1.CaptionUnit = currentUnit;
            txtWidthoftheweircrestb1.CaptionUnit = currentUnit;
            txtSpan.CaptionUnit = currentUnit;
            // Span starts from the device's measurement span, formatted with the current
            // culture.
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), System.Globalization.CultureInfo.CurrentCulture);

        }

        #endregion
        #region Crest seeting

        /// <summary>
        /// Event handler for Calculate Button. 
        /// </summary>
        /// <param name="sender">Event Source</param>
        /// <param name="e">Event Arguments</param>
        private void BtnCalculate7Click(object sender, EventArgs e) {
            // When a field is empty, a message has already been shown. The earlier results and the
            // Generate button's state are left unchanged.
            if (!ValidateUserInput()) {
                return;
            }
            try {
                // Parsed with the current culture, the same culture ChangeValueBasedonUnits and
                // SetUnits use to write the text.
                _crestHeight = Convert.ToDouble(txtHeightofweircrestaboveupstreambedlevelp1.Text);
                _crestLength = Convert.ToDouble(txtLengthofthecrestindirectionflowL1.Text);
                _crestWidth = Convert.ToDouble(txtWidthoftheweircrestb1.Text);
                _spanVal = Convert.ToDouble(txtSpan.Text);

            } catch (FormatException) {
                // Any fields parsed before the failing one keep their new values in the shared
                // fields. Generate keeps whatever enabled state it had.
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }
            var xmlFilePath = GetXmlFilePath();
            if (xmlFilePath == string.Empty) return;
            // The coefficient file is read again on every Calculate, replacing the earlier
            // contents. GetDistanceFactor, GetVelocityCoefficient and GetConversionfactor all
            // query it, so this load must come before GetMaxFlowrateValue.
            _xmlDocument.Load(xmlFilePath);
            // NaN means the range check in CalculateFlowrate failed, and that method has already
            // shown its message.
            _maxFlowrateValue = GetMaxFlowrateValue();
            // A NaN result means the range check rejected the geometry. In that case nothing is
            // written and Generate is disabled.
            if (!double.IsNaN(_maxFlowrateValue)) {
                btnGenerate.Enabled = true;
                // Both the value and its _temp twin get the same number before the write sequence
                // starts. The table built later divides by the first one.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.Float, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.Float, false);
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            } else {
                // Keeps Generate from building a table for geometry that failed the range check.
                btnGenerate.Enabled = false;
            }
        }

        /// <summary>
        /// Validates the user input.
        /// </summary>
        /// <returns>true, if validated , false otherwise</returns>
        private bool ValidateUserInput() {
            // This checks only for empty text. Number format is checked by the parse in the
            // caller.
            if (string.IsNullOrEmpty(txtSpan.Text) 
                || string.IsNullOrEmpty(txtHeightofweircrestaboveupstreambedlevelp1.Text)
                || string.IsNullOrEmpty(txtLengthofthecrestindirectionflowL1.Text)
                || string.IsNullOrEmpty(txtWidthoftheweircrestb1.Text))
            {
                // One message covers any number of empty fields and does not say which ones are
                // empty.
                MessageBox.Show("One or more input fields are empty");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the distance factor.
        /// </summary>
        /// <param name="distanceUnit">The distance unit.</param>
        /// <returns>distance factor</returns>
        private double GetDistanceFactor(int distanceUnit) {
            // Every DistanceFactor element is selected, but only the children of the first one are
            // scanned below.
            var distancefactor = _xmlDocument.SelectNodes("//DistanceFactor");
            if (distancefactor == null) return -1;
            // Units match when the device unit code, as decimal text, equals the value attribute.
            // No match returns 0, which makes every converted length 0.
            foreach (XmlNode factor in distancefactor[0]) {
                // Text and comment children have null Attributes and are skipped.
                if (factor.Attributes != null) {
                    var distance = factor.Attributes["value"].Value;
                    // The match is an exact string comparison. Unit code 5 matches value="5" but
                    // not "05". The factor is parsed with the invariant culture, so "1.5" reads
                    // the same in every locale.
                    if (distance.Equals(distanceUnit.ToString())) return Convert.ToDouble(factor.Attributes["factor"].Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Gets the XML file path.
        /// </summary>
        /// <returns>xmlFilePath</returns>
        private string GetXmlFilePath() {
            // Example: a help file at Root\Help\a.chm keeps Root\Help\ and then has the fixed
            // suffix appended. If the path has no backslash, LastIndexOf gives -1, the kept part
            // is empty, and only the suffix remains.
            var xmlFilePath = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            // Keeps the directory of the help file path, including its trailing backslash, then
            // adds a path that itself starts with a backslash, so the result has a doubled
            // separator.
            var path = xmlFilePath.Substring(0, xmlFilePath.LastIndexOf('\\') + 1) + "\\OpenChannelData\\RoundNose.xml";
            return !string.IsNullOrEmpty(path) ? path : string.Empty;
        }

        /// <summary>
        /// Calculates the total flow rate.
        /// </summary>
        private double CalculateFlowrate() {
            // The unit code is read from the device on every call, and one factor scales all four
            // inputs.
            var distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            var distanceFactorVal = GetDistanceFactor(distanceUnit);
            // Example: span 2 with a factor of 0.5 gives a converted span of 1.0.
            var calculatedspan = _spanVal * distanceFactorVal;

            var calculatedcrestwidth = _crestWidth * distanceFactorVal;
            var calculatedcrestLength = _crestLength * distanceFactorVal;

            var calculatedcrestheight = _crestHeight * distanceFactorVal;

            // Converted inputs feed a length/width ratio, so zero or empty width gives infinity or
            // NaN here, and the range check below rejects the result.
            var k = 1 - 0.006 * (calculatedcrestLength / calculatedcrestwidth);
            // Uses the span as the head, so this is the correction at full scale. Example: L = 0.5
            // and span 1.0 give kd = 1 - 0.003 * 0.5 = 0.9985.
            var kd = 1 - 0.003 * (calculatedcrestLength / calculatedspan);
            // kdc is k times kd to the power 1.5. A negative kd makes Math.Pow return NaN, and
            // that NaN carries through to the ratio check.
            var kdc = k * Math.Pow(kd, 1.5);
            var velocitycoefficientcalculation1 = calculatedcrestwidth * (calculatedcrestheight + calculatedspan);
            // The width cancels, so the ratio is kdc·h/(p+h). Example: kdc 1, head 1 and crest
            // height 3 give 0.25, which lies inside the accepted range.
            var velocitycoefficientcalculation = kdc * calculatedcrestwidth * calculatedspan / velocitycoefficientcalculation1;

            // Only a ratio from 0.02 up to 0.835 goes on to the coefficient lookup. NaN needs its
            // own test because every comparison with NaN is false.
            if (velocitycoefficientcalculation < 0.02 || velocitycoefficientcalculation > 0.835 || double.IsNaN(velocitycoefficientcalculation)) {
                MessageBox.Show("Please recheck Crest Width (m), Crest Length (L), Crest Height (p) and Span values entered.");
                return double.NaN;
            }
            var velocitycoefficient = GetVelocityCoefficient(velocitycoefficientcalculation);
            // Flow grows with head to the power 1.5. Doubling the span gives about 2.83 times the
            // flow, before the velocity coefficient changes.
            var calculatedflow = 1.704599 * velocitycoefficient * kdc * calculatedcrestwidth * Math.Pow(calculatedspan, 1.5);
            return calculatedflow;
        }

        /// <summary>
        /// Gets the velocity coefficient.
        /// </summary>
        /// <param name="velocitycoefficientcalculation">The velocitycoefficientcalculattion.</param>
        /// <returns>return coefficient velocity</returns>
        private double GetVelocityCoefficient(double velocitycoefficientcalculation) {
            var velocityCoefficient = _xmlDocument.SelectNodes("//VelocityCoeff");
            if (velocityCoefficient == null) return -1;
            // Only the children of the first VelocityCoeff node are searched. SelectNodes returns
            // an empty list rather than null, so a missing node fails at the [0] index and never
            // reaches the -1 return.
            foreach (XmlNode factor in velocityCoefficient[0]) {
                if (factor.Attributes != null) {
                    var lowval1 = factor.Attributes["Low"].Value;
                    // The bounds are parsed with the invariant culture, so the XML needs '.' as
                    // its decimal separator whatever the UI locale is.
                    var lowval = Convert.ToDouble(lowval1, System.Globalization.CultureInfo.InvariantCulture);
                    var highval1 = factor.Attributes["High"].Value;
                    var highval = Convert.ToDouble(highval1, System.Globalization.CultureInfo.InvariantCulture);
                    // Ranges are half-open, with Low inclusive and High exclusive. The first
                    // matching row wins, and a value matching no row falls through to a
                    // coefficient of 1.
                    if (velocitycoefficientcalculation >= lowval && velocitycoefficientcalculation < highval) return Convert.ToDouble(factor.Attributes["Cv"].Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return 1;

        }

        /// <summary>
        /// Gets the max flowrate value.
        /// </summary>
        /// <returns>max flow rate value</returns>
        private double GetMaxFlowrateValue() {
            // A NaN result passes through unchanged and skips the flow-unit lookup.
            var totalFlowRate = CalculateFlowrate();
            if (double.IsNaN(totalFlowRate)) return totalFlowRate;
            var flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            // Example: a flow of 2.0 with a factor of 10 for the device flow unit returns 20. An
            // unknown unit code gives a factor of 0.
            var conversionfactor = GetConversionfactor(flowRateUnit);
            return totalFlowRate * conversionfactor;
        }

        /// <summary>
        /// Gets the conversionfactor.
        /// </summary>
        /// <param name="flowRateUnit">The flow rate unit.</param>
        /// <returns>conversion factor for flow</returns>
        private double GetConversionfactor(int flowRateUnit) {
            // Same lookup pattern as GetDistanceFactor, keyed by the device flow unit code and
            // scanning only the first FlowUnitFactor element.
            var flowUnit = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (flowUnit == null) return -1;
            // An unmatched flow unit code returns 0, so the maximum flow and every table
            // percentage become 0.
            foreach (XmlNode factor in flowUnit[0]) {
                if (factor.Attributes != null) {
                    var flow = factor.Attributes["value"].Value;
                    if (flow.Equals(flowRateUnit.ToString())) return Convert.ToDouble(factor.Attributes["factor"].Value, System.Globalization.CultureInfo.InvariantCulture);
                }

            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Uses the lengths parsed by the last Calculate, the XML it loaded and the full range it
        /// wrote to the device. It reads no text fields except the span caption.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            // Builds 32 rows: row 0 is fixed at 0 level and 0 percent flow, and rows 1 to 31 step
            // evenly up to the full span. points[0][0] holds levels in display units and
            // points[0][1] holds flow as a percentage of full range. Example: with span 3.1, row
            // 10 is at level 1.0.
            double[][][] points = new double[2][][];
            points[0] = new double[2][];
            points[0][0] = new double[32];
            points[0][1] = new double[32];
            points[0][0][0] = 0;
            points[0][1][0] = 0;
            for (var i = 1; i < 32; i++)
            {
                // i * 1.0 forces floating-point division. Without it, i / 31 is integer division
                // and is 0 for every row except the last.
                var reading = i * 1.0 / 31;
                points[0][0][i] = _spanVal * reading;
                // Unit codes and factors are looked up again for every row, so all 31 rows use
                // whatever units the device reports at that moment.
                var distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                var distanceFactorVal = GetDistanceFactor(distanceUnit);
                // y is the row level in converted length. Example: span 3.1, row 10 and a factor
                // of 1 give y = 1.0.
                var y = points[0][0][i] * distanceFactorVal;

                var calculatedcrestwidth = _crestWidth * distanceFactorVal;
                var calculatedcrestLength = _crestLength * distanceFactorVal;

                var calculatedcrestheight = _crestHeight * distanceFactorVal;

                var k = 1 - 0.006 * (calculatedcrestLength / calculatedcrestwidth);
                // Head y is the table point's share of the span. Below the full span y shrinks, so
                // L / y grows and kd falls. Below some head kd turns negative, Math.Pow returns
                // NaN, and the row is forced to zero further down.
                var kd = 1 - 0.003 * (calculatedcrestLength / y);
                var kdc = k * Math.Pow(kd, 1.5);
                var velocitycoefficientcalculation1 = calculatedcrestwidth * (calculatedcrestheight + y);
                // Same ratio as in CalculateFlowrate, with y standing in for the span, so it works
                // out to kdc·y/(p+y).
                var velocitycoefficientcalculation = kdc * calculatedcrestwidth * y / velocitycoefficientcalculation1;
                // Unlike CalculateFlowrate, this path has no 0.02 to 0.835 range check. A ratio
                // outside the tabulated rows gets the fallback coefficient of 1.
                var velocitycoefficient = GetVelocityCoefficient(velocitycoefficientcalculation);
                var calculatedFlow = 1.704599 * velocitycoefficient * kdc * calculatedcrestwidth * Math.Pow(y, 1.5);
                var flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                // The flow-unit factor is applied per row, matching how GetMaxFlowrateValue scaled
                // the full range.
                var totalFlowRate = calculatedFlow * GetConversionfactor(flowRateUnit);
                // Any non-finite flow is written as 0 percent, so a broken point shows as zero
                // flow in the table.
                if (double.IsInfinity(totalFlowRate) || double.IsNegativeInfinity(totalFlowRate) || double.IsPositiveInfinity(totalFlowRate) || double.IsNaN(totalFlowRate)) totalFlowRate = 0;
                // Each row is divided by the full range stored on the device, not by
                // _maxFlowrateValue. A zero or stale stored range changes every percentage in the
                // table.
                var _maxRange = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                // Example: a row flow of 5 with a stored range of 20 gives 25 percent. In row 31,
                // y equals the converted span, so the result is about 100 percent when the stored
                // range still holds the value Calculate wrote.
                points[0][1][i] = (totalFlowRate / _maxRange) * 100;
            }

            // Subscribers receive the points and the span's unit caption. With no subscriber, the
            // table is computed and then dropped.
            if (GenerateTable != null)
                GenerateTable(this, new TableEventArgs(points, txtSpan.CaptionUnit));
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls are disposed by base.Dispose. components only covers non-control
            // components that the designer adds to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoundNoseHorizontalBroadcrestedWeir));
            this.grpRoundNoseHorizontalBroadcrestedWeir1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtSpan = new Lst300LabelTextUnit();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtHeightofweircrestaboveupstreambedlevelp1 = new Lst300LabelTextUnit();
            this.txtLengthofthecrestindirectionflowL1 = new Lst300LabelTextUnit();
            this.txtWidthoftheweircrestb1 = new Lst300LabelTextUnit();
            this.btnCalculate7 = new System.Windows.Forms.Button();
            this.grpRoundNoseHorizontalBroadcrestedWeir1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRoundNoseHorizontalBroadcrestedWeir1
            // 
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Controls.Add(this.pictureBox1);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Controls.Add(this.txtSpan);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Controls.Add(this.btnGenerate);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Controls.Add(this.txtHeightofweircrestaboveupstreambedlevelp1);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Controls.Add(this.txtLengthofthecrestindirectionflowL1);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Controls.Add(this.txtWidthoftheweircrestb1);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Controls.Add(this.btnCalculate7);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Location = new System.Drawing.Point(0, 0);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Name = "grpRoundNoseHorizontalBroadcrestedWeir1";
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Size = new System.Drawing.Size(1091, 284);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.TabIndex = 16;
            this.grpRoundNoseHorizontalBroadcrestedWeir1.TabStop = false;
            this.grpRoundNoseHorizontalBroadcrestedWeir1.Text = "Round Nose Horizontal Broad-crested Weir";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(487, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(583, 240);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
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
            this.txtSpan.CycleTimeText = 0;
            this.txtSpan.CycleTimeUnit = 0;
            this.txtSpan.HideSelection = true;
            this.txtSpan.LabelTextId = "Span";
            this.txtSpan.LeftLabel = 0;
            this.txtSpan.LeftText = 310;
            this.txtSpan.LeftUnit = 416;
            this.txtSpan.Lines = new string[0];
            this.txtSpan.Location = new System.Drawing.Point(8, 127);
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
            this.txtSpan.SetIcon = ParameterIcon.None;
            this.txtSpan.SetPrecision = -1;
            this.txtSpan.ShowIcon = true;
            this.txtSpan.Size = new System.Drawing.Size(462, 20);
            this.txtSpan.SuppressResize = true;
            this.txtSpan.TabIndex = 13;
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
            // btnGenerate
            // 
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Location = new System.Drawing.Point(25, 214);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(100, 26);
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.Button1Click);
            // 
            // txtHeightofweircrestaboveupstreambedlevelp1
            // 
            this.txtHeightofweircrestaboveupstreambedlevelp1.AcceptsReturn = false;
            this.txtHeightofweircrestaboveupstreambedlevelp1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofweircrestaboveupstreambedlevelp1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofweircrestaboveupstreambedlevelp1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHeightofweircrestaboveupstreambedlevelp1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHeightofweircrestaboveupstreambedlevelp1.AutoSize = true;
            this.txtHeightofweircrestaboveupstreambedlevelp1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHeightofweircrestaboveupstreambedlevelp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHeightofweircrestaboveupstreambedlevelp1.CaptionLabel = "Height of weir crest above upstream bed level (p)";
            this.txtHeightofweircrestaboveupstreambedlevelp1.CaptionUnit = "";
            this.txtHeightofweircrestaboveupstreambedlevelp1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeightofweircrestaboveupstreambedlevelp1.CycleTimeText = 0;
            this.txtHeightofweircrestaboveupstreambedlevelp1.CycleTimeUnit = 0;
            this.txtHeightofweircrestaboveupstreambedlevelp1.HideSelection = true;
            this.txtHeightofweircrestaboveupstreambedlevelp1.LabelTextId = "HEIGHT_OF_WEIR_CREST_ABOVE_UPSTREAM_BED_LEVEL_P";
            this.txtHeightofweircrestaboveupstreambedlevelp1.LeftLabel = 0;
            this.txtHeightofweircrestaboveupstreambedlevelp1.LeftText = 310;
            this.txtHeightofweircrestaboveupstreambedlevelp1.LeftUnit = 416;
            this.txtHeightofweircrestaboveupstreambedlevelp1.Lines = new string[0];
            this.txtHeightofweircrestaboveupstreambedlevelp1.Location = new System.Drawing.Point(8, 20);
            this.txtHeightofweircrestaboveupstreambedlevelp1.MaxLength = 32767;
            this.txtHeightofweircrestaboveupstreambedlevelp1.MaxLimt = "";
            this.txtHeightofweircrestaboveupstreambedlevelp1.MinLimt = "";
            this.txtHeightofweircrestaboveupstreambedlevelp1.Multiline = false;
            this.txtHeightofweircrestaboveupstreambedlevelp1.Name = "txtHeightofweircrestaboveupstreambedlevelp1";
            this.txtHeightofweircrestaboveupstreambedlevelp1.ObjectNameDispVal = "";
            this.txtHeightofweircrestaboveupstreambedlevelp1.ObjectNameText = "TextBox";
            this.txtHeightofweircrestaboveupstreambedlevelp1.ObjectNameUnit = "Unit";
            this.txtHeightofweircrestaboveupstreambedlevelp1.PasswordChar = '\0';
            this.txtHeightofweircrestaboveupstreambedlevelp1.ReadOnly = false;
            this.txtHeightofweircrestaboveupstreambedlevelp1.RegisterStatusText = false;
            this.txtHeightofweircrestaboveupstreambedlevelp1.RegisterStatusUnit = false;
            this.txtHeightofweircrestaboveupstreambedlevelp1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeightofweircrestaboveupstreambedlevelp1.SetIcon = ParameterIcon.None;
            this.txtHeightofweircrestaboveupstreambedlevelp1.SetPrecision = -1;
            this.txtHeightofweircrestaboveupstreambedlevelp1.ShowIcon = true;
            this.txtHeightofweircrestaboveupstreambedlevelp1.Size = new System.Drawing.Size(462, 20);
            this.txtHeightofweircrestaboveupstreambedlevelp1.SuppressResize = true;
            this.txtHeightofweircrestaboveupstreambedlevelp1.TabIndex = 0;
            this.txtHeightofweircrestaboveupstreambedlevelp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHeightofweircrestaboveupstreambedlevelp1.TextWidth = 100;
            this.txtHeightofweircrestaboveupstreambedlevelp1.ToolTipIcon = null;
            this.txtHeightofweircrestaboveupstreambedlevelp1.ToolTipText = "";
            this.txtHeightofweircrestaboveupstreambedlevelp1.UnitTextId = "";
            this.txtHeightofweircrestaboveupstreambedlevelp1.UseSystemPasswordChar = false;
            this.txtHeightofweircrestaboveupstreambedlevelp1.VisibleLabel = true;
            this.txtHeightofweircrestaboveupstreambedlevelp1.VisibleUnit = true;
            this.txtHeightofweircrestaboveupstreambedlevelp1.WidthLabel = 280;
            this.txtHeightofweircrestaboveupstreambedlevelp1.WidthUnit = 45;
            this.txtHeightofweircrestaboveupstreambedlevelp1.WordWrap = true;
            // 
            // txtLengthofthecrestindirectionflowL1
            // 
            this.txtLengthofthecrestindirectionflowL1.AcceptsReturn = false;
            this.txtLengthofthecrestindirectionflowL1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofthecrestindirectionflowL1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofthecrestindirectionflowL1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLengthofthecrestindirectionflowL1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLengthofthecrestindirectionflowL1.AutoSize = true;
            this.txtLengthofthecrestindirectionflowL1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLengthofthecrestindirectionflowL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLengthofthecrestindirectionflowL1.CaptionLabel = "Length of the crest in direction flow (L)";
            this.txtLengthofthecrestindirectionflowL1.CaptionUnit = "";
            this.txtLengthofthecrestindirectionflowL1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLengthofthecrestindirectionflowL1.CycleTimeText = 0;
            this.txtLengthofthecrestindirectionflowL1.CycleTimeUnit = 0;
            this.txtLengthofthecrestindirectionflowL1.HideSelection = true;
            this.txtLengthofthecrestindirectionflowL1.LabelTextId = "LENGTH_OF_THE_CREST_IN_DIRECTION_FLOW_L";
            this.txtLengthofthecrestindirectionflowL1.LeftLabel = 0;
            this.txtLengthofthecrestindirectionflowL1.LeftText = 310;
            this.txtLengthofthecrestindirectionflowL1.LeftUnit = 416;
            this.txtLengthofthecrestindirectionflowL1.Lines = new string[0];
            this.txtLengthofthecrestindirectionflowL1.Location = new System.Drawing.Point(8, 55);
            this.txtLengthofthecrestindirectionflowL1.MaxLength = 32767;
            this.txtLengthofthecrestindirectionflowL1.MaxLimt = "";
            this.txtLengthofthecrestindirectionflowL1.MinLimt = "";
            this.txtLengthofthecrestindirectionflowL1.Multiline = false;
            this.txtLengthofthecrestindirectionflowL1.Name = "txtLengthofthecrestindirectionflowL1";
            this.txtLengthofthecrestindirectionflowL1.ObjectNameDispVal = "";
            this.txtLengthofthecrestindirectionflowL1.ObjectNameText = "TextBox";
            this.txtLengthofthecrestindirectionflowL1.ObjectNameUnit = "Unit";
            this.txtLengthofthecrestindirectionflowL1.PasswordChar = '\0';
            this.txtLengthofthecrestindirectionflowL1.ReadOnly = false;
            this.txtLengthofthecrestindirectionflowL1.RegisterStatusText = false;
            this.txtLengthofthecrestindirectionflowL1.RegisterStatusUnit = false;
            this.txtLengthofthecrestindirectionflowL1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLengthofthecrestindirectionflowL1.SetIcon = ParameterIcon.None;
            this.txtLengthofthecrestindirectionflowL1.SetPrecision = -1;
            this.txtLengthofthecrestindirectionflowL1.ShowIcon = true;
            this.txtLengthofthecrestindirectionflowL1.Size = new System.Drawing.Size(462, 20);
            this.txtLengthofthecrestindirectionflowL1.SuppressResize = true;
            this.txtLengthofthecrestindirectionflowL1.TabIndex = 1;
            this.txtLengthofthecrestindirectionflowL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLengthofthecrestindirectionflowL1.TextWidth = 100;
            this.txtLengthofthecrestindirectionflowL1.ToolTipIcon = null;
            this.txtLengthofthecrestindirectionflowL1.ToolTipText = "";
            this.txtLengthofthecrestindirectionflowL1.UnitTextId = "";
            this.txtLengthofthecrestindirectionflowL1.UseSystemPasswordChar = false;
            this.txtLengthofthecrestindirectionflowL1.VisibleLabel = true;
            this.txtLengthofthecrestindirectionflowL1.VisibleUnit = true;
            this.txtLengthofthecrestindirectionflowL1.WidthLabel = 280;
            this.txtLengthofthecrestindirectionflowL1.WidthUnit = 45;
            this.txtLengthofthecrestindirectionflowL1.WordWrap = true;
            // 
            // txtWidthoftheweircrestb1
            // 
            this.txtWidthoftheweircrestb1.AcceptsReturn = false;
            this.txtWidthoftheweircrestb1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWidthoftheweircrestb1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWidthoftheweircrestb1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtWidthoftheweircrestb1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtWidthoftheweircrestb1.AutoSize = true;
            this.txtWidthoftheweircrestb1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtWidthoftheweircrestb1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtWidthoftheweircrestb1.CaptionLabel = "Width of the weir crest (b)";
            this.txtWidthoftheweircrestb1.CaptionUnit = "";
            this.txtWidthoftheweircrestb1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWidthoftheweircrestb1.CycleTimeText = 0;
            this.txtWidthoftheweircrestb1.CycleTimeUnit = 0;
            this.txtWidthoftheweircrestb1.HideSelection = true;
            this.txtWidthoftheweircrestb1.LabelTextId = "WIDTH_OF_THE_WEIR_CREST_B";
            this.txtWidthoftheweircrestb1.LeftLabel = 0;
            this.txtWidthoftheweircrestb1.LeftText = 310;
            this.txtWidthoftheweircrestb1.LeftUnit = 416;
            this.txtWidthoftheweircrestb1.Lines = new string[0];
            this.txtWidthoftheweircrestb1.Location = new System.Drawing.Point(8, 90);
            this.txtWidthoftheweircrestb1.MaxLength = 32767;
            this.txtWidthoftheweircrestb1.MaxLimt = "";
            this.txtWidthoftheweircrestb1.MinLimt = "";
            this.txtWidthoftheweircrestb1.Multiline = false;
            this.txtWidthoftheweircrestb1.Name = "txtWidthoftheweircrestb1";
            this.txtWidthoftheweircrestb1.ObjectNameDispVal = "";
            this.txtWidthoftheweircrestb1.ObjectNameText = "TextBox";
            this.txtWidthoftheweircrestb1.ObjectNameUnit = "Unit";
            this.txtWidthoftheweircrestb1.PasswordChar = '\0';
            this.txtWidthoftheweircrestb1.ReadOnly = false;
            this.txtWidthoftheweircrestb1.RegisterStatusText = false;
            this.txtWidthoftheweircrestb1.RegisterStatusUnit = false;
            this.txtWidthoftheweircrestb1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWidthoftheweircrestb1.SetIcon = ParameterIcon.None;
            this.txtWidthoftheweircrestb1.SetPrecision = -1;
            this.txtWidthoftheweircrestb1.ShowIcon = true;
            this.txtWidthoftheweircrestb1.Size = new System.Drawing.Size(462, 20);
            this.txtWidthoftheweircrestb1.SuppressResize = true;
            this.txtWidthoftheweircrestb1.TabIndex = 2;
            this.txtWidthoftheweircrestb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWidthoftheweircrestb1.TextWidth = 100;
            this.txtWidthoftheweircrestb1.ToolTipIcon = null;
            this.txtWidthoftheweircrestb1.ToolTipText = "";
            this.txtWidthoftheweircrestb1.UnitTextId = "";
            this.txtWidthoftheweircrestb1.UseSystemPasswordChar = false;
            this.txtWidthoftheweircrestb1.VisibleLabel = true;
            this.txtWidthoftheweircrestb1.VisibleUnit = true;
            this.txtWidthoftheweircrestb1.WidthLabel = 280;
            this.txtWidthoftheweircrestb1.WidthUnit = 45;
            this.txtWidthoftheweircrestb1.WordWrap = true;
            // 
            // btnCalculate7
            // 
            this.btnCalculate7.Location = new System.Drawing.Point(296, 214);
            this.btnCalculate7.Name = "btnCalculate7";
            this.btnCalculate7.Size = new System.Drawing.Size(100, 26);
            this.btnCalculate7.TabIndex = 3;
            this.btnCalculate7.Text = "Calculate";
            this.btnCalculate7.Click += new System.EventHandler(this.BtnCalculate7Click);
            // 
            // RoundNoseHorizontalBroadcrestedWeir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpRoundNoseHorizontalBroadcrestedWeir1);
            this.Name = "RoundNoseHorizontalBroadcrestedWeir";
            this.Size = new System.Drawing.Size(1091, 284);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.ResumeLayout(false);
            this.grpRoundNoseHorizontalBroadcrestedWeir1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
