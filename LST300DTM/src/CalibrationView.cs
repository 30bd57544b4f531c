/*
 * A user control whose three buttons each start a named device calibration sequence through an
 * attached view. The owner must assign ObjAlwaysView before clicks take effect. CleanUp detaches
 * that view and disposes the control.
 */
namespace LST300DTM
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// The calibration page of the Calibration window: starts the device's dry and wet
    /// calibration sequences.
    /// </summary>
    public class CalibrationView : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Read by StartCalibration on every click; it stays null until the owner assigns it and is
        /// set back to null by CleanUp.
        /// </summary>
        private LST300SAV.IAlwaysView _objAlwaysView;
        private GroupBox grpCalibration1;
        private Button btnDryCalibration1;
        private Button btnWetCalibrationUpper1;
        private Button btnWetCalibrationLower1;

        internal LST300SAV.IAlwaysView ObjAlwaysView
        {
            get { return _objAlwaysView; }
            set { _objAlwaysView = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CalibrationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The IView members do no work: every call from the host simply reports Success.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Success;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.Success;
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Starts a calibration sequence; without an attached view the request is dropped.
        /// </summary>
        private void StartCalibration(string sequenceName)
        {
            if (ObjAlwaysView != null)
                ObjAlwaysView.StartSequence(sequenceName, true);
        }

        private void BtnDryCalibration1Click(object sender, EventArgs e)
        {
            // Each button passes its own fixed sequence name, so relabeling a button does not
            // change which sequence runs.
            StartCalibration("ApplyDryCalibration");
        }

        private void BtnWetCalibrationUpper1Click(object sender, EventArgs e)
        {
            StartCalibration("WetCalibrationUpper");
        }

        private void BtnWetCalibrationLower1Click(object sender, EventArgs e)
        {
            StartCalibration("WetCalibrationLower");
        }

        internal void CleanUp()
        {
            // The view reference is dropped before disposal, so the disposed control holds no link
            // to it.
            ObjAlwaysView = null;
            this.Dispose();
        }

        /// <summary>
        /// The buttons stack at y 25, 60 and 95, each 25 high, which leaves 10 px between them
        /// inside the 130-high group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCalibration1 = new GroupBox();
            this.btnDryCalibration1 = new Button();
            this.btnWetCalibrationUpper1 = new Button();
            this.btnWetCalibrationLower1 = new Button();
            this.grpCalibration1.SuspendLayout();
            this.SuspendLayout();
            //
            // grpCalibration1
            //
            this.grpCalibration1.Controls.Add(this.btnDryCalibration1);
            this.grpCalibration1.Controls.Add(this.btnWetCalibrationUpper1);
            this.grpCalibration1.Controls.Add(this.btnWetCalibrationLower1);
            this.grpCalibration1.Location = new Point(10, 10);
            this.grpCalibration1.Name = "grpCalibration1";
            this.grpCalibration1.Size = new Size(250, 130);
            this.grpCalibration1.TabIndex = 0;
            this.grpCalibration1.TabStop = false;
            this.grpCalibration1.Text = "Calibration";
            //
            // btnDryCalibration1
            //
            this.btnDryCalibration1.Location = new Point(15, 25);
            this.btnDryCalibration1.Name = "btnDryCalibration1";
            this.btnDryCalibration1.Size = new Size(220, 25);
            this.btnDryCalibration1.TabIndex = 0;
            this.btnDryCalibration1.Text = "Apply Dry Calibration";
            this.btnDryCalibration1.Click += new EventHandler(this.BtnDryCalibration1Click);
            //
            // btnWetCalibrationUpper1
            //
            this.btnWetCalibrationUpper1.Location = new Point(15, 60);
            this.btnWetCalibrationUpper1.Name = "btnWetCalibrationUpper1";
            this.btnWetCalibrationUpper1.Size = new Size(220, 25);
            this.btnWetCalibrationUpper1.TabIndex = 1;
            this.btnWetCalibrationUpper1.Text = "Wet Calibration Upper";
            this.btnWetCalibrationUpper1.Click += new EventHandler(this.BtnWetCalibrationUpper1Click);
            //
            // btnWetCalibrationLower1
            //
            this.btnWetCalibrationLower1.Location = new Point(15, 95);
            this.btnWetCalibrationLower1.Name = "btnWetCalibrationLower1";
            this.btnWetCalibrationLower1.Size = new Size(220, 25);
            this.btnWetCalibrationLower1.TabIndex = 2;
            this.btnWetCalibrationLower1.Text = "Wet Calibration Lower";
            this.btnWetCalibrationLower1.Click += new EventHandler(this.BtnWetCalibrationLower1Click);
            //
            // CalibrationView
            //
            this.AutoScroll = true;
            this.Controls.Add(this.grpCalibration1);
            this.Name = "CalibrationView";
            this.Size = new Size(593, 413);
            this.Tag = "CalibrationView";
            this.grpCalibration1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
