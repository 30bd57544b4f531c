/*
 * Computes the maximum flow rate of a flume. It takes a span value and a flume size picked from a
 * combo box, then generates a 32-point table that maps span to percent of that flow. Size rows,
 * coefficients, exponents and unit factors all come from an XML data file, which
 * FillCombobasedOnUnit loads into _xmlDocument. Initialise or ChangeValueBasedonUnits must
 * therefore run before Calculate, because every lookup reads that document. Calculate parses the
 * span into _spanVal, writes the computed full range to device objects and enables Generate.
 * Generate reuses _spanVal, reads the stored full range back and raises GenerateTable.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    public partial class LeopoldLagcoflume : UserControl
    {
        /// <summary>
        /// Full-range flow from the last Calculate, already converted to the device's flow unit.
        /// </summary>
        private double _maxFlowrateValue;
        /// <summary>
        /// Span parsed by the last successful Calculate; Generate uses this value, not whatever the
        /// text box holds later.
        /// </summary>
        private double _spanVal;

        /// <summary>
        /// Raised by Generate with the point arrays and the span's unit caption; nothing is raised
        /// when there are no subscribers.
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;

        private readonly IDlg _objDlg = Dlg.GetInstance;
        /// <summary>
        /// Loaded from the data file by FillCombobasedOnUnit; each coefficient, exponent and factor
        /// lookup queries its first matching element.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();

        /// <summary>
        /// The selection handler is attached only after InitializeComponent, and the combo stays
        /// empty until Initialise or ChangeValueBasedonUnits fills it.
        /// </summary>
        public LeopoldLagcoflume()
        {
            InitializeComponent();
            cmbFlumeDiameter.SelectedIndexChanged += CmbFlumeDiameterSelectedIndexChanged;
            SetUnits();

        }

        private void CmbFlumeDiameterSelectedIndexChanged(object sender, EventArgs e)
        {
            // The full range written by Calculate belongs to the previous selection.
            btnGenerate.Enabled = false;
        }

        /// <summary>
        /// Refreshes the unit captions and size list, then multiplies the span by factor; for
        /// example, span 10 with factor 0.3048 becomes 3.048. Any exception, such as an empty or
        /// non-numeric span, is swallowed, leaving whatever was already updated.
        /// </summary>
        internal void ChangeValueBasedonUnits(double factor)
        {
            try
            {
                string unit = DTMHelper.GetDistanceUnit();
                label2.Text = unit;
                txtSpan.CaptionUnit = unit;
                FillCombobasedOnUnit();
                string spanString = txtSpan.Text;
                // Rescales the span by the conversion factor after the combo has been refilled for
                // the new unit. The text is written with the current culture, matching the parse in
                // the calculate handler.
                string changevalueString = Convert.ToString(Convert.ToDouble(spanString) * factor, CultureInfo.CurrentCulture);
                txtSpan.Text = changevalueString;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets captions and seeds the span, but does not touch the size list.
        /// </summary>
        internal void SetUnits()
        {
            string unit = DTMHelper.GetDistanceUnit();
            label2.Text = unit;
            txtSpan.CaptionUnit = unit;
            // Seeds the span from the device value, formatted with the current culture.
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Must be called before the user can calculate, since it loads the XML document the
        /// lookups depend on.
        /// </summary>
        internal void Initialise()
        {
            FillCombobasedOnUnit();
        }

        /// <summary>
        /// Order matters: validate, parse the span, compute, and only then publish the result and
        /// enable Generate.
        /// </summary>
        private void BtnCalculate13Click(object sender, EventArgs e)
        {
            if (!ValidateUserInput())
                return;

            try
            {
                // Converts using the current culture, matching how the span text is written.
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }

            // Only NaN counts as failure here; for example, a negative span raised to a fractional
            // exponent gives NaN and keeps Generate disabled.
            _maxFlowrateValue = GetMaxFlowrateValue();
            if (!double.IsNaN(_maxFlowrateValue))
            {
                btnGenerate.Enabled = true;
                // Both the value object and its _temp companion get the same number before the
                // WriteFlowMaxRange sequence starts; Generate later reads the first one back as
                // its 100% reference.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.ieeeFloatStdHart, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.ieeeFloatStdHart, false);
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            }
            else
                btnGenerate.Enabled = false;
        }


        /// <summary>
        /// Checks emptiness only; non-numeric text is caught by the FormatException handler in the
        /// caller.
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
        /// equals the unit code as a decimal string, e.g. code 45 matches value="45", and returns
        /// its factor parsed with the invariant culture. Returns 0 when nothing matches, which
        /// makes the scaled span 0.
        /// </summary>
        private double GetDistanceFactor(int distanceUnit)
        {
            var distanceFactorList = _xmlDocument.SelectNodes("//DistanceFactor");
            if (distanceFactorList == null)
                return -1;
            foreach (XmlNode item in distanceFactorList[0])
            {
                if (item.Attributes != null)
                {
                    string val = item.Attributes["value"].Value;
                    if (val.Equals(distanceUnit.ToString()))
                    {
                        return Convert.ToDouble(item.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Keeps the help file path up to and including its last backslash and appends the
        /// OpenChannelData subfolder and the data file name.
        /// </summary>
        private string GetXmlFilePath()
        {
            string xmlFilePath = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            string fileName = xmlFilePath.Substring(0, xmlFilePath.LastIndexOf('\\') + 1) + "\\OpenChannelData\\LeopoldLagcoflume.xml";
            if (!string.IsNullOrEmpty(fileName))
                return fileName;
            return string.Empty;
        }
        /// <summary>
        /// Flow = Coeff × (span × distance factor)^Exp. For example, span 2, factor 1, Coeff 3 and
        /// Exp 1.5 give 3 × 2^1.5 ≈ 8.485.
        /// </summary>
        private double CalculateFlowrate()
        {
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            double factor = GetDistanceFactor(distanceUnit);
            double distanceValue = _spanVal * factor;
            double coefficient = GetCoefficientForWidth(distanceUnit);
            double exponent = GetExponentForWidth(distanceUnit);
            double res = coefficient * Math.Pow(distanceValue, exponent);

            return res;
        }

        /// <summary>
        /// Finds the DistanceConversion row whose attribute for the current unit equals the
        /// selected combo text exactly, and returns its Exp. Returns -1 if no row matches. A
        /// selection is required.
        /// </summary>
        private double GetExponentForWidth(int distanceUnit)
        {
            string  unit = GetUnitString(distanceUnit);
            string distanceValue = cmbFlumeDiameter.SelectedItem.ToString();

            var distanceFactorList = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distanceFactorList == null)
                return -1;
            foreach (XmlNode item in distanceFactorList[0])
            {
                if (item.Attributes != null)
                {
                    var val = item.Attributes[unit].Value;
                    if (val.Equals(distanceValue))
                    {
                        var Exp = item.Attributes["Exp"].Value;
                        return Convert.ToDouble(Exp, CultureInfo.InvariantCulture);
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Maps the unit codes to the attribute names used in DistanceConversion rows; these are
        /// the same five codes FillCombobasedOnUnit switches on, and any other code gives an empty
        /// string.
        /// </summary>
        private string GetUnitString(int distanceunit)
        {
            string unit=string.Empty;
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
        /// Same row match as GetExponentForWidth, but returns the Coeff attribute, or -1 if no row
        /// matches.
        /// </summary>
        private double GetCoefficientForWidth(int distanceUnit)
        {
            string unit = GetUnitString(distanceUnit);
            string distanceValue = cmbFlumeDiameter.SelectedItem.ToString();

            var distanceFactorList = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distanceFactorList == null)
                return -1;
            foreach (XmlNode item in distanceFactorList[0])
            {
                if (item.Attributes != null)
                {
                    var val = item.Attributes[unit].Value;
                    if (val.Equals(distanceValue))
                    {
                        var Coeff = item.Attributes["Coeff"].Value;
                        return Convert.ToDouble(Coeff, CultureInfo.InvariantCulture);
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Reloads the file on each call, replacing the previous document, then lists sizes in the
        /// current distance unit. For an unlisted unit code the old items remain.
        /// </summary>
        private void FillCombobasedOnUnit()
        {
            string filepath = GetXmlFilePath();
            if (filepath == string.Empty)
                return;
            _xmlDocument.Load(filepath);
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            switch (distanceUnit)
            {
                case 44:
                    //feet
                    FillFeetValues();
                    break;
                case 45:
                    //m
                    FillMetreValues();
                    break;
                case 47:
                    //inch
                    FillInchValues();
                    break;
                case 48:
                    // cntimetre
                    FillCentiMetreValues();
                    break;
                case 49:
                    // milimetre
                    FillMilliMetreValues();
                    break;
            }
            // Items.Clear left the index at -1, so selecting 0 raises SelectedIndexChanged and
            // disables Generate; with an empty list this assignment throws.
            cmbFlumeDiameter.SelectedIndex = 0;    
        }

        /// <summary>
        /// Lists each row's MM attribute in document order, so combo text matches what the Coeff
        /// and Exp lookups compare against.
        /// </summary>
        private void FillMilliMetreValues()
        {
            var distanceConversionVal = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distanceConversionVal == null)
                return;
            cmbFlumeDiameter.Items.Clear();
            foreach (XmlNode item in distanceConversionVal[0])
            {
                if (item.Attributes != null)
                {
                    string val = item.Attributes["MM"].Value;
                    cmbFlumeDiameter.Items.Add(val);
                }
            }
        }

        /// <summary>
        /// Same as the millimetre fill, using the CM attribute.
        /// </summary>
        private void FillCentiMetreValues()
        {
            var distanceConversionVal = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distanceConversionVal == null)
                return;
            cmbFlumeDiameter.Items.Clear();
            foreach (XmlNode item in distanceConversionVal[0])
            {
                if (item.Attributes != null)
                {
                    string val = item.Attributes["CM"].Value;
                    cmbFlumeDiameter.Items.Add(val);
                }
            }
        }

        /// <summary>
        /// Same pattern, using the Inch attribute.
        /// </summary>
        private void FillInchValues()
        {
            var distanceConversionVal = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distanceConversionVal == null)
                return;
            cmbFlumeDiameter.Items.Clear();
            foreach (XmlNode item in distanceConversionVal[0])
            {
                if (item.Attributes != null)
                {
                    string val = item.Attributes["Inch"].Value;
                    cmbFlumeDiameter.Items.Add(val);
                }
            }
        }

        /// <summary>
        /// Same pattern, using the Mt attribute.
        /// </summary>
        private void FillMetreValues()
        {
            var distanceConversionVal = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distanceConversionVal == null)
                return;
            cmbFlumeDiameter.Items.Clear();
            foreach (XmlNode item in distanceConversionVal[0])
            {
                if (item.Attributes != null)
                {
                    string val = item.Attributes["Mt"].Value;
                    cmbFlumeDiameter.Items.Add(val);
                }
            }
        }

        /// <summary>
        /// Same pattern, using the feet attribute.
        /// </summary>
        private void FillFeetValues()
        {
            var distanceConversionVal = _xmlDocument.SelectNodes("//DistanceConversion");
            if (distanceConversionVal == null)
                return;
            cmbFlumeDiameter.Items.Clear();
            foreach (XmlNode item in distanceConversionVal[0])
            {
                if (item.Attributes != null)
                {
                    string val = item.Attributes["feet"].Value;
                    cmbFlumeDiameter.Items.Add(val);
                }
            }
        }

        /// <summary>
        /// A NaN flow is returned before conversion so the caller can detect it.
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            double flowrate = CalculateFlowrate();
            if (double.IsNaN(flowrate))
                return flowrate;
            var flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            double flowconvFactor = GetConversionfactor(flowRateUnit);
            return (flowrate*flowconvFactor);

        }
        /// <summary>
        /// Same lookup scheme as GetDistanceFactor, over FlowUnitFactor. No match returns 0, which
        /// makes the full range 0.
        /// </summary>
        private double GetConversionfactor(int flowRateUnit)
        {
            var flowVal = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (flowVal == null)
                return -1;
            foreach (XmlNode item in flowVal[0])
            {
                if (item.Attributes != null)
                {
                    string val = item.Attributes["value"].Value;
                    if (val.Equals(flowRateUnit.ToString()))
                    {
                        return Convert.ToDouble(item.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds 32 points: point 0 is fixed at (0, 0), and point i sits at span × i / 31. For
        /// example, span 31 gives x = 1, 2, …, 31. Each y is that point's flow as a percent of the
        /// stored full range. Only pointsArray[0] is filled.
        /// </summary>
        private void BtnGenerateClick(object sender, EventArgs e)
        {
           
                var pointsArray = new double[2][][];
                pointsArray[0] = new double[2][];
                pointsArray[0][0] = new double[32];
                pointsArray[0][1] = new double[32];
                pointsArray[0][0][0] = 0;
                pointsArray[0][1][0] = 0;
                for (int i = 1; i < 32; i++)
                {
                    // i / 31, so i = 31 reaches the full span.
                    double temp = (double)i * (1d) / (31);
                    pointsArray[0][0][i] = _spanVal * temp;
                   
                    int distunit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                    double factor = GetDistanceFactor(distunit);

                    double distancevalue = pointsArray[0][0][i] * factor;

                    double coefficient = GetCoefficientForWidth(distunit);
                    double exponent = GetExponentForWidth(distunit);
                    double res = coefficient * Math.Pow(distancevalue, exponent);
                    int flowrateunit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                    double flowrateunitfactor = GetConversionfactor(flowrateunit);
                    double result = res * flowrateunitfactor;
                    // Read back as a float, so at the last point the double result divided by it
                    // comes out near 100, within float rounding.
                    float maxflowrate = DTMHelper.GetFloatObjectValue( "MVMeasurement_dummyFlowFullRange_Obj_value_0", false);

                    pointsArray[0][1][i] = (result / maxflowrate) * 100;
                }
                // The span's unit caption is passed along so the table can label its x values.
                if (GenerateTable != null)
                    GenerateTable(this, new TableEventArgs(pointsArray, txtSpan.CaptionUnit));
          
        }
    }
}
