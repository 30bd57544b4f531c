/*
 * Holds a tiny double constant and string keys for four numbered display modes and for the observe
 * and trend operations.
 */
using System;

namespace LST300DTM
{
    public static class DTMConstants
    {
        #region Constants
        /// <summary>
        /// Equals double.Epsilon, the smallest positive double above zero, so any nonzero
        /// difference between ordinary values is larger than it.
        /// </summary>
        public const double EPSILON = 4.9406564584124654E-324;
        #endregion

        #region Strings

        #region Operate
        internal const String DISPLAYMODE_1 = "Hmi_displayMode_1";
        internal const String DISPLAYMODE_2 = "Hmi_displayMode_2";
        internal const String DISPLAYMODE_3 = "Hmi_displayMode_3";
        internal const String DISPLAYMODE_4 = "Hmi_displayMode_4";
        internal const String OPERATE_OBSERVE = "DTM_OBSERVE";
        internal const String OPERATE_TREND = "DTM_TREND";
        #endregion

        #endregion
    }
}
