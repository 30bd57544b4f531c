/*
 * Configuration view for an LST300 device. It is a WinForms control that registers a set of local
 * items once it has its always-view service and applet item manager, then reacts to change
 * notifications on those items. The cached Coordinator_selectionMask (1, 2 or 4) and PV assignment
 * decide several things: which unit combos, alarm fields and totalizer group are visible, which
 * unit object the PV range fields are bound to, and which print file name is stored. Distance-unit
 * changes reported by the always view rescale the stored distance-related values by the factor
 * they carry. The buttons commit edited fields and then start named sequences. AlwaysView must be
 * set before SetAppletItemManagRef, and that must run before any notification arrives.
 */
namespace LST300DTM
{
  using DRAVEVIO.DTM500.Library;
  using LST300SAV;
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// This is the Table View that will be displayed to the user wanting to
  /// configure a LST300.
  /// </summary>
  public partial class DeviceSetup : UserControl, IView
  {
    private IResource _resource;
    private DTGSVItems _objSvItems;
    private IAppletItemManager _appletItemManager;
    private readonly IDlg _objDlg = Dlg.GetInstance;
    private IAlwaysView _alwaysView;
    private IRegUnregister _regUnReg;
    private uint _oldUnit = 0;
    private readonly System.Xml.XmlDocument _xmlDocument = new System.Xml.XmlDocument();
    /// <summary>
    /// Cached copy of Coordinator_selectionMask from NotifyChanged. Code branches on 1 (distance
    /// unit), 2 (flow unit, totalizer) and 4 (volume unit). The starting value 0 matches none of
    /// these, so nothing mask-specific happens until the first notification.
    /// </summary>
    private uint _coordinatorSelectionMask = 0;
    /// <summary>
    /// Cached Mapper_PV_Assignment. It only matters with mask 1: value 1 shows the distance alarms
    /// and picks the distance print file, and value 2 does the same for level.
    /// </summary>
    private int _pvAssignment = 0;

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceSetup" /> class.
    /// Default Constructor.
    /// </summary>
    public DeviceSetup()
    {
      // The combo widths can only be set after InitializeComponent, because that is where the
      // controls are created.
      this.InitializeComponent();
      this.cmbOperateMode1.ComboWidth = 90;
      this.cmbEnableTotalzier1.ComboWidth = 120;
    }

    /// <summary>
    /// Sets the always view service reference.
    /// </summary>
    public IAlwaysView AlwaysView
    {
      set
      {
        this._alwaysView = value;
      }
    }

    /// <summary>
    /// Sets the parent resource reference.
    /// </summary>
    public IResource ParentResource
    {
      set
      {
        this._resource = value;
      }
    }

    /// <summary>
    /// Destroy the View.
    /// </summary>
    /// <returns>View Result,successfull or not.</returns>
    public ViewResult Destroy()
    {
      // Destroy, Hide and Show do no work and just report eOK.
      return ViewResult.eOK;
    }

    /// <summary>
    /// Hide the View.
    /// </summary>
    /// <returns>View Result,successfull or not.</returns>
    public ViewResult Hide()
    {
      return ViewResult.eOK;
    }

