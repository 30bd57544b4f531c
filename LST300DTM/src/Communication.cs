/*
 * Builds a user control showing HART settings as eight labeled text fields inside one group box,
 * each with an ObjectNameText naming a parameter such as Hart_pollAddr. The constructor only runs
 * InitializeComponent, which stacks the fields 29 pixels apart. Dispose frees the components
 * container before the base control.
 */
using System;
using System.Windows.Forms; 

using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
	public class Communication : System.Windows.Forms.UserControl
	{
		
		#region Required By Windows Designer

		/// <summary>
		/// Holds all eight fields as children, so moving it moves them together.
		/// </summary>
		private System.Windows.Forms.GroupBox grpHARTSetting1;
		private DTGLabelTextUnit txtDeviceAddress1;
		private DTGLabelTextUnit txtDiscriptor1;
		private DTGLabelTextUnit txtTag1;
		private DTGLabelTextUnit txtMessage1;
		private DTGLabelTextUnit txtManufID1;
		private DTGLabelTextUnit txtDeviceType1;
		private DTGLabelTextUnit txtDeviceID1;
		private DTGLabelTextUnit txtLongTag1;



		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion
		public Communication()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
			

	
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpHARTSetting1 = new System.Windows.Forms.GroupBox();
			this.txtDeviceAddress1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtDiscriptor1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtTag1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtMessage1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtManufID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtDeviceType1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtDeviceID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLongTag1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

			this.grpHARTSetting1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpHARTSetting1
			// 
			this.grpHARTSetting1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.txtDeviceAddress1,
																						   this.txtDiscriptor1,
																						   this.txtTag1,
																						   this.txtMessage1,
																						   this.txtManufID1,
																						   this.txtDeviceType1,
																						   this.txtDeviceID1,
																						   this.txtLongTag1});
			this.grpHARTSetting1.Location = new System.Drawing.Point(8, 18);
			this.grpHARTSetting1.Name = "grpHARTSetting1";
			this.grpHARTSetting1.Size = new System.Drawing.Size(632, 255);
			this.grpHARTSetting1.TabIndex = 0;
			this.grpHARTSetting1.TabStop = false;
			this.grpHARTSetting1.Text = "HART Setting";
			// 
			// txtDeviceAddress1
			// 
			this.txtDeviceAddress1.AcceptsReturn = false;
			this.txtDeviceAddress1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDeviceAddress1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDeviceAddress1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtDeviceAddress1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtDeviceAddress1.AutoSize = true;
			this.txtDeviceAddress1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtDeviceAddress1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDeviceAddress1.CaptionLabel = "Device Address";
			this.txtDeviceAddress1.CaptionUnit = "";
			this.txtDeviceAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtDeviceAddress1.CycleTimeText = ((System.Int16)(0));
			this.txtDeviceAddress1.CycleTimeUnit = ((System.Int16)(0));
			this.txtDeviceAddress1.HideSelection = true;
			this.txtDeviceAddress1.LabelTextId = "DEVICE_ADDRESS";
			this.txtDeviceAddress1.LeftLabel = 0;
			this.txtDeviceAddress1.LeftText = 130;
			this.txtDeviceAddress1.LeftUnit = 336;
			this.txtDeviceAddress1.Lines = new string[0];
			this.txtDeviceAddress1.Location = new System.Drawing.Point(8, 20);
			this.txtDeviceAddress1.MaxLength = 32767;
			this.txtDeviceAddress1.MaxLimt = "";
			this.txtDeviceAddress1.MinLimt = "";
			this.txtDeviceAddress1.Multiline = false;
			this.txtDeviceAddress1.Name = "txtDeviceAddress1";
			this.txtDeviceAddress1.ObjectNameDispVal = "";
			this.txtDeviceAddress1.ObjectNameText = "Hart_pollAddr";
			this.txtDeviceAddress1.ObjectNameUnit = "";
			this.txtDeviceAddress1.PasswordChar = '\0';
			this.txtDeviceAddress1.ReadOnly = false;
			this.txtDeviceAddress1.RegisterStatusText = false;
			this.txtDeviceAddress1.RegisterStatusUnit = false;
			this.txtDeviceAddress1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDeviceAddress1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtDeviceAddress1.SetPrecision = -1;
			this.txtDeviceAddress1.ShowIcon = true;
			this.txtDeviceAddress1.Size = new System.Drawing.Size(352, 20);
			this.txtDeviceAddress1.SuppressResize = true;
			this.txtDeviceAddress1.TabIndex = 0;
			this.txtDeviceAddress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtDeviceAddress1.TextWidth = 200;
			this.txtDeviceAddress1.ToolTipIcon = null;
			this.txtDeviceAddress1.ToolTipText = "";
			this.txtDeviceAddress1.UnitTextId = "";
			this.txtDeviceAddress1.UseSystemPasswordChar = false;
			this.txtDeviceAddress1.VisibleLabel = true;
			this.txtDeviceAddress1.VisibleUnit = true;
			this.txtDeviceAddress1.WidthLabel = 100;
			this.txtDeviceAddress1.WidthUnit = 15;
			this.txtDeviceAddress1.WordWrap = true;
			// 
			// txtDiscriptor1
			// 
			this.txtDiscriptor1.AcceptsReturn = false;
			this.txtDiscriptor1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDiscriptor1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDiscriptor1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtDiscriptor1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtDiscriptor1.AutoSize = true;
			this.txtDiscriptor1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtDiscriptor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDiscriptor1.CaptionLabel = "Descriptor";
			this.txtDiscriptor1.CaptionUnit = "";
			this.txtDiscriptor1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtDiscriptor1.CycleTimeText = ((System.Int16)(0));
			this.txtDiscriptor1.CycleTimeUnit = ((System.Int16)(0));
			this.txtDiscriptor1.HideSelection = true;
			this.txtDiscriptor1.LabelTextId = "Descriptor";
			this.txtDiscriptor1.LeftLabel = 0;
			this.txtDiscriptor1.LeftText = 130;
			this.txtDiscriptor1.LeftUnit = 336;
			this.txtDiscriptor1.Lines = new string[0];
			this.txtDiscriptor1.Location = new System.Drawing.Point(8, 49);
			this.txtDiscriptor1.MaxLength = 32767;
			this.txtDiscriptor1.MaxLimt = "";
			this.txtDiscriptor1.MinLimt = "";
			this.txtDiscriptor1.Multiline = false;
			this.txtDiscriptor1.Name = "txtDiscriptor1";
			this.txtDiscriptor1.ObjectNameDispVal = "";
			this.txtDiscriptor1.ObjectNameText = "Hart_descriptor";
			this.txtDiscriptor1.ObjectNameUnit = "";
			this.txtDiscriptor1.PasswordChar = '\0';
			this.txtDiscriptor1.ReadOnly = false;
			this.txtDiscriptor1.RegisterStatusText = false;
			this.txtDiscriptor1.RegisterStatusUnit = false;
			this.txtDiscriptor1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDiscriptor1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtDiscriptor1.SetPrecision = -1;
			this.txtDiscriptor1.ShowIcon = true;
			this.txtDiscriptor1.Size = new System.Drawing.Size(352, 20);
			this.txtDiscriptor1.SuppressResize = true;
			this.txtDiscriptor1.TabIndex = 1;
			this.txtDiscriptor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtDiscriptor1.TextWidth = 200;
			this.txtDiscriptor1.ToolTipIcon = null;
			this.txtDiscriptor1.ToolTipText = "";
			this.txtDiscriptor1.UnitTextId = "";
			this.txtDiscriptor1.UseSystemPasswordChar = false;
			this.txtDiscriptor1.VisibleLabel = true;
			this.txtDiscriptor1.VisibleUnit = true;
			this.txtDiscriptor1.WidthLabel = 100;
			this.txtDiscriptor1.WidthUnit = 15;
			this.txtDiscriptor1.WordWrap = true;
			// 
			// txtTag1
			// 
			this.txtTag1.AcceptsReturn = false;
			this.txtTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtTag1.AutoSize = true;
			this.txtTag1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtTag1.CaptionLabel = "Tag";
			this.txtTag1.CaptionUnit = "";
			this.txtTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtTag1.CycleTimeText = ((System.Int16)(0));
			this.txtTag1.CycleTimeUnit = ((System.Int16)(0));
			this.txtTag1.HideSelection = true;
			this.txtTag1.LabelTextId = "TAG";
			this.txtTag1.LeftLabel = 0;
			this.txtTag1.LeftText = 130;
			this.txtTag1.LeftUnit = 336;
			this.txtTag1.Lines = new string[0];
			this.txtTag1.Location = new System.Drawing.Point(8, 78);
			this.txtTag1.MaxLength = 32767;
			this.txtTag1.MaxLimt = "";
			this.txtTag1.MinLimt = "";
			this.txtTag1.Multiline = false;
			this.txtTag1.Name = "txtTag1";
			this.txtTag1.ObjectNameDispVal = "";
			this.txtTag1.ObjectNameText = "Hart_tag";
			this.txtTag1.ObjectNameUnit = "";
			this.txtTag1.PasswordChar = '\0';
			this.txtTag1.ReadOnly = false;
			this.txtTag1.RegisterStatusText = false;
			this.txtTag1.RegisterStatusUnit = false;
			this.txtTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtTag1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtTag1.SetPrecision = -1;
			this.txtTag1.ShowIcon = true;
			this.txtTag1.Size = new System.Drawing.Size(352, 20);
			this.txtTag1.SuppressResize = true;
			this.txtTag1.TabIndex = 2;
			this.txtTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtTag1.TextWidth = 200;
			this.txtTag1.ToolTipIcon = null;
			this.txtTag1.ToolTipText = "";
			this.txtTag1.UnitTextId = "";
			this.txtTag1.UseSystemPasswordChar = false;
			this.txtTag1.VisibleLabel = true;
			this.txtTag1.VisibleUnit = true;
			this.txtTag1.WidthLabel = 100;
			this.txtTag1.WidthUnit = 15;
			this.txtTag1.WordWrap = true;
			// 
			// txtMessage1
			// 
			this.txtMessage1.AcceptsReturn = false;
			this.txtMessage1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtMessage1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtMessage1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtMessage1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtMessage1.AutoSize = true;
			this.txtMessage1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtMessage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtMessage1.CaptionLabel = "Message";
			this.txtMessage1.CaptionUnit = "";
			this.txtMessage1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtMessage1.CycleTimeText = ((System.Int16)(0));
			this.txtMessage1.CycleTimeUnit = ((System.Int16)(0));
			this.txtMessage1.HideSelection = true;
			this.txtMessage1.LabelTextId = "MESSAGE";
			this.txtMessage1.LeftLabel = 0;
			this.txtMessage1.LeftText = 130;
			this.txtMessage1.LeftUnit = 336;
			this.txtMessage1.Lines = new string[0];
			this.txtMessage1.Location = new System.Drawing.Point(8, 107);
			this.txtMessage1.MaxLength = 32767;
			this.txtMessage1.MaxLimt = "";
			this.txtMessage1.MinLimt = "";
			this.txtMessage1.Multiline = false;
			this.txtMessage1.Name = "txtMessage1";
			this.txtMessage1.ObjectNameDispVal = "";
			this.txtMessage1.ObjectNameText = "Hart_deviceMessage";
			this.txtMessage1.ObjectNameUnit = "";
			this.txtMessage1.PasswordChar = '\0';
			this.txtMessage1.ReadOnly = false;
			this.txtMessage1.RegisterStatusText = false;
			this.txtMessage1.RegisterStatusUnit = false;
			this.txtMessage1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMessage1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtMessage1.SetPrecision = -1;
			this.txtMessage1.ShowIcon = true;
			this.txtMessage1.Size = new System.Drawing.Size(352, 20);
			this.txtMessage1.SuppressResize = true;
			this.txtMessage1.TabIndex = 3;
			this.txtMessage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMessage1.TextWidth = 200;
			this.txtMessage1.ToolTipIcon = null;
			this.txtMessage1.ToolTipText = "";
			this.txtMessage1.UnitTextId = "";
			this.txtMessage1.UseSystemPasswordChar = false;
			this.txtMessage1.VisibleLabel = true;
			this.txtMessage1.VisibleUnit = true;
			this.txtMessage1.WidthLabel = 100;
			this.txtMessage1.WidthUnit = 15;
			this.txtMessage1.WordWrap = true;
			// 
			// txtManufID1
			// 
			this.txtManufID1.AcceptsReturn = false;
			this.txtManufID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtManufID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtManufID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtManufID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtManufID1.AutoSize = true;
			this.txtManufID1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtManufID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtManufID1.CaptionLabel = "Manuf. ID";
			this.txtManufID1.CaptionUnit = "";
			this.txtManufID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtManufID1.CycleTimeText = ((System.Int16)(0));
			this.txtManufID1.CycleTimeUnit = ((System.Int16)(0));
			this.txtManufID1.HideSelection = true;
			this.txtManufID1.LabelTextId = "MANUF_ID";
			this.txtManufID1.LeftLabel = 0;
			this.txtManufID1.LeftText = 130;
			this.txtManufID1.LeftUnit = 336;
			this.txtManufID1.Lines = new string[0];
			this.txtManufID1.Location = new System.Drawing.Point(8, 136);
			this.txtManufID1.MaxLength = 32767;
			this.txtManufID1.MaxLimt = "";
			this.txtManufID1.MinLimt = "";
			this.txtManufID1.Multiline = false;
			this.txtManufID1.Name = "txtManufID1";
			this.txtManufID1.ObjectNameDispVal = "";
			this.txtManufID1.ObjectNameText = "Hart_mfrId";
			this.txtManufID1.ObjectNameUnit = "";
			this.txtManufID1.PasswordChar = '\0';
			this.txtManufID1.ReadOnly = false;
			this.txtManufID1.RegisterStatusText = false;
			this.txtManufID1.RegisterStatusUnit = false;
			this.txtManufID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtManufID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtManufID1.SetPrecision = -1;
			this.txtManufID1.ShowIcon = true;
			this.txtManufID1.Size = new System.Drawing.Size(352, 20);
			this.txtManufID1.SuppressResize = true;
			this.txtManufID1.TabIndex = 4;
			this.txtManufID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtManufID1.TextWidth = 200;
			this.txtManufID1.ToolTipIcon = null;
			this.txtManufID1.ToolTipText = "";
			this.txtManufID1.UnitTextId = "";
			this.txtManufID1.UseSystemPasswordChar = false;
			this.txtManufID1.VisibleLabel = true;
			this.txtManufID1.VisibleUnit = true;
			this.txtManufID1.WidthLabel = 100;
			this.txtManufID1.WidthUnit = 15;
			this.txtManufID1.WordWrap = true;
			// 
			// txtDeviceType1
			// 
			this.txtDeviceType1.AcceptsReturn = false;
			this.txtDeviceType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDeviceType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDeviceType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtDeviceType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtDeviceType1.AutoSize = true;
			this.txtDeviceType1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtDeviceType1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDeviceType1.CaptionLabel = "Device Type";
			this.txtDeviceType1.CaptionUnit = "";
			this.txtDeviceType1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtDeviceType1.CycleTimeText = ((System.Int16)(0));
			this.txtDeviceType1.CycleTimeUnit = ((System.Int16)(0));
			this.txtDeviceType1.HideSelection = true;
			this.txtDeviceType1.LabelTextId = "DEVICE_TYPE";
			this.txtDeviceType1.LeftLabel = 0;
			this.txtDeviceType1.LeftText = 130;
			this.txtDeviceType1.LeftUnit = 336;
			this.txtDeviceType1.Lines = new string[0];
			this.txtDeviceType1.Location = new System.Drawing.Point(8, 165);
			this.txtDeviceType1.MaxLength = 32767;
			this.txtDeviceType1.MaxLimt = "";
			this.txtDeviceType1.MinLimt = "";
			this.txtDeviceType1.Multiline = false;
			this.txtDeviceType1.Name = "txtDeviceType1";
			this.txtDeviceType1.ObjectNameDispVal = "";
			this.txtDeviceType1.ObjectNameText = "Hart_mfrDeviceTypeDisplay";
			this.txtDeviceType1.ObjectNameUnit = "";
			this.txtDeviceType1.PasswordChar = '\0';
			this.txtDeviceType1.ReadOnly = false;
			this.txtDeviceType1.RegisterStatusText = false;
			this.txtDeviceType1.RegisterStatusUnit = false;
			this.txtDeviceType1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDeviceType1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtDeviceType1.SetPrecision = -1;
			this.txtDeviceType1.ShowIcon = true;
			this.txtDeviceType1.Size = new System.Drawing.Size(352, 20);
			this.txtDeviceType1.SuppressResize = true;
			this.txtDeviceType1.TabIndex = 5;
			this.txtDeviceType1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtDeviceType1.TextWidth = 200;
			this.txtDeviceType1.ToolTipIcon = null;
			this.txtDeviceType1.ToolTipText = "";
			this.txtDeviceType1.UnitTextId = "";
			this.txtDeviceType1.UseSystemPasswordChar = false;
			this.txtDeviceType1.VisibleLabel = true;
			this.txtDeviceType1.VisibleUnit = true;
			this.txtDeviceType1.WidthLabel = 100;
			this.txtDeviceType1.WidthUnit = 15;
			this.txtDeviceType1.WordWrap = true;
			// 
			// txtDeviceID1
			// 
			this.txtDeviceID1.AcceptsReturn = false;
			this.txtDeviceID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDeviceID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDeviceID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtDeviceID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtDeviceID1.AutoSize = true;
			this.txtDeviceID1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtDeviceID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDeviceID1.CaptionLabel = "Device ID";
			this.txtDeviceID1.CaptionUnit = "";
			this.txtDeviceID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtDeviceID1.CycleTimeText = ((System.Int16)(0));
			this.txtDeviceID1.CycleTimeUnit = ((System.Int16)(0));
			this.txtDeviceID1.HideSelection = true;
			this.txtDeviceID1.LabelTextId = "DEVICE_ID";
			this.txtDeviceID1.LeftLabel = 0;
			this.txtDeviceID1.LeftText = 130;
			this.txtDeviceID1.LeftUnit = 336;
			this.txtDeviceID1.Lines = new string[0];
			this.txtDeviceID1.Location = new System.Drawing.Point(8, 194);
			this.txtDeviceID1.MaxLength = 32767;
			this.txtDeviceID1.MaxLimt = "";
			this.txtDeviceID1.MinLimt = "";
			this.txtDeviceID1.Multiline = false;
			this.txtDeviceID1.Name = "txtDeviceID1";
			this.txtDeviceID1.ObjectNameDispVal = "";
			this.txtDeviceID1.ObjectNameText = "Hart_deviceIdNumberDisplay";
			this.txtDeviceID1.ObjectNameUnit = "";
			this.txtDeviceID1.PasswordChar = '\0';
			this.txtDeviceID1.ReadOnly = false;
			this.txtDeviceID1.RegisterStatusText = false;
			this.txtDeviceID1.RegisterStatusUnit = false;
			this.txtDeviceID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDeviceID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtDeviceID1.SetPrecision = -1;
			this.txtDeviceID1.ShowIcon = true;
			this.txtDeviceID1.Size = new System.Drawing.Size(352, 20);
			this.txtDeviceID1.SuppressResize = true;
			this.txtDeviceID1.TabIndex = 6;
			this.txtDeviceID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtDeviceID1.TextWidth = 200;
			this.txtDeviceID1.ToolTipIcon = null;
			this.txtDeviceID1.ToolTipText = "";
			this.txtDeviceID1.UnitTextId = "";
			this.txtDeviceID1.UseSystemPasswordChar = false;
			this.txtDeviceID1.VisibleLabel = true;
			this.txtDeviceID1.VisibleUnit = true;
			this.txtDeviceID1.WidthLabel = 100;
			this.txtDeviceID1.WidthUnit = 15;
			this.txtDeviceID1.WordWrap = true;
			// 
			// txtLongTag1
			// 
			this.txtLongTag1.AcceptsReturn = false;
			this.txtLongTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLongTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLongTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLongTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLongTag1.AutoSize = true;
			this.txtLongTag1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLongTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLongTag1.CaptionLabel = "Long Tag";
			this.txtLongTag1.CaptionUnit = "";
			this.txtLongTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLongTag1.CycleTimeText = ((System.Int16)(0));
			this.txtLongTag1.CycleTimeUnit = ((System.Int16)(0));
			this.txtLongTag1.HideSelection = true;
			this.txtLongTag1.LabelTextId = "LONG_TAG";
			this.txtLongTag1.LeftLabel = 0;
			this.txtLongTag1.LeftText = 130;
			this.txtLongTag1.LeftUnit = 336;
			this.txtLongTag1.Lines = new string[0];
			this.txtLongTag1.Location = new System.Drawing.Point(8, 223);
			this.txtLongTag1.MaxLength = 32767;
			this.txtLongTag1.MaxLimt = "";
			this.txtLongTag1.MinLimt = "";
			this.txtLongTag1.Multiline = false;
			this.txtLongTag1.Name = "txtLongTag1";
			this.txtLongTag1.ObjectNameDispVal = "";
			this.txtLongTag1.ObjectNameText = "Hart_longTag";
			this.txtLongTag1.ObjectNameUnit = "";
			this.txtLongTag1.PasswordChar = '\0';
			this.txtLongTag1.ReadOnly = false;
			this.txtLongTag1.RegisterStatusText = false;
			this.txtLongTag1.RegisterStatusUnit = false;
			this.txtLongTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLongTag1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.FACTORY;
			this.txtLongTag1.SetPrecision = -1;
			this.txtLongTag1.ShowIcon = true;
			this.txtLongTag1.Size = new System.Drawing.Size(352, 20);
			this.txtLongTag1.SuppressResize = true;
			this.txtLongTag1.TabIndex = 7;
			this.txtLongTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtLongTag1.TextWidth = 200;
			this.txtLongTag1.ToolTipIcon = null;
			this.txtLongTag1.ToolTipText = "";
			this.txtLongTag1.UnitTextId = "";
			this.txtLongTag1.UseSystemPasswordChar = false;
			this.txtLongTag1.VisibleLabel = true;
			this.txtLongTag1.VisibleUnit = true;
			this.txtLongTag1.WidthLabel = 100;
			this.txtLongTag1.WidthUnit = 15;
			this.txtLongTag1.WordWrap = true;

			// 
			// Communication
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpHARTSetting1);
			this.Name = "Communication";
			this.Size = new System.Drawing.Size(724, 519);
			this.Tag = "Communication";
			this.grpHARTSetting1.ResumeLayout(false);
			this.grpHARTSetting1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}

}
