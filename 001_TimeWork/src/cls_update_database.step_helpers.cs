namespace TimeWork
{
    internal partial class cls_update_database
    {
        /// <summary>Records in the log how many rows an upgrade step changed.</summary>
        static void refresh_update(int rows, string step)
        {
            fnc.log("cls_update_database" + (step == "" ? "" : " " + step), "rows updated: " + rows);
        }

        /// <summary>
        /// Adds a menu entry to XK_CustomMenu (the custom menu table run1397 creates) unless its id
        /// is there: name and path are the form's, caption its title, parent the Name of the entry
        /// it goes under (its ID becomes ID_Parent; 0 when there is none). kind (menu or form) is
        /// not a column of the table and is not stored.
        /// </summary>
        static void add_menu(int id, string name, string path, string caption, string parent, string kind)
        {
            MSSQL db = new MSSQL();
            db.DoCommand("IF NOT EXISTS (SELECT 1 FROM XK_CustomMenu WHERE ID = @id) " +
                "INSERT INTO XK_CustomMenu (ID, ID_Parent, Name, Caption, Path) " +
                "VALUES (@id, ISNULL((SELECT TOP 1 ID FROM XK_CustomMenu WHERE Name = @parent), 0), @name, @caption, @path)",
                "@id", id, "@parent", parent, "@name", name, "@caption", caption, "@path", path);
        }

        /// <summary>
        /// Registers a setting in the Config table (the program chose it as the one store of the
        /// other version's settings, see Config): the group as FormID, name as ConfigDesc, caption
        /// as ConfigGroup, and 1 or 0 for enabled as its value. The two numbers are not stored.
        /// </summary>
        static void add_setting(bool enabled, int code1, int code2, string name, string caption, string group)
        {
            Config.AddConfig(0, "", group, name, caption, enabled ? "1" : "0");
        }
    }
}