    /// <summary>
    /// This is the place where the communication with middleware happens.
    /// </summary>
    /// <param name="lAppletItemHandle">Applet handle.</param>
    /// <param name="bShadowValue">Value type where it is shadow or not.</param>
    /// <param name="lStateInfo">State Information.</param>
    /// <param name="lUserlong">Unused Parameter.</param>
    /// <returns>View Result, successful or not.</returns>
    public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
    {
      // Any notification with bit 0x10 of lStateInfo set returns at once, before the item is even
      // looked up.
      if ((lStateInfo & 0x10) > 0)
      {
        return ViewResult.eOK;
      }

      // This needs _objSvItems, so a notification arriving before SetAppletItemManagRef would
      // throw here.
      DTGSVItem dtgSvi = this._objSvItems.GetItemByHandle(lAppletItemHandle);

      // Handles that don't resolve to a named item are ignored, not treated as errors.
      if ((dtgSvi == null) || (dtgSvi.ItemName == null))
      {
        return ViewResult.eOK;
      }

      switch (dtgSvi.ItemName)
      {
        case "Coordinator_selectionMask":
          // The mask is cached before SetRules runs, because SetRules and everything it calls read
          // the field rather than the item.
          this._coordinatorSelectionMask = Convert.ToUInt32(this._objSvItems.GetItemCurrentValue(dtgSvi.ItemName, false));
          if (this.InvokeRequired)
          {
            // EndInvoke on the BeginInvoke result blocks the notifying thread until SetRules has
            // finished on the UI thread. The control updates then happen on the right thread, and
            // the call still behaves synchronously for the caller.
            this.EndInvoke(this.BeginInvoke((MethodInvoker)this.SetRules));
          }
          else
          {
            this.SetRules();
          }
          break;

        case "MVMeasurement_volume_Obj_unit":
          {
            uint item = Convert.ToUInt32(this._objSvItems.GetItemCurrentValue(dtgSvi.ItemName, false));
            // A unit change is copied into the PV range unit only when it belongs to the quantity
            // the mask selects. For example, with mask 4 a volume unit change is copied, but a
            // distance unit change is ignored.
            if (this._coordinatorSelectionMask == 4)
            {
              this._objSvItems.PutItemValue("Mapper_PV_RangeUnit_0", item);
            }
          }
          break;

        case "MVMeasurement_distance_Obj_unit":
          {
            uint item = Convert.ToUInt32(this._objSvItems.GetItemCurrentValue(dtgSvi.ItemName, false));
            if (this._coordinatorSelectionMask == 1)
            {
              this._objSvItems.PutItemValue("Mapper_PV_RangeUnit_0", item);
            }
          }
          break;

        case "MVMeasurement_flow_Obj_unit":
          {
            uint item = Convert.ToUInt32(this._objSvItems.GetItemCurrentValue(dtgSvi.ItemName, false));
            if (this._coordinatorSelectionMask == 2)
            {
              this._objSvItems.PutItemValue("Mapper_PV_RangeUnit_0", item);
            }
          }
          break;

        case "Mapper_PV_Assignment":
          // The assignment only affects controls when the mask is 1, but it is cached whatever the
          // mask is, so a later SetRules sees the current value.
          this._pvAssignment = Convert.ToInt32(this._objSvItems.GetItemCurrentValue(dtgSvi.ItemName, false));
          if (this.InvokeRequired)
          {
            this.EndInvoke(this.BeginInvoke((MethodInvoker)this.SetDistanceAlarms));
          }
          else
          {
            this.SetDistanceAlarms();
          }
          // With mask 1 the print file depends on the PV assignment.
          this.UpdatePrintFileName();
          break;
      }

      return ViewResult.eOK;
    }

