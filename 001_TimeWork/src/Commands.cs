namespace TimeWork
{
    // The ids of the commands table rows the program names (the upgrade steps reset their state).
    // The program chose these ids: the first two commands that it seeds (see cls_update_database.run99).
    public static class Commands
    {
        public const string InOutLogGetCurDate = "1";
        public const string DeviceAuto = "6";
    }
}
