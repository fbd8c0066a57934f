using System;
using System.Data;
namespace TimeWork {

    public class page_personnel_delete : System.Web.UI.Page {

        protected void Page_Load(object sender, System.EventArgs e) {
            GF_F.defaults();
        }

        private static string sql_id(string value) {
            long id;
            long.TryParse(value, out id);
            return id.ToString();
        }

        private static string sql_text(string value) {
            return (value ?? "").Replace("'", "''");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string prow) {
            if (!user.signed_in) return new string[] {"", ""};
            string[] tmp = {"", ""};
            MSSQL obj_sql = new MSSQL();
            DataTable dt = obj_sql.Select("SELECT parvande,name FROM Staff WHERE ID=" + sql_id(prow) + "");
            tmp[0] = GF_F.num(dt.Rows[0]["parvande"].ToString());
            tmp[1] = GF_F.num(dt.Rows[0]["name"].ToString());
            return tmp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string prow, string by_io) {
            if (!user.signed_in) return fnc.cstr(0);
            if (fnc.cstr(prow) == "") {
#if OBFUSCATED_LOOKUPS
                return GF_F.perO("O43");
#endif
                return fnc.cstr(0);
            }
            MSSQL obj_sql = new MSSQL();
            obj_sql.Connect();
            DataTable dt = obj_sql.Select("SELECT * FROM Staff WHERE ID=" + sql_id(prow));
            string rezerved = "";
            int delo = 0;
            while (delo < dt.Columns.Count) {
                if (dt.Columns[delo].ToString().ToLower() != "pic") {
                    if (dt.Columns[delo].ToString().ToLower() != "sig") {
                        rezerved = rezerved + dt.Columns[delo].ToString() + ":" + Convert.ToString(dt.Rows[0][delo]) + ";";
                    }
                }
                delo += 1;
            }
            string do_sql = "INSERT INTO Staff_Delete (Staff_ID,code,fname,lname,Detail,Date_Del,User_Del,IP_Del) VALUES ('" + sql_text(Convert.ToString(dt.Rows[0]["ID"]));
            do_sql = do_sql + "','" + sql_text(Convert.ToString(dt.Rows[0]["code"])) + "','" + sql_text(Convert.ToString(dt.Rows[0]["fname"])) + "','" + sql_text(Convert.ToString(dt.Rows[0]["lname"]));
            do_sql = do_sql + "','" + sql_text(rezerved) + "','" + fnc.date_shamsi() + "','" + sql_text(GF_F.user_name()) + "','" + GF_F.ip_Address() + "')";
            string new_id = obj_sql.ExecuteScalar(do_sql, "ID", false);
            try {
                byte[] zip_pic = (byte[])dt.Rows[0]["pic"];
                string cf = "UPDATE Staff_Delete SET pic=@pic WHERE ID=" + new_id + "";
                obj_sql.CommandStoreImage(cf, "@pic", zip_pic);
            } catch {
            }
            try {
                byte[] zip_sig = (byte[])dt.Rows[0]["sig"];
                string cf = "UPDATE Staff_Delete SET sig=@sig WHERE ID=" + new_id + "";
                obj_sql.CommandStoreImage(cf, "@sig", zip_sig);
            } catch {
            }
            obj_sql.DoCommand("DELETE FROM Staff WHERE ID=" + sql_id(prow) + "", false);
#if OBFUSCATED_LOOKUPS
            if (fnc.cstr(by_io) == GF_F.perO("O58")) {
                int okio = obj_sql.DoCommand("DELETE FROM Staff_Report WHERE Mokan_ID=" + Convert.ToString(dt.Rows[0]["code"]) + " AND (But=0 OR But IS NULL)", false);
                int okio1 = obj_sql.DoCommand("DELETE FROM ID_User WHERE Mokan_ID=" + Convert.ToString(dt.Rows[0]["code"]) + "", false);
            }
#endif
            obj_sql.Disconnect();
            return fnc.cstr(1);
        }

    }
}
