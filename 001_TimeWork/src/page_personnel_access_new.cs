/*
 * Web methods behind a page that shows a staff member and stores that person's assign and unassign
 * lists in an ID_User row keyed by Mokan_ID, OperatorID and BranchID. load reads display fields
 * from Staff, get_replace finds the matching ID_User row's ID, and save inserts or updates that
 * row, optionally merging the lists already stored. Each method returns empty strings or "0" when
 * no user is signed in.
 */
using System;
using System.Data;
namespace TimeWork {

    public class page_personnel_access_new : System.Web.UI.Page {

        protected wuc_assign_unassign_select2 wuc_assign_unassign_select2;

        protected void Page_Load(object sender, System.EventArgs e) {
            GF_F.defaults();
        }

        private static string sql_text(string value) {
            // Doubles single quotes so text can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil.
            return (value ?? "").Replace("'", "''");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int row) {
            // Slot 0 is never filled, so callers always get an empty first element.
            string[] tmp = {"", "", "", "", ""};
            if (row == 0 || !user.signed_in) {
                return tmp;
            }
            MSSQL obj_sql = new MSSQL();
            DataTable dt = obj_sql.Select("SELECT * FROM Staff WHERE ID=" + fnc.cint(row));
            tmp[1] = GF_F.num(dt.Rows[0]["parvande"].ToString());
            tmp[2] = GF_F.num(dt.Rows[0]["name"].ToString());
            // An Iscan value above zero becomes true; zero or negative becomes false.
            tmp[3] = fnc.cstr((fnc.cint(dt.Rows[0]["Iscan"]) > 0));
            tmp[4] = fnc.cstr(dt.Rows[0]["sex"].ToString());
            return tmp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_replace(int row, int prow, int kind) {
            if (!user.signed_in) return fnc.cstr(0);
            MSSQL obj_sql = new MSSQL();
            DataTable dt = obj_sql.Select("SELECT ID FROM ID_User WHERE Mokan_ID=" + row + " AND OperatorID=" + prow + " AND BranchID=" + kind);
            if (fnc.cint(dt.Rows.Count) > 0) {
                return GF_F.num(dt.Rows[0]["ID"].ToString());
            } else {
                return fnc.cstr(0);
            }
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, int prow, int kind, string detail, string assign, string unassign, string replace) {
            if (!user.signed_in) return fnc.cstr(0);
            if (fnc.cstr(assign) == "") {
                return GF_F.perO("O41");
            }
            MSSQL obj_sql = new MSSQL();
            MSSQL dodel = obj_sql;
            DataTable dt = dodel.Select("SELECT ID,[Assign],[UnAssign] FROM ID_User WHERE Mokan_ID=" + row + " AND OperatorID=" + prow + " AND BranchID=" + kind);
            if (fnc.cint(dt.Rows.Count) > 0) {
                // When replace is "0", each stored item missing from the new list is appended:
                // assign "2,3" with stored "1,2" gives "2,3,1".
                if (fnc.cstr(replace) == fnc.cstr(0)) {
                    string[] astrarr = Convert.ToString(dt.Rows[0]["Assign"]).Split(',');
                    int g = 0;
                    while (g < astrarr.Length) {
                        if (!("," + assign + ",").Contains("," + astrarr[g] + ",")) {
                            assign = assign + "," + astrarr[g];
                        }
                        g += 1;
                    }
                    string[] bstrarr = Convert.ToString(dt.Rows[0]["UnAssign"]).Split(',');
                    int h = 0;
                    while (h < bstrarr.Length) {
                        if (!("," + unassign + ",").Contains("," + bstrarr[h] + ",")) {
                            unassign = unassign + "," + bstrarr[h];
                        }
                        h += 1;
                    }
                }
                // Here row is still the caller's value, used as Mokan_ID; this clears SaleMoghe
                // and FormKhid on every ID_User row for it.
                if (row != 0) {
                    int okdo_on = obj_sql.DoCommand("UPDATE ID_User SET SaleMoghe=0,FormKhid=0 WHERE Mokan_ID=" + row, false);
                }
                // Row now holds the ID_User ID, so the update below targets it; with no match row
                // keeps the caller's value and only 0 leads to an insert.
                row = Convert.ToInt32(dt.Rows[0]["ID"]);
            }
            if (row == 0) {
                MSSQL dodel1 = obj_sql;
                // The insert writes no Mokan_ID column.
                int okdo = dodel1.DoCommand("INSERT INTO ID_User (OperatorID,BranchID,Detail,[Assign],[UnAssign]) VALUES (" + prow + "," + kind + ",'" + sql_text(detail) + "','" + sql_text(assign) + "','" + sql_text(unassign) + "')", false);
            } else {
                MSSQL dodel2 = obj_sql;
                int okdo = dodel2.DoCommand("UPDATE ID_User SET OperatorID=" + prow + ",BranchID=" + kind + ",[Detail]='" + sql_text(detail) + "',[Assign]='" + sql_text(assign) + "',[UnAssign]='" + sql_text(unassign) + "' WHERE ID=" + row, false);
            }
            // Returns "1" whatever DoCommand reported.
            return fnc.cstr(1);
        }

    }
}