    /// <summary>
    /// Multiplies each stored distance-related value by factor and writes it back. For example,
    /// factor 0.5 turns an empty distance of 4.0 into 2.0. The PV upper and lower range are scaled
    /// only under mask 1, because only then is their unit the distance unit.
    /// </summary>
    private void ConvertValues(double factor)
    {
      double value = Convert.ToDouble(this._objSvItems.GetItemCurrentValue("MVMeasurement_emptyDistance_Obj_value_0", false));
      this._objSvItems.PutItemValue("MVMeasurement_emptyDistance_Obj_value_0", value * factor);

      value = Convert.ToDouble(this._objSvItems.GetItemCurrentValue("MVMeasurement_span_Obj_value_0", false));
      this._objSvItems.PutItemValue("MVMeasurement_span_Obj_value_0", value * factor);

      value = Convert.ToDouble(this._objSvItems.GetItemCurrentValue("MVMeasurement_blanking_Obj_value_0", false));
      this._objSvItems.PutItemValue("MVMeasurement_blanking_Obj_value_0", value * factor);

      // The limit pairs go through DTMHelper, which depends on DTMHelper.objSvItems having been
      // set in SetAppletItemManagRef.
      value = DTMHelper.GetFloatObjectValue("MVMeasurement_distanceLimits_Obj_value_0", false);
      DTMHelper.UpdateDoubleSVDObject("MVMeasurement_distanceLimits_Obj_value_0", value * factor);

      value = DTMHelper.GetFloatObjectValue("MVMeasurement_distanceLimits_Obj_value_1", false);
      DTMHelper.UpdateDoubleSVDObject("MVMeasurement_distanceLimits_Obj_value_1", value * factor);

      value = DTMHelper.GetFloatObjectValue("MVMeasurement_levelLimits_Obj_value_0", false);
      DTMHelper.UpdateDoubleSVDObject("MVMeasurement_levelLimits_Obj_value_0", value * factor);

      value = DTMHelper.GetFloatObjectValue("MVMeasurement_levelLimits_Obj_value_1", false);
      DTMHelper.UpdateDoubleSVDObject("MVMeasurement_levelLimits_Obj_value_1", value * factor);

      if (this._coordinatorSelectionMask == 1)
      {
        value = DTMHelper.GetFloatObjectValue("Mapper_PV_UpperRange", false);
        DTMHelper.UpdateDoubleSVDObject("Mapper_PV_UpperRange", value * factor);

        value = DTMHelper.GetFloatObjectValue("Mapper_PV_LowerRange", false);
        DTMHelper.UpdateDoubleSVDObject("Mapper_PV_LowerRange", value * factor);
      }
    }

