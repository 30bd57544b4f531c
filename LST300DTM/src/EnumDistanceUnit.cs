namespace LST300DTM
{
    /// <summary>
    /// Distance unit codes of the device (MVMeasurement_distance_Obj_unit).
    /// </summary>
    public enum EnumDistanceUnit
    {
        Foot = 44,
        Meter = 45,
        Inch = 47,
        Centimeter = 48,
        Millimeter = 49
    }
}
