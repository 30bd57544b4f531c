/*
 * Hosts a WinForms panel that computes the full-range flow of a rectangular thin-plate weir from
 * four lengths and tabulates flow against height. Calculate parses the inputs, loads an XML data
 * file and converts the lengths with the distance factor for the device's current unit. It looks
 * up three coefficients by the notch-to-channel width ratio, applies the weir formula and scales
 * the result by the flow-unit factor. It writes the result to device objects and enables Generate.
 * Generate reuses the parsed fields and the loaded document to build 32 height/percent points,
 * which it passes out through GenerateTable. A unit change rescales the text boxes and disables
 * Generate until Calculate runs again.
 */
#region Namespace_Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

#endregion
namespace LST300DTM
{

    /// <summary>
    /// This will be main usercontrol for to display for rectangular thin Plate
    /// </summary>
    public class RectangularThinPlate : UserControl
    {

        /// <summary>
        /// Raised by the Generate handler with the height/percent table and the current length unit
        /// caption.
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;

        /// <summary>
        /// Source of the installation root that GetXmlFilePath puts in front of the data file path.
        /// </summary>
        private readonly IDlg _objDlg = Dlg.GetInstance;

        #region Global Variable

        /// <summary>
        /// Reloaded on every Calculate click that passes validation, and read by every table
        /// lookup. Generate is only enabled after such a load, so its lookups see a loaded
        /// document.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();
        /// <summary>
        /// Parsed input in the displayed length unit, kept from the last Calculate so Generate can
        /// reuse it.
        /// </summary>
        private double _channelwidth;
        private double _crestheight;
        /// <summary>
        /// Last Calculate result in the device's flow unit, or NaN when the width ratio was
        /// rejected.
        /// </summary>
        private double _maxFlowrateValue;
        private double _notchwidth;
        /// <summary>
        /// Written by ValidateInput as a side effect and read right after it by the caller, which
        /// rounds it for the lookups.
        /// </summary>
        private double _ratiocalculation;
        /// <summary>
        /// Generate sweeps heights from 0 up to this value.
        /// </summary>
        private double _spanVal;

        #endregion Global Variable
        /// <summary>
        /// Initializes a new instance of the RectangularThinPlate class
        /// </summary>
        public RectangularThinPlate()
        {
            // The controls must exist before SetUnits writes captions and text into them.
            InitializeComponent();
            // Also fills the span box from the device's span object.
            SetUnits();
        }


        /// <summary>
        /// This member function is used to Set units to controls and update text box values with new units
        /// </summary>
        /// <param name="factor">factor used to convert current unit to new value as per conversion factor</param>
        internal void ChangeValueBasedonUnits(double factor)
        {
            // The stored fields still hold lengths in the old unit, and Generate would scale them
            // with the new unit's factor, so a new Calculate is required first.
            btnGenerate.Enabled = false;
            try
            {

                var textToBeChange = txtHeightofthecrestrelativetothefloorp1.Text;
                // The fields are converted in order; empty ones and ones that fail to parse are
                // left as they are. Values are written back with the current culture.
                var newValue = DTMHelper.ScaleLength(textToBeChange, factor);
                txtHeightofthecrestrelativetothefloorp1.Text = newValue;


                textToBeChange = txtWidthofApproachChannelB0.Text;
                newValue = DTMHelper.ScaleLength(textToBeChange, factor);
                txtWidthofApproachChannelB0.Text = newValue;


                textToBeChange = txtMeasuredwidthofthenotchb1.Text;
                newValue = DTMHelper.ScaleLength(textToBeChange, factor);
                txtMeasuredwidthofthenotchb1.Text = newValue;

                textToBeChange = txtSpan.Text;
                newValue = DTMHelper.ScaleLength(textToBeChange, factor);
                txtSpan.Text = newValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when a conversion throws, so the captions always show the new unit.
                var captionUnit = DTMHelper.GetDistanceUnit();
                txtHeightofthecrestrelativetothefloorp1.CaptionUnit = captionUnit;
                txtWidthofApproachChannelB0.CaptionUnit = captionUnit;
                txtMeasuredwidthofthenotchb1.CaptionUnit = captionUnit;
                txtSpan.CaptionUnit = captionUnit;
            }

        }

