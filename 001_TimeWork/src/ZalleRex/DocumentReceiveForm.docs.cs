using System.Data;
using System.Web;
using TimeWork;

namespace ZalleRex
{
    public partial class DocumentReceiveForm
    {
        /// <summary>
        /// The JSON rows of a query (all rows when top is 0), under name when one is given; msg is "" or the
        /// error. perType is the signed-in person's type (the query is the same for every type here).
        /// </summary>
        static string queryAsJsonString(int top, string perType, object prms, string order, string sql, string name, out string msg)
        {
            msg = "";
            try
            {
                DataTable dt = new MSSQL().Select(sql + (order == "" ? "" : " order by " + order));
                while (top > 0 && dt.Rows.Count > top) dt.Rows.RemoveAt(dt.Rows.Count - 1);
                return fnc.JsonTable(dt, name);
            }
            catch (System.Exception ex)
            {
                msg = ex.Message;
                return "[]";
            }
        }
    }

    /// <summary>The signed-in person's items of the document pages.</summary>
    public partial class SessionProps
    {
        public static string PerType
        {
            get { return HttpContext.Current == null || HttpContext.Current.Session == null ? "" : fnc.cstr(HttpContext.Current.Session["PerType"]); }
        }
    }

    public partial class Private
    {
        /// <summary>The queries of the public records' forms.</summary>
        public partial class PublicRecordsList
        {
            /// <summary>The document categories (TbDocument.CategoryCode), code and title.</summary>
            public static string GetDocFormInfo()
            {
                return "select Code, Title from TbDocumentCategory";
            }
        }
    }
}
