using System.Data;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>The signed-in user's row of table users, for the pages that show the user's office.</summary>
    public class USER_INFO
    {
        DataRow row;

        public USER_INFO()
        {
            DataTable dt = new MSSQL().Select("select * from users where user_id = @id", "@id", options.user_id);
            row = dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>Made in a page's load: a session that is not signed in goes to the login page.</summary>
        public USER_INFO(Page page) : this()
        {
            if (row == null) page.Response.Redirect(options.BaseUrl + "main.aspx");
        }

        /// <summary>The column name of the user's row; "" when there is no such column or user.</summary>
        public string get_data(string name)
        {
            return row == null || !row.Table.Columns.Contains(name) ? "" : fnc.cstr(row[name]);
        }
    }
}
