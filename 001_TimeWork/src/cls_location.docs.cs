using System.Data;

namespace TimeWork
{
    // The classes the location pages (location, location_events, location_event_view) name: the tables of
    // locations and their events, the people of a location, the location settings and the grid layout.

    /// <summary>The tables of the locations (a tree by parent; pers: the people, id_device: the devices) and of their events.</summary>
    public partial class cls_device
    {
        public const string tb_device_location = "device_location";
        public const string tb_device_event = "device_event";
    }

    /// <summary>The people of a location and the titles of the location page's menu.</summary>
    public partial class cls_personnel
    {
        public const string default_name = "نام";
        public const string default_robot = "ربات";
        public const string default_groups = "گروه‌ها";
        public const string default_alias = "نام دیگر";
        public const string default_hazirnadarad = "حاضر ندارد";
        public const string default_negative = "منفی";

        /// <summary>The locations as JSON rows.</summary>
        public static string load_locations()
        {
            return fnc.rows_json(new MSSQL().Select("select * from " + cls_device.tb_device_location + " order by guid"));
        }

        /// <summary>One person (tbl_person) by prow, with his prow as person_guid.</summary>
        public static DataTable get_personnel(string person_guid)
        {
            return new MSSQL().Select("select prow as person_guid, person_id, name from tbl_person where prow = @prow", "prow", fnc.cint(person_guid));
        }
    }

    /// <summary>The settings of the location event view, stored under their names (options.get_setting).</summary>
    public partial class cls_settings
    {
        public const string val_device = "";
        public const string val_sound_start = "";
        public const string val_sound_end = "";

        /// <summary>The stored setting, or value when nobody stored it.</summary>
        public static string get(string name, string value)
        {
            string stored = options.get_setting(name);
            return stored == "" ? value : stored;
        }
    }

    /// <summary>The column names of the location page's grid layout.</summary>
    public partial class cls_alias
    {
        public const string complement = "complement";
        public const string group = "group";
        public const string group_second = "group_second";
        public const string table_name_alias = "table_name_alias";
        public const string pac_title = "pac_title";
        public const string personnel = "personnel";
    }

    /// <summary>The grid layout of the location page: a field, its title, its table and its group.</summary>
    public partial class cls_tableaccess
    {
        public const string person_guid = "person_guid";

        public static DataTable select_structure()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "field", cls_alias.complement, cls_alias.table_name_alias, cls_alias.group, cls_alias.group_second })
                dt.Columns.Add(c);
            return dt;
        }

        /// <summary>Adds the column visible: "1" on the rows of the group.</summary>
        public static void select_set_visible(DataTable dt, string group)
        {
            dt.Columns.Add("visible", typeof(string), "IIF([" + cls_alias.group + "] = '" + group.Replace("'", "''") + "', '1', '0')");
        }
    }

    /// <summary>The people placed on a location (person_guid: the person's prow).</summary>
    public partial class cls_flooring
    {
        public const string tb_personnel = "device_location_person";
    }
}
