/*
 * Calculates the full-scale flow of a partly filled round pipe from diameter, span, roughness
 * coefficient and slope, and builds a 32-point span-to-flow table from the same inputs. Initialise
 * loads an XML file into a shared document. The material list, each material's roughness range and
 * the distance and flow unit factors are all read from that document, so Initialise must run
 * before Calculate or Generate can use it. Calculate parses the inputs into fields, stores the
 * resulting flow in two object values and starts a write sequence. Generate is enabled only after
 * a successful Calculate, reuses those fields, and hands the table out through GenerateTable.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
	public partial class RoundPipe : UserControl
	{
		private readonly IDlg _objDlg = Dlg.GetInstance;
		/// <summary>
		/// Stays empty until SetMaterialList loads it; every factor and range lookup queries this
		/// one document.
		/// </summary>
		private readonly XmlDocument _xmlDocument = new XmlDocument();

		private double _maxFlowrateValue;
		/// <summary>
		/// These four inputs are captured by Calculate and reused by Generate, so the table always
		/// reflects the last successful Calculate, not whatever is currently typed.
		/// </summary>
		private double _pipeinsidediameter;
		private double _roughnesscoefficient;
		private double _slope;
		private double _spanVal;
		
		/// <summary>
		/// Raw Min and Max attribute text of the selected material; "-1" in either turns the range
		/// check off.
		/// </summary>
		string min;
		string max;

		/// <summary>
		/// Raised by Generate with the table and the current distance unit caption.
		/// </summary>
		public event EventHandler<TableEventArgs> GenerateTable;

		public RoundPipe()
		{
			InitializeComponent();
			SetUnits();
		}

		private void SetMaterialList()
		{
			string xmlFilePath = GetXmlFilePath();
			if (xmlFilePath == string.Empty)
				return;

			// A list already holding more than one item is not reloaded.
			if (cmbmaterialType.Items.Count > 1)
				return;
			
			_xmlDocument.Load(xmlFilePath);
			XmlNodeList xmlnodelist = _xmlDocument.SelectNodes("//RatioFactor");
			if (xmlnodelist == null)
				return;
			// Only the first RatioFactor node is read; each child with attributes adds its type
			// attribute as one entry.
			foreach (XmlNode xn in xmlnodelist[0])
			{
				if (xn.Attributes != null) {
					string pipetype = xn.Attributes["type"].Value;
					cmbmaterialType.Items.Add(pipetype);
				}
			}
			// Setting the index raises SelectedIndexChanged, which fills min and max from the
			// document loaded just above.
			cmbmaterialType.SelectedIndex = 0;
		}

		
		internal void ChangeValueBasedonUnits(double factor)
		{
			// Generate is disabled because the stored inputs are in the old unit until Calculate
			// runs again.
			btnGenerate.Enabled = false;
			try {
				string unit = DTMHelper.GetDistanceUnit();
				txtPipeinsidediameterD1.CaptionUnit = unit;
				txtSpan.CaptionUnit = unit;
				
				string text = txtSpan.Text;
				// Span and diameter are rescaled in place when the unit changes; empty fields are
				// left as they are, and so is text that does not parse.
				string value = DTMHelper.ScaleLength(text, factor);
				txtSpan.Text = value;
				
				text = txtPipeinsidediameterD1.Text;
				value = DTMHelper.ScaleLength(text, factor);
				txtPipeinsidediameterD1.Text = value;
			} catch (Exception) {
			}
		}

		internal void SetUnits()
		{
			string unit = DTMHelper.GetDistanceUnit();
			txtPipeinsidediameterD1.CaptionUnit = unit;
			txtSpan.CaptionUnit = unit;
			// The span starts from the device's span object value, formatted in the current
			// culture.
			txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
		}

		void BtnCalculate11Click(object sender, EventArgs e)
		{
			// Emptiness is checked first, then the roughness coefficient's format and range; any
			// failure shows a message and stops.
			if (!ValidateUserInput() || !ValidateRoughnessCoeff())
				return;
			
			try {
				// Parsed with the current culture, unlike the XML factors, which use the invariant
				// culture.
				_pipeinsidediameter = Convert.ToDouble(txtPipeinsidediameterD1.Text);
				_roughnesscoefficient = Convert.ToDouble(txtRoughnesscoefficientn1.Text);
				_slope = Convert.ToDouble(txtSlopeS1.Text);
				_spanVal = Convert.ToDouble(txtSpan.Text);
			} catch (FormatException) {
				MessageBox.Show("One or more input fields are not in number format");
				return;
			}
			
			// A NaN result, from the span check or from bad input, disables Generate and writes
			// nothing to the device.
			_maxFlowrateValue = GetMaxFlowrateValue();
			if (!double.IsNaN(_maxFlowrateValue)) {
				btnGenerate.Enabled = true;
			    DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.Float, false);
			    DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.Float, false);
			    DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
			} else {
				btnGenerate.Enabled = false;
			}
		}

		private bool ValidateUserInput()
		{
			if (string.IsNullOrEmpty(txtSpan.Text) || string.IsNullOrEmpty(txtPipeinsidediameterD1.Text) ||
			    string.IsNullOrEmpty(txtRoughnesscoefficientn1.Text) || string.IsNullOrEmpty(txtSlopeS1.Text) ||
			    string.IsNullOrEmpty(txtSpan.Text)) {
				MessageBox.Show("One or more input fields are empty");
				return false;
			}
			
			return true;
		}
		
		private bool ValidateRoughnessCoeff()
		{
			double val;
			try {
				val = Convert.ToDouble(txtRoughnesscoefficientn1.Text);
			} catch (FormatException) {
				MessageBox.Show("One or more input fields are not in number format");
				return false;
			}
			if (min == "-1" || max == "-1")
				return true;
			double minVal = Convert.ToDouble(min, CultureInfo.InvariantCulture);
			double maxVal = Convert.ToDouble(max, CultureInfo.InvariantCulture);
			
			// Both limits are inclusive: with Min 0.009 and Max 0.013, 0.013 passes and 0.014 is
			// rejected.
			if(val < minVal || val > maxVal) {
				MessageBox.Show("Roughness Coefficient(n) is out of range");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Compares each entry's value attribute, as text, with the unit code and returns its
		/// factor; only the first DistanceFactor node is searched, and 0 is returned when no entry
		/// matches.
		/// </summary>
		private double GetDistanceFactor(int distanceUnit)
		{
			XmlNodeList xmlnodelist = _xmlDocument.SelectNodes("//DistanceFactor");
			if (xmlnodelist == null)
				return -1;
			foreach (XmlNode xn in xmlnodelist[0])
			{
				if (xn.Attributes != null) {
					string dUnit = xn.Attributes["value"].Value;
					if (dUnit.Equals(distanceUnit.ToString()))
						return Convert.ToDouble(xn.Attributes["factor"].Value, CultureInfo.InvariantCulture);
				}
			}
			return 0;
		}

		private string GetXmlFilePath()
		{
			string path = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
			// The help file name is cut back to its folder, and the pipe data file is taken from
			// an OpenChannelData subfolder there.
			string xmlPath = path.Substring(0, path.LastIndexOf('\\') + 1) + "\\OpenChannelData\\RoundPipe.xml";
			if (!string.IsNullOrEmpty(xmlPath))
				return xmlPath;
			return string.Empty;
		}

		private double CalculateFlowrate()
		{
			int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
			double distanceFactor = GetDistanceFactor(distanceUnit);

			// Both lengths are scaled by the same factor, so the span-to-diameter ratio below does
			// not depend on the unit.
			double d = _pipeinsidediameter * distanceFactor;
			double span = _spanVal * distanceFactor;

			double sVariable = span;
			double sConstant = 0.938 * d;

			// For example, with d = 1 a span above 0.938 is rejected and NaN is returned.
			if (sVariable > sConstant) {
				MessageBox.Show("Please recheck Span and Diameter (D) values entered.\n\nSpan should be less than or equal to 0.938xDiameter (D).");
				return double.NaN;
			}
				
			// theta is 2·acos(1 − 2·span/d). For span = d/2 it is π: wettedArea becomes πd²/8
			// (half the circle) and area becomes d/4.
			double theta = 2 * Math.Acos(1 - 2 * span / d);
			double area = d * (theta - Math.Sin(theta)) / (4 * theta);
			double wettedArea = d * d / 8 * (theta - Math.Sin(theta));

			// Manning-form expression: 1/n × wettedArea × area^0.6667 × √slope, where 0.6667
			// stands for the 2/3 power.
			double flowrate = 1 / _roughnesscoefficient * wettedArea * Math.Pow(area, 0.6667) * Math.Pow(_slope, 0.5);
			return flowrate;
		}

		private double GetMaxFlowrateValue()
		{
			// NaN from the span check is passed on unchanged, so the caller can disable Generate.
			double flowrate = CalculateFlowrate();
			if (double.IsNaN(flowrate))
				return flowrate;
			int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
			double conversionfactor = GetConversionfactor(flowRateUnit);
			return flowrate * conversionfactor;
		}

		private double GetConversionfactor(int flowRateUnit)
		{
			XmlNodeList xmlnodelist = _xmlDocument.SelectNodes("//FlowUnitFactor");
			if (xmlnodelist == null)
				return -1;
			// Same search as GetDistanceFactor, but over the first FlowUnitFactor node; 0 is
			// returned when the unit has no entry.
			foreach (XmlNode xn in xmlnodelist[0])
			{
				if (xn.Attributes != null) {
					string fUnit = xn.Attributes["value"].Value;
					if (fUnit.Equals(flowRateUnit.ToString()))
						return Convert.ToDouble(xn.Attributes["factor"].Value, CultureInfo.InvariantCulture);
				}
			}
			return 0;
		}

		void Button1Click(object sender, EventArgs e)
		{
			// Only lookupTable[0] is filled: [0][0] holds spans and [0][1] holds flow percentages;
			// lookupTable[1] stays null.
			double[][][] lookupTable = new double[2][][];
			lookupTable[0] = new double[2][];

			lookupTable[0][0] = new double[32];
			lookupTable[0][1] = new double[32];

			lookupTable[0][0][0] = 0;
			lookupTable[0][1][0] = 0;

			for (int point = 1; point < 32; point++) {

				// Spans are spread evenly over 31 steps, so point 1 is span/31 and point 31 is the
				// full span.
				double fillpercentage = point * 1.0 / (32 - 1);
				lookupTable[0][0][point] = _spanVal * fillpercentage;
				
				int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
				double distanceUnitFactor = GetDistanceFactor(distanceUnit);
				
				double d = _pipeinsidediameter * distanceUnitFactor;
				double span = lookupTable[0][0][point] * distanceUnitFactor;
				double theta = 2 * Math.Acos(1 - 2 * span / d);
				double area = d * (theta - Math.Sin(theta)) / (4 * theta);
				double wettedArea = d * d / 8 * (theta - Math.Sin(theta));

				double flowrate = 1 / _roughnesscoefficient * wettedArea * Math.Pow(area, 0.6667) * Math.Pow(_slope, 0.5);

				int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
				double conversionfactor = GetConversionfactor(flowRateUnit);

				double realFlow = flowrate * conversionfactor;
				
				// NaN and infinite results are stored as 0% rather than passed into the table.
				if (double.IsInfinity(realFlow) || double.IsNegativeInfinity(realFlow) || double.IsPositiveInfinity(realFlow) || double.IsNaN(realFlow))
					realFlow = 0;
				float maxval = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
				// Flow is expressed as a percentage of the stored full-range value, so point 31
				// comes out near 100% when the units are unchanged since Calculate.
				lookupTable[0][1][point] = realFlow / maxval *100;
			}

			if (GenerateTable != null)
				GenerateTable(this, new TableEventArgs(lookupTable, txtSpan.CaptionUnit));
		}

		void CmbmaterialTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			object value = cmbmaterialType.SelectedItem;
			XmlNodeList xmlnodelist = _xmlDocument.SelectNodes("//RatioFactor");
			if (xmlnodelist == null)
				return;
			foreach (XmlNode xn in xmlnodelist[0])
			{
				if (xn.Attributes != null)
				{
					string pipeType = xn.Attributes["type"].Value;
					// The first material whose type matches the selection supplies min and max.
					if (pipeType.Equals(value.ToString())) {
						min = xn.Attributes["Min"].Value;
						max = xn.Attributes["Max"].Value;
						break;
					}
				}
			}
			SetTooltip();
		}
		
		private void SetTooltip()
		{
			// The roughness text is cleared on every material change, so a value valid for the old
			// range is not kept.
			txtRoughnesscoefficientn1.Text = string.Empty;
			// "-1" in the material data marks a material with no range: no tooltip and no
			// range check.
			if(min == "-1" || max == "-1") {
				toolTip1.RemoveAll();
			} else {
				toolTip1.SetToolTip(txtRoughnesscoefficientn1, "Enter value within range " + min + " ... "+ max);
			}
		}

		internal void Initialise()
		{
			SetMaterialList();
		}
	}
}
