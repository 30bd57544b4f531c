// Part of the host (stubs/Frame), the stand-in for the frame application and the maker's generic DTM: the device
// stand-in, an LST300 transmitter as the engine reaches it over HART.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    /// <summary>
    /// The device: its own values by item name (start values from the device description), its access level and the
    /// codes that unlock the levels (1 standard, 2 advanced, 3 service). A command the current access level does not
    /// allow answers 16 (access restricted), so does a wrong login code; a written value outside the item's limits
    /// answers 3 (too large) or 4 (too small); any write while HART_READ_ONLY_MODE is set answers 7 (write protected).
    /// </summary>
    public class Device : IDTGDevice
    {
        private readonly DTGDataSet _dataSet;
        private readonly Dictionary<string, object> _factory;
        private readonly Dictionary<int, string> _factoryCodes;

        public Device(DTGDataSet dataSet, XmlDocument description)
        {
            _dataSet = dataSet;
            Values = new Dictionary<string, object>();
            foreach (XmlElement e in description.SelectNodes("//Items/Item"))
            {
                string name = e.GetAttribute("name");
                if (name.StartsWith("&&", StringComparison.Ordinal))
                    continue;
                bool ok;
                DataTypeId type = (DataTypeId)Enum.Parse(typeof(DataTypeId), e.GetAttribute("type"));
                Values[name] = DTGDataSet.Coerce(type, e.HasAttribute("device") ? e.GetAttribute("device") : e.GetAttribute("value"), out ok);
            }
            // The diagnosis mask is six bytes (mask bits 0..47), a start value the description cannot give: the device and
            // the data set (current and stored copy) start with no diagnosis masked.
            Values["Mapper_diagnosisMasking"] = new int[6];
            dataSet.PutValue("Mapper_diagnosisMasking", new int[6]);
            dataSet.fncSaveParameterToDataBase(Handle("Mapper_diagnosisMasking"));
            _factory = new Dictionary<string, object>(Values);
            XmlElement codes = (XmlElement)description.SelectSingleNode("//Device");
            _factoryCodes = new Dictionary<int, string>
            {
                { 1, codes.GetAttribute("standard") },
                { 2, codes.GetAttribute("advanced") },
                { 3, codes.GetAttribute("service") },
            };
            Codes = new Dictionary<int, string>(_factoryCodes);
        }

        public IDictionary<string, object> Values { get; private set; }

        /// <summary>0 logged out, 1 standard, 2 advanced, 3 service.</summary>
        public int AccessLevel { get; set; }

        /// <summary>The codes of the access levels 1..3 as the device keeps them.</summary>
        public Dictionary<int, string> Codes { get; private set; }

        /// <summary>Tank profiling runs (StartTankProfiling / DisableTankProfiling).</summary>
        public bool TankProfiling { get; private set; }

        /// <summary>The commands the device has answered: record name and response code, oldest first.</summary>
        public readonly List<KeyValuePair<string, int>> Log = new List<KeyValuePair<string, int>>();

        public object this[string name]
        {
            get { object v; return Values.TryGetValue(name, out v) ? v : null; }
            set { Values[name] = value; }
        }

        public int Execute(DTGRecordDefinition record, IDictionary<string, object> values)
        {
            int code = Run(record, values);
            Log.Add(new KeyValuePair<string, int>(record.Name, code));
            return code;
        }

        private int Run(DTGRecordDefinition record, IDictionary<string, object> values)
        {
            if (record.Access > AccessLevel)
                return 16;
            if (record.Writes.Length > 0 && Convert.ToInt32(_dataSet.GetCurrentValue(Handle("HART_READ_ONLY_MODE")) ?? 0, CultureInfo.InvariantCulture) != 0)
                return 7;
            switch (record.Command)
            {
                case 168: // LoginService
                    {
                        int level = Convert.ToInt32(values["Hart_HartAccessLevel"], CultureInfo.InvariantCulture);
                        string code;
                        if (!Codes.TryGetValue(level, out code) || code != Convert.ToString(values["Hart_ServiceCode"], CultureInfo.InvariantCulture))
                            return 16;
                        AccessLevel = level;
                        break;
                    }
                case 169: // LogOutHartService
                    AccessLevel = 0;
                    break;
                case 175: // ChangePassword
                    {
                        int level = Convert.ToInt32(values["Hart_HartAccessLevel"], CultureInfo.InvariantCulture);
                        string code = Convert.ToString(values["Hart_changePassword"], CultureInfo.InvariantCulture);
                        if (!Codes.ContainsKey(level) || string.IsNullOrEmpty(code))
                            return 2;
                        if (level > AccessLevel)
                            return 16;
                        Codes[level] = code;
                        return 0;
                    }
                case 176: // ResetPasword
                    Codes = new Dictionary<int, string>(_factoryCodes);
                    break;
                case 170: // ResetTotalizer
                    Values["MVMeasurement_resettableTotalizer_Obj_value_0"] = 0f;
                    Values["MVMeasurement_resettableTotalizerOverflowHART"] = 0u;
                    break;
                case 171: // ResetOverallTotalizer
                    Values["MVMeasurement_overallTotalizer_Obj_value_0"] = 0f;
                    Values["MVMeasurement_overallTotalizerOverflowHART"] = 0u;
                    break;
                case 172: // Resettransmitterconfig
                    foreach (KeyValuePair<string, object> pair in _factory)
                        if (!pair.Key.Contains("Totalizer_Obj_value") && !pair.Key.Contains("Coordinator_") && !pair.Key.StartsWith("Hart_deviceId", StringComparison.Ordinal))
                            Values[pair.Key] = pair.Value;
                    break;
                case 138: // ClearDiagHistory
                    Values["Mapper_diagnosisConditionNumber"] = 0u;
                    Values["Mapper_diagnosisConditionDetailsCodes"] = 0u;
                    break;
                case 182: // StartTankProfiling
                    TankProfiling = true;
                    break;
                case 183: // DisableTankProfiling
                    TankProfiling = false;
                    break;
                case 184: // ApplyDryCalibration
                    Values["FrontEndInterface_userCalibrationPoint1MeasuredObj_value_0"] = Values["FrontEndInterface_userCalibrationPoint1ConfiguredObj_value_0"];
                    Values["FrontEndInterface_userCalibrationPoint2MeasuredObj_value_0"] = Values["FrontEndInterface_userCalibrationPoint2ConfiguredObj_value_0"];
                    break;
                case 186: // WetCalibrationLower
                    Values["FrontEndInterface_userCalibrationPoint1MeasuredObj_value_0"] = Values["MVMeasurement_distance_Obj_value_0"];
                    break;
                case 185: // WetCalibrationUpper
                    Values["FrontEndInterface_userCalibrationPoint2MeasuredObj_value_0"] = Values["MVMeasurement_distance_Obj_value_0"];
                    break;
            }
            if (record.Command != 168)
            {
                foreach (string name in record.Writes)
                {
                    object value;
                    if (!values.TryGetValue(name, out value) || value == null)
                        continue;
                    int rc = CheckLimits(name, value);
                    if (rc != 0)
                        return rc;
                }
                foreach (string name in record.Writes)
                    if (values.ContainsKey(name))
                        Values[name] = values[name];
            }
            Values["ARM_hartLoginState"] = (uint)AccessLevel;
            foreach (string name in record.Reads)
                if (Values.ContainsKey(name))
                    values[name] = Values[name];
            return 0;
        }

        private int Handle(string name)
        {
            int handle;
            _dataSet.GetItemHandle(name, out handle);
            return handle;
        }

        private int CheckLimits(string name, object value)
        {
            DTGDataItem item = _dataSet.GetItem(name);
            if (item == null || value is Array || value is string || value is bool)
                return 0;
            double d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (item.Max.HasValue && d > item.Max.Value)
                return 3;
            if (item.Min.HasValue && d < item.Min.Value)
                return 4;
            return 0;
        }
    }
}
