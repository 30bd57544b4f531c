/*
 * Turns four device display-mode values into the enabled state of the line and bargraph selectors
 * on a settings page with one group per operator page. The host must call SetAppletItemManagRef
 * first, which registers the display-mode items so their changes come back through NotifyChanged.
 * NotifyChanged matches the changed item by name and runs that page's handler on the UI thread.
 * Each handler reads the current mode from the device model and applies a fixed table. Show, Hide
 * and Destroy do nothing and return OK, so the selector states change only through these
 * notifications.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace LST300DTM
{
    /// <summary>
    /// This is the local-display settings page. Each control is bound to a device item through its
    /// ObjectName property. This class itself only decides which line and bargraph selectors can be
    /// edited for each page's display mode.
    /// </summary>
    public class Display : UserControl, IView
    {
        /// <summary>
        /// Null until SetAppletItemManagRef assigns it. A second call to that method replaces this
        /// reference with a new collection built from the new manager and view handle.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Holds the language, contrast and autoscroll controls. No code in this class changes
        /// their Enabled state.
        /// </summary>
        private GroupBox grpGeneral1;
        private DTGLblCmbUnit cmbLanguage1;
        private DTGLblCmbUnit cmbAutoscroll1;
        /// <summary>
        /// Group for page 1. Only its line and bargraph selectors are switched by
        /// DispayMode1Changed, and the display-mode selector itself is never disabled.
        /// </summary>
        private GroupBox grpOperatePage11;
        private DTGLblCmbUnit cmbDisplayMode1;
        private DTGLblCmbUnit cmbLine11;
        private DTGLblCmbUnit cmbLine21;
        private DTGLblCmbUnit cmbLine31;
        private DTGLblCmbUnit cmbLine41;
        /// <summary>
        /// Bound to the page 1 bargraph item. Its Enabled state is set on every page 1 mode change,
        /// whatever the mode value.
        /// </summary>
        private DTGLblCmbUnit cmbBaragraph1;
        /// <summary>
        /// Page 2 group. Pages 3 and 4 below follow the same layout and field naming.
        /// </summary>
        private GroupBox grpOperatePage21;
        private DTGLblCmbUnit cmbDisplayMode2;
        private DTGLblCmbUnit cmbLine12;
        private DTGLblCmbUnit cmbLine22;
        private DTGLblCmbUnit cmbLine32;
        private DTGLblCmbUnit cmbLine42;
        private DTGLblCmbUnit cmbBaragraph2;
        private GroupBox grpOperatePage31;
        private DTGLblCmbUnit cmbDisplayMode3;
        private DTGLblCmbUnit cmbLine13;
        private DTGLblCmbUnit cmbLine23;
        private DTGLblCmbUnit cmbLine33;
        private DTGLblCmbUnit cmbLine43;
        private DTGLblCmbUnit cmbBaragraph3;
        private GroupBox grpOperatePage41;
        private DTGLblCmbUnit cmbDisplayMode4;
        private DTGLblCmbUnit cmbLine14;
        private DTGLblCmbUnit cmbLine24;
        private DTGLblCmbUnit cmbLine34;
        private DTGLblCmbUnit cmbLine44;
        private DTGLblCmbUnit cmbBaragraph4;
        /// <summary>
        /// The only text-entry control on the page. It is bound to the contrast item and is never
        /// enabled or disabled here.
        /// </summary>
        private DTGLabelTextUnit txtContrast1;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer code sets no Enabled values, so every selector starts enabled until the
        /// first display-mode notification for its page is handled.
        /// </summary>
        public Display()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Releases nothing and leaves _objDtgItems in place.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The selectors keep their current Enabled states while the page is hidden.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Only the item handle and the state flags are read. The shadow-value flag and the user
        /// value are ignored, and every path returns OK.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications flagged with an error state are dropped, so every selector keeps the
            // enabled state it already had.
            if ((lStateInfo & (int)StateInfoConstants.StFlgError) > 0)
                return ViewResult.OK;
            // A handle that matches no registered item returns null here.
            DTGSVItem Item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // In case the item handle is wrong then no action required
            if ((Item == null) || (Item.ItemName == null))
                return ViewResult.OK;
            // These case strings must match the names registered in SetAppletItemManagRef. A
            // registered item with any other name reaches the default branch and changes nothing.
            switch (Item.ItemName)
            {
                case "Hmi_displayMode_1":
                    // This notification can arrive on a thread other than the UI thread, and
                    // Enabled may only be set on the UI thread. BeginInvoke only queues the
                    // handler, so it runs later and reads whatever the item holds at that moment,
                    // not the value behind this notification.
                    if (this.InvokeRequired)
                        this.BeginInvoke((MethodInvoker)(this.DispayMode1Changed));
                    else
                        this.DispayMode1Changed();
                    break;
                // Same dispatch as page 1, but routed to the page 2 handler. Pages 3 and 4 below
                // follow the same pattern.
                case "Hmi_displayMode_2":
                    if (this.InvokeRequired)
                        this.BeginInvoke((MethodInvoker)(this.DisplayMode2Changed));
                    else
                        this.DisplayMode2Changed();
                    break;
                case "Hmi_displayMode_3":
                    if (this.InvokeRequired)
                        this.BeginInvoke((MethodInvoker)(this.DisplayMode3Changed));
                    else
                        this.DisplayMode3Changed();
                    break;
                case "Hmi_displayMode_4":
                    if (this.InvokeRequired)
                        this.BeginInvoke((MethodInvoker)(this.DisplayMode4Changed));
                    else
                        this.DisplayMode4Changed();
                    break;
                // This includes the fifth registered item, whose name has no case here.
                default:
                    break;

            }
            return ViewResult.OK;
        }

        /// <summary>
        /// The view handle and the manager are passed straight to the new item collection. This
        /// method has no other use for them.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // This must run before NotifyChanged, which looks items up through _objDtgItems and
            // would fail while it is still null. Each display-mode item is registered so that its
            // changes reach NotifyChanged. A failed registration is only logged and the method
            // still reports OK, so that mode's selectors then never update.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // *** Do SVD Object registration here ***
            if (null == _objDtgItems.Register(DataTypeId.UInt8, "Hmi_displayMode_1", false, DTGSVItemType.Write))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Coordinator_operatingMode");
            if (null == _objDtgItems.Register(DataTypeId.UInt8, "Hmi_displayMode_2", false, DTGSVItemType.Write))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Coordinator_operatingMode");
            if (null == _objDtgItems.Register(DataTypeId.UInt8, "Hmi_displayMode_3", false, DTGSVItemType.Write))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Coordinator_operatingMode");
            if (null == _objDtgItems.Register(DataTypeId.UInt8, "Hmi_displayMode_4", false, DTGSVItemType.Write))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Coordinator_operatingMode");
            // This fifth registration is not tied to any page, and no handler reads it.
            if (null == _objDtgItems.Register(DataTypeId.UInt8, "Dummy", false, DTGSVItemType.Write))
                DebugTrace.LogError("lst300hart", "Failed to Register SVD Object Coordinator_operatingMode");
            // The result is OK even when every registration above failed.
            return ViewResult.OK;
        }

        /// <summary>
        /// No handler is rerun when the page is shown, so the selectors reflect only the last
        /// notification that was handled.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        /// <summary>
        /// Applies the page 1 display mode to the page 1 line and bargraph selectors.
        /// </summary>
        private void DispayMode1Changed()
        {
            // The mode is read fresh from the item rather than taken from the notification. A
            // value that no case lists leaves the line selectors exactly as they were.
            int iMainOpVal = DTMHelper.GetUIntObjectValue("Hmi_displayMode_1", false);
            switch (iMainOpVal)
            {
                // Modes 9 and 10 open line 2, mode 11 opens lines 2 and 3, and mode 12 opens lines
                // 2 to 4. For example, mode 11 leaves line 4 disabled. Modes 1 to 8 open line 1
                // only, as on pages 2 to 4.
                case 9:
                case 10:
                    this.cmbLine21.Enabled = true;
                    this.cmbLine31.Enabled = false;
                    this.cmbLine41.Enabled = false;
                    break;
                case 11:
                    this.cmbLine21.Enabled = true;
                    this.cmbLine31.Enabled = true;
                    this.cmbLine41.Enabled = false;
                    break;
                case 12:
                    this.cmbLine21.Enabled = true;
                    this.cmbLine31.Enabled = true;
                    this.cmbLine41.Enabled = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    this.cmbLine11.Enabled = true;
                    this.cmbLine21.Enabled = false;
                    this.cmbLine31.Enabled = false;
                    this.cmbLine41.Enabled = false;
                    break;
            }
            // The bargraph selector is enabled only for modes 4, 6, 8 and 10. Every other value,
            // including 0 and unlisted ones, disables it, so this switch always sets a state.
            switch (iMainOpVal)
            {
                case 4: case 6:case 8: case 10:
                    this.cmbBaragraph1.Enabled = true;
                    break;
                default:
                    this.cmbBaragraph1.Enabled = false;
                    break;
            }
           
        
        }
        /// <summary>
        /// Applies the page 2 display mode to the page 2 line and bargraph selectors.
        /// </summary>
        private void DisplayMode2Changed()
        {
            // The page 2 mode is read from the device model at the time the handler runs, like
            // page 1.
            int iMainOpVal = DTMHelper.GetUIntObjectValue("Hmi_displayMode_2", false);
            switch (iMainOpVal)
            {
                // Mode 0 disables all four line selectors on this page.
                case 0:
                    // The second switch also disables the bargraph for mode 0, so every selector
                    // on the page ends up disabled except the display mode.
                    this.cmbLine12.Enabled = false;
                    this.cmbLine22.Enabled = false;
                    this.cmbLine32.Enabled = false;
                    this.cmbLine42.Enabled = false;
                    break;

                // Modes 9 to 12 do not touch line 1, so it keeps whatever state the previous mode
                // left it in.
                case 9:
                case 10:
                   
                    this.cmbLine22.Enabled = true;
                    this.cmbLine32.Enabled = false;
                    this.cmbLine42.Enabled = false;
                    break;
                case 11:
                   
                    this.cmbLine22.Enabled = true;
                    this.cmbLine32.Enabled = true;
                    this.cmbLine42.Enabled = false;
                    break;
                case 12:
                   
                    this.cmbLine22.Enabled = true;
                    this.cmbLine32.Enabled = true;
                    this.cmbLine42.Enabled = true;
                    break;
                // Modes 1 to 8 open line 1 only. For example, mode 4 gives line 1 and the
                // bargraph, with lines 2 to 4 disabled.
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    this.cmbLine12.Enabled = true;
                    this.cmbLine22.Enabled = false;
                    this.cmbLine32.Enabled = false;
                    this.cmbLine42.Enabled = false;
                    break;
            }
            // This switch runs separately from the first one, so a mode value outside 0 to 12
            // still disables the bargraph even though it leaves the lines unchanged.
            switch (iMainOpVal)
            {
                // Same bargraph list as the other pages. Keep the four pages in step when changing
                // it.
                case 4: case 6: case 8: case 10:
                    this.cmbBaragraph2.Enabled = true;
                    break;
                default:
                    this.cmbBaragraph2.Enabled = false;
                    break;
            }
            
        }
        /// <summary>
        /// Applies the page 3 display mode to the page 3 line and bargraph selectors.
        /// </summary>
        private void DisplayMode3Changed()
        {
            // The page 3 mode is read by name from the device model. This name must match the case
            // in NotifyChanged that routes here.
            int iMainOpVal = DTMHelper.GetUIntObjectValue("Hmi_displayMode_3", false);
            switch (iMainOpVal)
            {
                // This uses the same mode table as page 2. Mode 0 disables all four lines.
                case 0:
                    this.cmbLine13.Enabled = false;
                    this.cmbLine23.Enabled = false;
                    this.cmbLine33.Enabled = false;
                    this.cmbLine43.Enabled = false;
                    break;

                // Line 1 is left unchanged for modes 9 to 12.
                case 9:
                case 10:
                    
                    this.cmbLine23.Enabled = true;
                    this.cmbLine33.Enabled = false;
                    this.cmbLine43.Enabled = false;
                    break;
                case 11:
                    
                    this.cmbLine23.Enabled = true;
                    this.cmbLine33.Enabled = true;
                    this.cmbLine43.Enabled = false;
                    break;
                case 12:
                    
                    this.cmbLine23.Enabled = true;
                    this.cmbLine33.Enabled = true;
                    this.cmbLine43.Enabled = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    this.cmbLine13.Enabled = true;
                    this.cmbLine23.Enabled = false;
                    this.cmbLine33.Enabled = false;
                    this.cmbLine43.Enabled = false;
                    break;
            }
            // The bargraph rule is the same as on pages 1 and 2: only modes 4, 6, 8 and 10 enable
            // it.
            switch (iMainOpVal)
            {
                case 4: case 6: case 8: case 10:
                    this.cmbBaragraph3.Enabled = true;
                    break;
                default:
                    this.cmbBaragraph3.Enabled = false;
                    break;
            }
         
        }
        /// <summary>
        /// Applies the page 4 display mode to the page 4 line and bargraph selectors.
        /// </summary>
        private void DisplayMode4Changed()
        {
            // The page 4 mode is read from the device model by name, like the other three
            // handlers.
            int iMainOpVal = DTMHelper.GetUIntObjectValue("Hmi_displayMode_4", false);
            switch (iMainOpVal)
            {
                // This uses the same mode table as pages 2 and 3. Mode 0 disables all four lines.
                case 0:
                    this.cmbLine14.Enabled = false;
                    this.cmbLine24.Enabled = false;
                    this.cmbLine34.Enabled = false;
                    this.cmbLine44.Enabled = false;
                    break;

                // Line 1 is left unchanged for modes 9 to 12.
                case 9:
                case 10:
                    
                    this.cmbLine24.Enabled = true;
                    this.cmbLine34.Enabled = false;
                    this.cmbLine44.Enabled = false;
                    break;
                case 11:
                    
                    this.cmbLine24.Enabled = true;
                    this.cmbLine34.Enabled = true;
                    this.cmbLine44.Enabled = false;
                    break;
                case 12:
                    
                    this.cmbLine24.Enabled = true;
                    this.cmbLine34.Enabled = true;
                    this.cmbLine44.Enabled = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    this.cmbLine14.Enabled = true;
                    this.cmbLine24.Enabled = false;
                    this.cmbLine34.Enabled = false;
                    this.cmbLine44.Enabled = false;
                    break;
            }
            switch (iMainOpVal)
            {
                case 4: case 6: case 8: case 10:
                    this.cmbBaragraph4.Enabled = true;
                    break;
                default:
                    this.cmbBaragraph4.Enabled = false;
                    break;
            }
          
        }
        /// <summary>
        /// Standard WinForms disposal. The base call disposes the group boxes and selectors,
        /// because they were added to the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check matters here because the container is never created. Without it,
            // disposing would throw before the base class ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whether or not a container exists, so the child controls are always
            // disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each selector's ObjectNameCombo or ObjectNameText names the device item it reads and
        /// writes. Renaming one here breaks the matching item names used in NotifyChanged and the
        /// handlers. Layout stays suspended until all children are added, then resumes in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpGeneral1 = new System.Windows.Forms.GroupBox();
            this.txtContrast1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbLanguage1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbAutoscroll1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpOperatePage11 = new System.Windows.Forms.GroupBox();
            this.cmbDisplayMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine11 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine21 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine31 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine41 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbBaragraph1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpOperatePage21 = new System.Windows.Forms.GroupBox();
            this.cmbDisplayMode2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine12 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine22 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine32 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine42 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbBaragraph2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpOperatePage31 = new System.Windows.Forms.GroupBox();
            this.cmbDisplayMode3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine13 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine23 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine33 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine43 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbBaragraph3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpOperatePage41 = new System.Windows.Forms.GroupBox();
            this.cmbDisplayMode4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine14 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine24 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine34 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbLine44 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbBaragraph4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpGeneral1.SuspendLayout();
            this.grpOperatePage11.SuspendLayout();
            this.grpOperatePage21.SuspendLayout();
            this.grpOperatePage31.SuspendLayout();
            this.grpOperatePage41.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGeneral1
            // 
            this.grpGeneral1.Controls.Add(this.txtContrast1);
            this.grpGeneral1.Controls.Add(this.cmbLanguage1);
            this.grpGeneral1.Controls.Add(this.cmbAutoscroll1);
            this.grpGeneral1.Location = new System.Drawing.Point(8, 18);
            this.grpGeneral1.Name = "grpGeneral1";
            this.grpGeneral1.Size = new System.Drawing.Size(677, 115);
            this.grpGeneral1.TabIndex = 0;
            this.grpGeneral1.TabStop = false;
            this.grpGeneral1.Text = "General";
            // 
            // txtContrast1
            // 
            this.txtContrast1.AcceptsReturn = false;
            this.txtContrast1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtContrast1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtContrast1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtContrast1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtContrast1.AutoSize = true;
            this.txtContrast1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtContrast1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtContrast1.CaptionLabel = "Contrast";
            this.txtContrast1.CaptionUnit = "";
            this.txtContrast1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtContrast1.CycleTimeText = ((short)(0));
            this.txtContrast1.CycleTimeUnit = ((short)(0));
            this.txtContrast1.HideSelection = true;
            this.txtContrast1.LabelTextId = "CONTRAST";
            this.txtContrast1.LeftLabel = 0;
            this.txtContrast1.LeftText = 130;
            this.txtContrast1.LeftUnit = 320;
            this.txtContrast1.Lines = new string[0];
            this.txtContrast1.Location = new System.Drawing.Point(8, 49);
            this.txtContrast1.MaxLength = 32767;
            this.txtContrast1.MaxLimt = "";
            this.txtContrast1.MinLimt = "";
            this.txtContrast1.Multiline = false;
            this.txtContrast1.Name = "txtContrast1";
            this.txtContrast1.ObjectNameDispVal = "";
            this.txtContrast1.ObjectNameText = "Hmi_contrast";
            this.txtContrast1.ObjectNameUnit = "";
            this.txtContrast1.PasswordChar = '\0';
            this.txtContrast1.ReadOnly = false;
            this.txtContrast1.RegisterStatusText = false;
            this.txtContrast1.RegisterStatusUnit = false;
            this.txtContrast1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtContrast1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Write;
            this.txtContrast1.SetPrecision = -1;
            this.txtContrast1.ShowIcon = true;
            this.txtContrast1.Size = new System.Drawing.Size(314, 20);
            this.txtContrast1.SuppressResize = true;
            this.txtContrast1.TabIndex = 3;
            this.txtContrast1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtContrast1.TextWidth = 184;
            this.txtContrast1.ToolTipIcon = null;
            this.txtContrast1.ToolTipText = "";
            this.txtContrast1.UnitTextId = "";
            this.txtContrast1.UseSystemPasswordChar = false;
            this.txtContrast1.VisibleLabel = true;
            this.txtContrast1.VisibleUnit = false;
            this.txtContrast1.WidthLabel = 100;
            this.txtContrast1.WidthUnit = 34;
            this.txtContrast1.WordWrap = true;
            // 
            // cmbLanguage1
            // 
            this.cmbLanguage1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLanguage1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLanguage1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLanguage1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLanguage1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLanguage1.CaptionLabel = "Language";
            this.cmbLanguage1.CaptionUnit = null;
            this.cmbLanguage1.ComboWidth = 192;
            this.cmbLanguage1.CycleTimeCombo = 0;
            this.cmbLanguage1.DataSource = null;
            this.cmbLanguage1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLanguage1.DropDownHeight = 106;
            this.cmbLanguage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage1.DropDownWidth = 200;
            this.cmbLanguage1.Editable = true;
            this.cmbLanguage1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLanguage1.FormatInfo = null;
            this.cmbLanguage1.FormattingEnabled = true;
            this.cmbLanguage1.IntegralHeight = true;
            this.cmbLanguage1.ItemHeight = 13;
            this.cmbLanguage1.LabelTextId = "LANGUAGE";
            this.cmbLanguage1.LeftCombo = 130;
            this.cmbLanguage1.LeftLabel = 0;
            this.cmbLanguage1.LeftUnit = 328;
            this.cmbLanguage1.Location = new System.Drawing.Point(8, 20);
            this.cmbLanguage1.MaxDropDownItems = 8;
            this.cmbLanguage1.MaxLength = 0;
            this.cmbLanguage1.Name = "cmbLanguage1";
            this.cmbLanguage1.ObjectNameCombo = "Hmi_language";
            this.cmbLanguage1.ObjectNameUnit = "";
            this.cmbLanguage1.RegisterStatusCombo = false;
            this.cmbLanguage1.RegisterStatusUnit = false;
            this.cmbLanguage1.SelectedIndex = -1;
            this.cmbLanguage1.SelectedItem = null;
            this.cmbLanguage1.SelectedValue = null;
            this.cmbLanguage1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLanguage1.ShowIcon = true;
            this.cmbLanguage1.Size = new System.Drawing.Size(343, 21);
            this.cmbLanguage1.Sorted = false;
            this.cmbLanguage1.SuppressResize = true;
            this.cmbLanguage1.TabIndex = 0;
            this.cmbLanguage1.ToolTipIcon = null;
            this.cmbLanguage1.ToolTipText = "";
            this.cmbLanguage1.UnitTextId = "";
            this.cmbLanguage1.VisibleLabel = true;
            this.cmbLanguage1.VisibleUnit = true;
            this.cmbLanguage1.WidthLabel = 100;
            this.cmbLanguage1.WidthUnit = 15;
            // 
            // cmbAutoscroll1
            // 
            this.cmbAutoscroll1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoscroll1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoscroll1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbAutoscroll1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbAutoscroll1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbAutoscroll1.CaptionLabel = "Autoscroll";
            this.cmbAutoscroll1.CaptionUnit = null;
            this.cmbAutoscroll1.ComboWidth = 186;
            this.cmbAutoscroll1.CycleTimeCombo = 0;
            this.cmbAutoscroll1.DataSource = null;
            this.cmbAutoscroll1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbAutoscroll1.DropDownHeight = 106;
            this.cmbAutoscroll1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoscroll1.DropDownWidth = 200;
            this.cmbAutoscroll1.Editable = true;
            this.cmbAutoscroll1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbAutoscroll1.FormatInfo = null;
            this.cmbAutoscroll1.FormattingEnabled = true;
            this.cmbAutoscroll1.IntegralHeight = true;
            this.cmbAutoscroll1.ItemHeight = 13;
            this.cmbAutoscroll1.LabelTextId = "AUTOSCROLL";
            this.cmbAutoscroll1.LeftCombo = 130;
            this.cmbAutoscroll1.LeftLabel = 0;
            this.cmbAutoscroll1.LeftUnit = 322;
            this.cmbAutoscroll1.Location = new System.Drawing.Point(8, 78);
            this.cmbAutoscroll1.MaxDropDownItems = 8;
            this.cmbAutoscroll1.MaxLength = 0;
            this.cmbAutoscroll1.Name = "cmbAutoscroll1";
            this.cmbAutoscroll1.ObjectNameCombo = "Hmi_autoscrollEnable";
            this.cmbAutoscroll1.ObjectNameUnit = "";
            this.cmbAutoscroll1.RegisterStatusCombo = false;
            this.cmbAutoscroll1.RegisterStatusUnit = false;
            this.cmbAutoscroll1.SelectedIndex = -1;
            this.cmbAutoscroll1.SelectedItem = null;
            this.cmbAutoscroll1.SelectedValue = null;
            this.cmbAutoscroll1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbAutoscroll1.ShowIcon = true;
            this.cmbAutoscroll1.Size = new System.Drawing.Size(337, 21);
            this.cmbAutoscroll1.Sorted = false;
            this.cmbAutoscroll1.SuppressResize = true;
            this.cmbAutoscroll1.TabIndex = 2;
            this.cmbAutoscroll1.ToolTipIcon = null;
            this.cmbAutoscroll1.ToolTipText = "";
            this.cmbAutoscroll1.UnitTextId = "";
            this.cmbAutoscroll1.VisibleLabel = true;
            this.cmbAutoscroll1.VisibleUnit = true;
            this.cmbAutoscroll1.WidthLabel = 100;
            this.cmbAutoscroll1.WidthUnit = 15;
            // 
            // grpOperatePage11
            // 
            this.grpOperatePage11.Controls.Add(this.cmbDisplayMode1);
            this.grpOperatePage11.Controls.Add(this.cmbLine11);
            this.grpOperatePage11.Controls.Add(this.cmbLine21);
            this.grpOperatePage11.Controls.Add(this.cmbLine31);
            this.grpOperatePage11.Controls.Add(this.cmbLine41);
            this.grpOperatePage11.Controls.Add(this.cmbBaragraph1);
            this.grpOperatePage11.Location = new System.Drawing.Point(8, 139);
            this.grpOperatePage11.Name = "grpOperatePage11";
            this.grpOperatePage11.Size = new System.Drawing.Size(347, 200);
            this.grpOperatePage11.TabIndex = 1;
            this.grpOperatePage11.TabStop = false;
            this.grpOperatePage11.Text = "Operate Page 1";
            // 
            // cmbDisplayMode1
            // 
            this.cmbDisplayMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDisplayMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDisplayMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDisplayMode1.CaptionLabel = "Display Mode";
            this.cmbDisplayMode1.CaptionUnit = null;
            this.cmbDisplayMode1.ComboWidth = 148;
            this.cmbDisplayMode1.CycleTimeCombo = 0;
            this.cmbDisplayMode1.DataSource = null;
            this.cmbDisplayMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDisplayMode1.DropDownHeight = 106;
            this.cmbDisplayMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayMode1.DropDownWidth = 155;
            this.cmbDisplayMode1.Editable = true;
            this.cmbDisplayMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDisplayMode1.FormatInfo = null;
            this.cmbDisplayMode1.FormattingEnabled = true;
            this.cmbDisplayMode1.IntegralHeight = true;
            this.cmbDisplayMode1.ItemHeight = 13;
            this.cmbDisplayMode1.LabelTextId = "DISPLAY_MODE";
            this.cmbDisplayMode1.LeftCombo = 110;
            this.cmbDisplayMode1.LeftLabel = 0;
            this.cmbDisplayMode1.LeftUnit = 264;
            this.cmbDisplayMode1.Location = new System.Drawing.Point(8, 20);
            this.cmbDisplayMode1.MaxDropDownItems = 8;
            this.cmbDisplayMode1.MaxLength = 0;
            this.cmbDisplayMode1.Name = "cmbDisplayMode1";
            this.cmbDisplayMode1.ObjectNameCombo = "Hmi_displayMode_1";
            this.cmbDisplayMode1.ObjectNameUnit = "";
            this.cmbDisplayMode1.RegisterStatusCombo = false;
            this.cmbDisplayMode1.RegisterStatusUnit = false;
            this.cmbDisplayMode1.SelectedIndex = -1;
            this.cmbDisplayMode1.SelectedItem = null;
            this.cmbDisplayMode1.SelectedValue = null;
            this.cmbDisplayMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbDisplayMode1.ShowIcon = true;
            this.cmbDisplayMode1.Size = new System.Drawing.Size(280, 21);
            this.cmbDisplayMode1.Sorted = false;
            this.cmbDisplayMode1.SuppressResize = true;
            this.cmbDisplayMode1.TabIndex = 0;
            this.cmbDisplayMode1.ToolTipIcon = null;
            this.cmbDisplayMode1.ToolTipText = "";
            this.cmbDisplayMode1.UnitTextId = "";
            this.cmbDisplayMode1.VisibleLabel = true;
            this.cmbDisplayMode1.VisibleUnit = true;
            this.cmbDisplayMode1.WidthLabel = 80;
            this.cmbDisplayMode1.WidthUnit = 15;
            // 
            // cmbLine11
            // 
            this.cmbLine11.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine11.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine11.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine11.CaptionLabel = "Line 1";
            this.cmbLine11.CaptionUnit = null;
            this.cmbLine11.ComboWidth = 148;
            this.cmbLine11.CycleTimeCombo = 0;
            this.cmbLine11.DataSource = null;
            this.cmbLine11.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine11.DropDownHeight = 106;
            this.cmbLine11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine11.DropDownWidth = 155;
            this.cmbLine11.Editable = true;
            this.cmbLine11.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine11.FormatInfo = null;
            this.cmbLine11.FormattingEnabled = true;
            this.cmbLine11.IntegralHeight = true;
            this.cmbLine11.ItemHeight = 13;
            this.cmbLine11.LabelTextId = "LINE_1";
            this.cmbLine11.LeftCombo = 110;
            this.cmbLine11.LeftLabel = 0;
            this.cmbLine11.LeftUnit = 264;
            this.cmbLine11.Location = new System.Drawing.Point(8, 49);
            this.cmbLine11.MaxDropDownItems = 8;
            this.cmbLine11.MaxLength = 0;
            this.cmbLine11.Name = "cmbLine11";
            this.cmbLine11.ObjectNameCombo = "Hmi_mainOperatorView_1_1";
            this.cmbLine11.ObjectNameUnit = "";
            this.cmbLine11.RegisterStatusCombo = false;
            this.cmbLine11.RegisterStatusUnit = false;
            this.cmbLine11.SelectedIndex = -1;
            this.cmbLine11.SelectedItem = null;
            this.cmbLine11.SelectedValue = null;
            this.cmbLine11.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine11.ShowIcon = true;
            this.cmbLine11.Size = new System.Drawing.Size(280, 21);
            this.cmbLine11.Sorted = false;
            this.cmbLine11.SuppressResize = true;
            this.cmbLine11.TabIndex = 1;
            this.cmbLine11.ToolTipIcon = null;
            this.cmbLine11.ToolTipText = "";
            this.cmbLine11.UnitTextId = "";
            this.cmbLine11.VisibleLabel = true;
            this.cmbLine11.VisibleUnit = true;
            this.cmbLine11.WidthLabel = 80;
            this.cmbLine11.WidthUnit = 15;
            // 
            // cmbLine21
            // 
            this.cmbLine21.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine21.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine21.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine21.CaptionLabel = "Line 2";
            this.cmbLine21.CaptionUnit = null;
            this.cmbLine21.ComboWidth = 148;
            this.cmbLine21.CycleTimeCombo = 0;
            this.cmbLine21.DataSource = null;
            this.cmbLine21.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine21.DropDownHeight = 106;
            this.cmbLine21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine21.DropDownWidth = 155;
            this.cmbLine21.Editable = true;
            this.cmbLine21.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine21.FormatInfo = null;
            this.cmbLine21.FormattingEnabled = true;
            this.cmbLine21.IntegralHeight = true;
            this.cmbLine21.ItemHeight = 13;
            this.cmbLine21.LabelTextId = "LINE_2";
            this.cmbLine21.LeftCombo = 110;
            this.cmbLine21.LeftLabel = 0;
            this.cmbLine21.LeftUnit = 264;
            this.cmbLine21.Location = new System.Drawing.Point(8, 78);
            this.cmbLine21.MaxDropDownItems = 8;
            this.cmbLine21.MaxLength = 0;
            this.cmbLine21.Name = "cmbLine21";
            this.cmbLine21.ObjectNameCombo = "Hmi_mainOperatorView_1_2";
            this.cmbLine21.ObjectNameUnit = "";
            this.cmbLine21.RegisterStatusCombo = false;
            this.cmbLine21.RegisterStatusUnit = false;
            this.cmbLine21.SelectedIndex = -1;
            this.cmbLine21.SelectedItem = null;
            this.cmbLine21.SelectedValue = null;
            this.cmbLine21.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine21.ShowIcon = true;
            this.cmbLine21.Size = new System.Drawing.Size(280, 21);
            this.cmbLine21.Sorted = false;
            this.cmbLine21.SuppressResize = true;
            this.cmbLine21.TabIndex = 2;
            this.cmbLine21.ToolTipIcon = null;
            this.cmbLine21.ToolTipText = "";
            this.cmbLine21.UnitTextId = "";
            this.cmbLine21.VisibleLabel = true;
            this.cmbLine21.VisibleUnit = true;
            this.cmbLine21.WidthLabel = 80;
            this.cmbLine21.WidthUnit = 15;
            // 
            // cmbLine31
            // 
            this.cmbLine31.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine31.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine31.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine31.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine31.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine31.CaptionLabel = "Line 3";
            this.cmbLine31.CaptionUnit = null;
            this.cmbLine31.ComboWidth = 148;
            this.cmbLine31.CycleTimeCombo = 0;
            this.cmbLine31.DataSource = null;
            this.cmbLine31.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine31.DropDownHeight = 106;
            this.cmbLine31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine31.DropDownWidth = 155;
            this.cmbLine31.Editable = true;
            this.cmbLine31.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine31.FormatInfo = null;
            this.cmbLine31.FormattingEnabled = true;
            this.cmbLine31.IntegralHeight = true;
            this.cmbLine31.ItemHeight = 13;
            this.cmbLine31.LabelTextId = "LINE_3";
            this.cmbLine31.LeftCombo = 110;
            this.cmbLine31.LeftLabel = 0;
            this.cmbLine31.LeftUnit = 264;
            this.cmbLine31.Location = new System.Drawing.Point(8, 107);
            this.cmbLine31.MaxDropDownItems = 8;
            this.cmbLine31.MaxLength = 0;
            this.cmbLine31.Name = "cmbLine31";
            this.cmbLine31.ObjectNameCombo = "Hmi_mainOperatorView_1_3";
            this.cmbLine31.ObjectNameUnit = "";
            this.cmbLine31.RegisterStatusCombo = false;
            this.cmbLine31.RegisterStatusUnit = false;
            this.cmbLine31.SelectedIndex = -1;
            this.cmbLine31.SelectedItem = null;
            this.cmbLine31.SelectedValue = null;
            this.cmbLine31.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine31.ShowIcon = true;
            this.cmbLine31.Size = new System.Drawing.Size(280, 21);
            this.cmbLine31.Sorted = false;
            this.cmbLine31.SuppressResize = true;
            this.cmbLine31.TabIndex = 3;
            this.cmbLine31.ToolTipIcon = null;
            this.cmbLine31.ToolTipText = "";
            this.cmbLine31.UnitTextId = "";
            this.cmbLine31.VisibleLabel = true;
            this.cmbLine31.VisibleUnit = true;
            this.cmbLine31.WidthLabel = 80;
            this.cmbLine31.WidthUnit = 15;
            // 
            // cmbLine41
            // 
            this.cmbLine41.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine41.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine41.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine41.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine41.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine41.CaptionLabel = "Line 4";
            this.cmbLine41.CaptionUnit = null;
            this.cmbLine41.ComboWidth = 148;
            this.cmbLine41.CycleTimeCombo = 0;
            this.cmbLine41.DataSource = null;
            this.cmbLine41.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine41.DropDownHeight = 106;
            this.cmbLine41.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine41.DropDownWidth = 155;
            this.cmbLine41.Editable = true;
            this.cmbLine41.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine41.FormatInfo = null;
            this.cmbLine41.FormattingEnabled = true;
            this.cmbLine41.IntegralHeight = true;
            this.cmbLine41.ItemHeight = 13;
            this.cmbLine41.LabelTextId = "LINE_4";
            this.cmbLine41.LeftCombo = 110;
            this.cmbLine41.LeftLabel = 0;
            this.cmbLine41.LeftUnit = 264;
            this.cmbLine41.Location = new System.Drawing.Point(8, 136);
            this.cmbLine41.MaxDropDownItems = 8;
            this.cmbLine41.MaxLength = 0;
            this.cmbLine41.Name = "cmbLine41";
            this.cmbLine41.ObjectNameCombo = "Hmi_mainOperatorView_1_4";
            this.cmbLine41.ObjectNameUnit = "";
            this.cmbLine41.RegisterStatusCombo = false;
            this.cmbLine41.RegisterStatusUnit = false;
            this.cmbLine41.SelectedIndex = -1;
            this.cmbLine41.SelectedItem = null;
            this.cmbLine41.SelectedValue = null;
            this.cmbLine41.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine41.ShowIcon = true;
            this.cmbLine41.Size = new System.Drawing.Size(280, 21);
            this.cmbLine41.Sorted = false;
            this.cmbLine41.SuppressResize = true;
            this.cmbLine41.TabIndex = 4;
            this.cmbLine41.ToolTipIcon = null;
            this.cmbLine41.ToolTipText = "";
            this.cmbLine41.UnitTextId = "";
            this.cmbLine41.VisibleLabel = true;
            this.cmbLine41.VisibleUnit = true;
            this.cmbLine41.WidthLabel = 80;
            this.cmbLine41.WidthUnit = 15;
            // 
            // cmbBaragraph1
            // 
            this.cmbBaragraph1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBaragraph1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBaragraph1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBaragraph1.CaptionLabel = "Baragraph";
            this.cmbBaragraph1.CaptionUnit = null;
            this.cmbBaragraph1.ComboWidth = 148;
            this.cmbBaragraph1.CycleTimeCombo = 0;
            this.cmbBaragraph1.DataSource = null;
            this.cmbBaragraph1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBaragraph1.DropDownHeight = 106;
            this.cmbBaragraph1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaragraph1.DropDownWidth = 155;
            this.cmbBaragraph1.Editable = true;
            this.cmbBaragraph1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBaragraph1.FormatInfo = null;
            this.cmbBaragraph1.FormattingEnabled = true;
            this.cmbBaragraph1.IntegralHeight = true;
            this.cmbBaragraph1.ItemHeight = 13;
            this.cmbBaragraph1.LabelTextId = "Bargraph";
            this.cmbBaragraph1.LeftCombo = 110;
            this.cmbBaragraph1.LeftLabel = 0;
            this.cmbBaragraph1.LeftUnit = 264;
            this.cmbBaragraph1.Location = new System.Drawing.Point(8, 165);
            this.cmbBaragraph1.MaxDropDownItems = 8;
            this.cmbBaragraph1.MaxLength = 0;
            this.cmbBaragraph1.Name = "cmbBaragraph1";
            this.cmbBaragraph1.ObjectNameCombo = "Hmi_mainOperatorView_1_bargraph";
            this.cmbBaragraph1.ObjectNameUnit = "";
            this.cmbBaragraph1.RegisterStatusCombo = false;
            this.cmbBaragraph1.RegisterStatusUnit = false;
            this.cmbBaragraph1.SelectedIndex = -1;
            this.cmbBaragraph1.SelectedItem = null;
            this.cmbBaragraph1.SelectedValue = null;
            this.cmbBaragraph1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbBaragraph1.ShowIcon = true;
            this.cmbBaragraph1.Size = new System.Drawing.Size(280, 21);
            this.cmbBaragraph1.Sorted = false;
            this.cmbBaragraph1.SuppressResize = true;
            this.cmbBaragraph1.TabIndex = 5;
            this.cmbBaragraph1.ToolTipIcon = null;
            this.cmbBaragraph1.ToolTipText = "";
            this.cmbBaragraph1.UnitTextId = "";
            this.cmbBaragraph1.VisibleLabel = true;
            this.cmbBaragraph1.VisibleUnit = true;
            this.cmbBaragraph1.WidthLabel = 80;
            this.cmbBaragraph1.WidthUnit = 15;
            // 
            // grpOperatePage21
            // 
            this.grpOperatePage21.Controls.Add(this.cmbDisplayMode2);
            this.grpOperatePage21.Controls.Add(this.cmbLine12);
            this.grpOperatePage21.Controls.Add(this.cmbLine22);
            this.grpOperatePage21.Controls.Add(this.cmbLine32);
            this.grpOperatePage21.Controls.Add(this.cmbLine42);
            this.grpOperatePage21.Controls.Add(this.cmbBaragraph2);
            this.grpOperatePage21.Location = new System.Drawing.Point(361, 145);
            this.grpOperatePage21.Name = "grpOperatePage21";
            this.grpOperatePage21.Size = new System.Drawing.Size(324, 194);
            this.grpOperatePage21.TabIndex = 2;
            this.grpOperatePage21.TabStop = false;
            this.grpOperatePage21.Text = "Operate Page 2";
            // 
            // cmbDisplayMode2
            // 
            this.cmbDisplayMode2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDisplayMode2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDisplayMode2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDisplayMode2.CaptionLabel = "Display Mode";
            this.cmbDisplayMode2.CaptionUnit = null;
            this.cmbDisplayMode2.ComboWidth = 148;
            this.cmbDisplayMode2.CycleTimeCombo = 0;
            this.cmbDisplayMode2.DataSource = null;
            this.cmbDisplayMode2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDisplayMode2.DropDownHeight = 106;
            this.cmbDisplayMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayMode2.DropDownWidth = 155;
            this.cmbDisplayMode2.Editable = true;
            this.cmbDisplayMode2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDisplayMode2.FormatInfo = null;
            this.cmbDisplayMode2.FormattingEnabled = true;
            this.cmbDisplayMode2.IntegralHeight = true;
            this.cmbDisplayMode2.ItemHeight = 13;
            this.cmbDisplayMode2.LabelTextId = "DISPLAY_MODE";
            this.cmbDisplayMode2.LeftCombo = 110;
            this.cmbDisplayMode2.LeftLabel = 0;
            this.cmbDisplayMode2.LeftUnit = 264;
            this.cmbDisplayMode2.Location = new System.Drawing.Point(8, 20);
            this.cmbDisplayMode2.MaxDropDownItems = 8;
            this.cmbDisplayMode2.MaxLength = 0;
            this.cmbDisplayMode2.Name = "cmbDisplayMode2";
            this.cmbDisplayMode2.ObjectNameCombo = "Hmi_displayMode_2";
            this.cmbDisplayMode2.ObjectNameUnit = "";
            this.cmbDisplayMode2.RegisterStatusCombo = false;
            this.cmbDisplayMode2.RegisterStatusUnit = false;
            this.cmbDisplayMode2.SelectedIndex = -1;
            this.cmbDisplayMode2.SelectedItem = null;
            this.cmbDisplayMode2.SelectedValue = null;
            this.cmbDisplayMode2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbDisplayMode2.ShowIcon = true;
            this.cmbDisplayMode2.Size = new System.Drawing.Size(280, 21);
            this.cmbDisplayMode2.Sorted = false;
            this.cmbDisplayMode2.SuppressResize = true;
            this.cmbDisplayMode2.TabIndex = 0;
            this.cmbDisplayMode2.ToolTipIcon = null;
            this.cmbDisplayMode2.ToolTipText = "";
            this.cmbDisplayMode2.UnitTextId = "";
            this.cmbDisplayMode2.VisibleLabel = true;
            this.cmbDisplayMode2.VisibleUnit = true;
            this.cmbDisplayMode2.WidthLabel = 80;
            this.cmbDisplayMode2.WidthUnit = 15;
            // 
            // cmbLine12
            // 
            this.cmbLine12.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine12.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine12.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine12.CaptionLabel = "Line 1";
            this.cmbLine12.CaptionUnit = null;
            this.cmbLine12.ComboWidth = 147;
            this.cmbLine12.CycleTimeCombo = 0;
            this.cmbLine12.DataSource = null;
            this.cmbLine12.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine12.DropDownHeight = 106;
            this.cmbLine12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine12.DropDownWidth = 155;
            this.cmbLine12.Editable = true;
            this.cmbLine12.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine12.FormatInfo = null;
            this.cmbLine12.FormattingEnabled = true;
            this.cmbLine12.IntegralHeight = true;
            this.cmbLine12.ItemHeight = 13;
            this.cmbLine12.LabelTextId = "LINE_1";
            this.cmbLine12.LeftCombo = 110;
            this.cmbLine12.LeftLabel = 0;
            this.cmbLine12.LeftUnit = 263;
            this.cmbLine12.Location = new System.Drawing.Point(8, 49);
            this.cmbLine12.MaxDropDownItems = 8;
            this.cmbLine12.MaxLength = 0;
            this.cmbLine12.Name = "cmbLine12";
            this.cmbLine12.ObjectNameCombo = "Hmi_mainOperatorView_2_1";
            this.cmbLine12.ObjectNameUnit = "";
            this.cmbLine12.RegisterStatusCombo = false;
            this.cmbLine12.RegisterStatusUnit = false;
            this.cmbLine12.SelectedIndex = -1;
            this.cmbLine12.SelectedItem = null;
            this.cmbLine12.SelectedValue = null;
            this.cmbLine12.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine12.ShowIcon = true;
            this.cmbLine12.Size = new System.Drawing.Size(280, 21);
            this.cmbLine12.Sorted = false;
            this.cmbLine12.SuppressResize = true;
            this.cmbLine12.TabIndex = 1;
            this.cmbLine12.ToolTipIcon = null;
            this.cmbLine12.ToolTipText = "";
            this.cmbLine12.UnitTextId = "";
            this.cmbLine12.VisibleLabel = true;
            this.cmbLine12.VisibleUnit = true;
            this.cmbLine12.WidthLabel = 80;
            this.cmbLine12.WidthUnit = 15;
            // 
            // cmbLine22
            // 
            this.cmbLine22.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine22.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine22.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine22.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine22.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine22.CaptionLabel = "Line 2";
            this.cmbLine22.CaptionUnit = null;
            this.cmbLine22.ComboWidth = 147;
            this.cmbLine22.CycleTimeCombo = 0;
            this.cmbLine22.DataSource = null;
            this.cmbLine22.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine22.DropDownHeight = 106;
            this.cmbLine22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine22.DropDownWidth = 155;
            this.cmbLine22.Editable = true;
            this.cmbLine22.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine22.FormatInfo = null;
            this.cmbLine22.FormattingEnabled = true;
            this.cmbLine22.IntegralHeight = true;
            this.cmbLine22.ItemHeight = 13;
            this.cmbLine22.LabelTextId = "LINE_2";
            this.cmbLine22.LeftCombo = 110;
            this.cmbLine22.LeftLabel = 0;
            this.cmbLine22.LeftUnit = 263;
            this.cmbLine22.Location = new System.Drawing.Point(8, 78);
            this.cmbLine22.MaxDropDownItems = 8;
            this.cmbLine22.MaxLength = 0;
            this.cmbLine22.Name = "cmbLine22";
            this.cmbLine22.ObjectNameCombo = "Hmi_mainOperatorView_2_2";
            this.cmbLine22.ObjectNameUnit = "";
            this.cmbLine22.RegisterStatusCombo = false;
            this.cmbLine22.RegisterStatusUnit = false;
            this.cmbLine22.SelectedIndex = -1;
            this.cmbLine22.SelectedItem = null;
            this.cmbLine22.SelectedValue = null;
            this.cmbLine22.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine22.ShowIcon = true;
            this.cmbLine22.Size = new System.Drawing.Size(280, 21);
            this.cmbLine22.Sorted = false;
            this.cmbLine22.SuppressResize = true;
            this.cmbLine22.TabIndex = 2;
            this.cmbLine22.ToolTipIcon = null;
            this.cmbLine22.ToolTipText = "";
            this.cmbLine22.UnitTextId = "";
            this.cmbLine22.VisibleLabel = true;
            this.cmbLine22.VisibleUnit = true;
            this.cmbLine22.WidthLabel = 80;
            this.cmbLine22.WidthUnit = 15;
            // 
            // cmbLine32
            // 
            this.cmbLine32.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine32.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine32.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine32.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine32.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine32.CaptionLabel = "Line 3";
            this.cmbLine32.CaptionUnit = null;
            this.cmbLine32.ComboWidth = 147;
            this.cmbLine32.CycleTimeCombo = 0;
            this.cmbLine32.DataSource = null;
            this.cmbLine32.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine32.DropDownHeight = 106;
            this.cmbLine32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine32.DropDownWidth = 155;
            this.cmbLine32.Editable = true;
            this.cmbLine32.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine32.FormatInfo = null;
            this.cmbLine32.FormattingEnabled = true;
            this.cmbLine32.IntegralHeight = true;
            this.cmbLine32.ItemHeight = 13;
            this.cmbLine32.LabelTextId = "LINE_3";
            this.cmbLine32.LeftCombo = 110;
            this.cmbLine32.LeftLabel = 0;
            this.cmbLine32.LeftUnit = 263;
            this.cmbLine32.Location = new System.Drawing.Point(8, 107);
            this.cmbLine32.MaxDropDownItems = 8;
            this.cmbLine32.MaxLength = 0;
            this.cmbLine32.Name = "cmbLine32";
            this.cmbLine32.ObjectNameCombo = "Hmi_mainOperatorView_2_3";
            this.cmbLine32.ObjectNameUnit = "";
            this.cmbLine32.RegisterStatusCombo = false;
            this.cmbLine32.RegisterStatusUnit = false;
            this.cmbLine32.SelectedIndex = -1;
            this.cmbLine32.SelectedItem = null;
            this.cmbLine32.SelectedValue = null;
            this.cmbLine32.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine32.ShowIcon = true;
            this.cmbLine32.Size = new System.Drawing.Size(280, 21);
            this.cmbLine32.Sorted = false;
            this.cmbLine32.SuppressResize = true;
            this.cmbLine32.TabIndex = 3;
            this.cmbLine32.ToolTipIcon = null;
            this.cmbLine32.ToolTipText = "";
            this.cmbLine32.UnitTextId = "";
            this.cmbLine32.VisibleLabel = true;
            this.cmbLine32.VisibleUnit = true;
            this.cmbLine32.WidthLabel = 80;
            this.cmbLine32.WidthUnit = 15;
            // 
            // cmbLine42
            // 
            this.cmbLine42.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine42.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine42.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine42.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine42.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine42.CaptionLabel = "Line 4";
            this.cmbLine42.CaptionUnit = null;
            this.cmbLine42.ComboWidth = 147;
            this.cmbLine42.CycleTimeCombo = 0;
            this.cmbLine42.DataSource = null;
            this.cmbLine42.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine42.DropDownHeight = 106;
            this.cmbLine42.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine42.DropDownWidth = 155;
            this.cmbLine42.Editable = true;
            this.cmbLine42.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine42.FormatInfo = null;
            this.cmbLine42.FormattingEnabled = true;
            this.cmbLine42.IntegralHeight = true;
            this.cmbLine42.ItemHeight = 13;
            this.cmbLine42.LabelTextId = "LINE_4";
            this.cmbLine42.LeftCombo = 110;
            this.cmbLine42.LeftLabel = 0;
            this.cmbLine42.LeftUnit = 263;
            this.cmbLine42.Location = new System.Drawing.Point(8, 136);
            this.cmbLine42.MaxDropDownItems = 8;
            this.cmbLine42.MaxLength = 0;
            this.cmbLine42.Name = "cmbLine42";
            this.cmbLine42.ObjectNameCombo = "Hmi_mainOperatorView_2_4";
            this.cmbLine42.ObjectNameUnit = "";
            this.cmbLine42.RegisterStatusCombo = false;
            this.cmbLine42.RegisterStatusUnit = false;
            this.cmbLine42.SelectedIndex = -1;
            this.cmbLine42.SelectedItem = null;
            this.cmbLine42.SelectedValue = null;
            this.cmbLine42.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine42.ShowIcon = true;
            this.cmbLine42.Size = new System.Drawing.Size(280, 21);
            this.cmbLine42.Sorted = false;
            this.cmbLine42.SuppressResize = true;
            this.cmbLine42.TabIndex = 4;
            this.cmbLine42.ToolTipIcon = null;
            this.cmbLine42.ToolTipText = "";
            this.cmbLine42.UnitTextId = "";
            this.cmbLine42.VisibleLabel = true;
            this.cmbLine42.VisibleUnit = true;
            this.cmbLine42.WidthLabel = 80;
            this.cmbLine42.WidthUnit = 15;
            // 
            // cmbBaragraph2
            // 
            this.cmbBaragraph2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBaragraph2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBaragraph2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBaragraph2.CaptionLabel = "Baragraph";
            this.cmbBaragraph2.CaptionUnit = null;
            this.cmbBaragraph2.ComboWidth = 148;
            this.cmbBaragraph2.CycleTimeCombo = 0;
            this.cmbBaragraph2.DataSource = null;
            this.cmbBaragraph2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBaragraph2.DropDownHeight = 106;
            this.cmbBaragraph2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaragraph2.DropDownWidth = 155;
            this.cmbBaragraph2.Editable = true;
            this.cmbBaragraph2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBaragraph2.FormatInfo = null;
            this.cmbBaragraph2.FormattingEnabled = true;
            this.cmbBaragraph2.IntegralHeight = true;
            this.cmbBaragraph2.ItemHeight = 13;
            this.cmbBaragraph2.LabelTextId = "Bargraph";
            this.cmbBaragraph2.LeftCombo = 110;
            this.cmbBaragraph2.LeftLabel = 0;
            this.cmbBaragraph2.LeftUnit = 264;
            this.cmbBaragraph2.Location = new System.Drawing.Point(8, 165);
            this.cmbBaragraph2.MaxDropDownItems = 8;
            this.cmbBaragraph2.MaxLength = 0;
            this.cmbBaragraph2.Name = "cmbBaragraph2";
            this.cmbBaragraph2.ObjectNameCombo = "Hmi_mainOperatorView_2_bargraph";
            this.cmbBaragraph2.ObjectNameUnit = "";
            this.cmbBaragraph2.RegisterStatusCombo = false;
            this.cmbBaragraph2.RegisterStatusUnit = false;
            this.cmbBaragraph2.SelectedIndex = -1;
            this.cmbBaragraph2.SelectedItem = null;
            this.cmbBaragraph2.SelectedValue = null;
            this.cmbBaragraph2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbBaragraph2.ShowIcon = true;
            this.cmbBaragraph2.Size = new System.Drawing.Size(280, 21);
            this.cmbBaragraph2.Sorted = false;
            this.cmbBaragraph2.SuppressResize = true;
            this.cmbBaragraph2.TabIndex = 5;
            this.cmbBaragraph2.ToolTipIcon = null;
            this.cmbBaragraph2.ToolTipText = "";
            this.cmbBaragraph2.UnitTextId = "";
            this.cmbBaragraph2.VisibleLabel = true;
            this.cmbBaragraph2.VisibleUnit = true;
            this.cmbBaragraph2.WidthLabel = 80;
            this.cmbBaragraph2.WidthUnit = 15;
            // 
            // grpOperatePage31
            // 
            this.grpOperatePage31.Controls.Add(this.cmbDisplayMode3);
            this.grpOperatePage31.Controls.Add(this.cmbLine13);
            this.grpOperatePage31.Controls.Add(this.cmbLine23);
            this.grpOperatePage31.Controls.Add(this.cmbLine33);
            this.grpOperatePage31.Controls.Add(this.cmbLine43);
            this.grpOperatePage31.Controls.Add(this.cmbBaragraph3);
            this.grpOperatePage31.Location = new System.Drawing.Point(8, 345);
            this.grpOperatePage31.Name = "grpOperatePage31";
            this.grpOperatePage31.Size = new System.Drawing.Size(347, 197);
            this.grpOperatePage31.TabIndex = 3;
            this.grpOperatePage31.TabStop = false;
            this.grpOperatePage31.Text = "Operate Page 3";
            // 
            // cmbDisplayMode3
            // 
            this.cmbDisplayMode3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDisplayMode3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDisplayMode3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDisplayMode3.CaptionLabel = "Display Mode";
            this.cmbDisplayMode3.CaptionUnit = null;
            this.cmbDisplayMode3.ComboWidth = 148;
            this.cmbDisplayMode3.CycleTimeCombo = 0;
            this.cmbDisplayMode3.DataSource = null;
            this.cmbDisplayMode3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDisplayMode3.DropDownHeight = 106;
            this.cmbDisplayMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayMode3.DropDownWidth = 155;
            this.cmbDisplayMode3.Editable = true;
            this.cmbDisplayMode3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDisplayMode3.FormatInfo = null;
            this.cmbDisplayMode3.FormattingEnabled = true;
            this.cmbDisplayMode3.IntegralHeight = true;
            this.cmbDisplayMode3.ItemHeight = 13;
            this.cmbDisplayMode3.LabelTextId = "DISPLAY_MODE";
            this.cmbDisplayMode3.LeftCombo = 110;
            this.cmbDisplayMode3.LeftLabel = 0;
            this.cmbDisplayMode3.LeftUnit = 264;
            this.cmbDisplayMode3.Location = new System.Drawing.Point(8, 20);
            this.cmbDisplayMode3.MaxDropDownItems = 8;
            this.cmbDisplayMode3.MaxLength = 0;
            this.cmbDisplayMode3.Name = "cmbDisplayMode3";
            this.cmbDisplayMode3.ObjectNameCombo = "Hmi_displayMode_3";
            this.cmbDisplayMode3.ObjectNameUnit = "";
            this.cmbDisplayMode3.RegisterStatusCombo = false;
            this.cmbDisplayMode3.RegisterStatusUnit = false;
            this.cmbDisplayMode3.SelectedIndex = -1;
            this.cmbDisplayMode3.SelectedItem = null;
            this.cmbDisplayMode3.SelectedValue = null;
            this.cmbDisplayMode3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbDisplayMode3.ShowIcon = true;
            this.cmbDisplayMode3.Size = new System.Drawing.Size(280, 21);
            this.cmbDisplayMode3.Sorted = false;
            this.cmbDisplayMode3.SuppressResize = true;
            this.cmbDisplayMode3.TabIndex = 0;
            this.cmbDisplayMode3.ToolTipIcon = null;
            this.cmbDisplayMode3.ToolTipText = "";
            this.cmbDisplayMode3.UnitTextId = "";
            this.cmbDisplayMode3.VisibleLabel = true;
            this.cmbDisplayMode3.VisibleUnit = true;
            this.cmbDisplayMode3.WidthLabel = 80;
            this.cmbDisplayMode3.WidthUnit = 15;
            // 
            // cmbLine13
            // 
            this.cmbLine13.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine13.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine13.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine13.CaptionLabel = "Line 1";
            this.cmbLine13.CaptionUnit = null;
            this.cmbLine13.ComboWidth = 148;
            this.cmbLine13.CycleTimeCombo = 0;
            this.cmbLine13.DataSource = null;
            this.cmbLine13.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine13.DropDownHeight = 106;
            this.cmbLine13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine13.DropDownWidth = 155;
            this.cmbLine13.Editable = true;
            this.cmbLine13.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine13.FormatInfo = null;
            this.cmbLine13.FormattingEnabled = true;
            this.cmbLine13.IntegralHeight = true;
            this.cmbLine13.ItemHeight = 13;
            this.cmbLine13.LabelTextId = "LINE_1";
            this.cmbLine13.LeftCombo = 110;
            this.cmbLine13.LeftLabel = 0;
            this.cmbLine13.LeftUnit = 264;
            this.cmbLine13.Location = new System.Drawing.Point(8, 49);
            this.cmbLine13.MaxDropDownItems = 8;
            this.cmbLine13.MaxLength = 0;
            this.cmbLine13.Name = "cmbLine13";
            this.cmbLine13.ObjectNameCombo = "Hmi_mainOperatorView_3_1";
            this.cmbLine13.ObjectNameUnit = "";
            this.cmbLine13.RegisterStatusCombo = false;
            this.cmbLine13.RegisterStatusUnit = false;
            this.cmbLine13.SelectedIndex = -1;
            this.cmbLine13.SelectedItem = null;
            this.cmbLine13.SelectedValue = null;
            this.cmbLine13.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine13.ShowIcon = true;
            this.cmbLine13.Size = new System.Drawing.Size(280, 21);
            this.cmbLine13.Sorted = false;
            this.cmbLine13.SuppressResize = true;
            this.cmbLine13.TabIndex = 1;
            this.cmbLine13.ToolTipIcon = null;
            this.cmbLine13.ToolTipText = "";
            this.cmbLine13.UnitTextId = "";
            this.cmbLine13.VisibleLabel = true;
            this.cmbLine13.VisibleUnit = true;
            this.cmbLine13.WidthLabel = 80;
            this.cmbLine13.WidthUnit = 15;
            // 
            // cmbLine23
            // 
            this.cmbLine23.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine23.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine23.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine23.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine23.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine23.CaptionLabel = "Line 2";
            this.cmbLine23.CaptionUnit = null;
            this.cmbLine23.ComboWidth = 148;
            this.cmbLine23.CycleTimeCombo = 0;
            this.cmbLine23.DataSource = null;
            this.cmbLine23.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine23.DropDownHeight = 106;
            this.cmbLine23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine23.DropDownWidth = 155;
            this.cmbLine23.Editable = true;
            this.cmbLine23.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine23.FormatInfo = null;
            this.cmbLine23.FormattingEnabled = true;
            this.cmbLine23.IntegralHeight = true;
            this.cmbLine23.ItemHeight = 13;
            this.cmbLine23.LabelTextId = "LINE_2";
            this.cmbLine23.LeftCombo = 110;
            this.cmbLine23.LeftLabel = 0;
            this.cmbLine23.LeftUnit = 264;
            this.cmbLine23.Location = new System.Drawing.Point(8, 78);
            this.cmbLine23.MaxDropDownItems = 8;
            this.cmbLine23.MaxLength = 0;
            this.cmbLine23.Name = "cmbLine23";
            this.cmbLine23.ObjectNameCombo = "Hmi_mainOperatorView_3_2";
            this.cmbLine23.ObjectNameUnit = "";
            this.cmbLine23.RegisterStatusCombo = false;
            this.cmbLine23.RegisterStatusUnit = false;
            this.cmbLine23.SelectedIndex = -1;
            this.cmbLine23.SelectedItem = null;
            this.cmbLine23.SelectedValue = null;
            this.cmbLine23.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine23.ShowIcon = true;
            this.cmbLine23.Size = new System.Drawing.Size(280, 21);
            this.cmbLine23.Sorted = false;
            this.cmbLine23.SuppressResize = true;
            this.cmbLine23.TabIndex = 2;
            this.cmbLine23.ToolTipIcon = null;
            this.cmbLine23.ToolTipText = "";
            this.cmbLine23.UnitTextId = "";
            this.cmbLine23.VisibleLabel = true;
            this.cmbLine23.VisibleUnit = true;
            this.cmbLine23.WidthLabel = 80;
            this.cmbLine23.WidthUnit = 15;
            // 
            // cmbLine33
            // 
            this.cmbLine33.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine33.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine33.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine33.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine33.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine33.CaptionLabel = "Line 3";
            this.cmbLine33.CaptionUnit = null;
            this.cmbLine33.ComboWidth = 148;
            this.cmbLine33.CycleTimeCombo = 0;
            this.cmbLine33.DataSource = null;
            this.cmbLine33.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine33.DropDownHeight = 106;
            this.cmbLine33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine33.DropDownWidth = 155;
            this.cmbLine33.Editable = true;
            this.cmbLine33.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine33.FormatInfo = null;
            this.cmbLine33.FormattingEnabled = true;
            this.cmbLine33.IntegralHeight = true;
            this.cmbLine33.ItemHeight = 13;
            this.cmbLine33.LabelTextId = "LINE_3";
            this.cmbLine33.LeftCombo = 110;
            this.cmbLine33.LeftLabel = 0;
            this.cmbLine33.LeftUnit = 264;
            this.cmbLine33.Location = new System.Drawing.Point(8, 107);
            this.cmbLine33.MaxDropDownItems = 8;
            this.cmbLine33.MaxLength = 0;
            this.cmbLine33.Name = "cmbLine33";
            this.cmbLine33.ObjectNameCombo = "Hmi_mainOperatorView_3_3";
            this.cmbLine33.ObjectNameUnit = "";
            this.cmbLine33.RegisterStatusCombo = false;
            this.cmbLine33.RegisterStatusUnit = false;
            this.cmbLine33.SelectedIndex = -1;
            this.cmbLine33.SelectedItem = null;
            this.cmbLine33.SelectedValue = null;
            this.cmbLine33.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine33.ShowIcon = true;
            this.cmbLine33.Size = new System.Drawing.Size(280, 21);
            this.cmbLine33.Sorted = false;
            this.cmbLine33.SuppressResize = true;
            this.cmbLine33.TabIndex = 3;
            this.cmbLine33.ToolTipIcon = null;
            this.cmbLine33.ToolTipText = "";
            this.cmbLine33.UnitTextId = "";
            this.cmbLine33.VisibleLabel = true;
            this.cmbLine33.VisibleUnit = true;
            this.cmbLine33.WidthLabel = 80;
            this.cmbLine33.WidthUnit = 15;
            // 
            // cmbLine43
            // 
            this.cmbLine43.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine43.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine43.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine43.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine43.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine43.CaptionLabel = "Line 4";
            this.cmbLine43.CaptionUnit = null;
            this.cmbLine43.ComboWidth = 148;
            this.cmbLine43.CycleTimeCombo = 0;
            this.cmbLine43.DataSource = null;
            this.cmbLine43.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine43.DropDownHeight = 106;
            this.cmbLine43.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine43.DropDownWidth = 155;
            this.cmbLine43.Editable = true;
            this.cmbLine43.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine43.FormatInfo = null;
            this.cmbLine43.FormattingEnabled = true;
            this.cmbLine43.IntegralHeight = true;
            this.cmbLine43.ItemHeight = 13;
            this.cmbLine43.LabelTextId = "LINE_4";
            this.cmbLine43.LeftCombo = 110;
            this.cmbLine43.LeftLabel = 0;
            this.cmbLine43.LeftUnit = 264;
            this.cmbLine43.Location = new System.Drawing.Point(8, 136);
            this.cmbLine43.MaxDropDownItems = 8;
            this.cmbLine43.MaxLength = 0;
            this.cmbLine43.Name = "cmbLine43";
            this.cmbLine43.ObjectNameCombo = "Hmi_mainOperatorView_3_4";
            this.cmbLine43.ObjectNameUnit = "";
            this.cmbLine43.RegisterStatusCombo = false;
            this.cmbLine43.RegisterStatusUnit = false;
            this.cmbLine43.SelectedIndex = -1;
            this.cmbLine43.SelectedItem = null;
            this.cmbLine43.SelectedValue = null;
            this.cmbLine43.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine43.ShowIcon = true;
            this.cmbLine43.Size = new System.Drawing.Size(280, 21);
            this.cmbLine43.Sorted = false;
            this.cmbLine43.SuppressResize = true;
            this.cmbLine43.TabIndex = 4;
            this.cmbLine43.ToolTipIcon = null;
            this.cmbLine43.ToolTipText = "";
            this.cmbLine43.UnitTextId = "";
            this.cmbLine43.VisibleLabel = true;
            this.cmbLine43.VisibleUnit = true;
            this.cmbLine43.WidthLabel = 80;
            this.cmbLine43.WidthUnit = 15;
            // 
            // cmbBaragraph3
            // 
            this.cmbBaragraph3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBaragraph3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBaragraph3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBaragraph3.CaptionLabel = "Baragraph";
            this.cmbBaragraph3.CaptionUnit = null;
            this.cmbBaragraph3.ComboWidth = 148;
            this.cmbBaragraph3.CycleTimeCombo = 0;
            this.cmbBaragraph3.DataSource = null;
            this.cmbBaragraph3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBaragraph3.DropDownHeight = 106;
            this.cmbBaragraph3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaragraph3.DropDownWidth = 155;
            this.cmbBaragraph3.Editable = true;
            this.cmbBaragraph3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBaragraph3.FormatInfo = null;
            this.cmbBaragraph3.FormattingEnabled = true;
            this.cmbBaragraph3.IntegralHeight = true;
            this.cmbBaragraph3.ItemHeight = 13;
            this.cmbBaragraph3.LabelTextId = "Bargraph";
            this.cmbBaragraph3.LeftCombo = 110;
            this.cmbBaragraph3.LeftLabel = 0;
            this.cmbBaragraph3.LeftUnit = 264;
            this.cmbBaragraph3.Location = new System.Drawing.Point(8, 165);
            this.cmbBaragraph3.MaxDropDownItems = 8;
            this.cmbBaragraph3.MaxLength = 0;
            this.cmbBaragraph3.Name = "cmbBaragraph3";
            this.cmbBaragraph3.ObjectNameCombo = "Hmi_mainOperatorView_3_bargraph";
            this.cmbBaragraph3.ObjectNameUnit = "";
            this.cmbBaragraph3.RegisterStatusCombo = false;
            this.cmbBaragraph3.RegisterStatusUnit = false;
            this.cmbBaragraph3.SelectedIndex = -1;
            this.cmbBaragraph3.SelectedItem = null;
            this.cmbBaragraph3.SelectedValue = null;
            this.cmbBaragraph3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbBaragraph3.ShowIcon = true;
            this.cmbBaragraph3.Size = new System.Drawing.Size(280, 21);
            this.cmbBaragraph3.Sorted = false;
            this.cmbBaragraph3.SuppressResize = true;
            this.cmbBaragraph3.TabIndex = 5;
            this.cmbBaragraph3.ToolTipIcon = null;
            this.cmbBaragraph3.ToolTipText = "";
            this.cmbBaragraph3.UnitTextId = "";
            this.cmbBaragraph3.VisibleLabel = true;
            this.cmbBaragraph3.VisibleUnit = true;
            this.cmbBaragraph3.WidthLabel = 80;
            this.cmbBaragraph3.WidthUnit = 15;
            // 
            // grpOperatePage41
            // 
            this.grpOperatePage41.Controls.Add(this.cmbDisplayMode4);
            this.grpOperatePage41.Controls.Add(this.cmbLine14);
            this.grpOperatePage41.Controls.Add(this.cmbLine24);
            this.grpOperatePage41.Controls.Add(this.cmbLine34);
            this.grpOperatePage41.Controls.Add(this.cmbLine44);
            this.grpOperatePage41.Controls.Add(this.cmbBaragraph4);
            this.grpOperatePage41.Location = new System.Drawing.Point(361, 349);
            this.grpOperatePage41.Name = "grpOperatePage41";
            this.grpOperatePage41.Size = new System.Drawing.Size(324, 193);
            this.grpOperatePage41.TabIndex = 4;
            this.grpOperatePage41.TabStop = false;
            this.grpOperatePage41.Text = "Operate Page 4";
            // 
            // cmbDisplayMode4
            // 
            this.cmbDisplayMode4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDisplayMode4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDisplayMode4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDisplayMode4.CaptionLabel = "Display Mode";
            this.cmbDisplayMode4.CaptionUnit = null;
            this.cmbDisplayMode4.ComboWidth = 148;
            this.cmbDisplayMode4.CycleTimeCombo = 0;
            this.cmbDisplayMode4.DataSource = null;
            this.cmbDisplayMode4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDisplayMode4.DropDownHeight = 106;
            this.cmbDisplayMode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayMode4.DropDownWidth = 155;
            this.cmbDisplayMode4.Editable = true;
            this.cmbDisplayMode4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDisplayMode4.FormatInfo = null;
            this.cmbDisplayMode4.FormattingEnabled = true;
            this.cmbDisplayMode4.IntegralHeight = true;
            this.cmbDisplayMode4.ItemHeight = 13;
            this.cmbDisplayMode4.LabelTextId = "DISPLAY_MODE";
            this.cmbDisplayMode4.LeftCombo = 110;
            this.cmbDisplayMode4.LeftLabel = 0;
            this.cmbDisplayMode4.LeftUnit = 264;
            this.cmbDisplayMode4.Location = new System.Drawing.Point(8, 20);
            this.cmbDisplayMode4.MaxDropDownItems = 8;
            this.cmbDisplayMode4.MaxLength = 0;
            this.cmbDisplayMode4.Name = "cmbDisplayMode4";
            this.cmbDisplayMode4.ObjectNameCombo = "Hmi_displayMode_4";
            this.cmbDisplayMode4.ObjectNameUnit = "";
            this.cmbDisplayMode4.RegisterStatusCombo = false;
            this.cmbDisplayMode4.RegisterStatusUnit = false;
            this.cmbDisplayMode4.SelectedIndex = -1;
            this.cmbDisplayMode4.SelectedItem = null;
            this.cmbDisplayMode4.SelectedValue = null;
            this.cmbDisplayMode4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbDisplayMode4.ShowIcon = true;
            this.cmbDisplayMode4.Size = new System.Drawing.Size(280, 21);
            this.cmbDisplayMode4.Sorted = false;
            this.cmbDisplayMode4.SuppressResize = true;
            this.cmbDisplayMode4.TabIndex = 0;
            this.cmbDisplayMode4.ToolTipIcon = null;
            this.cmbDisplayMode4.ToolTipText = "";
            this.cmbDisplayMode4.UnitTextId = "";
            this.cmbDisplayMode4.VisibleLabel = true;
            this.cmbDisplayMode4.VisibleUnit = true;
            this.cmbDisplayMode4.WidthLabel = 80;
            this.cmbDisplayMode4.WidthUnit = 15;
            // 
            // cmbLine14
            // 
            this.cmbLine14.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine14.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine14.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine14.CaptionLabel = "Line 1";
            this.cmbLine14.CaptionUnit = null;
            this.cmbLine14.ComboWidth = 148;
            this.cmbLine14.CycleTimeCombo = 0;
            this.cmbLine14.DataSource = null;
            this.cmbLine14.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine14.DropDownHeight = 106;
            this.cmbLine14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine14.DropDownWidth = 155;
            this.cmbLine14.Editable = true;
            this.cmbLine14.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine14.FormatInfo = null;
            this.cmbLine14.FormattingEnabled = true;
            this.cmbLine14.IntegralHeight = true;
            this.cmbLine14.ItemHeight = 13;
            this.cmbLine14.LabelTextId = "LINE_1";
            this.cmbLine14.LeftCombo = 110;
            this.cmbLine14.LeftLabel = 0;
            this.cmbLine14.LeftUnit = 264;
            this.cmbLine14.Location = new System.Drawing.Point(8, 49);
            this.cmbLine14.MaxDropDownItems = 8;
            this.cmbLine14.MaxLength = 0;
            this.cmbLine14.Name = "cmbLine14";
            this.cmbLine14.ObjectNameCombo = "Hmi_mainOperatorView_4_1";
            this.cmbLine14.ObjectNameUnit = "";
            this.cmbLine14.RegisterStatusCombo = false;
            this.cmbLine14.RegisterStatusUnit = false;
            this.cmbLine14.SelectedIndex = -1;
            this.cmbLine14.SelectedItem = null;
            this.cmbLine14.SelectedValue = null;
            this.cmbLine14.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine14.ShowIcon = true;
            this.cmbLine14.Size = new System.Drawing.Size(280, 21);
            this.cmbLine14.Sorted = false;
            this.cmbLine14.SuppressResize = true;
            this.cmbLine14.TabIndex = 1;
            this.cmbLine14.ToolTipIcon = null;
            this.cmbLine14.ToolTipText = "";
            this.cmbLine14.UnitTextId = "";
            this.cmbLine14.VisibleLabel = true;
            this.cmbLine14.VisibleUnit = true;
            this.cmbLine14.WidthLabel = 80;
            this.cmbLine14.WidthUnit = 15;
            // 
            // cmbLine24
            // 
            this.cmbLine24.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine24.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine24.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine24.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine24.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine24.CaptionLabel = "Line 2";
            this.cmbLine24.CaptionUnit = null;
            this.cmbLine24.ComboWidth = 148;
            this.cmbLine24.CycleTimeCombo = 0;
            this.cmbLine24.DataSource = null;
            this.cmbLine24.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine24.DropDownHeight = 106;
            this.cmbLine24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine24.DropDownWidth = 155;
            this.cmbLine24.Editable = true;
            this.cmbLine24.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine24.FormatInfo = null;
            this.cmbLine24.FormattingEnabled = true;
            this.cmbLine24.IntegralHeight = true;
            this.cmbLine24.ItemHeight = 13;
            this.cmbLine24.LabelTextId = "LINE_2";
            this.cmbLine24.LeftCombo = 110;
            this.cmbLine24.LeftLabel = 0;
            this.cmbLine24.LeftUnit = 264;
            this.cmbLine24.Location = new System.Drawing.Point(8, 78);
            this.cmbLine24.MaxDropDownItems = 8;
            this.cmbLine24.MaxLength = 0;
            this.cmbLine24.Name = "cmbLine24";
            this.cmbLine24.ObjectNameCombo = "Hmi_mainOperatorView_4_2";
            this.cmbLine24.ObjectNameUnit = "";
            this.cmbLine24.RegisterStatusCombo = false;
            this.cmbLine24.RegisterStatusUnit = false;
            this.cmbLine24.SelectedIndex = -1;
            this.cmbLine24.SelectedItem = null;
            this.cmbLine24.SelectedValue = null;
            this.cmbLine24.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine24.ShowIcon = true;
            this.cmbLine24.Size = new System.Drawing.Size(280, 21);
            this.cmbLine24.Sorted = false;
            this.cmbLine24.SuppressResize = true;
            this.cmbLine24.TabIndex = 2;
            this.cmbLine24.ToolTipIcon = null;
            this.cmbLine24.ToolTipText = "";
            this.cmbLine24.UnitTextId = "";
            this.cmbLine24.VisibleLabel = true;
            this.cmbLine24.VisibleUnit = true;
            this.cmbLine24.WidthLabel = 80;
            this.cmbLine24.WidthUnit = 15;
            // 
            // cmbLine34
            // 
            this.cmbLine34.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine34.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine34.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine34.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine34.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine34.CaptionLabel = "Line 3";
            this.cmbLine34.CaptionUnit = null;
            this.cmbLine34.ComboWidth = 148;
            this.cmbLine34.CycleTimeCombo = 0;
            this.cmbLine34.DataSource = null;
            this.cmbLine34.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine34.DropDownHeight = 106;
            this.cmbLine34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine34.DropDownWidth = 155;
            this.cmbLine34.Editable = true;
            this.cmbLine34.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine34.FormatInfo = null;
            this.cmbLine34.FormattingEnabled = true;
            this.cmbLine34.IntegralHeight = true;
            this.cmbLine34.ItemHeight = 13;
            this.cmbLine34.LabelTextId = "LINE_3";
            this.cmbLine34.LeftCombo = 110;
            this.cmbLine34.LeftLabel = 0;
            this.cmbLine34.LeftUnit = 264;
            this.cmbLine34.Location = new System.Drawing.Point(8, 107);
            this.cmbLine34.MaxDropDownItems = 8;
            this.cmbLine34.MaxLength = 0;
            this.cmbLine34.Name = "cmbLine34";
            this.cmbLine34.ObjectNameCombo = "Hmi_mainOperatorView_4_3";
            this.cmbLine34.ObjectNameUnit = "";
            this.cmbLine34.RegisterStatusCombo = false;
            this.cmbLine34.RegisterStatusUnit = false;
            this.cmbLine34.SelectedIndex = -1;
            this.cmbLine34.SelectedItem = null;
            this.cmbLine34.SelectedValue = null;
            this.cmbLine34.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine34.ShowIcon = true;
            this.cmbLine34.Size = new System.Drawing.Size(280, 21);
            this.cmbLine34.Sorted = false;
            this.cmbLine34.SuppressResize = true;
            this.cmbLine34.TabIndex = 3;
            this.cmbLine34.ToolTipIcon = null;
            this.cmbLine34.ToolTipText = "";
            this.cmbLine34.UnitTextId = "";
            this.cmbLine34.VisibleLabel = true;
            this.cmbLine34.VisibleUnit = true;
            this.cmbLine34.WidthLabel = 80;
            this.cmbLine34.WidthUnit = 15;
            // 
            // cmbLine44
            // 
            this.cmbLine44.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine44.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLine44.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLine44.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLine44.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLine44.CaptionLabel = "Line 4";
            this.cmbLine44.CaptionUnit = null;
            this.cmbLine44.ComboWidth = 148;
            this.cmbLine44.CycleTimeCombo = 0;
            this.cmbLine44.DataSource = null;
            this.cmbLine44.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLine44.DropDownHeight = 106;
            this.cmbLine44.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine44.DropDownWidth = 155;
            this.cmbLine44.Editable = true;
            this.cmbLine44.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLine44.FormatInfo = null;
            this.cmbLine44.FormattingEnabled = true;
            this.cmbLine44.IntegralHeight = true;
            this.cmbLine44.ItemHeight = 13;
            this.cmbLine44.LabelTextId = "LINE_4";
            this.cmbLine44.LeftCombo = 110;
            this.cmbLine44.LeftLabel = 0;
            this.cmbLine44.LeftUnit = 264;
            this.cmbLine44.Location = new System.Drawing.Point(8, 136);
            this.cmbLine44.MaxDropDownItems = 8;
            this.cmbLine44.MaxLength = 0;
            this.cmbLine44.Name = "cmbLine44";
            this.cmbLine44.ObjectNameCombo = "Hmi_mainOperatorView_4_4";
            this.cmbLine44.ObjectNameUnit = "";
            this.cmbLine44.RegisterStatusCombo = false;
            this.cmbLine44.RegisterStatusUnit = false;
            this.cmbLine44.SelectedIndex = -1;
            this.cmbLine44.SelectedItem = null;
            this.cmbLine44.SelectedValue = null;
            this.cmbLine44.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbLine44.ShowIcon = true;
            this.cmbLine44.Size = new System.Drawing.Size(280, 21);
            this.cmbLine44.Sorted = false;
            this.cmbLine44.SuppressResize = true;
            this.cmbLine44.TabIndex = 4;
            this.cmbLine44.ToolTipIcon = null;
            this.cmbLine44.ToolTipText = "";
            this.cmbLine44.UnitTextId = "";
            this.cmbLine44.VisibleLabel = true;
            this.cmbLine44.VisibleUnit = true;
            this.cmbLine44.WidthLabel = 80;
            this.cmbLine44.WidthUnit = 15;
            // 
            // cmbBaragraph4
            // 
            this.cmbBaragraph4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaragraph4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBaragraph4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBaragraph4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBaragraph4.CaptionLabel = "Baragraph";
            this.cmbBaragraph4.CaptionUnit = null;
            this.cmbBaragraph4.ComboWidth = 148;
            this.cmbBaragraph4.CycleTimeCombo = 0;
            this.cmbBaragraph4.DataSource = null;
            this.cmbBaragraph4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBaragraph4.DropDownHeight = 106;
            this.cmbBaragraph4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaragraph4.DropDownWidth = 155;
            this.cmbBaragraph4.Editable = true;
            this.cmbBaragraph4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBaragraph4.FormatInfo = null;
            this.cmbBaragraph4.FormattingEnabled = true;
            this.cmbBaragraph4.IntegralHeight = true;
            this.cmbBaragraph4.ItemHeight = 13;
            this.cmbBaragraph4.LabelTextId = "Bargraph";
            this.cmbBaragraph4.LeftCombo = 110;
            this.cmbBaragraph4.LeftLabel = 0;
            this.cmbBaragraph4.LeftUnit = 264;
            this.cmbBaragraph4.Location = new System.Drawing.Point(8, 165);
            this.cmbBaragraph4.MaxDropDownItems = 8;
            this.cmbBaragraph4.MaxLength = 0;
            this.cmbBaragraph4.Name = "cmbBaragraph4";
            this.cmbBaragraph4.ObjectNameCombo = "Hmi_mainOperatorView_4_bargraph";
            this.cmbBaragraph4.ObjectNameUnit = "";
            this.cmbBaragraph4.RegisterStatusCombo = false;
            this.cmbBaragraph4.RegisterStatusUnit = false;
            this.cmbBaragraph4.SelectedIndex = -1;
            this.cmbBaragraph4.SelectedItem = null;
            this.cmbBaragraph4.SelectedValue = null;
            this.cmbBaragraph4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Write;
            this.cmbBaragraph4.ShowIcon = true;
            this.cmbBaragraph4.Size = new System.Drawing.Size(280, 21);
            this.cmbBaragraph4.Sorted = false;
            this.cmbBaragraph4.SuppressResize = true;
            this.cmbBaragraph4.TabIndex = 5;
            this.cmbBaragraph4.ToolTipIcon = null;
            this.cmbBaragraph4.ToolTipText = "";
            this.cmbBaragraph4.UnitTextId = "";
            this.cmbBaragraph4.VisibleLabel = true;
            this.cmbBaragraph4.VisibleUnit = true;
            this.cmbBaragraph4.WidthLabel = 80;
            this.cmbBaragraph4.WidthUnit = 15;
            // 
            // Display
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpGeneral1);
            this.Controls.Add(this.grpOperatePage11);
            this.Controls.Add(this.grpOperatePage21);
            this.Controls.Add(this.grpOperatePage31);
            this.Controls.Add(this.grpOperatePage41);
            this.Name = "Display";
            this.Size = new System.Drawing.Size(673, 502);
            this.Tag = "Display";
            this.grpGeneral1.ResumeLayout(false);
            this.grpGeneral1.PerformLayout();
            this.grpOperatePage11.ResumeLayout(false);
            this.grpOperatePage21.ResumeLayout(false);
            this.grpOperatePage31.ResumeLayout(false);
            this.grpOperatePage41.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
