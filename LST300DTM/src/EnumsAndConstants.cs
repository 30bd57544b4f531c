namespace LST300DTM
{
    /// <summary>
    /// Tells the caller which action closed the dialog.
    /// </summary>
    public enum EnumCaller
    {
        Cancel,
        Apply,
        OK,
        Close_gui
    }

    // This enumeration list the the different value in the imagelist index
    public enum ImageListIconIndex
    {
        Not_modified = 0,
        Modified = 1,
        Ok = 2,
        Maintenance = 3,
        Out_of_specs = 4,
        Test = 5,
        Fail = 6,
    }
}
