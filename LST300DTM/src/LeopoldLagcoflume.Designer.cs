using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    partial class LeopoldLagcoflume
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeopoldLagcoflume));
            this.grpLeopoldLagcoflume1 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFlumeDiameter = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtSpan = new Lst300LabelTextUnit();
            this.btnCalculate13 = new System.Windows.Forms.Button();
            this.grpLeopoldLagcoflume1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLeopoldLagcoflume1
            // 
            this.grpLeopoldLagcoflume1.Controls.Add(this.pictureBox2);
            this.grpLeopoldLagcoflume1.Controls.Add(this.label2);
            this.grpLeopoldLagcoflume1.Controls.Add(this.label1);
            this.grpLeopoldLagcoflume1.Controls.Add(this.cmbFlumeDiameter);
            this.grpLeopoldLagcoflume1.Controls.Add(this.btnGenerate);
            this.grpLeopoldLagcoflume1.Controls.Add(this.txtSpan);
            this.grpLeopoldLagcoflume1.Controls.Add(this.btnCalculate13);
            this.grpLeopoldLagcoflume1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLeopoldLagcoflume1.Location = new System.Drawing.Point(0, 0);
            this.grpLeopoldLagcoflume1.Name = "grpLeopoldLagcoflume1";
            this.grpLeopoldLagcoflume1.Size = new System.Drawing.Size(937, 198);
            this.grpLeopoldLagcoflume1.TabIndex = 24;
            this.grpLeopoldLagcoflume1.TabStop = false;
            this.grpLeopoldLagcoflume1.Text = "Leopold-Lagco flume";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(378, 27);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(528, 134);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 26;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Flume Diameter (D)";
            // 
            // cmbFlumeDiameter
            // 
            this.cmbFlumeDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlumeDiameter.FormattingEnabled = true;
            this.cmbFlumeDiameter.Location = new System.Drawing.Point(139, 24);
            this.cmbFlumeDiameter.Name = "cmbFlumeDiameter";
            this.cmbFlumeDiameter.Size = new System.Drawing.Size(121, 21);
            this.cmbFlumeDiameter.TabIndex = 15;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Location = new System.Drawing.Point(15, 135);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(130, 26);
            this.btnGenerate.TabIndex = 14;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.BtnGenerateClick);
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
            this.txtSpan.LeftText = 130;
            this.txtSpan.LeftUnit = 236;
            this.txtSpan.Lines = new string[0];
            this.txtSpan.Location = new System.Drawing.Point(15, 62);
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
            this.txtSpan.SetIcon = ParameterIcon.ReadWrite;
            this.txtSpan.SetPrecision = -1;
            this.txtSpan.ShowIcon = true;
            this.txtSpan.Size = new System.Drawing.Size(312, 20);
            this.txtSpan.SuppressResize = true;
            this.txtSpan.TabIndex = 13;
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
            // 
            // btnCalculate13
            // 
            this.btnCalculate13.Location = new System.Drawing.Point(193, 135);
            this.btnCalculate13.Name = "btnCalculate13";
            this.btnCalculate13.Size = new System.Drawing.Size(130, 26);
            this.btnCalculate13.TabIndex = 3;
            this.btnCalculate13.Text = "Calculate";
            this.btnCalculate13.Click += new System.EventHandler(this.BtnCalculate13Click);
            // 
            // LeopoldLagcoflume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpLeopoldLagcoflume1);
            this.Name = "LeopoldLagcoflume";
            this.Size = new System.Drawing.Size(937, 198);
            this.grpLeopoldLagcoflume1.ResumeLayout(false);
            this.grpLeopoldLagcoflume1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpLeopoldLagcoflume1;
        private System.Windows.Forms.Button btnCalculate13;
        private System.Windows.Forms.Button btnGenerate;
        private Lst300LabelTextUnit txtSpan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFlumeDiameter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
