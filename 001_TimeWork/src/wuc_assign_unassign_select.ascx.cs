/*
 * Provides two static web methods that read selection strings made of comma-separated tokens, each
 * a two-character key starting with "/" followed by an ID. load_list groups the IDs by key, looks
 * up the matching rows in the table each key names, and returns a serialized column layout
 * followed by the found items. load_prow turns an assign and an unassign selection into
 * dot-separated ID lists through Const.GetValue and removes the unassigned IDs from the assigned
 * ones. It returns what remains, together with an SQL IN condition on the employee ID column. The
 * two methods share no state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class wuc_assign_unassign_select : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the layout table and then the item table, both appended to one string by
        /// CustomDataTable.AppendToString; for "0", "all" or an empty string only the layout and an
        /// empty item table are sent.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string load_list(string data)
        {
            MSSQL m_E_A = new MSSQL();
            DataTable dtAll;
            DataTable dtST_EM;

            DataColumn pr, pr_Class, pr_Type, pr_EM_Name;
            DataColumn pr_Name, pr_Title, pr_Width, pr_Visible;

            DataTable dtTemp;

            // Item table: EM_ID holds the key prefix plus the row ID (for example "/A7"), cls is
            // "1" for employees and "0" for every other type, and Type holds a display label.
            dtAll = new DataTable();

            // created columns
            pr = dtAll.Columns.Add("EM_ID", typeof(string));
            pr_Class = dtAll.Columns.Add("cls", typeof(string));
            pr_Type = dtAll.Columns.Add("Type", typeof(string));
            pr_EM_Name = dtAll.Columns.Add("Name", typeof(string));

            // Layout table that describes the three item columns by name, title, width and
            // visibility; the Name column is given no width.
            dtST_EM = new DataTable();
            dtST_EM.TableName = "Columns";

            pr_Name = dtST_EM.Columns.Add("Name", typeof(string));
            pr_Title = dtST_EM.Columns.Add("Title", typeof(string));
            pr_Width = dtST_EM.Columns.Add("Width", typeof(string));
            pr_Visible = dtST_EM.Columns.Add("Visible", typeof(string));

            dtST_EM.Rows.Clear();

            // added row
            dtST_EM.Rows.Add(new object[] { "cls", "", "30", "1" });
            dtST_EM.Rows.Add(new object[] { "Type", "Group", "100", "1" });
            dtST_EM.Rows.Add(new object[] { "Name", "Title", "", "1" });

            // Collects the serialized output of both tables, always in layout-then-items order.
            string Rows = "";

            if (data == "0" || data == "all" || data == "")
            {
                CustomDataTable.AppendToString(ref Rows, dtST_EM, "");
                CustomDataTable.AppendToString(ref Rows, dtAll, "0");
                return Rows;
            }

            // Groups the tokens by their two-character key and joins the IDs of repeated keys with
            // dots, so "/A3,/A7,/05" gives "/A" → "3.7" and "/0" → "5"; tokens shorter than two
            // characters are skipped.
            Dictionary<string, string> _Dictionary = new Dictionary<string, string>();
            string[] aTemp = data.Split(',');
            for (int i = 0; i < aTemp.Length; i++)
            {
                if (aTemp[i].Length >= 2)
                {
                    string Key = aTemp[i].Substring(0, 2);
                    string Value = aTemp[i].Substring(2, aTemp[i].Length - 2);

                    if (_Dictionary.ContainsKey(Key))
                    {
                        _Dictionary[Key] = _Dictionary[Key] + "." + Value;
                    }
                    else
                    {
                        _Dictionary.Add(Key, Value);
                    }
                }
            }

            for (int i = 0; i < _Dictionary.Count; i++)
            {
                dtTemp = null;

                string Key = _Dictionary.ElementAt(i).Key;
                string Value = _Dictionary.ElementAt(i).Value;

                string Table = "";

                // Picks the source table for each key; a key with no case leaves Table empty.
                switch (Key)
                {
                    case "/0":
                        Table = EM_Column.TableName;
                        break;
                    case "/1":
                        Table = "Users";
                        break;
                    case "/A":
                        Table = "Branch";
                        break;
                    case "/B":
                        Table = "Company";
                        break;
                    case "/C":
                        Table = "Class";
                        break;
                    case "/D":
                        Table = "Unit";
                        break;
                    case "/E":
                        Table = "Post";
                        break;
                    case "/G":
                        Table = "Groups";
                        break;
                }

                // Single quotes are doubled because both strings are placed inside SQL string
                // literals.
                string SafeKey = Key.Replace("'", "''");
                string SafeValue = Value.Replace("'", "''");

                // The CHARINDEX test matches whole IDs: for value "3.7" the list becomes ".3.7.",
                // so row 3 matches through ".3." while row 37 does not. The key is returned as the
                // Type column so that each row can be labelled below.
                if (Key == "/0")
                {
                    dtTemp = m_E_A.Select("SELECT '" + SafeKey + "' AS Type, " + EM_Column.EM_ID + " AS ID, " + EM_Column.EM_Name + " AS Name FROM " + Table
                        + " WHERE CHARINDEX('.' + CAST(" + EM_Column.EM_ID + " AS NVARCHAR(50)) + '.', '." + SafeValue + ".') > 0");
                }
                else
                {
                    dtTemp = m_E_A.Select("SELECT '" + SafeKey + "' AS Type, ID, Title AS Name FROM " + Table
                        + " WHERE CHARINDEX('.' + CAST(ID AS NVARCHAR(50)) + '.', '." + SafeValue + ".') > 0");
                }

                // A null result ends the loop, so later keys add nothing, while the rows already
                // collected are still returned.
                if (dtTemp == null)
                    break;

                for (int y = 0; y < dtTemp.Rows.Count; y++)
                {
                    string Type = dtTemp.Rows[y]["Type"].ToString();
                    // Keeping the type prefix in the ID keeps the same number from different
                    // tables distinct.
                    string ID = Type + dtTemp.Rows[y]["ID"].ToString();
                    string Name = dtTemp.Rows[y]["Name"].ToString();

                    // Only these types are added; rows of type "/1" have no case here and are
                    // dropped.
                    switch (Type)
                    {
                        case "/0":
                            dtAll.Rows.Add(new object[] { ID, "1", "Employee", Name });
                            break;
                        case "/A":
                            dtAll.Rows.Add(new object[] { ID, "0", "Branch", Name });
                            break;
                        case "/B":
                            dtAll.Rows.Add(new object[] { ID, "0", "Company", Name });
                            break;
                        case "/C":
                            dtAll.Rows.Add(new object[] { ID, "0", "Class", Name });
                            break;
                        case "/D":
                            dtAll.Rows.Add(new object[] { ID, "0", "Unit", Name });
                            break;
                        case "/E":
                            dtAll.Rows.Add(new object[] { ID, "0", "Post", Name });
                            break;
                        case "/G":
                            dtAll.Rows.Add(new object[] { ID, "0", "Group", Name });
                            break;
                    }
                }
            }

            CustomDataTable.AppendToString(ref Rows, dtST_EM, "");
            CustomDataTable.AppendToString(ref Rows, dtAll, "0");

            return Rows;

        }

        /// <summary>
        /// Returns the assigned IDs minus the unassigned ones as a dot-separated list and sets
        /// where_prow to a matching IN condition.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string load_prow(string assign, string unassign, out string where_prow)
        {
            where_prow = "";

            MSSQL m_E_A = new MSSQL();
            string result = Constant.ID_EMPTY;

            // گروه سازمانی
            string strCmpID = Constant.ID_EMPTY;

            // اصلی
            string strClassID = Constant.ID_EMPTY;

            // فرعی
            string strUnitID = Constant.ID_EMPTY;

            // واحد
            string strTechID = Constant.ID_EMPTY;

            // پست 
            string strPostID = Constant.ID_EMPTY;

            // شماره پرسنلی
            string strEM_ID = Constant.ID_EMPTY;

            // For "all", where_prow first selects every employee ID in the employee table;
            // unassign "none" returns at once with that condition, otherwise where_prow is rebuilt
            // at the end.
            if (assign == "all")
            {
                where_prow = EM_Column.EM_ID + " IN(SELECT " + EM_Column.EM_ID + " " + SQLText.From + " " + EM_Column.TableName + ")";
                // Only the Const.ClassID entry of what Const.GetValue returns is used, and it is
                // treated as a dot-separated ID list.
                result = Const.GetValue(Const.All, Constant.ID_EMPTY, "", "", "", "", "", false, false, "")[Const.ClassID];

                if (unassign == "none")
                {
                    return result;
                }
            }
            else
            {
                // Same token grouping as in load_list; here "/0" feeds the employee ID, "/A" the
                // company, "/B" the class, "/C" the unit, "/D" the tech and "/E" the post string,
                // and any other key such as "/1" or "/G" is ignored.
                Dictionary<string, string> _Dictionary = new Dictionary<string, string>();
                string[] aTemp = assign.Split(',');
                for (int i = 0; i < aTemp.Length; i++)
                {
                    if (aTemp[i].Length >= 2)
                    {
                        string Key = aTemp[i].Substring(0, 2);
                        string Value = aTemp[i].Substring(2, aTemp[i].Length - 2);

                        if (_Dictionary.ContainsKey(Key))
                        {
                            _Dictionary[Key] = _Dictionary[Key] + "." + Value;
                        }
                        else
                        {
                            _Dictionary.Add(Key, Value);
                        }
                    }
                }
                // The placeholders are cleared so that only keys present in the selection pass
                // values to Const.GetValue.
                strClassID = "";
                strTechID = "";
                strUnitID = "";
                strCmpID = "";
                strPostID = "";
                strEM_ID = "";
                for (int i = 0; i < _Dictionary.Count; i++)
                {
                    string Key = _Dictionary.ElementAt(i).Key;
                    string Value = _Dictionary.ElementAt(i).Value;
                    if (Key == null)
                        continue;
                    if (Key.Substring(0, 1) == "/")
                    {
                        if ((Key.Substring(1, 1)) == "0")
                            strEM_ID = Value;
                        else if ((Key.Substring(1, 1)) == "A")
                            strCmpID = Value;
                        else if ((Key.Substring(1, 1)) == "B")
                            strClassID = Value;
                        else if ((Key.Substring(1, 1)) == "C")
                            strUnitID = Value;
                        else if ((Key.Substring(1, 1)) == "D")
                            strTechID = Value;
                        else if ((Key.Substring(1, 1)) == "E")
                            strPostID = Value;

                    }
                }
                result = Const.GetValue(strEM_ID, Constant.ID_EMPTY, strCmpID, strClassID, strUnitID, strTechID, strPostID, false, false, "")[Const.ClassID];
            }
            string result_unassign = "";
            // The unassign selection is parsed the same way; an empty string leaves
            // result_unassign empty.
            if (unassign != "")
            {
                Dictionary<string, string> _Dictionary = new Dictionary<string, string>();
                string[] aTemp = unassign.Split(',');
                for (int i = 0; i < aTemp.Length; i++)
                {
                    if (aTemp[i].Length >= 2)
                    {
                        string Key = aTemp[i].Substring(0, 2);
                        string Value = aTemp[i].Substring(2, aTemp[i].Length - 2);

                        if (_Dictionary.ContainsKey(Key))
                        {
                            _Dictionary[Key] = _Dictionary[Key] + "." + Value;
                        }
                        else
                        {
                            _Dictionary.Add(Key, Value);
                        }
                    }
                }
                result_unassign = Constant.ID_EMPTY;
                strClassID = "";
                strTechID = "";
                strUnitID = "";
                strCmpID = "";
                strPostID = "";
                strEM_ID = "";
                for (int i = 0; i < _Dictionary.Count; i++)
                {
                    string Key = _Dictionary.ElementAt(i).Key;
                    string Value = _Dictionary.ElementAt(i).Value;
                    if (Key.Substring(0, 1) == "/")
                    {
                        if ((Key.Substring(1, 1)) == "0")
                            strEM_ID = Value;
                        else if ((Key.Substring(1, 1)) == "A")
                            strCmpID = Value;
                        else if ((Key.Substring(1, 1)) == "B")
                            strClassID = Value;
                        else if ((Key.Substring(1, 1)) == "C")
                            strUnitID = Value;
                        else if ((Key.Substring(1, 1)) == "D")
                            strTechID = Value;
                        else if ((Key.Substring(1, 1)) == "E")
                            strPostID = Value;
                    }
                }
                result_unassign = Const.GetValue(strEM_ID, Constant.ID_EMPTY, strCmpID, strClassID, strUnitID, strTechID, strPostID, false, false, "")[Const.ClassID];
            }


            // Wrapping the list in dots makes each match a whole entry: ".3.5.9." with unassign
            // "5" becomes ".3.9.". An empty result_unassign splits into one empty entry, which
            // only collapses doubled dots.
            string[] UnAssignIDs = result_unassign.Split('.');

            result = "." + result + ".";

            for (int i = 0; i < UnAssignIDs.Length; i++)
            {
                if (result.Contains("." + UnAssignIDs[i] + "."))
                {
                    result = result.Replace("." + UnAssignIDs[i] + ".", ".");

                }
            }

            // Turns the placeholder into a separator, then trims the outer dots, so ".3.9." ends
            // as "3.9".
            result = result.Replace(Constant.ID_EMPTY, ".");

            if (result.StartsWith("."))
                result = result.Remove(0, 1);

            if (result.EndsWith("."))
                result = result.Remove(result.Length - 1, 1);

            // An empty remainder falls back to the fixed ID 127, so the IN list below never ends
            // up empty.
            if (result == "")
            {
                result = "127";
            }
            // Builds a quoted IN list with quotes doubled, so "3.9" becomes the employee ID column
            // followed by IN('3','9').
            where_prow = EM_Column.EM_ID + " IN(" + "'" + result.Replace("'", "''").Replace(".", "','") + "'" + ")";

            return result;
        }

    }
}
