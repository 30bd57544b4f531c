using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    public class Login : System.Windows.Forms.UserControl, IView
    {
        // SVD Service
        private DTGSVItems _objSvItems = null;
        private System.Windows.Forms.GroupBox grpAccessLevel1;
        private DTGLabelTextUnit txtAccessLevel1;
        private System.Windows.Forms.GroupBox grpLoginAccessLevel1;
        private DTGLabelTextUnit txtStandardPassword1;
        private DTGLabelTextUnit txtAdvancedPassword1;
        private DTGLabelTextUnit txtServicePassword1;
        private System.Windows.Forms.Button btnLoginStandard1;
        private System.Windows.Forms.Button btnLoginAdvanced1;
        private System.Windows.Forms.Button btnLoginService1;
        private System.Windows.Forms.GroupBox grpLogoutAccessLevel1;
        private System.Windows.Forms.Button btnLogoutAccessLevel1;
        private System.Windows.Forms.GroupBox grpChangePassword1;
        private DTGLabelTextUnit txtStandardPassword3;
        private DTGLabelTextUnit txtAdvancedPassword3;
        private System.Windows.Forms.Button btnChangeStandardPassword1;
        private System.Windows.Forms.Button btnChangeAdvancedPassword1;
        private LST300SAV.IAlwaysView am;
        private System.ComponentModel.IContainer components = null;
        public Login()
        {
            this.InitializeComponent();
        }
        
        public LST300SAV.IAlwaysView AlwaysView
        {
            get { return am; }
            set { am = value; }
        }
        
        public ViewResult Destroy()
        {
            if (am != null)
                am.OnServiceModeEnabled -= AlwaysView_OnServiceModeEnabled;
            return ViewResult.OK;
        }
        
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }
        
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if ((lStateInfo & 16) > 0)
            {
                return ViewResult.OK;
            }
            else
            {
                return ViewResult.OK; 
            }
            
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            if (null == _objSvItems.Register((DataTypeId)5,
                                                "Hart_ServiceCode", false, DTGSVItemType.SVItemGetSet)) DebugTrace.LogError("login", "Failed to Register SVD Object Hart_ServiceCode");
            if (null == _objSvItems.Register((DataTypeId)5,
                                                "Hart_ServiceCode_Service", false, DTGSVItemType.SVItemGetSet)) DebugTrace.LogError("login", "Failed to Register SVD Object Hart_ServiceCode_Service");
            if (null == _objSvItems.Register((DataTypeId)5,
                                                "Hart_ServiceCode_Standard", false, DTGSVItemType.SVItemGetSet)) DebugTrace.LogError("login", "Failed to Register SVD Object Hart_ServiceCode_Standard");
            if (null == _objSvItems.Register((DataTypeId)5,
                                                "Hart_ServiceCode_Advanced", false, DTGSVItemType.SVItemGetSet)) DebugTrace.LogError("login", "Failed to Register SVD Object Hart_ServiceCode_Advanced");
            if (null == _objSvItems.Register((DataTypeId)5,
                                                "Hart_changePassword", false, DTGSVItemType.SVItemGetSet)) DebugTrace.LogError("login", "Failed to Register SVD Object Hart_changePassword_Standard");
            if (null == _objSvItems.Register((DataTypeId)5,
                                                "Hart_changePassword_Standard", false, DTGSVItemType.SVItemGetSet)) DebugTrace.LogError("login", "Failed to Register SVD Object Hart_changePassword_Standard");
            if (null == _objSvItems.Register((DataTypeId)5,
                                                "Hart_changePassword_Advanced", false, DTGSVItemType.SVItemGetSet)) DebugTrace.LogError("login", "Failed to Register SVD Object Hart_changePassword_Advanced");

            this.AlwaysView.OnServiceModeEnabled += new EventHandler<LST300SAV.CustomEventArgs>(AlwaysView_OnServiceModeEnabled);
            
            return ViewResult.OK;

        }
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        
        private void BtnLogoutAccessLevel1Click(System.Object sender, System.EventArgs e)
        {
            AlwaysView.StartSequence("LogOutHartService", true);       
        }
        
        private void BtnLoginStandard1Click(System.Object sender, System.EventArgs e)
        {
            DTMHelper.UpdateUIntSVDObject("Hart_HartAccessLevel", 1);
            string serviceCodeStand = System.Convert.ToString(_objSvItems.GetItemCurrentValue("Hart_ServiceCode_Standard", true), new System.Globalization.CultureInfo(1033).NumberFormat);
            _objSvItems.PutItemValue("Hart_ServiceCode", serviceCodeStand);
            AlwaysView.StartSequence("LoginService", true);
            txtStandardPassword1.Text = string.Empty;
        }
        
        /// <summary>
        /// when the login to device is pressed
        /// </summary>
        private void BtnLoginAdvanced1Click(System.Object sender, System.EventArgs e)
        {
            DTMHelper.UpdateUIntSVDObject("Hart_HartAccessLevel", 2);
            string serviceCodeAdvanced = System.Convert.ToString(_objSvItems.GetItemCurrentValue("Hart_ServiceCode_Advanced", true), new System.Globalization.CultureInfo(1033).NumberFormat);
            _objSvItems.PutItemValue("Hart_ServiceCode", serviceCodeAdvanced);
            AlwaysView.StartSequence("LoginService", true);
            txtAdvancedPassword1.Text = string.Empty;
        }
        
        private void BtnLoginService1Click(System.Object sender, System.EventArgs e)
        {
            string serviceCode = System.Convert.ToString(_objSvItems.GetItemCurrentValue("Hart_ServiceCode_Service", true), new System.Globalization.CultureInfo(1033).NumberFormat);
            _objSvItems.PutItemValue("Hart_ServiceCode", serviceCode);
            DTMHelper.UpdateUIntSVDObject("Hart_HartAccessLevel", 3);
            AlwaysView.StartSequence("LoginService", true);
            txtServicePassword1.Text = string.Empty;
        }
        
        private void BtnChangeStandardPassword1Click(System.Object sender, System.EventArgs e)
        {
            DTMHelper.UpdateUIntSVDObject("Hart_HartAccessLevel", 1);
            string cngServiceCodeStand = System.Convert.ToString(_objSvItems.GetItemCurrentValue("Hart_changePassword_Standard", true), new System.Globalization.CultureInfo(1033).NumberFormat);
            System.Text.StringBuilder cngCodeStandard = new System.Text.StringBuilder(cngServiceCodeStand, 20);
            _objSvItems.PutItemValue("Hart_changePassword", cngCodeStandard.ToString());
            AlwaysView.StartSequence("ChangePassword", true);
            txtStandardPassword3.Text = string.Empty;
        }
        
        private void BtnChangeAdvancedPassword1Click(System.Object sender, System.EventArgs e)
        {
            DTMHelper.UpdateUIntSVDObject("Hart_HartAccessLevel", 2);
            string cngServiceCodeAdvanced = System.Convert.ToString(_objSvItems.GetItemCurrentValue("Hart_changePassword_Advanced", true), new System.Globalization.CultureInfo(1033).NumberFormat);
            _objSvItems.PutItemValue("Hart_changePassword", cngServiceCodeAdvanced);
            AlwaysView.StartSequence("ChangePassword", true);
            txtAdvancedPassword3.Text = string.Empty;
        }

        private void AlwaysView_OnServiceModeEnabled(object sender, LST300SAV.CustomEventArgs e)
        {
            if (this.InvokeRequired)
                this.EndInvoke(this.BeginInvoke((MethodInvoker)(() => EnableServiceNode(e.GetValue))));
            else
                EnableServiceNode(e.GetValue);
        }

        private void EnableServiceNode(int value)
        {
            grpLogoutAccessLevel1.Visible = false;
            grpChangePassword1.Visible = false;
            txtStandardPassword3.Visible = false;
            btnChangeStandardPassword1.Visible = false;
            txtAdvancedPassword3.Visible = false;
            btnChangeAdvancedPassword1.Visible = false;

            switch (value)
            {
                case 1:
                    grpLogoutAccessLevel1.Visible = true;
                    grpChangePassword1.Visible = true;
                    txtStandardPassword3.Visible = true;
                    btnChangeStandardPassword1.Visible = true;
                    break;

                case 2:
                case 3:
                    grpLogoutAccessLevel1.Visible = true;
                    grpChangePassword1.Visible = true;
                    txtStandardPassword3.Visible = true;
                    btnChangeStandardPassword1.Visible = true;
                    txtAdvancedPassword3.Visible = true;
                    btnChangeAdvancedPassword1.Visible = true;
                    break;

                default:
                    break;
            }
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.grpAccessLevel1 = new System.Windows.Forms.GroupBox();
            this.txtAccessLevel1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpLoginAccessLevel1 = new System.Windows.Forms.GroupBox();
            this.txtStandardPassword1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAdvancedPassword1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtServicePassword1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnLoginStandard1 = new System.Windows.Forms.Button();
            this.btnLoginAdvanced1 = new System.Windows.Forms.Button();
            this.btnLoginService1 = new System.Windows.Forms.Button();
            this.grpLogoutAccessLevel1 = new System.Windows.Forms.GroupBox();
            this.btnLogoutAccessLevel1 = new System.Windows.Forms.Button();
            this.grpChangePassword1 = new System.Windows.Forms.GroupBox();
            this.txtStandardPassword3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAdvancedPassword3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnChangeStandardPassword1 = new System.Windows.Forms.Button();
            this.btnChangeAdvancedPassword1 = new System.Windows.Forms.Button();
            this.grpAccessLevel1.SuspendLayout();
            this.grpLoginAccessLevel1.SuspendLayout();
            this.grpLogoutAccessLevel1.SuspendLayout();
            this.grpChangePassword1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAccessLevel1
            // 
            this.grpAccessLevel1.Controls.Add(this.txtAccessLevel1);
            this.grpAccessLevel1.Location = new System.Drawing.Point(8, 18);
            this.grpAccessLevel1.Name = "grpAccessLevel1";
            this.grpAccessLevel1.Size = new System.Drawing.Size(414, 58);
            this.grpAccessLevel1.TabIndex = 0;
            this.grpAccessLevel1.TabStop = false;
            this.grpAccessLevel1.Text = "Access Level";
            // 
            // txtAccessLevel1
            // 
            this.txtAccessLevel1.AcceptsReturn = false;
            this.txtAccessLevel1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAccessLevel1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAccessLevel1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAccessLevel1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAccessLevel1.AutoSize = true;
            this.txtAccessLevel1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAccessLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAccessLevel1.CaptionLabel = "Access Level";
            this.txtAccessLevel1.CaptionUnit = "";
            this.txtAccessLevel1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAccessLevel1.CycleTimeText = ((short)(10));
            this.txtAccessLevel1.CycleTimeUnit = ((short)(0));
            this.txtAccessLevel1.HideSelection = true;
            this.txtAccessLevel1.LabelTextId = "ACCESS_LEVEL";
            this.txtAccessLevel1.LeftLabel = 0;
            this.txtAccessLevel1.LeftText = 150;
            this.txtAccessLevel1.LeftUnit = 338;
            this.txtAccessLevel1.Lines = new string[0];
            this.txtAccessLevel1.Location = new System.Drawing.Point(8, 20);
            this.txtAccessLevel1.MaxLength = 32767;
            this.txtAccessLevel1.MaxLimt = "";
            this.txtAccessLevel1.MinLimt = "";
            this.txtAccessLevel1.Multiline = false;
            this.txtAccessLevel1.Name = "txtAccessLevel1";
            this.txtAccessLevel1.ObjectNameDispVal = "";
            this.txtAccessLevel1.ObjectNameText = "ARM_hartLoginState";
            this.txtAccessLevel1.ObjectNameUnit = "";
            this.txtAccessLevel1.PasswordChar = '\0';
            this.txtAccessLevel1.ReadOnly = true;
            this.txtAccessLevel1.RegisterStatusText = false;
            this.txtAccessLevel1.RegisterStatusUnit = false;
            this.txtAccessLevel1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAccessLevel1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BLACKICON;
            this.txtAccessLevel1.SetPrecision = -1;
            this.txtAccessLevel1.ShowIcon = true;
            this.txtAccessLevel1.Size = new System.Drawing.Size(333, 20);
            this.txtAccessLevel1.SuppressResize = true;
            this.txtAccessLevel1.TabIndex = 0;
            this.txtAccessLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAccessLevel1.TextWidth = 182;
            this.txtAccessLevel1.ToolTipIcon = null;
            this.txtAccessLevel1.ToolTipText = "";
            this.txtAccessLevel1.UnitTextId = "";
            this.txtAccessLevel1.UseSystemPasswordChar = false;
            this.txtAccessLevel1.VisibleLabel = true;
            this.txtAccessLevel1.VisibleUnit = false;
            this.txtAccessLevel1.WidthLabel = 120;
            this.txtAccessLevel1.WidthUnit = 35;
            this.txtAccessLevel1.WordWrap = true;
            // 
            // grpLoginAccessLevel1
            // 
            this.grpLoginAccessLevel1.Controls.Add(this.txtStandardPassword1);
            this.grpLoginAccessLevel1.Controls.Add(this.txtAdvancedPassword1);
            this.grpLoginAccessLevel1.Controls.Add(this.txtServicePassword1);
            this.grpLoginAccessLevel1.Controls.Add(this.btnLoginStandard1);
            this.grpLoginAccessLevel1.Controls.Add(this.btnLoginAdvanced1);
            this.grpLoginAccessLevel1.Controls.Add(this.btnLoginService1);
            this.grpLoginAccessLevel1.Location = new System.Drawing.Point(8, 85);
            this.grpLoginAccessLevel1.Name = "grpLoginAccessLevel1";
            this.grpLoginAccessLevel1.Size = new System.Drawing.Size(414, 111);
            this.grpLoginAccessLevel1.TabIndex = 1;
            this.grpLoginAccessLevel1.TabStop = false;
            this.grpLoginAccessLevel1.Text = "Login Access Level";
            // 
            // txtStandardPassword1
            // 
            this.txtStandardPassword1.AcceptsReturn = false;
            this.txtStandardPassword1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStandardPassword1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStandardPassword1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStandardPassword1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStandardPassword1.AutoSize = true;
            this.txtStandardPassword1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStandardPassword1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStandardPassword1.CaptionLabel = "Standard Password";
            this.txtStandardPassword1.CaptionUnit = "";
            this.txtStandardPassword1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStandardPassword1.CycleTimeText = ((short)(0));
            this.txtStandardPassword1.CycleTimeUnit = ((short)(0));
            this.txtStandardPassword1.HideSelection = true;
            this.txtStandardPassword1.LabelTextId = "STANDARD_PASSWORD";
            this.txtStandardPassword1.LeftLabel = 0;
            this.txtStandardPassword1.LeftText = 150;
            this.txtStandardPassword1.LeftUnit = 256;
            this.txtStandardPassword1.Lines = new string[0];
            this.txtStandardPassword1.Location = new System.Drawing.Point(8, 20);
            this.txtStandardPassword1.MaxLength = 32767;
            this.txtStandardPassword1.MaxLimt = "";
            this.txtStandardPassword1.MinLimt = "";
            this.txtStandardPassword1.Multiline = false;
            this.txtStandardPassword1.Name = "txtStandardPassword1";
            this.txtStandardPassword1.ObjectNameDispVal = "";
            this.txtStandardPassword1.ObjectNameText = "Hart_ServiceCode_Standard";
            this.txtStandardPassword1.ObjectNameUnit = "";
            this.txtStandardPassword1.PasswordChar = '●';
            this.txtStandardPassword1.ReadOnly = false;
            this.txtStandardPassword1.RegisterStatusText = false;
            this.txtStandardPassword1.RegisterStatusUnit = false;
            this.txtStandardPassword1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStandardPassword1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BLACKICON;
            this.txtStandardPassword1.SetPrecision = -1;
            this.txtStandardPassword1.ShowIcon = false;
            this.txtStandardPassword1.Size = new System.Drawing.Size(251, 20);
            this.txtStandardPassword1.SuppressResize = true;
            this.txtStandardPassword1.TabIndex = 0;
            this.txtStandardPassword1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStandardPassword1.TextWidth = 100;
            this.txtStandardPassword1.ToolTipIcon = null;
            this.txtStandardPassword1.ToolTipText = "";
            this.txtStandardPassword1.UnitTextId = "";
            this.txtStandardPassword1.UseSystemPasswordChar = true;
            this.txtStandardPassword1.VisibleLabel = true;
            this.txtStandardPassword1.VisibleUnit = false;
            this.txtStandardPassword1.WidthLabel = 120;
            this.txtStandardPassword1.WidthUnit = 29;
            this.txtStandardPassword1.WordWrap = true;
            // 
            // txtAdvancedPassword1
            // 
            this.txtAdvancedPassword1.AcceptsReturn = false;
            this.txtAdvancedPassword1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdvancedPassword1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdvancedPassword1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdvancedPassword1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdvancedPassword1.AutoSize = true;
            this.txtAdvancedPassword1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdvancedPassword1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdvancedPassword1.CaptionLabel = "Advanced Password";
            this.txtAdvancedPassword1.CaptionUnit = "";
            this.txtAdvancedPassword1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdvancedPassword1.CycleTimeText = ((short)(0));
            this.txtAdvancedPassword1.CycleTimeUnit = ((short)(0));
            this.txtAdvancedPassword1.HideSelection = true;
            this.txtAdvancedPassword1.LabelTextId = "ADVANCED_PASSWORD";
            this.txtAdvancedPassword1.LeftLabel = 0;
            this.txtAdvancedPassword1.LeftText = 150;
            this.txtAdvancedPassword1.LeftUnit = 256;
            this.txtAdvancedPassword1.Lines = new string[0];
            this.txtAdvancedPassword1.Location = new System.Drawing.Point(8, 49);
            this.txtAdvancedPassword1.MaxLength = 32767;
            this.txtAdvancedPassword1.MaxLimt = "";
            this.txtAdvancedPassword1.MinLimt = "";
            this.txtAdvancedPassword1.Multiline = false;
            this.txtAdvancedPassword1.Name = "txtAdvancedPassword1";
            this.txtAdvancedPassword1.ObjectNameDispVal = "";
            this.txtAdvancedPassword1.ObjectNameText = "Hart_ServiceCode_Advanced";
            this.txtAdvancedPassword1.ObjectNameUnit = "";
            this.txtAdvancedPassword1.PasswordChar = '●';
            this.txtAdvancedPassword1.ReadOnly = false;
            this.txtAdvancedPassword1.RegisterStatusText = false;
            this.txtAdvancedPassword1.RegisterStatusUnit = false;
            this.txtAdvancedPassword1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdvancedPassword1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BLACKICON;
            this.txtAdvancedPassword1.SetPrecision = -1;
            this.txtAdvancedPassword1.ShowIcon = false;
            this.txtAdvancedPassword1.Size = new System.Drawing.Size(251, 20);
            this.txtAdvancedPassword1.SuppressResize = true;
            this.txtAdvancedPassword1.TabIndex = 1;
            this.txtAdvancedPassword1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAdvancedPassword1.TextWidth = 100;
            this.txtAdvancedPassword1.ToolTipIcon = null;
            this.txtAdvancedPassword1.ToolTipText = "";
            this.txtAdvancedPassword1.UnitTextId = "";
            this.txtAdvancedPassword1.UseSystemPasswordChar = true;
            this.txtAdvancedPassword1.VisibleLabel = true;
            this.txtAdvancedPassword1.VisibleUnit = false;
            this.txtAdvancedPassword1.WidthLabel = 120;
            this.txtAdvancedPassword1.WidthUnit = 29;
            this.txtAdvancedPassword1.WordWrap = true;
            // 
            // txtServicePassword1
            // 
            this.txtServicePassword1.AcceptsReturn = false;
            this.txtServicePassword1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtServicePassword1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtServicePassword1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtServicePassword1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtServicePassword1.AutoSize = true;
            this.txtServicePassword1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtServicePassword1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtServicePassword1.CaptionLabel = "Service Password";
            this.txtServicePassword1.CaptionUnit = "";
            this.txtServicePassword1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtServicePassword1.CycleTimeText = ((short)(0));
            this.txtServicePassword1.CycleTimeUnit = ((short)(0));
            this.txtServicePassword1.HideSelection = true;
            this.txtServicePassword1.LabelTextId = "SERVICE_PASSWORD";
            this.txtServicePassword1.LeftLabel = 0;
            this.txtServicePassword1.LeftText = 150;
            this.txtServicePassword1.LeftUnit = 256;
            this.txtServicePassword1.Lines = new string[0];
            this.txtServicePassword1.Location = new System.Drawing.Point(8, 78);
            this.txtServicePassword1.MaxLength = 32767;
            this.txtServicePassword1.MaxLimt = "";
            this.txtServicePassword1.MinLimt = "";
            this.txtServicePassword1.Multiline = false;
            this.txtServicePassword1.Name = "txtServicePassword1";
            this.txtServicePassword1.ObjectNameDispVal = "";
            this.txtServicePassword1.ObjectNameText = "Hart_ServiceCode_Service";
            this.txtServicePassword1.ObjectNameUnit = "";
            this.txtServicePassword1.PasswordChar = '●';
            this.txtServicePassword1.ReadOnly = false;
            this.txtServicePassword1.RegisterStatusText = false;
            this.txtServicePassword1.RegisterStatusUnit = false;
            this.txtServicePassword1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtServicePassword1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BLACKICON;
            this.txtServicePassword1.SetPrecision = -1;
            this.txtServicePassword1.ShowIcon = false;
            this.txtServicePassword1.Size = new System.Drawing.Size(251, 20);
            this.txtServicePassword1.SuppressResize = true;
            this.txtServicePassword1.TabIndex = 2;
            this.txtServicePassword1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtServicePassword1.TextWidth = 100;
            this.txtServicePassword1.ToolTipIcon = null;
            this.txtServicePassword1.ToolTipText = "";
            this.txtServicePassword1.UnitTextId = "";
            this.txtServicePassword1.UseSystemPasswordChar = true;
            this.txtServicePassword1.VisibleLabel = true;
            this.txtServicePassword1.VisibleUnit = false;
            this.txtServicePassword1.WidthLabel = 120;
            this.txtServicePassword1.WidthUnit = 29;
            this.txtServicePassword1.WordWrap = true;
            // 
            // btnLoginStandard1
            // 
            this.btnLoginStandard1.Location = new System.Drawing.Point(292, 19);
            this.btnLoginStandard1.Name = "btnLoginStandard1";
            this.btnLoginStandard1.Size = new System.Drawing.Size(100, 22);
            this.btnLoginStandard1.TabIndex = 3;
            this.btnLoginStandard1.Text = "Login Standard";
            this.btnLoginStandard1.Click += new System.EventHandler(this.BtnLoginStandard1Click);
            // 
            // btnLoginAdvanced1
            // 
            this.btnLoginAdvanced1.Location = new System.Drawing.Point(292, 49);
            this.btnLoginAdvanced1.Name = "btnLoginAdvanced1";
            this.btnLoginAdvanced1.Size = new System.Drawing.Size(100, 22);
            this.btnLoginAdvanced1.TabIndex = 4;
            this.btnLoginAdvanced1.Text = "Login Advanced";
            this.btnLoginAdvanced1.Click += new System.EventHandler(this.BtnLoginAdvanced1Click);
            // 
            // btnLoginService1
            // 
            this.btnLoginService1.Location = new System.Drawing.Point(292, 78);
            this.btnLoginService1.Name = "btnLoginService1";
            this.btnLoginService1.Size = new System.Drawing.Size(100, 22);
            this.btnLoginService1.TabIndex = 5;
            this.btnLoginService1.Text = "Login Service";
            this.btnLoginService1.Click += new System.EventHandler(this.BtnLoginService1Click);
            // 
            // grpLogoutAccessLevel1
            // 
            this.grpLogoutAccessLevel1.Controls.Add(this.btnLogoutAccessLevel1);
            this.grpLogoutAccessLevel1.Location = new System.Drawing.Point(428, 18);
            this.grpLogoutAccessLevel1.Name = "grpLogoutAccessLevel1";
            this.grpLogoutAccessLevel1.Size = new System.Drawing.Size(490, 59);
            this.grpLogoutAccessLevel1.TabIndex = 2;
            this.grpLogoutAccessLevel1.TabStop = false;
            this.grpLogoutAccessLevel1.Text = "Logout Access Level";
            // 
            // btnLogoutAccessLevel1
            // 
            this.btnLogoutAccessLevel1.Location = new System.Drawing.Point(60, 19);
            this.btnLogoutAccessLevel1.Name = "btnLogoutAccessLevel1";
            this.btnLogoutAccessLevel1.Size = new System.Drawing.Size(169, 30);
            this.btnLogoutAccessLevel1.TabIndex = 0;
            this.btnLogoutAccessLevel1.Text = "Logout Access Level";
            this.btnLogoutAccessLevel1.Click += new System.EventHandler(this.BtnLogoutAccessLevel1Click);
            // 
            // grpChangePassword1
            // 
            this.grpChangePassword1.Controls.Add(this.txtStandardPassword3);
            this.grpChangePassword1.Controls.Add(this.txtAdvancedPassword3);
            this.grpChangePassword1.Controls.Add(this.btnChangeStandardPassword1);
            this.grpChangePassword1.Controls.Add(this.btnChangeAdvancedPassword1);
            this.grpChangePassword1.Location = new System.Drawing.Point(428, 85);
            this.grpChangePassword1.Name = "grpChangePassword1";
            this.grpChangePassword1.Size = new System.Drawing.Size(493, 111);
            this.grpChangePassword1.TabIndex = 3;
            this.grpChangePassword1.TabStop = false;
            this.grpChangePassword1.Text = "Change Password";
            // 
            // txtStandardPassword3
            // 
            this.txtStandardPassword3.AcceptsReturn = false;
            this.txtStandardPassword3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStandardPassword3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStandardPassword3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStandardPassword3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStandardPassword3.AutoSize = true;
            this.txtStandardPassword3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStandardPassword3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStandardPassword3.CaptionLabel = "Standard Password";
            this.txtStandardPassword3.CaptionUnit = "";
            this.txtStandardPassword3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStandardPassword3.CycleTimeText = ((short)(0));
            this.txtStandardPassword3.CycleTimeUnit = ((short)(0));
            this.txtStandardPassword3.HideSelection = true;
            this.txtStandardPassword3.LabelTextId = "STANDARD_PASSWORD";
            this.txtStandardPassword3.LeftLabel = 0;
            this.txtStandardPassword3.LeftText = 150;
            this.txtStandardPassword3.LeftUnit = 256;
            this.txtStandardPassword3.Lines = new string[0];
            this.txtStandardPassword3.Location = new System.Drawing.Point(8, 20);
            this.txtStandardPassword3.MaxLength = 32767;
            this.txtStandardPassword3.MaxLimt = "";
            this.txtStandardPassword3.MinLimt = "";
            this.txtStandardPassword3.Multiline = false;
            this.txtStandardPassword3.Name = "txtStandardPassword3";
            this.txtStandardPassword3.ObjectNameDispVal = "";
            this.txtStandardPassword3.ObjectNameText = "Hart_changePassword_Standard";
            this.txtStandardPassword3.ObjectNameUnit = "";
            this.txtStandardPassword3.PasswordChar = '●';
            this.txtStandardPassword3.ReadOnly = false;
            this.txtStandardPassword3.RegisterStatusText = false;
            this.txtStandardPassword3.RegisterStatusUnit = false;
            this.txtStandardPassword3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStandardPassword3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BLACKICON;
            this.txtStandardPassword3.SetPrecision = -1;
            this.txtStandardPassword3.ShowIcon = false;
            this.txtStandardPassword3.Size = new System.Drawing.Size(251, 20);
            this.txtStandardPassword3.SuppressResize = true;
            this.txtStandardPassword3.TabIndex = 0;
            this.txtStandardPassword3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStandardPassword3.TextWidth = 100;
            this.txtStandardPassword3.ToolTipIcon = null;
            this.txtStandardPassword3.ToolTipText = "";
            this.txtStandardPassword3.UnitTextId = "";
            this.txtStandardPassword3.UseSystemPasswordChar = true;
            this.txtStandardPassword3.VisibleLabel = true;
            this.txtStandardPassword3.VisibleUnit = false;
            this.txtStandardPassword3.WidthLabel = 120;
            this.txtStandardPassword3.WidthUnit = 29;
            this.txtStandardPassword3.WordWrap = true;
            // 
            // txtAdvancedPassword3
            // 
            this.txtAdvancedPassword3.AcceptsReturn = false;
            this.txtAdvancedPassword3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdvancedPassword3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdvancedPassword3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdvancedPassword3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdvancedPassword3.AutoSize = true;
            this.txtAdvancedPassword3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdvancedPassword3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdvancedPassword3.CaptionLabel = "Advanced Password";
            this.txtAdvancedPassword3.CaptionUnit = "";
            this.txtAdvancedPassword3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdvancedPassword3.CycleTimeText = ((short)(0));
            this.txtAdvancedPassword3.CycleTimeUnit = ((short)(0));
            this.txtAdvancedPassword3.HideSelection = true;
            this.txtAdvancedPassword3.LabelTextId = "ADVANCED_PASSWORD";
            this.txtAdvancedPassword3.LeftLabel = 0;
            this.txtAdvancedPassword3.LeftText = 150;
            this.txtAdvancedPassword3.LeftUnit = 256;
            this.txtAdvancedPassword3.Lines = new string[0];
            this.txtAdvancedPassword3.Location = new System.Drawing.Point(8, 49);
            this.txtAdvancedPassword3.MaxLength = 32767;
            this.txtAdvancedPassword3.MaxLimt = "";
            this.txtAdvancedPassword3.MinLimt = "";
            this.txtAdvancedPassword3.Multiline = false;
            this.txtAdvancedPassword3.Name = "txtAdvancedPassword3";
            this.txtAdvancedPassword3.ObjectNameDispVal = "";
            this.txtAdvancedPassword3.ObjectNameText = "Hart_changePassword_Advanced";
            this.txtAdvancedPassword3.ObjectNameUnit = "";
            this.txtAdvancedPassword3.PasswordChar = '●';
            this.txtAdvancedPassword3.ReadOnly = false;
            this.txtAdvancedPassword3.RegisterStatusText = false;
            this.txtAdvancedPassword3.RegisterStatusUnit = false;
            this.txtAdvancedPassword3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdvancedPassword3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BLACKICON;
            this.txtAdvancedPassword3.SetPrecision = -1;
            this.txtAdvancedPassword3.ShowIcon = false;
            this.txtAdvancedPassword3.Size = new System.Drawing.Size(251, 20);
            this.txtAdvancedPassword3.SuppressResize = true;
            this.txtAdvancedPassword3.TabIndex = 1;
            this.txtAdvancedPassword3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAdvancedPassword3.TextWidth = 100;
            this.txtAdvancedPassword3.ToolTipIcon = null;
            this.txtAdvancedPassword3.ToolTipText = "";
            this.txtAdvancedPassword3.UnitTextId = "";
            this.txtAdvancedPassword3.UseSystemPasswordChar = true;
            this.txtAdvancedPassword3.VisibleLabel = true;
            this.txtAdvancedPassword3.VisibleUnit = false;
            this.txtAdvancedPassword3.WidthLabel = 120;
            this.txtAdvancedPassword3.WidthUnit = 29;
            this.txtAdvancedPassword3.WordWrap = true;
            // 
            // btnChangeStandardPassword1
            // 
            this.btnChangeStandardPassword1.Location = new System.Drawing.Point(287, 20);
            this.btnChangeStandardPassword1.Name = "btnChangeStandardPassword1";
            this.btnChangeStandardPassword1.Size = new System.Drawing.Size(171, 22);
            this.btnChangeStandardPassword1.TabIndex = 2;
            this.btnChangeStandardPassword1.Text = "Change Standard Password";
            this.btnChangeStandardPassword1.Click += new System.EventHandler(this.BtnChangeStandardPassword1Click);
            // 
            // btnChangeAdvancedPassword1
            // 
            this.btnChangeAdvancedPassword1.Location = new System.Drawing.Point(287, 48);
            this.btnChangeAdvancedPassword1.Name = "btnChangeAdvancedPassword1";
            this.btnChangeAdvancedPassword1.Size = new System.Drawing.Size(171, 22);
            this.btnChangeAdvancedPassword1.TabIndex = 3;
            this.btnChangeAdvancedPassword1.Text = "Change Advanced Password";
            this.btnChangeAdvancedPassword1.Click += new System.EventHandler(this.BtnChangeAdvancedPassword1Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpAccessLevel1);
            this.Controls.Add(this.grpLoginAccessLevel1);
            this.Controls.Add(this.grpLogoutAccessLevel1);
            this.Controls.Add(this.grpChangePassword1);
            this.Name = "Login";
            this.Size = new System.Drawing.Size(724, 349);
            this.Tag = "Login";
            this.grpAccessLevel1.ResumeLayout(false);
            this.grpAccessLevel1.PerformLayout();
            this.grpLoginAccessLevel1.ResumeLayout(false);
            this.grpLoginAccessLevel1.PerformLayout();
            this.grpLogoutAccessLevel1.ResumeLayout(false);
            this.grpChangePassword1.ResumeLayout(false);
            this.grpChangePassword1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
