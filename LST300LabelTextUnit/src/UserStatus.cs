namespace LST300DTM {
    public enum UserStatus
    {
       ReadCycle = 0,
        ReadOnly = 1,
        ReadWrite = 2,
        WriteOnlyToFile = 3
    }
}
