/*
 * A Windows Forms view for setting up open-channel flow measurement. It keeps one panel per
 * channel shape and places the panel that matches the device's shape code in a layout table,
 * together with a single linearization-curve editor. The host sets AlwaysView first and then calls
 * SetAppletItemManagRef, which registers the device items and subscribes to the "read table
 * points" completion. After that, NotifyChanged rebuilds the layout when the shape changes and
 * copies Qmax into a helper item. Shape panels push computed tables into the curve through
 * GenerateTable, and the buttons and curve commands start named device sequences.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LST300SAV;

namespace LST300DTM
{
    /// <summary>
    /// Summary description for 'OpenChannelFlow'.
    /// </summary>
    public class OpenChannelFlow : UserControl, IView
    {
        #region Private Menbers

        /// <summary>
        /// The twelve shape panels are created once and reused; AddControlsToLayoutPnel swaps them
        /// in and out of the layout instead of rebuilding them, and the constructor hooks each
        /// one's GenerateTable.
        /// </summary>
        private readonly RectangularThinPlate _rectangularThinPlate = new RectangularThinPlate();
        private readonly TriangularThinPlate _triangularThinPlate = new TriangularThinPlate();
        private readonly RectangularBroadCrested _rectangularBroadCrested = new RectangularBroadCrested();
        private readonly RectangularThroatedFlume _rectangularThroatedFlume = new RectangularThroatedFlume();
        private readonly TrapezoidalThroatedFlume _trapezoidalThroatedFlume = new TrapezoidalThroatedFlume();
        private readonly UThroatedFlume _uThroatedFlume = new UThroatedFlume();
        private readonly RoundNoseHorizontalBroadcrestedWeir _roundNose = new RoundNoseHorizontalBroadcrestedWeir();
        private readonly ParshallFlumes _parshallFlumes = new ParshallFlumes();
        private readonly PalmerBowlusflume _palmerBowlusflume = new PalmerBowlusflume();
        private readonly RoundPipe _roundPipe = new RoundPipe();
        private readonly LeopoldLagcoflume _leopoldLagcoflume = new LeopoldLagcoflume();
        private readonly CutThroatFlume _cutThroatFlume = new CutThroatFlume();

        /// <summary>
        /// Set through the AlwaysView property. It must be assigned before SetAppletItemManagRef,
        /// or RegisterEvents subscribes nothing. The curve read/write and Send Lin Status handlers
        /// call it without a null check.
        /// </summary>
        private LST300SAV.IAlwaysView _alwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef; NotifyChanged dereferences it, so that call must come
        /// first.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// The raw shape code last read from MVMeasurement_openChannelShape; SetRules reads this
        /// field, so it is assigned before SetRules runs.
        /// </summary>
        private uint _openChannelShape;
        /// <summary>
        /// The last Qmax read from the device item, mirrored into the _temp item.
        /// </summary>
        private double _maxflowval;

        private GroupBox grpOpenChannelSelection1;
        private DTGLblCmbUnit cmbChannel1;
        private GroupBox grpFlowCalculation1;
        private DTGLabelTextUnit txtMaximumFlowrateQmax1;
        private TableLayoutPanel tblOpenChannelLayout;
        private LST300UserCurve lsT300UserCurve1;
        private Button btnCalculate_CustomCurve;
        private DTGLblCmbUnit cmbLinearizationStatus1;
        private GroupBox groupBox1;
        private Button button1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public OpenChannelFlow()
        {
            // We need to explicitly call the InitializeComponent from the UserControl
            InitializeComponent();            
            // All twelve panels share one handler, so whichever panel generates a table, it lands
            // in the single lsT300UserCurve1 control.
            _rectangularThinPlate.GenerateTable += GenerateLinearTable;
            _triangularThinPlate.GenerateTable += GenerateLinearTable;
            _cutThroatFlume.GenerateTable += GenerateLinearTable;
            _leopoldLagcoflume.GenerateTable += GenerateLinearTable;
            _palmerBowlusflume.GenerateTable += GenerateLinearTable;
            _parshallFlumes.GenerateTable += GenerateLinearTable;
            _rectangularBroadCrested.GenerateTable += GenerateLinearTable;
            _rectangularThroatedFlume.GenerateTable += GenerateLinearTable;
            _roundNose.GenerateTable += GenerateLinearTable;
            _roundPipe.GenerateTable += GenerateLinearTable;
            _trapezoidalThroatedFlume.GenerateTable += GenerateLinearTable;
            _uThroatedFlume.GenerateTable += GenerateLinearTable;
        }
        #endregion

        #region IView implementation

        /// <summary>
        /// AlwaysView Object.
        /// </summary>
        public IAlwaysView AlwaysView { set { _alwaysView = value; } }

        /// <summary>
        /// IView Implementation
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            // The check covers a host that never set AlwaysView; only the event subscription is
            // undone here.
            if (_alwaysView != null)
                _alwaysView.OnReadLinTablePointsReadSequenceComplete -= ObjAlwaysView_OnReadLinTablePointsReadSequenceComplete;
           return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// IView Implementation
        /// Description:
        /// This method will be called When the user needs to Hide
        /// the view. 
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// IView Implementation
        /// Description:
        /// This method will be called When the value carried in any
        /// of the applet items that are registered with the stub
        /// changes.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to the item whose value has 
        /// been changed</param>
        /// <param name="lStateInfo">Indicates whether a VALID, INVALID,
        /// SIMULATED item has changed</param>
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // This is a bit test, so an INVALID flag combined with other state bits still makes
            // the change ignored.
            if ((lStateInfo & (int)DTGSVItemValueState.STATEINFO_INVALID) > 0)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }

            // Handles that are unknown to this view, and items without a name, are ignored rather
            // than treated as errors.
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if ((item == null) || (item.ItemName == null))
            {
                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }

            switch (item.ItemName)
            {
                case "MVMeasurement_openChannelShape":
                    // The value is parsed with LCID 1033 (en-US) so the result does not depend on
                    // the user's locale. For example, "3" becomes 3, which selects the rectangular
                    // throated flume in AddControlsToLayoutPnel.
                    _openChannelShape = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_openChannelShape"), new System.Globalization.CultureInfo(1033));
                    // NotifyChanged can arrive off the UI thread. EndInvoke(BeginInvoke) marshals
                    // SetRules onto the UI thread and blocks until it finishes, so this call
                    // returns only after the layout is rebuilt.
                    if (InvokeRequired)
                    {
                        MethodInvoker mi = SetRules;

                        EndInvoke(BeginInvoke(mi));
                    }
                    else
                    {
                        SetRules();
                    }
                    break;
                case "MVMeasurement_dummyFlowFullRange_Obj_value_0":
                     // The _temp item is the one bound to txtMaximumFlowrateQmax1
                     // (ObjectNameText), so copying the value here makes the textbox show the
                     // device's Qmax.
                     _maxflowval = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("MVMeasurement_dummyFlowFullRange_Obj_value_0"), new System.Globalization.CultureInfo(1033));
                    _objDtgItems.PutItemValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp",_maxflowval);
                    break;
            }
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// IView Implementation
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Each Register call that fails only logs and continues; the view still returns Ok and
            // later lookups of that item find nothing.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            if (null == _objDtgItems.Register(DataTypeId.DT_UNSIGNED, "MVMeasurement_openChannelShape", false, DTGSVItemType.DTG_VARIABLE))
                            DebugTrace.LogError("lst300 hart", "Failed to Register SVD Object MVMeasurement_openChannelShape");
            if (null == _objDtgItems.Register(DataTypeId.DT_REAL, "MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", false, DTGSVItemType.DTG_VARIABLE))
                            DebugTrace.LogError("lst300 hart", "Failed to Register SVD Object MVMeasurement_dummyFlowFullRange_Obj_value_0_temp");
            if (null == _objDtgItems.Register(DataTypeId.DT_REAL, "MVMeasurement_dummyFlowFullRange_Obj_value_0", false, DTGSVItemType.DTG_VARIABLE))
                            DebugTrace.LogError("lst300 hart", "Failed to Register SVD Object MVMeasurement_dummyFlowFullRange_Obj_value_0_temp");
            if (null == _objDtgItems.Register(DataTypeId.DT_UNSIGNED, "Dummy", false, DTGSVItemType.DTG_VARIABLE))
                            DebugTrace.LogError("lst300 hart", "Failed to Register SVD Object Coordinator_simulationMode");
            // This subscribes only if AlwaysView was already assigned; Destroy removes the
            // subscription again.
            RegisterEvents();
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// The unit string is parsed with the invariant culture it is written in, and every shape
        /// panel is converted, not only the visible one. A text that is not a number throws
        /// FormatException.
        /// </summary>
        internal void SetValueForUnitChange(string unit)
        {
            var selectedUnit = Convert.ToDouble(unit, System.Globalization.CultureInfo.InvariantCulture);
            _rectangularThinPlate.ChangeValueBasedonUnits(selectedUnit);
            _triangularThinPlate.ChangeValueBasedonUnits(selectedUnit);
            _cutThroatFlume.ChangeValueBasedonUnits(selectedUnit);
            _leopoldLagcoflume.ChangeValueBasedonUnits(selectedUnit);
            _palmerBowlusflume.ChangeValueBasedonUnits(selectedUnit);
            _parshallFlumes.ChangeValueBasedonUnits(selectedUnit);
            _rectangularBroadCrested.ChangeValueBasedonUnits(selectedUnit);
            _rectangularThroatedFlume.ChangeValueBasedonUnits(selectedUnit);
            _roundNose.ChangeValueBasedonUnits(selectedUnit);
            _roundPipe.ChangeValueBasedonUnits(selectedUnit);
            _trapezoidalThroatedFlume.ChangeValueBasedonUnits(selectedUnit);
            _uThroatedFlume.ChangeValueBasedonUnits(selectedUnit);
        }

        /// <summary>
        /// IView Implementation
        /// Description:
        /// This method will be called When the view has to be shown.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Shows the curve, takes the X-axis title from the event, and fixes Y to percent. It then
        /// syncs the input-point unit and displays only the first table in e.TableData; any further
        /// tables are ignored. A panel raising this on a non-Custom shape makes the hidden row-1
        /// curve visible.
        /// </summary>
        private void GenerateLinearTable(object sender, TableEventArgs e)
        {

            lsT300UserCurve1.Visible = true;
            lsT300UserCurve1.X_AxisTitle = e.XAxisTitle;
            lsT300UserCurve1.Y_AxisTitle = "%";
            // The distance unit is copied before DisplayUserCurve, so the input-point unit item
            // already holds the current distance unit when the points are shown.
            UpdateUnitsForLinearCurve();
            lsT300UserCurve1.DisplayUserCurve(e.TableData[0]);
        }

        /// <summary>
        /// Maps the stored distance-unit code to the abbreviation used as the curve's X-axis title.
        /// Any code not listed falls back to "m", the same as the designer's initial X_AxisTitle.
        /// </summary>
        private string GetDistanceUnit()
        {
            const string objectForDistanceUnit = "MVMeasurement_distance_Obj_unit";
            const bool readFromDevice = false;
            // The value is read with readFromDevice false and converted to int so it can be
            // compared with the EnumDistanceUnit cases.
            var distanceUnit = Convert.ToInt32(DTMHelper.GetUIntObjectValue(objectForDistanceUnit, readFromDevice));
            string retrunUnit;
            switch (distanceUnit)
            {
                case (int)EnumDistanceUnit.Foot:
                    retrunUnit = "ft";
                    break;
                case (int)EnumDistanceUnit.Meter:
                    retrunUnit = "m";
                    break;
                case (int)EnumDistanceUnit.Inch:
                    retrunUnit = "in";
                    break;
                case (int)EnumDistanceUnit.Centimeter:
                    retrunUnit = "cm";
                    break;
                case (int)EnumDistanceUnit.Millimeter:
                    retrunUnit = "mm";
                    break;
                default:
                    retrunUnit = "m";
                    break;
            }
            return retrunUnit;
        }

        private void UpdateUnitsForLinearCurve()
        {
                var distanceUnit = DTMHelper.GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
                // Copies the distance-unit code unchanged into the linearization input-point unit,
                // written as an unsigned value with the final flag false.
                DTMHelper.PutObjectValue("MVMeasurement_linearizationInputPointN_Obj_unit", (int)distanceUnit, DRAVEVIO.DTM500.Library.DataTypeId.DT_UNSIGNED, false);
        }

        /// <summary>
        /// Uses the _openChannelShape field rather than a parameter, so NotifyChanged stores the
        /// new code before calling this.
        /// </summary>
        private void SetRules()
        {           
            AddControlsToLayoutPnel(_openChannelShape);
        }

        /// <summary>
        /// Clears the table, resets Qmax to read-only, hides the Send Qmax button, and then docks
        /// the panel for the given code into row 0. Codes 7, 9, 10 and 11 call Initialise before
        /// SetUnits. Code 12 adds no panel but makes Qmax editable and shows the button. Codes
        /// above 12 add no shape panel at all.
        /// </summary>
        private void AddControlsToLayoutPnel(uint openChannelShape)
        {
            // Clear also removes lsT300UserCurve1, which is why the curve is always re-added at
            // the end of this method.
            tblOpenChannelLayout.Controls.Clear();
            txtMaximumFlowrateQmax1.ReadOnly = true;
            btnCalculate_CustomCurve.Visible = false;
            btnCalculate_CustomCurve.Enabled = false;
            switch (openChannelShape)
            {
                case 0:
                    _rectangularThinPlate.Dock = DockStyle.Fill;
                   _rectangularThinPlate.SetUnits();
                    tblOpenChannelLayout.Controls.Add(_rectangularThinPlate, 0, 0);
                    break;
                case 1:
                    _triangularThinPlate.Dock = DockStyle.Fill;
                    _triangularThinPlate.SetUnits();
                    tblOpenChannelLayout.Controls.Add(_triangularThinPlate, 0, 0);
                    break;
                case 2:
                    _rectangularBroadCrested.Dock = DockStyle.Fill;
                    _rectangularBroadCrested.SetUnits();
                    tblOpenChannelLayout.Controls.Add(_rectangularBroadCrested, 0, 0);
                    break;
                case 3:
                    _rectangularThroatedFlume.Dock = DockStyle.Fill;
                   _rectangularThroatedFlume.SetUnits();
                    tblOpenChannelLayout.Controls.Add(_rectangularThroatedFlume, 0, 0);
                    break;
                case 4:
                    _trapezoidalThroatedFlume.Dock = DockStyle.Fill;
                     _trapezoidalThroatedFlume.SetUnits();
                    tblOpenChannelLayout.Controls.Add(_trapezoidalThroatedFlume, 0, 0);
                    break;
                case 5:
                    _uThroatedFlume.Dock = DockStyle.Fill;
                      _uThroatedFlume.SetUnits(); 
                    tblOpenChannelLayout.Controls.Add(_uThroatedFlume, 0, 0);
                    break;
                case 6:
                    _roundNose.Dock = DockStyle.Fill;
                     _roundNose.SetUnits(); 
                    tblOpenChannelLayout.Controls.Add(_roundNose, 0, 0);
                    break;
                case 7:
                     _parshallFlumes.Initialise();
                    _parshallFlumes.Dock = DockStyle.Fill;
                    _parshallFlumes.SetUnits(); 
                    tblOpenChannelLayout.Controls.Add(_parshallFlumes, 0, 0);
                    break;
                case 8:
                    _palmerBowlusflume.Dock = DockStyle.Fill;
                    _palmerBowlusflume.SetUnits(); 
                    tblOpenChannelLayout.Controls.Add(_palmerBowlusflume, 0, 0);
                    break;
                case 9:
                    _roundPipe.Initialise(); 
                    _roundPipe.Dock = DockStyle.Fill;
                     _roundPipe.SetUnits(); 
                    tblOpenChannelLayout.Controls.Add(_roundPipe, 0, 0);
                    break;
                case 10:
                     _leopoldLagcoflume.Initialise();
                    _leopoldLagcoflume.Dock = DockStyle.Fill;
                      _leopoldLagcoflume.SetUnits();  
                    tblOpenChannelLayout.Controls.Add(_leopoldLagcoflume, 0, 0);
                    break;
                case 11:
                     _cutThroatFlume.Initialise();
                    _cutThroatFlume.Dock = DockStyle.Fill;
                     _cutThroatFlume.SetUnits();
                    tblOpenChannelLayout.Controls.Add(_cutThroatFlume, 0, 0);
                    break;
                case 12:
                    txtMaximumFlowrateQmax1.ReadOnly = false;
                    btnCalculate_CustomCurve.Visible = true;
                    btnCalculate_CustomCurve.Enabled = true;
                     break;
            }

            // For Custom, the curve takes row 0 and starts empty for manual entry. For every other
            // shape it sits hidden in row 1 under the shape panel until GenerateLinearTable shows
            // it.
            if (openChannelShape == (int)EnumSelectingOpenChannel.Custom)
            {
                tblOpenChannelLayout.Controls.Add(lsT300UserCurve1, 0, 0);
                lsT300UserCurve1.Visible = true;
                lsT300UserCurve1.ClearCurve();
            }
            else
            {
                tblOpenChannelLayout.Controls.Add(lsT300UserCurve1, 0, 1);
                lsT300UserCurve1.Visible = false;

            }
        }

        private void RegisterEvents()
        {
            // This is the only place the completion event is subscribed; the handler is the one
            // Destroy removes.
            if (_alwaysView != null)
                _alwaysView.OnReadLinTablePointsReadSequenceComplete += ObjAlwaysView_OnReadLinTablePointsReadSequenceComplete;
        }

        /// <summary>
        /// Callback for Read Linearization Table Points Complete, infrom Curve.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="LST300SAV.CustomEventArgs"/> instance containing the event data.</param>
        private void ObjAlwaysView_OnReadLinTablePointsReadSequenceComplete(object sender, CustomEventArgs e)
        {
            // After the device table points have been read, the X axis is relabelled with the
            // current distance unit, because the points are read in that unit.
            var distanceUnit = GetDistanceUnit();
            lsT300UserCurve1.X_AxisTitle = distanceUnit;
        }

        #endregion

        private void UserCurveLinearizationcurve1ReadUserCurve(object sender, EventArgs e)
        {
            // The boolean passed to StartSequence forces the sequence when true; false starts it
            // through its item.
            _alwaysView.StartSequence("ReadLinTablePoints", false);
        }

        /// <summary>
        /// Raised by the curve control's write command; it starts WriteLinTablePoints with the flag
        /// set to true, unlike the read handler.
        /// </summary>
        private void UserCurveLinearizationcurve1WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteLinTablePoints", true);
        }

        /// <summary>
        /// Pushes a hand-entered Qmax to the device; this is only reachable when code 12 has made
        /// the button visible and enabled.
        /// </summary>
        private void btnCalculate_CustomCurve_Click(object sender, EventArgs e)
        {
            double tempmaxflowval;
            try
            {
                tempmaxflowval = Convert.ToDouble(txtMaximumFlowrateQmax1.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("One or more input fields are not in number format");
                return;
            }
            // The value is written to both the real item and the _temp item so that the textbox
            // and the value mirrored by NotifyChanged agree. The write sequence then runs through
            // DTMHelper.ObjAlwaysView rather than _alwaysView.
            DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0", tempmaxflowval, DataTypeId.DT_REAL, false);
            DTMHelper.PutObjectValue("MVMeasurement_dummyFlowFullRange_Obj_value_0_temp", tempmaxflowval, DataTypeId.DT_REAL, false);
            DTMHelper.ObjAlwaysView.StartSequence("WriteFlowMaxRange", true);
        }

        private void btnLinearizationStateChanged(object sender, EventArgs e)
        {
            // Sends the linearization status chosen in cmbLinearizationStatus1 by starting the
            // status write sequence with the flag set to false.
            _alwaysView.StartSequence("WriteLinearizationTableStatus", false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only the designer's non-control components; child controls that are
            // currently in Controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOpenChannelSelection1 = new System.Windows.Forms.GroupBox();
            this.cmbChannel1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpFlowCalculation1 = new System.Windows.Forms.GroupBox();
            this.btnCalculate_CustomCurve = new System.Windows.Forms.Button();
            this.txtMaximumFlowrateQmax1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.tblOpenChannelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lsT300UserCurve1 = new LST300UserCurve();
            this.cmbLinearizationStatus1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.grpOpenChannelSelection1.SuspendLayout();
            this.grpFlowCalculation1.SuspendLayout();
            this.tblOpenChannelLayout.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpenChannelSelection1
            // 
            this.grpOpenChannelSelection1.Controls.Add(this.cmbChannel1);
            this.grpOpenChannelSelection1.Location = new System.Drawing.Point(8, 18);
            this.grpOpenChannelSelection1.Name = "grpOpenChannelSelection1";
            this.grpOpenChannelSelection1.Size = new System.Drawing.Size(357, 52);
            this.grpOpenChannelSelection1.TabIndex = 0;
            this.grpOpenChannelSelection1.TabStop = false;
            this.grpOpenChannelSelection1.Text = "Open Channel Selection";
            // 
            // cmbChannel1
            // 
            this.cmbChannel1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbChannel1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbChannel1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbChannel1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbChannel1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbChannel1.CaptionLabel = "Channel Shape";
            this.cmbChannel1.CaptionUnit = null;
            this.cmbChannel1.ComboWidth = 190;
            this.cmbChannel1.CycleTimeCombo = 0;
            this.cmbChannel1.DataSource = null;
            this.cmbChannel1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbChannel1.DropDownHeight = 106;
            this.cmbChannel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel1.DropDownWidth = 100;
            this.cmbChannel1.Editable = true;
            this.cmbChannel1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbChannel1.FormatInfo = null;
            this.cmbChannel1.FormattingEnabled = true;
            this.cmbChannel1.IntegralHeight = true;
            this.cmbChannel1.ItemHeight = 13;
            this.cmbChannel1.LabelTextId = "Channel Shape";
            this.cmbChannel1.LeftCombo = 140;
            this.cmbChannel1.LeftLabel = 0;
            this.cmbChannel1.LeftUnit = 336;
            this.cmbChannel1.Location = new System.Drawing.Point(8, 20);
            this.cmbChannel1.MaxDropDownItems = 8;
            this.cmbChannel1.MaxLength = 0;
            this.cmbChannel1.Name = "cmbChannel1";
            this.cmbChannel1.ObjectNameCombo = "MVMeasurement_openChannelShape";
            this.cmbChannel1.ObjectNameUnit = "";
            this.cmbChannel1.RegisterStatusCombo = false;
            this.cmbChannel1.RegisterStatusUnit = false;
            this.cmbChannel1.SelectedIndex = -1;
            this.cmbChannel1.SelectedItem = null;
            this.cmbChannel1.SelectedValue = null;
            this.cmbChannel1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbChannel1.ShowIcon = true;
            this.cmbChannel1.Size = new System.Drawing.Size(330, 21);
            this.cmbChannel1.Sorted = false;
            this.cmbChannel1.SuppressResize = true;
            this.cmbChannel1.TabIndex = 0;
            this.cmbChannel1.ToolTipIcon = null;
            this.cmbChannel1.ToolTipText = "";
            this.cmbChannel1.UnitTextId = "";
            this.cmbChannel1.VisibleLabel = true;
            this.cmbChannel1.VisibleUnit = false;
            this.cmbChannel1.WidthLabel = 110;
            this.cmbChannel1.WidthUnit = 29;
            // 
            // grpFlowCalculation1
            // 
            this.grpFlowCalculation1.Controls.Add(this.btnCalculate_CustomCurve);
            this.grpFlowCalculation1.Controls.Add(this.txtMaximumFlowrateQmax1);
            this.grpFlowCalculation1.Location = new System.Drawing.Point(371, 18);
            this.grpFlowCalculation1.Name = "grpFlowCalculation1";
            this.grpFlowCalculation1.Size = new System.Drawing.Size(434, 52);
            this.grpFlowCalculation1.TabIndex = 3;
            this.grpFlowCalculation1.TabStop = false;
            this.grpFlowCalculation1.Text = "Flow Calculation";
            // 
            // btnCalculate_CustomCurve
            // 
            this.btnCalculate_CustomCurve.Enabled = false;
            this.btnCalculate_CustomCurve.Location = new System.Drawing.Point(346, 15);
            this.btnCalculate_CustomCurve.Name = "btnCalculate_CustomCurve";
            this.btnCalculate_CustomCurve.Size = new System.Drawing.Size(82, 26);
            this.btnCalculate_CustomCurve.TabIndex = 5;
            this.btnCalculate_CustomCurve.Text = "Send Qmax";
            this.btnCalculate_CustomCurve.Visible = false;
            this.btnCalculate_CustomCurve.Click += new System.EventHandler(this.btnCalculate_CustomCurve_Click);
            // 
            // txtMaximumFlowrateQmax1
            // 
            this.txtMaximumFlowrateQmax1.AcceptsReturn = false;
            this.txtMaximumFlowrateQmax1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaximumFlowrateQmax1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaximumFlowrateQmax1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaximumFlowrateQmax1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaximumFlowrateQmax1.AutoSize = true;
            this.txtMaximumFlowrateQmax1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaximumFlowrateQmax1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaximumFlowrateQmax1.CaptionLabel = "Maximum Flowrate (Qmax)";
            this.txtMaximumFlowrateQmax1.CaptionUnit = "";
            this.txtMaximumFlowrateQmax1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaximumFlowrateQmax1.CycleTimeText = 0;
            this.txtMaximumFlowrateQmax1.CycleTimeUnit = 0;
            this.txtMaximumFlowrateQmax1.HideSelection = true;
            this.txtMaximumFlowrateQmax1.LabelTextId = "MAXIMUM_FLOWRATE_QMAX";
            this.txtMaximumFlowrateQmax1.LeftLabel = 0;
            this.txtMaximumFlowrateQmax1.LeftText = 180;
            this.txtMaximumFlowrateQmax1.LeftUnit = 256;
            this.txtMaximumFlowrateQmax1.Lines = new string[0];
            this.txtMaximumFlowrateQmax1.Location = new System.Drawing.Point(8, 20);
            this.txtMaximumFlowrateQmax1.MaxLength = 32767;
            this.txtMaximumFlowrateQmax1.MaxLimt = "";
            this.txtMaximumFlowrateQmax1.MinLimt = "";
            this.txtMaximumFlowrateQmax1.Multiline = false;
            this.txtMaximumFlowrateQmax1.Name = "txtMaximumFlowrateQmax1";
            this.txtMaximumFlowrateQmax1.ObjectNameDispVal = "";
            this.txtMaximumFlowrateQmax1.ObjectNameText = "MVMeasurement_dummyFlowFullRange_Obj_value_0_temp";
            this.txtMaximumFlowrateQmax1.ObjectNameUnit = "MVMeasurement_flow_Obj_unit";
            this.txtMaximumFlowrateQmax1.PasswordChar = '\0';
            this.txtMaximumFlowrateQmax1.ReadOnly = true;
            this.txtMaximumFlowrateQmax1.RegisterStatusText = false;
            this.txtMaximumFlowrateQmax1.RegisterStatusUnit = false;
            this.txtMaximumFlowrateQmax1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaximumFlowrateQmax1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtMaximumFlowrateQmax1.SetPrecision = 3;
            this.txtMaximumFlowrateQmax1.ShowIcon = false;
            this.txtMaximumFlowrateQmax1.Size = new System.Drawing.Size(332, 20);
            this.txtMaximumFlowrateQmax1.SuppressResize = true;
            this.txtMaximumFlowrateQmax1.TabIndex = 0;
            this.txtMaximumFlowrateQmax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMaximumFlowrateQmax1.TextWidth = 70;
            this.txtMaximumFlowrateQmax1.ToolTipIcon = null;
            this.txtMaximumFlowrateQmax1.ToolTipText = "";
            this.txtMaximumFlowrateQmax1.UnitTextId = "";
            this.txtMaximumFlowrateQmax1.UseSystemPasswordChar = false;
            this.txtMaximumFlowrateQmax1.VisibleLabel = true;
            this.txtMaximumFlowrateQmax1.VisibleUnit = true;
            this.txtMaximumFlowrateQmax1.WidthLabel = 150;
            this.txtMaximumFlowrateQmax1.WidthUnit = 75;
            this.txtMaximumFlowrateQmax1.WordWrap = true;
            // 
            // tblOpenChannelLayout
            // 
            this.tblOpenChannelLayout.AutoScroll = true;
            this.tblOpenChannelLayout.AutoSize = true;
            this.tblOpenChannelLayout.ColumnCount = 1;
            this.tblOpenChannelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOpenChannelLayout.Controls.Add(this.lsT300UserCurve1, 0, 0);
            this.tblOpenChannelLayout.Location = new System.Drawing.Point(8, 129);
            this.tblOpenChannelLayout.Name = "tblOpenChannelLayout";
            this.tblOpenChannelLayout.RowCount = 2;
            this.tblOpenChannelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpenChannelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpenChannelLayout.Size = new System.Drawing.Size(800, 396);
            this.tblOpenChannelLayout.TabIndex = 1;
            // 
            // lsT300UserCurve1
            // 
            this.lsT300UserCurve1.CurveMode = EnumCurveMode.FreeCurveMode;
            this.lsT300UserCurve1.CurveReadyForDownload = true;
            this.lsT300UserCurve1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsT300UserCurve1.EnableReadCmdItem = false;
            this.lsT300UserCurve1.EnableWriteCmdItem = false;
            this.lsT300UserCurve1.FreeCurveStartupMode = EnumFreeCurveStartupMode.ManualInput;
            this.lsT300UserCurve1.HelpContextID = 0;
            this.lsT300UserCurve1.Location = new System.Drawing.Point(3, 3);
            this.lsT300UserCurve1.MaxNoOfRows = 32;
            this.lsT300UserCurve1.MaxNoOfRowsNeeded = true;
            this.lsT300UserCurve1.Name = "lsT300UserCurve1";
            this.lsT300UserCurve1.ObjectNameFixedCurves = null;
            this.lsT300UserCurve1.ObjectNamePointCount = "MVMeasurement_linearizationPointCount";
            this.lsT300UserCurve1.ObjectNameX = "MVMeasurement_linearizationInputPointN_Obj_value";
            this.lsT300UserCurve1.ObjectNameY = "MVMeasurement_linearizationOutputPointN_Obj_value";
            this.lsT300UserCurve1.Size = new System.Drawing.Size(794, 390);
            this.lsT300UserCurve1.TabIndex = 0;
            this.lsT300UserCurve1.UserCurveCaptionID = "UserCurve";
            this.lsT300UserCurve1.VisibleReadWriteCmdItems = false;
            this.lsT300UserCurve1.X_AxisTitle = "m";
            this.lsT300UserCurve1.X_DuplicatesAllowed = true;
            this.lsT300UserCurve1.X_MaxValue = 1000000000D;
            this.lsT300UserCurve1.X_MinValue = 0D;
            this.lsT300UserCurve1.Y_AxisTitle = "%";
            this.lsT300UserCurve1.Y_CurveBehaviour = EnumCurveBehaviour.MonotonicIncreasing;
            this.lsT300UserCurve1.Y_MaxValue = 1000000000D;
            this.lsT300UserCurve1.Y_MinValue = 0D;
            this.lsT300UserCurve1.WriteUserCurve += new System.EventHandler(this.UserCurveLinearizationcurve1WriteUserCurve);
            this.lsT300UserCurve1.ReadUserCurve += new System.EventHandler(this.UserCurveLinearizationcurve1ReadUserCurve);
            // 
            // cmbLinearizationStatus1
            // 
            this.cmbLinearizationStatus1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLinearizationStatus1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLinearizationStatus1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLinearizationStatus1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLinearizationStatus1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLinearizationStatus1.CaptionLabel = "Linearization Status";
            this.cmbLinearizationStatus1.CaptionUnit = null;
            this.cmbLinearizationStatus1.ComboWidth = 190;
            this.cmbLinearizationStatus1.CycleTimeCombo = 0;
            this.cmbLinearizationStatus1.DataSource = null;
            this.cmbLinearizationStatus1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLinearizationStatus1.DropDownHeight = 106;
            this.cmbLinearizationStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinearizationStatus1.DropDownWidth = 100;
            this.cmbLinearizationStatus1.Editable = true;
            this.cmbLinearizationStatus1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLinearizationStatus1.FormatInfo = null;
            this.cmbLinearizationStatus1.FormattingEnabled = true;
            this.cmbLinearizationStatus1.IntegralHeight = true;
            this.cmbLinearizationStatus1.ItemHeight = 13;
            this.cmbLinearizationStatus1.LabelTextId = "LINEARIZATION_STATUS";
            this.cmbLinearizationStatus1.LeftCombo = 140;
            this.cmbLinearizationStatus1.LeftLabel = 0;
            this.cmbLinearizationStatus1.LeftUnit = 336;
            this.cmbLinearizationStatus1.Location = new System.Drawing.Point(6, 18);
            this.cmbLinearizationStatus1.MaxDropDownItems = 8;
            this.cmbLinearizationStatus1.MaxLength = 0;
            this.cmbLinearizationStatus1.Name = "cmbLinearizationStatus1";
            this.cmbLinearizationStatus1.ObjectNameCombo = "MVMeasurement_activateLineariser";
            this.cmbLinearizationStatus1.ObjectNameUnit = "";
            this.cmbLinearizationStatus1.RegisterStatusCombo = false;
            this.cmbLinearizationStatus1.RegisterStatusUnit = false;
            this.cmbLinearizationStatus1.SelectedIndex = -1;
            this.cmbLinearizationStatus1.SelectedItem = null;
            this.cmbLinearizationStatus1.SelectedValue = null;
            this.cmbLinearizationStatus1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbLinearizationStatus1.ShowIcon = true;
            this.cmbLinearizationStatus1.Size = new System.Drawing.Size(330, 21);
            this.cmbLinearizationStatus1.Sorted = false;
            this.cmbLinearizationStatus1.SuppressResize = true;
            this.cmbLinearizationStatus1.TabIndex = 4;
            this.cmbLinearizationStatus1.ToolTipIcon = null;
            this.cmbLinearizationStatus1.ToolTipText = "";
            this.cmbLinearizationStatus1.UnitTextId = "";
            this.cmbLinearizationStatus1.VisibleLabel = true;
            this.cmbLinearizationStatus1.VisibleUnit = false;
            this.cmbLinearizationStatus1.WidthLabel = 110;
            this.cmbLinearizationStatus1.WidthUnit = 29;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.cmbLinearizationStatus1);
            this.groupBox1.Location = new System.Drawing.Point(8, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(797, 47);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Linearization";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(363, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 26);
            this.button1.TabIndex = 6;
            this.button1.Text = "Send Lin Status";
            this.button1.Click += new System.EventHandler(this.btnLinearizationStateChanged);
            // 
            // OpenChannelFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tblOpenChannelLayout);
            this.Controls.Add(this.grpOpenChannelSelection1);
            this.Controls.Add(this.grpFlowCalculation1);
            this.Name = "OpenChannelFlow";
            this.Size = new System.Drawing.Size(825, 553);
            this.Tag = "Open Channel Flow";
            this.grpOpenChannelSelection1.ResumeLayout(false);
            this.grpFlowCalculation1.ResumeLayout(false);
            this.grpFlowCalculation1.PerformLayout();
            this.tblOpenChannelLayout.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
