/*
 * Reports service status to a script caller: refresh returns two JSON tables, one status row built
 * from the log fields and one row per entry in Global.Sessions. The status table dt_d and its
 * loading flag are static, so every request shares them.
 */
namespace TimeWork.service
{
    using System.Data;
    using System.Web.Services;

    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class ws_timeing : System.Web.Services.WebService
    {
[WebMethod]
        public string[] refresh()
        {
            string[] resultArray = new string[2];
            // initial adds the columns only on its first call; later calls reuse them, and
            // clearing the rows leaves exactly one status row.
            this.initial();
            dt_d.Rows.Clear();
            DataRow resultRow = dt_d.NewRow();
            resultRow["result"] = 1000012;
            resultRow["time"] = log._dt;
            resultRow["count"] = log._cnt;
            resultRow["last"] = log.TT.ToString();
            resultRow["message"] = log._message;
            dt_d.Rows.Add(resultRow);
            resultArray[0] = fnc.JsonTable(dt_d, "");
            resultArray[1] = fnc.JsonTable(this.getOnlineUsers(), "");
            return resultArray;
        }
        private DataTable getOnlineUsers()
        {
            DataTable dt = new DataTable();
            var c0 = dt.Columns.Add("personnel_guid");
            var c4 = dt.Columns.Add("prow");
            var c14 = dt.Columns.Add("finger_index");
            var sessions = Global.Sessions;
            for (int i = 0; i < sessions.Count; i++)
            {
                var dr = dt.NewRow();
                // Each session entry becomes personnel_guid; prow and finger_index stay empty.
                dr[c0] = sessions[i];
                dr[c4] = "";
                dr[c14] = "";
                dt.Rows.Add(dr);
            }
            return dt;
        }
        public void initial()
        {
            if (loading) return;
            dt_d = new DataTable();
var c0 = dt_d.Columns.Add("result");
var c4 = dt_d.Columns.Add("time");
var c14 = dt_d.Columns.Add("count");
var c20 = dt_d.Columns.Add("last");
var c36 = dt_d.Columns.Add("message");
loading = true;
        }

        /// <summary>
        /// Set once dt_d has its columns; nothing here sets it back to false.
        /// </summary>
        public static bool loading = false;
        public static DataTable dt_d = new DataTable();
    }
}
