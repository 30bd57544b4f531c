using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace LST300DTM
{
    /// <summary>
    /// The label + text + unit parameter field of the open-channel pages. Layout and designer properties come from the
    /// library's DTGLabelTextUnit; the binding to the data set is done by its DTMLabelTextUnitView, created on Register
    /// and dropped on UnRegister. The view pushes values, unit, access and icons into the members below.
    /// </summary>
    public class Lst300LabelTextUnit : DTGLabelTextUnit
    {
        private const string MODIFIED = "DTM_Tooltip_Modified";
        private const string INVALID = "DTM_Tooltip_Invalid";

        public delegate void SetTextDelegate(string value);
        public delegate void SwitchUserStatusTextDelegate(UserStatus status);

        public DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        public IResource objParent;

        private DTMLabelTextUnitView objView;
        private bool blnSpaceConstraint;

        /// <summary>The text shown (the value the view writes on commit).</summary>
        public string strText { get { return Text; } }
        /// <summary>Sets the shown text as a value, not as an edit.</summary>
        public string Text_ { get { return Text; } set { SetTextFromData(value); } }
        public string strMinLimit { get { return MinLimt; } }
        public string strMaxLimit { get { return MaxLimt; } }
        public string strUnitTextID { get; set; }

        /// <summary>Creates the field's view, which registers ObjectNameText and the rest; a placeholder name binds nothing.</summary>
        public override GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objResource)
        {
            UnRegister();
            objParent = objResource;
            ResourceRef = objResource;
            if (!IsItem(objAppletItemManager, ObjectNameText))
                return GeneralCodes.OK;
            objView = new DTMLabelTextUnitView();
            objView.SetControlRef = this;
            return objView.RegisterControlItem(objAppletItemManager);
        }

        public override GeneralCodes UnRegister()
        {
            if (objView == null)
                return GeneralCodes.OK;
            GeneralCodes rc = objView.UnRegisterControlItem();
            objView = null;
            return rc;
        }

        public override DataState ControlDataChanged()
        {
            NormalLogicforModifiedIcon();
            return SetIcon == ParameterIcon.DataInvalid ? DataState.Invalid
                 : SetIcon == ParameterIcon.Modified ? DataState.Modified : DataState.Unmodified;
        }

        public override bool CommitParameterChange()
        {
            if (objView == null)
                return true;
            NormalLogicforModifiedIcon();
            return SetIcon != ParameterIcon.DataInvalid && objView.Change(false);
        }

        public override bool DiscardParameterChange()
        {
            return objView == null || objView.Change(true);
        }

        protected override void OnEditorTextChanged()
        {
            NormalLogicforModifiedIcon();
        }

        public void CallSetText(string value)
        {
            SetTextFromData(blnSpaceConstraint && value != null ? value.Trim() : value);
        }

        public void SwitchUserStatusText(UserStatus status)
        {
            AccessReadOnly = status != UserStatus.ReadWrite && status != UserStatus.WriteOnlyToFile;
        }

        public void SwitchConnectStatusText(bool connected)
        {
            ShowLive(connected);
        }

        public void SwitchShadowText(bool shadow)
        {
            ShowShadow(shadow);
        }

        public void LockControls(bool locked)
        {
            Locked = locked;
        }

        /// <summary>
        /// Modified while the text differs from the view's baseline value, invalid while a number doesn't parse; the
        /// view's shared counters follow the icon.
        /// </summary>
        public void NormalLogicforModifiedIcon()
        {
            if (objView == null)
                return;
            ParameterIcon icon = SetIcon == ParameterIcon.Modified || SetIcon == ParameterIcon.DataInvalid ? ParameterIcon.Nothing : SetIcon;
            CultureInfo culture = objView.objCurrentCultureInfo;
            double value = 0, original;
            bool number = objView.IsNumericDatatype() && double.TryParse(strText, NumberStyles.Any, culture, out value);
            bool changed = number && double.TryParse(objView.strOriginalText, NumberStyles.Any, culture, out original)
                ? value != original : strText != objView.strOriginalText;
            if (changed && !ReadOnly)
                icon = objView.IsNumericDatatype() && !number ? ParameterIcon.DataInvalid : ParameterIcon.Modified;
            if (icon == SetIcon)
                return;
            objView.UpdateDataChangeStatus(icon, SetIcon);
            SetIcon = icon;
            WriteToolTipIcon(icon == ParameterIcon.Modified ? MODIFIED : icon == ParameterIcon.DataInvalid ? INVALID : string.Empty);
        }

        public void WriteLabel()
        {
            if (!string.IsNullOrEmpty(LabelTextId))
                CaptionLabel = TextFromResource(LabelTextId);
        }

        public void WriteToolTipIcon(string textId)
        {
            ToolTipText = string.IsNullOrEmpty(textId) ? string.Empty : TextFromResource(textId);
        }

        public string TextFromResource(string textId)
        {
            return ResourceText(textId);
        }

        /// <summary>Values of shadow-only and cyclic fields are shown without surrounding blanks.</summary>
        public void UseSpaceConstraint(bool use)
        {
            blnSpaceConstraint = use;
        }

        public void UpdateBaseDataType(DataTypeId dataType)
        {
            TextDataType = dataType;
        }

        public void SetCurrentCultureForBase(CultureInfo culture)
        {
            FieldCulture = culture;
        }

        /// <summary>Applies the access the view worked out at registration.</summary>
        public void AssignProperties()
        {
            if (objView != null)
                SwitchUserStatusText(objView.UserStatusText);
        }
    }
}
