using System.Data;

namespace TimeWork
{
    // The data members the other version's upgrade steps (cls_update_database.dbversion_steps) call. They work on
    // that version's tables (dbversion, commands, settings with PublicKey/Value, AccessPermissionTools ...).
    public partial class MSSQL
    {
        /// <summary>
        /// The dbversion row of id. The steps read it both as a table (a probe that the table is there)
        /// and as the stored schema version (Convert.ToInt32), so the answer is a table whose text is
        /// its Version.
        /// </summary>
        public dbversion_table tbl_table_dbversion(string id)
        {
            dbversion_table dt = new dbversion_table();
            dt.Merge(Select("SELECT * FROM dbversion WHERE Id = @id", "@id", id));
            return dt;
        }

        public class dbversion_table : DataTable
        {
            public static implicit operator string(dbversion_table t)
            {
                return t.Rows.Count > 0 ? t.Rows[0]["Version"] + "" : "0";
            }
        }

        /// <summary>The commands; state -1 answers all of them.</summary>
        public DataTable tbl_table_commands(int state)
        {
            if (state == -1)
                return Select("SELECT * FROM commands");
            return Select("SELECT * FROM commands WHERE State = @state", "@state", state);
        }

        public DataTable tbl_table_orders()
        {
            return Select("SELECT * FROM orders");
        }

        public DataTable tbl_table_ordertypes()
        {
            return Select("SELECT * FROM ordertypes");
        }

        public DataTable tbl_table_settings()
        {
            return Select("SELECT * FROM settings");
        }

        public DataTable tbl_table_agententrance()
        {
            return Select("SELECT * FROM agententrance");
        }

        public DataTable tbl_table_user_auth()
        {
            return Select("SELECT * FROM user_auth");
        }

        /// <summary>The entrance agents' event log (the table Add_Table_dbo_eventlogs_satil makes).</summary>
        public DataTable tbl_table_event_logsagententrance()
        {
            return Select("SELECT * FROM eventlogs_satil");
        }

        /// <summary>The setting named key (its PublicKey).</summary>
        public DataTable tbl_table_useraccount_check_setting(bool save_log, string key)
        {
            return Select("SELECT * FROM settings WHERE PublicKey = @key", "@key", key);
        }

        /// <summary>"add_new" adds the setting key with value unless it is there; else sets its value.</summary>
        public int tbl_manage_settingt(string action, string key, string value)
        {
            if (action == "add_new")
                return DoCommand("IF NOT EXISTS (SELECT 1 FROM settings WHERE PublicKey = @key) INSERT INTO settings (PublicKey, PublicName, Value) VALUES (@key, @key, @value)", "@key", key, "@value", value);
            return DoCommand("UPDATE settings SET Value = @value WHERE PublicKey = @key", "@key", key, "@value", value);
        }

        /// <summary>Adds the permission name (with its language id when given) to AccessPermissionTools unless it is there.</summary>
        public int Tbl_Add_Table_Permission(string name, string id = "")
        {
            return DoCommand("IF NOT EXISTS (SELECT 1 FROM AccessPermissionTools WHERE Name = @name) INSERT INTO AccessPermissionTools (Name, FromIdPermission) VALUES (@name, @id)", "@name", name, "@id", id);
        }

        public int deprecated_set_Table_Permission(string table, string set, string where, bool save_log)
        {
            return Tbl_Update_Set(table, set, where, save_log);
        }

        /// <summary>Adds the language entry id with title (as its Title and Action) unless it is there.</summary>
        public int Tbl_Insert_Table_Language(string id, string title)
        {
            return DoCommand("IF NOT EXISTS (SELECT 1 FROM language WHERE ID = @id) INSERT INTO language (ID, Title, Action) VALUES (@id, @title, @title)", "@id", id, "@title", title);
        }

        // The tables the upgrade steps add. No file reads them, so each holds a key and the fields its name gives.
        public int Add_Table_dbo_eventlogs_satil()
        {
            return DoCommand("IF OBJECT_ID('eventlogs_satil') IS NULL CREATE TABLE eventlogs_satil (Id numeric(18,0) IDENTITY(1,1) PRIMARY KEY, AgentCode varchar(60) NULL, PersonalCode varchar(60) NULL, EventDate varchar(17) NULL, action varchar(60) NULL, data text NULL)");
        }

        public int Add_Table_Agententrance_location()
        {
            return DoCommand("IF OBJECT_ID('agententrance_location') IS NULL CREATE TABLE agententrance_location (Id numeric(18,0) IDENTITY(1,1) PRIMARY KEY, AgentCode varchar(60) NULL, Location varchar(200) NULL)");
        }

        public int Add_Table_Agententrance_cards()
        {
            return DoCommand("IF OBJECT_ID('agententrance_cards') IS NULL CREATE TABLE agententrance_cards (Id numeric(18,0) IDENTITY(1,1) PRIMARY KEY, AgentCode varchar(60) NULL, CardNumber varchar(60) NULL)");
        }

        public int Add_Table_DepartmentFromTable()
        {
            return DoCommand("IF OBJECT_ID('DepartmentFromTable') IS NULL CREATE TABLE DepartmentFromTable (Id numeric(18,0) IDENTITY(1,1) PRIMARY KEY, DepartmentID numeric(18,0) NULL, FromTable varchar(200) NULL)");
        }

        public int Add_Table_DepartmentToTable()
        {
            return DoCommand("IF OBJECT_ID('DepartmentToTable') IS NULL CREATE TABLE DepartmentToTable (Id numeric(18,0) IDENTITY(1,1) PRIMARY KEY, DepartmentID numeric(18,0) NULL, ToTable varchar(200) NULL)");
        }

        public int Add_table_orderfinishtask()
        {
            return DoCommand("IF OBJECT_ID('orderfinishtask') IS NULL CREATE TABLE orderfinishtask (Id numeric(18,0) IDENTITY(1,1) PRIMARY KEY, OrderID numeric(18,0) NULL, FinishedDateTimeUTC varchar(20) NULL)");
        }
    }
}
