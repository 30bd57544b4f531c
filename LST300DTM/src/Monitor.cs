/*
 * A WinForms user control that shows device diagnostics in two group boxes: thirteen read-only
 * labelled fields and a hidden clear button in one, and nine alarm drop-downs in the other. All
 * layout is built once by InitializeComponent from the constructor. The control's only behaviour
 * of its own is the button handler, which passes a sequence name to the IAlwaysView that the host
 * supplies.
 */
using System;

namespace LST300DTM
{
	/// <summary>
	/// Diagnostics page whose read-only fields and alarm drop-downs are each tied to a device value
	/// by the ObjectName strings set in InitializeComponent, so renaming one of those strings
	/// changes which value it shows.
	/// </summary>
	public class Monitor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Every text field below sits in this group; the nine alarm drop-downs sit in
		/// grpLocalAlarm1.
		/// </summary>
		private System.Windows.Forms.GroupBox grpMonitor1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulseNumber2;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPowerMode2;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtGain2;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPowerChangesRatio1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEchoNumber1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPresentBlanking1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentOutput1;
		private System.Windows.Forms.Button btnClearDiagnositcsHistory1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxSignalLevel1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxNoiseLevel1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSingalNoiseRatio2;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorTemperature1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSignalLevel1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtNoiseLevel2;
		private System.Windows.Forms.GroupBox grpLocalAlarm1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTemperatureTooLow1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbBeyondEmptyDistance1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbEchoTooLarge1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbLostEcho1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbNoiseAlarm1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTemperatureTooHigh1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbAlmostFull1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbEchoTooSmall1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbLostSignal1;
		
