/*
 * Collects the fixed counts and string keys the diagnosis code shares: entry counts, identifiers
 * with a "Mapper_" prefix, operation names, tree node labels, resource keys, an XML file name and
 * field names. Because each is const, its value is copied into every use at compile time, so an
 * edit takes effect only once the code that uses it is rebuilt.
 */
using System;

namespace LST300DTM
{
    public static class DiagConstants
    {

        #region Constants
        /// <summary>
        /// The simulation count (69) is larger than the diagnosis count (47), so loops over
        /// simulation entries and loops over diagnosis entries cannot share one bound.
        /// </summary>
        internal const Int32 SIMLN_CNT = 69;
        /// <summary>
        /// DIAG_CNT and BIT_COUNT hold the same value but are separate constants, so changing one
        /// leaves the other at 47.
        /// </summary>
        internal const Int32 DIAG_CNT = 47;
        internal const Int32 BIT_COUNT = 47;
        #endregion

        #region String_Constants
        internal const String SVD_DIAGNOSIS = "Mapper_diagDeviceStatus";
        internal const String SVD_DIAGNOSIS_SIMLN_ENABLE = "Mapper_diagSimulationStatus";
        internal const String SVD_DIAG_SIMUL_STATUS = "Mapper_diagnosisSimulation";
        internal const String SVD_DIAGNOSIS_CONFIG = "Mapper_diagnosisMasking";
        internal const String WRITE_DIAG_SIMLN = "WriteDiagSimulation";
        internal const String WRITE_DIAG_CONFIG = "WriteDiagMasking";
        /// <summary>
        /// Holds the same string as RES_OVERVIEW, so a comparison against either constant matches
        /// the same text.
        /// </summary>
        internal const String DIAG_OVERVIEW = "DIAG_OVERVIEW";
        internal const String DIAG_CONFIGURATION = "DIAG_CONFIGURATION";

        internal const String PB_DIAGNOSIS_CONDITION_DETAILS_IDX = "Mapper_diagnosisConditionNumber";
        internal const String PB_DIAGNOSIS_CONDITION_DETAILS_ROOT_CAUSE_LIST = "Mapper_diagnosisConditionDetailsCodes";

        /// <summary>
        /// Despite the WRITE prefix, the value reads "READ_DIAGNOSIS_EXTENDED", which differs in
        /// word order from READ_EXTENDED_DIAGNOSIS, so the two keys are not interchangeable.
        /// </summary>
        internal const String WRITE_DIAG_EXTENDED = "READ_DIAGNOSIS_EXTENDED";
        /// <summary>
        /// From NODE_ELECTRONICS on, the node labels are display-style text with spaces and
        /// capitals, unlike the underscore keys above, and any match against them must keep that
        /// spelling exactly.
        /// </summary>
        internal const String NODE_HEALTH = "nodeHealth";
        internal const String NODE_ELECTRONICS = "Electronics";
        internal const String NODE_CONFIG_STATUS = "Configuration Status";
        internal const String NODE_PROCESS = "Process";
        internal const String NODE_OPERATINGCONDITIONS = "Operating conditions";
        internal const String NODE_OTHERS = "Others";

        internal const String RES_ALARMDUR = "DTM_AlaDur";
        internal const String RES_ALARMCOUNTER = "FEX_AlarmCount";
        internal const String RES_NAMURCLASS = "MV_NamurClass";
        internal const String RES_ALADESC = "MV_AlarmDesc";
        internal const String RES_DIAGNOSIS = "DIAG_DIAGNOSIS";
        internal const String RES_PILD = "DIAG_PILD";
        internal const String RES_HIST_INFO = "DIAG_HIST_INFO";
        internal const String RES_OVERVIEW = "DIAG_OVERVIEW";
        internal const String RES_CONFIGURATION = "Masking";
        internal const String RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        internal const String RES_DIAGNOSISRECORDING = "DTM_DIAG_REC";
        internal const String RES_SEVERITY = "Severity";
        internal const String RES_SIMULATION = "Simulation";
        internal const String RES_CONDITION = "DTM_DIAG_COND";
        internal const String RES_POSSIBLECAUSE = "Possible Cause";
        internal const String RES_SUGGESTEDACTION = "Suggested Action";
        internal const String RES_ALARMCOUNT = "DTM_ALARMCOUNT";
        internal const String RES_TIMESTAMP = "Timestamp";
        internal const String RES_TIMECOUNTER = "Counter";
        internal const String RES_GENERALSETTINGS = "General Settings";

        /// <summary>
        /// A bare file name containing spaces, with no directory part.
        /// </summary>
        internal const String XMLFILENAME = "DRAVEVIO DTM LST300 Diagnosis Config.xml";

        internal const String RES_DEV_NAME = "LST300 HART Health";
        /// <summary>
        /// RES_ELECTRONICS, RES_CONFIG_STATUS, RES_PROCESS and RES_OPERATINGCONDITIONS repeat the
        /// NODE_ label strings exactly. RES_OTHERS does not repeat NODE_OTHERS, since its value is
        /// "DTM_DIAG_OTHERS" rather than "Others".
        /// </summary>
        internal const String RES_ELECTRONICS = "Electronics";
        internal const String RES_CONFIG_STATUS = "Configuration Status";
        internal const String RES_INPUTSIMULATIONACTIVE = "INP_SIMLN_ACTIVE";
        internal const String RES_PROCESS = "Process";
        internal const String RES_OPERATINGCONDITIONS = "Operating conditions";
        internal const String RES_OTHERS = "DTM_DIAG_OTHERS";
        internal const String RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";

        /// <summary>
        /// Plain PascalCase names with no prefix, spelled exactly as the text they must match.
        /// </summary>
        internal const String NAME = "Name";
        internal const String PARENT = "Parent";
        internal const String DISPLAYTEXT = "DisplayText";
        internal const String SVDOBJECTVALUE = "SVDObjectValue";
        internal const String SVDOBJECTCONFIGENABLE = "SVDObjectConfigEnable";
        internal const String SVDOBJECTSIMLNENABLE = "SVDObjectSimlnEnable";
        internal const String TOOLTIP = "ToolTip";
        internal const String AVAILABLE = "Available";
        internal const String MESSAGECONDITION = "MessageCondition";
        internal const String READVALUE = "ReadValue";
        internal const String VALUE = "Value";
        internal const String DIAGCAUSE = "DiagCause";
        internal const String DIAGACTION = "DiagAction";
        /// <summary>
        /// Same string as RES_SEVERITY, so either constant yields "Severity".
        /// </summary>
        internal const String SEVERITY = "Severity";
        internal const String ICONINDEX = "IconIndex";
        #endregion

        internal const String READ_EXTENDED_DIAGNOSIS = "READ_EXTENDED_DIAGNOSIS";
    }
}
