namespace TimeWork
{
    /// <summary>
    /// Seeds the Config table that the other version's forms read their settings from
    /// (ConfigValue by FormID and ConfigDesc). AddConfig calls sit between BeginConfig and
    /// EndConfig; a setting already stored keeps its value, so the first call of a key wins.
    /// </summary>
    public static partial class Config
    {
        private static MSSQL db;

        public static void BeginConfig()
        {
            db = new MSSQL();
        }

        /// <summary>Stores config_value under form_id and config_desc, with the version and
        /// company and the group text; the further arguments of the calls are not stored.</summary>
        public static int AddConfig(int version, string company, string form_id, string config_desc, string config_group, string config_value, params object[] rest)
        {
            return (db ?? new MSSQL()).DoCommand(
                "IF NOT EXISTS (SELECT 1 FROM Config WHERE FormID = @form AND ConfigDesc = @desc) " +
                "INSERT INTO Config (ver, CompanyName, FormID, ConfigDesc, ConfigGroup, ConfigValue) VALUES (@ver, @company, @form, @desc, @group, @value)",
                "@form", form_id, "@desc", config_desc, "@ver", version, "@company", company, "@group", config_group, "@value", config_value);
        }

        public static void EndConfig()
        {
            db = null;
        }
    }
}
