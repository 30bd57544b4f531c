using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
	partial class RoundPipe
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoundPipe));
			this.grpRoundPipe1 = new System.Windows.Forms.GroupBox();
			this.cmbmaterialType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnGenerate = new System.Windows.Forms.Button();
			this.txtSpan = new Lst300LabelTextUnit();
			this.txtPipeinsidediameterD1 = new Lst300LabelTextUnit();
			this.txtSlopeS1 = new Lst300LabelTextUnit();
			this.btnCalculate11 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.txtRoughnesscoefficientn1 = new System.Windows.Forms.TextBox();
			this.grpRoundPipe1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// grpRoundPipe1
			// 
			this.grpRoundPipe1.Controls.Add(this.txtRoughnesscoefficientn1);
			this.grpRoundPipe1.Controls.Add(this.label2);
			this.grpRoundPipe1.Controls.Add(this.cmbmaterialType);
			this.grpRoundPipe1.Controls.Add(this.label1);
			this.grpRoundPipe1.Controls.Add(this.pictureBox1);
			this.grpRoundPipe1.Controls.Add(this.btnGenerate);
			this.grpRoundPipe1.Controls.Add(this.txtSpan);
			this.grpRoundPipe1.Controls.Add(this.txtPipeinsidediameterD1);
			this.grpRoundPipe1.Controls.Add(this.txtSlopeS1);
			this.grpRoundPipe1.Controls.Add(this.btnCalculate11);
			this.grpRoundPipe1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpRoundPipe1.Location = new System.Drawing.Point(0, 0);
			this.grpRoundPipe1.Name = "grpRoundPipe1";
			this.grpRoundPipe1.Size = new System.Drawing.Size(992, 259);
			this.grpRoundPipe1.TabIndex = 22;
			this.grpRoundPipe1.TabStop = false;
			this.grpRoundPipe1.Text = "Round Pipe";
			// 
			// cmbmaterialType
			// 
			this.cmbmaterialType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbmaterialType.FormattingEnabled = true;
			this.cmbmaterialType.Location = new System.Drawing.Point(235, 56);
			this.cmbmaterialType.Name = "cmbmaterialType";
			this.cmbmaterialType.Size = new System.Drawing.Size(175, 21);
			this.cmbmaterialType.TabIndex = 27;
			this.cmbmaterialType.SelectedIndexChanged += new System.EventHandler(this.CmbmaterialTypeSelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Type of Pipe";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(490, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(471, 189);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 25;
			this.pictureBox1.TabStop = false;
			// 
			// btnGenerate
			// 
			this.btnGenerate.Enabled = false;
			this.btnGenerate.Location = new System.Drawing.Point(37, 211);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(133, 26);
			this.btnGenerate.TabIndex = 6;
			this.btnGenerate.Text = "Generate";
			this.btnGenerate.Click += new System.EventHandler(this.Button1Click);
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
			this.txtSpan.CycleTimeText = 0;
			this.txtSpan.CycleTimeUnit = 0;
			this.txtSpan.HideSelection = true;
			this.txtSpan.LabelTextId = "Span";
			this.txtSpan.LeftLabel = 0;
			this.txtSpan.LeftText = 230;
			this.txtSpan.LeftUnit = 411;
			this.txtSpan.Lines = new string[0];
			this.txtSpan.Location = new System.Drawing.Point(6, 164);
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
			this.txtSpan.Size = new System.Drawing.Size(458, 20);
			this.txtSpan.SuppressResize = true;
			this.txtSpan.TabIndex = 5;
			this.txtSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSpan.TextWidth = 175;
			this.txtSpan.ToolTipIcon = null;
			this.txtSpan.ToolTipText = "";
			this.txtSpan.UnitTextId = "";
			this.txtSpan.UseSystemPasswordChar = false;
			this.txtSpan.VisibleLabel = true;
			this.txtSpan.VisibleUnit = true;
			this.txtSpan.WidthLabel = 200;
			this.txtSpan.WidthUnit = 45;
			this.txtSpan.WordWrap = true;
			// 
			// txtPipeinsidediameterD1
			// 
			this.txtPipeinsidediameterD1.AcceptsReturn = false;
			this.txtPipeinsidediameterD1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPipeinsidediameterD1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtPipeinsidediameterD1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtPipeinsidediameterD1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtPipeinsidediameterD1.AutoSize = true;
			this.txtPipeinsidediameterD1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtPipeinsidediameterD1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPipeinsidediameterD1.CaptionLabel = "Pipe inside diameter (D)";
			this.txtPipeinsidediameterD1.CaptionUnit = "";
			this.txtPipeinsidediameterD1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPipeinsidediameterD1.CycleTimeText = 0;
			this.txtPipeinsidediameterD1.CycleTimeUnit = 0;
			this.txtPipeinsidediameterD1.HideSelection = true;
			this.txtPipeinsidediameterD1.LabelTextId = "PIPE_INSIDE_DIAMETER_D";
			this.txtPipeinsidediameterD1.LeftLabel = 0;
			this.txtPipeinsidediameterD1.LeftText = 230;
			this.txtPipeinsidediameterD1.LeftUnit = 411;
			this.txtPipeinsidediameterD1.Lines = new string[0];
			this.txtPipeinsidediameterD1.Location = new System.Drawing.Point(6, 19);
			this.txtPipeinsidediameterD1.MaxLength = 32767;
			this.txtPipeinsidediameterD1.MaxLimt = "";
			this.txtPipeinsidediameterD1.MinLimt = "";
			this.txtPipeinsidediameterD1.Multiline = false;
			this.txtPipeinsidediameterD1.Name = "txtPipeinsidediameterD1";
			this.txtPipeinsidediameterD1.ObjectNameDispVal = "";
			this.txtPipeinsidediameterD1.ObjectNameText = "TextBox";
			this.txtPipeinsidediameterD1.ObjectNameUnit = "Unit";
			this.txtPipeinsidediameterD1.PasswordChar = '\0';
			this.txtPipeinsidediameterD1.ReadOnly = false;
			this.txtPipeinsidediameterD1.RegisterStatusText = false;
			this.txtPipeinsidediameterD1.RegisterStatusUnit = false;
			this.txtPipeinsidediameterD1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPipeinsidediameterD1.SetIcon = ParameterIcon.None;
			this.txtPipeinsidediameterD1.SetPrecision = -1;
			this.txtPipeinsidediameterD1.ShowIcon = true;
			this.txtPipeinsidediameterD1.Size = new System.Drawing.Size(458, 20);
			this.txtPipeinsidediameterD1.SuppressResize = true;
			this.txtPipeinsidediameterD1.TabIndex = 0;
			this.txtPipeinsidediameterD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPipeinsidediameterD1.TextWidth = 175;
			this.txtPipeinsidediameterD1.ToolTipIcon = null;
			this.txtPipeinsidediameterD1.ToolTipText = "";
			this.txtPipeinsidediameterD1.UnitTextId = "";
			this.txtPipeinsidediameterD1.UseSystemPasswordChar = false;
			this.txtPipeinsidediameterD1.VisibleLabel = true;
			this.txtPipeinsidediameterD1.VisibleUnit = true;
			this.txtPipeinsidediameterD1.WidthLabel = 200;
			this.txtPipeinsidediameterD1.WidthUnit = 45;
			this.txtPipeinsidediameterD1.WordWrap = true;
			// 
			// txtSlopeS1
			// 
			this.txtSlopeS1.AcceptsReturn = false;
			this.txtSlopeS1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSlopeS1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSlopeS1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtSlopeS1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtSlopeS1.AutoSize = true;
			this.txtSlopeS1.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtSlopeS1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSlopeS1.CaptionLabel = "Slope (S)";
			this.txtSlopeS1.CaptionUnit = "";
			this.txtSlopeS1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtSlopeS1.CycleTimeText = 0;
			this.txtSlopeS1.CycleTimeUnit = 0;
			this.txtSlopeS1.HideSelection = true;
			this.txtSlopeS1.LabelTextId = "SLOPE_S";
			this.txtSlopeS1.LeftLabel = 0;
			this.txtSlopeS1.LeftText = 230;
			this.txtSlopeS1.LeftUnit = 411;
			this.txtSlopeS1.Lines = new string[0];
			this.txtSlopeS1.Location = new System.Drawing.Point(6, 129);
			this.txtSlopeS1.MaxLength = 32767;
			this.txtSlopeS1.MaxLimt = "";
			this.txtSlopeS1.MinLimt = "";
			this.txtSlopeS1.Multiline = false;
			this.txtSlopeS1.Name = "txtSlopeS1";
			this.txtSlopeS1.ObjectNameDispVal = "";
			this.txtSlopeS1.ObjectNameText = "TextBox";
			this.txtSlopeS1.ObjectNameUnit = "Unit";
			this.txtSlopeS1.PasswordChar = '\0';
			this.txtSlopeS1.ReadOnly = false;
			this.txtSlopeS1.RegisterStatusText = false;
			this.txtSlopeS1.RegisterStatusUnit = false;
			this.txtSlopeS1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSlopeS1.SetIcon = ParameterIcon.None;
			this.txtSlopeS1.SetPrecision = -1;
			this.txtSlopeS1.ShowIcon = true;
			this.txtSlopeS1.Size = new System.Drawing.Size(458, 20);
			this.txtSlopeS1.SuppressResize = true;
			this.txtSlopeS1.TabIndex = 3;
			this.txtSlopeS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSlopeS1.TextWidth = 175;
			this.txtSlopeS1.ToolTipIcon = null;
			this.txtSlopeS1.ToolTipText = "";
			this.txtSlopeS1.UnitTextId = "";
			this.txtSlopeS1.UseSystemPasswordChar = false;
			this.txtSlopeS1.VisibleLabel = true;
			this.txtSlopeS1.VisibleUnit = true;
			this.txtSlopeS1.WidthLabel = 200;
			this.txtSlopeS1.WidthUnit = 45;
			this.txtSlopeS1.WordWrap = true;
			// 
			// btnCalculate11
			// 
			this.btnCalculate11.Location = new System.Drawing.Point(307, 211);
			this.btnCalculate11.Name = "btnCalculate11";
			this.btnCalculate11.Size = new System.Drawing.Size(133, 26);
			this.btnCalculate11.TabIndex = 4;
			this.btnCalculate11.Text = "Calculate";
			this.btnCalculate11.Click += new System.EventHandler(this.BtnCalculate11Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 97);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Roughness coefficient (n)";
			// 
			// txtRoughnesscoefficientn1
			// 
			this.txtRoughnesscoefficientn1.Location = new System.Drawing.Point(235, 94);
			this.txtRoughnesscoefficientn1.Name = "txtRoughnesscoefficientn1";
			this.txtRoughnesscoefficientn1.Size = new System.Drawing.Size(175, 20);
			this.txtRoughnesscoefficientn1.TabIndex = 30;
			this.txtRoughnesscoefficientn1.ContextMenu = new System.Windows.Forms.ContextMenu();
			// 
			// RoundPipe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpRoundPipe1);
			this.Name = "RoundPipe";
			this.Size = new System.Drawing.Size(992, 259);
			this.grpRoundPipe1.ResumeLayout(false);
			this.grpRoundPipe1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox grpRoundPipe1;
		private Lst300LabelTextUnit txtPipeinsidediameterD1;
		private Lst300LabelTextUnit txtSlopeS1;
		private System.Windows.Forms.Button btnCalculate11;
		private Lst300LabelTextUnit txtSpan;
		private System.Windows.Forms.Button btnGenerate;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ComboBox cmbmaterialType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtRoughnesscoefficientn1;
	}
}
