/*
 * Serves the access attendance list page through session-enabled static page methods that client
 * script can call. load returns the table from cls_access_attendance_list.select as HTML. delete
 * removes an entry of p_tables.user_cartable_access by code. copy duplicates an entry under a new
 * name.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Web.Configuration;

namespace TimeWork
{
    public class page_access_attendance_list : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ContextType.FreeOptions(ContextSerializer.FreeOptions(1138303) + OutlineEventArgs.FreeOptions(this) + ContextSerializer.FreeOptions(18619));
        }

        [WebMethod(EnableSession = true)]
        public static string load()
        {
            DataTable dt = cls_access_attendance_list.select();
            // Rows.Find with an object array needs the table's primary key to have as many columns
            // as values given (four here), otherwise it throws; it returns null when no row
            // matches.
            DataRow tr0 = dt.Rows.Find(new object[] { ContextSerializer.FreeOptions(3016), ContextSerializer.FreeOptions(1031273), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185) });
            DataRow tr1 = dt.Rows.Find(new object[] { ContextSerializer.FreeOptions(35718), ContextSerializer.FreeOptions(1263821), ContextSerializer.FreeOptions(1044334), ContextSerializer.FreeOptions(3185) });

            string html_code = BuilderFactory.FreeOptions(dt, ContextSerializer.FreeOptions(1044871));
            // html_code is passed by ref, so the string returned is whatever it holds after this
            // call.
            dc.Attribute(ref html_code, "active_row");
            return html_code;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            return cls_message.message_delete(p_tables.user_cartable_access, dc.txt(ref code), p_fields.code);
        }

        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            string new_id;
            bool is_ok = cls_cartable.copy_access(p_tables.user_cartable_access, p_fields.code, p_fields.code, p_fields.name, name, dc.txt(ref code), out new_id);
            // On failure the error message is returned with new_id appended to it.
            if (!is_ok)
            {
                return p_javascript.message(@"خطا در دریافت اطلاعات", false) + new_id;
            }
            int row_id = db.change(p_tables.user_cartable_access, p_fields.code + p_db.eq + new_id, p_fields.code, true);
            // The success reply is script text that runs nwait_close() in the browser.
            return p_javascript.do_javascript(@"nwait_close();");
        }
    }
}