        /// <summary>
        /// This member function is used to Set units to controls
        /// </summary>
        internal void SetUnits()
        {
            var captionUnit = DTMHelper.GetDistanceUnit();
            txtHeightofthecrestrelativetothefloorp1.CaptionUnit = captionUnit;
            txtWidthofApproachChannelB0.CaptionUnit = captionUnit;
            txtMeasuredwidthofthenotchb1.CaptionUnit = captionUnit;
            txtSpan.CaptionUnit = captionUnit;
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// This Function is used to calculate the  Flow rate 
        /// </summary>
        private void BtnCalculate1Click(object sender, EventArgs e)
        {
            // Only checks for empty fields; non-numeric text is caught by the parse below.
            if (!ValidateUserInput())
            {
                return;
            }
            try
            {
                // Parsed with the current culture, which matches how ChangeValueBasedonUnits and
                // SetUnits write the boxes.
                _crestheight = Convert.ToDouble(txtHeightofthecrestrelativetothefloorp1.Text);
                _channelwidth = Convert.ToDouble(txtWidthofApproachChannelB0.Text);
                _notchwidth = Convert.ToDouble(txtMeasuredwidthofthenotchb1.Text);
                _spanVal = Convert.ToDouble(txtSpan.Text);

            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }
         
            var xmlFilePath = GetXmlFilePath();
            if (xmlFilePath == string.Empty)
                return;
            // With no resolver, the document does not fetch external entities or DTDs while
            // loading.
            _xmlDocument.XmlResolver = null;
            _xmlDocument.Load(xmlFilePath);
            // A NaN here means ValidateInput has already shown its message.
            _maxFlowrateValue = GetMaxFlowrateValue();

            // Only a valid result enables Generate and writes to the device; an invalid ratio
            // disables Generate.
            if (!double.IsNaN(_maxFlowrateValue))
            {
                btnGenerate.Enabled = true;
                // The same value goes to two objects before the sequence starts. The Generate
                // handler later reads the first object back as its 100 % reference.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.Float, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.Float, false);
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);

            }
            else
                btnGenerate.Enabled = false;
        }

        /// <summary>
        /// This function is used to validate the user input
        /// </summary>
        /// <returns>false if user input validation fails</returns>

        private bool ValidateUserInput()
        {
            // Whitespace-only text passes this check and then fails to parse in the Calculate
            // handler.
            if (string.IsNullOrEmpty(txtSpan.Text) || string.IsNullOrEmpty(txtHeightofthecrestrelativetothefloorp1.Text) || string.IsNullOrEmpty(txtMeasuredwidthofthenotchb1.Text) || string.IsNullOrEmpty(txtWidthofApproachChannelB0.Text))
            {
                MessageBox.Show("One or more input fields are empty");
                return false;
            }
            return true;

        }

