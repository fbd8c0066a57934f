/*
 * Serves page-method calls for one page: Page_Load hands a composed string to
 * ContextType.FreeOptions, and the static WebMethods, which run with session state enabled, do the
 * data work. load_rotatory and load_personel each build a DataTable of descriptor rows from
 * looked-up values, run a query through MSSQL.getdata, and pass both the query result and the
 * descriptor table to DatabaseStream.FreeOptions to form the returned string. delete, copy and
 * delete_personel pass a row key to helper calls and turn the outcome into a reply string. Most
 * strings, array sizes and indices come from integer-keyed lookups on
 * ContextSerializer.FreeOptions and QueueContext.FreeOptions.
 */
using System;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_rotatory_manage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The value from OutlineEventArgs.FreeOptions is placed between two fixed looked-up
            // strings before the combined text is handed on; Page_Load returns nothing, so any
            // effect lies in ContextType.FreeOptions.
            ContextType.FreeOptions(ContextSerializer.FreeOptions(1138303) + OutlineEventArgs.FreeOptions(this) + ContextSerializer.FreeOptions(18619));
        }

        [WebMethod(EnableSession = true)]
        public static string load()
        {
            // Takes no parameters, so each call passes the same looked-up string to
            // VectorQueue.FreeOptions and returns its result unchanged.
            return VectorQueue.FreeOptions(ContextSerializer.FreeOptions(1641708));
        }

        [WebMethod(EnableSession = true)]
        public static string load_rotatory(int workgroup_id)
        {
            // The descriptor table comes from QueueInfo.FreeOptions, and three rows are added to
            // it in the order code, title, len before it is passed on with the query result.
            DataTable dt = QueueInfo.FreeOptions();

            // Each row array's length and slot indices come from QueueContext lookups; an array
            // longer than the table's column count makes Rows.Add throw, and a shorter one leaves
            // the remaining columns at their defaults.
            object[] code_values = new object[QueueContext.FreeOptions(175244)];
            code_values[QueueContext.FreeOptions(175248)] = ContextSerializer.FreeOptions(3016);
            code_values[QueueContext.FreeOptions(175252)] = ContextSerializer.FreeOptions(596423);
            code_values[QueueContext.FreeOptions(175256)] = ContextSerializer.FreeOptions(1044334);
            code_values[QueueContext.FreeOptions(175260)] = ContextSerializer.FreeOptions(3185);
            DataRow dr_code = dt.Rows.Add(code_values);


            object[] title_values = new object[QueueContext.FreeOptions(175264)];
            title_values[QueueContext.FreeOptions(175268)] = ContextSerializer.FreeOptions(1406453);
            title_values[QueueContext.FreeOptions(175272)] = ContextSerializer.FreeOptions(14877);
            title_values[QueueContext.FreeOptions(175276)] = ContextSerializer.FreeOptions(1044334);
            title_values[QueueContext.FreeOptions(175280)] = ContextSerializer.FreeOptions(3185);
            DataRow dr_title = dt.Rows.Add(title_values);


            object[] len_values = new object[QueueContext.FreeOptions(175284)];
            len_values[QueueContext.FreeOptions(175288)] = ContextSerializer.FreeOptions(39179);
            len_values[QueueContext.FreeOptions(175292)] = ContextSerializer.FreeOptions(1641904);
            len_values[QueueContext.FreeOptions(175296)] = ContextSerializer.FreeOptions(332865);
            len_values[QueueContext.FreeOptions(175300)] = ContextSerializer.FreeOptions(3185);
            DataRow dr_len = dt.Rows.Add(len_values);

            MSSQL f = new MSSQL();

            string str = "";
            // The id is appended only when it differs from the looked-up number; otherwise str
            // stays empty and the query is built from its two fixed parts alone. Because
            // workgroup_id is an int, its ToString text holds only digits and an optional minus
            // sign.
            if (workgroup_id != QueueContext.FreeOptions(175304))
            {
                str = ContextSerializer.FreeOptions(1641923) + workgroup_id.ToString();
            }

            string query = ContextSerializer.FreeOptions(1641972) + str + ContextSerializer.FreeOptions(1642676);

            // getdata runs the query, and DatabaseStream.FreeOptions combines that result with the
            // descriptor rows into the returned string.
            return DatabaseStream.FreeOptions(f.getdata(query), dt);
        }

        [WebMethod(EnableSession = true)]
        public static string load_personel(string code, int all)
        {
            // An empty code is replaced by a fixed looked-up value before escaping, while a null
            // code skips both steps and joins the query as empty text.
            if (code == "")
            {
                code = ContextSerializer.FreeOptions(1237);
            }

            if (code != null)
            {
                // Doubling every single quote stops a quote inside code from closing the SQL
                // string literal it is placed into; for example a'b becomes a''b.
                code = code.Replace("'", "''");
            }

            DataTable dt = QueueInfo.FreeOptions();


            object[] code_values = new object[QueueContext.FreeOptions(175308)];
            code_values[QueueContext.FreeOptions(175312)] = ContextSerializer.FreeOptions(8728);
            code_values[QueueContext.FreeOptions(175316)] = ContextSerializer.FreeOptions(8296);
            code_values[QueueContext.FreeOptions(175320)] = ContextSerializer.FreeOptions(25985);
            code_values[QueueContext.FreeOptions(175324)] = ContextSerializer.FreeOptions(3185);
            // Only this first descriptor row is given a fifth value.
            code_values[QueueContext.FreeOptions(175328)] = ContextSerializer.FreeOptions(1029605);
            DataRow dr_code = dt.Rows.Add(code_values);


            object[] fullname_values = new object[QueueContext.FreeOptions(175332)];
            fullname_values[QueueContext.FreeOptions(175336)] = ContextSerializer.FreeOptions(8735);
            fullname_values[QueueContext.FreeOptions(175340)] = ContextSerializer.FreeOptions(8332);
            fullname_values[QueueContext.FreeOptions(175344)] = ContextSerializer.FreeOptions(25985);
            fullname_values[QueueContext.FreeOptions(175348)] = ContextSerializer.FreeOptions(3185);
            DataRow dr_fullname = dt.Rows.Add(fullname_values);


            object[] rotatory_values = new object[QueueContext.FreeOptions(175352)];
            rotatory_values[QueueContext.FreeOptions(175356)] = ContextSerializer.FreeOptions(2092);
            rotatory_values[QueueContext.FreeOptions(175360)] = ContextSerializer.FreeOptions(1642759);
            rotatory_values[QueueContext.FreeOptions(175364)] = ContextSerializer.FreeOptions(25985);
            rotatory_values[QueueContext.FreeOptions(175368)] = ContextSerializer.FreeOptions(3185);
            DataRow dr_rotatory = dt.Rows.Add(rotatory_values);

            string plus_query = "";

            // Only all equal to 0 adds the extra fragment, which wraps the text from
            // ControlInfo.FreeOptions; any other number leaves plus_query empty.
            if (all == 0)
            {
                plus_query = ContextSerializer.FreeOptions(1642784) + ControlInfo.FreeOptions() + ContextSerializer.FreeOptions(1242196);
            }

            MSSQL f = new MSSQL();

            string query = ContextSerializer.FreeOptions(1642881) + code + ContextSerializer.FreeOptions(28625) + plus_query + ContextSerializer.FreeOptions(1643787);
            return DatabaseStream.FreeOptions(f.getdata(query), dt);
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // The result of OutlineSettings.FreeOptions is returned unchanged; copy uses the same
            // lookup keys 444811 and 3007.
            return OutlineSettings.FreeOptions(ContextSerializer.FreeOptions(444811), code.ToString(), ContextSerializer.FreeOptions(3007));
        }

        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            string result;
            // OutlineSerializer.FreeOptions gets a new MSSQL instance, the name and the code as
            // text, and reports failure through its bool return, with the detail in result; that
            // detail is appended to a fixed prefix.
            if (!OutlineSerializer.FreeOptions(new MSSQL(), ContextSerializer.FreeOptions(444811), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(3016), name, code.ToString(), out result))
            {
                return ContextSerializer.FreeOptions(1031228) + result;
            }

            // This is the same looked-up string that delete_personel's non-zero branch and the end
            // of save return.
            return ContextSerializer.FreeOptions(49174);
        }

        [WebMethod(EnableSession = true)]
        public static string delete_personel(string row)
        {
            // Only a zero from ComponentSet.FreeOptions selects the first reply; any other number,
            // negative included, gives the shared reply from key 49174.
            if (ComponentSet.FreeOptions(row, ContextSerializer.FreeOptions(444811)) == 0)
            {
                return ContextSerializer.FreeOptions(68138);
            }
            else
            {
                return ContextSerializer.FreeOptions(49174);
            }
        }
    }
}
