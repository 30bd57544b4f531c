namespace LST300DTM
{
    using System.Windows.Forms;

    partial class DeviceSetup
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpBasicSetting1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbOperateMode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEmptyDistance1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSpan1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBlanking1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMaxChangeRate1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbEchoSelection1;
        private GroupBox grpUnitSetting1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbUnitLength1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbUnitFlow1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbUnitTotalizer1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbUnitVolume1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbUnitTemperature1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbUnitChangeRate1;
        private GroupBox grpGroup201;
        private GroupBox grpProcessValue1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbPV1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSV1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTV1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbQV1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPVUpperRange1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPVLowerRange1;
        private GroupBox grpReset1;
        private Button btnResetConfiguration1;
        private GroupBox grpAlarmLimits1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDistanceHighAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLevelHighAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFlowHighAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtVolumeHighAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDistanceLowAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLevelLowAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtVolumeLowAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFlowLowAlarm1;
        private GroupBox grpTotalizer1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtIntervalOverflowNum1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOverallOverflowNum1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOverflowThresholdValue1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbEnableTotalzier1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtIntervalTotalizer1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOverallTotalizer1;
        private Button btnResetIntervalTot1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit2;
        private Button button1;
        private Button btnSet;
        private Button button2;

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
    }
}