        /// <summary>
        /// This function is used to validate the user input
        /// </summary>
        /// <param name="notchwidthconverted">Notch Width (b) </param>
        /// <param name="channelwidthconverted">Channel Width (B)</param>
        /// <returns>false if input validation fails</returns>
        private bool ValidateInput(double notchwidthconverted, double channelwidthconverted)
        {
            // Both widths carry the same distance factor, so the ratio does not depend on the
            // unit, e.g. b 0.3, B 1.0 gives 0.3. An unmatched unit gives factor 0, so 0/0 is NaN
            // and the ratio is rejected. A zero B with a positive b gives infinity, which is also
            // rejected.
            _ratiocalculation = notchwidthconverted / channelwidthconverted;
            // to ensure ratio remains between  0 and 1
            if (_ratiocalculation < 0 || _ratiocalculation > 1 || double.IsNaN(_ratiocalculation))
            {
                MessageBox.Show("Notch Width (b) to Channel Width (B) ratio is invalid, please enter valid values.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// This Function is used Get the  distance factor for the respective  distance unit selected by user 
        /// </summary>
        /// <param name="distanceUnit">distanceUnit</param>
        /// <returns>distance factor</returns>
        private double GetDistanceFactor(int distanceUnit)
        {
            // Scans the children of the first DistanceFactor element and skips nodes without
            // attributes. It matches the "value" attribute against the unit code written as an
            // invariant string, e.g. code 3 against "3", and returns that node's "factor". When
            // nothing matches it returns 0.
            var distanceFactor = _xmlDocument.SelectNodes("//DistanceFactor");
            if (distanceFactor == null)
                return -1.0;
            foreach (XmlNode node in distanceFactor[0])
            {
                if (node.Attributes == null)
                    continue;
                var attribute = node.Attributes["value"].Value;
                if (attribute.Equals(distanceUnit.ToString(CultureInfo.InvariantCulture)))
                    return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
            }
            return 0;

        }

        /// <summary>
        /// This Function is used get the angle1 from ratio.
        /// </summary>
        /// <param name="ratio">ratio</param>
        /// <returns>angle1</returns>
        private double GetAngle1FromRatio(double ratio)
        {
            // The ratio reaches this method already rounded to one decimal, and its invariant
            // string must equal the "ratio" attribute exactly. For example 0.3 matches "0.3",
            // while 1.0 becomes "1" and 0 becomes "0", so table entries must use that form. When
            // nothing matches it returns -1.0.
            var angle1node = _xmlDocument.SelectNodes("//RatioFactor");
            if (angle1node == null)
                return -1.0;
            foreach (XmlNode node in angle1node[0])
            {
                if (node.Attributes == null)
                    continue;
                var attribute = node.Attributes["ratio"].Value;
                if (attribute.Equals(ratio.ToString(CultureInfo.InvariantCulture)))
                    return Convert.ToDouble(node.Attributes["angle1"].Value, CultureInfo.InvariantCulture);
            }
            return -1.0;

        }
        /// <summary>
        /// Get the Angle2 from Ratio
        /// </summary>
        /// <param name="ratio">ratio</param>
        /// <returns>Angle2</returns>
        private double GetAngle2FromRatio(double ratio)
        {
            // Same RatioFactor scan as GetAngle1FromRatio, but it returns the "angle2" attribute.
            var angle2node = _xmlDocument.SelectNodes("//RatioFactor");
            if (angle2node == null)
                return -1.0;
            foreach (XmlNode node in angle2node[0])
            {
                if (node.Attributes == null)
                    continue;
                var attribute = node.Attributes["ratio"].Value;
                if (attribute.Equals(ratio.ToString(CultureInfo.InvariantCulture)))
                    return Convert.ToDouble(node.Attributes["angle2"].Value, CultureInfo.InvariantCulture);
            }
            return -1.0;

        }
        /// <summary>
        /// Get the Kb From Ratio
        /// </summary>
        /// <param name="ratio">ratio</param>
        /// <returns>Kb</returns>
        private double GetKbFromRatio(double ratio)
        {
            // Same RatioFactor scan again, but it returns the "Kb" attribute.
            var kbnode = _xmlDocument.SelectNodes("//RatioFactor");
            if (kbnode == null)
                return -1.0;
            foreach (XmlNode node in kbnode[0])
            {
                if (node.Attributes == null)
                    continue;
                var attribute = node.Attributes["ratio"].Value;
                if (attribute.Equals(ratio.ToString(CultureInfo.InvariantCulture)))
                    return Convert.ToDouble(node.Attributes["Kb"].Value, CultureInfo.InvariantCulture);
            }
            return -1.0;

        }
        /// <summary>
        /// This Function is used to Get the Xml file path 
        /// </summary>
        /// <returns>Xml file path</returns>
        private string GetXmlFilePath()
        {
            var svFileName = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            // Keeps the help file name's folder up to and including its last backslash, then
            // appends the data file's relative path. A name with no backslash gives an empty
            // prefix.
            var xmlFileName = svFileName.Substring(0, svFileName.LastIndexOf('\\') + 1) + "\\OpenChannelData\\RectangularThinPlate.xml";
            return !string.IsNullOrEmpty(xmlFileName) ? xmlFileName : string.Empty;
        }


        /// <summary>
        /// This method is used to Calculate Flow rate for Rectangular thin Plate
        /// </summary>
        /// <returns>intermediate flowrate if input validation is true, else returns Not a Number</returns>
        private double CalculateFlowrate()
        {

            // All four lengths are scaled by the same factor for the device's current distance
            // unit.
            var distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            var distanceFactor = GetDistanceFactor(distanceUnit);
            var spanConverted = _spanVal * distanceFactor;
            var notchwidthconverted = _notchwidth * distanceFactor;
            var crestheightconverted = _crestheight * distanceFactor;
            var channelwidthconverted = _channelwidth * distanceFactor;
            // notchwidth/ channelwidth ratio must be between 0 and 1
            if (!ValidateInput(notchwidthconverted, channelwidthconverted))
            {
                return Double.NaN;
            }
            // Rounds away from zero to the one-decimal keys of the table, e.g. 0.25 becomes 0.3
            // and 0.34 becomes 0.3.
            var ratioroundoff = Math.Round(_ratiocalculation, 1, MidpointRounding.AwayFromZero);
            var angle1 = GetAngle1FromRatio(ratioroundoff);
            var angle2 = GetAngle2FromRatio(ratioroundoff);
            var kb = GetKbFromRatio(ratioroundoff);
            // Worked example with angle1 0.6, angle2 0.07, Kb 0.002, b 0.3, span 0.2, crest 0.5.
            // Then b 0.302, s 0.201, z 0.4, cd 0.628, and the flow is about
            // 0.628·0.6666·4.4286·0.302·0.0901 ≈ 0.0505.
            var b = notchwidthconverted + kb;
            var s = spanConverted + 0.001;
            var z = spanConverted / crestheightconverted;
            var cd = angle1 + angle2 * z;
            var flowrateValue = cd * 0.6666 * 4.4286 * b * Math.Pow(s, 1.5);

            return flowrateValue;
        }

        /// <summary>
        /// This method is used to get the Max Flowrate value
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            // NaN is passed through unchanged, so the caller can disable Generate.
            var maxFlowrate = CalculateFlowrate();
            if (Double.IsNaN(maxFlowrate))
                return maxFlowrate;
            var flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            // An unmatched flow unit gives factor 0, and so a result of 0.
            var conversionFactor = GetConversionfactor(flowRateUnit);
            return maxFlowrate * conversionFactor;
        }
        /// <summary>
        /// This Function is used Get the  conversion factor for the respective  Flow Rate unit selected by user 
        /// </summary>
        /// <param name="flowRateUnit">flowRateUnit</param>
        /// <returns>conversion factor</returns>
        private double GetConversionfactor(int flowRateUnit)
        {
            // Same scan pattern as GetDistanceFactor, over the children of the first
            // FlowUnitFactor element. It returns the "factor" attribute, or 0 when no "value"
            // attribute matches.
            var flowFactor = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (flowFactor == null)
                return -1.0;
            foreach (XmlNode node in flowFactor[0])
            {
                if (node.Attributes == null)
                    continue;
                var attribute = node.Attributes["value"].Value;
                if (attribute.Equals(flowRateUnit.ToString(CultureInfo.InvariantCulture)))
                    return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
            }
            return 0;

        }
        /// <summary>
        /// This Function is used to Generate Table
        /// </summary>
        private void BtnGenerateClick(object sender, EventArgs e)
        {

            // Only chartData[0] is filled: [0][0] holds heights in the displayed unit and [0][1]
            // holds the percent of full-range flow.
            var chartData = new double[2][][];
            chartData[0] = new double[2][];
            chartData[0][0] = new double[32];
            chartData[0][1] = new double[32];
            #region ChartCalculation
            // Point 0 is fixed at (0, 0). Points 1 to 31 use height = span·index/31, so point 31
            // equals the span, e.g. span 0.31 gives steps of 0.01.
            chartData[0][0][0] = 0;
            chartData[0][1][0] = 0;
            for (int index = 1; index < 32; index++)
            {
                var hconv = (index * 1.0 / 31.0);
                chartData[0][0][index] = _spanVal * hconv;

                var distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                var distanceFactor = GetDistanceFactor(distanceUnit);
                #region Units Convertions

                var hconverted = chartData[0][0][index] * distanceFactor;
                var notchwidthconverted = _notchwidth * distanceFactor;
                var crestheightconverted = _crestheight * distanceFactor;
                var channelwidthconverted = _channelwidth * distanceFactor;

                // notchwidth/ channelwidth ratio must be between 0 and 1
                if (!ValidateInput(notchwidthconverted, channelwidthconverted))
                {
                    return;
                }
                #endregion
                // Repeats the lookup and formula of CalculateFlowrate, with the swept height in
                // place of the span.
                var ratioroundoff = Math.Round(_ratiocalculation, 1, MidpointRounding.AwayFromZero);
                var angle1 = GetAngle1FromRatio(ratioroundoff);
                var angle2 = GetAngle2FromRatio(ratioroundoff);
                var kb = GetKbFromRatio(ratioroundoff);
                var b = notchwidthconverted + kb;
                var s = hconverted + 0.001;
                var z = hconverted / crestheightconverted;
                var cd = angle1 + angle2 * z;
                var flowrateValue = cd * 0.6666 * 4.4286 * b * Math.Pow(s, 1.5);
                #region Units Conversions
                var flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);

                var conversionFactor = GetConversionfactor(flowRateUnit);
                var convertedHFlow = flowrateValue * conversionFactor;
                // Read back from the device object written by the Calculate handler. At point 31
                // the flow equals that result, so its percent comes out near 100.
                var maxFlowrate = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                #endregion


                var percentflowrate = convertedHFlow / maxFlowrate * 100;
                chartData[0][1][index] = percentflowrate;

            }
            #endregion ChartData Assignment
            // Copies the handler to a local first, so an unsubscription between the null check and
            // the call cannot cause a null call.
            var handler = GenerateTable;
            if (handler != null)
                handler(this, new TableEventArgs(chartData, txtSpan.CaptionUnit));

        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This member clause is used to initialize the controls
        /// </summary>
        private void InitializeComponent()
        {

            var resources = new ComponentResourceManager(typeof(RectangularThinPlate));
            this.grpRectangularthinplateweir1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtSpan = new Lst300LabelTextUnit();
            this.txtHeightofthecrestrelativetothefloorp1 = new Lst300LabelTextUnit();
            this.txtWidthofApproachChannelB0 = new Lst300LabelTextUnit();
            this.txtMeasuredwidthofthenotchb1 = new Lst300LabelTextUnit();
            this.btnCalculate1 = new System.Windows.Forms.Button();
            this.grpRectangularthinplateweir1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRectangularthinplateweir1
            // 
            this.grpRectangularthinplateweir1.Controls.Add(this.pictureBox1);
            this.grpRectangularthinplateweir1.Controls.Add(this.btnGenerate);
            this.grpRectangularthinplateweir1.Controls.Add(this.txtSpan);
            this.grpRectangularthinplateweir1.Controls.Add(this.txtHeightofthecrestrelativetothefloorp1);
            this.grpRectangularthinplateweir1.Controls.Add(this.txtWidthofApproachChannelB0);
            this.grpRectangularthinplateweir1.Controls.Add(this.txtMeasuredwidthofthenotchb1);
            this.grpRectangularthinplateweir1.Controls.Add(this.btnCalculate1);
            this.grpRectangularthinplateweir1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRectangularthinplateweir1.Location = new System.Drawing.Point(0, 0);
            this.grpRectangularthinplateweir1.Name = "grpRectangularthinplateweir1";
            this.grpRectangularthinplateweir1.Size = new System.Drawing.Size(747, 295);
            this.grpRectangularthinplateweir1.TabIndex = 5;
            this.grpRectangularthinplateweir1.TabStop = false;
            this.grpRectangularthinplateweir1.Text = "Rectangular thin-plate weir";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(441, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(265, 243);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Location = new System.Drawing.Point(8, 157);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(128, 30);
            this.btnGenerate.TabIndex = 6;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.BtnGenerateClick);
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
            this.txtSpan.LeftText = 230;
            this.txtSpan.LeftUnit = 336;
            this.txtSpan.Lines = new string[0];
            this.txtSpan.Location = new System.Drawing.Point(8, 108);
            this.txtSpan.MaxLength = 32767;
            this.txtSpan.MaxLimt = "";
            this.txtSpan.MinLimt = "";
            this.txtSpan.Multiline = false;
            this.txtSpan.Name = "txtSpan";
            this.txtSpan.ObjectNameDispVal = "";
            this.txtSpan.ObjectNameText = "MVMeasurement_span_Obj_value_0";
            this.txtSpan.ObjectNameUnit = "";
            this.txtSpan.PasswordChar = '\0';
            this.txtSpan.ReadOnly = false;
            this.txtSpan.RegisterStatusText = false;
            this.txtSpan.RegisterStatusUnit = false;
            this.txtSpan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpan.SetIcon = ParameterIcon.ReadWrite;
            this.txtSpan.SetPrecision = -1;
            this.txtSpan.ShowIcon = true;
            this.txtSpan.Size = new System.Drawing.Size(382, 20);
            this.txtSpan.SuppressResize = true;
            this.txtSpan.TabIndex = 4;
            this.txtSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSpan.TextWidth = 100;
            this.txtSpan.ToolTipIcon = null;
            this.txtSpan.ToolTipText = "";
            this.txtSpan.UnitTextId = "";
            this.txtSpan.UseSystemPasswordChar = false;
            this.txtSpan.VisibleLabel = true;
            this.txtSpan.VisibleUnit = true;
            this.txtSpan.WidthLabel = 200;
            this.txtSpan.WidthUnit = 45;
            this.txtSpan.WordWrap = true;
            // 
            // txtHeightofthecrestrelativetothefloorp1
            // 
            this.txtHeightofthecrestrelativetothefloorp1.AcceptsReturn = false;
            this.txtHeightofthecrestrelativetothefloorp1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthecrestrelativetothefloorp1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthecrestrelativetothefloorp1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHeightofthecrestrelativetothefloorp1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHeightofthecrestrelativetothefloorp1.AutoSize = true;
            this.txtHeightofthecrestrelativetothefloorp1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHeightofthecrestrelativetothefloorp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHeightofthecrestrelativetothefloorp1.CaptionLabel = "Height of the crest relative to the floor (p)";
            this.txtHeightofthecrestrelativetothefloorp1.CaptionUnit = "";
            this.txtHeightofthecrestrelativetothefloorp1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeightofthecrestrelativetothefloorp1.CycleTimeText = ((short)(0));
            this.txtHeightofthecrestrelativetothefloorp1.CycleTimeUnit = ((short)(0));
            this.txtHeightofthecrestrelativetothefloorp1.HideSelection = true;
            this.txtHeightofthecrestrelativetothefloorp1.LabelTextId = "HEIGHT_OF_THE_CREST_RELATIVE_TO_THE_FLOOR_P";
            this.txtHeightofthecrestrelativetothefloorp1.LeftLabel = 0;
            this.txtHeightofthecrestrelativetothefloorp1.LeftText = 230;
            this.txtHeightofthecrestrelativetothefloorp1.LeftUnit = 336;
            this.txtHeightofthecrestrelativetothefloorp1.Lines = new string[0];
            this.txtHeightofthecrestrelativetothefloorp1.Location = new System.Drawing.Point(8, 20);
            this.txtHeightofthecrestrelativetothefloorp1.MaxLength = 32767;
            this.txtHeightofthecrestrelativetothefloorp1.MaxLimt = "";
            this.txtHeightofthecrestrelativetothefloorp1.MinLimt = "";
            this.txtHeightofthecrestrelativetothefloorp1.Multiline = false;
            this.txtHeightofthecrestrelativetothefloorp1.Name = "txtHeightofthecrestrelativetothefloorp1";
            this.txtHeightofthecrestrelativetothefloorp1.ObjectNameDispVal = "";
            this.txtHeightofthecrestrelativetothefloorp1.ObjectNameText = "";
            this.txtHeightofthecrestrelativetothefloorp1.ObjectNameUnit = "MVMeasurement_distance_Obj_unit";
            this.txtHeightofthecrestrelativetothefloorp1.PasswordChar = '\0';
            this.txtHeightofthecrestrelativetothefloorp1.ReadOnly = false;
            this.txtHeightofthecrestrelativetothefloorp1.RegisterStatusText = false;
            this.txtHeightofthecrestrelativetothefloorp1.RegisterStatusUnit = false;
            this.txtHeightofthecrestrelativetothefloorp1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeightofthecrestrelativetothefloorp1.SetIcon = ParameterIcon.ReadWrite;
            this.txtHeightofthecrestrelativetothefloorp1.SetPrecision = -1;
            this.txtHeightofthecrestrelativetothefloorp1.ShowIcon = true;
            this.txtHeightofthecrestrelativetothefloorp1.Size = new System.Drawing.Size(382, 20);
            this.txtHeightofthecrestrelativetothefloorp1.SuppressResize = true;
            this.txtHeightofthecrestrelativetothefloorp1.TabIndex = 0;
            this.txtHeightofthecrestrelativetothefloorp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHeightofthecrestrelativetothefloorp1.TextWidth = 100;
            this.txtHeightofthecrestrelativetothefloorp1.ToolTipIcon = null;
            this.txtHeightofthecrestrelativetothefloorp1.ToolTipText = "";
            this.txtHeightofthecrestrelativetothefloorp1.UnitTextId = "";
            this.txtHeightofthecrestrelativetothefloorp1.UseSystemPasswordChar = false;
            this.txtHeightofthecrestrelativetothefloorp1.VisibleLabel = true;
            this.txtHeightofthecrestrelativetothefloorp1.VisibleUnit = true;
            this.txtHeightofthecrestrelativetothefloorp1.WidthLabel = 200;
            this.txtHeightofthecrestrelativetothefloorp1.WidthUnit = 45;
            this.txtHeightofthecrestrelativetothefloorp1.WordWrap = true;
            // 
            // txtWidthofApproachChannelB0
            // 
            this.txtWidthofApproachChannelB0.AcceptsReturn = false;
            this.txtWidthofApproachChannelB0.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWidthofApproachChannelB0.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWidthofApproachChannelB0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtWidthofApproachChannelB0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtWidthofApproachChannelB0.AutoSize = true;
            this.txtWidthofApproachChannelB0.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtWidthofApproachChannelB0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtWidthofApproachChannelB0.CaptionLabel = "Width of Approach Channel (B)";
            this.txtWidthofApproachChannelB0.CaptionUnit = "";
            this.txtWidthofApproachChannelB0.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWidthofApproachChannelB0.CycleTimeText = ((short)(0));
            this.txtWidthofApproachChannelB0.CycleTimeUnit = ((short)(0));
            this.txtWidthofApproachChannelB0.HideSelection = true;
            this.txtWidthofApproachChannelB0.LabelTextId = "WIDTH_OF_APPROACH_CHANNEL_B";
            this.txtWidthofApproachChannelB0.LeftLabel = 0;
            this.txtWidthofApproachChannelB0.LeftText = 230;
            this.txtWidthofApproachChannelB0.LeftUnit = 336;
            this.txtWidthofApproachChannelB0.Lines = new string[0];
            this.txtWidthofApproachChannelB0.Location = new System.Drawing.Point(8, 49);
            this.txtWidthofApproachChannelB0.MaxLength = 32767;
            this.txtWidthofApproachChannelB0.MaxLimt = "";
            this.txtWidthofApproachChannelB0.MinLimt = "";
            this.txtWidthofApproachChannelB0.Multiline = false;
            this.txtWidthofApproachChannelB0.Name = "txtWidthofApproachChannelB0";
            this.txtWidthofApproachChannelB0.ObjectNameDispVal = "";
            this.txtWidthofApproachChannelB0.ObjectNameText = "";
            this.txtWidthofApproachChannelB0.ObjectNameUnit = "";
            this.txtWidthofApproachChannelB0.PasswordChar = '\0';
            this.txtWidthofApproachChannelB0.ReadOnly = false;
            this.txtWidthofApproachChannelB0.RegisterStatusText = false;
            this.txtWidthofApproachChannelB0.RegisterStatusUnit = false;
            this.txtWidthofApproachChannelB0.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWidthofApproachChannelB0.SetIcon = ParameterIcon.ReadWrite;
            this.txtWidthofApproachChannelB0.SetPrecision = -1;
            this.txtWidthofApproachChannelB0.ShowIcon = true;
            this.txtWidthofApproachChannelB0.Size = new System.Drawing.Size(382, 20);
            this.txtWidthofApproachChannelB0.SuppressResize = true;
            this.txtWidthofApproachChannelB0.TabIndex = 1;
            this.txtWidthofApproachChannelB0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWidthofApproachChannelB0.TextWidth = 100;
            this.txtWidthofApproachChannelB0.ToolTipIcon = null;
            this.txtWidthofApproachChannelB0.ToolTipText = "";
            this.txtWidthofApproachChannelB0.UnitTextId = "";
            this.txtWidthofApproachChannelB0.UseSystemPasswordChar = false;
            this.txtWidthofApproachChannelB0.VisibleLabel = true;
            this.txtWidthofApproachChannelB0.VisibleUnit = true;
            this.txtWidthofApproachChannelB0.WidthLabel = 200;
            this.txtWidthofApproachChannelB0.WidthUnit = 45;
            this.txtWidthofApproachChannelB0.WordWrap = true;
            // 
            // txtMeasuredwidthofthenotchb1
            // 
            this.txtMeasuredwidthofthenotchb1.AcceptsReturn = false;
            this.txtMeasuredwidthofthenotchb1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMeasuredwidthofthenotchb1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMeasuredwidthofthenotchb1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMeasuredwidthofthenotchb1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMeasuredwidthofthenotchb1.AutoSize = true;
            this.txtMeasuredwidthofthenotchb1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMeasuredwidthofthenotchb1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMeasuredwidthofthenotchb1.CaptionLabel = "Measured width of the notch (b)";
            this.txtMeasuredwidthofthenotchb1.CaptionUnit = "";
            this.txtMeasuredwidthofthenotchb1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMeasuredwidthofthenotchb1.CycleTimeText = ((short)(0));
            this.txtMeasuredwidthofthenotchb1.CycleTimeUnit = ((short)(0));
            this.txtMeasuredwidthofthenotchb1.HideSelection = true;
            this.txtMeasuredwidthofthenotchb1.LabelTextId = "MEASURED_WIDTH_OF_THE_NOTCH_B";
            this.txtMeasuredwidthofthenotchb1.LeftLabel = 0;
            this.txtMeasuredwidthofthenotchb1.LeftText = 230;
            this.txtMeasuredwidthofthenotchb1.LeftUnit = 336;
            this.txtMeasuredwidthofthenotchb1.Lines = new string[0];
            this.txtMeasuredwidthofthenotchb1.Location = new System.Drawing.Point(8, 78);
            this.txtMeasuredwidthofthenotchb1.MaxLength = 32767;
            this.txtMeasuredwidthofthenotchb1.MaxLimt = "";
            this.txtMeasuredwidthofthenotchb1.MinLimt = "";
            this.txtMeasuredwidthofthenotchb1.Multiline = false;
            this.txtMeasuredwidthofthenotchb1.Name = "txtMeasuredwidthofthenotchb1";
            this.txtMeasuredwidthofthenotchb1.ObjectNameDispVal = "";
            this.txtMeasuredwidthofthenotchb1.ObjectNameText = "";
            this.txtMeasuredwidthofthenotchb1.ObjectNameUnit = "";
            this.txtMeasuredwidthofthenotchb1.PasswordChar = '\0';
            this.txtMeasuredwidthofthenotchb1.ReadOnly = false;
            this.txtMeasuredwidthofthenotchb1.RegisterStatusText = false;
            this.txtMeasuredwidthofthenotchb1.RegisterStatusUnit = false;
            this.txtMeasuredwidthofthenotchb1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMeasuredwidthofthenotchb1.SetIcon = ParameterIcon.ReadWrite;
            this.txtMeasuredwidthofthenotchb1.SetPrecision = -1;
            this.txtMeasuredwidthofthenotchb1.ShowIcon = true;
            this.txtMeasuredwidthofthenotchb1.Size = new System.Drawing.Size(382, 20);
            this.txtMeasuredwidthofthenotchb1.SuppressResize = true;
            this.txtMeasuredwidthofthenotchb1.TabIndex = 2;
            this.txtMeasuredwidthofthenotchb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMeasuredwidthofthenotchb1.TextWidth = 100;
            this.txtMeasuredwidthofthenotchb1.ToolTipIcon = null;
            this.txtMeasuredwidthofthenotchb1.ToolTipText = "";
            this.txtMeasuredwidthofthenotchb1.UnitTextId = "";
            this.txtMeasuredwidthofthenotchb1.UseSystemPasswordChar = false;
            this.txtMeasuredwidthofthenotchb1.VisibleLabel = true;
            this.txtMeasuredwidthofthenotchb1.VisibleUnit = true;
            this.txtMeasuredwidthofthenotchb1.WidthLabel = 200;
            this.txtMeasuredwidthofthenotchb1.WidthUnit = 45;
            this.txtMeasuredwidthofthenotchb1.WordWrap = true;
            // 
            // btnCalculate1
            // 
            this.btnCalculate1.Location = new System.Drawing.Point(232, 157);
            this.btnCalculate1.Name = "btnCalculate1";
            this.btnCalculate1.Size = new System.Drawing.Size(141, 30);
            this.btnCalculate1.TabIndex = 3;
            this.btnCalculate1.Text = "Calculate";
            this.btnCalculate1.Click += new System.EventHandler(this.BtnCalculate1Click);
            // 
            // RectangularThinPlate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpRectangularthinplateweir1);
            this.Name = "RectangularThinPlate";
            this.Size = new System.Drawing.Size(747, 295);
            this.grpRectangularthinplateweir1.ResumeLayout(false);
            this.grpRectangularthinplateweir1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpRectangularthinplateweir1;
        /// <summary>
        /// Its unit object in the designer is the device's distance unit.
        /// </summary>
        private Lst300LabelTextUnit txtHeightofthecrestrelativetothefloorp1;
        private Lst300LabelTextUnit txtWidthofApproachChannelB0;
        private Lst300LabelTextUnit txtMeasuredwidthofthenotchb1;
        private System.Windows.Forms.Button btnCalculate1;
        /// <summary>
        /// The designer binds this box to the device's span object, the same object that SetUnits
        /// reads.
        /// </summary>
        private Lst300LabelTextUnit txtSpan;
        /// <summary>
        /// Starts disabled and is enabled only by a Calculate click that yields a valid result.
        /// </summary>
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.PictureBox pictureBox1;

        private IContainer components = null;
    }
}
