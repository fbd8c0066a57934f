namespace TimeWork.location
{
    using System;
    using System.Web.UI;
    using System.Web.Services;

    public partial class page_upsert_location : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Every request runs the access check keyed by the app-relative path, e.g.
            // "page[~/location/page_upsert_location.aspx]".
            functions.check_access("page[" + this.AppRelativeVirtualPath + "]");
        }

        // Defines a location under its parent (guid 0 or empty: a new one) or renames and moves one; answers
        // the message and the location's guid, which location.aspx lists, edits and deletes.
        [WebMethod(EnableSession = true)]
        public static string[] upsert(string guid, string parent, string name)
        {
            string[] result = new string[2];
            // A null or blank name is rejected before any database work, and result[1] stays null.
            if ((name ?? "").Trim() == "")
            {
                result[0] = "نام وارد نشده است";
                return result;
            }
            MSSQL msSQL = new MSSQL();
            int parent_guid = fnc.cint(parent);
            // Any guid that fnc.cint turns into 0 inserts a new row. Otherwise the row with that
            // guid is updated, and the trimmed name is stored either way.
            if (fnc.cint(guid) == 0)
                guid = MSSQL.insert(msSQL, "INSERT INTO " + cls_device.tb_device_location + " (parent, name, pers, id_device) VALUES (@0, @1, '', '')", "guid", true, parent_guid, name.Trim());
            else
                msSQL.DoCommand("UPDATE " + cls_device.tb_device_location + " SET parent = @parent, name = @name WHERE guid = @guid", "@parent", parent_guid, "@name", name.Trim(), "@guid", fnc.cint(guid));
            result[0] = cls_tran.save;
            // On update the guid goes back exactly as received.
            result[1] = guid;
            return result;
        }
    }
}
