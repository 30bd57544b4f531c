namespace LST300DTM
{
    partial class InputOutput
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
            this.grpCurrentOut1 = new System.Windows.Forms.GroupBox();
            this.dtgLCUAlarmSource = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbIoutforAlarm1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtLowAlarm1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHighAlarm1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCurrentOut1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCurrentOut1
            // 
            this.grpCurrentOut1.Controls.Add(this.dtgLCUAlarmSource);
            this.grpCurrentOut1.Controls.Add(this.cmbIoutforAlarm1);
            this.grpCurrentOut1.Controls.Add(this.txtLowAlarm1);
            this.grpCurrentOut1.Controls.Add(this.txtHighAlarm1);
            this.grpCurrentOut1.Location = new System.Drawing.Point(8, 18);
            this.grpCurrentOut1.Name = "grpCurrentOut1";
            this.grpCurrentOut1.Size = new System.Drawing.Size(640, 141);
            this.grpCurrentOut1.TabIndex = 0;
            this.grpCurrentOut1.TabStop = false;
            this.grpCurrentOut1.Text = "Current Out";
            // 
            // dtgLCUAlarmSource
            // 
            this.dtgLCUAlarmSource.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUAlarmSource.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUAlarmSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLCUAlarmSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLCUAlarmSource.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUAlarmSource.CaptionLabel = "Alarm Source";
            this.dtgLCUAlarmSource.CaptionUnit = null;
            this.dtgLCUAlarmSource.ComboWidth = 173;
            this.dtgLCUAlarmSource.CycleTimeCombo = 0;
            this.dtgLCUAlarmSource.DataSource = null;
            this.dtgLCUAlarmSource.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUAlarmSource.DropDownHeight = 106;
            this.dtgLCUAlarmSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUAlarmSource.DropDownWidth = 150;
            this.dtgLCUAlarmSource.Editable = true;
            this.dtgLCUAlarmSource.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUAlarmSource.FormatInfo = null;
            this.dtgLCUAlarmSource.FormattingEnabled = true;
            this.dtgLCUAlarmSource.IntegralHeight = true;
            this.dtgLCUAlarmSource.ItemHeight = 13;
            this.dtgLCUAlarmSource.LabelTextId = "Alarm Source";
            this.dtgLCUAlarmSource.LeftCombo = 130;
            this.dtgLCUAlarmSource.LeftLabel = 0;
            this.dtgLCUAlarmSource.LeftUnit = 309;
            this.dtgLCUAlarmSource.Location = new System.Drawing.Point(6, 19);
            this.dtgLCUAlarmSource.MaxDropDownItems = 8;
            this.dtgLCUAlarmSource.MaxLength = 0;
            this.dtgLCUAlarmSource.Name = "dtgLCUAlarmSource";
            this.dtgLCUAlarmSource.ObjectNameCombo = "Current_Out_alarmSelectionSource";
            this.dtgLCUAlarmSource.ObjectNameUnit = "";
            this.dtgLCUAlarmSource.RegisterStatusCombo = false;
            this.dtgLCUAlarmSource.RegisterStatusUnit = false;
            this.dtgLCUAlarmSource.SelectedIndex = -1;
            this.dtgLCUAlarmSource.SelectedItem = null;
            this.dtgLCUAlarmSource.SelectedValue = null;
            this.dtgLCUAlarmSource.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLCUAlarmSource.ShowIcon = true;
            this.dtgLCUAlarmSource.Size = new System.Drawing.Size(304, 21);
            this.dtgLCUAlarmSource.Sorted = false;
            this.dtgLCUAlarmSource.SuppressResize = true;
            this.dtgLCUAlarmSource.TabIndex = 3;
            this.dtgLCUAlarmSource.ToolTipIcon = null;
            this.dtgLCUAlarmSource.ToolTipText = "";
            this.dtgLCUAlarmSource.UnitTextId = "";
            this.dtgLCUAlarmSource.VisibleLabel = true;
            this.dtgLCUAlarmSource.VisibleUnit = false;
            this.dtgLCUAlarmSource.WidthLabel = 100;
            this.dtgLCUAlarmSource.WidthUnit = 25;
            // 
            // cmbIoutforAlarm1
            // 
            this.cmbIoutforAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbIoutforAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbIoutforAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbIoutforAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbIoutforAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbIoutforAlarm1.CaptionLabel = "I out for Alarm";
            this.cmbIoutforAlarm1.CaptionUnit = null;
            this.cmbIoutforAlarm1.ComboWidth = 166;
            this.cmbIoutforAlarm1.CycleTimeCombo = 0;
            this.cmbIoutforAlarm1.DataSource = null;
            this.cmbIoutforAlarm1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbIoutforAlarm1.DropDownHeight = 106;
            this.cmbIoutforAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIoutforAlarm1.DropDownWidth = 150;
            this.cmbIoutforAlarm1.Editable = true;
            this.cmbIoutforAlarm1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbIoutforAlarm1.FormatInfo = null;
            this.cmbIoutforAlarm1.FormattingEnabled = true;
            this.cmbIoutforAlarm1.IntegralHeight = true;
            this.cmbIoutforAlarm1.ItemHeight = 13;
            this.cmbIoutforAlarm1.LabelTextId = "I_OUT_FOR_ALARM";
            this.cmbIoutforAlarm1.LeftCombo = 130;
            this.cmbIoutforAlarm1.LeftLabel = 0;
            this.cmbIoutforAlarm1.LeftUnit = 302;
            this.cmbIoutforAlarm1.Location = new System.Drawing.Point(6, 46);
            this.cmbIoutforAlarm1.MaxDropDownItems = 8;
            this.cmbIoutforAlarm1.MaxLength = 0;
            this.cmbIoutforAlarm1.Name = "cmbIoutforAlarm1";
            this.cmbIoutforAlarm1.ObjectNameCombo = "Current_Out_alarmSelection";
            this.cmbIoutforAlarm1.ObjectNameUnit = "";
            this.cmbIoutforAlarm1.RegisterStatusCombo = false;
            this.cmbIoutforAlarm1.RegisterStatusUnit = false;
            this.cmbIoutforAlarm1.SelectedIndex = -1;
            this.cmbIoutforAlarm1.SelectedItem = null;
            this.cmbIoutforAlarm1.SelectedValue = null;
            this.cmbIoutforAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbIoutforAlarm1.ShowIcon = true;
            this.cmbIoutforAlarm1.Size = new System.Drawing.Size(318, 21);
            this.cmbIoutforAlarm1.Sorted = false;
            this.cmbIoutforAlarm1.SuppressResize = true;
            this.cmbIoutforAlarm1.TabIndex = 0;
            this.cmbIoutforAlarm1.ToolTipIcon = null;
            this.cmbIoutforAlarm1.ToolTipText = "";
            this.cmbIoutforAlarm1.UnitTextId = "";
            this.cmbIoutforAlarm1.VisibleLabel = true;
            this.cmbIoutforAlarm1.VisibleUnit = true;
            this.cmbIoutforAlarm1.WidthLabel = 100;
            this.cmbIoutforAlarm1.WidthUnit = 15;
            // 
            // txtLowAlarm1
            // 
            this.txtLowAlarm1.AcceptsReturn = false;
            this.txtLowAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowAlarm1.AutoSize = true;
            this.txtLowAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowAlarm1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowAlarm1.CaptionLabel = "Low Alarm";
            this.txtLowAlarm1.CaptionUnit = "mA";
            this.txtLowAlarm1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowAlarm1.CycleTimeText = ((short)(0));
            this.txtLowAlarm1.CycleTimeUnit = ((short)(0));
            this.txtLowAlarm1.HideSelection = true;
            this.txtLowAlarm1.LabelTextId = "LOW_ALARM";
            this.txtLowAlarm1.LeftLabel = 0;
            this.txtLowAlarm1.LeftText = 130;
            this.txtLowAlarm1.LeftUnit = 296;
            this.txtLowAlarm1.Lines = new string[0];
            this.txtLowAlarm1.Location = new System.Drawing.Point(6, 75);
            this.txtLowAlarm1.MaxLength = 32767;
            this.txtLowAlarm1.MaxLimt = "";
            this.txtLowAlarm1.MinLimt = "";
            this.txtLowAlarm1.Multiline = false;
            this.txtLowAlarm1.Name = "txtLowAlarm1";
            this.txtLowAlarm1.ObjectNameDispVal = "";
            this.txtLowAlarm1.ObjectNameText = "Current_Out_alarmLowValue";
            this.txtLowAlarm1.ObjectNameUnit = "";
            this.txtLowAlarm1.PasswordChar = '\0';
            this.txtLowAlarm1.ReadOnly = false;
            this.txtLowAlarm1.RegisterStatusText = false;
            this.txtLowAlarm1.RegisterStatusUnit = false;
            this.txtLowAlarm1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtLowAlarm1.SetPrecision = 3;
            this.txtLowAlarm1.ShowIcon = true;
            this.txtLowAlarm1.Size = new System.Drawing.Size(332, 20);
            this.txtLowAlarm1.SuppressResize = true;
            this.txtLowAlarm1.TabIndex = 1;
            this.txtLowAlarm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtLowAlarm1.TextWidth = 160;
            this.txtLowAlarm1.ToolTipIcon = null;
            this.txtLowAlarm1.ToolTipText = "";
            this.txtLowAlarm1.UnitTextId = "";
            this.txtLowAlarm1.UseSystemPasswordChar = false;
            this.txtLowAlarm1.VisibleLabel = true;
            this.txtLowAlarm1.VisibleUnit = true;
            this.txtLowAlarm1.WidthLabel = 100;
            this.txtLowAlarm1.WidthUnit = 35;
            this.txtLowAlarm1.WordWrap = true;
            // 
            // txtHighAlarm1
            // 
            this.txtHighAlarm1.AcceptsReturn = false;
            this.txtHighAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHighAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHighAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHighAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHighAlarm1.AutoSize = true;
            this.txtHighAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHighAlarm1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHighAlarm1.CaptionLabel = "High Alarm";
            this.txtHighAlarm1.CaptionUnit = "mA";
            this.txtHighAlarm1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHighAlarm1.CycleTimeText = ((short)(0));
            this.txtHighAlarm1.CycleTimeUnit = ((short)(0));
            this.txtHighAlarm1.HideSelection = true;
            this.txtHighAlarm1.LabelTextId = "HIGH_ALARM";
            this.txtHighAlarm1.LeftLabel = 0;
            this.txtHighAlarm1.LeftText = 130;
            this.txtHighAlarm1.LeftUnit = 296;
            this.txtHighAlarm1.Lines = new string[0];
            this.txtHighAlarm1.Location = new System.Drawing.Point(6, 104);
            this.txtHighAlarm1.MaxLength = 32767;
            this.txtHighAlarm1.MaxLimt = "";
            this.txtHighAlarm1.MinLimt = "";
            this.txtHighAlarm1.Multiline = false;
            this.txtHighAlarm1.Name = "txtHighAlarm1";
            this.txtHighAlarm1.ObjectNameDispVal = "";
            this.txtHighAlarm1.ObjectNameText = "Current_Out_alarmHighValue";
            this.txtHighAlarm1.ObjectNameUnit = "";
            this.txtHighAlarm1.PasswordChar = '\0';
            this.txtHighAlarm1.ReadOnly = false;
            this.txtHighAlarm1.RegisterStatusText = false;
            this.txtHighAlarm1.RegisterStatusUnit = false;
            this.txtHighAlarm1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHighAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtHighAlarm1.SetPrecision = 3;
            this.txtHighAlarm1.ShowIcon = true;
            this.txtHighAlarm1.Size = new System.Drawing.Size(332, 20);
            this.txtHighAlarm1.SuppressResize = true;
            this.txtHighAlarm1.TabIndex = 2;
            this.txtHighAlarm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHighAlarm1.TextWidth = 160;
            this.txtHighAlarm1.ToolTipIcon = null;
            this.txtHighAlarm1.ToolTipText = "";
            this.txtHighAlarm1.UnitTextId = "";
            this.txtHighAlarm1.UseSystemPasswordChar = false;
            this.txtHighAlarm1.VisibleLabel = true;
            this.txtHighAlarm1.VisibleUnit = true;
            this.txtHighAlarm1.WidthLabel = 100;
            this.txtHighAlarm1.WidthUnit = 35;
            this.txtHighAlarm1.WordWrap = true;
            // 
            // InputOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCurrentOut1);
            this.Name = "InputOutput";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Input Output";
            this.grpCurrentOut1.ResumeLayout(false);
            this.grpCurrentOut1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCurrentOut1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbIoutforAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHighAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUAlarmSource;
    }
}
