/*
 * Computes the full-range flow of a triangular-notch thin-plate weir from a notch angle and a
 * span, and builds a level-to-percent-flow table from the same formula. Pressing Calculate parses
 * both inputs and loads an XML data file whose DistanceFactor, RatioFactor and FlowUnitFactor
 * tables feed the lookups. It stores the result on the device and enables Generate. Generate
 * reuses the stored angle, span and loaded XML, so it is enabled only after a Calculate that gave
 * a non-NaN maximum, and a unit change disables it again.
 */
#region using directives

using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

using DRAVEVIO.DTM500.Library;

#endregion

namespace LST300DTM
{
    public partial class TriangularThinPlate : UserControl
    {
        /// <summary>
        /// Full-range flow from the last Calculate; NaN when no RatioFactor row covers the notch
        /// angle.
        /// </summary>
        double _maxFlowrateValue;
        /// <summary>
        /// Notch angle in degrees, parsed from the angle field; read by both Calculate and
        /// Generate.
        /// </summary>
        double _notchwidth;
        /// <summary>
        /// Span in the displayed distance unit; the XML distance factor scales it before it enters
        /// the formula.
        /// </summary>
        double _spanVal;

        readonly IDlg _objDlg = Dlg.GetInstance;

        /// <summary>
        /// Handles the event when the generate is clicked
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable;

        /// <summary>
        /// Store xml document which define notch values calculation data. 
        /// </summary>
        readonly XmlDocument _xmlDocument = new XmlDocument();

        public TriangularThinPlate()
        {
            // Controls must exist before SetUnits writes their unit captions and prefilled span.
            InitializeComponent();
            SetUnits();
        }

        /// <summary>
        /// Change the controls values as per the units change
        /// </summary>
        /// <param name="factor">factor</param>
        internal void ChangeValueBasedonUnits(double factor)
        {
            // The stored span and maximum flow belong to the old unit, so Generate stays off until
            // Calculate runs again.
            button1.Enabled = false;
            // Empty or non-numeric span text makes the conversion throw; the exception is
            // swallowed and the text is left unchanged, but the unit captions are still refreshed.
            // Example: span "2" with factor 0.3048 becomes "0.6096".
            try
            {
                string strVal = txtSpan.Text;
                string strCalculatedValue = Convert.ToString(Convert.ToDouble(strVal) * factor, CultureInfo.CurrentCulture);
                txtSpan.Text = strCalculatedValue;
            }
            catch (Exception) { }
            finally
            {
                string distValue = DTMHelper.GetDistanceUnit();
                txtNotchAngle20100degreesa1.CaptionUnit = "deg";
                 txtSpan.CaptionUnit = distValue;
            }
            Refresh();
        }

        /// <summary>
        /// Set the units based on the flow
        /// </summary>
        internal void SetUnits()
        {
            string distValue = DTMHelper.GetDistanceUnit();
            txtNotchAngle20100degreesa1.CaptionUnit = "deg";
              txtSpan.CaptionUnit = distValue;
              // Prefills the span from the device's span object, formatted for the current
              // culture.
              txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Calculate button is clicked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void BtnCalculate2Click(object sender, EventArgs e)
        {
            if (!ValidateUserInput())
                return;

            // Both fields are parsed with the current culture; a format error shows a message and
            // stops before the XML is loaded.
            try
            {
                _notchwidth = Convert.ToDouble(txtNotchAngle20100degreesa1.Text);
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }

            string path = GetXmlFilePath();

            if (path == string.Empty)
                return;
            // Reloaded on every Calculate; every later lookup in this class reads tables from this
            // document.
            _xmlDocument.Load(path);

            _maxFlowrateValue = GetMaxFlowrateValue();
            // On success the maximum is written to the object and to its _temp copy, then the
            // WriteFlowMaxRange sequence is started; this is the only place Generate is enabled.
            if (!double.IsNaN(_maxFlowrateValue))
            {
                button1.Enabled = true;
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0",
                                        _maxFlowrateValue, DataTypeId.DTGFloat, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp",
                                        _maxFlowrateValue, DataTypeId.DTGFloat, false);

                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange",true);

            }    
            else
                button1.Enabled = false;
        }

