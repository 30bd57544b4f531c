/*
 * Lets the user pick a cut-throat flume's throat length and width from lists read out of an XML
 * table, computes the flow at full span, and builds a level-to-flow table. The combo contents, the
 * formula inputs and the unit factors all come from one XmlDocument, which FillCombosbasedOnUnit
 * and the Calculate handler each reload from the same file. Calculate parses the span into
 * _spanVal, writes the full-range flow to device objects and enables Generate. Generate reuses
 * _spanVal, the current selections and the stored full range to fill 32 points and raise
 * GenerateTable. Selection changes disable Generate until Calculate runs again.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    public partial class CutThroatFlume : UserControl
    {
        /// <summary>
        /// Full-range flow from the last Calculate, already in the device flow unit; Generate reads
        /// the stored device object back instead of this field.
        /// </summary>
        private double _maxFlowrateValue;
        /// <summary>
        /// Span parsed by the last successful Calculate; Generate scales its levels from this, so
        /// edits to the textbox after Calculate have no effect until the next Calculate.
        /// </summary>
        private double _spanVal;
        private readonly IDlg _objDlg = Dlg.GetInstance;
        /// <summary>
        /// XmlResolver is null so loading does not resolve external DTDs or entities. Both loaders
        /// reload this one instance, and every lookup reads whatever was loaded last.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument { XmlResolver = null };

        /// <summary>
        /// Raised by Generate with a table whose first entry holds 32 levels and 32
        /// percent-of-full-range flows; the second entry stays null.
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;

        public CutThroatFlume()
        {
            InitializeComponent();
            cmbThroatWidth.SelectedIndexChanged += CmbThroatWidthSelectedIndexChanged;
            // SetUnits only sets the unit captions and the span, so the combos stay empty until
            // Initialise or ChangeValueBasedonUnits fills them.
            SetUnits();
        }

        private void CmbThroatWidthSelectedIndexChanged(object sender, EventArgs e)
        {
            // The full range written by Calculate belongs to the previous selection.
            button1.Enabled = false;
        }

        internal void Initialise()
        {
            // Must run before Calculate or Generate, because the lookups read SelectedItem, which
            // is null while the lists are empty.
            FillCombosbasedOnUnit();
        }

        /// <summary>
        /// Converts the span by factor, so span 10 with factor 0.3048 becomes 3.048, after
        /// refreshing the captions and rebuilding both lists for the new unit. Any exception is
        /// swallowed, so a span that does not parse keeps its old text while the captions and lists
        /// already show the new unit.
        /// </summary>
        internal void ChangeValueBasedonUnits(double factor)
        {
            try
            {
                string unit = DTMHelper.GetDistanceUnit();
                label3.Text = unit;
                label4.Text = unit;
                txtSpan.CaptionUnit = unit;
                // Refilling selects the first length and width, and that disables Generate through
                // the selection handlers.
                FillCombosbasedOnUnit();
                string spanText = txtSpan.Text;
                string converted = Convert.ToString(Convert.ToDouble(spanText) * factor, CultureInfo.CurrentCulture);
                txtSpan.Text = converted;
            }
            catch (Exception)
            {
            }
        }

        internal void SetUnits()
        {
            string unit = DTMHelper.GetDistanceUnit();
            label3.Text = unit;
            label4.Text = unit;
            txtSpan.CaptionUnit = unit;
            // Seeds the span from the device's stored span value.
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
        }

        private void BtnCalculate15Click(object sender, EventArgs e)
        {
            if (!ValidateUserInput())
            {
                return;
            }

            try
            {
                // This parse uses the current culture, as SetUnits and ChangeValueBasedonUnits
                // write the span with the current culture.
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }

            string xmlFilePath = GetXmlFilePath();
            if (xmlFilePath == string.Empty)
            {
                return;
            }

            // Reloads the table before computing; the current selections must still match entries
            // in it, or the lookups return -1.
            _xmlDocument.Load(xmlFilePath);
            _maxFlowrateValue = GetMaxFlowrateValue();
            // The result is NaN only when the power function gets a negative base with a
            // fractional exponent, such as a negative span. In that case nothing is written and
            // Generate is disabled.
            if (!double.IsNaN(_maxFlowrateValue))
            {
                button1.Enabled = true;
                // The value object and its _temp object both receive the same full range; Generate
                // reads the first one back as its 100 % reference.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.Float, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.Float, false);
                // Starts the device sequence only after both objects hold the new value.
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            }
            else
                button1.Enabled = false;
        }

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
        /// Returns the factor of the first child of the first DistanceFactor element whose value
        /// attribute equals the unit code as decimal text, parsed with invariant culture. An
        /// unlisted unit gives 0, which makes every level 0.
        /// </summary>
        private double GetDistanceFactor(int distanceUnit)
        {
            XmlNodeList nodes = _xmlDocument.SelectNodes("//DistanceFactor");
            if (nodes == null)
            {
                return -1d;
            }

            foreach (XmlNode node in nodes[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["value"].Value;
                    if (value.Equals(distanceUnit.ToString()))
                    {
                        return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                    }
                }
            }
            return 0d;
        }

        private string GetXmlFilePath()
        {
            string helpFilePath = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            // Keeps the help file's folder up to its last backslash and appends the data file
            // path; with no backslash the folder part is empty and the path is relative.
            string xmlFilePath = helpFilePath.Substring(0, helpFilePath.LastIndexOf('\\') + 1) + "\\OpenChannelData\\CutThroatFlume.xml";
            if (!string.IsNullOrEmpty(xmlFilePath))
            {
                return xmlFilePath;
            }
            return string.Empty;
        }

        /// <summary>
        /// Finds the length element whose attribute for the current unit exactly matches the
        /// selected length text and returns its n1 exponent, or -1 when none matches. The match
        /// holds because the length list was filled from that same attribute.
        /// </summary>
        private double GetExponentForLength(int distanceUnit)
        {
            string unitString = GetUnitString(distanceUnit);
            string selectedLength = cmbthroatLength.SelectedItem.ToString();
            XmlNodeList nodes = _xmlDocument.SelectNodes("//DistanceConversion");
            if (nodes == null)
            {
                return -1d;
            }

            foreach (XmlNode lengthNode in nodes[0])
            {
                if (lengthNode.Attributes != null)
                {
                    string length = lengthNode.Attributes[unitString].Value;
                    if (length.Equals(selectedLength))
                    {
                        string exponent = lengthNode.Attributes["n1"].Value;
                        return Convert.ToDouble(exponent, CultureInfo.InvariantCulture);
                    }
                }
            }
            return -1d;
        }

        /// <summary>
        /// Maps unit codes to the XML attribute names that hold lengths and widths in that unit;
        /// any other code gives an empty name.
        /// </summary>
        private string GetUnitString(int distanceunit)
        {
            string unitString = string.Empty;
            switch (distanceunit)
            {
                case 44:
                    unitString = "feet";
                    break;
                case 45:
                    unitString = "Mt";
                    break;
                case 47:
                    unitString = "Inch";
                    break;
                case 48:
                    unitString = "CM";
                    break;
                case 49:
                    unitString = "MM";
                    break;
            }
            return unitString;
        }

        /// <summary>
        /// K is read from the matching length element, not from the width element, so the
        /// coefficient depends only on the length; the width match only decides whether K or -1 is
        /// returned.
        /// </summary>
        private double GetCoefficientForLength(int distanceUnit)
        {
            string unitString = GetUnitString(distanceUnit);
            string selectedWidth = cmbThroatWidth.SelectedItem.ToString();
            string selectedLength = cmbthroatLength.SelectedItem.ToString();
            XmlNodeList nodes = _xmlDocument.SelectNodes("//DistanceConversion");
            if (nodes == null)
            {
                return -1d;
            }

            foreach (XmlNode lengthNode in nodes[0])
            {
                if (lengthNode.Attributes != null)
                {
                    string length = lengthNode.Attributes[unitString].Value;
                    if (length.Equals(selectedLength))
                    {
                        foreach (XmlNode widthNode in lengthNode.ChildNodes)
                        {
                            if (widthNode.Attributes != null)
                            {
                                string width = widthNode.Attributes[unitString].Value;
                                if (width.Equals(selectedWidth))
                                {
                                    string coefficient = lengthNode.Attributes["K"].Value;
                                    return Convert.ToDouble(coefficient, CultureInfo.InvariantCulture);
                                }
                            }
                        }
                    }
                }
            }
            return -1d;
        }

        /// <summary>
        /// Setting index 0 fires the length handler, which fills and selects the widths; an empty
        /// length list makes this assignment throw.
        /// </summary>
        private void FillCombosbasedOnUnit()
        {
            string xmlFilePath = GetXmlFilePath();
            if (xmlFilePath == string.Empty)
            {
                return;
            }

            _xmlDocument.Load(xmlFilePath);
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            FillComboValuesForLength(distanceUnit);
            cmbthroatLength.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists every width under the length element that matches the selected length, in file
        /// order, in the current unit.
        /// </summary>
        private void FillComboValuesForWidth(int distanceUnit)
        {
            XmlNodeList nodes = _xmlDocument.SelectNodes("//DistanceConversion");
            if (nodes == null)
            {
                return;
            }

            cmbThroatWidth.Items.Clear();
            string unitString = GetUnitString(distanceUnit);
            string selectedLength = cmbthroatLength.SelectedItem.ToString();
            foreach (XmlNode lengthNode in nodes[0])
            {
                if (lengthNode.Attributes != null)
                {
                    string length = lengthNode.Attributes[unitString].Value;
                    if (length.Equals(selectedLength))
                    {
                        foreach (XmlNode widthNode in lengthNode.ChildNodes)
                        {
                            if (widthNode.Attributes != null)
                            {
                                string width = widthNode.Attributes[unitString].Value;
                                cmbThroatWidth.Items.Add(width);
                            }
                        }
                    }
                }
            }
        }

        private void FillComboValuesForLength(int distanceUnit)
        {
            XmlNodeList nodes = _xmlDocument.SelectNodes("//DistanceConversion");
            if (nodes == null)
            {
                return;
            }

            cmbthroatLength.Items.Clear();
            string unitString = GetUnitString(distanceUnit);
            foreach (XmlNode lengthNode in nodes[0])
            {
                if (lengthNode.Attributes != null)
                {
                    string length = lengthNode.Attributes[unitString].Value;
                    cmbthroatLength.Items.Add(length);
                }
            }
        }

        /// <summary>
        /// Computes Q = K * W^1.025 * h^n1, with h the span times the distance factor and W the
        /// width in metres. For example, K 2, W 0.5, n1 1.5 and h 4 give 2 * 0.4914 * 8, about
        /// 7.86.
        /// </summary>
        private double CalculateFlowrate()
        {
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            double distanceFactor = GetDistanceFactor(distanceUnit);
            double level = _spanVal * distanceFactor;
            double throatWidth = GetCutThroatWidth(distanceUnit);
            double exponent = GetExponentForLength(distanceUnit);
            double coefficient = GetCoefficientForLength(distanceUnit);
            double flowrate = coefficient * (Math.Pow(throatWidth, 1.025) * Math.Pow(level, exponent));
            return flowrate;
        }

        /// <summary>
        /// Returns the Mt attribute of the matching width whatever the current unit, so W in the
        /// formula is in metres; returns -1 when no width matches.
        /// </summary>
        private double GetCutThroatWidth(int distanceUnit)
        {
            string unitString = GetUnitString(distanceUnit);
            string selectedWidth = cmbThroatWidth.SelectedItem.ToString();
            string selectedLength = cmbthroatLength.SelectedItem.ToString();
            XmlNodeList nodes = _xmlDocument.SelectNodes("//DistanceConversion");
            if (nodes == null)
            {
                return -1d;
            }

            foreach (XmlNode lengthNode in nodes[0])
            {
                if (lengthNode.Attributes != null)
                {
                    string length = lengthNode.Attributes[unitString].Value;
                    if (length.Equals(selectedLength))
                    {
                        foreach (XmlNode widthNode in lengthNode.ChildNodes)
                        {
                            if (widthNode.Attributes != null)
                            {
                                string width = widthNode.Attributes[unitString].Value;
                                if (width.Equals(selectedWidth))
                                {
                                    string widthInMeters = widthNode.Attributes["Mt"].Value;
                                    return Convert.ToDouble(widthInMeters, CultureInfo.InvariantCulture);
                                }
                            }
                        }
                    }
                }
            }
            return -1d;
        }

        /// <summary>
        /// NaN passes through unconverted; otherwise the flow is scaled by the factor for the
        /// device flow unit, which is 0 for an unlisted unit.
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            double flowrate = CalculateFlowrate();
            if (double.IsNaN(flowrate))
            {
                return flowrate;
            }

            int flowUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            double conversionFactor = GetConversionfactor(flowUnit);
            return flowrate * conversionFactor;
        }

        private double GetConversionfactor(int flowRateUnit)
        {
            XmlNodeList nodes = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (nodes == null)
            {
                return -1d;
            }

            foreach (XmlNode node in nodes[0])
            {
                if (node.Attributes != null)
                {
                    string value = node.Attributes["value"].Value;
                    if (value.Equals(flowRateUnit.ToString()))
                    {
                        return Convert.ToDouble(node.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                    }
                }
            }
            return 0d;
        }

        /// <summary>
        /// Point 0 is fixed at 0, and point p has level span*p/31, so the last point is the span
        /// itself; a span of 0.62 gives steps of 0.02.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            double[][][] table = new double[2][][];
            table[0] = new double[2][];
            table[0][0] = new double[32];
            table[0][1] = new double[32];
            table[0][0][0] = 0d;
            table[0][1][0] = 0d;

            for (int point = 1; point < 32; point++)
            {
                double ratio = point * 1d / 31d;
                table[0][0][point] = _spanVal * ratio;

                // The unit codes, factors and full range are read again for every point, so all
                // points use the device values current at the click.
                int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                double distanceFactor = GetDistanceFactor(distanceUnit);
                double level = table[0][0][point] * distanceFactor;
                double throatWidth = GetCutThroatWidth(distanceUnit);
                double exponent = GetExponentForLength(distanceUnit);
                double coefficient = GetCoefficientForLength(distanceUnit);
                double flowrate = coefficient * (Math.Pow(throatWidth, 1.025) * Math.Pow(level, exponent));

                int flowUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                double conversionFactor = GetConversionfactor(flowUnit);
                double convertedFlowrate = flowrate * conversionFactor;
                // The stored full range is the 100 % reference. It is a float, so the last point
                // can land slightly off 100, and a stored 0 makes the percentages infinite or NaN.
                float fullRange = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                table[0][1][point] = convertedFlowrate / fullRange * 100d;
            }

            EventHandler<TableEventArgs> handler = GenerateTable;
            if (handler != null)
            {
                // The span's unit caption travels with the table.
                handler(this, new TableEventArgs(table, txtSpan.CaptionUnit));
            }
        }

        private void CmbthroatLengthSelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the widths for the new length; selecting index 0 fires the width handler,
            // which disables Generate.
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            FillComboValuesForWidth(distanceUnit);
            cmbThroatWidth.SelectedIndex = 0;
        }
    }
}
