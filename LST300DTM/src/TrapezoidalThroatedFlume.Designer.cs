using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    partial class TrapezoidalThroatedFlume
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpTrapezoidalthroatedflume1;
        private Lst300LabelTextUnit txtBasewidthofapproachchannelatgaugingsectionB2;
        private Lst300LabelTextUnit txtHeightofthroatinvertaboveapproachchannelbedp2;
        private Lst300LabelTextUnit txtSideslopeofthroatsectionm1;
        private Lst300LabelTextUnit txtBasewidthofthroatb2;
        private Lst300LabelTextUnit txtLengthofthroatL2;
        private System.Windows.Forms.Button btnCalculate5;
        private System.Windows.Forms.Button btnGenerate;
        private Lst300LabelTextUnit txtSpan;
        private System.Windows.Forms.PictureBox pictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrapezoidalThroatedFlume));
            this.grpTrapezoidalthroatedflume1 = new System.Windows.Forms.GroupBox();
            this.txtSpan = new Lst300LabelTextUnit();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtBasewidthofapproachchannelatgaugingsectionB2 = new Lst300LabelTextUnit();
            this.txtHeightofthroatinvertaboveapproachchannelbedp2 = new Lst300LabelTextUnit();
            this.txtSideslopeofthroatsectionm1 = new Lst300LabelTextUnit();
            this.txtBasewidthofthroatb2 = new Lst300LabelTextUnit();
            this.txtLengthofthroatL2 = new Lst300LabelTextUnit();
            this.btnCalculate5 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpTrapezoidalthroatedflume1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTrapezoidalthroatedflume1
            // 
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.pictureBox1);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.txtSpan);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.btnGenerate);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.txtBasewidthofapproachchannelatgaugingsectionB2);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.txtHeightofthroatinvertaboveapproachchannelbedp2);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.txtSideslopeofthroatsectionm1);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.txtBasewidthofthroatb2);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.txtLengthofthroatL2);
            this.grpTrapezoidalthroatedflume1.Controls.Add(this.btnCalculate5);
            this.grpTrapezoidalthroatedflume1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTrapezoidalthroatedflume1.Location = new System.Drawing.Point(0, 0);
            this.grpTrapezoidalthroatedflume1.Name = "grpTrapezoidalthroatedflume1";
            this.grpTrapezoidalthroatedflume1.Size = new System.Drawing.Size(931, 341);
            this.grpTrapezoidalthroatedflume1.TabIndex = 12;
            this.grpTrapezoidalthroatedflume1.TabStop = false;
            this.grpTrapezoidalthroatedflume1.Text = "Trapezoidal-throated flume";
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
            this.txtSpan.Location = new System.Drawing.Point(8, 162);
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
            this.txtSpan.TabIndex = 11;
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
            this.btnGenerate.Location = new System.Drawing.Point(29, 283);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(122, 26);
            this.btnGenerate.TabIndex = 6;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.Button1Click);
            // 
            // txtBasewidthofapproachchannelatgaugingsectionB2
            // 
            this.txtBasewidthofapproachchannelatgaugingsectionB2.AcceptsReturn = false;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.AutoSize = true;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.CaptionLabel = "Base width of approach channel at gauging section (B)";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.CaptionUnit = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.CycleTimeText = ((short)(0));
            this.txtBasewidthofapproachchannelatgaugingsectionB2.CycleTimeUnit = ((short)(0));
            this.txtBasewidthofapproachchannelatgaugingsectionB2.HideSelection = true;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.LabelTextId = "BASE_WIDTH_OF_APPROACH_CHANNEL_AT_GAUGING_SECTION_B";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.LeftLabel = 0;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.LeftText = 310;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.LeftUnit = 416;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.Lines = new string[0];
            this.txtBasewidthofapproachchannelatgaugingsectionB2.Location = new System.Drawing.Point(8, 20);
            this.txtBasewidthofapproachchannelatgaugingsectionB2.MaxLength = 32767;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.MaxLimt = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.MinLimt = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.Multiline = false;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.Name = "txtBasewidthofapproachchannelatgaugingsectionB2";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ObjectNameDispVal = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ObjectNameText = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ObjectNameUnit = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.PasswordChar = '\0';
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ReadOnly = false;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.RegisterStatusText = false;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.RegisterStatusUnit = false;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.SetIcon = ParameterIcon.None;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.SetPrecision = -1;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ShowIcon = true;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.Size = new System.Drawing.Size(432, 20);
            this.txtBasewidthofapproachchannelatgaugingsectionB2.SuppressResize = true;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.TabIndex = 0;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.TextWidth = 100;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ToolTipIcon = null;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.ToolTipText = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.UnitTextId = "";
            this.txtBasewidthofapproachchannelatgaugingsectionB2.UseSystemPasswordChar = false;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.VisibleLabel = true;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.VisibleUnit = true;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.WidthLabel = 280;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.WidthUnit = 15;
            this.txtBasewidthofapproachchannelatgaugingsectionB2.WordWrap = true;
            // 
            // txtHeightofthroatinvertaboveapproachchannelbedp2
            // 
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.AcceptsReturn = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.AutoSize = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.CaptionLabel = "Height of throat invert above approach channel bed (p)";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.CaptionUnit = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.CycleTimeText = ((short)(0));
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.CycleTimeUnit = ((short)(0));
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.HideSelection = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.LabelTextId = "HEIGHT_OF_THROAT_INVERT_ABOVE_APPROACH_CHANNEL_BED_P";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.LeftLabel = 0;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.LeftText = 310;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.LeftUnit = 416;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.Lines = new string[0];
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.Location = new System.Drawing.Point(8, 49);
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.MaxLength = 32767;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.MaxLimt = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.MinLimt = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.Multiline = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.Name = "txtHeightofthroatinvertaboveapproachchannelbedp2";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ObjectNameDispVal = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ObjectNameText = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ObjectNameUnit = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.PasswordChar = '\0';
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ReadOnly = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.RegisterStatusText = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.RegisterStatusUnit = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.SetIcon = ParameterIcon.None;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.SetPrecision = -1;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ShowIcon = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.Size = new System.Drawing.Size(432, 20);
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.SuppressResize = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.TabIndex = 1;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.TextWidth = 100;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ToolTipIcon = null;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.ToolTipText = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.UnitTextId = "";
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.UseSystemPasswordChar = false;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.VisibleLabel = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.VisibleUnit = true;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.WidthLabel = 280;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.WidthUnit = 15;
            this.txtHeightofthroatinvertaboveapproachchannelbedp2.WordWrap = true;
            // 
            // txtSideslopeofthroatsectionm1
            // 
            this.txtSideslopeofthroatsectionm1.AcceptsReturn = false;
            this.txtSideslopeofthroatsectionm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSideslopeofthroatsectionm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSideslopeofthroatsectionm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSideslopeofthroatsectionm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSideslopeofthroatsectionm1.AutoSize = true;
            this.txtSideslopeofthroatsectionm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSideslopeofthroatsectionm1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSideslopeofthroatsectionm1.CaptionLabel = "Sideslope of throat section (m)";
            this.txtSideslopeofthroatsectionm1.CaptionUnit = "";
            this.txtSideslopeofthroatsectionm1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSideslopeofthroatsectionm1.CycleTimeText = ((short)(0));
            this.txtSideslopeofthroatsectionm1.CycleTimeUnit = ((short)(0));
            this.txtSideslopeofthroatsectionm1.HideSelection = true;
            this.txtSideslopeofthroatsectionm1.LabelTextId = "SIDESLOPE_OF_THROAT_SECTION_M";
            this.txtSideslopeofthroatsectionm1.LeftLabel = 0;
            this.txtSideslopeofthroatsectionm1.LeftText = 310;
            this.txtSideslopeofthroatsectionm1.LeftUnit = 416;
            this.txtSideslopeofthroatsectionm1.Lines = new string[0];
            this.txtSideslopeofthroatsectionm1.Location = new System.Drawing.Point(8, 78);
            this.txtSideslopeofthroatsectionm1.MaxLength = 32767;
            this.txtSideslopeofthroatsectionm1.MaxLimt = "";
            this.txtSideslopeofthroatsectionm1.MinLimt = "";
            this.txtSideslopeofthroatsectionm1.Multiline = false;
            this.txtSideslopeofthroatsectionm1.Name = "txtSideslopeofthroatsectionm1";
            this.txtSideslopeofthroatsectionm1.ObjectNameDispVal = "";
            this.txtSideslopeofthroatsectionm1.ObjectNameText = "";
            this.txtSideslopeofthroatsectionm1.ObjectNameUnit = "";
            this.txtSideslopeofthroatsectionm1.PasswordChar = '\0';
            this.txtSideslopeofthroatsectionm1.ReadOnly = false;
            this.txtSideslopeofthroatsectionm1.RegisterStatusText = false;
            this.txtSideslopeofthroatsectionm1.RegisterStatusUnit = false;
            this.txtSideslopeofthroatsectionm1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSideslopeofthroatsectionm1.SetIcon = ParameterIcon.None;
            this.txtSideslopeofthroatsectionm1.SetPrecision = -1;
            this.txtSideslopeofthroatsectionm1.ShowIcon = true;
            this.txtSideslopeofthroatsectionm1.Size = new System.Drawing.Size(432, 20);
            this.txtSideslopeofthroatsectionm1.SuppressResize = true;
            this.txtSideslopeofthroatsectionm1.TabIndex = 2;
            this.txtSideslopeofthroatsectionm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSideslopeofthroatsectionm1.TextWidth = 100;
            this.txtSideslopeofthroatsectionm1.ToolTipIcon = null;
            this.txtSideslopeofthroatsectionm1.ToolTipText = "";
            this.txtSideslopeofthroatsectionm1.UnitTextId = "";
            this.txtSideslopeofthroatsectionm1.UseSystemPasswordChar = false;
            this.txtSideslopeofthroatsectionm1.VisibleLabel = true;
            this.txtSideslopeofthroatsectionm1.VisibleUnit = true;
            this.txtSideslopeofthroatsectionm1.WidthLabel = 280;
            this.txtSideslopeofthroatsectionm1.WidthUnit = 15;
            this.txtSideslopeofthroatsectionm1.WordWrap = true;
            // 
            // txtBasewidthofthroatb2
            // 
            this.txtBasewidthofthroatb2.AcceptsReturn = false;
            this.txtBasewidthofthroatb2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBasewidthofthroatb2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBasewidthofthroatb2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBasewidthofthroatb2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBasewidthofthroatb2.AutoSize = true;
            this.txtBasewidthofthroatb2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBasewidthofthroatb2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBasewidthofthroatb2.CaptionLabel = "Base width of throat (b)";
            this.txtBasewidthofthroatb2.CaptionUnit = "";
            this.txtBasewidthofthroatb2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBasewidthofthroatb2.CycleTimeText = ((short)(0));
            this.txtBasewidthofthroatb2.CycleTimeUnit = ((short)(0));
            this.txtBasewidthofthroatb2.HideSelection = true;
            this.txtBasewidthofthroatb2.LabelTextId = "BASE_WIDTH_OF_THROAT_B";
            this.txtBasewidthofthroatb2.LeftLabel = 0;
            this.txtBasewidthofthroatb2.LeftText = 310;
            this.txtBasewidthofthroatb2.LeftUnit = 416;
            this.txtBasewidthofthroatb2.Lines = new string[0];
            this.txtBasewidthofthroatb2.Location = new System.Drawing.Point(8, 107);
            this.txtBasewidthofthroatb2.MaxLength = 32767;
            this.txtBasewidthofthroatb2.MaxLimt = "";
            this.txtBasewidthofthroatb2.MinLimt = "";
            this.txtBasewidthofthroatb2.Multiline = false;
            this.txtBasewidthofthroatb2.Name = "txtBasewidthofthroatb2";
            this.txtBasewidthofthroatb2.ObjectNameDispVal = "";
            this.txtBasewidthofthroatb2.ObjectNameText = "";
            this.txtBasewidthofthroatb2.ObjectNameUnit = "";
            this.txtBasewidthofthroatb2.PasswordChar = '\0';
            this.txtBasewidthofthroatb2.ReadOnly = false;
            this.txtBasewidthofthroatb2.RegisterStatusText = false;
            this.txtBasewidthofthroatb2.RegisterStatusUnit = false;
            this.txtBasewidthofthroatb2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBasewidthofthroatb2.SetIcon = ParameterIcon.None;
            this.txtBasewidthofthroatb2.SetPrecision = -1;
            this.txtBasewidthofthroatb2.ShowIcon = true;
            this.txtBasewidthofthroatb2.Size = new System.Drawing.Size(432, 20);
            this.txtBasewidthofthroatb2.SuppressResize = true;
            this.txtBasewidthofthroatb2.TabIndex = 3;
            this.txtBasewidthofthroatb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBasewidthofthroatb2.TextWidth = 100;
            this.txtBasewidthofthroatb2.ToolTipIcon = null;
            this.txtBasewidthofthroatb2.ToolTipText = "";
            this.txtBasewidthofthroatb2.UnitTextId = "";
            this.txtBasewidthofthroatb2.UseSystemPasswordChar = false;
            this.txtBasewidthofthroatb2.VisibleLabel = true;
            this.txtBasewidthofthroatb2.VisibleUnit = true;
            this.txtBasewidthofthroatb2.WidthLabel = 280;
            this.txtBasewidthofthroatb2.WidthUnit = 15;
            this.txtBasewidthofthroatb2.WordWrap = true;
            // 
            // txtLengthofthroatL2
            // 
            this.txtLengthofthroatL2.AcceptsReturn = false;
            this.txtLengthofthroatL2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofthroatL2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLengthofthroatL2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLengthofthroatL2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLengthofthroatL2.AutoSize = true;
            this.txtLengthofthroatL2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLengthofthroatL2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLengthofthroatL2.CaptionLabel = "Length of throat (L)";
            this.txtLengthofthroatL2.CaptionUnit = "";
            this.txtLengthofthroatL2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLengthofthroatL2.CycleTimeText = ((short)(0));
            this.txtLengthofthroatL2.CycleTimeUnit = ((short)(0));
            this.txtLengthofthroatL2.HideSelection = true;
            this.txtLengthofthroatL2.LabelTextId = "LENGTH_OF_THROAT_L";
            this.txtLengthofthroatL2.LeftLabel = 0;
            this.txtLengthofthroatL2.LeftText = 310;
            this.txtLengthofthroatL2.LeftUnit = 416;
            this.txtLengthofthroatL2.Lines = new string[0];
            this.txtLengthofthroatL2.Location = new System.Drawing.Point(8, 136);
            this.txtLengthofthroatL2.MaxLength = 32767;
            this.txtLengthofthroatL2.MaxLimt = "";
            this.txtLengthofthroatL2.MinLimt = "";
            this.txtLengthofthroatL2.Multiline = false;
            this.txtLengthofthroatL2.Name = "txtLengthofthroatL2";
            this.txtLengthofthroatL2.ObjectNameDispVal = "";
            this.txtLengthofthroatL2.ObjectNameText = "";
            this.txtLengthofthroatL2.ObjectNameUnit = "";
            this.txtLengthofthroatL2.PasswordChar = '\0';
            this.txtLengthofthroatL2.ReadOnly = false;
            this.txtLengthofthroatL2.RegisterStatusText = false;
            this.txtLengthofthroatL2.RegisterStatusUnit = false;
            this.txtLengthofthroatL2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLengthofthroatL2.SetIcon = ParameterIcon.None;
            this.txtLengthofthroatL2.SetPrecision = -1;
            this.txtLengthofthroatL2.ShowIcon = true;
            this.txtLengthofthroatL2.Size = new System.Drawing.Size(432, 20);
            this.txtLengthofthroatL2.SuppressResize = true;
            this.txtLengthofthroatL2.TabIndex = 4;
            this.txtLengthofthroatL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLengthofthroatL2.TextWidth = 100;
            this.txtLengthofthroatL2.ToolTipIcon = null;
            this.txtLengthofthroatL2.ToolTipText = "";
            this.txtLengthofthroatL2.UnitTextId = "";
            this.txtLengthofthroatL2.UseSystemPasswordChar = false;
            this.txtLengthofthroatL2.VisibleLabel = true;
            this.txtLengthofthroatL2.VisibleUnit = true;
            this.txtLengthofthroatL2.WidthLabel = 280;
            this.txtLengthofthroatL2.WidthUnit = 15;
            this.txtLengthofthroatL2.WordWrap = true;
            // 
            // btnCalculate5
            // 
            this.btnCalculate5.Location = new System.Drawing.Point(318, 283);
            this.btnCalculate5.Name = "btnCalculate5";
            this.btnCalculate5.Size = new System.Drawing.Size(122, 26);
            this.btnCalculate5.TabIndex = 5;
            this.btnCalculate5.Text = "Calculate";
            this.btnCalculate5.Click += new System.EventHandler(this.BtnCalculate5Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(501, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // TrapezoidalThroatedFlume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTrapezoidalthroatedflume1);
            this.Name = "TrapezoidalThroatedFlume";
            this.Size = new System.Drawing.Size(931, 341);
            this.grpTrapezoidalthroatedflume1.ResumeLayout(false);
            this.grpTrapezoidalthroatedflume1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