        /// <summary>
        /// Validate the user input
        /// </summary>
        /// <returns>TRUE if successful</returns>
        bool ValidateUserInput()
        {
            // Only emptiness is checked here; numeric format is checked by the caller's parse.
            if (string.IsNullOrEmpty(txtSpan.Text) || string.IsNullOrEmpty(txtNotchAngle20100degreesa1.Text))
            {
                MessageBox.Show("One or more input fields are empty");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get factor based on distance
        /// </summary>
        /// <param name="distanceUnit">Distnace unit</param>
        ///<return> Returns distance factor</return>
        double GetDistanceFactor(int distanceUnit)
        {
            // Scans the children of the first DistanceFactor element for one whose value attribute
            // equals the unit number as text, e.g. unit 2 matches value="2", and returns its
            // factor parsed with invariant culture; no match returns 0.
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//DistanceFactor");
            if (xmlNodeList == null)
                return -1.0;

            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {
                    string distValue = xmlNode.Attributes["value"].Value;
                    if (distValue.Equals(distanceUnit.ToString()))
                        return Convert.ToDouble(xmlNode.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Get cd value from ratio
        /// </summary>
        /// <param name="notchAngle">angle nothch</param>
        ///<returns>double</returns> 
        double GetCdFromRatio(double notchAngle)
        {
            // Returns Cd from the first RatioFactor child, in document order, whose inclusive
            // Low..High range contains the angle, so a boundary shared by two rows resolves to the
            // earlier one; no match gives -1, which CalculateFlowrate turns into NaN.
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//RatioFactor");
            if (xmlNodeList == null)
                return -1.0;

            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {
                    string lowValue = xmlNode.Attributes["Low"].Value;
                    double low = Convert.ToDouble(lowValue, CultureInfo.InvariantCulture);

                    string highValue = xmlNode.Attributes["High"].Value;
                    double high = Convert.ToDouble(highValue, CultureInfo.InvariantCulture);
                    if (notchAngle >= low && notchAngle <= high)
                        return Convert.ToDouble(xmlNode.Attributes["Cd"].Value, CultureInfo.InvariantCulture);
                }
            }
            return -1.0;
        }


        /// <summary>
        /// Get kh value from ratio
        /// </summary>
        /// <param name="notchAngle">angle nothch</param>
        ///<returns>double</returns> 
        double GetKhFromRatio(double notchAngle)
        {
            // Same row selection as GetCdFromRatio, so Cd and Kh come from the same angle range.
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//RatioFactor");
            if (xmlNodeList == null)
                return -1.0;

            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {
                    string lowValue = xmlNode.Attributes["Low"].Value;
                    double low = Convert.ToDouble(lowValue, CultureInfo.InvariantCulture);

                    string highValue = xmlNode.Attributes["High"].Value;
                    double high = Convert.ToDouble(highValue, CultureInfo.InvariantCulture);
                    if (notchAngle >= low && notchAngle <= high)
                        return Convert.ToDouble(xmlNode.Attributes["Kh"].Value, CultureInfo.InvariantCulture);
                }
            }
            return -1.0;
        }

        /// <summary>
        /// Get xml file path
        /// </summary>
        ///<returns>string - ; path of the file</returns>
        string GetXmlFilePath()
        {
            // Keeps the help-file path up to and including its last backslash, then appends the
            // fixed relative path of the weir data file.
            string helpFilepath = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            string filePath = helpFilepath.Substring(0, helpFilepath.LastIndexOf('\\') + 1) + "\\OpenChannelData\\TriangularThinPlate.xml";
            if (!string.IsNullOrEmpty(filePath))
                return filePath;

            return string.Empty;
        }

        /// <summary>
        /// Calculate flow rate based on width and span
        /// </summary>
        /// <returns>double</returns>
        double CalculateFlowrate()
        {
            //Get distance unit selected by user
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);

            //Read xml save as file. Get distance factor
            double distanceFactor = GetDistanceFactor(distanceUnit);

            //Get span value ,multiply with distance factor
            double span = _spanVal * distanceFactor;

            //Convert angle into radian
            double radian = _notchwidth * 0.01745329;

            // Only Cd is checked; a negative value means the angle lies outside every range.
            double cd = GetCdFromRatio(_notchwidth);
            double kh = GetKhFromRatio(_notchwidth);
            if (cd < 0)
                return double.NaN;

            // Effective head: the scaled span plus the Kh correction.
            double hifMeas = span + kh;

            // Q = Cd * 0.533 * tan(angle/2) * 4.4286 * h^2.5. Example: Cd 0.6, angle 90 degrees
            // (tan 45 degrees = 1), h 1 gives 0.6 * 0.533 * 4.4286 ≈ 1.416 before unit conversion.
            double flowrate = cd * 0.533 * (Math.Tan(radian / 2)) * 4.4286 * (Math.Pow(hifMeas, 2.5));
            return flowrate;
        }

        /// <summary>
        /// Calculate max flowrate value
        /// </summary>
        double GetMaxFlowrateValue()
        {
            double flowValue = CalculateFlowrate();
            // NaN is passed through unscaled so the caller keeps Generate disabled.
            if (double.IsNaN(flowValue))
                return flowValue;

            //Get flow rate unit selected by user
            int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            // An unmatched flow unit gives factor 0, so the result is 0 rather than NaN.
            double flowUnitFactor = GetConversionfactor(flowRateUnit);
            return flowValue * flowUnitFactor;
        }

        /// <summary>
        /// Get factor based on flow
        /// </summary>
        /// <param name="flowRateUnit">Flow rate unit</param>
        ///<return>double - Returns flow factor</return>
        double GetConversionfactor(int flowRateUnit)
        {
            // Same lookup scheme as GetDistanceFactor, applied to the FlowUnitFactor table.
            XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (xmlNodeList == null)
                return -1.0;

            foreach (XmlNode xmlNode in xmlNodeList[0])
            {
                if (xmlNode.Attributes != null)
                {
                    string flowRateValue = xmlNode.Attributes["value"].Value;
                    if (flowRateValue.Equals(flowRateUnit.ToString()))
                        return Convert.ToDouble(xmlNode.Attributes["factor"].Value, CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Fills data[0][0] with levels and data[0][1] with the matching flow as a percentage of
        /// full range; only data[0] is assigned.
        /// </summary>
        void Button1Click(object sender, EventArgs e)
        {
            const int ARRAYSIZE = 32;
            double[][][] data = new double[2][][];
            data[0] = new double[2][];
            data[0][0] = new double[ARRAYSIZE];
            data[0][1] = new double[ARRAYSIZE];

            // The first point is fixed at zero level and zero percent, so the loop starts at 1.
            data[0][0][0] = 0;
            data[0][1][0] = 0;

            for (int i = 1; i < ARRAYSIZE; i++)
            {
                // f runs evenly from 1/31 to 1, so 32 points span 0 to the full span; with span 2,
                // i=1 gives about 0.0645 and i=31 gives 2.
                double f = i * 1.0 / (ARRAYSIZE - 1);
                data[0][0][i] = _spanVal * f;

                //Get distance unit selected by user
                int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);

                //Read xml save as file. Get distance factor
                double distanceFactor = GetDistanceFactor(distanceUnit);

                //Get span value ,multiply with distance factor
                double span = data[0][0][i] * distanceFactor;

                //Convert angle into radian
                double radian = _notchwidth * 0.01745329;

                double cd = GetCdFromRatio(_notchwidth);
                double kh = GetKhFromRatio(_notchwidth);

                double hifMeas = span + kh;

                // Same formula as CalculateFlowrate, evaluated at this point's level.
                double flowrate = cd * 0.533 * (Math.Tan(radian / 2)) * 4.4286 * (Math.Pow(hifMeas, 2.5));

                int flowUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                double flowUnitFactor = GetConversionfactor(flowUnit);
                double convertedFlowrate = flowrate * flowUnitFactor;

                // The divisor is the full-range value read back from the device object that
                // Calculate wrote, so the last point is 100 when that object still holds the
                // computed maximum.
                float flow = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                data[0][1][i] = (convertedFlowrate / flow) * 100;
            }

            // Hands the table and the span's unit caption to subscribers; with none attached,
            // nothing happens.
            if (GenerateTable != null)
                GenerateTable(this, new TableEventArgs(data, txtSpan.CaptionUnit));
        }        
    }
}
