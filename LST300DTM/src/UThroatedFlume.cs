/*
 * Computes the maximum flow of a U-throated flume from five length inputs and builds a 32-point
 * table of span against flow. Calculate parses the fields and loads coefficient tables from an XML
 * file beside the help file. It then scales the lengths by a distance factor and combines a
 * wetted-area term with shape and velocity coefficients looked up by range. A numeric result is
 * written to the device as the flow full range and enables Generate. Generate reuses the stored
 * inputs and the loaded XML to express flow at each span step as a percentage of that range, and
 * passes the table to GenerateTable subscribers. Changing the distance unit rescales the inputs in
 * place and disables Generate until Calculate runs again.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using System.Xml;

using DRAVEVIO.DTM500.Library;

#endregion

namespace LST300DTM
{
    /// <summary>
    /// Flow calculation control for a U-throated flume.
    /// </summary>
    public partial class UThroatedFlume : UserControl
    {
        #region Private field

        /// <summary>
        /// These inputs hold the values parsed by the last Calculate click, in the displayed
        /// distance unit. Generate reads them again, so they only match the screen while Generate
        /// is enabled.
        /// </summary>
        private double _throatDiameter;
        private double _channelDiameter;
        /// <summary>
        /// The flow already converted to the device flow unit, as written to the full-range object.
        /// </summary>
        private double _maxFlowrateValue;
        private double _spanVal;
        /// <summary>
        /// Backing delegate for GenerateTable; the accessors below change it by compare-and-swap
        /// rather than a lock.
        /// </summary>
        private event EventHandler<TableEventArgs> _generateTable;
        /// <summary>
        /// Event invoked on click of button generate
        /// </summary>
        public event EventHandler<TableEventArgs> GenerateTable
        {
            // CompareExchange returns the value it found in the field; if that differs from the
            // one combined, another thread changed it in between, and the loop retries with the
            // newer value.
            add
            {
                EventHandler<TableEventArgs> handler = _generateTable;
                EventHandler<TableEventArgs> currentHandle;
                do
                {
                    currentHandle = handler;
                    EventHandler<TableEventArgs> newHandle = (EventHandler<TableEventArgs>)Delegate.Combine(currentHandle, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _generateTable, newHandle, currentHandle);
                } while (handler != currentHandle);
            }
            // Same retry loop as add; removing a handler that was never added leaves the list
            // unchanged.
            remove
            {
                EventHandler<TableEventArgs> handler = _generateTable;
                EventHandler<TableEventArgs> currentHandle;
                do
                {
                    currentHandle = handler;
                    EventHandler<TableEventArgs> newHandle = (EventHandler<TableEventArgs>)Delegate.Remove(currentHandle, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _generateTable, newHandle, currentHandle);
                } while (handler != currentHandle);
            }
        }
        private double _throatLength;
        private double _throatHeight;

        /// <summary>
        /// Supplies the installation root that GetXmlFilePath starts from.
        /// </summary>
        private readonly IDlg _objDlg = Dlg.GetInstance;
        /// <summary>
        /// Holds the lookup tables for every Get method. It is reloaded on each Calculate click,
        /// and Generate relies on that load having happened.
        /// </summary>
        private readonly XmlDocument _xmlDocument = new XmlDocument();
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public UThroatedFlume()
        {
            // The controls must exist before SetUnits writes captions and the span text into them.
            InitializeComponent();
            SetUnits();
        }

        /// <summary>
        /// To change input value based on distance unit
        /// </summary>
        /// <param name="factor"></param>
        internal void ChangeValueBasedonUnits(double factor)
        {
            // Generate is disabled because the stored inputs and full range still belong to the
            // old unit until Calculate runs again.
            btnGenerate.Enabled = false;
            try
            {
                string unit = DTMHelper.GetDistanceUnit();
                txtDiameterofapproachchannelatgaugingsectionDa1.CaptionUnit = unit;
                txtDiameterofthroatD1.CaptionUnit = unit;
                txtHeightofthroatinvertaboveapproachchannelbedp3.CaptionUnit = unit;
                txtLengthofthroatL3.CaptionUnit = unit;
                txtSpan.CaptionUnit = unit;
                string temp = txtSpan.Text;
                // All fields are converted in place by the unit factor; empty and non-numeric
                // fields are left as they are, and the remaining fields are still converted.
                string value = DTMHelper.ScaleLength(temp, factor);
                txtSpan.Text = value;

                temp = txtDiameterofapproachchannelatgaugingsectionDa1.Text;
                value = DTMHelper.ScaleLength(temp, factor);
                txtDiameterofapproachchannelatgaugingsectionDa1.Text = value;

                temp = txtDiameterofthroatD1.Text;
                value = DTMHelper.ScaleLength(temp, factor);
                txtDiameterofthroatD1.Text = value;

                temp = txtHeightofthroatinvertaboveapproachchannelbedp3.Text;
                value = DTMHelper.ScaleLength(temp, factor);
                txtHeightofthroatinvertaboveapproachchannelbedp3.Text = value;

                temp = txtLengthofthroatL3.Text;
                value = DTMHelper.ScaleLength(temp, factor);
                txtLengthofthroatL3.Text = value;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Set the units
        /// </summary>
        internal void SetUnits()
        {
            string unit = DTMHelper.GetDistanceUnit();
            txtDiameterofapproachchannelatgaugingsectionDa1.CaptionUnit = unit;
            txtDiameterofthroatD1.CaptionUnit = unit;
            txtHeightofthroatinvertaboveapproachchannelbedp3.CaptionUnit = unit;
            txtLengthofthroatL3.CaptionUnit = unit;
            txtSpan.CaptionUnit = unit;
            txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), System.Globalization.CultureInfo.CurrentCulture);
        }

        #region Event Handling Methods

        /// <summary>
        /// Calculate the flow rate on click of the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCalculate6Click(object sender, EventArgs e)
        {
            if (!ValidateUserInput())
            {
                return;
            }
            try
            {
                _channelDiameter = Convert.ToDouble(txtDiameterofapproachchannelatgaugingsectionDa1.Text);
                _throatDiameter = Convert.ToDouble(txtDiameterofthroatD1.Text);
                _throatHeight = Convert.ToDouble(txtHeightofthroatinvertaboveapproachchannelbedp3.Text);
                _throatLength = Convert.ToDouble(txtLengthofthroatL3.Text);
                _spanVal = Convert.ToDouble(txtSpan.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }

            // The file is read again on every click, so edits to it apply to the next calculation.
            string xmlPath = GetXmlFilePath();
            if (xmlPath == string.Empty)
                return;
            _xmlDocument.Load(xmlPath);
            _maxFlowrateValue = GetMaxFlowrateValue();
            // The full range is written and Generate is enabled only when the flow is a number.
            if (!double.IsNaN(_maxFlowrateValue))
            {
                btnGenerate.Enabled = true;
                // Button1Click later reads this first object back as the divisor for its
                // percentages.
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.fptoFloat, false);
                DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.fptoFloat, false);
                DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
            }
            else
                btnGenerate.Enabled = false;
        }

        private bool ValidateUserInput()
        {
            // Only null or empty text is rejected here; whitespace-only text passes and fails
            // later in parsing with the format message.
            if (string.IsNullOrEmpty(txtSpan.Text) || string.IsNullOrEmpty(txtDiameterofapproachchannelatgaugingsectionDa1.Text) ||
                string.IsNullOrEmpty(txtDiameterofthroatD1.Text) || string.IsNullOrEmpty(txtHeightofthroatinvertaboveapproachchannelbedp3.Text) ||
                string.IsNullOrEmpty(txtLengthofthroatL3.Text) || string.IsNullOrEmpty(txtSpan.Text))
            {
                MessageBox.Show("One or more input fields are empty");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the factor that converts the entered lengths for the given distance unit code.
        /// </summary>
        private double GetDistanceFactor(int distanceUnit)
        {
            // Only the children of the first DistanceFactor element are scanned. Text and comment
            // children have null Attributes and are skipped.
            XmlNodeList channelList = _xmlDocument.SelectNodes("//DistanceFactor");
            if(channelList==null)
                return -1;
            
            foreach (XmlNode channel in channelList[0])
            {
                if (channel.Attributes != null)
                {
                    string val = channel.Attributes["value"].Value;
                    // The unit code is matched as text, so code 3 matches "3" but not "03".
                    if (val.Equals(distanceUnit.ToString()))
                        return Convert.ToDouble(channel.Attributes["factor"].Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            // With factor 0 every scaled length becomes 0, so span over throat diameter is 0/0 =
            // NaN and the range check in CalculateFlowrate rejects it.
            return 0;
        }
        private string GetXmlFilePath()
        {
            string dtmPath = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
            // Keeps the help file path up to and including its last backslash and appends the
            // fixed data folder and file name. With no backslash the prefix is empty.
            string filePath = dtmPath.Substring(0, dtmPath.LastIndexOf('\\') + 1) + "\\OpenChannelData\\UThroatedFlume.xml";
            if (!string.IsNullOrEmpty(filePath))
                return filePath;
            return string.Empty;
        }
        private double CalculateFlowrate()
        {
            // The unit is read from the device object, not from the caption shown beside the
            // fields.
            int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
            double distancefactor = GetDistanceFactor(distanceUnit);
           
            double ttspan = _spanVal * distancefactor;
            double ttapproachdiameter = _channelDiameter * distancefactor;
            double ttthroatdiameter = _throatDiameter * distancefactor;
            double ttheight = _throatHeight * distancefactor;
            double ttlength = _throatLength * distancefactor;
           
            // Water depth in the approach channel: span plus the throat invert height.
            double ttupsetdistance = ttspan + ttheight;
            // Throat-length corrections, e.g. L 0.4 and D 0.2 give 0.988; with span 0.3, ttrsl is
            // 0.996, ^1.5 ≈ 0.994, so ttdefe ≈ 0.982.
            double ttrefe = 1.0 - (0.006 * ttlength / ttthroatdiameter);
            double ttrsl = 1.0 - (0.003 * ttlength / ttspan);
            double ttdefe = ttrefe * Math.Pow(ttrsl, 1.5);
            var ttgauging = 0.5 * ttapproachdiameter;
            double ttareacalculation, t;
            // Below the centre line the wetted area is a circular segment with half-angle t. For
            // example, depth D/4 gives t = acos(0.5) ≈ 1.047 and area ≈ 0.25·D²·(1.047 − 0.433) ≈
            // 0.154·D². At depth exactly D/2 both branches give about 0.393·D², so the switch is
            // continuous.
            if (ttupsetdistance < ttgauging)
            {
                t = Math.Acos(1 - 2 * ttupsetdistance / ttapproachdiameter);
                ttareacalculation = 0.25 * (ttapproachdiameter * ttapproachdiameter) * (t - Math.Sin(t) * Math.Cos(t));
            }
            else
            {
                // Above the centre line, the area is the half circle (0.39269 ≈ π/8 times the
                // diameter squared) plus the rectangle of the diameter times the depth above it.
                ttareacalculation = 0.39269 * (ttapproachdiameter * ttapproachdiameter) + ttapproachdiameter * (ttupsetdistance - ttgauging);
            }
            // Span over throat diameter must lie in 0.1..3.0; span 0.3 with D 0.2 gives 1.5 and
            // passes.
            double ttaregap = ttspan / ttthroatdiameter;
            if (ttaregap < 0.1 || ttaregap > 3.0 || double.IsNaN(ttaregap))
            {
                MessageBox.Show("Please recheck Throat Diameter (D) and Span values entered.");
                return double.NaN;
            }
            // Holds the Cs value from the ShapeCoeff table, looked up by the span/D ratio.
            double ttvelocitycoefficientcalculation = GetShapeCoefficient(ttaregap);
            // This ratio, Cs·D·span/area, is both range-checked and used as the key into the
            // VelocityCoeff table.
            double ttheceratio = ttvelocitycoefficientcalculation * ttthroatdiameter * ttspan / ttareacalculation;

            if (!ValidateVelocityCoeff(ttheceratio))
            {
                return double.NaN;
            }
            double ttvecoe = GetVelocityCoefficient(ttheceratio);
            // Flow is the Cv and Cs coefficients times the length correction, D and span^1.5,
            // still in the units the distance factor produced; GetMaxFlowrateValue converts it.
            double ttperformquation = 1.704599 * ttvecoe * ttvelocitycoefficientcalculation * ttdefe * ttthroatdiameter * Math.Pow(ttspan, 1.5);
            return ttperformquation;
        }

        /// <summary>
        /// Receives the ratio from CalculateFlowrate; the bounds are inclusive, so exactly 0.04 or
        /// 0.833 passes.
        /// </summary>
        private bool ValidateVelocityCoeff(double ttvelocitycoefficientcalculation)
        {
            if (ttvelocitycoefficientcalculation < 0.04 || ttvelocitycoefficientcalculation > 0.833 || double.IsNaN(ttvelocitycoefficientcalculation))
            {
                MessageBox.Show("Please recheck Approach Channel Diameter (Da), Throat Diameter (D) and Span values entered.");
                return false;
            }
            return true;
        }

        private double GetShapeCoefficient(double shapecoefficientcalculation)
        {
            XmlNodeList channelList = _xmlDocument.SelectNodes("//ShapeCoeff");
            if (channelList == null)
                return -1;
            foreach (XmlNode channel in channelList[0])
            {
                if (channel.Attributes != null)
                {
                    
                    string low = channel.Attributes["Low"].Value;
                    double dlow = Convert.ToDouble(low, System.Globalization.CultureInfo.InvariantCulture);
                    
                    string high = channel.Attributes["High"].Value;
                    double dhigh = Convert.ToDouble(high, System.Globalization.CultureInfo.InvariantCulture);
                    // Ranges are half-open: a value equal to High falls to the next row, and the
                    // first matching child wins.
                    if (shapecoefficientcalculation >= dlow && shapecoefficientcalculation < dhigh)
                        return Convert.ToDouble(channel.Attributes["Cs"].Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            // Returned when no row matches the ratio.
            return 0.35;
        }

        private double GetVelocityCoefficient(double velocitycoefficientcalculation)
        {
            XmlNodeList channelList = _xmlDocument.SelectNodes("//VelocityCoeff");
            if (channelList == null)
                return -1;
            foreach (XmlNode channel in channelList[0])
            {
                if (channel.Attributes != null)
                {
                    string low = channel.Attributes["Low"].Value;
                    double dlow = Convert.ToDouble(low, System.Globalization.CultureInfo.InvariantCulture);

                    string high = channel.Attributes["High"].Value;
                    double dhigh = Convert.ToDouble(high, System.Globalization.CultureInfo.InvariantCulture);
                    if (velocitycoefficientcalculation >= dlow && velocitycoefficientcalculation < dhigh)
                        return Convert.ToDouble(channel.Attributes["Cv"].Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            // A fallback of 1 leaves the flow unscaled by a velocity coefficient.
            return 1;
        }

        /// <summary>
        /// NaN passes through unchanged so the caller disables Generate. An unmatched flow unit
        /// gives factor 0, so the result is 0 rather than NaN.
        /// </summary>
        private double GetMaxFlowrateValue()
        {
            double flowrate = CalculateFlowrate();
            if (double.IsNaN(flowrate))
                return flowrate;
            int unit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
            double factor = GetConversionfactor(unit);
            return flowrate * factor;
        }

        private double GetConversionfactor(int flowRateUnit)
        {            
            XmlNodeList channelList = _xmlDocument.SelectNodes("//FlowUnitFactor");
            if (channelList == null)
                return -1;
            foreach (XmlNode channel in channelList[0])
            {
                if (channel.Attributes != null)
                {
                    string val = channel.Attributes["value"].Value;
                    
                    if (val.Equals(flowRateUnit.ToString()))
                        return Convert.ToDouble(channel.Attributes["factor"].Value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }
        /// <summary>
        /// Runs only after a numeric Calculate result, since that alone enables the button. It
        /// depends on the fields and XML set by that click.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            // Only arr[0] is filled: arr[0][0] holds 32 span values and arr[0][1] the matching
            // flow percentages. arr[1] stays null.
            double[][][] arr = new double[2][][];            
            arr[0] = new double[2][];
            arr[0][0] = new double[32];
            arr[0][1] = new double[32];
            // Point 0 is fixed at zero and the loop starts at 1, since span 0 would put a zero
            // divisor into ttrsl.
            arr[0][0][0] = 0;
            arr[0][1][0] = 0;
            for (int i = 1; i < 32; i++)
            {
                // Steps of 1/31 make i = 31 give exactly the full span; i = 1 gives span/31.
                double x = (i * 1.0) / (31 * 1.0);
                arr[0][0][i] = _spanVal * x;

                int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                double distancefactor = GetDistanceFactor(distanceUnit);
                
                double ttspan = arr[0][0][i] * distancefactor;
                double ttapproachdiameter = _channelDiameter * distancefactor;
                double ttthroatdiameter = _throatDiameter * distancefactor;
                double ttheight = _throatHeight * distancefactor;
                double ttlength = _throatLength * distancefactor;

                double ttupsetdistance = ttspan + ttheight;
                double ttrefe = 1.0 - (0.006 * ttlength / ttthroatdiameter);
                double ttrsl = 1.0 - (0.003 * ttlength / ttspan);
                double ttdefe = ttrefe * Math.Pow(ttrsl, 1.5);
                var ttgauging = 0.5 * ttapproachdiameter;
                double ttareacalculation, t;
                if (ttupsetdistance < ttgauging)
                {
                    t = Math.Acos(1 - 2 * ttupsetdistance / ttapproachdiameter);
                    ttareacalculation = 0.25 * (ttapproachdiameter * ttapproachdiameter) * (t - Math.Sin(t) * Math.Cos(t));
                }
                else
                {
                    ttareacalculation = 0.39269 * (ttapproachdiameter * ttapproachdiameter) + ttapproachdiameter * (ttupsetdistance - ttgauging);
                }
                // Unlike CalculateFlowrate, the ratios are not range-checked here, so spans below
                // 0.1·D still get computed using the table fallbacks.
                double ttaregap = ttspan / ttthroatdiameter;
                double ttvelocitycoefficientcalculation = GetShapeCoefficient(ttaregap);
                double ttheceratio = ttvelocitycoefficientcalculation * ttthroatdiameter * ttspan / ttareacalculation;
                double ttvecoe = GetVelocityCoefficient(ttheceratio);
                double ttperformquation = 1.704599 * ttvecoe * ttvelocitycoefficientcalculation * ttdefe * ttthroatdiameter * Math.Pow(ttspan, 1.5);
                int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
                double temp = ttperformquation * GetConversionfactor(flowRateUnit);
                // A non-finite flow is stored as 0 before it is turned into a percentage.
                if (double.IsInfinity(temp) || double.IsNegativeInfinity(temp) || double.IsPositiveInfinity(temp) || double.IsNaN(temp))
                    temp = 0;
                float maxrange = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
                // Percent of the stored full range; at i = 31 the inputs equal those of Calculate,
                // so this comes out at about 100.
                arr[0][1][i] = temp / maxrange * 100;

            }
            // Subscribers receive the table with the span field's unit caption.
            if (_generateTable != null)
                _generateTable(this, new TableEventArgs(arr, txtSpan.CaptionUnit));
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing managed resources, then lets the base
        /// control release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }      
    }
}
