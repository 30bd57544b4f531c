/*
 * Computes the maximum flow of a Palmer-Bowlus flume from six entered values, writes it to the
 * device and builds a 32-point level-to-flow table from the same values. A Calculate click
 * validates and parses the fields into private doubles, loads the coefficient tables from an XML
 * file and runs CalculateFlowrate. CalculateFlowrate scales the dimensions with a distance factor
 * and looks up shape and velocity coefficients. The result is converted to the device flow unit,
 * written together with its _temp copy, and the write sequence is started. Generate reuses the
 * parsed fields and the loaded document, so it stays disabled until a Calculate succeeds and again
 * after any unit change.
 */
namespace LST300DTM
{
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using System.Xml;

/// <summary>
/// The parsed dimensions and the loaded XML are shared between the Calculate and Generate handlers.
/// Generate never parses the text boxes itself.
/// </summary>
public class PalmerBowlusflume : System.Windows.Forms.UserControl
{
/// <summary>
/// Holds the approach diameter as entered, in the displayed distance unit. It is multiplied by the
/// XML distance factor only inside the flow formula.
/// </summary>
private double _throatDiameter;
/// <summary>
/// Holds the last result in the device flow unit. NaN means the inputs were rejected and a message
/// has already been shown.
/// </summary>
private double _maxFlowrateValue;
private double _spanVal;
/// <summary>
/// Stays empty until the first Calculate. Each lookup method reads the first matching table element
/// from it.
/// </summary>
private XmlDocument _xmlDocument = new XmlDocument();
private Lst300LabelTextUnit txtThroatsidehorizontaltoverticalslopem0;
private Lst300LabelTextUnit txtBottomthroatwidthB1;
private Lst300LabelTextUnit txtLengthofthethroatL1;
private Lst300LabelTextUnit txtApproachthroatdiameterD1;
private Lst300LabelTextUnit txtHumpheightP1;
private double _throatLength;
private double _throatWidth;
private double _humpHeight;
private double _throatSlope;
private DRAVEVIO.DTM500.Library.IDlg _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
private System.Windows.Forms.Button btnCalculate9;
private System.Windows.Forms.GroupBox grpPalmerBowlusflume1;
private System.Windows.Forms.Button btnGenerate;
private Lst300LabelTextUnit txtSpan;
/// <summary>
/// Raised by Generate with the level and percentage arrays and the span's unit caption. Nothing is
/// sent if no handler is attached.
/// </summary>
public event EventHandler<TableEventArgs> GenerateTable;
private PictureBox pictureBox1;
private System.ComponentModel.IContainer components = null;

/// <summary>
/// SetUnits must run after InitializeComponent because it writes to the text-unit controls created
/// there.
/// </summary>
public PalmerBowlusflume()
{
InitializeComponent();
SetUnits();
}

/// <summary>
/// Disables Generate because the stored dimensions were parsed in the old unit. A table built from
/// them would mix units until Calculate runs again.
/// </summary>
internal void ChangeValueBasedonUnits(double factor)
{
btnGenerate.Enabled = false;
try
{
string distanceUnit = DTMHelper.GetDistanceUnit();
txtApproachthroatdiameterD1.CaptionUnit = distanceUnit;
txtBottomthroatwidthB1.CaptionUnit = distanceUnit;
txtHumpheightP1.CaptionUnit = distanceUnit;
txtLengthofthethroatL1.CaptionUnit = distanceUnit;
txtSpan.CaptionUnit = distanceUnit;
String val = txtApproachthroatdiameterD1.Text;
// Values are written back with the current culture. Empty fields and fields that fail to parse
// are left as they are, and every later field is still converted.
String convertedval = DTMHelper.ScaleLength(val, factor);
txtApproachthroatdiameterD1.Text = convertedval;

val = txtBottomthroatwidthB1.Text;
convertedval = DTMHelper.ScaleLength(val, factor);
txtBottomthroatwidthB1.Text = convertedval;

val = txtHumpheightP1.Text;
convertedval = DTMHelper.ScaleLength(val, factor);
txtHumpheightP1.Text = convertedval;

val = txtLengthofthethroatL1.Text;
convertedval = DTMHelper.ScaleLength(val, factor);
txtLengthofthethroatL1.Text = convertedval;

val = txtSpan.Text;
convertedval = DTMHelper.ScaleLength(val, factor);
txtSpan.Text = convertedval;
}
catch (Exception)
{
}
}

/// <summary>
/// Sets the same distance caption on the five length fields and leaves the slope field without one.
/// It also replaces any typed span with the device value.
/// </summary>
internal void SetUnits()
{
String distanceUnit = DTMHelper.GetDistanceUnit();
txtApproachthroatdiameterD1.CaptionUnit = distanceUnit;
txtBottomthroatwidthB1.CaptionUnit = distanceUnit;
txtHumpheightP1.CaptionUnit = distanceUnit;
txtLengthofthethroatL1.CaptionUnit = distanceUnit;
txtSpan.CaptionUnit = distanceUnit;
// The span is prefilled from the device's measurement span and is written with the current culture.
txtSpan.Text = Convert.ToString(DTMHelper.GetFloatObjectValue("MVMeasurement_span_Obj_value_0", false), CultureInfo.CurrentCulture);
}

/// <summary>
/// The steps run in a fixed order: check that no field is empty, parse, locate the table file, load
/// it, then compute. Any early return leaves Generate in its previous state.
/// </summary>
private void BtnCalculate9Click(object sender, System.EventArgs e)
{
// Validate user input.
if (!(ValidateUserInput()))
return;

try
{
_throatDiameter = Convert.ToDouble(txtApproachthroatdiameterD1.Text);
_throatWidth = Convert.ToDouble(txtBottomthroatwidthB1.Text);
_humpHeight = Convert.ToDouble(txtHumpheightP1.Text);
_throatLength = Convert.ToDouble(txtLengthofthethroatL1.Text);
// The slope has no distance unit and is never scaled by the distance factor.
_throatSlope = Convert.ToDouble(txtThroatsidehorizontaltoverticalslopem0.Text);
_spanVal = Convert.ToDouble(txtSpan.Text);
}
catch (FormatException)
{
MessageBox.Show("One or more input fields are not in number format");
return;
}

String filepath = GetXmlFilePath();
if (filepath == string.Empty)
return;

// The table file is reloaded on every calculation. The lookups below read this document.
_xmlDocument.Load(filepath);
// CalculateFlowrate shows its own message before returning NaN, so this handler adds none.
_maxFlowrateValue = GetMaxFlowrateValue();
if (!double.IsNaN(_maxFlowrateValue))
{
// Generate stays disabled until a calculation gives a valid maximum flow.
btnGenerate.Enabled = true;
// Both the value and its _temp copy are set before the write sequence is started.
DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", _maxFlowrateValue, DataTypeId.Float, false);
DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", _maxFlowrateValue, DataTypeId.Float, false);
DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
}
else
btnGenerate.Enabled = false;
}

/// Validate User Input<br/>
/// -Route of the function, validate the user input and take appropriate action<br/>
private bool ValidateUserInput()
{
// Only emptiness is checked here. Number format is caught when the fields are parsed.
if (string.IsNullOrEmpty(txtSpan.Text)
|| string.IsNullOrEmpty(txtApproachthroatdiameterD1.Text)
|| string.IsNullOrEmpty(txtBottomthroatwidthB1.Text)
|| string.IsNullOrEmpty(txtHumpheightP1.Text)
|| string.IsNullOrEmpty(txtLengthofthethroatL1.Text)
|| string.IsNullOrEmpty(txtThroatsidehorizontaltoverticalslopem0.Text))
{
MessageBox.Show("One or more input fields are empty");
return false;
}
else
{
return true;
}

}

/// <summary>
/// Matches the unit code, written as a decimal string, against each child's "value" attribute and
/// returns the first match. The factor is parsed with the invariant culture.
/// </summary>
private double GetDistanceFactor(int distanceUnit)
{
XmlNodeList xmlNodelist = _xmlDocument.SelectNodes("//DistanceFactor");
if (xmlNodelist is null)
return -1;
// Only the children of the first matching element are searched.
foreach (XmlNode xmlNode in xmlNodelist[0])
{
// Non-element children such as comments have null Attributes and are skipped.
if (xmlNode.Attributes is object)
{
string value = xmlNode.Attributes["value"].Value;
if (value.Equals(distanceUnit.ToString()))
return Convert.ToDouble(xmlNode.Attributes["factor"].Value, CultureInfo.InvariantCulture);
}
}
// An unknown unit code yields 0. That scales every dimension to zero, and the tau check then
// rejects the input.
return 0d;
}

/// <summary>
/// Keeps the help file path up to and including its last backslash, then appends the table file's
/// relative path.
/// </summary>
private string GetXmlFilePath()
{
String filelocation = _objDlg.GetInstallationRoot + DTMHelper.ObjSvItems.FetchHelpFileName();
// The table file sits in OpenChannelData beside the help file's folder.
String xmlPath = filelocation.Substring(0, filelocation.LastIndexOf('\\') + 1) + "\\OpenChannelData\\PalmerBowlusflume.xml";
if (!string.IsNullOrEmpty(xmlPath))
{
return xmlPath;
}
return string.Empty;
}

/// <summary>
/// Reads the current device distance unit on every call. All five lengths go through the same
/// factor; the slope is dimensionless and is used as entered.
/// </summary>
private double CalculateFlowrate()
{
int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
double distanceFactor = GetDistanceFactor(distanceUnit);
double spanVal = _spanVal * distanceFactor;
double bottomThroatWidth = _throatWidth * distanceFactor;
double throatLength = _throatLength * distanceFactor;
double throatDiameter = _throatDiameter * distanceFactor;
double humpHeight = _humpHeight * distanceFactor;
double msq = 1 + _throatSlope * _throatSlope;
// This is sqrt(1 + m²) - m. For m = 0 it is 1, so bt = B - 2·hmax.
double sqrtm = Math.Sqrt(msq) - _throatSlope;
// hmax is taken as 0.003 of the throat length. For example, L = 1 gives hmax = 0.003.
double hmax = 0.003 * throatLength;
// For m = 0 and B = 0.5, with hmax = 0.003, this gives bt = 0.5 - 0.006 = 0.494.
double bt = bottomThroatWidth - 2 * sqrtm * hmax;
double ht = spanVal - hmax;
// hmax is 0.003 L, so this equals 1 - hmax / span. For L = 1 and span = 0.5 it gives 1 - 0.006 =
// 0.994. A span of zero divides by zero here.
double htBht = 1 - 0.003 * throatLength / spanVal;
double ctu = bt / bottomThroatWidth * Math.Pow(htBht, 1.5d);
// hz is the water level measured from the approach bottom: the span plus the hump height.
double hz = spanVal + humpHeight;
double drh2 = 0.5d * throatDiameter;
double at, phiVal;
// When the water at hz stays below half the approach diameter, the wetted area is the exact
// circular segment. Above that, a linear approximation in hz is used instead.
if (hz < drh2)
{
phiVal = Math.Acos(1 - 2 * hz / throatDiameter);
// This is the segment area D²/4·(φ - sinφ·cosφ). At hz = D/2, φ = π/2 and the area is πD²/8, which
// is half the circle.
at = 0.25d * throatDiameter * throatDiameter * (phiVal - Math.Sin(phiVal) * Math.Cos(phiVal));
}
else
{
// At hz = D/2 this gives (0.5 - 0.1073)·D² = 0.3927·D², which matches πD²/8 to four places. The
// two branches meet there.
at = -0.1073d * throatDiameter * throatDiameter + hz * throatDiameter;
}
double tau = _throatSlope * spanVal / bt;
// The shape table is only consulted for tau between 0.01 and 10. NaN, from 0/0 when the slope,
// span and bt are all zero, is rejected too, so no NaN reaches the device.
if (tau < 0.01 || tau > 10 || double.IsNaN(tau))
{
MessageBox.Show("Please recheck Throat Slope (m), Span, Bottom Throat Width (B) values entered.");
return double.NaN;
}
// Always receives a tau between 0.01 and 10, because of the check above.
double shapecoefficient = GetShapeCoefficient(tau);
// eps is the ratio the velocity coefficient is looked up by. ValidateVelocityCoeff accepts only
// 0.1 to 0.9.
double eps = shapecoefficient * bt * ht / at;
if (!ValidateVelocityCoeff(eps))
{
return double.NaN;
}
double velocitycoefficient = GetVelocityCoefficient(eps);
// The reduced width bt enters only through ctu. The full bottom width is used here.
double flowrate = 1.704599d * velocitycoefficient * shapecoefficient * ctu * bottomThroatWidth * Math.Pow(spanVal, 1.5d);
return flowrate;
}

/// <summary>
/// Shows a message and returns false when the value is outside 0.1 to 0.9 or is NaN. The caller
/// then returns NaN.
/// </summary>
private bool ValidateVelocityCoeff(double pbvelocitycoefficientcalculation)
{
if (pbvelocitycoefficientcalculation < 0.1 || pbvelocitycoefficientcalculation > 0.9 || double.IsNaN(pbvelocitycoefficientcalculation))
{
MessageBox.Show("Please recheck Bottom Throat Width (B), Span, Approach Throat Diameter (D) and Throat Slope (m) values entered.");
return false;
}
return true;
}

/// <summary>
/// Rows are scanned in document order and the first matching row wins. Overlapping rows are
/// resolved in favor of the earlier one.
/// </summary>
private double GetShapeCoefficient(double shapecoefficientcalculation)
{
XmlNodeList pbCoefficientXmlNodelist = _xmlDocument.SelectNodes("//ShapeCoeff");
if (pbCoefficientXmlNodelist is null)
return -1;
foreach (XmlNode xmlNode in pbCoefficientXmlNodelist[0])
{
if (xmlNode.Attributes is object)
{
string sLow = xmlNode.Attributes["Low"].Value;
double dLo = Convert.ToDouble(sLow, CultureInfo.InvariantCulture);
string sHigh = xmlNode.Attributes["High"].Value;
double dHigh = Convert.ToDouble(sHigh, CultureInfo.InvariantCulture);
// Each row covers the half-open range [Low, High). When no row matches, the loop falls through to
// the default 1.007.
if (shapecoefficientcalculation >= dLo && shapecoefficientcalculation < dHigh)
return Convert.ToDouble(xmlNode.Attributes["Cs"].Value, CultureInfo.InvariantCulture);
}
}
return 1.007d;
}

/// <summary>
/// Rows are scanned in document order and the first matching row wins.
/// </summary>
private double GetVelocityCoefficient(double velocitycoefficientcalculation)
{
XmlNodeList veloCoeffXmlNodelist = _xmlDocument.SelectNodes("//VelocityCoeff");
if (veloCoeffXmlNodelist is null)
return -1;
foreach (XmlNode xmlNode in veloCoeffXmlNodelist[0])
{
if (xmlNode.Attributes is object)
{
string sLow = xmlNode.Attributes["Low"].Value;
double dLo = Convert.ToDouble(sLow, CultureInfo.InvariantCulture);
string sHigh = xmlNode.Attributes["High"].Value;
double dHigh = Convert.ToDouble(sHigh, CultureInfo.InvariantCulture);
// Same half-open [Low, High) rule as the shape table. When no row matches, the default 1.002 is
// returned.
if (velocitycoefficientcalculation >= dLo && velocitycoefficientcalculation < dHigh)
return Convert.ToDouble(xmlNode.Attributes["Cv"].Value, CultureInfo.InvariantCulture);
}
}
return 1.002d;
}

/// <summary>
/// A NaN from CalculateFlowrate is returned unchanged, so the caller disables Generate and skips
/// the device write.
/// </summary>
private double GetMaxFlowrateValue()
{
double maxFlowrateValueInGPM = CalculateFlowrate();
if (double.IsNaN(maxFlowrateValueInGPM))
return maxFlowrateValueInGPM;
int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
double conversionFactor = GetConversionfactor(flowRateUnit);
return maxFlowrateValueInGPM * conversionFactor;
}

/// <summary>
/// Uses the same lookup rule as GetDistanceFactor, applied to the device flow unit code.
/// </summary>
private double GetConversionfactor(int flowRateUnit)
{
XmlNodeList xmlNodelist = _xmlDocument.SelectNodes("//FlowUnitFactor");
if (xmlNodelist is null)
return -1;
foreach (XmlNode xmlNode in xmlNodelist[0])
{
if (xmlNode.Attributes is object)
{
string value = xmlNode.Attributes["value"].Value;
if (value.Equals(flowRateUnit.ToString()))
return Convert.ToDouble(xmlNode.Attributes["factor"].Value, CultureInfo.InvariantCulture);
}
}
// An unknown flow unit code yields 0, so the written maximum flow would be 0.
return 0d;
}

/// <summary>
/// Generate handler. It repeats the CalculateFlowrate formula inline at 31 levels, using the fields
/// from the last successful Calculate and the document that Calculate loaded.
/// </summary>
private void Button1Click(object sender, System.EventArgs e)
{
// tableData[0][0] holds 32 levels and tableData[0][1] their flow as a percentage of full range.
// tableData[1] is left null.
double[][][] tableData = new double[2][][];
tableData[0] = new double[2][];
tableData[0][0] = new double[32];
tableData[0][1] = new double[32];
// Point 0 is fixed at zero. Evaluating the formula at level 0 would divide by zero in htBht.
tableData[0][0][0] = 0;
tableData[0][1][0] = 0;
for (int i = 1; i < 32; i++)
{
// The step is i/31, so i = 31 lands exactly on the span. For example, i = 1 gives about 0.0323 of
// the span.
double increment = i * 1d / 31d;
// Levels are stored in the displayed unit. Only the copy used in the formula is scaled by the
// distance factor.
tableData[0][0][i] = _spanVal * increment;

//Calculate flowrate
int distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
double distanceFactor = GetDistanceFactor(distanceUnit);
double distance = tableData[0][0][i] * distanceFactor;
double bottomThroatWidth = _throatWidth * distanceFactor;
double throatLength = _throatLength * distanceFactor;
double throatDiameter = _throatDiameter * distanceFactor;
double humpHeight = _humpHeight * distanceFactor;
double msq = 1 + _throatSlope * _throatSlope;
double sqrtm = Math.Sqrt(msq) - _throatSlope;
double hmax = 0.003 * throatLength;
double bt = bottomThroatWidth - 2 * sqrtm * hmax;
double ht = distance - hmax;
double htBht = 1 - 0.003 * throatLength / distance;
double ctu = bt / bottomThroatWidth * Math.Pow(htBht, 1.5d);
double hz = distance + humpHeight;
double drh2 = 0.5d * throatDiameter;
double at, phiVal;
if (hz < drh2)
{
phiVal = Math.Acos(1 - 2 * hz / throatDiameter);
at = 0.25d * throatDiameter * throatDiameter * (phiVal - Math.Sin(phiVal) * Math.Cos(phiVal));
}
else
{
at = -0.1073d * throatDiameter * throatDiameter + hz * throatDiameter;
}
// Unlike the calculate step, tau and eps are not range-checked here. Out-of-range levels fall back
// to the default coefficients.
double tau = _throatSlope * distance / bt;
double shapecoefficient = GetShapeCoefficient(tau);
double eps = shapecoefficient * bt * ht / at;
double velocitycoefficient = GetVelocityCoefficient(eps);
double flowrate = 1.704599d * velocitycoefficient * shapecoefficient * ctu * bottomThroatWidth * Math.Pow(distance, 1.5d);

int flowRateUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_flow_Obj_unit", false);
double conversionFactor = flowrate * GetConversionfactor(flowRateUnit);
// The percentage is taken against the full range stored on the device by the calculate step.
// Generate is enabled only after that step produced a non-NaN value.
float maxFlowRate = DTMHelper.GetFloatObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", false);
// At i = 31 the level equals the span, so the point lands near 100 % when the device units are
// unchanged since Calculate. The difference comes from the device storing the range as a float.
tableData[0][1][i] = conversionFactor / maxFlowRate * 100;
}
// The span caption tells the receiver which distance unit the level column uses.
GenerateTable?.Invoke(this, new TableEventArgs(tableData, txtSpan.CaptionUnit));
}

/// Clean Up any Resources being used<br/>
protected override void Dispose(bool disposing)
{
if (disposing && components != null)
{
components.Dispose();
}
// The base control is disposed on every call, whether or not components exist.
base.Dispose(disposing);
}

/// <summary>
/// Builds the group box that fills the control, with the six input fields, the picture and the two
/// buttons. Generate is created disabled and wired to Button1Click, and Calculate is wired to
/// BtnCalculate9Click. Layout stays suspended until every child has been added.
/// </summary>
private void InitializeComponent()
{
ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PalmerBowlusflume));
this.grpPalmerBowlusflume1 = new System.Windows.Forms.GroupBox();
this.txtSpan = new LST300DTM.Lst300LabelTextUnit();
this.btnGenerate = new System.Windows.Forms.Button();
this.txtThroatsidehorizontaltoverticalslopem0 = new LST300DTM.Lst300LabelTextUnit();
this.txtBottomthroatwidthB1 = new LST300DTM.Lst300LabelTextUnit();
this.txtLengthofthethroatL1 = new LST300DTM.Lst300LabelTextUnit();
this.txtApproachthroatdiameterD1 = new LST300DTM.Lst300LabelTextUnit();
this.txtHumpheightP1 = new LST300DTM.Lst300LabelTextUnit();
this.btnCalculate9 = new System.Windows.Forms.Button();
this.pictureBox1 = new System.Windows.Forms.PictureBox();
this.grpPalmerBowlusflume1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
this.SuspendLayout();
// 
// grpPalmerBowlusflume1
// 
this.grpPalmerBowlusflume1.Controls.Add(this.pictureBox1);
this.grpPalmerBowlusflume1.Controls.Add(this.txtSpan);
this.grpPalmerBowlusflume1.Controls.Add(this.btnGenerate);
this.grpPalmerBowlusflume1.Controls.Add(this.txtThroatsidehorizontaltoverticalslopem0);
this.grpPalmerBowlusflume1.Controls.Add(this.txtBottomthroatwidthB1);
this.grpPalmerBowlusflume1.Controls.Add(this.txtLengthofthethroatL1);
this.grpPalmerBowlusflume1.Controls.Add(this.txtApproachthroatdiameterD1);
this.grpPalmerBowlusflume1.Controls.Add(this.txtHumpheightP1);
this.grpPalmerBowlusflume1.Controls.Add(this.btnCalculate9);
this.grpPalmerBowlusflume1.Dock = System.Windows.Forms.DockStyle.Fill;
this.grpPalmerBowlusflume1.Location = new System.Drawing.Point(0, 0);
this.grpPalmerBowlusflume1.Name = "grpPalmerBowlusflume1";
this.grpPalmerBowlusflume1.Size = new System.Drawing.Size(1073, 295);
this.grpPalmerBowlusflume1.TabIndex = 20;
this.grpPalmerBowlusflume1.TabStop = false;
this.grpPalmerBowlusflume1.Text = "Palmer-Bowlus flume";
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
this.txtSpan.Location = new System.Drawing.Point(8, 169);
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
this.txtSpan.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.MvMeasurementFloat;
this.txtSpan.SetPrecision = -1;
this.txtSpan.ShowIcon = true;
this.txtSpan.Size = new System.Drawing.Size(462, 20);
this.txtSpan.SuppressResize = true;
this.txtSpan.TabIndex = 10;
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
this.btnGenerate.Location = new System.Drawing.Point(51, 225);
this.btnGenerate.Name = "btnGenerate";
this.btnGenerate.Size = new System.Drawing.Size(100, 26);
this.btnGenerate.TabIndex = 7;
this.btnGenerate.Text = "Generate";
this.btnGenerate.Click += new System.EventHandler(this.Button1Click);
// 
// txtThroatsidehorizontaltoverticalslopem0
// 
this.txtThroatsidehorizontaltoverticalslopem0.AcceptsReturn = false;
this.txtThroatsidehorizontaltoverticalslopem0.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
this.txtThroatsidehorizontaltoverticalslopem0.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
this.txtThroatsidehorizontaltoverticalslopem0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
this.txtThroatsidehorizontaltoverticalslopem0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
this.txtThroatsidehorizontaltoverticalslopem0.AutoSize = true;
this.txtThroatsidehorizontaltoverticalslopem0.BackColorControl = System.Drawing.SystemColors.Window;
this.txtThroatsidehorizontaltoverticalslopem0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.txtThroatsidehorizontaltoverticalslopem0.CaptionLabel = "Throat side horizontal to vertical slope (m)";
this.txtThroatsidehorizontaltoverticalslopem0.CaptionUnit = "";
this.txtThroatsidehorizontaltoverticalslopem0.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
this.txtThroatsidehorizontaltoverticalslopem0.CycleTimeText = ((short)(0));
this.txtThroatsidehorizontaltoverticalslopem0.CycleTimeUnit = ((short)(0));
this.txtThroatsidehorizontaltoverticalslopem0.HideSelection = true;
this.txtThroatsidehorizontaltoverticalslopem0.LabelTextId = "THROAT_SIDE_HORIZONTAL_TO_VERTICAL_SLOPE_M";
this.txtThroatsidehorizontaltoverticalslopem0.LeftLabel = 0;
this.txtThroatsidehorizontaltoverticalslopem0.LeftText = 310;
this.txtThroatsidehorizontaltoverticalslopem0.LeftUnit = 416;
this.txtThroatsidehorizontaltoverticalslopem0.Lines = new string[0];
this.txtThroatsidehorizontaltoverticalslopem0.Location = new System.Drawing.Point(8, 20);
this.txtThroatsidehorizontaltoverticalslopem0.MaxLength = 32767;
this.txtThroatsidehorizontaltoverticalslopem0.MaxLimt = "";
this.txtThroatsidehorizontaltoverticalslopem0.MinLimt = "";
this.txtThroatsidehorizontaltoverticalslopem0.Multiline = false;
this.txtThroatsidehorizontaltoverticalslopem0.Name = "txtThroatsidehorizontaltoverticalslopem0";
this.txtThroatsidehorizontaltoverticalslopem0.ObjectNameDispVal = "";
this.txtThroatsidehorizontaltoverticalslopem0.ObjectNameText = "TextBox";
this.txtThroatsidehorizontaltoverticalslopem0.ObjectNameUnit = "Unit";
this.txtThroatsidehorizontaltoverticalslopem0.PasswordChar = '\0';
this.txtThroatsidehorizontaltoverticalslopem0.ReadOnly = false;
this.txtThroatsidehorizontaltoverticalslopem0.RegisterStatusText = false;
this.txtThroatsidehorizontaltoverticalslopem0.RegisterStatusUnit = false;
this.txtThroatsidehorizontaltoverticalslopem0.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.txtThroatsidehorizontaltoverticalslopem0.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.MvMeasurementFloat;
this.txtThroatsidehorizontaltoverticalslopem0.SetPrecision = -1;
this.txtThroatsidehorizontaltoverticalslopem0.ShowIcon = true;
this.txtThroatsidehorizontaltoverticalslopem0.Size = new System.Drawing.Size(462, 20);
this.txtThroatsidehorizontaltoverticalslopem0.SuppressResize = true;
this.txtThroatsidehorizontaltoverticalslopem0.TabIndex = 0;
this.txtThroatsidehorizontaltoverticalslopem0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
this.txtThroatsidehorizontaltoverticalslopem0.TextWidth = 100;
this.txtThroatsidehorizontaltoverticalslopem0.ToolTipIcon = null;
this.txtThroatsidehorizontaltoverticalslopem0.ToolTipText = "";
this.txtThroatsidehorizontaltoverticalslopem0.UnitTextId = "";
this.txtThroatsidehorizontaltoverticalslopem0.UseSystemPasswordChar = false;
this.txtThroatsidehorizontaltoverticalslopem0.VisibleLabel = true;
this.txtThroatsidehorizontaltoverticalslopem0.VisibleUnit = true;
this.txtThroatsidehorizontaltoverticalslopem0.WidthLabel = 280;
this.txtThroatsidehorizontaltoverticalslopem0.WidthUnit = 45;
this.txtThroatsidehorizontaltoverticalslopem0.WordWrap = true;
// 
// txtBottomthroatwidthB1
// 
this.txtBottomthroatwidthB1.AcceptsReturn = false;
this.txtBottomthroatwidthB1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
this.txtBottomthroatwidthB1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
this.txtBottomthroatwidthB1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
this.txtBottomthroatwidthB1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
this.txtBottomthroatwidthB1.AutoSize = true;
this.txtBottomthroatwidthB1.BackColorControl = System.Drawing.SystemColors.Window;
this.txtBottomthroatwidthB1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.txtBottomthroatwidthB1.CaptionLabel = "Bottom throat width (B)";
this.txtBottomthroatwidthB1.CaptionUnit = "";
this.txtBottomthroatwidthB1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
this.txtBottomthroatwidthB1.CycleTimeText = ((short)(0));
this.txtBottomthroatwidthB1.CycleTimeUnit = ((short)(0));
this.txtBottomthroatwidthB1.HideSelection = true;
this.txtBottomthroatwidthB1.LabelTextId = "BOTTOM_THROAT_WIDTH_B";
this.txtBottomthroatwidthB1.LeftLabel = 0;
this.txtBottomthroatwidthB1.LeftText = 310;
this.txtBottomthroatwidthB1.LeftUnit = 416;
this.txtBottomthroatwidthB1.Lines = new string[0];
this.txtBottomthroatwidthB1.Location = new System.Drawing.Point(8, 49);
this.txtBottomthroatwidthB1.MaxLength = 32767;
this.txtBottomthroatwidthB1.MaxLimt = "";
this.txtBottomthroatwidthB1.MinLimt = "";
this.txtBottomthroatwidthB1.Multiline = false;
this.txtBottomthroatwidthB1.Name = "txtBottomthroatwidthB1";
this.txtBottomthroatwidthB1.ObjectNameDispVal = "";
this.txtBottomthroatwidthB1.ObjectNameText = "TextBox";
this.txtBottomthroatwidthB1.ObjectNameUnit = "Unit";
this.txtBottomthroatwidthB1.PasswordChar = '\0';
this.txtBottomthroatwidthB1.ReadOnly = false;
this.txtBottomthroatwidthB1.RegisterStatusText = false;
this.txtBottomthroatwidthB1.RegisterStatusUnit = false;
this.txtBottomthroatwidthB1.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.txtBottomthroatwidthB1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.MvMeasurementFloat;
this.txtBottomthroatwidthB1.SetPrecision = -1;
this.txtBottomthroatwidthB1.ShowIcon = true;
this.txtBottomthroatwidthB1.Size = new System.Drawing.Size(462, 20);
this.txtBottomthroatwidthB1.SuppressResize = true;
this.txtBottomthroatwidthB1.TabIndex = 1;
this.txtBottomthroatwidthB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
this.txtBottomthroatwidthB1.TextWidth = 100;
this.txtBottomthroatwidthB1.ToolTipIcon = null;
this.txtBottomthroatwidthB1.ToolTipText = "";
this.txtBottomthroatwidthB1.UnitTextId = "";
this.txtBottomthroatwidthB1.UseSystemPasswordChar = false;
this.txtBottomthroatwidthB1.VisibleLabel = true;
this.txtBottomthroatwidthB1.VisibleUnit = true;
this.txtBottomthroatwidthB1.WidthLabel = 280;
this.txtBottomthroatwidthB1.WidthUnit = 45;
this.txtBottomthroatwidthB1.WordWrap = true;
// 
// txtLengthofthethroatL1
// 
this.txtLengthofthethroatL1.AcceptsReturn = false;
this.txtLengthofthethroatL1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
this.txtLengthofthethroatL1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
this.txtLengthofthethroatL1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
this.txtLengthofthethroatL1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
this.txtLengthofthethroatL1.AutoSize = true;
this.txtLengthofthethroatL1.BackColorControl = System.Drawing.SystemColors.Window;
this.txtLengthofthethroatL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.txtLengthofthethroatL1.CaptionLabel = "Length of the throat (L)";
this.txtLengthofthethroatL1.CaptionUnit = "";
this.txtLengthofthethroatL1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
this.txtLengthofthethroatL1.CycleTimeText = ((short)(0));
this.txtLengthofthethroatL1.CycleTimeUnit = ((short)(0));
this.txtLengthofthethroatL1.HideSelection = true;
this.txtLengthofthethroatL1.LabelTextId = "LENGTH_OF_THE_THROAT_L";
this.txtLengthofthethroatL1.LeftLabel = 0;
this.txtLengthofthethroatL1.LeftText = 310;
this.txtLengthofthethroatL1.LeftUnit = 416;
this.txtLengthofthethroatL1.Lines = new string[0];
this.txtLengthofthethroatL1.Location = new System.Drawing.Point(8, 75);
this.txtLengthofthethroatL1.MaxLength = 32767;
this.txtLengthofthethroatL1.MaxLimt = "";
this.txtLengthofthethroatL1.MinLimt = "";
this.txtLengthofthethroatL1.Multiline = false;
this.txtLengthofthethroatL1.Name = "txtLengthofthethroatL1";
this.txtLengthofthethroatL1.ObjectNameDispVal = "";
this.txtLengthofthethroatL1.ObjectNameText = "TextBox";
this.txtLengthofthethroatL1.ObjectNameUnit = "Unit";
this.txtLengthofthethroatL1.PasswordChar = '\0';
this.txtLengthofthethroatL1.ReadOnly = false;
this.txtLengthofthethroatL1.RegisterStatusText = false;
this.txtLengthofthethroatL1.RegisterStatusUnit = false;
this.txtLengthofthethroatL1.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.txtLengthofthethroatL1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.MvMeasurementFloat;
this.txtLengthofthethroatL1.SetPrecision = -1;
this.txtLengthofthethroatL1.ShowIcon = true;
this.txtLengthofthethroatL1.Size = new System.Drawing.Size(462, 20);
this.txtLengthofthethroatL1.SuppressResize = true;
this.txtLengthofthethroatL1.TabIndex = 3;
this.txtLengthofthethroatL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
this.txtLengthofthethroatL1.TextWidth = 100;
this.txtLengthofthethroatL1.ToolTipIcon = null;
this.txtLengthofthethroatL1.ToolTipText = "";
this.txtLengthofthethroatL1.UnitTextId = "";
this.txtLengthofthethroatL1.UseSystemPasswordChar = false;
this.txtLengthofthethroatL1.VisibleLabel = true;
this.txtLengthofthethroatL1.VisibleUnit = true;
this.txtLengthofthethroatL1.WidthLabel = 280;
this.txtLengthofthethroatL1.WidthUnit = 45;
this.txtLengthofthethroatL1.WordWrap = true;
// 
// txtApproachthroatdiameterD1
// 
this.txtApproachthroatdiameterD1.AcceptsReturn = false;
this.txtApproachthroatdiameterD1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
this.txtApproachthroatdiameterD1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
this.txtApproachthroatdiameterD1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
this.txtApproachthroatdiameterD1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
this.txtApproachthroatdiameterD1.AutoSize = true;
this.txtApproachthroatdiameterD1.BackColorControl = System.Drawing.SystemColors.Window;
this.txtApproachthroatdiameterD1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.txtApproachthroatdiameterD1.CaptionLabel = "Approach throat diameter (D)";
this.txtApproachthroatdiameterD1.CaptionUnit = "";
this.txtApproachthroatdiameterD1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
this.txtApproachthroatdiameterD1.CycleTimeText = ((short)(0));
this.txtApproachthroatdiameterD1.CycleTimeUnit = ((short)(0));
this.txtApproachthroatdiameterD1.HideSelection = true;
this.txtApproachthroatdiameterD1.LabelTextId = "APPROACH_THROAT_DIAMETER_D";
this.txtApproachthroatdiameterD1.LeftLabel = 0;
this.txtApproachthroatdiameterD1.LeftText = 310;
this.txtApproachthroatdiameterD1.LeftUnit = 416;
this.txtApproachthroatdiameterD1.Lines = new string[0];
this.txtApproachthroatdiameterD1.Location = new System.Drawing.Point(8, 104);
this.txtApproachthroatdiameterD1.MaxLength = 32767;
this.txtApproachthroatdiameterD1.MaxLimt = "";
this.txtApproachthroatdiameterD1.MinLimt = "";
this.txtApproachthroatdiameterD1.Multiline = false;
this.txtApproachthroatdiameterD1.Name = "txtApproachthroatdiameterD1";
this.txtApproachthroatdiameterD1.ObjectNameDispVal = "";
this.txtApproachthroatdiameterD1.ObjectNameText = "TextBox";
this.txtApproachthroatdiameterD1.ObjectNameUnit = "Unit";
this.txtApproachthroatdiameterD1.PasswordChar = '\0';
this.txtApproachthroatdiameterD1.ReadOnly = false;
this.txtApproachthroatdiameterD1.RegisterStatusText = false;
this.txtApproachthroatdiameterD1.RegisterStatusUnit = false;
this.txtApproachthroatdiameterD1.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.txtApproachthroatdiameterD1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.MvMeasurementFloat;
this.txtApproachthroatdiameterD1.SetPrecision = -1;
this.txtApproachthroatdiameterD1.ShowIcon = true;
this.txtApproachthroatdiameterD1.Size = new System.Drawing.Size(462, 20);
this.txtApproachthroatdiameterD1.SuppressResize = true;
this.txtApproachthroatdiameterD1.TabIndex = 4;
this.txtApproachthroatdiameterD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
this.txtApproachthroatdiameterD1.TextWidth = 100;
this.txtApproachthroatdiameterD1.ToolTipIcon = null;
this.txtApproachthroatdiameterD1.ToolTipText = "";
this.txtApproachthroatdiameterD1.UnitTextId = "";
this.txtApproachthroatdiameterD1.UseSystemPasswordChar = false;
this.txtApproachthroatdiameterD1.VisibleLabel = true;
this.txtApproachthroatdiameterD1.VisibleUnit = true;
this.txtApproachthroatdiameterD1.WidthLabel = 280;
this.txtApproachthroatdiameterD1.WidthUnit = 45;
this.txtApproachthroatdiameterD1.WordWrap = true;
// 
// txtHumpheightP1
// 
this.txtHumpheightP1.AcceptsReturn = false;
this.txtHumpheightP1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
this.txtHumpheightP1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
this.txtHumpheightP1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
this.txtHumpheightP1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
this.txtHumpheightP1.AutoSize = true;
this.txtHumpheightP1.BackColorControl = System.Drawing.SystemColors.Window;
this.txtHumpheightP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.txtHumpheightP1.CaptionLabel = "Hump height (P)";
this.txtHumpheightP1.CaptionUnit = "";
this.txtHumpheightP1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
this.txtHumpheightP1.CycleTimeText = ((short)(0));
this.txtHumpheightP1.CycleTimeUnit = ((short)(0));
this.txtHumpheightP1.HideSelection = true;
this.txtHumpheightP1.LabelTextId = "HUMP_HEIGHT_P";
this.txtHumpheightP1.LeftLabel = 0;
this.txtHumpheightP1.LeftText = 310;
this.txtHumpheightP1.LeftUnit = 416;
this.txtHumpheightP1.Lines = new string[0];
this.txtHumpheightP1.Location = new System.Drawing.Point(8, 133);
this.txtHumpheightP1.MaxLength = 32767;
this.txtHumpheightP1.MaxLimt = "";
this.txtHumpheightP1.MinLimt = "";
this.txtHumpheightP1.Multiline = false;
this.txtHumpheightP1.Name = "txtHumpheightP1";
this.txtHumpheightP1.ObjectNameDispVal = "";
this.txtHumpheightP1.ObjectNameText = "TextBox";
this.txtHumpheightP1.ObjectNameUnit = "Unit";
this.txtHumpheightP1.PasswordChar = '\0';
this.txtHumpheightP1.ReadOnly = false;
this.txtHumpheightP1.RegisterStatusText = false;
this.txtHumpheightP1.RegisterStatusUnit = false;
this.txtHumpheightP1.ScrollBars = System.Windows.Forms.ScrollBars.None;
this.txtHumpheightP1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.MvMeasurementFloat;
this.txtHumpheightP1.SetPrecision = -1;
this.txtHumpheightP1.ShowIcon = true;
this.txtHumpheightP1.Size = new System.Drawing.Size(462, 20);
this.txtHumpheightP1.SuppressResize = true;
this.txtHumpheightP1.TabIndex = 5;
this.txtHumpheightP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
this.txtHumpheightP1.TextWidth = 100;
this.txtHumpheightP1.ToolTipIcon = null;
this.txtHumpheightP1.ToolTipText = "";
this.txtHumpheightP1.UnitTextId = "";
this.txtHumpheightP1.UseSystemPasswordChar = false;
this.txtHumpheightP1.VisibleLabel = true;
this.txtHumpheightP1.VisibleUnit = true;
this.txtHumpheightP1.WidthLabel = 280;
this.txtHumpheightP1.WidthUnit = 45;
this.txtHumpheightP1.WordWrap = true;
// 
// btnCalculate9
// 
this.btnCalculate9.Location = new System.Drawing.Point(326, 225);
this.btnCalculate9.Name = "btnCalculate9";
this.btnCalculate9.Size = new System.Drawing.Size(100, 26);
this.btnCalculate9.TabIndex = 6;
this.btnCalculate9.Text = "Calculate";
this.btnCalculate9.Click += new System.EventHandler(this.BtnCalculate9Click);
// 
// pictureBox1
// 
this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
this.pictureBox1.Location = new System.Drawing.Point(496, 20);
this.pictureBox1.Name = "pictureBox1";
this.pictureBox1.Size = new System.Drawing.Size(536, 231);
this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
this.pictureBox1.TabIndex = 25;
this.pictureBox1.TabStop = false;
// 
// PalmerBowlusflume
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.grpPalmerBowlusflume1);
this.Name = "PalmerBowlusflume";
this.Size = new System.Drawing.Size(1073, 295);
this.grpPalmerBowlusflume1.ResumeLayout(false);
this.grpPalmerBowlusflume1.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
this.ResumeLayout(false);

}
}
}
