namespace LST300DTM
{
    partial class DeviceEasySetup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EasySetup = new System.Windows.Forms.GroupBox();
            this.Language = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.cmbOperateMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtEmptyDistance1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSpan1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBlanking1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMaxChangeRate1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.EasySetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // EasySetup
            // 
            this.EasySetup.Controls.Add(this.cmbOperateMode1);
            this.EasySetup.Controls.Add(this.txtEmptyDistance1);
            this.EasySetup.Controls.Add(this.txtSpan1);
            this.EasySetup.Controls.Add(this.txtBlanking1);
            this.EasySetup.Controls.Add(this.txtMaxChangeRate1);
            this.EasySetup.Controls.Add(this.Language);
            this.EasySetup.Location = new System.Drawing.Point(8, 18);
            this.EasySetup.Name = "EasySetup";
            this.EasySetup.Size = new System.Drawing.Size(697, 122);
            this.EasySetup.TabIndex = 0;
            this.EasySetup.TabStop = false;
            this.EasySetup.Text = "Easy Setup";
            // 
            // Language
            //             
            this.Language.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.Language.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.Language.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Language.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Language.BackColorControl = System.Drawing.SystemColors.Window;
            this.Language.CaptionLabel = "Language";
            this.Language.CaptionUnit = null;
            this.Language.ComboWidth = 120;
            this.Language.CycleTimeCombo = ((short)(0));
            this.Language.DataSource = null;
            this.Language.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Language.DropDownHeight = 106;
            this.Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Language.DropDownWidth = 100;
            this.Language.Editable = true;
            this.Language.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Language.FormatInfo = null;
            this.Language.FormattingEnabled = true;
            this.Language.IntegralHeight = true;
            this.Language.ItemHeight = 13;
            this.Language.LabelTextId = "LANGUAGE";
            this.Language.LeftCombo = 130;
            this.Language.LeftLabel = 0;
            this.Language.LeftUnit = 256;
            this.Language.Location = new System.Drawing.Point(8, 20);
            this.Language.MaxDropDownItems = 8;
            this.Language.MaxLength = 0;
            this.Language.Name = "Language";
            this.Language.ObjectNameCombo = "Hmi_language";
            this.Language.ObjectNameUnit = "";
            this.Language.RegisterStatusCombo = false;
            this.Language.RegisterStatusUnit = false;
            this.Language.SelectedIndex = -1;
            this.Language.SelectedItem = null;
            this.Language.SelectedValue = null;
            this.Language.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.Language.ShowIcon = true;
            this.Language.Size = new System.Drawing.Size(273, 21);
            this.Language.Sorted = false;
            this.Language.SuppressResize = true;
            this.Language.TabIndex = 0;
            this.Language.ToolTipIcon = null;
            this.Language.ToolTipText = "";
            this.Language.UnitTextId = "";
            this.Language.VisibleLabel = true;
            this.Language.VisibleUnit = true;
            this.Language.WidthLabel = 100;
            this.Language.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(313, 244);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(98, 30);
            this.dtgCtrlItemHandler1.TabIndex = 7;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // cmbOperateMode1
            // 
            this.cmbOperateMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOperateMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOperateMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbOperateMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbOperateMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbOperateMode1.CaptionLabel = "Operate Mode";
            this.cmbOperateMode1.CaptionUnit = null;
            this.cmbOperateMode1.ComboWidth = 120;
            this.cmbOperateMode1.CycleTimeCombo = ((short)(0));
            this.cmbOperateMode1.DataSource = null;
            this.cmbOperateMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbOperateMode1.DropDownHeight = 106;
            this.cmbOperateMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperateMode1.DropDownWidth = 120;
            this.cmbOperateMode1.Editable = true;
            this.cmbOperateMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbOperateMode1.FormatInfo = null;
            this.cmbOperateMode1.FormattingEnabled = true;
            this.cmbOperateMode1.IntegralHeight = true;
            this.cmbOperateMode1.ItemHeight = 13;
            this.cmbOperateMode1.LabelTextId = "OPERATE_MODE";
            this.cmbOperateMode1.LeftCombo = 130;
            this.cmbOperateMode1.LeftLabel = 0;
            this.cmbOperateMode1.LeftUnit = 256;
            this.cmbOperateMode1.Location = new System.Drawing.Point(350, 20);
            this.cmbOperateMode1.MaxDropDownItems = 8;
            this.cmbOperateMode1.MaxLength = 0;
            this.cmbOperateMode1.Name = "cmbOperateMode1";
            this.cmbOperateMode1.ObjectNameCombo = "Coordinator_selectionMask";
            this.cmbOperateMode1.ObjectNameUnit = "";
            this.cmbOperateMode1.RegisterStatusCombo = false;
            this.cmbOperateMode1.RegisterStatusUnit = false;
            this.cmbOperateMode1.SelectedIndex = -1;
            this.cmbOperateMode1.SelectedItem = null;
            this.cmbOperateMode1.SelectedValue = null;
            this.cmbOperateMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.cmbOperateMode1.ShowIcon = true;
            this.cmbOperateMode1.Size = new System.Drawing.Size(251, 21);
            this.cmbOperateMode1.Sorted = false;
            this.cmbOperateMode1.SuppressResize = true;
            this.cmbOperateMode1.TabIndex = 6;
            this.cmbOperateMode1.ToolTipIcon = null;
            this.cmbOperateMode1.ToolTipText = "";
            this.cmbOperateMode1.UnitTextId = "";
            this.cmbOperateMode1.VisibleLabel = true;
            this.cmbOperateMode1.VisibleUnit = false;
            this.cmbOperateMode1.WidthLabel = 100;
            this.cmbOperateMode1.WidthUnit = 25;
            // 
            // txtEmptyDistance1
            // 
            this.txtEmptyDistance1.AcceptsReturn = false;
            this.txtEmptyDistance1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEmptyDistance1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEmptyDistance1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEmptyDistance1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEmptyDistance1.AutoSize = true;
            this.txtEmptyDistance1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEmptyDistance1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEmptyDistance1.CaptionLabel = "Empty Distance";
            this.txtEmptyDistance1.CaptionUnit = "";
            this.txtEmptyDistance1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEmptyDistance1.CycleTimeText = ((short)(0));
            this.txtEmptyDistance1.CycleTimeUnit = ((short)(0));
            this.txtEmptyDistance1.HideSelection = true;
            this.txtEmptyDistance1.LabelTextId = "EMPTY_DISTANCE";
            this.txtEmptyDistance1.LeftLabel = 0;
            this.txtEmptyDistance1.LeftText = 130;
            this.txtEmptyDistance1.LeftUnit = 256;
            this.txtEmptyDistance1.Lines = new string[0];
            this.txtEmptyDistance1.Location = new System.Drawing.Point(8, 49);
            this.txtEmptyDistance1.MaxLength = 32767;
            this.txtEmptyDistance1.MaxLimt = "";
            this.txtEmptyDistance1.MinLimt = "";
            this.txtEmptyDistance1.Multiline = false;
            this.txtEmptyDistance1.Name = "txtEmptyDistance1";
            this.txtEmptyDistance1.ObjectNameDispVal = "";
            this.txtEmptyDistance1.ObjectNameText = "MVMeasurement_emptyDistance_Obj_value_0";
            this.txtEmptyDistance1.ObjectNameUnit = "MVMeasurement_distance_Obj_unit";
            this.txtEmptyDistance1.PasswordChar = '\0';
            this.txtEmptyDistance1.ReadOnly = false;
            this.txtEmptyDistance1.RegisterStatusText = false;
            this.txtEmptyDistance1.RegisterStatusUnit = false;
            this.txtEmptyDistance1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEmptyDistance1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtEmptyDistance1.SetPrecision = 3;
            this.txtEmptyDistance1.ShowIcon = true;
            this.txtEmptyDistance1.Size = new System.Drawing.Size(298, 20);
            this.txtEmptyDistance1.SuppressResize = true;
            this.txtEmptyDistance1.TabIndex = 7;
            this.txtEmptyDistance1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEmptyDistance1.TextWidth = 120;
            this.txtEmptyDistance1.ToolTipIcon = null;
            this.txtEmptyDistance1.ToolTipText = "";
            this.txtEmptyDistance1.UnitTextId = "";
            this.txtEmptyDistance1.UseSystemPasswordChar = false;
            this.txtEmptyDistance1.VisibleLabel = true;
            this.txtEmptyDistance1.VisibleUnit = true;
            this.txtEmptyDistance1.WidthLabel = 100;
            this.txtEmptyDistance1.WidthUnit = 40;
            this.txtEmptyDistance1.WordWrap = true;
            // 
            // txtSpan1
            // 
            this.txtSpan1.AcceptsReturn = false;
            this.txtSpan1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSpan1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSpan1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSpan1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSpan1.AutoSize = true;
            this.txtSpan1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSpan1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSpan1.CaptionLabel = "Span";
            this.txtSpan1.CaptionUnit = "";
            this.txtSpan1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSpan1.CycleTimeText = ((short)(0));
            this.txtSpan1.CycleTimeUnit = ((short)(0));
            this.txtSpan1.HideSelection = true;
            this.txtSpan1.LabelTextId = "SPAN";
            this.txtSpan1.LeftLabel = 0;
            this.txtSpan1.LeftText = 130;
            this.txtSpan1.LeftUnit = 256;
            this.txtSpan1.Lines = new string[0];
            this.txtSpan1.Location = new System.Drawing.Point(350, 49);
            this.txtSpan1.MaxLength = 32767;
            this.txtSpan1.MaxLimt = "";
            this.txtSpan1.MinLimt = "";
            this.txtSpan1.Multiline = false;
            this.txtSpan1.Name = "txtSpan1";
            this.txtSpan1.ObjectNameDispVal = "";
            this.txtSpan1.ObjectNameText = "MVMeasurement_span_Obj_value_0";
            this.txtSpan1.ObjectNameUnit = "MVMeasurement_distance_Obj_unit";
            this.txtSpan1.PasswordChar = '\0';
            this.txtSpan1.ReadOnly = false;
            this.txtSpan1.RegisterStatusText = false;
            this.txtSpan1.RegisterStatusUnit = false;
            this.txtSpan1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSpan1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtSpan1.SetPrecision = 3;
            this.txtSpan1.ShowIcon = true;
            this.txtSpan1.Size = new System.Drawing.Size(297, 20);
            this.txtSpan1.SuppressResize = true;
            this.txtSpan1.TabIndex = 8;
            this.txtSpan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSpan1.TextWidth = 120;
            this.txtSpan1.ToolTipIcon = null;
            this.txtSpan1.ToolTipText = "";
            this.txtSpan1.UnitTextId = "";
            this.txtSpan1.UseSystemPasswordChar = false;
            this.txtSpan1.VisibleLabel = true;
            this.txtSpan1.VisibleUnit = true;
            this.txtSpan1.WidthLabel = 100;
            this.txtSpan1.WidthUnit = 40;
            this.txtSpan1.WordWrap = true;
            // 
            // txtBlanking1
            // 
            this.txtBlanking1.AcceptsReturn = false;
            this.txtBlanking1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBlanking1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBlanking1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBlanking1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBlanking1.AutoSize = true;
            this.txtBlanking1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBlanking1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBlanking1.CaptionLabel = "Blanking";
            this.txtBlanking1.CaptionUnit = "";
            this.txtBlanking1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBlanking1.CycleTimeText = ((short)(0));
            this.txtBlanking1.CycleTimeUnit = ((short)(0));
            this.txtBlanking1.HideSelection = true;
            this.txtBlanking1.LabelTextId = "BLANKING";
            this.txtBlanking1.LeftLabel = 0;
            this.txtBlanking1.LeftText = 130;
            this.txtBlanking1.LeftUnit = 256;
            this.txtBlanking1.Lines = new string[0];
            this.txtBlanking1.Location = new System.Drawing.Point(8, 78);
            this.txtBlanking1.MaxLength = 32767;
            this.txtBlanking1.MaxLimt = "";
            this.txtBlanking1.MinLimt = "";
            this.txtBlanking1.Multiline = false;
            this.txtBlanking1.Name = "txtBlanking1";
            this.txtBlanking1.ObjectNameDispVal = "";
            this.txtBlanking1.ObjectNameText = "MVMeasurement_blanking_Obj_value_0";
            this.txtBlanking1.ObjectNameUnit = "MVMeasurement_distance_Obj_unit";
            this.txtBlanking1.PasswordChar = '\0';
            this.txtBlanking1.ReadOnly = false;
            this.txtBlanking1.RegisterStatusText = false;
            this.txtBlanking1.RegisterStatusUnit = false;
            this.txtBlanking1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBlanking1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtBlanking1.SetPrecision = 3;
            this.txtBlanking1.ShowIcon = true;
            this.txtBlanking1.Size = new System.Drawing.Size(297, 20);
            this.txtBlanking1.SuppressResize = true;
            this.txtBlanking1.TabIndex = 9;
            this.txtBlanking1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBlanking1.TextWidth = 120;
            this.txtBlanking1.ToolTipIcon = null;
            this.txtBlanking1.ToolTipText = "";
            this.txtBlanking1.UnitTextId = "";
            this.txtBlanking1.UseSystemPasswordChar = false;
            this.txtBlanking1.VisibleLabel = true;
            this.txtBlanking1.VisibleUnit = true;
            this.txtBlanking1.WidthLabel = 100;
            this.txtBlanking1.WidthUnit = 40;
            this.txtBlanking1.WordWrap = true;
            // 
            // txtMaxChangeRate1
            // 
            this.txtMaxChangeRate1.AcceptsReturn = false;
            this.txtMaxChangeRate1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxChangeRate1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMaxChangeRate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMaxChangeRate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMaxChangeRate1.AutoSize = true;
            this.txtMaxChangeRate1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMaxChangeRate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMaxChangeRate1.CaptionLabel = "Max Change Rate";
            this.txtMaxChangeRate1.CaptionUnit = "";
            this.txtMaxChangeRate1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMaxChangeRate1.CycleTimeText = ((short)(0));
            this.txtMaxChangeRate1.CycleTimeUnit = ((short)(0));
            this.txtMaxChangeRate1.HideSelection = true;
            this.txtMaxChangeRate1.LabelTextId = "MAX_CHANGE_RATE";
            this.txtMaxChangeRate1.LeftLabel = 0;
            this.txtMaxChangeRate1.LeftText = 130;
            this.txtMaxChangeRate1.LeftUnit = 256;
            this.txtMaxChangeRate1.Lines = new string[0];
            this.txtMaxChangeRate1.Location = new System.Drawing.Point(350, 78);
            this.txtMaxChangeRate1.MaxLength = 32767;
            this.txtMaxChangeRate1.MaxLimt = "";
            this.txtMaxChangeRate1.MinLimt = "";
            this.txtMaxChangeRate1.Multiline = false;
            this.txtMaxChangeRate1.Name = "txtMaxChangeRate1";
            this.txtMaxChangeRate1.ObjectNameDispVal = "";
            this.txtMaxChangeRate1.ObjectNameText = "FrontEndInterface_rateHartObj_value_0";
            this.txtMaxChangeRate1.ObjectNameUnit = "FrontEndInterface_rateHartObj_unit";
            this.txtMaxChangeRate1.PasswordChar = '\0';
            this.txtMaxChangeRate1.ReadOnly = false;
            this.txtMaxChangeRate1.RegisterStatusText = false;
            this.txtMaxChangeRate1.RegisterStatusUnit = false;
            this.txtMaxChangeRate1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxChangeRate1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtMaxChangeRate1.SetPrecision = -1;
            this.txtMaxChangeRate1.ShowIcon = true;
            this.txtMaxChangeRate1.Size = new System.Drawing.Size(298, 20);
            this.txtMaxChangeRate1.SuppressResize = true;
            this.txtMaxChangeRate1.TabIndex = 10;
            this.txtMaxChangeRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMaxChangeRate1.TextWidth = 120;
            this.txtMaxChangeRate1.ToolTipIcon = null;
            this.txtMaxChangeRate1.ToolTipText = "";
            this.txtMaxChangeRate1.UnitTextId = "";
            this.txtMaxChangeRate1.UseSystemPasswordChar = false;
            this.txtMaxChangeRate1.VisibleLabel = true;
            this.txtMaxChangeRate1.VisibleUnit = true;
            this.txtMaxChangeRate1.WidthLabel = 100;
            this.txtMaxChangeRate1.WidthUnit = 40;
            this.txtMaxChangeRate1.WordWrap = true;
            // 
            // DeviceEasySetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.EasySetup);
            this.Name = "DeviceEasySetup";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "DeviceSetup";
            this.EasySetup.ResumeLayout(false);
            this.EasySetup.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox EasySetup;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit Language;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbOperateMode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEmptyDistance1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSpan1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBlanking1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxChangeRate1;

    }
}
