using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace LST300DTM
{
    partial class Calibration
    {
        private SplitContainer splitContainer1;
        private Panel panel1;
        private DTGButtonControl dtgButtonControl1;
        private Panel panel2;
        private DTGStatusBar dtgStatusBar1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGLabel dtglblWindowName;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private RadTreeView tvwCalibrationTree;
        private Label lblCaption;
        private Panel pnlControls;
        private CalibrationView ctrCalibration1;
        private Linearization ctrLinearization1;
        private Button button1;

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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            splitContainer1 = new SplitContainer();
            panel1 = new Panel();
            tvwCalibrationTree = new RadTreeView();
            button1 = new Button();
            pnlControls = new Panel();
            ctrCalibration1 = new CalibrationView();
            ctrLinearization1 = new Linearization();
            dtgButtonControl1 = new DTGButtonControl();
            panel2 = new Panel();
            lblCaption = new Label();
            dtglblWindowName = new DTGLabel();
            dtgStatusBar1 = new DTGStatusBar();
            dtgHeaderBar1 = new DTGHeaderBar();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tvwCalibrationTree).BeginInit();
            tvwCalibrationTree.SuspendLayout();
            pnlControls.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.BackColor = Color.White;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 117);
            splitContainer1.Margin = new Padding(0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            splitContainer1.Panel2.Controls.Add(pnlControls);
            splitContainer1.Panel2.Controls.Add(dtgButtonControl1);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Size = new Size(758, 483);
            splitContainer1.SplitterDistance = 161;
            splitContainer1.TabIndex = 11;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(tvwCalibrationTree);
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0, 0, 0, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(161, 479);
            panel1.TabIndex = 0;
            // 
            // tvwCalibrationTree
            // 
            tvwCalibrationTree.AccessibleName = "RadTreeView";
            tvwCalibrationTree.AccessibleRole = AccessibleRole.List;
            tvwCalibrationTree.AllowDefaultContextMenu = false;
            tvwCalibrationTree.BackColor = Color.Transparent;
            tvwCalibrationTree.BackgroundImage = (Image)resources.GetObject("tvwCalibrationTree.BackgroundImage");
            tvwCalibrationTree.Controls.Add(button1);
            tvwCalibrationTree.Dock = DockStyle.Fill;
            tvwCalibrationTree.EnableKeyMap = true;
            tvwCalibrationTree.Font = new Font("Tahoma", 8.6f);
            tvwCalibrationTree.Location = new Point(0, 0);
            tvwCalibrationTree.Margin = new Padding(0);
            tvwCalibrationTree.Name = "tvwCalibrationTree";
            tvwCalibrationTree.Padding = new Padding(4);
            tvwCalibrationTree.ShowLines = true;
            tvwCalibrationTree.Size = new Size(159, 477);
            tvwCalibrationTree.TabIndex = 7;
            tvwCalibrationTree.Text = "radTreeView1";
            tvwCalibrationTree.ThemeName = "ApplicationDefault";
            tvwCalibrationTree.NodeMouseUp += TvwCalibrationTreeNodeMouseUp;
            // 
            // button1
            // 
            button1.Enabled = false;
            button1.Location = new Point(81, 447);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 2;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += Button1Click;
            // 
            // pnlControls
            // 
            pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlControls.AutoScroll = true;
            pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            pnlControls.Controls.Add(ctrCalibration1);
            pnlControls.Controls.Add(ctrLinearization1);
            pnlControls.Location = new Point(1, 29);
            pnlControls.Name = "pnlControls";
            pnlControls.Size = new Size(593, 413);
            pnlControls.TabIndex = 4;
            // 
            // ctrCalibration1
            // 
            ctrCalibration1.AutoScroll = true;
            ctrCalibration1.Dock = DockStyle.Fill;
            ctrCalibration1.Location = new Point(0, 0);
            ctrCalibration1.Name = "ctrCalibration1";
            ctrCalibration1.Size = new Size(593, 413);
            ctrCalibration1.TabIndex = 0;
            ctrCalibration1.Tag = "CalibrationView";
            // 
            // ctrLinearization1
            // 
            ctrLinearization1.AutoScroll = true;
            ctrLinearization1.Dock = DockStyle.Fill;
            ctrLinearization1.Location = new Point(0, 0);
            ctrLinearization1.Name = "ctrLinearization1";
            ctrLinearization1.Size = new Size(593, 413);
            ctrLinearization1.TabIndex = 1;
            ctrLinearization1.Tag = "Linearization";
            // 
            // dtgButtonControl1
            // 
            dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            dtgButtonControl1.Button1Enabled = true;
            dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            dtgButtonControl1.Button2Enabled = true;
            dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            dtgButtonControl1.Button3Enabled = true;
            dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            dtgButtonControl1.Button4Enabled = false;
            dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            dtgButtonControl1.Location = new Point(0, 445);
            dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            dtgButtonControl1.Name = "dtgButtonControl1";
            dtgButtonControl1.ShowButton1 = true;
            dtgButtonControl1.ShowButton2 = true;
            dtgButtonControl1.ShowButton3 = true;
            dtgButtonControl1.ShowButton4 = false;
            dtgButtonControl1.Size = new Size(593, 33);
            dtgButtonControl1.TabIndex = 3;
            dtgButtonControl1.Button2Click += DtgButtonControl1CancelButtonClick;
            dtgButtonControl1.Button1Click += DtgButtonControl1OkButtonClick;
            dtgButtonControl1.Button3Click += DtgButtonControl1ApplyButtonClick;
            dtgButtonControl1.Button4Click += DtgButtonControl1CancelButtonClick;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblCaption);
            panel2.Controls.Add(dtglblWindowName);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(4, 4, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(593, 25);
            panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            lblCaption.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCaption.Location = new Point(8, 3);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new Size(574, 17);
            lblCaption.TabIndex = 4;
            lblCaption.Text = "Calibration";
            // 
            // dtglblWindowName
            // 
            dtglblWindowName.AutoSize = true;
            dtglblWindowName.Caption = "";
            dtglblWindowName.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dtglblWindowName.LabelTextID = "";
            dtglblWindowName.Location = new Point(18, 3);
            dtglblWindowName.Name = "dtglblWindowName";
            dtglblWindowName.ObjectNameLabel = "";
            dtglblWindowName.SetPrecision = 0;
            dtglblWindowName.Size = new Size(0, 16);
            dtglblWindowName.TabIndex = 0;
            dtglblWindowName.ToolTipTextID = "";
            // 
            // dtgStatusBar1
            // 
            dtgStatusBar1.BackgroundImage = (Image)resources.GetObject("dtgStatusBar1.BackgroundImage");
            dtgStatusBar1.ChangeDirectOnDevice = false;
            dtgStatusBar1.CommunicationActive = false;
            dtgStatusBar1.CommunicationInProgress = false;
            dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            dtgStatusBar1.CustomSequenceRegiser = false;
            dtgStatusBar1.DataSetSource = default(DataSource);
            dtgStatusBar1.DeviceDiagnosisStatus = default(DeviceDiagnosisStatus);
            dtgStatusBar1.DirectMode = false;
            dtgStatusBar1.Dock = DockStyle.Bottom;
            dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unchanged;
            dtgStatusBar1.IsCommunicationSet = false;
            dtgStatusBar1.Location = new Point(0, 600);
            dtgStatusBar1.Margin = new Padding(0);
            dtgStatusBar1.Name = "dtgStatusBar1";
            dtgStatusBar1.ProgressBarMaximum = 100;
            dtgStatusBar1.ProgressBarMinimum = 0;
            dtgStatusBar1.ProgressBarValue = 0;
            dtgStatusBar1.SequenceObjects = new string[0];
            dtgStatusBar1.Size = new Size(758, 44);
            dtgStatusBar1.TabIndex = 10;
            dtgStatusBar1.UserRole = "";
            // 
            // dtgHeaderBar1
            // 
            dtgHeaderBar1.BackColor = Color.White;
            dtgHeaderBar1.CheckDataBase = false;
            dtgHeaderBar1.CheckDevice = false;
            dtgHeaderBar1.CheckFromDevice = false;
            dtgHeaderBar1.CheckIdentificationButton = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.CheckToDevice = false;
            dtgHeaderBar1.Dock = DockStyle.Top;
            dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            dtgHeaderBar1.EnableButtonCalibration = false;
            dtgHeaderBar1.EnableButtonDataBase = true;
            dtgHeaderBar1.EnableButtonDevice = true;
            dtgHeaderBar1.EnableButtonDevReset = false;
            dtgHeaderBar1.EnableButtonDiagnosis = false;
            dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            dtgHeaderBar1.EnableButtonNew = true;
            dtgHeaderBar1.EnableButtonObserve = false;
            dtgHeaderBar1.EnableButtonOptions = true;
            dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            dtgHeaderBar1.EnableButtonSimulation = false;
            dtgHeaderBar1.EnableButtonTrend = false;
            dtgHeaderBar1.EnableEditMenus = true;
            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.EnableIdentificationButton = true;
            dtgHeaderBar1.EnableNavigationButton = true;
            dtgHeaderBar1.EnableSepratorFirst = true;
            dtgHeaderBar1.EnableSepratorSecond = true;
            dtgHeaderBar1.EnableToDeviceButton = true;
            dtgHeaderBar1.Location = new Point(0, 0);
            dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            dtgHeaderBar1.Name = "dtgHeaderBar1";
            dtgHeaderBar1.ShowMenuAndIdent = false;
            dtgHeaderBar1.ShowMenuAndTool = false;
            dtgHeaderBar1.ShowOnlyMenuBar = false;
            dtgHeaderBar1.ShowOnlyToolBar = false;
            dtgHeaderBar1.Size = new Size(758, 117);
            dtgHeaderBar1.TabIndex = 9;
            dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            dtgHeaderBar1.VisibleButtonCalibration = false;
            dtgHeaderBar1.VisibleButtonDataBase = true;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDevReset = false;
            dtgHeaderBar1.VisibleButtonDiagnosis = false;
            dtgHeaderBar1.VisibleButtonFromDevice = true;
            dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            dtgHeaderBar1.VisibleButtonNew = false;
            dtgHeaderBar1.VisibleButtonObserve = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            dtgHeaderBar1.VisibleButtonSimulation = false;
            dtgHeaderBar1.VisibleButtonToDevice = true;
            dtgHeaderBar1.VisibleButtonTrend = false;
            dtgHeaderBar1.VisibleSepratorFirst = false;
            dtgHeaderBar1.VisibleSepratorSecond = false;
            dtgHeaderBar1.ToDeviceButtonClick += DtgHeaderBar1ToDeviceButtonClick;
            dtgHeaderBar1.FromDeviceClick += DtgHeaderBar1FromDeviceClick;
            dtgHeaderBar1.HideNavClick += DtgHeaderBar1NavigationClick;
            dtgHeaderBar1.HideIdentificationClick += DtgHeaderBar1HeaderClick;
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.BackColor = Color.Azure;
            dtgCtrlItemHandler1.Location = new Point(49, 552);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new Size(60, 20);
            dtgCtrlItemHandler1.TabIndex = 8;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // Calibration
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(splitContainer1);
            Controls.Add(dtgStatusBar1);
            Controls.Add(dtgHeaderBar1);
            Controls.Add(dtgCtrlItemHandler1);
            Name = "Calibration";
            Size = new Size(758, 644);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tvwCalibrationTree).EndInit();
            tvwCalibrationTree.ResumeLayout(false);
            pnlControls.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
