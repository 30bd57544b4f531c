/*
 * Implements a Windows Forms control for device service settings: five power-level groups, service
 * parameters, device run time and two-point and factory calibration. The constructor builds the
 * child controls and then widens some of them. The host must set AlwaysView, AppletItemManager and
 * ParentResource before calling the internal methods. ApplyBussinessRules and the two button
 * handlers go through AlwaysView. RegisterCyclicUpdates hands the manager and resource to the
 * three run-time units, and UnRegisterCyclicUpdates releases the same three units.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LST300SAV;

namespace LST300DTM
{
	public partial class Service : UserControl
	{
		#region Class Members
		private GroupBox grpPowerLevel1Setting1;


		/// <summary>
		/// Set only through the write-only AppletItemManager property and passed to each Register
		/// call, so it stays null until the host assigns it.
		/// </summary>
		internal DRAVEVIO.DTM500.Library.IAppletItemManager _appletItemManager;

		/// <summary>
		/// Backing field for AlwaysView. The click handlers and ApplyBussinessRules dereference it,
		/// so it must be assigned before any of them runs.
		/// </summary>
		private LST300SAV.IAlwaysView an;

		/// <summary>
		/// Shared scratch reference that each registration step reuses; after RegisterCyclicUpdates
		/// it points at the maintenance-days unit.
		/// </summary>
		private DRAVEVIO.DTM500.Library.IRegUnregister _regUnReg;

		private DRAVEVIO.DTM500.Library.IResource _resource;

		private DTGLabelTextUnit txtMaxGain1;

		private DTGLabelTextUnit txtMaxPulseNumber1;

		private DTGLblCmbUnit cmbMaxPowerMode1;

		private GroupBox grpPowerLevel2Setting1;

		private DTGLabelTextUnit txtMaxGain2;

		private DTGLabelTextUnit txtMaxPulseNumber2;

		private DTGLblCmbUnit cmbMaxPowerMode2;

		private GroupBox grpPowerLevel3Setting1;

		private DTGLabelTextUnit txtMaxGain3;

		private DTGLabelTextUnit txtMaxPulseNumber3;

		private DTGLblCmbUnit cmbMaxPowerMode3;

		private GroupBox grpPowerLevel4Setting1;

		private DTGLabelTextUnit txtMaxGain4;

		private DTGLabelTextUnit txtMaxPulseNumber4;

		private DTGLblCmbUnit cmbMaxPowerMode4;

		private GroupBox grpPowerLevel5Setting1;

		private DTGLabelTextUnit txtMaxGain5;

		private DTGLabelTextUnit txtMaxPulseNumber5;

		private DTGLblCmbUnit cmbMaxPowerMode5;

		private GroupBox grpServiceSetting1;

		private DTGLblCmbUnit cmbNoiseRejectMode1;

		private DTGLabelTextUnit txtNoiseThreshold1;

		private DTGLabelTextUnit txtLossEchoTime1;

		private DTGLabelTextUnit txtAveragePulseTime1;

		private Button btnResetPassword1;

		private DTGLabelTextUnit txtHighPowerBlanking1;

		private DTGLabelTextUnit txtLargeEchoRange1;

		private DTGLabelTextUnit txtSmallEchoRange1;

		private DTGLabelTextUnit txtNearBlankingAlarm1;

		private Button btnResetOverallTotalizer1;

		private GroupBox grpDeviceRunTime1;

		private DTGLabelTextUnit txtIntervalRunTime1;

		private DTGLabelTextUnit txtTotalRunTime1;

		private DTGLabelTextUnit txtMaintenanceDays1;

		private GroupBox grp2PointDist1;

		private DTGLabelTextUnit txtPoint1Measured1;

		private DTGLabelTextUnit txtPoint2Measured1;

		private DTGLblCmbUnit cmbActivateCalibration1;
        private GroupBox grpFactoryCalibration1;
        private DTGLabelTextUnit txtFactoryPoint1Measured1;
        private DTGLabelTextUnit txtFactoryPoint2Measured1;
        private DTGLblCmbUnit cmbFactoryCalibrationMode1;
        private DTGLabelTextUnit txtFactoryPoint1Configured1;
        private DTGLabelTextUnit txtFactoryPoint2Configured1;
        private DTGLabelTextUnit txtPoint1Real1;

        private DTGLabelTextUnit txtPoint2Real1;
        private DTGLblCmbUnit cmbOverflowThreshold1;

		/// <summary>
		/// Released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		public LST300SAV.IAlwaysView AlwaysView
		{
			get { return an; }
			set { an = value; }
		}

		/// <summary>
		/// Write-only; its value is read only by RegisterCyclicUpdates, so assign it before that
		/// call.
		/// </summary>
		public IAppletItemManager AppletItemManager
		{
			set { _appletItemManager = value; }
		}

		/// <summary>
		/// Write-only; like AppletItemManager, it must be set before RegisterCyclicUpdates runs.
		/// </summary>
		public IResource ParentResource
		{
			set { _resource = value; }
		}

		#region Constructors and Destructor
		public Service()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it casts and resizes the fields that call
			// creates.
			AdjustControls();
		}
		#endregion

		/// <summary>
		/// Adjust the controls (i.e offsets, widths)
		/// </summary>
		private void AdjustControls()
		{
			(((DTGIntermediateTextBox)txtMaxPulseNumber1))
				.WidthLabel = 120;

			(((DTGIntermediateTextBox)txtMaxPulseNumber2))
				.WidthLabel = 120;
			(((DTGIntermediateTextBox)txtMaxPulseNumber3))
				.WidthLabel = 120;
			(((DTGIntermediateTextBox)txtMaxPulseNumber4))
				.WidthLabel = 120;
			(((DTGIntermediateTextBox)txtMaxPulseNumber5))
				.WidthLabel = 120;

			(((DTGIntermediateTextBox)txtMaxPulseNumber1))
				.TextWidth = 100;

			(((DTGIntermediateTextBox)txtMaxPulseNumber2))
				.TextWidth = 100;
			
			(((DTGIntermediateTextBox)txtMaxPulseNumber3))
				.TextWidth = 100;
			
			(((DTGIntermediateTextBox)txtMaxPulseNumber4))
				.TextWidth = 100;
			
			(((DTGIntermediateTextBox)txtMaxPulseNumber5))
				.TextWidth = 100;

			(((DTGIntermediateComboBox)cmbMaxPowerMode1))
				.ComboWidth = 100;

			(((DTGIntermediateComboBox)cmbMaxPowerMode2))
				.ComboWidth = 100;

			(((DTGIntermediateComboBox)cmbMaxPowerMode3))
				.ComboWidth = 100;

			(((DTGIntermediateComboBox)cmbMaxPowerMode4))
				.ComboWidth = 100;

			(((DTGIntermediateComboBox)cmbMaxPowerMode5))
				.ComboWidth = 100;

			(((DTGIntermediateComboBox)cmbActivateCalibration1))
				.ComboWidth = 100;
		}
		#region Event handlers

		private void BtnResetOverallTotalizer1Click(object sender, EventArgs e)
		{
			// Forwards the click to AlwaysView as a named sequence, and throws if AlwaysView was
			// never set.
			AlwaysView.StartSequence("ResetOverallTotalizer", true);

		}

		private void BtnResetPassword1Click(object sender, EventArgs e)
		{
			// Same pattern as the totalizer button, with its own sequence name.
			AlwaysView.StartSequence("ResetPasword", true);

		}
		#endregion

		/// <summary>
		/// Apply the rules in the interface.
		/// </summary>
		internal void ApplyBussinessRules()
		{
			//default false for security
			btnResetOverallTotalizer1.Visible = false;
			// Uses an exact comparison, so only a mask of 2 shows the button; for example, a mask
			// of 3 fails the test and leaves it hidden.
			if (AlwaysView.SelectionMask == 2)
			{
				btnResetOverallTotalizer1.Visible = true;
			}
		}

		/// <summary>
		/// Register the cyclic updates.
		/// </summary>
		internal void RegisterCyclicUpdates()
		{
			// Each unit is given an object name and a 5-unit cycle time before Register is called
			// with the manager and resource.
			_regUnReg = txtIntervalRunTime1;
			txtIntervalRunTime1.ObjectNameText = "Coordinator_partialWorkingTimeSecCB";
			txtIntervalRunTime1.CycleTimeText = 5;
			_regUnReg.Register(_appletItemManager, _resource);

			// Repeats the same name, cycle, register order for the total run time unit.
			_regUnReg = txtTotalRunTime1;
			txtTotalRunTime1.ObjectNameText = "Coordinator_totWorkingTimeSecCB";
			txtTotalRunTime1.CycleTimeText = 5;
			_regUnReg.Register(_appletItemManager, _resource);

			// Third and last registered unit, using the same cycle time as the other two.
			_regUnReg = txtMaintenanceDays1;
			txtMaintenanceDays1.ObjectNameText = "Coordinator_tranMaintenanceCyc";
			txtMaintenanceDays1.CycleTimeText = 5;
			_regUnReg.Register(_appletItemManager, _resource);

		}

		/// <summary>
		/// UnRegister the cyclic updates.
		/// </summary>
		internal void UnRegisterCyclicUpdates()
		{
			// Releases the three units registered in RegisterCyclicUpdates. The first one goes
			// through the shared field and the others through locals, and none of the calls takes
			// the manager or resource.
			_regUnReg = txtIntervalRunTime1;
			_regUnReg.UnRegister();

			IRegUnregister totalRunTimeUnit = txtTotalRunTime1;
			totalRunTimeUnit.UnRegister();

			IRegUnregister maintenanceDaysUnit = txtMaintenanceDays1;
			maintenanceDaysUnit.UnRegister();

		}

		protected override void Dispose(bool disposing)
		{
			// Only managed components are released here; the cyclic updates are unregistered by
			// Extras' Cleanup.
			if (disposing && (components != null))
			{
				// Frees the container's components before the base control releases its own handle
				// and children.
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
