using System.Windows.Forms;
namespace LST300DTM
{
    partial class Simulation
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simulationTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.grpDataSimulation1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbElectronicsTSimulationMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtElectronicsTSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbTemperatureSimulationMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbPVpercentageSimulationMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTemperatureSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbVolumeSimulationMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbFlowSimulationMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPVPercentageSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLevelSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbLevelSimulationMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbDistanceSimulationMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDistanceSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtVolumeSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFlowSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCurrentOutputSimulation1 = new System.Windows.Forms.GroupBox();
            this.txtCurrentOutSimulationValue1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).BeginInit();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.grpDataSimulation1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpCurrentOutputSimulation1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 460);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(773, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.simulationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 494);
            this.panel1.TabIndex = 0;
            // 
            // simulationTree
            // 
            this.simulationTree.AccessibleName = "RadTreeView";
            this.simulationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.simulationTree.AllowDefaultContextMenu = false;
            this.simulationTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simulationTree.BackColor = System.Drawing.Color.Transparent;
            this.simulationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("simulationTree.BackgroundImage")));
            this.simulationTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.simulationTree.Location = new System.Drawing.Point(0, 0);
            this.simulationTree.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.simulationTree.Name = "simulationTree";
            this.simulationTree.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.simulationTree.ShowLines = true;
            this.simulationTree.Size = new System.Drawing.Size(204, 497);
            this.simulationTree.TabIndex = 0;
            this.simulationTree.ThemeName = "ApplicationDefault";
            this.simulationTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.SimulationTreeNodeMouseUp);
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = false;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(983, 117);
            this.dtgHeaderBar1.TabIndex = 9;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(14, 5);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(983, 498);
            this.splitContainer1.SplitterDistance = 206;
            this.splitContainer1.TabIndex = 11;
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.grpDataSimulation1);
            this.pnlControls.Controls.Add(this.grpCurrentOutputSimulation1);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(773, 431);
            this.pnlControls.TabIndex = 2;
            // 
            // grpDataSimulation1
            // 
            this.grpDataSimulation1.Controls.Add(this.tableLayoutPanel1);
            this.grpDataSimulation1.Location = new System.Drawing.Point(3, 3);
            this.grpDataSimulation1.Name = "grpDataSimulation1";
            this.grpDataSimulation1.Size = new System.Drawing.Size(747, 228);
            this.grpDataSimulation1.TabIndex = 2;
            this.grpDataSimulation1.TabStop = false;
            this.grpDataSimulation1.Text = "Data Simulation";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.87962F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.12038F));
            this.tableLayoutPanel1.Controls.Add(this.cmbElectronicsTSimulationMode1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtElectronicsTSimulationValue1, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbTemperatureSimulationMode1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbPVpercentageSimulationMode1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTemperatureSimulationValue1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbVolumeSimulationMode1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbFlowSimulationMode1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPVPercentageSimulationValue1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtLevelSimulationValue1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevelSimulationMode1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbDistanceSimulationMode1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDistanceSimulationValue1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVolumeSimulationValue1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtFlowSimulationValue1, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(831, 198);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // cmbElectronicsTSimulationMode1
            // 
            this.cmbElectronicsTSimulationMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbElectronicsTSimulationMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbElectronicsTSimulationMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbElectronicsTSimulationMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbElectronicsTSimulationMode1.AutoSize = true;
            this.cmbElectronicsTSimulationMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbElectronicsTSimulationMode1.CaptionLabel = "Electronics T Simulation Mode";
            this.cmbElectronicsTSimulationMode1.CaptionUnit = null;
            this.cmbElectronicsTSimulationMode1.ComboWidth = 202;
            this.cmbElectronicsTSimulationMode1.CycleTimeCombo = 0;
            this.cmbElectronicsTSimulationMode1.DataSource = null;
            this.cmbElectronicsTSimulationMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbElectronicsTSimulationMode1.DropDownHeight = 106;
            this.cmbElectronicsTSimulationMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbElectronicsTSimulationMode1.DropDownWidth = 100;
            this.cmbElectronicsTSimulationMode1.Editable = true;
            this.cmbElectronicsTSimulationMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbElectronicsTSimulationMode1.FormatInfo = null;
            this.cmbElectronicsTSimulationMode1.FormattingEnabled = true;
            this.cmbElectronicsTSimulationMode1.IntegralHeight = true;
            this.cmbElectronicsTSimulationMode1.ItemHeight = 13;
            this.cmbElectronicsTSimulationMode1.LabelTextId = "ELECTRONICS_T_SIMULATION_MODE";
            this.cmbElectronicsTSimulationMode1.LeftCombo = 190;
            this.cmbElectronicsTSimulationMode1.LeftLabel = 0;
            this.cmbElectronicsTSimulationMode1.LeftUnit = 398;
            this.cmbElectronicsTSimulationMode1.Location = new System.Drawing.Point(3, 173);
            this.cmbElectronicsTSimulationMode1.MaxDropDownItems = 8;
            this.cmbElectronicsTSimulationMode1.MaxLength = 0;
            this.cmbElectronicsTSimulationMode1.Name = "cmbElectronicsTSimulationMode1";
            this.cmbElectronicsTSimulationMode1.ObjectNameCombo = "MVMeasurement_elettronicTemperatureSim_Enable";
            this.cmbElectronicsTSimulationMode1.ObjectNameUnit = "";
            this.cmbElectronicsTSimulationMode1.RegisterStatusCombo = false;
            this.cmbElectronicsTSimulationMode1.RegisterStatusUnit = false;
            this.cmbElectronicsTSimulationMode1.SelectedIndex = -1;
            this.cmbElectronicsTSimulationMode1.SelectedItem = null;
            this.cmbElectronicsTSimulationMode1.SelectedValue = null;
            this.cmbElectronicsTSimulationMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Simulation;
            this.cmbElectronicsTSimulationMode1.ShowIcon = true;
            this.cmbElectronicsTSimulationMode1.Size = new System.Drawing.Size(391, 21);
            this.cmbElectronicsTSimulationMode1.Sorted = false;
            this.cmbElectronicsTSimulationMode1.SuppressResize = true;
            this.cmbElectronicsTSimulationMode1.TabIndex = 17;
            this.cmbElectronicsTSimulationMode1.ToolTipIcon = null;
            this.cmbElectronicsTSimulationMode1.ToolTipText = "";
            this.cmbElectronicsTSimulationMode1.UnitTextId = "";
            this.cmbElectronicsTSimulationMode1.VisibleLabel = true;
            this.cmbElectronicsTSimulationMode1.VisibleUnit = false;
            this.cmbElectronicsTSimulationMode1.WidthLabel = 160;
            this.cmbElectronicsTSimulationMode1.WidthUnit = 29;
            // 
            // txtElectronicsTSimulationValue1
            // 
            this.txtElectronicsTSimulationValue1.AcceptsReturn = false;
            this.txtElectronicsTSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElectronicsTSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtElectronicsTSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtElectronicsTSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtElectronicsTSimulationValue1.AutoSize = true;
            this.txtElectronicsTSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtElectronicsTSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtElectronicsTSimulationValue1.CaptionLabel = "Electronics T Simulation  Value";
            this.txtElectronicsTSimulationValue1.CaptionUnit = "";
            this.txtElectronicsTSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtElectronicsTSimulationValue1.CycleTimeText = ((short)(0));
            this.txtElectronicsTSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtElectronicsTSimulationValue1.HideSelection = true;
            this.txtElectronicsTSimulationValue1.LabelTextId = "ELECTRONICS_T_SIMULATION__VALUE";
            this.txtElectronicsTSimulationValue1.LeftLabel = 0;
            this.txtElectronicsTSimulationValue1.LeftText = 205;
            this.txtElectronicsTSimulationValue1.LeftUnit = 311;
            this.txtElectronicsTSimulationValue1.Lines = new string[0];
            this.txtElectronicsTSimulationValue1.Location = new System.Drawing.Point(400, 173);
            this.txtElectronicsTSimulationValue1.MaxLength = 32767;
            this.txtElectronicsTSimulationValue1.MaxLimt = "";
            this.txtElectronicsTSimulationValue1.MinLimt = "";
            this.txtElectronicsTSimulationValue1.Multiline = false;
            this.txtElectronicsTSimulationValue1.Name = "txtElectronicsTSimulationValue1";
            this.txtElectronicsTSimulationValue1.ObjectNameDispVal = "";
            this.txtElectronicsTSimulationValue1.ObjectNameText = "ElettronicServices_electronicTemperatureSimulation_Obj_value_0";
            this.txtElectronicsTSimulationValue1.ObjectNameUnit = "ElettronicServices_electronicTemperatureSimulation_Obj_unit";
            this.txtElectronicsTSimulationValue1.PasswordChar = '\0';
            this.txtElectronicsTSimulationValue1.ReadOnly = false;
            this.txtElectronicsTSimulationValue1.RegisterStatusText = false;
            this.txtElectronicsTSimulationValue1.RegisterStatusUnit = false;
            this.txtElectronicsTSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtElectronicsTSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtElectronicsTSimulationValue1.SetPrecision = 4;
            this.txtElectronicsTSimulationValue1.ShowIcon = true;
            this.txtElectronicsTSimulationValue1.Size = new System.Drawing.Size(362, 20);
            this.txtElectronicsTSimulationValue1.SuppressResize = true;
            this.txtElectronicsTSimulationValue1.TabIndex = 12;
            this.txtElectronicsTSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtElectronicsTSimulationValue1.TextWidth = 100;
            this.txtElectronicsTSimulationValue1.ToolTipIcon = null;
            this.txtElectronicsTSimulationValue1.ToolTipText = "";
            this.txtElectronicsTSimulationValue1.UnitTextId = "";
            this.txtElectronicsTSimulationValue1.UseSystemPasswordChar = false;
            this.txtElectronicsTSimulationValue1.VisibleLabel = true;
            this.txtElectronicsTSimulationValue1.VisibleUnit = true;
            this.txtElectronicsTSimulationValue1.WidthLabel = 175;
            this.txtElectronicsTSimulationValue1.WidthUnit = 50;
            this.txtElectronicsTSimulationValue1.WordWrap = true;
            // 
            // cmbTemperatureSimulationMode1
            // 
            this.cmbTemperatureSimulationMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureSimulationMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureSimulationMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTemperatureSimulationMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTemperatureSimulationMode1.AutoSize = true;
            this.cmbTemperatureSimulationMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTemperatureSimulationMode1.CaptionLabel = "Temperature Simulation Mode";
            this.cmbTemperatureSimulationMode1.CaptionUnit = null;
            this.cmbTemperatureSimulationMode1.ComboWidth = 202;
            this.cmbTemperatureSimulationMode1.CycleTimeCombo = 0;
            this.cmbTemperatureSimulationMode1.DataSource = null;
            this.cmbTemperatureSimulationMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTemperatureSimulationMode1.DropDownHeight = 106;
            this.cmbTemperatureSimulationMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureSimulationMode1.DropDownWidth = 100;
            this.cmbTemperatureSimulationMode1.Editable = true;
            this.cmbTemperatureSimulationMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTemperatureSimulationMode1.FormatInfo = null;
            this.cmbTemperatureSimulationMode1.FormattingEnabled = true;
            this.cmbTemperatureSimulationMode1.IntegralHeight = true;
            this.cmbTemperatureSimulationMode1.ItemHeight = 13;
            this.cmbTemperatureSimulationMode1.LabelTextId = "TEMPERATURE_SIMULATION_MODE";
            this.cmbTemperatureSimulationMode1.LeftCombo = 190;
            this.cmbTemperatureSimulationMode1.LeftLabel = 0;
            this.cmbTemperatureSimulationMode1.LeftUnit = 398;
            this.cmbTemperatureSimulationMode1.Location = new System.Drawing.Point(3, 144);
            this.cmbTemperatureSimulationMode1.MaxDropDownItems = 8;
            this.cmbTemperatureSimulationMode1.MaxLength = 0;
            this.cmbTemperatureSimulationMode1.Name = "cmbTemperatureSimulationMode1";
            this.cmbTemperatureSimulationMode1.ObjectNameCombo = "MVMeasurement_temperatureSim_Enable";
            this.cmbTemperatureSimulationMode1.ObjectNameUnit = "";
            this.cmbTemperatureSimulationMode1.RegisterStatusCombo = false;
            this.cmbTemperatureSimulationMode1.RegisterStatusUnit = false;
            this.cmbTemperatureSimulationMode1.SelectedIndex = -1;
            this.cmbTemperatureSimulationMode1.SelectedItem = null;
            this.cmbTemperatureSimulationMode1.SelectedValue = null;
            this.cmbTemperatureSimulationMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Simulation;
            this.cmbTemperatureSimulationMode1.ShowIcon = true;
            this.cmbTemperatureSimulationMode1.Size = new System.Drawing.Size(391, 21);
            this.cmbTemperatureSimulationMode1.Sorted = false;
            this.cmbTemperatureSimulationMode1.SuppressResize = true;
            this.cmbTemperatureSimulationMode1.TabIndex = 16;
            this.cmbTemperatureSimulationMode1.ToolTipIcon = null;
            this.cmbTemperatureSimulationMode1.ToolTipText = "";
            this.cmbTemperatureSimulationMode1.UnitTextId = "";
            this.cmbTemperatureSimulationMode1.VisibleLabel = true;
            this.cmbTemperatureSimulationMode1.VisibleUnit = false;
            this.cmbTemperatureSimulationMode1.WidthLabel = 160;
            this.cmbTemperatureSimulationMode1.WidthUnit = 29;
            // 
            // cmbPVpercentageSimulationMode1
            // 
            this.cmbPVpercentageSimulationMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVpercentageSimulationMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVpercentageSimulationMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbPVpercentageSimulationMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbPVpercentageSimulationMode1.AutoSize = true;
            this.cmbPVpercentageSimulationMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbPVpercentageSimulationMode1.CaptionLabel = "PVpercentage Simulation Mode";
            this.cmbPVpercentageSimulationMode1.CaptionUnit = null;
            this.cmbPVpercentageSimulationMode1.ComboWidth = 202;
            this.cmbPVpercentageSimulationMode1.CycleTimeCombo = 0;
            this.cmbPVpercentageSimulationMode1.DataSource = null;
            this.cmbPVpercentageSimulationMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPVpercentageSimulationMode1.DropDownHeight = 106;
            this.cmbPVpercentageSimulationMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPVpercentageSimulationMode1.DropDownWidth = 100;
            this.cmbPVpercentageSimulationMode1.Editable = true;
            this.cmbPVpercentageSimulationMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPVpercentageSimulationMode1.FormatInfo = null;
            this.cmbPVpercentageSimulationMode1.FormattingEnabled = true;
            this.cmbPVpercentageSimulationMode1.IntegralHeight = true;
            this.cmbPVpercentageSimulationMode1.ItemHeight = 13;
            this.cmbPVpercentageSimulationMode1.LabelTextId = "PVPERCENTAGE_SIMULATION_MODE";
            this.cmbPVpercentageSimulationMode1.LeftCombo = 190;
            this.cmbPVpercentageSimulationMode1.LeftLabel = 0;
            this.cmbPVpercentageSimulationMode1.LeftUnit = 398;
            this.cmbPVpercentageSimulationMode1.Location = new System.Drawing.Point(3, 115);
            this.cmbPVpercentageSimulationMode1.MaxDropDownItems = 8;
            this.cmbPVpercentageSimulationMode1.MaxLength = 0;
            this.cmbPVpercentageSimulationMode1.Name = "cmbPVpercentageSimulationMode1";
            this.cmbPVpercentageSimulationMode1.ObjectNameCombo = "MVMeasurement_percentageSim_Enable";
            this.cmbPVpercentageSimulationMode1.ObjectNameUnit = "";
            this.cmbPVpercentageSimulationMode1.RegisterStatusCombo = false;
            this.cmbPVpercentageSimulationMode1.RegisterStatusUnit = false;
            this.cmbPVpercentageSimulationMode1.SelectedIndex = -1;
            this.cmbPVpercentageSimulationMode1.SelectedItem = null;
            this.cmbPVpercentageSimulationMode1.SelectedValue = null;
            this.cmbPVpercentageSimulationMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Simulation;
            this.cmbPVpercentageSimulationMode1.ShowIcon = true;
            this.cmbPVpercentageSimulationMode1.Size = new System.Drawing.Size(391, 21);
            this.cmbPVpercentageSimulationMode1.Sorted = false;
            this.cmbPVpercentageSimulationMode1.SuppressResize = true;
            this.cmbPVpercentageSimulationMode1.TabIndex = 15;
            this.cmbPVpercentageSimulationMode1.ToolTipIcon = null;
            this.cmbPVpercentageSimulationMode1.ToolTipText = "";
            this.cmbPVpercentageSimulationMode1.UnitTextId = "";
            this.cmbPVpercentageSimulationMode1.VisibleLabel = true;
            this.cmbPVpercentageSimulationMode1.VisibleUnit = false;
            this.cmbPVpercentageSimulationMode1.WidthLabel = 160;
            this.cmbPVpercentageSimulationMode1.WidthUnit = 29;
            // 
            // txtTemperatureSimulationValue1
            // 
            this.txtTemperatureSimulationValue1.AcceptsReturn = false;
            this.txtTemperatureSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTemperatureSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTemperatureSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTemperatureSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTemperatureSimulationValue1.AutoSize = true;
            this.txtTemperatureSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTemperatureSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTemperatureSimulationValue1.CaptionLabel = "Temperature Simulation  Value";
            this.txtTemperatureSimulationValue1.CaptionUnit = "";
            this.txtTemperatureSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTemperatureSimulationValue1.CycleTimeText = ((short)(0));
            this.txtTemperatureSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtTemperatureSimulationValue1.HideSelection = true;
            this.txtTemperatureSimulationValue1.LabelTextId = "TEMPERATURE_SIMULATION__VALUE";
            this.txtTemperatureSimulationValue1.LeftLabel = 0;
            this.txtTemperatureSimulationValue1.LeftText = 205;
            this.txtTemperatureSimulationValue1.LeftUnit = 311;
            this.txtTemperatureSimulationValue1.Lines = new string[0];
            this.txtTemperatureSimulationValue1.Location = new System.Drawing.Point(400, 144);
            this.txtTemperatureSimulationValue1.MaxLength = 32767;
            this.txtTemperatureSimulationValue1.MaxLimt = "";
            this.txtTemperatureSimulationValue1.MinLimt = "";
            this.txtTemperatureSimulationValue1.Multiline = false;
            this.txtTemperatureSimulationValue1.Name = "txtTemperatureSimulationValue1";
            this.txtTemperatureSimulationValue1.ObjectNameDispVal = "";
            this.txtTemperatureSimulationValue1.ObjectNameText = "MVMeasurement_temperature_Obj_value_0";
            this.txtTemperatureSimulationValue1.ObjectNameUnit = "MVMeasurement_temperature_Obj_unit";
            this.txtTemperatureSimulationValue1.PasswordChar = '\0';
            this.txtTemperatureSimulationValue1.ReadOnly = false;
            this.txtTemperatureSimulationValue1.RegisterStatusText = false;
            this.txtTemperatureSimulationValue1.RegisterStatusUnit = false;
            this.txtTemperatureSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTemperatureSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtTemperatureSimulationValue1.SetPrecision = 4;
            this.txtTemperatureSimulationValue1.ShowIcon = true;
            this.txtTemperatureSimulationValue1.Size = new System.Drawing.Size(362, 20);
            this.txtTemperatureSimulationValue1.SuppressResize = true;
            this.txtTemperatureSimulationValue1.TabIndex = 9;
            this.txtTemperatureSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTemperatureSimulationValue1.TextWidth = 100;
            this.txtTemperatureSimulationValue1.ToolTipIcon = null;
            this.txtTemperatureSimulationValue1.ToolTipText = "";
            this.txtTemperatureSimulationValue1.UnitTextId = "";
            this.txtTemperatureSimulationValue1.UseSystemPasswordChar = false;
            this.txtTemperatureSimulationValue1.VisibleLabel = true;
            this.txtTemperatureSimulationValue1.VisibleUnit = true;
            this.txtTemperatureSimulationValue1.WidthLabel = 175;
            this.txtTemperatureSimulationValue1.WidthUnit = 50;
            this.txtTemperatureSimulationValue1.WordWrap = true;
            // 
            // cmbVolumeSimulationMode1
            // 
            this.cmbVolumeSimulationMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbVolumeSimulationMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbVolumeSimulationMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbVolumeSimulationMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbVolumeSimulationMode1.AutoSize = true;
            this.cmbVolumeSimulationMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbVolumeSimulationMode1.CaptionLabel = "Volume Simulation Mode";
            this.cmbVolumeSimulationMode1.CaptionUnit = null;
            this.cmbVolumeSimulationMode1.ComboWidth = 202;
            this.cmbVolumeSimulationMode1.CycleTimeCombo = 0;
            this.cmbVolumeSimulationMode1.DataSource = null;
            this.cmbVolumeSimulationMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbVolumeSimulationMode1.DropDownHeight = 106;
            this.cmbVolumeSimulationMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVolumeSimulationMode1.DropDownWidth = 100;
            this.cmbVolumeSimulationMode1.Editable = true;
            this.cmbVolumeSimulationMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbVolumeSimulationMode1.FormatInfo = null;
            this.cmbVolumeSimulationMode1.FormattingEnabled = true;
            this.cmbVolumeSimulationMode1.IntegralHeight = true;
            this.cmbVolumeSimulationMode1.ItemHeight = 13;
            this.cmbVolumeSimulationMode1.LabelTextId = "VOLUME_SIMULATION_MODE";
            this.cmbVolumeSimulationMode1.LeftCombo = 190;
            this.cmbVolumeSimulationMode1.LeftLabel = 0;
            this.cmbVolumeSimulationMode1.LeftUnit = 398;
            this.cmbVolumeSimulationMode1.Location = new System.Drawing.Point(3, 88);
            this.cmbVolumeSimulationMode1.MaxDropDownItems = 8;
            this.cmbVolumeSimulationMode1.MaxLength = 0;
            this.cmbVolumeSimulationMode1.Name = "cmbVolumeSimulationMode1";
            this.cmbVolumeSimulationMode1.ObjectNameCombo = "MVMeasurement_volumeSim_Enable";
            this.cmbVolumeSimulationMode1.ObjectNameUnit = "";
            this.cmbVolumeSimulationMode1.RegisterStatusCombo = false;
            this.cmbVolumeSimulationMode1.RegisterStatusUnit = false;
            this.cmbVolumeSimulationMode1.SelectedIndex = -1;
            this.cmbVolumeSimulationMode1.SelectedItem = null;
            this.cmbVolumeSimulationMode1.SelectedValue = null;
            this.cmbVolumeSimulationMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Simulation;
            this.cmbVolumeSimulationMode1.ShowIcon = true;
            this.cmbVolumeSimulationMode1.Size = new System.Drawing.Size(391, 21);
            this.cmbVolumeSimulationMode1.Sorted = false;
            this.cmbVolumeSimulationMode1.SuppressResize = true;
            this.cmbVolumeSimulationMode1.TabIndex = 14;
            this.cmbVolumeSimulationMode1.ToolTipIcon = null;
            this.cmbVolumeSimulationMode1.ToolTipText = "";
            this.cmbVolumeSimulationMode1.UnitTextId = "";
            this.cmbVolumeSimulationMode1.VisibleLabel = true;
            this.cmbVolumeSimulationMode1.VisibleUnit = false;
            this.cmbVolumeSimulationMode1.WidthLabel = 160;
            this.cmbVolumeSimulationMode1.WidthUnit = 29;
            // 
            // cmbFlowSimulationMode1
            // 
            this.cmbFlowSimulationMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFlowSimulationMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFlowSimulationMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFlowSimulationMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFlowSimulationMode1.AutoSize = true;
            this.cmbFlowSimulationMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFlowSimulationMode1.CaptionLabel = "Flow Simulation Mode";
            this.cmbFlowSimulationMode1.CaptionUnit = null;
            this.cmbFlowSimulationMode1.ComboWidth = 202;
            this.cmbFlowSimulationMode1.CycleTimeCombo = 0;
            this.cmbFlowSimulationMode1.DataSource = null;
            this.cmbFlowSimulationMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFlowSimulationMode1.DropDownHeight = 106;
            this.cmbFlowSimulationMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowSimulationMode1.DropDownWidth = 100;
            this.cmbFlowSimulationMode1.Editable = true;
            this.cmbFlowSimulationMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFlowSimulationMode1.FormatInfo = null;
            this.cmbFlowSimulationMode1.FormattingEnabled = true;
            this.cmbFlowSimulationMode1.IntegralHeight = true;
            this.cmbFlowSimulationMode1.ItemHeight = 13;
            this.cmbFlowSimulationMode1.LabelTextId = "FLOW_SIMULATION_MODE";
            this.cmbFlowSimulationMode1.LeftCombo = 190;
            this.cmbFlowSimulationMode1.LeftLabel = 0;
            this.cmbFlowSimulationMode1.LeftUnit = 398;
            this.cmbFlowSimulationMode1.Location = new System.Drawing.Point(3, 60);
            this.cmbFlowSimulationMode1.MaxDropDownItems = 8;
            this.cmbFlowSimulationMode1.MaxLength = 0;
            this.cmbFlowSimulationMode1.Name = "cmbFlowSimulationMode1";
            this.cmbFlowSimulationMode1.ObjectNameCombo = "MVMeasurement_flowSim_Enable";
            this.cmbFlowSimulationMode1.ObjectNameUnit = "";
            this.cmbFlowSimulationMode1.RegisterStatusCombo = false;
            this.cmbFlowSimulationMode1.RegisterStatusUnit = false;
            this.cmbFlowSimulationMode1.SelectedIndex = -1;
            this.cmbFlowSimulationMode1.SelectedItem = null;
            this.cmbFlowSimulationMode1.SelectedValue = null;
            this.cmbFlowSimulationMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Simulation;
            this.cmbFlowSimulationMode1.ShowIcon = true;
            this.cmbFlowSimulationMode1.Size = new System.Drawing.Size(391, 21);
            this.cmbFlowSimulationMode1.Sorted = false;
            this.cmbFlowSimulationMode1.SuppressResize = true;
            this.cmbFlowSimulationMode1.TabIndex = 13;
            this.cmbFlowSimulationMode1.ToolTipIcon = null;
            this.cmbFlowSimulationMode1.ToolTipText = "";
            this.cmbFlowSimulationMode1.UnitTextId = "";
            this.cmbFlowSimulationMode1.VisibleLabel = true;
            this.cmbFlowSimulationMode1.VisibleUnit = false;
            this.cmbFlowSimulationMode1.WidthLabel = 160;
            this.cmbFlowSimulationMode1.WidthUnit = 29;
            // 
            // txtPVPercentageSimulationValue1
            // 
            this.txtPVPercentageSimulationValue1.AcceptsReturn = false;
            this.txtPVPercentageSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVPercentageSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVPercentageSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVPercentageSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVPercentageSimulationValue1.AutoSize = true;
            this.txtPVPercentageSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVPercentageSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVPercentageSimulationValue1.CaptionLabel = "PV Percentage Simulation  Value";
            this.txtPVPercentageSimulationValue1.CaptionUnit = "";
            this.txtPVPercentageSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVPercentageSimulationValue1.CycleTimeText = ((short)(0));
            this.txtPVPercentageSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtPVPercentageSimulationValue1.HideSelection = true;
            this.txtPVPercentageSimulationValue1.LabelTextId = "PV_PERCENTAGE_SIMULATION__VALUE";
            this.txtPVPercentageSimulationValue1.LeftLabel = 0;
            this.txtPVPercentageSimulationValue1.LeftText = 205;
            this.txtPVPercentageSimulationValue1.LeftUnit = 311;
            this.txtPVPercentageSimulationValue1.Lines = new string[0];
            this.txtPVPercentageSimulationValue1.Location = new System.Drawing.Point(400, 115);
            this.txtPVPercentageSimulationValue1.MaxLength = 32767;
            this.txtPVPercentageSimulationValue1.MaxLimt = "";
            this.txtPVPercentageSimulationValue1.MinLimt = "";
            this.txtPVPercentageSimulationValue1.Multiline = false;
            this.txtPVPercentageSimulationValue1.Name = "txtPVPercentageSimulationValue1";
            this.txtPVPercentageSimulationValue1.ObjectNameDispVal = "";
            this.txtPVPercentageSimulationValue1.ObjectNameText = "MVMeasurement_percentage_Sim";
            this.txtPVPercentageSimulationValue1.ObjectNameUnit = "%";
            this.txtPVPercentageSimulationValue1.PasswordChar = '\0';
            this.txtPVPercentageSimulationValue1.ReadOnly = false;
            this.txtPVPercentageSimulationValue1.RegisterStatusText = false;
            this.txtPVPercentageSimulationValue1.RegisterStatusUnit = false;
            this.txtPVPercentageSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVPercentageSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtPVPercentageSimulationValue1.SetPrecision = 4;
            this.txtPVPercentageSimulationValue1.ShowIcon = true;
            this.txtPVPercentageSimulationValue1.Size = new System.Drawing.Size(362, 20);
            this.txtPVPercentageSimulationValue1.SuppressResize = true;
            this.txtPVPercentageSimulationValue1.TabIndex = 7;
            this.txtPVPercentageSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPVPercentageSimulationValue1.TextWidth = 100;
            this.txtPVPercentageSimulationValue1.ToolTipIcon = null;
            this.txtPVPercentageSimulationValue1.ToolTipText = "";
            this.txtPVPercentageSimulationValue1.UnitTextId = "";
            this.txtPVPercentageSimulationValue1.UseSystemPasswordChar = false;
            this.txtPVPercentageSimulationValue1.VisibleLabel = true;
            this.txtPVPercentageSimulationValue1.VisibleUnit = true;
            this.txtPVPercentageSimulationValue1.WidthLabel = 175;
            this.txtPVPercentageSimulationValue1.WidthUnit = 50;
            this.txtPVPercentageSimulationValue1.WordWrap = true;
            // 
            // txtLevelSimulationValue1
            // 
            this.txtLevelSimulationValue1.AcceptsReturn = false;
            this.txtLevelSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevelSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLevelSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLevelSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLevelSimulationValue1.AutoSize = true;
            this.txtLevelSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLevelSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLevelSimulationValue1.CaptionLabel = "Level Simulation  Value";
            this.txtLevelSimulationValue1.CaptionUnit = "";
            this.txtLevelSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLevelSimulationValue1.CycleTimeText = ((short)(0));
            this.txtLevelSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtLevelSimulationValue1.HideSelection = true;
            this.txtLevelSimulationValue1.LabelTextId = "LEVEL_SIMULATION__VALUE";
            this.txtLevelSimulationValue1.LeftLabel = 0;
            this.txtLevelSimulationValue1.LeftText = 205;
            this.txtLevelSimulationValue1.LeftUnit = 311;
            this.txtLevelSimulationValue1.Lines = new string[0];
            this.txtLevelSimulationValue1.Location = new System.Drawing.Point(400, 33);
            this.txtLevelSimulationValue1.MaxLength = 32767;
            this.txtLevelSimulationValue1.MaxLimt = "";
            this.txtLevelSimulationValue1.MinLimt = "";
            this.txtLevelSimulationValue1.Multiline = false;
            this.txtLevelSimulationValue1.Name = "txtLevelSimulationValue1";
            this.txtLevelSimulationValue1.ObjectNameDispVal = "";
            this.txtLevelSimulationValue1.ObjectNameText = "MVMeasurement_level_Obj_value_0";
            this.txtLevelSimulationValue1.ObjectNameUnit = "MVMeasurement_level_Obj_unit";
            this.txtLevelSimulationValue1.PasswordChar = '\0';
            this.txtLevelSimulationValue1.ReadOnly = false;
            this.txtLevelSimulationValue1.RegisterStatusText = false;
            this.txtLevelSimulationValue1.RegisterStatusUnit = false;
            this.txtLevelSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLevelSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtLevelSimulationValue1.SetPrecision = 4;
            this.txtLevelSimulationValue1.ShowIcon = true;
            this.txtLevelSimulationValue1.Size = new System.Drawing.Size(362, 20);
            this.txtLevelSimulationValue1.SuppressResize = true;
            this.txtLevelSimulationValue1.TabIndex = 12;
            this.txtLevelSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLevelSimulationValue1.TextWidth = 100;
            this.txtLevelSimulationValue1.ToolTipIcon = null;
            this.txtLevelSimulationValue1.ToolTipText = "";
            this.txtLevelSimulationValue1.UnitTextId = "";
            this.txtLevelSimulationValue1.UseSystemPasswordChar = false;
            this.txtLevelSimulationValue1.VisibleLabel = true;
            this.txtLevelSimulationValue1.VisibleUnit = true;
            this.txtLevelSimulationValue1.WidthLabel = 175;
            this.txtLevelSimulationValue1.WidthUnit = 50;
            this.txtLevelSimulationValue1.WordWrap = true;
            // 
            // cmbLevelSimulationMode1
            // 
            this.cmbLevelSimulationMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLevelSimulationMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLevelSimulationMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLevelSimulationMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLevelSimulationMode1.AutoSize = true;
            this.cmbLevelSimulationMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLevelSimulationMode1.CaptionLabel = "Level Simulation Mode";
            this.cmbLevelSimulationMode1.CaptionUnit = null;
            this.cmbLevelSimulationMode1.ComboWidth = 202;
            this.cmbLevelSimulationMode1.CycleTimeCombo = 0;
            this.cmbLevelSimulationMode1.DataSource = null;
            this.cmbLevelSimulationMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLevelSimulationMode1.DropDownHeight = 106;
            this.cmbLevelSimulationMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevelSimulationMode1.DropDownWidth = 100;
            this.cmbLevelSimulationMode1.Editable = true;
            this.cmbLevelSimulationMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLevelSimulationMode1.FormatInfo = null;
            this.cmbLevelSimulationMode1.FormattingEnabled = true;
            this.cmbLevelSimulationMode1.IntegralHeight = true;
            this.cmbLevelSimulationMode1.ItemHeight = 13;
            this.cmbLevelSimulationMode1.LabelTextId = "LEVEL_SIMULATION_MODE";
            this.cmbLevelSimulationMode1.LeftCombo = 190;
            this.cmbLevelSimulationMode1.LeftLabel = 0;
            this.cmbLevelSimulationMode1.LeftUnit = 398;
            this.cmbLevelSimulationMode1.Location = new System.Drawing.Point(3, 33);
            this.cmbLevelSimulationMode1.MaxDropDownItems = 8;
            this.cmbLevelSimulationMode1.MaxLength = 0;
            this.cmbLevelSimulationMode1.Name = "cmbLevelSimulationMode1";
            this.cmbLevelSimulationMode1.ObjectNameCombo = "MVMeasurement_levelSim_Enable";
            this.cmbLevelSimulationMode1.ObjectNameUnit = "";
            this.cmbLevelSimulationMode1.RegisterStatusCombo = false;
            this.cmbLevelSimulationMode1.RegisterStatusUnit = false;
            this.cmbLevelSimulationMode1.SelectedIndex = -1;
            this.cmbLevelSimulationMode1.SelectedItem = null;
            this.cmbLevelSimulationMode1.SelectedValue = null;
            this.cmbLevelSimulationMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Simulation;
            this.cmbLevelSimulationMode1.ShowIcon = true;
            this.cmbLevelSimulationMode1.Size = new System.Drawing.Size(391, 21);
            this.cmbLevelSimulationMode1.Sorted = false;
            this.cmbLevelSimulationMode1.SuppressResize = true;
            this.cmbLevelSimulationMode1.TabIndex = 9;
            this.cmbLevelSimulationMode1.ToolTipIcon = null;
            this.cmbLevelSimulationMode1.ToolTipText = "";
            this.cmbLevelSimulationMode1.UnitTextId = "";
            this.cmbLevelSimulationMode1.VisibleLabel = true;
            this.cmbLevelSimulationMode1.VisibleUnit = false;
            this.cmbLevelSimulationMode1.WidthLabel = 160;
            this.cmbLevelSimulationMode1.WidthUnit = 29;
            // 
            // cmbDistanceSimulationMode1
            // 
            this.cmbDistanceSimulationMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDistanceSimulationMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDistanceSimulationMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDistanceSimulationMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDistanceSimulationMode1.AutoSize = true;
            this.cmbDistanceSimulationMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDistanceSimulationMode1.CaptionLabel = "Distance Simulation Mode";
            this.cmbDistanceSimulationMode1.CaptionUnit = null;
            this.cmbDistanceSimulationMode1.ComboWidth = 202;
            this.cmbDistanceSimulationMode1.CycleTimeCombo = 0;
            this.cmbDistanceSimulationMode1.DataSource = null;
            this.cmbDistanceSimulationMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDistanceSimulationMode1.DropDownHeight = 106;
            this.cmbDistanceSimulationMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDistanceSimulationMode1.DropDownWidth = 100;
            this.cmbDistanceSimulationMode1.Editable = true;
            this.cmbDistanceSimulationMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDistanceSimulationMode1.FormatInfo = null;
            this.cmbDistanceSimulationMode1.FormattingEnabled = true;
            this.cmbDistanceSimulationMode1.IntegralHeight = true;
            this.cmbDistanceSimulationMode1.ItemHeight = 13;
            this.cmbDistanceSimulationMode1.LabelTextId = "DISTANCE_SIMULATION_MODE";
            this.cmbDistanceSimulationMode1.LeftCombo = 190;
            this.cmbDistanceSimulationMode1.LeftLabel = 0;
            this.cmbDistanceSimulationMode1.LeftUnit = 398;
            this.cmbDistanceSimulationMode1.Location = new System.Drawing.Point(3, 3);
            this.cmbDistanceSimulationMode1.MaxDropDownItems = 8;
            this.cmbDistanceSimulationMode1.MaxLength = 0;
            this.cmbDistanceSimulationMode1.Name = "cmbDistanceSimulationMode1";
            this.cmbDistanceSimulationMode1.ObjectNameCombo = "MVMeasurement_distanceSim_Enable";
            this.cmbDistanceSimulationMode1.ObjectNameUnit = "";
            this.cmbDistanceSimulationMode1.RegisterStatusCombo = false;
            this.cmbDistanceSimulationMode1.RegisterStatusUnit = false;
            this.cmbDistanceSimulationMode1.SelectedIndex = -1;
            this.cmbDistanceSimulationMode1.SelectedItem = null;
            this.cmbDistanceSimulationMode1.SelectedValue = null;
            this.cmbDistanceSimulationMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Simulation;
            this.cmbDistanceSimulationMode1.ShowIcon = true;
            this.cmbDistanceSimulationMode1.Size = new System.Drawing.Size(391, 21);
            this.cmbDistanceSimulationMode1.Sorted = false;
            this.cmbDistanceSimulationMode1.SuppressResize = true;
            this.cmbDistanceSimulationMode1.TabIndex = 0;
            this.cmbDistanceSimulationMode1.ToolTipIcon = null;
            this.cmbDistanceSimulationMode1.ToolTipText = "";
            this.cmbDistanceSimulationMode1.UnitTextId = "";
            this.cmbDistanceSimulationMode1.VisibleLabel = true;
            this.cmbDistanceSimulationMode1.VisibleUnit = false;
            this.cmbDistanceSimulationMode1.WidthLabel = 160;
            this.cmbDistanceSimulationMode1.WidthUnit = 29;
            // 
            // txtDistanceSimulationValue1
            // 
            this.txtDistanceSimulationValue1.AcceptsReturn = false;
            this.txtDistanceSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDistanceSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDistanceSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDistanceSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDistanceSimulationValue1.AutoSize = true;
            this.txtDistanceSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDistanceSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDistanceSimulationValue1.CaptionLabel = "Distance Simulation  Value";
            this.txtDistanceSimulationValue1.CaptionUnit = "";
            this.txtDistanceSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDistanceSimulationValue1.CycleTimeText = ((short)(0));
            this.txtDistanceSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtDistanceSimulationValue1.HideSelection = true;
            this.txtDistanceSimulationValue1.LabelTextId = "DISTANCE_SIMULATION__VALUE";
            this.txtDistanceSimulationValue1.LeftLabel = 0;
            this.txtDistanceSimulationValue1.LeftText = 205;
            this.txtDistanceSimulationValue1.LeftUnit = 311;
            this.txtDistanceSimulationValue1.Lines = new string[0];
            this.txtDistanceSimulationValue1.Location = new System.Drawing.Point(400, 3);
            this.txtDistanceSimulationValue1.MaxLength = 32767;
            this.txtDistanceSimulationValue1.MaxLimt = "";
            this.txtDistanceSimulationValue1.MinLimt = "";
            this.txtDistanceSimulationValue1.Multiline = false;
            this.txtDistanceSimulationValue1.Name = "txtDistanceSimulationValue1";
            this.txtDistanceSimulationValue1.ObjectNameDispVal = "";
            this.txtDistanceSimulationValue1.ObjectNameText = "MVMeasurement_distance_Obj_value_0";
            this.txtDistanceSimulationValue1.ObjectNameUnit = "MVMeasurement_distance_Obj_unit";
            this.txtDistanceSimulationValue1.PasswordChar = '\0';
            this.txtDistanceSimulationValue1.ReadOnly = false;
            this.txtDistanceSimulationValue1.RegisterStatusText = false;
            this.txtDistanceSimulationValue1.RegisterStatusUnit = false;
            this.txtDistanceSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDistanceSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtDistanceSimulationValue1.SetPrecision = 4;
            this.txtDistanceSimulationValue1.ShowIcon = true;
            this.txtDistanceSimulationValue1.Size = new System.Drawing.Size(362, 20);
            this.txtDistanceSimulationValue1.SuppressResize = true;
            this.txtDistanceSimulationValue1.TabIndex = 8;
            this.txtDistanceSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDistanceSimulationValue1.TextWidth = 100;
            this.txtDistanceSimulationValue1.ToolTipIcon = null;
            this.txtDistanceSimulationValue1.ToolTipText = "";
            this.txtDistanceSimulationValue1.UnitTextId = "";
            this.txtDistanceSimulationValue1.UseSystemPasswordChar = false;
            this.txtDistanceSimulationValue1.VisibleLabel = true;
            this.txtDistanceSimulationValue1.VisibleUnit = true;
            this.txtDistanceSimulationValue1.WidthLabel = 175;
            this.txtDistanceSimulationValue1.WidthUnit = 50;
            this.txtDistanceSimulationValue1.WordWrap = true;
            // 
            // txtVolumeSimulationValue1
            // 
            this.txtVolumeSimulationValue1.AcceptsReturn = false;
            this.txtVolumeSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVolumeSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVolumeSimulationValue1.AutoSize = true;
            this.txtVolumeSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtVolumeSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVolumeSimulationValue1.CaptionLabel = "Volume Simulation  Value";
            this.txtVolumeSimulationValue1.CaptionUnit = "";
            this.txtVolumeSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtVolumeSimulationValue1.CycleTimeText = ((short)(0));
            this.txtVolumeSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtVolumeSimulationValue1.HideSelection = true;
            this.txtVolumeSimulationValue1.LabelTextId = "VOLUME_SIMULATION__VALUE";
            this.txtVolumeSimulationValue1.LeftLabel = 0;
            this.txtVolumeSimulationValue1.LeftText = 205;
            this.txtVolumeSimulationValue1.LeftUnit = 311;
            this.txtVolumeSimulationValue1.Lines = new string[0];
            this.txtVolumeSimulationValue1.Location = new System.Drawing.Point(400, 88);
            this.txtVolumeSimulationValue1.MaxLength = 32767;
            this.txtVolumeSimulationValue1.MaxLimt = "";
            this.txtVolumeSimulationValue1.MinLimt = "";
            this.txtVolumeSimulationValue1.Multiline = false;
            this.txtVolumeSimulationValue1.Name = "txtVolumeSimulationValue1";
            this.txtVolumeSimulationValue1.ObjectNameDispVal = "";
            this.txtVolumeSimulationValue1.ObjectNameText = "MVMeasurement_volume_Obj_value_0";
            this.txtVolumeSimulationValue1.ObjectNameUnit = "MVMeasurement_volume_Obj_unit";
            this.txtVolumeSimulationValue1.PasswordChar = '\0';
            this.txtVolumeSimulationValue1.ReadOnly = false;
            this.txtVolumeSimulationValue1.RegisterStatusText = false;
            this.txtVolumeSimulationValue1.RegisterStatusUnit = false;
            this.txtVolumeSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolumeSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtVolumeSimulationValue1.SetPrecision = 4;
            this.txtVolumeSimulationValue1.ShowIcon = true;
            this.txtVolumeSimulationValue1.Size = new System.Drawing.Size(362, 20);
            this.txtVolumeSimulationValue1.SuppressResize = true;
            this.txtVolumeSimulationValue1.TabIndex = 10;
            this.txtVolumeSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVolumeSimulationValue1.TextWidth = 100;
            this.txtVolumeSimulationValue1.ToolTipIcon = null;
            this.txtVolumeSimulationValue1.ToolTipText = "";
            this.txtVolumeSimulationValue1.UnitTextId = "";
            this.txtVolumeSimulationValue1.UseSystemPasswordChar = false;
            this.txtVolumeSimulationValue1.VisibleLabel = true;
            this.txtVolumeSimulationValue1.VisibleUnit = true;
            this.txtVolumeSimulationValue1.WidthLabel = 175;
            this.txtVolumeSimulationValue1.WidthUnit = 50;
            this.txtVolumeSimulationValue1.WordWrap = true;
            // 
            // txtFlowSimulationValue1
            // 
            this.txtFlowSimulationValue1.AcceptsReturn = false;
            this.txtFlowSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFlowSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFlowSimulationValue1.AutoSize = true;
            this.txtFlowSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFlowSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFlowSimulationValue1.CaptionLabel = "Flow Simulation  Value";
            this.txtFlowSimulationValue1.CaptionUnit = "";
            this.txtFlowSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFlowSimulationValue1.CycleTimeText = ((short)(0));
            this.txtFlowSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtFlowSimulationValue1.HideSelection = true;
            this.txtFlowSimulationValue1.LabelTextId = "FLOW_SIMULATION__VALUE";
            this.txtFlowSimulationValue1.LeftLabel = 0;
            this.txtFlowSimulationValue1.LeftText = 205;
            this.txtFlowSimulationValue1.LeftUnit = 311;
            this.txtFlowSimulationValue1.Lines = new string[0];
            this.txtFlowSimulationValue1.Location = new System.Drawing.Point(400, 60);
            this.txtFlowSimulationValue1.MaxLength = 32767;
            this.txtFlowSimulationValue1.MaxLimt = "";
            this.txtFlowSimulationValue1.MinLimt = "";
            this.txtFlowSimulationValue1.Multiline = false;
            this.txtFlowSimulationValue1.Name = "txtFlowSimulationValue1";
            this.txtFlowSimulationValue1.ObjectNameDispVal = "";
            this.txtFlowSimulationValue1.ObjectNameText = "MVMeasurement_flow_Obj_value_0";
            this.txtFlowSimulationValue1.ObjectNameUnit = "MVMeasurement_flow_Obj_unit";
            this.txtFlowSimulationValue1.PasswordChar = '\0';
            this.txtFlowSimulationValue1.ReadOnly = false;
            this.txtFlowSimulationValue1.RegisterStatusText = false;
            this.txtFlowSimulationValue1.RegisterStatusUnit = false;
            this.txtFlowSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFlowSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtFlowSimulationValue1.SetPrecision = 4;
            this.txtFlowSimulationValue1.ShowIcon = true;
            this.txtFlowSimulationValue1.Size = new System.Drawing.Size(363, 20);
            this.txtFlowSimulationValue1.SuppressResize = true;
            this.txtFlowSimulationValue1.TabIndex = 13;
            this.txtFlowSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFlowSimulationValue1.TextWidth = 100;
            this.txtFlowSimulationValue1.ToolTipIcon = null;
            this.txtFlowSimulationValue1.ToolTipText = "";
            this.txtFlowSimulationValue1.UnitTextId = "";
            this.txtFlowSimulationValue1.UseSystemPasswordChar = false;
            this.txtFlowSimulationValue1.VisibleLabel = true;
            this.txtFlowSimulationValue1.VisibleUnit = true;
            this.txtFlowSimulationValue1.WidthLabel = 175;
            this.txtFlowSimulationValue1.WidthUnit = 50;
            this.txtFlowSimulationValue1.WordWrap = true;
            // 
            // grpCurrentOutputSimulation1
            // 
            this.grpCurrentOutputSimulation1.Controls.Add(this.txtCurrentOutSimulationValue1);
            this.grpCurrentOutputSimulation1.Location = new System.Drawing.Point(2, 237);
            this.grpCurrentOutputSimulation1.Name = "grpCurrentOutputSimulation1";
            this.grpCurrentOutputSimulation1.Size = new System.Drawing.Size(747, 55);
            this.grpCurrentOutputSimulation1.TabIndex = 3;
            this.grpCurrentOutputSimulation1.TabStop = false;
            this.grpCurrentOutputSimulation1.Text = "Current Output Simulation";
            // 
            // txtCurrentOutSimulationValue1
            // 
            this.txtCurrentOutSimulationValue1.AcceptsReturn = false;
            this.txtCurrentOutSimulationValue1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutSimulationValue1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutSimulationValue1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutSimulationValue1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutSimulationValue1.AutoSize = true;
            this.txtCurrentOutSimulationValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutSimulationValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutSimulationValue1.CaptionLabel = "Current Out Simulation  Value";
            this.txtCurrentOutSimulationValue1.CaptionUnit = "";
            this.txtCurrentOutSimulationValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutSimulationValue1.CycleTimeText = ((short)(0));
            this.txtCurrentOutSimulationValue1.CycleTimeUnit = ((short)(0));
            this.txtCurrentOutSimulationValue1.HideSelection = true;
            this.txtCurrentOutSimulationValue1.LabelTextId = "CURRENT_OUT_SIMULATION__VALUE";
            this.txtCurrentOutSimulationValue1.LeftLabel = 0;
            this.txtCurrentOutSimulationValue1.LeftText = 190;
            this.txtCurrentOutSimulationValue1.LeftUnit = 296;
            this.txtCurrentOutSimulationValue1.Lines = new string[0];
            this.txtCurrentOutSimulationValue1.Location = new System.Drawing.Point(8, 20);
            this.txtCurrentOutSimulationValue1.MaxLength = 32767;
            this.txtCurrentOutSimulationValue1.MaxLimt = "";
            this.txtCurrentOutSimulationValue1.MinLimt = "";
            this.txtCurrentOutSimulationValue1.Multiline = false;
            this.txtCurrentOutSimulationValue1.Name = "txtCurrentOutSimulationValue1";
            this.txtCurrentOutSimulationValue1.ObjectNameDispVal = "";
            this.txtCurrentOutSimulationValue1.ObjectNameText = "Current_Out_actualOutputValue";
            this.txtCurrentOutSimulationValue1.ObjectNameUnit = "mA";
            this.txtCurrentOutSimulationValue1.PasswordChar = '\0';
            this.txtCurrentOutSimulationValue1.ReadOnly = false;
            this.txtCurrentOutSimulationValue1.RegisterStatusText = false;
            this.txtCurrentOutSimulationValue1.RegisterStatusUnit = false;
            this.txtCurrentOutSimulationValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutSimulationValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Simulation;
            this.txtCurrentOutSimulationValue1.SetPrecision = 4;
            this.txtCurrentOutSimulationValue1.ShowIcon = true;
            this.txtCurrentOutSimulationValue1.Size = new System.Drawing.Size(346, 20);
            this.txtCurrentOutSimulationValue1.SuppressResize = true;
            this.txtCurrentOutSimulationValue1.TabIndex = 0;
            this.txtCurrentOutSimulationValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentOutSimulationValue1.TextWidth = 100;
            this.txtCurrentOutSimulationValue1.ToolTipIcon = null;
            this.txtCurrentOutSimulationValue1.ToolTipText = "";
            this.txtCurrentOutSimulationValue1.UnitTextId = "";
            this.txtCurrentOutSimulationValue1.UseSystemPasswordChar = false;
            this.txtCurrentOutSimulationValue1.VisibleLabel = true;
            this.txtCurrentOutSimulationValue1.VisibleUnit = true;
            this.txtCurrentOutSimulationValue1.WidthLabel = 160;
            this.txtCurrentOutSimulationValue1.WidthUnit = 50;
            this.txtCurrentOutSimulationValue1.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Transparent;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(56, 28);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(77, 52);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.DRAVEVIODisabled;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.StatusGood;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.New;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 615);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(983, 22);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Simulation
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Simulation";
            this.Size = new System.Drawing.Size(983, 637);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.grpDataSimulation1.ResumeLayout(false);
            this.grpDataSimulation1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpCurrentOutputSimulation1.ResumeLayout(false);
            this.grpCurrentOutputSimulation1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadTreeView simulationTree;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlControls;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.GroupBox grpDataSimulation1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbElectronicsTSimulationMode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtElectronicsTSimulationValue1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTemperatureSimulationMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbPVpercentageSimulationMode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTemperatureSimulationValue1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbVolumeSimulationMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFlowSimulationMode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPVPercentageSimulationValue1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLevelSimulationValue1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbLevelSimulationMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbDistanceSimulationMode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDistanceSimulationValue1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtVolumeSimulationValue1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFlowSimulationValue1;
        private System.Windows.Forms.GroupBox grpCurrentOutputSimulation1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentOutSimulationValue1;
    }
}
