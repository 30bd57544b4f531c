using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    partial class UThroatedFlume
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UThroatedFlume));
            this.grpUthroatedflume1 = new System.Windows.Forms.GroupBox();
            this.txtSpan = new Lst300LabelTextUnit();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtDiameterofapproachchannelatgaugingsectionDa1 = new Lst300LabelTextUnit();
            this.txtHeightofthroatinvertaboveapproachchannelbedp3 = new Lst300LabelTextUnit();
            this.txtDiameterofthroatD1 = new Lst300LabelTextUnit();
            this.txtLengthofthroatL3 = new Lst300LabelTextUnit();
            this.btnCalculate6 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpUthroatedflume1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUthroatedflume1
            // 
            this.grpUthroatedflume1.Controls.Add(this.pictureBox1);
            this.grpUthroatedflume1.Controls.Add(this.txtSpan);
            this.grpUthroatedflume1.Controls.Add(this.btnGenerate);
            this.grpUthroatedflume1.Controls.Add(this.txtDiameterofapproachchannelatgaugingsectionDa1);
            this.grpUthroatedflume1.Controls.Add(this.txtHeightofthroatinvertaboveapproachchannelbedp3);
            this.grpUthroatedflume1.Controls.Add(this.txtDiameterofthroatD1);
            this.grpUthroatedflume1.Controls.Add(this.txtLengthofthroatL3);
            this.grpUthroatedflume1.Controls.Add(this.btnCalculate6);
            this.grpUthroatedflume1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUthroatedflume1.Location = new System.Drawing.Point(0, 0);
            this.grpUthroatedflume1.Name = "grpUthroatedflume1";
            this.grpUthroatedflume1.Size = new System.Drawing.Size(887, 347);
            this.grpUthroatedflume1.TabIndex = 14;
            this.grpUthroatedflume1.TabStop = false;
            this.grpUthroatedflume1.Text = "U-throated flume";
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
            this.txtSpan.Location = new System.Drawing.Point(8, 142);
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
            this.txtSpan.SetIcon = ParameterIcon.None;
            this.txtSpan.SetPrecision = -1;
            this.txtSpan.ShowIcon = true;
            this.txtSpan.Size = new System.Drawing.Size(462, 20);
            this.txtSpan.SuppressResize = true;
            this.txtSpan.TabIndex = 12;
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
            this.btnGenerate.Location = new System.Drawing.Point(29, 277);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(131, 26);
            this.btnGenerate.TabIndex = 5;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.Button1Click);
            // 
            // txtDiameterofapproachchannelatgaugingsectionDa1
            // 
            this.txtDiameterofapproachchannelatgaugingsectionDa1.AcceptsReturn = false;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.AutoSize = true;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.CaptionLabel = "Diameter of approach channel at gauging section (Da)";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.CaptionUnit = "";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.CycleTimeText = ((short)(0));
            this.txtDiameterofapproachchannelatgaugingsectionDa1.CycleTimeUnit = ((short)(0));
            this.txtDiameterofapproachchannelatgaugingsectionDa1.HideSelection = true;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.LabelTextId = "DIAMETER_OF_APPROACH_CHANNEL_AT_GAUGING_SECTION_DA";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.LeftLabel = 0;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.LeftText = 310;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.LeftUnit = 416;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.Lines = new string[0];
            this.txtDiameterofapproachchannelatgaugingsectionDa1.Location = new System.Drawing.Point(8, 20);
            this.txtDiameterofapproachchannelatgaugingsectionDa1.MaxLength = 32767;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.MaxLimt = "";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.MinLimt = "";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.Multiline = false;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.Name = "txtDiameterofapproachchannelatgaugingsectionDa1";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ObjectNameDispVal = "";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ObjectNameText = "TextBox";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ObjectNameUnit = "Unit";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.PasswordChar = '\0';
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ReadOnly = false;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.RegisterStatusText = false;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.RegisterStatusUnit = false;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.SetIcon = ParameterIcon.None;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.SetPrecision = -1;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ShowIcon = true;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.Size = new System.Drawing.Size(462, 20);
            this.txtDiameterofapproachchannelatgaugingsectionDa1.SuppressResize = true;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.TabIndex = 0;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.TextWidth = 100;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ToolTipIcon = null;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.ToolTipText = "";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.UnitTextId = "";
            this.txtDiameterofapproachchannelatgaugingsectionDa1.UseSystemPasswordChar = false;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.VisibleLabel = true;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.VisibleUnit = true;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.WidthLabel = 280;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.WidthUnit = 45;
            this.txtDiameterofapproachchannelatgaugingsectionDa1.WordWrap = true;
            // 
            // txtHeightofthroatinvertaboveapproachchannelbedp3
            // 
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.AcceptsReturn = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.AutoSize = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.CaptionLabel = "Height of throat invert above approach channel bed (p)";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.CaptionUnit = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.CycleTimeText = ((short)(0));
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.CycleTimeUnit = ((short)(0));
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.HideSelection = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.LabelTextId = "HEIGHT_OF_THROAT_INVERT_ABOVE_APPROACH_CHANNEL_BED_P";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.LeftLabel = 0;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.LeftText = 310;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.LeftUnit = 416;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.Lines = new string[0];
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.Location = new System.Drawing.Point(8, 49);
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.MaxLength = 32767;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.MaxLimt = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.MinLimt = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.Multiline = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.Name = "txtHeightofthroatinvertaboveapproachchannelbedp3";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ObjectNameDispVal = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ObjectNameText = "TextBox";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ObjectNameUnit = "Unit";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.PasswordChar = '\0';
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ReadOnly = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.RegisterStatusText = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.RegisterStatusUnit = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.SetIcon = ParameterIcon.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.SetPrecision = -1;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ShowIcon = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.Size = new System.Drawing.Size(462, 20);
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.SuppressResize = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.TabIndex = 1;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.TextWidth = 100;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ToolTipIcon = null;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.ToolTipText = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.UnitTextId = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.UseSystemPasswordChar = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.VisibleLabel = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.VisibleUnit = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.WidthLabel = 280;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.WidthUnit = 45;
            this.txtHeightofthroatinvertaboveapproachchannelbedp3.WordWrap = true;
            // 
            // txtDiameterofthroatD1
            // 
            this.txtDiameterofthroatD1.AcceptsReturn = false;
            this.txtDiameterofthroatD1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDiameterofthroatD1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDiameterofthroatD1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDiameterofthroatD1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDiameterofthroatD1.AutoSize = true;
            this.txtDiameterofthroatD1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDiameterofthroatD1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDiameterofthroatD1.CaptionLabel = "Diameter of throat (D)";
            this.txtDiameterofthroatD1.CaptionUnit = "";
            this.txtDiameterofthroatD1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDiameterofthroatD1.CycleTimeText = ((short)(0));
            this.txtDiameterofthroatD1.CycleTimeUnit = ((short)(0));
            this.txtDiameterofthroatD1.HideSelection = true;
            this.txtDiameterofthroatD1.LabelTextId = "DIAMETER_OF_THROAT_D";
            this.txtDiameterofthroatD1.LeftLabel = 0;
            this.txtDiameterofthroatD1.LeftText = 310;
            this.txtDiameterofthroatD1.LeftUnit = 416;
            this.txtDiameterofthroatD1.Lines = new string[0];
            this.txtDiameterofthroatD1.Location = new System.Drawing.Point(8, 78);
            this.txtDiameterofthroatD1.MaxLength = 32767;
            this.txtDiameterofthroatD1.MaxLimt = "";
            this.txtDiameterofthroatD1.MinLimt = "";
            this.txtDiameterofthroatD1.Multiline = false;
            this.txtDiameterofthroatD1.Name = "txtDiameterofthroatD1";
            this.txtDiameterofthroatD1.ObjectNameDispVal = "";
            this.txtDiameterofthroatD1.ObjectNameText = "TextBox";
            this.txtDiameterofthroatD1.ObjectNameUnit = "Unit";
            this.txtDiameterofthroatD1.PasswordChar = '\0';
            this.txtDiameterofthroatD1.ReadOnly = false;
            this.txtDiameterofthroatD1.RegisterStatusText = false;
            this.txtDiameterofthroatD1.RegisterStatusUnit = false;
            this.txtDiameterofthroatD1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDiameterofthroatD1.SetIcon = ParameterIcon.None;
            this.txtDiameterofthroatD1.SetPrecision = -1;
            this.txtDiameterofthroatD1.ShowIcon = true;
            this.txtDiameterofthroatD1.Size = new System.Drawing.Size(462, 20);
            this.txtDiameterofthroatD1.SuppressResize = true;
            this.txtDiameterofthroatD1.TabIndex = 2;
            this.txtDiameterofthroatD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDiameterofthroatD1.TextWidth = 100;
            this.txtDiameterofthroatD1.ToolTipIcon = null;
            this.txtDiameterofthroatD1.ToolTipText = "";
            this.txtDiameterofthroatD1.UnitTextId = "";
            this.txtDiameterofthroatD1.UseSystemPasswordChar = false;
            this.txtDiameterofthroatD1.VisibleLabel = true;
            this.txtDiameterofthroatD1.VisibleUnit = true;
            this.txtDiameterofthroatD1.WidthLabel = 280;
            this.txtDiameterofthroatD1.WidthUnit = 45;
            this.txtDiameterofthroatD1.WordWrap = true;
            // 
            // txtLengthofthroatL3
            // 
            this.txtLengthofthroatL3.AcceptsReturn = false;
            this.txtLengthofthroatL3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofthroatL3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofthroatL3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLengthofthroatL3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLengthofthroatL3.AutoSize = true;
            this.txtLengthofthroatL3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLengthofthroatL3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLengthofthroatL3.CaptionLabel = "Length of throat (L)";
            this.txtLengthofthroatL3.CaptionUnit = "";
            this.txtLengthofthroatL3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLengthofthroatL3.CycleTimeText = ((short)(0));
            this.txtLengthofthroatL3.CycleTimeUnit = ((short)(0));
            this.txtLengthofthroatL3.HideSelection = true;
            this.txtLengthofthroatL3.LabelTextId = "LENGTH_OF_THROAT_L";
            this.txtLengthofthroatL3.LeftLabel = 0;
            this.txtLengthofthroatL3.LeftText = 310;
            this.txtLengthofthroatL3.LeftUnit = 416;
            this.txtLengthofthroatL3.Lines = new string[0];
            this.txtLengthofthroatL3.Location = new System.Drawing.Point(8, 107);
            this.txtLengthofthroatL3.MaxLength = 32767;
            this.txtLengthofthroatL3.MaxLimt = "";
            this.txtLengthofthroatL3.MinLimt = "";
            this.txtLengthofthroatL3.Multiline = false;
            this.txtLengthofthroatL3.Name = "txtLengthofthroatL3";
            this.txtLengthofthroatL3.ObjectNameDispVal = "";
            this.txtLengthofthroatL3.ObjectNameText = "TextBox";
            this.txtLengthofthroatL3.ObjectNameUnit = "Unit";
            this.txtLengthofthroatL3.PasswordChar = '\0';
            this.txtLengthofthroatL3.ReadOnly = false;
            this.txtLengthofthroatL3.RegisterStatusText = false;
            this.txtLengthofthroatL3.RegisterStatusUnit = false;
            this.txtLengthofthroatL3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLengthofthroatL3.SetIcon = ParameterIcon.None;
            this.txtLengthofthroatL3.SetPrecision = -1;
            this.txtLengthofthroatL3.ShowIcon = true;
            this.txtLengthofthroatL3.Size = new System.Drawing.Size(462, 20);
            this.txtLengthofthroatL3.SuppressResize = true;
            this.txtLengthofthroatL3.TabIndex = 3;
            this.txtLengthofthroatL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLengthofthroatL3.TextWidth = 100;
            this.txtLengthofthroatL3.ToolTipIcon = null;
            this.txtLengthofthroatL3.ToolTipText = "";
            this.txtLengthofthroatL3.UnitTextId = "";
            this.txtLengthofthroatL3.UseSystemPasswordChar = false;
            this.txtLengthofthroatL3.VisibleLabel = true;
            this.txtLengthofthroatL3.VisibleUnit = true;
            this.txtLengthofthroatL3.WidthLabel = 280;
            this.txtLengthofthroatL3.WidthUnit = 45;
            this.txtLengthofthroatL3.WordWrap = true;
            // 
            // btnCalculate6
            // 
            this.btnCalculate6.Location = new System.Drawing.Point(308, 277);
            this.btnCalculate6.Name = "btnCalculate6";
            this.btnCalculate6.Size = new System.Drawing.Size(131, 26);
            this.btnCalculate6.TabIndex = 4;
            this.btnCalculate6.Text = "Calculate";
            this.btnCalculate6.Click += new System.EventHandler(this.BtnCalculate6Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(494, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(365, 295);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // UThroatedFlume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpUthroatedflume1);
            this.Name = "UThroatedFlume";
            this.Size = new System.Drawing.Size(887, 347);
            this.grpUthroatedflume1.ResumeLayout(false);
            this.grpUthroatedflume1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpUthroatedflume1;
        private Lst300LabelTextUnit txtDiameterofapproachchannelatgaugingsectionDa1;
        private Lst300LabelTextUnit txtHeightofthroatinvertaboveapproachchannelbedp3;
        private Lst300LabelTextUnit txtDiameterofthroatD1;
        private Lst300LabelTextUnit txtLengthofthroatL3;
        private System.Windows.Forms.Button btnCalculate6;
        private System.Windows.Forms.Button btnGenerate;
        private Lst300LabelTextUnit txtSpan;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
