namespace LST300DTM
{
    /// <summary>
    /// Operating mode of the user curve: free (editable points) or fixed (sampled from an equation).
    /// </summary>
    public enum EnumCurveMode
    {
        FreeCurveMode,
        FixedCurveMode
    }

    /// <summary>
    /// Rule that ValidateValuesOfGrid applies to the Y values of consecutive points.
    /// </summary>
    public enum EnumCurveBehaviour
    {
        MonotonicIncreasing,
        MonotonicDecreasing,
        MonotonicStrictlyIncreasing,
        MonotonicStrictlyDecreasing
    }

    /// <summary>
    /// How a free curve starts.
    /// </summary>
    public enum EnumFreeCurveStartupMode
    {
        ManualInput
    }

    /// <summary>
    /// Connection state of the device as the user curve sees it.
    /// </summary>
    public enum ConnectStates
    {
        Offline,
        OnlineConnected
    }
}