		/// <summary>
		/// Backing field for AlwaysView; it stays null until the host assigns it.
		/// </summary>
		private LST300SAV.IAlwaysView al;
				
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// When this returns, every child control exists, but AlwaysView is still unassigned.
		/// </summary>
		public Monitor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// The host sets this after construction; the control never sets it itself.
		/// </summary>
		public LST300SAV.IAlwaysView AlwaysView
		{	
			get { return this.al; }
			set { this.al = value; }
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// The button is created with Visible = false, so this handler runs only after the button
		/// has been made visible.
		/// </summary>
		private void btnClearDiagnositcsHistory1_Click(object sender, System.EventArgs e)
		{
			// AlwaysView must be assigned before this button is clicked; the constructor leaves it
			// null, so a click before that throws NullReferenceException.
			AlwaysView.StartSequence("ClearDiagHistory", true);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, never from the finalizer
			// path, where they may already be gone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed last, after the owned components are released.
			base.Dispose( disposing );
		}
		/// <summary>
		/// Layout is suspended on both groups and the control while the properties are set, then
		/// resumed once at the end. Rows sit 29 pixels apart: y = 20, 49, 78, 107, 136, 165, 194.
		/// Fields in the right column start at x = 336, and right-hand alarms at x = 355.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpMonitor1 = new System.Windows.Forms.GroupBox();
			this.txtPulseNumber2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtPowerMode2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtGain2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtPowerChangesRatio1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtEchoNumber1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtPresentBlanking1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtCurrentOutput1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.btnClearDiagnositcsHistory1 = new System.Windows.Forms.Button();
			this.txtMaxSignalLevel1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtMaxNoiseLevel1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSingalNoiseRatio2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSensorTemperature1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtSignalLevel1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtNoiseLevel2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpLocalAlarm1 = new System.Windows.Forms.GroupBox();
			this.cmbTemperatureTooLow1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbBeyondEmptyDistance1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbEchoTooLarge1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbLostEcho1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbNoiseAlarm1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbTemperatureTooHigh1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbAlmostFull1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbEchoTooSmall1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cmbLostSignal1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.grpMonitor1.SuspendLayout();
			this.grpLocalAlarm1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpMonitor1
			// 
			this.grpMonitor1.Controls.Add(this.txtPulseNumber2);
			this.grpMonitor1.Controls.Add(this.txtPowerMode2);
			this.grpMonitor1.Controls.Add(this.txtGain2);
			this.grpMonitor1.Controls.Add(this.txtPowerChangesRatio1);
			this.grpMonitor1.Controls.Add(this.txtEchoNumber1);
			this.grpMonitor1.Controls.Add(this.txtPresentBlanking1);
			this.grpMonitor1.Controls.Add(this.txtCurrentOutput1);
			this.grpMonitor1.Controls.Add(this.btnClearDiagnositcsHistory1);
			this.grpMonitor1.Controls.Add(this.txtMaxSignalLevel1);
			this.grpMonitor1.Controls.Add(this.txtMaxNoiseLevel1);
			this.grpMonitor1.Controls.Add(this.txtSingalNoiseRatio2);
			this.grpMonitor1.Controls.Add(this.txtSensorTemperature1);
			this.grpMonitor1.Controls.Add(this.txtSignalLevel1);
			this.grpMonitor1.Controls.Add(this.txtNoiseLevel2);
			this.grpMonitor1.Location = new System.Drawing.Point(8, 18);
			this.grpMonitor1.Name = "grpMonitor1";
			this.grpMonitor1.Size = new System.Drawing.Size(683, 237);
			this.grpMonitor1.TabIndex = 0;
			this.grpMonitor1.TabStop = false;
			this.grpMonitor1.Text = "Monitor";
			// 
			// txtPulseNumber2
			// 
			this.txtPulseNumber2.AcceptsReturn = false;
			this.txtPulseNumber2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulseNumber2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPulseNumber2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPulseNumber2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPulseNumber2.AutoSize = true;
			this.txtPulseNumber2.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPulseNumber2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPulseNumber2.CaptionLabel = "Pulse Number";
			this.txtPulseNumber2.CaptionUnit = "";
			this.txtPulseNumber2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPulseNumber2.CycleTimeText = ((short)(5));
			this.txtPulseNumber2.CycleTimeUnit = ((short)(0));
			this.txtPulseNumber2.HideSelection = true;
			this.txtPulseNumber2.LabelTextId = "PULSE_NUMBER";
			this.txtPulseNumber2.LeftLabel = ((int)(0));
			this.txtPulseNumber2.LeftText = ((int)(150));
			this.txtPulseNumber2.LeftUnit = ((int)(256));
			this.txtPulseNumber2.Lines = new string[0];
			this.txtPulseNumber2.Location = new System.Drawing.Point(8, 20);
			this.txtPulseNumber2.MaxLength = 32767;
			this.txtPulseNumber2.MaxLimt = "";
			this.txtPulseNumber2.MinLimt = "";
			this.txtPulseNumber2.Multiline = false;
			this.txtPulseNumber2.Name = "txtPulseNumber2";
			this.txtPulseNumber2.ObjectNameDispVal = "";
			this.txtPulseNumber2.ObjectNameText = "FrontEndInterface_pulseNumber";
			this.txtPulseNumber2.ObjectNameUnit = "";
			this.txtPulseNumber2.PasswordChar = '\0';
			this.txtPulseNumber2.ReadOnly = true;
			this.txtPulseNumber2.RegisterStatusText = false;
			this.txtPulseNumber2.RegisterStatusUnit = false;
			this.txtPulseNumber2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPulseNumber2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtPulseNumber2.SetPrecision = -1;
			this.txtPulseNumber2.ShowIcon = true;
			this.txtPulseNumber2.Size = new System.Drawing.Size(272, 20);
			this.txtPulseNumber2.SuppressResize = true;
			this.txtPulseNumber2.TabIndex = 0;
			this.txtPulseNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPulseNumber2.TextWidth = 100;
			this.txtPulseNumber2.ToolTipIcon = null;
			this.txtPulseNumber2.ToolTipText = "";
			this.txtPulseNumber2.UnitTextId = "";
			this.txtPulseNumber2.UseSystemPasswordChar = false;
			this.txtPulseNumber2.VisibleLabel = true;
			this.txtPulseNumber2.VisibleUnit = true;
			this.txtPulseNumber2.WidthLabel = 120;
			this.txtPulseNumber2.WidthUnit = 15;
			this.txtPulseNumber2.WordWrap = true;
			// 
			// txtPowerMode2
			// 
			this.txtPowerMode2.AcceptsReturn = false;
			this.txtPowerMode2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPowerMode2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPowerMode2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPowerMode2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPowerMode2.AutoSize = true;
			this.txtPowerMode2.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPowerMode2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPowerMode2.CaptionLabel = "Power Mode";
			this.txtPowerMode2.CaptionUnit = "";
			this.txtPowerMode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPowerMode2.CycleTimeText = ((short)(5));
			this.txtPowerMode2.CycleTimeUnit = ((short)(0));
			this.txtPowerMode2.HideSelection = true;
			this.txtPowerMode2.LabelTextId = "POWER_MODE";
			this.txtPowerMode2.LeftLabel = ((int)(0));
			this.txtPowerMode2.LeftText = ((int)(150));
			this.txtPowerMode2.LeftUnit = ((int)(256));
			this.txtPowerMode2.Lines = new string[0];
			this.txtPowerMode2.Location = new System.Drawing.Point(8, 49);
			this.txtPowerMode2.MaxLength = 32767;
			this.txtPowerMode2.MaxLimt = "";
			this.txtPowerMode2.MinLimt = "";
			this.txtPowerMode2.Multiline = false;
			this.txtPowerMode2.Name = "txtPowerMode2";
			this.txtPowerMode2.ObjectNameDispVal = "";
			this.txtPowerMode2.ObjectNameText = "FrontEndInterface_powerMode";
			this.txtPowerMode2.ObjectNameUnit = "";
			this.txtPowerMode2.PasswordChar = '\0';
			this.txtPowerMode2.ReadOnly = true;
			this.txtPowerMode2.RegisterStatusText = false;
			this.txtPowerMode2.RegisterStatusUnit = false;
			this.txtPowerMode2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPowerMode2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtPowerMode2.SetPrecision = -1;
			this.txtPowerMode2.ShowIcon = true;
			this.txtPowerMode2.Size = new System.Drawing.Size(272, 20);
			this.txtPowerMode2.SuppressResize = true;
			this.txtPowerMode2.TabIndex = 1;
			this.txtPowerMode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPowerMode2.TextWidth = 100;
			this.txtPowerMode2.ToolTipIcon = null;
			this.txtPowerMode2.ToolTipText = "";
			this.txtPowerMode2.UnitTextId = "";
			this.txtPowerMode2.UseSystemPasswordChar = false;
			this.txtPowerMode2.VisibleLabel = true;
			this.txtPowerMode2.VisibleUnit = true;
			this.txtPowerMode2.WidthLabel = 120;
			this.txtPowerMode2.WidthUnit = 15;
			this.txtPowerMode2.WordWrap = true;
			// 
			// txtGain2
			// 
			this.txtGain2.AcceptsReturn = false;
			this.txtGain2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtGain2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtGain2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtGain2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtGain2.AutoSize = true;
			this.txtGain2.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtGain2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtGain2.CaptionLabel = "Gain";
			this.txtGain2.CaptionUnit = "";
			this.txtGain2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtGain2.CycleTimeText = ((short)(5));
			this.txtGain2.CycleTimeUnit = ((short)(0));
			this.txtGain2.HideSelection = true;
			this.txtGain2.LabelTextId = "GAIN";
			this.txtGain2.LeftLabel = ((int)(0));
			this.txtGain2.LeftText = ((int)(150));
			this.txtGain2.LeftUnit = ((int)(256));
			this.txtGain2.Lines = new string[0];
			this.txtGain2.Location = new System.Drawing.Point(8, 78);
			this.txtGain2.MaxLength = 32767;
			this.txtGain2.MaxLimt = "";
			this.txtGain2.MinLimt = "";
			this.txtGain2.Multiline = false;
			this.txtGain2.Name = "txtGain2";
			this.txtGain2.ObjectNameDispVal = "";
			this.txtGain2.ObjectNameText = "FrontEndInterface_gain";
			this.txtGain2.ObjectNameUnit = "";
			this.txtGain2.PasswordChar = '\0';
			this.txtGain2.ReadOnly = true;
			this.txtGain2.RegisterStatusText = false;
			this.txtGain2.RegisterStatusUnit = false;
			this.txtGain2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtGain2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtGain2.SetPrecision = -1;
			this.txtGain2.ShowIcon = true;
			this.txtGain2.Size = new System.Drawing.Size(273, 20);
			this.txtGain2.SuppressResize = true;
			this.txtGain2.TabIndex = 2;
			this.txtGain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtGain2.TextWidth = 100;
			this.txtGain2.ToolTipIcon = null;
			this.txtGain2.ToolTipText = "";
			this.txtGain2.UnitTextId = "";
			this.txtGain2.UseSystemPasswordChar = false;
			this.txtGain2.VisibleLabel = true;
			this.txtGain2.VisibleUnit = true;
			this.txtGain2.WidthLabel = 120;
			this.txtGain2.WidthUnit = 15;
			this.txtGain2.WordWrap = true;
			// 
			// txtPowerChangesRatio1
			// 
			this.txtPowerChangesRatio1.AcceptsReturn = false;
			this.txtPowerChangesRatio1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPowerChangesRatio1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPowerChangesRatio1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPowerChangesRatio1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPowerChangesRatio1.AutoSize = true;
			this.txtPowerChangesRatio1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPowerChangesRatio1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPowerChangesRatio1.CaptionLabel = "Power Changes Ratio";
			this.txtPowerChangesRatio1.CaptionUnit = "";
			this.txtPowerChangesRatio1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPowerChangesRatio1.CycleTimeText = ((short)(5));
			this.txtPowerChangesRatio1.CycleTimeUnit = ((short)(0));
			this.txtPowerChangesRatio1.HideSelection = true;
			this.txtPowerChangesRatio1.LabelTextId = "POWER_CHANGES_RATIO";
			this.txtPowerChangesRatio1.LeftLabel = ((int)(0));
			this.txtPowerChangesRatio1.LeftText = ((int)(150));
			this.txtPowerChangesRatio1.LeftUnit = ((int)(256));
			this.txtPowerChangesRatio1.Lines = new string[0];
			this.txtPowerChangesRatio1.Location = new System.Drawing.Point(8, 107);
			this.txtPowerChangesRatio1.MaxLength = 32767;
			this.txtPowerChangesRatio1.MaxLimt = "";
			this.txtPowerChangesRatio1.MinLimt = "";
			this.txtPowerChangesRatio1.Multiline = false;
			this.txtPowerChangesRatio1.Name = "txtPowerChangesRatio1";
			this.txtPowerChangesRatio1.ObjectNameDispVal = "";
			this.txtPowerChangesRatio1.ObjectNameText = "FrontEndInterface_numberOfPowerChange";
			this.txtPowerChangesRatio1.ObjectNameUnit = "";
			this.txtPowerChangesRatio1.PasswordChar = '\0';
			this.txtPowerChangesRatio1.ReadOnly = true;
			this.txtPowerChangesRatio1.RegisterStatusText = false;
			this.txtPowerChangesRatio1.RegisterStatusUnit = false;
			this.txtPowerChangesRatio1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPowerChangesRatio1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtPowerChangesRatio1.SetPrecision = -1;
			this.txtPowerChangesRatio1.ShowIcon = true;
			this.txtPowerChangesRatio1.Size = new System.Drawing.Size(272, 20);
			this.txtPowerChangesRatio1.SuppressResize = true;
			this.txtPowerChangesRatio1.TabIndex = 3;
			this.txtPowerChangesRatio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPowerChangesRatio1.TextWidth = 100;
			this.txtPowerChangesRatio1.ToolTipIcon = null;
			this.txtPowerChangesRatio1.ToolTipText = "";
			this.txtPowerChangesRatio1.UnitTextId = "";
			this.txtPowerChangesRatio1.UseSystemPasswordChar = false;
			this.txtPowerChangesRatio1.VisibleLabel = true;
			this.txtPowerChangesRatio1.VisibleUnit = true;
			this.txtPowerChangesRatio1.WidthLabel = 120;
			this.txtPowerChangesRatio1.WidthUnit = 15;
			this.txtPowerChangesRatio1.WordWrap = true;
			// 
			// txtEchoNumber1
			// 
			this.txtEchoNumber1.AcceptsReturn = false;
			this.txtEchoNumber1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtEchoNumber1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtEchoNumber1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtEchoNumber1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtEchoNumber1.AutoSize = true;
			this.txtEchoNumber1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtEchoNumber1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtEchoNumber1.CaptionLabel = "Echo Number";
			this.txtEchoNumber1.CaptionUnit = "";
			this.txtEchoNumber1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtEchoNumber1.CycleTimeText = ((short)(5));
			this.txtEchoNumber1.CycleTimeUnit = ((short)(0));
			this.txtEchoNumber1.HideSelection = true;
			this.txtEchoNumber1.LabelTextId = "ECHO_NUMBER";
			this.txtEchoNumber1.LeftLabel = ((int)(0));
			this.txtEchoNumber1.LeftText = ((int)(150));
			this.txtEchoNumber1.LeftUnit = ((int)(256));
			this.txtEchoNumber1.Lines = new string[0];
			this.txtEchoNumber1.Location = new System.Drawing.Point(8, 136);
			this.txtEchoNumber1.MaxLength = 32767;
			this.txtEchoNumber1.MaxLimt = "";
			this.txtEchoNumber1.MinLimt = "";
			this.txtEchoNumber1.Multiline = false;
			this.txtEchoNumber1.Name = "txtEchoNumber1";
			this.txtEchoNumber1.ObjectNameDispVal = "";
			this.txtEchoNumber1.ObjectNameText = "FrontEndInterface_numberOfEcho";
			this.txtEchoNumber1.ObjectNameUnit = "";
			this.txtEchoNumber1.PasswordChar = '\0';
			this.txtEchoNumber1.ReadOnly = true;
			this.txtEchoNumber1.RegisterStatusText = false;
			this.txtEchoNumber1.RegisterStatusUnit = false;
			this.txtEchoNumber1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtEchoNumber1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtEchoNumber1.SetPrecision = -1;
			this.txtEchoNumber1.ShowIcon = true;
			this.txtEchoNumber1.Size = new System.Drawing.Size(272, 20);
			this.txtEchoNumber1.SuppressResize = true;
			this.txtEchoNumber1.TabIndex = 4;
			this.txtEchoNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtEchoNumber1.TextWidth = 100;
			this.txtEchoNumber1.ToolTipIcon = null;
			this.txtEchoNumber1.ToolTipText = "";
			this.txtEchoNumber1.UnitTextId = "";
			this.txtEchoNumber1.UseSystemPasswordChar = false;
			this.txtEchoNumber1.VisibleLabel = true;
			this.txtEchoNumber1.VisibleUnit = true;
			this.txtEchoNumber1.WidthLabel = 120;
			this.txtEchoNumber1.WidthUnit = 15;
			this.txtEchoNumber1.WordWrap = true;
			// 
			// txtPresentBlanking1
			// 
			this.txtPresentBlanking1.AcceptsReturn = false;
			this.txtPresentBlanking1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPresentBlanking1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPresentBlanking1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPresentBlanking1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPresentBlanking1.AutoSize = true;
			this.txtPresentBlanking1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPresentBlanking1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPresentBlanking1.CaptionLabel = "Present Blanking";
			this.txtPresentBlanking1.CaptionUnit = "";
			this.txtPresentBlanking1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPresentBlanking1.CycleTimeText = ((short)(5));
			this.txtPresentBlanking1.CycleTimeUnit = ((short)(0));
			this.txtPresentBlanking1.HideSelection = true;
			this.txtPresentBlanking1.LabelTextId = "PRESENT_BLANKING";
			this.txtPresentBlanking1.LeftLabel = ((int)(0));
			this.txtPresentBlanking1.LeftText = ((int)(150));
			this.txtPresentBlanking1.LeftUnit = ((int)(216));
			this.txtPresentBlanking1.Lines = new string[0];
			this.txtPresentBlanking1.Location = new System.Drawing.Point(8, 165);
			this.txtPresentBlanking1.MaxLength = 32767;
			this.txtPresentBlanking1.MaxLimt = "";
			this.txtPresentBlanking1.MinLimt = "";
			this.txtPresentBlanking1.Multiline = false;
			this.txtPresentBlanking1.Name = "txtPresentBlanking1";
			this.txtPresentBlanking1.ObjectNameDispVal = "";
			this.txtPresentBlanking1.ObjectNameText = "MVMeasurement_currentBlanking_Obj_value_0";
			this.txtPresentBlanking1.ObjectNameUnit = "MVMeasurement_currentBlanking_Obj_unit";
			this.txtPresentBlanking1.PasswordChar = '\0';
			this.txtPresentBlanking1.ReadOnly = true;
			this.txtPresentBlanking1.RegisterStatusText = false;
			this.txtPresentBlanking1.RegisterStatusUnit = false;
			this.txtPresentBlanking1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPresentBlanking1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtPresentBlanking1.SetPrecision = 3;
			this.txtPresentBlanking1.ShowIcon = true;
			this.txtPresentBlanking1.Size = new System.Drawing.Size(247, 20);
			this.txtPresentBlanking1.SuppressResize = true;
			this.txtPresentBlanking1.TabIndex = 5;
			this.txtPresentBlanking1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPresentBlanking1.TextWidth = 60;
			this.txtPresentBlanking1.ToolTipIcon = null;
			this.txtPresentBlanking1.ToolTipText = "";
			this.txtPresentBlanking1.UnitTextId = "";
			this.txtPresentBlanking1.UseSystemPasswordChar = false;
			this.txtPresentBlanking1.VisibleLabel = true;
			this.txtPresentBlanking1.VisibleUnit = true;
			this.txtPresentBlanking1.WidthLabel = 120;
			this.txtPresentBlanking1.WidthUnit = 30;
			this.txtPresentBlanking1.WordWrap = true;
			// 
			// txtCurrentOutput1
			// 
			this.txtCurrentOutput1.AcceptsReturn = false;
			this.txtCurrentOutput1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCurrentOutput1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCurrentOutput1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtCurrentOutput1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtCurrentOutput1.AutoSize = true;
			this.txtCurrentOutput1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtCurrentOutput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCurrentOutput1.CaptionLabel = "Current Output";
			this.txtCurrentOutput1.CaptionUnit = "";
			this.txtCurrentOutput1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCurrentOutput1.CycleTimeText = ((short)(5));
			this.txtCurrentOutput1.CycleTimeUnit = ((short)(0));
			this.txtCurrentOutput1.HideSelection = true;
			this.txtCurrentOutput1.LabelTextId = "CURRENT_OUTPUT";
			this.txtCurrentOutput1.LeftLabel = ((int)(0));
			this.txtCurrentOutput1.LeftText = ((int)(150));
			this.txtCurrentOutput1.LeftUnit = ((int)(216));
			this.txtCurrentOutput1.Lines = new string[0];
			this.txtCurrentOutput1.Location = new System.Drawing.Point(8, 194);
			this.txtCurrentOutput1.MaxLength = 32767;
			this.txtCurrentOutput1.MaxLimt = "";
			this.txtCurrentOutput1.MinLimt = "";
			this.txtCurrentOutput1.Multiline = false;
			this.txtCurrentOutput1.Name = "txtCurrentOutput1";
			this.txtCurrentOutput1.ObjectNameDispVal = "";
			this.txtCurrentOutput1.ObjectNameText = "Current_Out_actualOutputValue";
			this.txtCurrentOutput1.ObjectNameUnit = "mA";
			this.txtCurrentOutput1.PasswordChar = '\0';
			this.txtCurrentOutput1.ReadOnly = true;
			this.txtCurrentOutput1.RegisterStatusText = false;
			this.txtCurrentOutput1.RegisterStatusUnit = false;
			this.txtCurrentOutput1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCurrentOutput1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtCurrentOutput1.SetPrecision = -1;
			this.txtCurrentOutput1.ShowIcon = true;
			this.txtCurrentOutput1.Size = new System.Drawing.Size(247, 20);
			this.txtCurrentOutput1.SuppressResize = true;
			this.txtCurrentOutput1.TabIndex = 6;
			this.txtCurrentOutput1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtCurrentOutput1.TextWidth = 60;
			this.txtCurrentOutput1.ToolTipIcon = null;
			this.txtCurrentOutput1.ToolTipText = "";
			this.txtCurrentOutput1.UnitTextId = "";
			this.txtCurrentOutput1.UseSystemPasswordChar = false;
			this.txtCurrentOutput1.VisibleLabel = true;
			this.txtCurrentOutput1.VisibleUnit = true;
			this.txtCurrentOutput1.WidthLabel = 120;
			this.txtCurrentOutput1.WidthUnit = 30;
			this.txtCurrentOutput1.WordWrap = true;
			// 
			// btnClearDiagnositcsHistory1
			// 
			this.btnClearDiagnositcsHistory1.Location = new System.Drawing.Point(505, 194);
			this.btnClearDiagnositcsHistory1.Name = "btnClearDiagnositcsHistory1";
			this.btnClearDiagnositcsHistory1.Size = new System.Drawing.Size(172, 30);
			this.btnClearDiagnositcsHistory1.TabIndex = 7;
			this.btnClearDiagnositcsHistory1.Text = "Clear Diagnositcs History";
			this.btnClearDiagnositcsHistory1.Visible = false;
			this.btnClearDiagnositcsHistory1.Click += new System.EventHandler(this.btnClearDiagnositcsHistory1_Click);
			// 
			// txtMaxSignalLevel1
			// 
			this.txtMaxSignalLevel1.AcceptsReturn = false;
			this.txtMaxSignalLevel1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtMaxSignalLevel1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtMaxSignalLevel1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtMaxSignalLevel1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtMaxSignalLevel1.AutoSize = true;
			this.txtMaxSignalLevel1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtMaxSignalLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtMaxSignalLevel1.CaptionLabel = "Max Signal Level";
			this.txtMaxSignalLevel1.CaptionUnit = "mV";
			this.txtMaxSignalLevel1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtMaxSignalLevel1.CycleTimeText = ((short)(5));
			this.txtMaxSignalLevel1.CycleTimeUnit = ((short)(0));
			this.txtMaxSignalLevel1.HideSelection = true;
			this.txtMaxSignalLevel1.LabelTextId = "MAX_SIGNAL_LEVEL";
			this.txtMaxSignalLevel1.LeftLabel = ((int)(0));
			this.txtMaxSignalLevel1.LeftText = ((int)(150));
			this.txtMaxSignalLevel1.LeftUnit = ((int)(216));
			this.txtMaxSignalLevel1.Lines = new string[0];
			this.txtMaxSignalLevel1.Location = new System.Drawing.Point(336, 20);
			this.txtMaxSignalLevel1.MaxLength = 32767;
			this.txtMaxSignalLevel1.MaxLimt = "";
			this.txtMaxSignalLevel1.MinLimt = "";
			this.txtMaxSignalLevel1.Multiline = false;
			this.txtMaxSignalLevel1.Name = "txtMaxSignalLevel1";
			this.txtMaxSignalLevel1.ObjectNameDispVal = "";
			this.txtMaxSignalLevel1.ObjectNameText = "FrontEndInterface_maxEchoSignal";
			this.txtMaxSignalLevel1.ObjectNameUnit = "";
			this.txtMaxSignalLevel1.PasswordChar = '\0';
			this.txtMaxSignalLevel1.ReadOnly = true;
			this.txtMaxSignalLevel1.RegisterStatusText = false;
			this.txtMaxSignalLevel1.RegisterStatusUnit = false;
			this.txtMaxSignalLevel1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMaxSignalLevel1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtMaxSignalLevel1.SetPrecision = -1;
			this.txtMaxSignalLevel1.ShowIcon = true;
			this.txtMaxSignalLevel1.Size = new System.Drawing.Size(247, 20);
			this.txtMaxSignalLevel1.SuppressResize = true;
			this.txtMaxSignalLevel1.TabIndex = 8;
			this.txtMaxSignalLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMaxSignalLevel1.TextWidth = 60;
			this.txtMaxSignalLevel1.ToolTipIcon = null;
			this.txtMaxSignalLevel1.ToolTipText = "";
			this.txtMaxSignalLevel1.UnitTextId = "";
			this.txtMaxSignalLevel1.UseSystemPasswordChar = false;
			this.txtMaxSignalLevel1.VisibleLabel = true;
			this.txtMaxSignalLevel1.VisibleUnit = true;
			this.txtMaxSignalLevel1.WidthLabel = 120;
			this.txtMaxSignalLevel1.WidthUnit = 30;
			this.txtMaxSignalLevel1.WordWrap = true;
			// 
			// txtMaxNoiseLevel1
			// 
			this.txtMaxNoiseLevel1.AcceptsReturn = false;
			this.txtMaxNoiseLevel1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtMaxNoiseLevel1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtMaxNoiseLevel1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtMaxNoiseLevel1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtMaxNoiseLevel1.AutoSize = true;
			this.txtMaxNoiseLevel1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtMaxNoiseLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtMaxNoiseLevel1.CaptionLabel = "Max Noise Level";
			this.txtMaxNoiseLevel1.CaptionUnit = "mV";
			this.txtMaxNoiseLevel1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtMaxNoiseLevel1.CycleTimeText = ((short)(5));
			this.txtMaxNoiseLevel1.CycleTimeUnit = ((short)(0));
			this.txtMaxNoiseLevel1.HideSelection = true;
			this.txtMaxNoiseLevel1.LabelTextId = "MAX_NOISE_LEVEL";
			this.txtMaxNoiseLevel1.LeftLabel = ((int)(0));
			this.txtMaxNoiseLevel1.LeftText = ((int)(150));
			this.txtMaxNoiseLevel1.LeftUnit = ((int)(216));
			this.txtMaxNoiseLevel1.Lines = new string[0];
			this.txtMaxNoiseLevel1.Location = new System.Drawing.Point(336, 49);
			this.txtMaxNoiseLevel1.MaxLength = 32767;
			this.txtMaxNoiseLevel1.MaxLimt = "";
			this.txtMaxNoiseLevel1.MinLimt = "";
			this.txtMaxNoiseLevel1.Multiline = false;
			this.txtMaxNoiseLevel1.Name = "txtMaxNoiseLevel1";
			this.txtMaxNoiseLevel1.ObjectNameDispVal = "";
			this.txtMaxNoiseLevel1.ObjectNameText = "FrontEndInterface_maxnoise";
			this.txtMaxNoiseLevel1.ObjectNameUnit = "";
			this.txtMaxNoiseLevel1.PasswordChar = '\0';
			this.txtMaxNoiseLevel1.ReadOnly = true;
			this.txtMaxNoiseLevel1.RegisterStatusText = false;
			this.txtMaxNoiseLevel1.RegisterStatusUnit = false;
			this.txtMaxNoiseLevel1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMaxNoiseLevel1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtMaxNoiseLevel1.SetPrecision = -1;
			this.txtMaxNoiseLevel1.ShowIcon = true;
			this.txtMaxNoiseLevel1.Size = new System.Drawing.Size(247, 20);
			this.txtMaxNoiseLevel1.SuppressResize = true;
			this.txtMaxNoiseLevel1.TabIndex = 9;
			this.txtMaxNoiseLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMaxNoiseLevel1.TextWidth = 60;
			this.txtMaxNoiseLevel1.ToolTipIcon = null;
			this.txtMaxNoiseLevel1.ToolTipText = "";
			this.txtMaxNoiseLevel1.UnitTextId = "";
			this.txtMaxNoiseLevel1.UseSystemPasswordChar = false;
			this.txtMaxNoiseLevel1.VisibleLabel = true;
			this.txtMaxNoiseLevel1.VisibleUnit = true;
			this.txtMaxNoiseLevel1.WidthLabel = 120;
			this.txtMaxNoiseLevel1.WidthUnit = 30;
			this.txtMaxNoiseLevel1.WordWrap = true;
			// 
			// txtSingalNoiseRatio2
			// 
			this.txtSingalNoiseRatio2.AcceptsReturn = false;
			this.txtSingalNoiseRatio2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSingalNoiseRatio2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSingalNoiseRatio2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSingalNoiseRatio2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSingalNoiseRatio2.AutoSize = true;
			this.txtSingalNoiseRatio2.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSingalNoiseRatio2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSingalNoiseRatio2.CaptionLabel = "Singal Noise Ratio";
			this.txtSingalNoiseRatio2.CaptionUnit = "";
			this.txtSingalNoiseRatio2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSingalNoiseRatio2.CycleTimeText = ((short)(5));
			this.txtSingalNoiseRatio2.CycleTimeUnit = ((short)(0));
			this.txtSingalNoiseRatio2.HideSelection = true;
			this.txtSingalNoiseRatio2.LabelTextId = "SINGAL_NOISE_RATIO";
			this.txtSingalNoiseRatio2.LeftLabel = ((int)(0));
			this.txtSingalNoiseRatio2.LeftText = ((int)(150));
			this.txtSingalNoiseRatio2.LeftUnit = ((int)(256));
			this.txtSingalNoiseRatio2.Lines = new string[0];
			this.txtSingalNoiseRatio2.Location = new System.Drawing.Point(336, 78);
			this.txtSingalNoiseRatio2.MaxLength = 32767;
			this.txtSingalNoiseRatio2.MaxLimt = "";
			this.txtSingalNoiseRatio2.MinLimt = "";
			this.txtSingalNoiseRatio2.Multiline = false;
			this.txtSingalNoiseRatio2.Name = "txtSingalNoiseRatio2";
			this.txtSingalNoiseRatio2.ObjectNameDispVal = "";
			this.txtSingalNoiseRatio2.ObjectNameText = "MVMeasurement_signalNoiseRatio";
			this.txtSingalNoiseRatio2.ObjectNameUnit = "";
			this.txtSingalNoiseRatio2.PasswordChar = '\0';
			this.txtSingalNoiseRatio2.ReadOnly = true;
			this.txtSingalNoiseRatio2.RegisterStatusText = false;
			this.txtSingalNoiseRatio2.RegisterStatusUnit = false;
			this.txtSingalNoiseRatio2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSingalNoiseRatio2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtSingalNoiseRatio2.SetPrecision = 3;
			this.txtSingalNoiseRatio2.ShowIcon = true;
			this.txtSingalNoiseRatio2.Size = new System.Drawing.Size(272, 20);
			this.txtSingalNoiseRatio2.SuppressResize = true;
			this.txtSingalNoiseRatio2.TabIndex = 10;
			this.txtSingalNoiseRatio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSingalNoiseRatio2.TextWidth = 100;
			this.txtSingalNoiseRatio2.ToolTipIcon = null;
			this.txtSingalNoiseRatio2.ToolTipText = "";
			this.txtSingalNoiseRatio2.UnitTextId = "";
			this.txtSingalNoiseRatio2.UseSystemPasswordChar = false;
			this.txtSingalNoiseRatio2.VisibleLabel = true;
			this.txtSingalNoiseRatio2.VisibleUnit = true;
			this.txtSingalNoiseRatio2.WidthLabel = 120;
			this.txtSingalNoiseRatio2.WidthUnit = 15;
			this.txtSingalNoiseRatio2.WordWrap = true;
			// 
			// txtSensorTemperature1
			// 
			this.txtSensorTemperature1.AcceptsReturn = false;
			this.txtSensorTemperature1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorTemperature1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSensorTemperature1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSensorTemperature1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSensorTemperature1.AutoSize = true;
			this.txtSensorTemperature1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSensorTemperature1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSensorTemperature1.CaptionLabel = "Sensor Temperature";
			this.txtSensorTemperature1.CaptionUnit = "";
			this.txtSensorTemperature1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSensorTemperature1.CycleTimeText = ((short)(5));
			this.txtSensorTemperature1.CycleTimeUnit = ((short)(0));
			this.txtSensorTemperature1.HideSelection = true;
			this.txtSensorTemperature1.LabelTextId = "SENSOR_TEMPERATURE";
			this.txtSensorTemperature1.LeftLabel = ((int)(0));
			this.txtSensorTemperature1.LeftText = ((int)(150));
			this.txtSensorTemperature1.LeftUnit = ((int)(216));
			this.txtSensorTemperature1.Lines = new string[0];
			this.txtSensorTemperature1.Location = new System.Drawing.Point(336, 107);
			this.txtSensorTemperature1.MaxLength = 32767;
			this.txtSensorTemperature1.MaxLimt = "";
			this.txtSensorTemperature1.MinLimt = "";
			this.txtSensorTemperature1.Multiline = false;
			this.txtSensorTemperature1.Name = "txtSensorTemperature1";
			this.txtSensorTemperature1.ObjectNameDispVal = "";
			this.txtSensorTemperature1.ObjectNameText = "MVMeasurement_temperature_Obj_value_0";
			this.txtSensorTemperature1.ObjectNameUnit = "MVMeasurement_temperature_Obj_unit";
			this.txtSensorTemperature1.PasswordChar = '\0';
			this.txtSensorTemperature1.ReadOnly = true;
			this.txtSensorTemperature1.RegisterStatusText = false;
			this.txtSensorTemperature1.RegisterStatusUnit = false;
			this.txtSensorTemperature1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSensorTemperature1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtSensorTemperature1.SetPrecision = 3;
			this.txtSensorTemperature1.ShowIcon = true;
			this.txtSensorTemperature1.Size = new System.Drawing.Size(267, 20);
			this.txtSensorTemperature1.SuppressResize = true;
			this.txtSensorTemperature1.TabIndex = 11;
			this.txtSensorTemperature1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSensorTemperature1.TextWidth = 60;
			this.txtSensorTemperature1.ToolTipIcon = null;
			this.txtSensorTemperature1.ToolTipText = "";
			this.txtSensorTemperature1.UnitTextId = "";
			this.txtSensorTemperature1.UseSystemPasswordChar = false;
			this.txtSensorTemperature1.VisibleLabel = true;
			this.txtSensorTemperature1.VisibleUnit = true;
			this.txtSensorTemperature1.WidthLabel = 120;
			this.txtSensorTemperature1.WidthUnit = 50;
			this.txtSensorTemperature1.WordWrap = true;
			// 
			// txtSignalLevel1
			// 
			this.txtSignalLevel1.AcceptsReturn = false;
			this.txtSignalLevel1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSignalLevel1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSignalLevel1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSignalLevel1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSignalLevel1.AutoSize = true;
			this.txtSignalLevel1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSignalLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSignalLevel1.CaptionLabel = "Signal Level";
			this.txtSignalLevel1.CaptionUnit = "mV";
			this.txtSignalLevel1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSignalLevel1.CycleTimeText = ((short)(5));
			this.txtSignalLevel1.CycleTimeUnit = ((short)(0));
			this.txtSignalLevel1.HideSelection = true;
			this.txtSignalLevel1.LabelTextId = "SIGNAL_LEVEL";
			this.txtSignalLevel1.LeftLabel = ((int)(0));
			this.txtSignalLevel1.LeftText = ((int)(150));
			this.txtSignalLevel1.LeftUnit = ((int)(216));
			this.txtSignalLevel1.Lines = new string[0];
			this.txtSignalLevel1.Location = new System.Drawing.Point(336, 136);
			this.txtSignalLevel1.MaxLength = 32767;
			this.txtSignalLevel1.MaxLimt = "";
			this.txtSignalLevel1.MinLimt = "";
			this.txtSignalLevel1.Multiline = false;
			this.txtSignalLevel1.Name = "txtSignalLevel1";
			this.txtSignalLevel1.ObjectNameDispVal = "";
			this.txtSignalLevel1.ObjectNameText = "FrontEndInterface_echoSignalLevel";
			this.txtSignalLevel1.ObjectNameUnit = "";
			this.txtSignalLevel1.PasswordChar = '\0';
			this.txtSignalLevel1.ReadOnly = true;
			this.txtSignalLevel1.RegisterStatusText = false;
			this.txtSignalLevel1.RegisterStatusUnit = false;
			this.txtSignalLevel1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSignalLevel1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtSignalLevel1.SetPrecision = -1;
			this.txtSignalLevel1.ShowIcon = true;
			this.txtSignalLevel1.Size = new System.Drawing.Size(247, 20);
			this.txtSignalLevel1.SuppressResize = true;
			this.txtSignalLevel1.TabIndex = 12;
			this.txtSignalLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSignalLevel1.TextWidth = 60;
			this.txtSignalLevel1.ToolTipIcon = null;
			this.txtSignalLevel1.ToolTipText = "";
			this.txtSignalLevel1.UnitTextId = "";
			this.txtSignalLevel1.UseSystemPasswordChar = false;
			this.txtSignalLevel1.VisibleLabel = true;
			this.txtSignalLevel1.VisibleUnit = true;
			this.txtSignalLevel1.WidthLabel = 120;
			this.txtSignalLevel1.WidthUnit = 30;
			this.txtSignalLevel1.WordWrap = true;
			// 
			// txtNoiseLevel2
			// 
			this.txtNoiseLevel2.AcceptsReturn = false;
			this.txtNoiseLevel2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtNoiseLevel2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtNoiseLevel2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtNoiseLevel2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtNoiseLevel2.AutoSize = true;
			this.txtNoiseLevel2.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtNoiseLevel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtNoiseLevel2.CaptionLabel = "Noise Level";
			this.txtNoiseLevel2.CaptionUnit = "mV";
			this.txtNoiseLevel2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtNoiseLevel2.CycleTimeText = ((short)(5));
			this.txtNoiseLevel2.CycleTimeUnit = ((short)(0));
			this.txtNoiseLevel2.HideSelection = true;
			this.txtNoiseLevel2.LabelTextId = "NOISE_LEVEL";
			this.txtNoiseLevel2.LeftLabel = ((int)(0));
			this.txtNoiseLevel2.LeftText = ((int)(150));
			this.txtNoiseLevel2.LeftUnit = ((int)(216));
			this.txtNoiseLevel2.Lines = new string[0];
			this.txtNoiseLevel2.Location = new System.Drawing.Point(336, 165);
			this.txtNoiseLevel2.MaxLength = 32767;
			this.txtNoiseLevel2.MaxLimt = "";
			this.txtNoiseLevel2.MinLimt = "";
			this.txtNoiseLevel2.Multiline = false;
			this.txtNoiseLevel2.Name = "txtNoiseLevel2";
			this.txtNoiseLevel2.ObjectNameDispVal = "";
			this.txtNoiseLevel2.ObjectNameText = "FrontEndInterface_noiseLevel";
			this.txtNoiseLevel2.ObjectNameUnit = "";
			this.txtNoiseLevel2.PasswordChar = '\0';
			this.txtNoiseLevel2.ReadOnly = true;
			this.txtNoiseLevel2.RegisterStatusText = false;
			this.txtNoiseLevel2.RegisterStatusUnit = false;
			this.txtNoiseLevel2.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtNoiseLevel2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
			this.txtNoiseLevel2.SetPrecision = -1;
			this.txtNoiseLevel2.ShowIcon = true;
			this.txtNoiseLevel2.Size = new System.Drawing.Size(247, 20);
			this.txtNoiseLevel2.SuppressResize = true;
			this.txtNoiseLevel2.TabIndex = 13;
			this.txtNoiseLevel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtNoiseLevel2.TextWidth = 60;
			this.txtNoiseLevel2.ToolTipIcon = null;
			this.txtNoiseLevel2.ToolTipText = "";
			this.txtNoiseLevel2.UnitTextId = "";
			this.txtNoiseLevel2.UseSystemPasswordChar = false;
			this.txtNoiseLevel2.VisibleLabel = true;
			this.txtNoiseLevel2.VisibleUnit = true;
			this.txtNoiseLevel2.WidthLabel = 120;
			this.txtNoiseLevel2.WidthUnit = 30;
			this.txtNoiseLevel2.WordWrap = true;
			// 
			// grpLocalAlarm1
			// 
			this.grpLocalAlarm1.Controls.Add(this.cmbTemperatureTooLow1);
			this.grpLocalAlarm1.Controls.Add(this.cmbBeyondEmptyDistance1);
			this.grpLocalAlarm1.Controls.Add(this.cmbEchoTooLarge1);
			this.grpLocalAlarm1.Controls.Add(this.cmbLostEcho1);
			this.grpLocalAlarm1.Controls.Add(this.cmbNoiseAlarm1);
			this.grpLocalAlarm1.Controls.Add(this.cmbTemperatureTooHigh1);
			this.grpLocalAlarm1.Controls.Add(this.cmbAlmostFull1);
			this.grpLocalAlarm1.Controls.Add(this.cmbEchoTooSmall1);
			this.grpLocalAlarm1.Controls.Add(this.cmbLostSignal1);
			this.grpLocalAlarm1.Location = new System.Drawing.Point(8, 261);
			this.grpLocalAlarm1.Name = "grpLocalAlarm1";
			this.grpLocalAlarm1.Size = new System.Drawing.Size(683, 168);
			this.grpLocalAlarm1.TabIndex = 1;
			this.grpLocalAlarm1.TabStop = false;
			this.grpLocalAlarm1.Text = "Local Alarm";
			// 
			// cmbTemperatureTooLow1
			// 
			this.cmbTemperatureTooLow1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbTemperatureTooLow1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbTemperatureTooLow1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbTemperatureTooLow1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbTemperatureTooLow1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbTemperatureTooLow1.CaptionLabel = "Temperature Too Low";
			this.cmbTemperatureTooLow1.CaptionUnit = null;
			this.cmbTemperatureTooLow1.ComboWidth = 164;
			this.cmbTemperatureTooLow1.CycleTimeCombo = 0;
			this.cmbTemperatureTooLow1.DataSource = null;
			this.cmbTemperatureTooLow1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbTemperatureTooLow1.DropDownHeight = 106;
			this.cmbTemperatureTooLow1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTemperatureTooLow1.DropDownWidth = 100;
			this.cmbTemperatureTooLow1.Editable = true;
			this.cmbTemperatureTooLow1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbTemperatureTooLow1.FormatInfo = null;
			this.cmbTemperatureTooLow1.FormattingEnabled = true;
			this.cmbTemperatureTooLow1.IntegralHeight = true;
			this.cmbTemperatureTooLow1.ItemHeight = 13;
			this.cmbTemperatureTooLow1.LabelTextId = "TEMPERATURE_TOO_LOW";
			this.cmbTemperatureTooLow1.LeftCombo = 155;
			this.cmbTemperatureTooLow1.LeftLabel = ((int)(0));
			this.cmbTemperatureTooLow1.LeftUnit = ((int)(325));
			this.cmbTemperatureTooLow1.Location = new System.Drawing.Point(8, 20);
			this.cmbTemperatureTooLow1.MaxDropDownItems = 8;
			this.cmbTemperatureTooLow1.MaxLength = 0;
			this.cmbTemperatureTooLow1.Name = "cmbTemperatureTooLow1";
			this.cmbTemperatureTooLow1.ObjectNameCombo = "FrontEndInterface_temperatureTooLowAlarm";
			this.cmbTemperatureTooLow1.ObjectNameUnit = "";
			this.cmbTemperatureTooLow1.RegisterStatusCombo = false;
			this.cmbTemperatureTooLow1.RegisterStatusUnit = false;
			this.cmbTemperatureTooLow1.SelectedIndex = -1;
			this.cmbTemperatureTooLow1.SelectedItem = null;
			this.cmbTemperatureTooLow1.SelectedValue = null;
			this.cmbTemperatureTooLow1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbTemperatureTooLow1.ShowIcon = true;
			this.cmbTemperatureTooLow1.Size = new System.Drawing.Size(319, 21);
			this.cmbTemperatureTooLow1.Sorted = false;
			this.cmbTemperatureTooLow1.SuppressResize = true;
			this.cmbTemperatureTooLow1.TabIndex = 0;
			this.cmbTemperatureTooLow1.ToolTipIcon = null;
			this.cmbTemperatureTooLow1.ToolTipText = "";
			this.cmbTemperatureTooLow1.UnitTextId = "";
			this.cmbTemperatureTooLow1.VisibleLabel = true;
			this.cmbTemperatureTooLow1.VisibleUnit = false;
			this.cmbTemperatureTooLow1.WidthLabel = 125;
			this.cmbTemperatureTooLow1.WidthUnit = 24;
			// 
			// cmbBeyondEmptyDistance1
			// 
			this.cmbBeyondEmptyDistance1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbBeyondEmptyDistance1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbBeyondEmptyDistance1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbBeyondEmptyDistance1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbBeyondEmptyDistance1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbBeyondEmptyDistance1.CaptionLabel = "Beyond Empty Distance";
			this.cmbBeyondEmptyDistance1.CaptionUnit = null;
			this.cmbBeyondEmptyDistance1.ComboWidth = 164;
			this.cmbBeyondEmptyDistance1.CycleTimeCombo = 0;
			this.cmbBeyondEmptyDistance1.DataSource = null;
			this.cmbBeyondEmptyDistance1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbBeyondEmptyDistance1.DropDownHeight = 106;
			this.cmbBeyondEmptyDistance1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBeyondEmptyDistance1.DropDownWidth = 100;
			this.cmbBeyondEmptyDistance1.Editable = true;
			this.cmbBeyondEmptyDistance1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbBeyondEmptyDistance1.FormatInfo = null;
			this.cmbBeyondEmptyDistance1.FormattingEnabled = true;
			this.cmbBeyondEmptyDistance1.IntegralHeight = true;
			this.cmbBeyondEmptyDistance1.ItemHeight = 13;
			this.cmbBeyondEmptyDistance1.LabelTextId = "BEYOND_EMPTY_DISTANCE";
			this.cmbBeyondEmptyDistance1.LeftCombo = 155;
			this.cmbBeyondEmptyDistance1.LeftLabel = ((int)(0));
			this.cmbBeyondEmptyDistance1.LeftUnit = ((int)(325));
			this.cmbBeyondEmptyDistance1.Location = new System.Drawing.Point(8, 49);
			this.cmbBeyondEmptyDistance1.MaxDropDownItems = 8;
			this.cmbBeyondEmptyDistance1.MaxLength = 0;
			this.cmbBeyondEmptyDistance1.Name = "cmbBeyondEmptyDistance1";
			this.cmbBeyondEmptyDistance1.ObjectNameCombo = "FrontEndInterface_beyondEmpDisAlarm";
			this.cmbBeyondEmptyDistance1.ObjectNameUnit = "";
			this.cmbBeyondEmptyDistance1.RegisterStatusCombo = false;
			this.cmbBeyondEmptyDistance1.RegisterStatusUnit = false;
			this.cmbBeyondEmptyDistance1.SelectedIndex = -1;
			this.cmbBeyondEmptyDistance1.SelectedItem = null;
			this.cmbBeyondEmptyDistance1.SelectedValue = null;
			this.cmbBeyondEmptyDistance1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbBeyondEmptyDistance1.ShowIcon = true;
			this.cmbBeyondEmptyDistance1.Size = new System.Drawing.Size(319, 21);
			this.cmbBeyondEmptyDistance1.Sorted = false;
			this.cmbBeyondEmptyDistance1.SuppressResize = true;
			this.cmbBeyondEmptyDistance1.TabIndex = 1;
			this.cmbBeyondEmptyDistance1.ToolTipIcon = null;
			this.cmbBeyondEmptyDistance1.ToolTipText = "";
			this.cmbBeyondEmptyDistance1.UnitTextId = "";
			this.cmbBeyondEmptyDistance1.VisibleLabel = true;
			this.cmbBeyondEmptyDistance1.VisibleUnit = false;
			this.cmbBeyondEmptyDistance1.WidthLabel = 125;
			this.cmbBeyondEmptyDistance1.WidthUnit = 24;
			// 
			// cmbEchoTooLarge1
			// 
			this.cmbEchoTooLarge1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbEchoTooLarge1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbEchoTooLarge1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbEchoTooLarge1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbEchoTooLarge1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbEchoTooLarge1.CaptionLabel = "Echo Too Large";
			this.cmbEchoTooLarge1.CaptionUnit = null;
			this.cmbEchoTooLarge1.ComboWidth = 164;
			this.cmbEchoTooLarge1.CycleTimeCombo = 0;
			this.cmbEchoTooLarge1.DataSource = null;
			this.cmbEchoTooLarge1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbEchoTooLarge1.DropDownHeight = 106;
			this.cmbEchoTooLarge1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEchoTooLarge1.DropDownWidth = 100;
			this.cmbEchoTooLarge1.Editable = true;
			this.cmbEchoTooLarge1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbEchoTooLarge1.FormatInfo = null;
			this.cmbEchoTooLarge1.FormattingEnabled = true;
			this.cmbEchoTooLarge1.IntegralHeight = true;
			this.cmbEchoTooLarge1.ItemHeight = 13;
			this.cmbEchoTooLarge1.LabelTextId = "ECHO_TOO_LARGE";
			this.cmbEchoTooLarge1.LeftCombo = 155;
			this.cmbEchoTooLarge1.LeftLabel = ((int)(0));
			this.cmbEchoTooLarge1.LeftUnit = ((int)(325));
			this.cmbEchoTooLarge1.Location = new System.Drawing.Point(8, 78);
			this.cmbEchoTooLarge1.MaxDropDownItems = 8;
			this.cmbEchoTooLarge1.MaxLength = 0;
			this.cmbEchoTooLarge1.Name = "cmbEchoTooLarge1";
			this.cmbEchoTooLarge1.ObjectNameCombo = "FrontEndInterface_echoTooLargeAlarm";
			this.cmbEchoTooLarge1.ObjectNameUnit = "";
			this.cmbEchoTooLarge1.RegisterStatusCombo = false;
			this.cmbEchoTooLarge1.RegisterStatusUnit = false;
			this.cmbEchoTooLarge1.SelectedIndex = -1;
			this.cmbEchoTooLarge1.SelectedItem = null;
			this.cmbEchoTooLarge1.SelectedValue = null;
			this.cmbEchoTooLarge1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbEchoTooLarge1.ShowIcon = true;
			this.cmbEchoTooLarge1.Size = new System.Drawing.Size(319, 21);
			this.cmbEchoTooLarge1.Sorted = false;
			this.cmbEchoTooLarge1.SuppressResize = true;
			this.cmbEchoTooLarge1.TabIndex = 2;
			this.cmbEchoTooLarge1.ToolTipIcon = null;
			this.cmbEchoTooLarge1.ToolTipText = "";
			this.cmbEchoTooLarge1.UnitTextId = "";
			this.cmbEchoTooLarge1.VisibleLabel = true;
			this.cmbEchoTooLarge1.VisibleUnit = false;
			this.cmbEchoTooLarge1.WidthLabel = 125;
			this.cmbEchoTooLarge1.WidthUnit = 24;
			// 
			// cmbLostEcho1
			// 
			this.cmbLostEcho1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbLostEcho1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbLostEcho1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbLostEcho1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbLostEcho1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbLostEcho1.CaptionLabel = "Lost Echo";
			this.cmbLostEcho1.CaptionUnit = null;
			this.cmbLostEcho1.ComboWidth = 164;
			this.cmbLostEcho1.CycleTimeCombo = 0;
			this.cmbLostEcho1.DataSource = null;
			this.cmbLostEcho1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbLostEcho1.DropDownHeight = 106;
			this.cmbLostEcho1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLostEcho1.DropDownWidth = 100;
			this.cmbLostEcho1.Editable = true;
			this.cmbLostEcho1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbLostEcho1.FormatInfo = null;
			this.cmbLostEcho1.FormattingEnabled = true;
			this.cmbLostEcho1.IntegralHeight = true;
			this.cmbLostEcho1.ItemHeight = 13;
			this.cmbLostEcho1.LabelTextId = "LOST_ECHO";
			this.cmbLostEcho1.LeftCombo = 155;
			this.cmbLostEcho1.LeftLabel = ((int)(0));
			this.cmbLostEcho1.LeftUnit = ((int)(325));
			this.cmbLostEcho1.Location = new System.Drawing.Point(8, 107);
			this.cmbLostEcho1.MaxDropDownItems = 8;
			this.cmbLostEcho1.MaxLength = 0;
			this.cmbLostEcho1.Name = "cmbLostEcho1";
			this.cmbLostEcho1.ObjectNameCombo = "FrontEndInterface_lossEchoAlarm";
			this.cmbLostEcho1.ObjectNameUnit = "";
			this.cmbLostEcho1.RegisterStatusCombo = false;
			this.cmbLostEcho1.RegisterStatusUnit = false;
			this.cmbLostEcho1.SelectedIndex = -1;
			this.cmbLostEcho1.SelectedItem = null;
			this.cmbLostEcho1.SelectedValue = null;
			this.cmbLostEcho1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbLostEcho1.ShowIcon = true;
			this.cmbLostEcho1.Size = new System.Drawing.Size(319, 21);
			this.cmbLostEcho1.Sorted = false;
			this.cmbLostEcho1.SuppressResize = true;
			this.cmbLostEcho1.TabIndex = 3;
			this.cmbLostEcho1.ToolTipIcon = null;
			this.cmbLostEcho1.ToolTipText = "";
			this.cmbLostEcho1.UnitTextId = "";
			this.cmbLostEcho1.VisibleLabel = true;
			this.cmbLostEcho1.VisibleUnit = false;
			this.cmbLostEcho1.WidthLabel = 125;
			this.cmbLostEcho1.WidthUnit = 24;
			// 
			// cmbNoiseAlarm1
			// 
			this.cmbNoiseAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbNoiseAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbNoiseAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbNoiseAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbNoiseAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbNoiseAlarm1.CaptionLabel = "Noise Alarm";
			this.cmbNoiseAlarm1.CaptionUnit = null;
			this.cmbNoiseAlarm1.ComboWidth = 164;
			this.cmbNoiseAlarm1.CycleTimeCombo = 0;
			this.cmbNoiseAlarm1.DataSource = null;
			this.cmbNoiseAlarm1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbNoiseAlarm1.DropDownHeight = 106;
			this.cmbNoiseAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNoiseAlarm1.DropDownWidth = 100;
			this.cmbNoiseAlarm1.Editable = true;
			this.cmbNoiseAlarm1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbNoiseAlarm1.FormatInfo = null;
			this.cmbNoiseAlarm1.FormattingEnabled = true;
			this.cmbNoiseAlarm1.IntegralHeight = true;
			this.cmbNoiseAlarm1.ItemHeight = 13;
			this.cmbNoiseAlarm1.LabelTextId = "NOISE_ALARM";
			this.cmbNoiseAlarm1.LeftCombo = 155;
			this.cmbNoiseAlarm1.LeftLabel = ((int)(0));
			this.cmbNoiseAlarm1.LeftUnit = ((int)(325));
			this.cmbNoiseAlarm1.Location = new System.Drawing.Point(8, 136);
			this.cmbNoiseAlarm1.MaxDropDownItems = 8;
			this.cmbNoiseAlarm1.MaxLength = 0;
			this.cmbNoiseAlarm1.Name = "cmbNoiseAlarm1";
			this.cmbNoiseAlarm1.ObjectNameCombo = "FrontEndInterface_noiseAlarm";
			this.cmbNoiseAlarm1.ObjectNameUnit = "";
			this.cmbNoiseAlarm1.RegisterStatusCombo = false;
			this.cmbNoiseAlarm1.RegisterStatusUnit = false;
			this.cmbNoiseAlarm1.SelectedIndex = -1;
			this.cmbNoiseAlarm1.SelectedItem = null;
			this.cmbNoiseAlarm1.SelectedValue = null;
			this.cmbNoiseAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbNoiseAlarm1.ShowIcon = true;
			this.cmbNoiseAlarm1.Size = new System.Drawing.Size(319, 21);
			this.cmbNoiseAlarm1.Sorted = false;
			this.cmbNoiseAlarm1.SuppressResize = true;
			this.cmbNoiseAlarm1.TabIndex = 4;
			this.cmbNoiseAlarm1.ToolTipIcon = null;
			this.cmbNoiseAlarm1.ToolTipText = "";
			this.cmbNoiseAlarm1.UnitTextId = "";
			this.cmbNoiseAlarm1.VisibleLabel = true;
			this.cmbNoiseAlarm1.VisibleUnit = false;
			this.cmbNoiseAlarm1.WidthLabel = 125;
			this.cmbNoiseAlarm1.WidthUnit = 24;
			// 
			// cmbTemperatureTooHigh1
			// 
			this.cmbTemperatureTooHigh1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbTemperatureTooHigh1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbTemperatureTooHigh1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbTemperatureTooHigh1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbTemperatureTooHigh1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbTemperatureTooHigh1.CaptionLabel = "Temperature Too High";
			this.cmbTemperatureTooHigh1.CaptionUnit = null;
			this.cmbTemperatureTooHigh1.ComboWidth = 164;
			this.cmbTemperatureTooHigh1.CycleTimeCombo = 0;
			this.cmbTemperatureTooHigh1.DataSource = null;
			this.cmbTemperatureTooHigh1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbTemperatureTooHigh1.DropDownHeight = 106;
			this.cmbTemperatureTooHigh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTemperatureTooHigh1.DropDownWidth = 100;
			this.cmbTemperatureTooHigh1.Editable = true;
			this.cmbTemperatureTooHigh1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbTemperatureTooHigh1.FormatInfo = null;
			this.cmbTemperatureTooHigh1.FormattingEnabled = true;
			this.cmbTemperatureTooHigh1.IntegralHeight = true;
			this.cmbTemperatureTooHigh1.ItemHeight = 13;
			this.cmbTemperatureTooHigh1.LabelTextId = "TEMPERATURE_TOO_HIGH";
			this.cmbTemperatureTooHigh1.LeftCombo = 155;
			this.cmbTemperatureTooHigh1.LeftLabel = ((int)(0));
			this.cmbTemperatureTooHigh1.LeftUnit = ((int)(325));
			this.cmbTemperatureTooHigh1.Location = new System.Drawing.Point(355, 20);
			this.cmbTemperatureTooHigh1.MaxDropDownItems = 8;
			this.cmbTemperatureTooHigh1.MaxLength = 0;
			this.cmbTemperatureTooHigh1.Name = "cmbTemperatureTooHigh1";
			this.cmbTemperatureTooHigh1.ObjectNameCombo = "FrontEndInterface_temperatureTooHighAlarm";
			this.cmbTemperatureTooHigh1.ObjectNameUnit = "";
			this.cmbTemperatureTooHigh1.RegisterStatusCombo = false;
			this.cmbTemperatureTooHigh1.RegisterStatusUnit = false;
			this.cmbTemperatureTooHigh1.SelectedIndex = -1;
			this.cmbTemperatureTooHigh1.SelectedItem = null;
			this.cmbTemperatureTooHigh1.SelectedValue = null;
			this.cmbTemperatureTooHigh1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbTemperatureTooHigh1.ShowIcon = true;
			this.cmbTemperatureTooHigh1.Size = new System.Drawing.Size(319, 21);
			this.cmbTemperatureTooHigh1.Sorted = false;
			this.cmbTemperatureTooHigh1.SuppressResize = true;
			this.cmbTemperatureTooHigh1.TabIndex = 5;
			this.cmbTemperatureTooHigh1.ToolTipIcon = null;
			this.cmbTemperatureTooHigh1.ToolTipText = "";
			this.cmbTemperatureTooHigh1.UnitTextId = "";
			this.cmbTemperatureTooHigh1.VisibleLabel = true;
			this.cmbTemperatureTooHigh1.VisibleUnit = false;
			this.cmbTemperatureTooHigh1.WidthLabel = 125;
			this.cmbTemperatureTooHigh1.WidthUnit = 24;
			// 
			// cmbAlmostFull1
			// 
			this.cmbAlmostFull1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbAlmostFull1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbAlmostFull1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbAlmostFull1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbAlmostFull1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbAlmostFull1.CaptionLabel = "Almost Full";
			this.cmbAlmostFull1.CaptionUnit = null;
			this.cmbAlmostFull1.ComboWidth = 164;
			this.cmbAlmostFull1.CycleTimeCombo = 0;
			this.cmbAlmostFull1.DataSource = null;
			this.cmbAlmostFull1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbAlmostFull1.DropDownHeight = 106;
			this.cmbAlmostFull1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAlmostFull1.DropDownWidth = 100;
			this.cmbAlmostFull1.Editable = true;
			this.cmbAlmostFull1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbAlmostFull1.FormatInfo = null;
			this.cmbAlmostFull1.FormattingEnabled = true;
			this.cmbAlmostFull1.IntegralHeight = true;
			this.cmbAlmostFull1.ItemHeight = 13;
			this.cmbAlmostFull1.LabelTextId = "ALMOST_FULL";
			this.cmbAlmostFull1.LeftCombo = 155;
			this.cmbAlmostFull1.LeftLabel = ((int)(0));
			this.cmbAlmostFull1.LeftUnit = ((int)(325));
			this.cmbAlmostFull1.Location = new System.Drawing.Point(355, 49);
			this.cmbAlmostFull1.MaxDropDownItems = 8;
			this.cmbAlmostFull1.MaxLength = 0;
			this.cmbAlmostFull1.Name = "cmbAlmostFull1";
			this.cmbAlmostFull1.ObjectNameCombo = "FrontEndInterface_almostFullAlarm";
			this.cmbAlmostFull1.ObjectNameUnit = "";
			this.cmbAlmostFull1.RegisterStatusCombo = false;
			this.cmbAlmostFull1.RegisterStatusUnit = false;
			this.cmbAlmostFull1.SelectedIndex = -1;
			this.cmbAlmostFull1.SelectedItem = null;
			this.cmbAlmostFull1.SelectedValue = null;
			this.cmbAlmostFull1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbAlmostFull1.ShowIcon = true;
			this.cmbAlmostFull1.Size = new System.Drawing.Size(319, 21);
			this.cmbAlmostFull1.Sorted = false;
			this.cmbAlmostFull1.SuppressResize = true;
			this.cmbAlmostFull1.TabIndex = 6;
			this.cmbAlmostFull1.ToolTipIcon = null;
			this.cmbAlmostFull1.ToolTipText = "";
			this.cmbAlmostFull1.UnitTextId = "";
			this.cmbAlmostFull1.VisibleLabel = true;
			this.cmbAlmostFull1.VisibleUnit = false;
			this.cmbAlmostFull1.WidthLabel = 125;
			this.cmbAlmostFull1.WidthUnit = 24;
			// 
			// cmbEchoTooSmall1
			// 
			this.cmbEchoTooSmall1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbEchoTooSmall1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbEchoTooSmall1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbEchoTooSmall1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbEchoTooSmall1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbEchoTooSmall1.CaptionLabel = "Echo Too Small";
			this.cmbEchoTooSmall1.CaptionUnit = null;
			this.cmbEchoTooSmall1.ComboWidth = 164;
			this.cmbEchoTooSmall1.CycleTimeCombo = 0;
			this.cmbEchoTooSmall1.DataSource = null;
			this.cmbEchoTooSmall1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbEchoTooSmall1.DropDownHeight = 106;
			this.cmbEchoTooSmall1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEchoTooSmall1.DropDownWidth = 100;
			this.cmbEchoTooSmall1.Editable = true;
			this.cmbEchoTooSmall1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbEchoTooSmall1.FormatInfo = null;
			this.cmbEchoTooSmall1.FormattingEnabled = true;
			this.cmbEchoTooSmall1.IntegralHeight = true;
			this.cmbEchoTooSmall1.ItemHeight = 13;
			this.cmbEchoTooSmall1.LabelTextId = "ECHO_TOO_SMALL";
			this.cmbEchoTooSmall1.LeftCombo = 155;
			this.cmbEchoTooSmall1.LeftLabel = ((int)(0));
			this.cmbEchoTooSmall1.LeftUnit = ((int)(325));
			this.cmbEchoTooSmall1.Location = new System.Drawing.Point(355, 78);
			this.cmbEchoTooSmall1.MaxDropDownItems = 8;
			this.cmbEchoTooSmall1.MaxLength = 0;
			this.cmbEchoTooSmall1.Name = "cmbEchoTooSmall1";
			this.cmbEchoTooSmall1.ObjectNameCombo = "FrontEndInterface_echoTooSmallAlarm";
			this.cmbEchoTooSmall1.ObjectNameUnit = "";
			this.cmbEchoTooSmall1.RegisterStatusCombo = false;
			this.cmbEchoTooSmall1.RegisterStatusUnit = false;
			this.cmbEchoTooSmall1.SelectedIndex = -1;
			this.cmbEchoTooSmall1.SelectedItem = null;
			this.cmbEchoTooSmall1.SelectedValue = null;
			this.cmbEchoTooSmall1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbEchoTooSmall1.ShowIcon = true;
			this.cmbEchoTooSmall1.Size = new System.Drawing.Size(319, 21);
			this.cmbEchoTooSmall1.Sorted = false;
			this.cmbEchoTooSmall1.SuppressResize = true;
			this.cmbEchoTooSmall1.TabIndex = 7;
			this.cmbEchoTooSmall1.ToolTipIcon = null;
			this.cmbEchoTooSmall1.ToolTipText = "";
			this.cmbEchoTooSmall1.UnitTextId = "";
			this.cmbEchoTooSmall1.VisibleLabel = true;
			this.cmbEchoTooSmall1.VisibleUnit = false;
			this.cmbEchoTooSmall1.WidthLabel = 125;
			this.cmbEchoTooSmall1.WidthUnit = 24;
			// 
			// cmbLostSignal1
			// 
			this.cmbLostSignal1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbLostSignal1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbLostSignal1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbLostSignal1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbLostSignal1.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbLostSignal1.CaptionLabel = "Lost Signal";
			this.cmbLostSignal1.CaptionUnit = null;
			this.cmbLostSignal1.ComboWidth = 164;
			this.cmbLostSignal1.CycleTimeCombo = 0;
			this.cmbLostSignal1.DataSource = null;
			this.cmbLostSignal1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbLostSignal1.DropDownHeight = 106;
			this.cmbLostSignal1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLostSignal1.DropDownWidth = 100;
			this.cmbLostSignal1.Editable = true;
			this.cmbLostSignal1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbLostSignal1.FormatInfo = null;
			this.cmbLostSignal1.FormattingEnabled = true;
			this.cmbLostSignal1.IntegralHeight = true;
			this.cmbLostSignal1.ItemHeight = 13;
			this.cmbLostSignal1.LabelTextId = "LOST_SIGNAL";
			this.cmbLostSignal1.LeftCombo = 155;
			this.cmbLostSignal1.LeftLabel = ((int)(0));
			this.cmbLostSignal1.LeftUnit = ((int)(325));
			this.cmbLostSignal1.Location = new System.Drawing.Point(355, 107);
			this.cmbLostSignal1.MaxDropDownItems = 8;
			this.cmbLostSignal1.MaxLength = 0;
			this.cmbLostSignal1.Name = "cmbLostSignal1";
			this.cmbLostSignal1.ObjectNameCombo = "FrontEndInterface_LossSignalAlarm";
			this.cmbLostSignal1.ObjectNameUnit = "";
			this.cmbLostSignal1.RegisterStatusCombo = false;
			this.cmbLostSignal1.RegisterStatusUnit = false;
			this.cmbLostSignal1.SelectedIndex = -1;
			this.cmbLostSignal1.SelectedItem = null;
			this.cmbLostSignal1.SelectedValue = null;
			this.cmbLostSignal1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Normal;
			this.cmbLostSignal1.ShowIcon = true;
			this.cmbLostSignal1.Size = new System.Drawing.Size(319, 21);
			this.cmbLostSignal1.Sorted = false;
			this.cmbLostSignal1.SuppressResize = true;
			this.cmbLostSignal1.TabIndex = 8;
			this.cmbLostSignal1.ToolTipIcon = null;
			this.cmbLostSignal1.ToolTipText = "";
			this.cmbLostSignal1.UnitTextId = "";
			this.cmbLostSignal1.VisibleLabel = true;
			this.cmbLostSignal1.VisibleUnit = false;
			this.cmbLostSignal1.WidthLabel = 125;
			this.cmbLostSignal1.WidthUnit = 24;
			// 
			// Monitor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.grpMonitor1);
			this.Controls.Add(this.grpLocalAlarm1);
			this.Name = "Monitor";
			this.Size = new System.Drawing.Size(724, 519);
			this.Tag = "Monitor";
			this.grpMonitor1.ResumeLayout(false);
			this.grpMonitor1.PerformLayout();
			this.grpLocalAlarm1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