    /// <summary>
    /// Set the Applet Item manager reference and register the svd objects.
    /// </summary>
    /// <param name="lViewHandle">Unused Parameter.</param>
    /// <param name="clsAppletItemManager">Applet manager instance.</param>
    /// <returns>View Result.Always OK.</returns>
    public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
    {
      // Creates the item collection that every other method uses, so this call must come before
      // notifications, button clicks or unit events.
      this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
      this._appletItemManager = clsAppletItemManager;

      // Coordinated Mask
      if (null == this._objSvItems.Register(DataTypeId.Enum, "Coordinator_selectionMask", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object Coordinator_selectionMask");
      }

      // Distance Objects
      if (null == this._objSvItems.Register(DataTypeId.Float, "MVMeasurement_emptyDistance_Obj_value_0", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object MVMeasurement_emptyDistance_Obj_value_0");
      }

      if (null == this._objSvItems.Register(DataTypeId.Float, "MVMeasurement_span_Obj_value_0", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object MVMeasurement_span_Obj_value_0");
      }

      if (null == this._objSvItems.Register(DataTypeId.Float, "MVMeasurement_blanking_Obj_value_0", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object MVMeasurement_blanking_Obj_value_0");
      }

      // Unit Objects
      if (null == this._objSvItems.Register(DataTypeId.Enum, "MVMeasurement_flow_Obj_unit", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object MVMeasurement_flow_Obj_unit");
      }

      if (null == this._objSvItems.Register(DataTypeId.Enum, "MVMeasurement_distance_Obj_unit", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object MVMeasurement_flow_Obj_unit");
      }

      if (null == this._objSvItems.Register(DataTypeId.Enum, "MVMeasurement_volume_Obj_unit", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object MVMeasurement_flow_Obj_unit");
      }

      // PV Range Unit
      if (null == this._objSvItems.Register(DataTypeId.Enum, "Mapper_PV_RangeUnit_0", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object MVMeasurement_flow_Obj_unit");
      }

      if (null == this._objSvItems.Register(DataTypeId.Float, "Mapper_PV_LowerRange", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object Coordinator_selectionMask");
      }

      if (null == this._objSvItems.Register(DataTypeId.Float, "Mapper_PV_UpperRange", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object Coordinator_selectionMask");
      }

      if (null == this._objSvItems.Register(DataTypeId.Enum, "Mapper_PV_Assignment", false, DTGSVItemType.LOCAL))
      {
        DebugTrace.LogError("DeviceSetup", "Failed to Register SVD Object Coordinator_selectionMask");
      }

      // Print File
      this._objSvItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.LOCAL);

      // These subscriptions require AlwaysView to be set first, otherwise this line throws.
      // CleanUp removes exactly these two handlers.
      this._alwaysView.OnServiceModeEnabled += this._alwaysView_OnServiceModeEnabled;
      this._alwaysView.OnDistanceUnitsChanged += this._alwaysView_OnDistanceUnitsChanged;

      if (this.InvokeRequired)
      {
        // Unlike the notification path, this marshals the button update without waiting for it.
        this.BeginInvoke((MethodInvoker)this.DisableResetButton);
      }
      else
      {
        this.DisableResetButton();
      }

      // DTMHelper.objSvItems is reached through the type, so it is shared, and the last view to
      // run this line sets it for ConvertValues.
      DTMHelper.objSvItems = this._objSvItems;

      // At this point the mask is normally still 0, so no print file is written. The real name
      // comes later through SetRules or a PV assignment notification.
      this.UpdatePrintFileName();

      return ViewResult.eOK;
    }

    /// <summary>
    /// Called when the distance unit has changed by the user.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">Event Arguments Containing the conversion factor.</param>
    private void _alwaysView_OnDistanceUnitsChanged(object sender, CustomEventArgs e)
    {
      // AlwaysView formats the factor in the invariant culture.
      double factor = Convert.ToDouble(e.Object, System.Globalization.CultureInfo.InvariantCulture);
      // Only stored item values are rescaled here, and no controls are touched.
      this.ConvertValues(factor);
    }

    private void _alwaysView_OnServiceModeEnabled(object sender, CustomEventArgs e)
    {
      this.DisableResetButton();
    }

    private void DisableResetButton()
    {
      // The reset button is enabled exactly when AccessLevels is nonzero, and disabled otherwise.
      // The service-mode event reruns this check.
      this.btnResetConfiguration1.Enabled = this._alwaysView.AccessLevels != 0;
    }

    /// <summary>
    /// Cleanup any resources.
    /// </summary>
    internal void CleanUp()
    {
      // Must run against the same AlwaysView instance that was subscribed, or the handlers stay
      // attached.
      this._alwaysView.OnServiceModeEnabled -= this._alwaysView_OnServiceModeEnabled;
      this._alwaysView.OnDistanceUnitsChanged -= this._alwaysView_OnDistanceUnitsChanged;
    }

    /// <summary>
    /// Shows the View.
    /// </summary>
    /// <returns>View Result.Always OK.</returns>
    public ViewResult Show()
    {
      return ViewResult.eOK;
    }

    private void UpdatePrintFileName()
    {
      // With mask 1 and an assignment other than 1 or 2, or with any mask outside 1, 2 and 4,
      // nothing is written and the previous file name stays.
      switch (this._coordinatorSelectionMask)
      {
        case 1:
          if (this._pvAssignment == 1)
          {
            this._objSvItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM LST300 HART distance Print.xml");
          }
          else if (this._pvAssignment == 2)
          {
            this._objSvItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM LST300 HART level Print.xml");
          }
          break;

        case 2:
          this._objSvItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM LST300 HART flow Print.xml");
          break;

        case 4:
          this._objSvItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM LST300 HART volume Print.xml");
          break;
      }
    }

    private void SetUnitsForPVRange()
    {
      // Binds the PV range fields to the unit object of the quantity the mask selects. Any other
      // mask leaves the binding and the PV range unit unchanged.
      switch (this._coordinatorSelectionMask)
      {
        case 2:
          this.SetUnit("MVMeasurement_flow_Obj_unit");
          break;

        case 1:
          this.SetUnit("MVMeasurement_distance_Obj_unit");
          break;

        case 4:
          this.SetUnit("MVMeasurement_volume_Obj_unit");
          break;
      }
    }

    private void SetUnit(string unit)
    {
      // Both range controls are always rebound together, so checking the lower one's unit name is
      // enough to tell whether a rebind is needed. For example, a mask change from 2 to 1 rebinds
      // from the flow unit to the distance unit.
      if (this.txtPVLowerRange1.ObjectNameUnit != unit)
      {
        // Preserve UIW values
        var pvUpperRange = this.txtPVUpperRange1.Text;
        // The texts are read before Register is called on either control, so the values written
        // back afterwards are the ones shown before the rebind.
        var pvLowerRange = this.txtPVLowerRange1.Text;

        this._regUnReg = this.txtPVLowerRange1;
        this.txtPVLowerRange1.ObjectNameText = "Mapper_PV_LowerRange";
        this.txtPVLowerRange1.ObjectNameUnit = unit;
        this._regUnReg.Register(this._appletItemManager, this._resource);

        this._regUnReg = this.txtPVUpperRange1;
        this.txtPVUpperRange1.ObjectNameText = "Mapper_PV_UpperRange";
        this.txtPVUpperRange1.ObjectNameUnit = unit;
        this._regUnReg.Register(this._appletItemManager, this._resource);

        // Set back UIW preserved values to clean up the unit registration
        this._objSvItems.PutItemValue("Mapper_PV_LowerRange", pvLowerRange);
        this._objSvItems.PutItemValue("Mapper_PV_UpperRange", pvUpperRange);
      }

      // This runs on every call, even when no rebind was needed, so Mapper_PV_RangeUnit_0 always
      // ends up equal to the selected quantity's current unit.
      int item = Convert.ToInt32(this._objSvItems.GetItemCurrentValue(unit));
      this._objSvItems.PutItemValue("Mapper_PV_RangeUnit_0", item);
    }

    private void SetDistanceAlarms()
    {
      // This is the assignment-dependent subset of SetRules. It is enough when only the PV
      // assignment changes, because the mask-only visibilities stay as they were.
      this.txtDistanceHighAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 1;
      this.txtDistanceLowAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 1;

      this.txtLevelHighAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 2;
      this.txtLevelLowAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 2;
    }

    private void SetRules()
    {
      // For example, mask 2 shows the flow and totalizer unit combos and hides volume, and mask 4
      // does the reverse. Mask 1 hides all three, while mask 0 leaves all three visible.
      this.cmbUnitFlow1.Visible = this._coordinatorSelectionMask != 1 && this._coordinatorSelectionMask != 4;
      this.cmbUnitTotalizer1.Visible = this._coordinatorSelectionMask != 1 && this._coordinatorSelectionMask != 4;
      this.cmbUnitVolume1.Visible = this._coordinatorSelectionMask != 1 && this._coordinatorSelectionMask != 2;

      this.txtDistanceHighAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 1;
      this.txtDistanceLowAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 1;

      this.txtLevelHighAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 2;
      this.txtLevelLowAlarm1.Visible = this._coordinatorSelectionMask == 1 && this._pvAssignment == 2;

      this.txtFlowHighAlarm1.Visible = this._coordinatorSelectionMask == 2;
      this.txtFlowLowAlarm1.Visible = this._coordinatorSelectionMask == 2;

      this.txtVolumeHighAlarm1.Visible = this._coordinatorSelectionMask == 4;
      this.txtVolumeLowAlarm1.Visible = this._coordinatorSelectionMask == 4;

      // The totalizer group is shown only for mask 2, which matches the cyclic registration done
      // in RegisterTotalizerCyclicObjects.
      this.grpTotalizer1.Visible = this._coordinatorSelectionMask == 2;

      // These three calls come after the visibility updates and run on the UI thread, because
      // SetUnit rebinds and re-registers controls.
      this.UpdatePrintFileName();
      this.SetUnitsForPVRange();
      this.RegisterTotalizerCyclicObjects();
    }

    private void RegisterTotalizerCyclicObjects()
    {
      // With mask 2, the four totalizer fields are bound to their items with CycleTimeText 5 and
      // registered. With any other mask, they are unregistered.
      if (this._coordinatorSelectionMask == 2)
      {
        this._regUnReg = this.txtIntervalOverflowNum1;
        this.txtIntervalOverflowNum1.ObjectNameText = "MVMeasurement_resettableTotalizerOverflowHART";
        this.txtIntervalOverflowNum1.CycleTimeText = 5;
        this._regUnReg.Register(this._appletItemManager, this._resource);
        
        this._regUnReg = this.txtIntervalTotalizer1;
        this.txtIntervalTotalizer1.ObjectNameText = "MVMeasurement_resettableTotalizer_Obj_value_0";
        this.txtIntervalTotalizer1.ObjectNameUnit = "MVMeasurement_resettableTotalizer_Obj_unit";
        this.txtIntervalTotalizer1.CycleTimeText = 5;
        this._regUnReg.Register(this._appletItemManager, this._resource);
        
        this._regUnReg = this.txtOverallOverflowNum1;
        this.txtOverallOverflowNum1.ObjectNameText = "MVMeasurement_overallTotalizerOverflowHART";
        this.txtOverallOverflowNum1.CycleTimeText = 5;
        this._regUnReg.Register(this._appletItemManager, this._resource);
        
        this._regUnReg = this.txtOverallTotalizer1;
        this.txtOverallTotalizer1.ObjectNameText = "MVMeasurement_overallTotalizer_Obj_value_0";
        this.txtOverallTotalizer1.ObjectNameUnit = "MVMeasurement_overallTotalizer_Obj_unit";
        this.txtOverallTotalizer1.CycleTimeText = 5;
        this._regUnReg.Register(this._appletItemManager, this._resource);
      }
      else
      {
        ((IRegUnregister)this.txtIntervalOverflowNum1).UnRegister();
        ((IRegUnregister)this.txtIntervalTotalizer1).UnRegister();
        ((IRegUnregister)this.txtOverallOverflowNum1).UnRegister();
        ((IRegUnregister)this.txtOverallTotalizer1).UnRegister();
      }
    }

    private void BtnResetConfiguration1Click(object sender, EventArgs e)
    {
      // The reset sequence can only be started while the button is enabled, which
      // DisableResetButton controls through AccessLevels.
      this._alwaysView.StartSequence("Resettransmitterconfig", true);
    }

    private void BtnResetIntervalTot1Click(object sender, EventArgs e)
    {
      // Starts the totalizer reset sequence without committing any field first.
      this._alwaysView.StartSequence("ResetTotalizer", true);
    }

    private void Button1Click(object sender, EventArgs e)
    {
      // The Write/Set sequences send the data set's values: the edits next to the button go in first.
      ((IRegUnregister)this.txtPVUpperRange1).CommitParameterChange();
      ((IRegUnregister)this.txtPVLowerRange1).CommitParameterChange();
      this._alwaysView.StartSequence("WritePVRanges", true);
    }

    private void Button2Click(object sender, EventArgs e)
    {
      ((IRegUnregister)this.cmbOperateMode1).CommitParameterChange();
      // The operating mode combo is committed first, so the write sequence sends the newly
      // selected mode.
      this._alwaysView.StartSequence("WriteOperatingModeValue", true);
    }

    private void button2_Click(object sender, EventArgs e)
    {
      ((IRegUnregister)this.txtMaxChangeRate1).CommitParameterChange();
      ((IRegUnregister)this.cmbUnitChangeRate1).CommitParameterChange();
      // The rate value and its unit are both committed before the sequence starts, so the value
      // and unit sent together are consistent.
      this._alwaysView.StartSequence("WriteMaxChangerateValue", true);
    }
  }
}
