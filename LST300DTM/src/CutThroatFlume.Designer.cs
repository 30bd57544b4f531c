namespace LST300DTM
{
    partial class CutThroatFlume
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CutThroatFlume));
            this.grpCutthroatflume1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbThroatWidth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbthroatLength = new System.Windows.Forms.ComboBox();
            this.txtSpan = new LST300DTM.Lst300LabelTextUnit();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCalculate15 = new System.Windows.Forms.Button();
            this.grpCutthroatflume1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            // grpCutthroatflume1
            this.grpCutthroatflume1.Controls.Add(this.pictureBox1);
            this.grpCutthroatflume1.Controls.Add(this.label4);
            this.grpCutthroatflume1.Controls.Add(this.label3);
            this.grpCutthroatflume1.Controls.Add(this.label2);
            this.grpCutthroatflume1.Controls.Add(this.cmbThroatWidth);
            this.grpCutthroatflume1.Controls.Add(this.label1);
            this.grpCutthroatflume1.Controls.Add(this.cmbthroatLength);
            this.grpCutthroatflume1.Controls.Add(this.txtSpan);
            this.grpCutthroatflume1.Controls.Add(this.button1);
            this.grpCutthroatflume1.Controls.Add(this.btnCalculate15);
            this.grpCutthroatflume1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCutthroatflume1.Location = new System.Drawing.Point(0, 0);
            this.grpCutthroatflume1.Name = "grpCutthroatflume1";
            this.grpCutthroatflume1.Size = new System.Drawing.Size(905, 327);
            this.grpCutthroatflume1.TabIndex = 26;
            this.grpCutthroatflume1.TabStop = false;
            this.grpCutthroatflume1.Text = "Cut throat flume";

            // pictureBox1
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(474, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(384, 283);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "label4";

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(274, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "label3";

            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Throat Width (W)";

            // cmbThroatWidth
            this.cmbThroatWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThroatWidth.FormattingEnabled = true;
            this.cmbThroatWidth.Location = new System.Drawing.Point(147, 70);
            this.cmbThroatWidth.Name = "cmbThroatWidth";
            this.cmbThroatWidth.Size = new System.Drawing.Size(121, 21);
            this.cmbThroatWidth.TabIndex = 20;

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Throat Length (L)";

            // cmbthroatLength
            this.cmbthroatLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbthroatLength.FormattingEnabled = true;
            this.cmbthroatLength.Location = new System.Drawing.Point(147, 28);
            this.cmbthroatLength.Name = "cmbthroatLength";
            this.cmbthroatLength.Size = new System.Drawing.Size(121, 21);
            this.cmbthroatLength.TabIndex = 18;
            this.cmbthroatLength.SelectedIndexChanged += new System.EventHandler(this.CmbthroatLengthSelectedIndexChanged);

            // txtSpan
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
            this.txtSpan.LeftText = 130;
            this.txtSpan.LeftUnit = 236;
            this.txtSpan.Lines = new string[0];
            this.txtSpan.Location = new System.Drawing.Point(23, 113);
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
            this.txtSpan.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Variable;
            this.txtSpan.SetPrecision = -1;
            this.txtSpan.ShowIcon = true;
            this.txtSpan.Size = new System.Drawing.Size(312, 20);
            this.txtSpan.SuppressResize = true;
            this.txtSpan.TabIndex = 17;
            this.txtSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSpan.TextWidth = 100;
            this.txtSpan.ToolTipIcon = null;
            this.txtSpan.ToolTipText = "";
            this.txtSpan.UnitTextId = "";
            this.txtSpan.UseSystemPasswordChar = false;
            this.txtSpan.VisibleLabel = true;
            this.txtSpan.VisibleUnit = true;
            this.txtSpan.WidthLabel = 100;
            this.txtSpan.WidthUnit = 75;
            this.txtSpan.WordWrap = true;

            // button1
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(17, 264);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 26);
            this.button1.TabIndex = 15;
            this.button1.Text = "Generate";
            this.button1.Click += new System.EventHandler(this.Button1Click);

            // btnCalculate15
            this.btnCalculate15.Location = new System.Drawing.Point(235, 264);
            this.btnCalculate15.Name = "btnCalculate15";
            this.btnCalculate15.Size = new System.Drawing.Size(136, 26);
            this.btnCalculate15.TabIndex = 4;
            this.btnCalculate15.Text = "Calculate";
            this.btnCalculate15.Click += new System.EventHandler(this.BtnCalculate15Click);

            // CutThroatFlume
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCutthroatflume1);
            this.Name = "CutThroatFlume";
            this.Size = new System.Drawing.Size(905, 327);
            this.grpCutthroatflume1.ResumeLayout(false);
            this.grpCutthroatflume1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCutthroatflume1;
        private System.Windows.Forms.Button btnCalculate15;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbThroatWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbthroatLength;
        private LST300DTM.Lst300LabelTextUnit txtSpan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
