/*
 * Turns the dimensions of a trapezoidal-throated flume into a full-scale flow rate and a
 * level-to-flow table. Calculate parses the six inputs into fields, loads an XML data file, and
 * runs CalculateFlowrate, which scales the lengths by a distance factor, checks two intermediate
 * ratios and looks up shape and velocity coefficients in the file. A valid result is written to
 * device objects and enables Generate. Generate reuses the stored inputs and the loaded XML to
 * rebuild the formula at 31 levels up to the span, then raises GenerateTable.
 */
using System;
using System.CodeDom;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    public partial class TrapezoidalThroatedFlume : UserControl
    {
        #region Private Fields
        /// <summary>
        /// The numeric inputs from the last successful parse, in display units. Button1Click reads
        /// these, not the text boxes, so the table reflects the values from the last Calculate.
        /// </summary>
        double _channelwidth;
        double _throatHeight;
        /// <summary>
        /// The full-scale result in the device flow unit; Button1Click reads the same value back
        /// from the device object, not from this field.
        /// </summary>
        double _maxFlowrateValue;
        double _throatWidth;
        double _spanVal;
        double _throatLength;
        double _throatSlope;

        /// <summary>
        /// Used only to find the installation root that the XML path is built from.
        /// </summary>
        private readonly IDlg _objDlg = Dlg.GetInstance;
        /// <summary>
        /// Loaded again on each Calculate. The coefficient and factor lookups read it, so Generate
        /// depends on a Calculate having loaded it first; Generate is only enabled after a
        /// Calculate that reached the load.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();
        /// <summary>
        /// Raised by Generate with the level/percent table and the span field's unit caption.
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;
        #endregion
        public TrapezoidalThroatedFlume()
        {
            // Must run before SetUnits, which writes into the controls created here.
            InitializeComponent();
            SetUnits();
        }
        #region Private Methods

        /// <summary>
        /// Rescales the displayed lengths by factor after a unit change. The side slope is a ratio
        /// and is left alone, and so are empty fields and fields that do not parse; the others are
        /// still converted. Generate waits for the next Calculate.
        /// </summary>
        internal void ChangeValueBasedonUnits(double factor)
        {
            btnGenerate.Enabled = false;
            try
            {
                string displayUnit = DTMHelper.GetDistanceUnit();
                txtHeightofthroatinvertaboveapproachchannelbedp2.CaptionUnit = displayUnit;
                txtBasewidthofapproachchannelatgaugingsectionB2.CaptionUnit = displayUnit;
                txtBasewidthofthroatb2.CaptionUnit = displayUnit;
                txtLengthofthroatL2.CaptionUnit = displayUnit;
                txtSpan.CaptionUnit = displayUnit;

                // Every length field goes through the same read, scale and write-back. An
                // exception at any step skips the rest of the try block without a message, so
                // fields after it keep their old text.
                var converted = txtSpan.Text;
                converted = DTMHelper.ScaleLength(converted, factor);
                txtSpan.Text = converted;

                converted = txtHeightofthroatinvertaboveapproachchannelbedp2.Text;
                converted = DTMHelper.ScaleLength(converted, factor);
                txtHeightofthroatinvertaboveapproachchannelbedp2.Text = converted;

                converted = txtBasewidthofapproachchannelatgaugingsectionB2.Text;
                converted = DTMHelper.ScaleLength(converted, factor);
                txtBasewidthofapproachchannelatgaugingsectionB2.Text = converted;

                converted = txtBasewidthofthroatb2.Text;
                converted = DTMHelper.ScaleLength(converted, factor);
                txtBasewidthofthroatb2.Text = converted;

                converted = txtLengthofthroatL2.Text;
                converted = DTMHelper.ScaleLength(converted, factor);
                txtLengthofthroatL2.Text = converted;
            }
            catch (Exception)
            {
            }
        }

        internal void SetUnits()
        {
            // Used from the constructor: the same captions as ChangeValueBasedonUnits, but no
            // rescaling, because the span comes fresh from the device.
            string displayUnit = DTMHelper.GetDistanceUnit();
            txtHeightofthroatinvertaboveapproachchannelbedp2.CaptionUnit = displayUnit;
            txtBasewidthofapproachchannelatgaugingsectionB2.CaptionUnit = displayUnit;
            txtBasewidthofthroatb2.CaptionUnit = displayUnit;
            txtLengthofthroatL2.CaptionUnit = displayUnit;
            txtSpan.CaptionUnit = displayUnit;
            // Span is read back from the device in the current culture's format, so it matches how
            // ChangeValueBasedonUnits writes it.
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Order matters: validate, parse, load XML, then calculate. Each early return leaves
        /// Generate in its current state; only a completed calculation sets it.
        /// </summary>
        private void BtnCalculate5Click(object sender, EventArgs e)
        {
            //Validation of user input
            if (!ValidateUserInput())
                return;
            // Validation has already rejected empty fields; this only catches text that is not a
            // number. Parsing uses the current culture, the one the values are written back in.
            try
            {
                //Read from UI
                _throatHeight = Convert.ToDouble(txtHeightofthroatinvertaboveapproachchannelbedp2.Text);
                _channelwidth = Convert.ToDouble(txtBasewidthofapproachchannelatgaugingsectionB2.Text);
                _throatWidth = Convert.ToDouble(txtBasewidthofthroatb2.Text);
                _throatLength = Convert.ToDouble(txtLengthofthroatL2.Text);
                _throatSlope = Convert.ToDouble(txtSideslopeofthroatsectionm1.Text);
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }
            // The returned path is built by string concatenation and ends in a fixed file name, so
            // the empty check only catches an empty return.
            string xmlFile = GetXmlFilePath();
            if (xmlFile == string.Empty)
                return;
            // With no resolver, the load does not fetch external resources such as DTDs or
            // external entities.
            _xmlDocument.XmlResolver = null;
            _xmlDocument.Load(xmlFile);

            _maxFlowrateValue = GetMaxFlowrateValue();
            // NaN is the signal from CalculateFlowrate that a range check failed; that check has
            // already shown its own message.
            if (!double.IsNaN(_maxFlowrateValue))
            {
                //if calculation is success, Generate flowrate button is enabled
                btnGenerate.Enabled = true;
                // The same value goes to two objects before the sequence starts, so the sequence
                // sees the new value.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.DATA_TYPE_FLOAT, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.DATA_TYPE_FLOAT, false);

                //write Flowrate_100_Percent in DTM
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            }
            else
                btnGenerate.Enabled = false;
        }

        /// <summary>
        /// Checks only for empty text; text of spaces passes here and then fails parsing as a
        /// FormatException in the caller.
        /// </summary>
        private bool ValidateUserInput()
        {
            if (string.IsNullOrEmpty(txtSpan.Text) ||
                string.IsNullOrEmpty(txtBasewidthofapproachchannelatgaugingsectionB2.Text) ||
                string.IsNullOrEmpty(txtBasewidthofthroatb2.Text) ||
                string.IsNullOrEmpty(txtHeightofthroatinvertaboveapproachchannelbedp2.Text) ||
                string.IsNullOrEmpty(txtLengthofthroatL2.Text) ||
                string.IsNullOrEmpty(txtSideslopeofthroatsectionm1.Text))
            {
                MessageBox.Show("One or more input fields are empty");
                return false;
            }           
            return true;            
        }
        /// <summary>
        /// Accepts 0.02 through 9.0 inclusive. The explicit NaN test is needed because any
        /// comparison with NaN is false, so NaN would slip past both bounds.
        /// </summary>
        private bool ValidateShapeCoeff(double shapecoefficientcalculation)
        {
            if (shapecoefficientcalculation < 0.02 ||
                shapecoefficientcalculation > 9.0 ||
                Double.IsNaN(shapecoefficientcalculation))
            {
                MessageBox.Show(
                    "Please recheck Channel Base Width (B), Throat Base Width (b), Throat Height (p), Throat Length (L) and Span values entered.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Scans the children of the first DistanceFactor element for one whose value attribute
        /// equals the unit code as a decimal string, and parses its factor invariantly. If none
        /// matches it returns 0; every scaled length is then 0 and the shape ratio becomes 0/0,
        /// which fails ValidateShapeCoeff as NaN.
        /// </summary>
        private double GetDistanceFactor(int distanceUnit)
        {
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//DistanceFactor");
            if (xmlNodeList == null)
                return -1;
            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {
                    string unitFactor = xmlNode.Attributes["value"].Value;
                    if (unitFactor.Equals(distanceUnit.ToString()))
                        return Convert.ToDouble(xmlNode.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }
        private string GetXmlFilePath()
        {
            string mergedFilesPath = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            // Keeps the help file path up to and including its last backslash, then appends the
            // data file's relative path.
            string xmlFilePath =mergedFilesPath.Substring(0, mergedFilesPath.LastIndexOf('\\') + 1) + "\\OpenChannelData\\TrapezoidalThroatedFlume.xml";

            if (!string.IsNullOrEmpty(xmlFilePath))
                return xmlFilePath;

            return string.Empty;
        }
        private double CalculateFlowrate()
        {
            // The device unit code selects the factor that turns display lengths into the units
            // the formula uses. The side slope is a ratio and is not scaled.
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            double unitFactor = GetDistanceFactor(distanceUnit);

            double spanValue = _spanVal * unitFactor;
            double channelWidthValue = _channelwidth * unitFactor;
            double throatbasewidthValue = _throatWidth * unitFactor;
            double throatHeightValue = _throatHeight * unitFactor;
            double throatLengthValue = _throatLength * unitFactor;

            //35a
            double shapecoefficientfirstCalculation = (spanValue + throatHeightValue)* (channelWidthValue + (_throatSlope * (spanValue + throatHeightValue)));
            //35b
            double thetoshapecoefffirstcalc = 1 + (_throatSlope * _throatSlope);
            // With slope m = 1: sqrt(1 + 1) - 1 ≈ 0.414. For m = 0 the term is 1.
            double thetoshapecoefsecondcalc = Math.Sqrt(thetoshapecoefffirstcalc) - _throatSlope;
            //35c
            double shapecoefficientcalculation = (_throatSlope * spanValue) / throatbasewidthValue;
            //36a
            double firstcalc = 1 - (0.003 * (throatLengthValue / spanValue));
            //36b
            double secondCalc = (1 - ((0.006 * thetoshapecoefsecondcalc * throatLengthValue) / throatbasewidthValue)) * Math.Pow(firstcalc, 1.5);
            // The ratio m·h/b is checked before the lookup. Example: m = 1, span 0.5, b = 0.25
            // gives 2.0, which is inside 0.02..9. The 36a term for L = 1 and span 0.5 is 1 -
            // 0.003·2 = 0.994.
            if (!ValidateShapeCoeff(shapecoefficientcalculation))
                return Double.NaN;

            // The shape coefficient found here feeds the velocity ratio, so the two lookups must
            // happen in this order.
            double shapecoefficient = GetShapeCoefficient(shapecoefficientcalculation);
            
            //37
            double velocitycoefficientcalculation = shapecoefficient * throatbasewidthValue * spanValue * thetoshapecoefsecondcalc/shapecoefficientfirstCalculation;
            // Accepts 0.04 through 0.833 inclusive, with the same explicit NaN test as the shape
            // check.
            if (!ValidateVelocityCoeff(velocitycoefficientcalculation))
                return Double.NaN;

            double velocitycoefficient = GetVelocityCoefficient(velocitycoefficientcalculation);
            //38
            double flowrate = 1.704599 * velocitycoefficient * shapecoefficient * secondCalc * throatbasewidthValue * Math.Pow(spanValue, 1.5); ;

            return flowrate;
        }
        private bool ValidateVelocityCoeff(double ttvelocitycoefficientcalculation)
        {
            if (ttvelocitycoefficientcalculation < 0.04 ||
                ttvelocitycoefficientcalculation > 0.833 ||
                Double.IsNaN(ttvelocitycoefficientcalculation))
            {
                MessageBox.Show(
                    "Please recheck Channel Base Width (B), Throat Base Width (b), Throat Height (p), Throat Length (L) and Span values entered.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Matches a half-open range, low inclusive and high exclusive, so a value on a shared
        /// boundary takes the upper row. The first matching child wins; if none matches, 1.02 is
        /// returned.
        /// </summary>
        private double GetShapeCoefficient(double shapecoefficientcalculation)
        {
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//ShapeCoeff");
            if (xmlNodeList == null)
                return -1;
            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {

                    var minVal = xmlNode.Attributes["Low"].Value;
                    var low = Convert.ToDouble(minVal, CultureInfo.InvariantCulture);

                    var maxVal = xmlNode.Attributes["High"].Value;
                    var high = Convert.ToDouble(maxVal, CultureInfo.InvariantCulture);

                    if (shapecoefficientcalculation >= low && shapecoefficientcalculation < high)
                        return Convert.ToDouble(xmlNode.Attributes["Cs"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 1.02;
        }
        /// <summary>
        /// Same half-open matching as the shape lookup, reading Cv; if no row matches, 1.0 is
        /// returned.
        /// </summary>
        private double GetVelocityCoefficient(double velocitycoefficientcalculation)
        {
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//VelocityCoeff");
            if (xmlNodeList == null)
                return -1;
            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {
                    var minVal = xmlNode.Attributes["Low"].Value;
                    var low = Convert.ToDouble(minVal, CultureInfo.InvariantCulture);

                    var maxVal = xmlNode.Attributes["High"].Value;
                    var high = Convert.ToDouble(maxVal, CultureInfo.InvariantCulture);

                    if (velocitycoefficientcalculation >= low && velocitycoefficientcalculation < high)
                        return Convert.ToDouble(xmlNode.Attributes["Cv"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 1.0;
        }
        /// <summary>
        /// A NaN from the calculation is passed on unchanged so the caller can disable Generate.
        /// Otherwise the result is multiplied by the flow-unit factor; if no factor row matches,
        /// that factor is 0 and the result is 0, not NaN.
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            double flowrate = CalculateFlowrate();
            if (double.IsNaN(flowrate))
                return flowrate;

            int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            double conversionFactor = GetConversionfactor(flowRateUnit);

            return flowrate * conversionFactor;
        }
        /// <summary>
        /// Same scan as GetDistanceFactor, over the FlowUnitFactor element, keyed by the flow unit
        /// code.
        /// </summary>
        private double GetConversionfactor(int flowRateUnit)
        {
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (xmlNodeList == null)
                return -1;
            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {
                    string unitFactor = xmlNode.Attributes["value"].Value;
                    if (unitFactor.Equals(flowRateUnit.ToString()))
                        return Convert.ToDouble(xmlNode.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Fills only tableValues[0]: row 0 holds levels and row 1 holds percent of full scale, 32
        /// entries each with index 0 fixed at 0. tableValues[1] stays null.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            double[][][] tableValues = new double[2][][];
            tableValues[0] = new double[2][];
            tableValues[0][0] = new double[32];
            tableValues[0][1] = new double[32];
            tableValues[0][0][0] = 0;
            tableValues[0][1][0] = 0;
            for (int i = 1; i < 32; i++)
            {
                // i = 1 gives about 0.0323 of the span and i = 31 gives exactly 1.0, so the last
                // level equals _spanVal.
                var temp = i * (1) / (31.0); //all tables are with 31 values (+ first 0 value)

                tableValues[0][0][i] = _spanVal * temp;

                // Repeats CalculateFlowrate's steps without its range checks or message boxes, so
                // an out-of-range level gives a number or a non-finite value instead of stopping
                // the table.
                int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                double unitFactor = GetDistanceFactor(distanceUnit);


                double spanValue = tableValues[0][0][i] * unitFactor;
                double channelWidthValue = _channelwidth * unitFactor; ;
                double throatbasewidthValue = _throatWidth * unitFactor;
                double throatHeightValue = _throatHeight * unitFactor;
                double throatLengthValue = _throatLength * unitFactor;

                //35a
                double shapecoefficientfirstCalculation = (spanValue + throatHeightValue) * (channelWidthValue + (_throatSlope * (spanValue + throatHeightValue)));
                //35b
                double thetoshapecoefffirstcalc = 1 + (_throatSlope * _throatSlope);
                double thetoshapecoefsecondcalc = Math.Sqrt(thetoshapecoefffirstcalc) - _throatSlope;
                //35c
                double shapecoefficientcalculation = (_throatSlope * spanValue) / throatbasewidthValue;
                //36a
                double firstcalc = 1 - (0.003 * (throatLengthValue / spanValue));
                //36b
                double secondCalc = (1 - ((0.006 * thetoshapecoefsecondcalc * throatLengthValue) / throatbasewidthValue)) * Math.Pow(firstcalc, 1.5);
                double shapecoefficient = GetShapeCoefficient(shapecoefficientcalculation);
                //37
                double velocitycoefficientcalculation = shapecoefficient * throatbasewidthValue * spanValue * thetoshapecoefsecondcalc / shapecoefficientfirstCalculation;
                double velocitycoefficient = GetVelocityCoefficient(velocitycoefficientcalculation);
                //38
                double flowrate = 1.704599 * velocitycoefficient * shapecoefficient * secondCalc * throatbasewidthValue * Math.Pow(spanValue, 1.5);
                int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                double conversionFactor = GetConversionfactor(flowRateUnit);

                double flowRateMaxRange = flowrate* conversionFactor;
                // Any infinite or NaN result, such as 0/0 at very low levels, is written as 0
                // percent.
                if (double.IsInfinity(flowRateMaxRange) || double.IsNegativeInfinity(flowRateMaxRange) ||
                    double.IsPositiveInfinity(flowRateMaxRange) || double.IsNaN(flowRateMaxRange))
                    flowRateMaxRange = 0;

                float maxFlowRate = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                // Percent of the stored full-scale value. Example: 50 against a full scale of 200
                // gives 25.
                tableValues[0][1][i] = flowRateMaxRange / maxFlowRate * 100;
            }

            // Nothing is sent if no handler is attached.
            if (GenerateTable != null)
            {
                GenerateTable(this, new TableEventArgs(tableValues, this.txtSpan.CaptionUnit));
            }
        }
        #endregion
    }
}
