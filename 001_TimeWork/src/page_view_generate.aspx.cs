/*
 * Page methods behind a view editor: load fetches a stored entry's template and its style text,
 * run executes a SELECT and returns JSON, and save creates or updates an entry with its name and
 * command. All of them reply with a ten-slot string array and do no work when user.signed_in is
 * false. Table names are built from fn.AppCodeName, so every query targets the _data and
 * _data_style tables for the current application prefix.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Web.Services;

using Microsoft.Win32;

namespace TimeWork
{
    public partial class page_view_generate : System.Web.UI.Page
    {

      
        protected void Page_Load(object sender, EventArgs e)
        {
            // Initialisation runs only on the first request, not on postbacks.
            if (!IsPostBack) fn.PageLoadInit(this);

        }

        [WebMethod(EnableSession = true)]
        public static string[] load(string code )
        {
            string[] empty = new string[10];

            if (!user.signed_in) return empty;
            if (code == "-1") return empty;

            MSSQL mssql = new MSSQL();

            // Ordering by data_id descending makes Rows[0] the newest row for the code. If no row
            // matches, Rows[0] throws, and this method does not catch it.
            DataTable dd = mssql.Select("SELECT  "
            + "  [data_template] "
            + " ,[data_style] "
            + " ,[data_script] "
          + " ,[cmd] "
            + " FROM  " + fn.AppCodeName + "_data WHERE data_code='" + (code ?? "").Replace("'", "''") + "' ORDER BY [data_id] DESC");

                empty[2] = dd.Rows[0]["data_template"].ToString();
             string style = dd.Rows[0]["data_style"].ToString();

            dd = mssql.Select("SELECT *   FROM  " + fn.AppCodeName + "_data_style WHERE ds_code='" + style.Replace("'", "''") + "'");
            empty[3] = dd.Rows[0][0].ToString();
            // Slot 4 keeps whatever follows the first occurrence of the style code in the style
            // text, so "S1 body" with style "S1" gives " body".
            empty[4] = empty[3].Remove(0, empty[3].IndexOf(style) + style.Length);


            return empty;
        }



        [WebMethod(EnableSession = true)]
        public static string[] run(string cmd)
        {
            string[] arr = new string[10];
            arr[0] = "";
            arr[1] = "";
            arr[2] = "";
            arr[3] = "";
            arr[4] = "";

            if (!user.signed_in) { arr[1] = "1"; return arr; }
            if (cmd == "") { arr[1] = "1"; arr[2] = "خطای 601: رشته درخواست خالی می باشد"; return arr; }

            try
            {
                cmd = cmd.Trim().ToUpper();
                // Same normalisation as page_q.select, but the JSON comes from fn.DBS_ASPTOJSON
                // and the gate is sign-in rather than a session key.
                if (cmd.IndexOf("SELECT ") != 0) cmd = "SELECT " + cmd.Substring(cmd.IndexOf("SELECT ") + "SELECT ".Length);
                if (cmd.TrimEnd(';').Contains(";")) { arr[1] = "1"; arr[2] = "خطای 601: تنها یک دستور SELECT اجرا می شود"; return arr; }
                cmd = cmd.Replace("'", "''");

                arr[5] = "0";
                arr[7] = fn.DBS_ASPTOJSON(cmd);

            }
            catch (Exception e) { arr[1] = "1"; arr[3] = wfnc.DBS_ASP_Error(e); }

            return arr;
        }



        [WebMethod(EnableSession = true)]
        public static string[] save(string code,  string name, string cmd )
        {
            string[] arr = new string[10];
            arr[0] = "";
            arr[1] = "";
            arr[2] = "";
            arr[3] = "";
            arr[4] = "";
            
            if (!user.signed_in) { arr[1] = "1"; return arr; }
            if ( cmd == "") { arr[1] = "1"; arr[2] = "خطای 601: رشته درخواست خالی می باشد"; return arr; }
            cmd = cmd.Replace("'", "''");
            string sqlCode = (code ?? "").Replace("'", "''");
            MSSQL mssql = new MSSQL();

            // Counts entries that have the same name under a different code, and any non-zero
            // count rejects the save. A null code takes the update branch below, because only an
            // empty string means a new entry.
            if (mssql.ExecuteScalar("SELECT COUNT(*) FROM  " + fn.AppCodeName + "_data WHERE    data_code<>'" + sqlCode + "' AND data_name='" + (name ?? "").Replace("'", "''") + "'   ") != "0")
            {
                 arr[1] = "1"; arr[2] = "خطای 601: نام وارد شده تکراری می باشد"; return arr; 
            }

            if (code == "")
            {
                // A new code is the current maximum plus one, and the insert procedure receives
                // its arguments as a single &-separated string.
                code = mssql.ExecuteScalar("SELECT max([data_code])+1 AS [code] FROM  " + fn.AppCodeName + "_data  ");

                mssql.DoCommand("engine_" + fn.AppCodeName + "_data_insert", "@data_template="+code+ "&@data_name=" + name + "&@data_script=0");

                try
                {
                     mssql.DoCommand("UPDATE  " + fn.AppCodeName + "_data  SET cmd='" + cmd+ "' WHERE data_code='" + code + "'");
                    arr[5] = "0";
                }
                catch (Exception e) {
                    // Removes the row just inserted, so a command that fails to save leaves no
                    // half-created entry.
                    mssql.DoCommand("DELETE FROM  " + fn.AppCodeName + "_data WHERE data_code='" + code + "'");
                    arr[1] = "1"; 
                    arr[2] = "خطا در برنامه نویسی : " + wfnc.DBS_ASP_Error(e); 
                }
            }
            else
            {
                
                    // The rename happens before the command update and is not undone if that
                    // update fails.
                    mssql.DoCommand("engine_" + fn.AppCodeName + "_data_update", "@data_code", code, "@data_name", name);

                try
                {
                    mssql.DoCommand("UPDATE  " + fn.AppCodeName + "_data  SET cmd='" + cmd + "' WHERE data_code='" + sqlCode + "'");

                    arr[5] = "0";
                }
                catch (Exception e) {
                    arr[1] = "1"; 
                    arr[2] = "خطا در برنامه نویسی : " + wfnc.DBS_ASP_Error(e); 
                }
            }


            return arr;
        }


    }
}
