using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    partial class TriangularThinPlate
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriangularThinPlate));
            this.grpTriangularnotchthinplateweir1 = new System.Windows.Forms.GroupBox();
            this.txtSpan = new Lst300LabelTextUnit();
            this.button1 = new System.Windows.Forms.Button();
            this.txtNotchAngle20100degreesa1 = new Lst300LabelTextUnit();
            this.btnCalculate2 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpTriangularnotchthinplateweir1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTriangularnotchthinplateweir1
            // 
            this.grpTriangularnotchthinplateweir1.Controls.Add(this.pictureBox1);
            this.grpTriangularnotchthinplateweir1.Controls.Add(this.txtSpan);
            this.grpTriangularnotchthinplateweir1.Controls.Add(this.button1);
            this.grpTriangularnotchthinplateweir1.Controls.Add(this.txtNotchAngle20100degreesa1);
            this.grpTriangularnotchthinplateweir1.Controls.Add(this.btnCalculate2);
            this.grpTriangularnotchthinplateweir1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTriangularnotchthinplateweir1.Location = new System.Drawing.Point(0, 0);
            this.grpTriangularnotchthinplateweir1.Name = "grpTriangularnotchthinplateweir1";
            this.grpTriangularnotchthinplateweir1.Size = new System.Drawing.Size(818, 351);
            this.grpTriangularnotchthinplateweir1.TabIndex = 7;
            this.grpTriangularnotchthinplateweir1.TabStop = false;
            this.grpTriangularnotchthinplateweir1.Text = "Triangular-notch thin-plate weir";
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
            this.txtSpan.LeftText = 230;
            this.txtSpan.LeftUnit = 336;
            this.txtSpan.Lines = new string[0];
            this.txtSpan.Location = new System.Drawing.Point(6, 75);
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
            this.txtSpan.Size = new System.Drawing.Size(382, 20);
            this.txtSpan.SuppressResize = true;
            this.txtSpan.TabIndex = 8;
            this.txtSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSpan.TextWidth = 100;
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
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(15, 273);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 30);
            this.button1.TabIndex = 7;
            this.button1.Text = "Generate";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // txtNotchAngle20100degreesa1
            // 
            this.txtNotchAngle20100degreesa1.AcceptsReturn = false;
            this.txtNotchAngle20100degreesa1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNotchAngle20100degreesa1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNotchAngle20100degreesa1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNotchAngle20100degreesa1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNotchAngle20100degreesa1.AutoSize = true;
            this.txtNotchAngle20100degreesa1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNotchAngle20100degreesa1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNotchAngle20100degreesa1.CaptionLabel = "Notch Angle (20-100 degrees) (a)";
            this.txtNotchAngle20100degreesa1.CaptionUnit = "";
            this.txtNotchAngle20100degreesa1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNotchAngle20100degreesa1.CycleTimeText = ((short)(0));
            this.txtNotchAngle20100degreesa1.CycleTimeUnit = ((short)(0));
            this.txtNotchAngle20100degreesa1.HideSelection = true;
            this.txtNotchAngle20100degreesa1.LabelTextId = "NOTCH_ANGLE_20100_DEGREES_A";
            this.txtNotchAngle20100degreesa1.LeftLabel = 0;
            this.txtNotchAngle20100degreesa1.LeftText = 230;
            this.txtNotchAngle20100degreesa1.LeftUnit = 336;
            this.txtNotchAngle20100degreesa1.Lines = new string[0];
            this.txtNotchAngle20100degreesa1.Location = new System.Drawing.Point(6, 37);
            this.txtNotchAngle20100degreesa1.MaxLength = 32767;
            this.txtNotchAngle20100degreesa1.MaxLimt = "";
            this.txtNotchAngle20100degreesa1.MinLimt = "";
            this.txtNotchAngle20100degreesa1.Multiline = false;
            this.txtNotchAngle20100degreesa1.Name = "txtNotchAngle20100degreesa1";
            this.txtNotchAngle20100degreesa1.ObjectNameDispVal = "";
            this.txtNotchAngle20100degreesa1.ObjectNameText = "";
            this.txtNotchAngle20100degreesa1.ObjectNameUnit = "";
            this.txtNotchAngle20100degreesa1.PasswordChar = '\0';
            this.txtNotchAngle20100degreesa1.ReadOnly = false;
            this.txtNotchAngle20100degreesa1.RegisterStatusText = false;
            this.txtNotchAngle20100degreesa1.RegisterStatusUnit = false;
            this.txtNotchAngle20100degreesa1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNotchAngle20100degreesa1.SetIcon = ParameterIcon.None;
            this.txtNotchAngle20100degreesa1.SetPrecision = -1;
            this.txtNotchAngle20100degreesa1.ShowIcon = true;
            this.txtNotchAngle20100degreesa1.Size = new System.Drawing.Size(382, 20);
            this.txtNotchAngle20100degreesa1.SuppressResize = true;
            this.txtNotchAngle20100degreesa1.TabIndex = 1;
            this.txtNotchAngle20100degreesa1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNotchAngle20100degreesa1.TextWidth = 100;
            this.txtNotchAngle20100degreesa1.ToolTipIcon = null;
            this.txtNotchAngle20100degreesa1.ToolTipText = "";
            this.txtNotchAngle20100degreesa1.UnitTextId = "";
            this.txtNotchAngle20100degreesa1.UseSystemPasswordChar = false;
            this.txtNotchAngle20100degreesa1.VisibleLabel = true;
            this.txtNotchAngle20100degreesa1.VisibleUnit = true;
            this.txtNotchAngle20100degreesa1.WidthLabel = 200;
            this.txtNotchAngle20100degreesa1.WidthUnit = 45;
            this.txtNotchAngle20100degreesa1.WordWrap = true;
            // 
            // btnCalculate2
            // 
            this.btnCalculate2.Location = new System.Drawing.Point(234, 273);
            this.btnCalculate2.Name = "btnCalculate2";
            this.btnCalculate2.Size = new System.Drawing.Size(141, 30);
            this.btnCalculate2.TabIndex = 3;
            this.btnCalculate2.Text = "Calculate";
            this.btnCalculate2.Click += new System.EventHandler(this.BtnCalculate2Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(445, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 299);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // TriangularThinPlate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTriangularnotchthinplateweir1);
            this.Name = "TriangularThinPlate";
            this.Size = new System.Drawing.Size(818, 351);
            this.grpTriangularnotchthinplateweir1.ResumeLayout(false);
            this.grpTriangularnotchthinplateweir1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpTriangularnotchthinplateweir1;
        private Lst300LabelTextUnit txtNotchAngle20100degreesa1;
        private System.Windows.Forms.Button btnCalculate2;
        private System.Windows.Forms.Button button1;
        private Lst300LabelTextUnit txtSpan;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
