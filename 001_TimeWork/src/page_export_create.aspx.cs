using System;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using FastReport;
using System.Linq;
using System.Data;

namespace TimeWork
{
    public partial class page_export_create : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        private static string sql_text(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            string[] out_ = new string[2];
            out_[1] = CMN.Get_JSON("exec [dbo].[export_create_kind]");
            return out_;
        }

        [WebMethod(EnableSession = true)]
        public static string[] load_report(int code)
        {
            string[] out_ = new string[6];
            
            System.Data.DataTable dt_row = new MSSQL().Select("exec [dbo].[export_create_get] " + code);
            out_[1] = CMN.Config(dt_row.Rows[0]["name"]);
            out_[2] = CMN.Config(dt_row.Rows[0]["columns"]);
            if (out_[2].EndsWith(","))
            {
                out_[2] = out_[2].Substring(0, out_[2].Length - 1);
            }
            return out_;
        }

        [WebMethod(EnableSession = true)]
        public static string[] save(int code, string name , string prow_other , string columns , string kind)
        {
            string[] out_ = new string[3];
            if (name.Trim().Length == 0)
            {
                out_[1] = "نام قالب را به درستی وارد کنید";
                return out_;
            }
            if (columns.Length == 0)
            {
                out_[1] = "ستونی را انتخاب کنید";
                return out_;
            }
            if(code == 0)
                code = CMN.Get_Int("[dbo].export_create_add '"+ CMN.user() +"','"+ sql_text(name) +"','"+ sql_text(kind) +"',1");
            int actions = CMN.Run("[dbo].export_create_edit '"+ code +"','"+ sql_text(name) +"','0','"+ sql_text(prow_other) +"',0,'"+ sql_text(columns) +"',-1");
            out_[1] = "1";
            out_[2] = code.ToString();
            return out_;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            int actions = CMN.Run("exec [dbo].[export_create_delete] '" + code + "'");
            return "1";
        }

        [WebMethod(EnableSession = true)]
        public static string report_kind_change(string code)
        {
            string result = "";
            MSSQL m = new MSSQL();
            switch (code)
            {
                case "attend":
                case "other":
                    result = CMN.Get_JSON("exec [dbo].[export_create_columns]");
                    break;
            }
            return result;
        }

        public static string[] get_header_report_columns(int code)
        {
            DataTable data = CMN.tbl_columns();
            MSSQL mssql = new MSSQL();
            bool connection = mssql.connection;
            DataTable dt_row = mssql.Select("exec [dbo].[export_create_get] " + code);
            DataTable dt_table = mssql.Select("exec [dbo].[export_create_get_tbl]");
            mssql.Disconnect();
            object[] objArray4 = new object[4];
            objArray4[0] = "width";
            objArray4[1] = "width";
            objArray4[2] = "100";
            objArray4[3] = "start";
            DataRow dr_width = data.Rows.Find(objArray4);
            object[] objArray3 = new object[4];
            objArray3[0] = "width";
            objArray3[1] = "padding";
            objArray3[2] = "50";
            objArray3[3] = "start";
            DataRow dr_padding = data.Rows.Find(objArray3);
            string[] tbl = CMN.Config(dt_row.Rows[0]["columns"]).Split('|');


            string field_List = "";
            for (int ii = 0; ii < tbl.Length; ii++)
            {
                if (tbl[ii] != "")
                {
                    DataRow[] kindDataRow = dt_table.Select("id=" + tbl[ii]);
                    if (kindDataRow.Length != 0)
                    {
                        object[] objArray2 = new object[4];
                        objArray2[0] = CMN.Config(kindDataRow[0]["top_name"]);
                        objArray2[1] = CMN.Config(kindDataRow[0]["name"]);
                        objArray2[2] = "type";
                        objArray2[3] = "start";
                        DataRow dr = data.Rows.Find(objArray2);


                        field_List = field_List + "<tr><td>" + CMN.Config(kindDataRow[0]["name"]) + "</td></tr>";
                    }
                }
            }

            field_List += "</tbody></table>";

            string[] output = new string[4];
            output[0] = "";
            output[1] = "";
            string ret = "";
            CMN.DeleteColumn(ref ret, data, "id");
            output[0] = ret;
            output[1] = field_List;

            return output;
        }


        public static string[] get_header_rull_field(int code)
        {
            DataTable data = CMN.tbl_columns();
            MSSQL mssql = new MSSQL();
            bool connection = mssql.connection;
            DataTable dt_row = mssql.Select("exec [dbo].[export_create_get] " + code);
            DataTable dt_table = mssql.Select("exec [dbo].[export_create_get_tbl]");
            mssql.Disconnect();
            object[] objArray4 = new object[4];
            objArray4[0] = "width";
            objArray4[1] = "width";
            objArray4[2] = "100";
            objArray4[3] = "start";
            DataRow dr_width = data.Rows.Find(objArray4);
            object[] objArray3 = new object[4];
            objArray3[0] = "width";
            objArray3[1] = "padding";
            objArray3[2] = "50";
            objArray3[3] = "start";
            DataRow dr_padding = data.Rows.Find(objArray3);
            string[] tbl = CMN.Config(dt_row.Rows[0]["columns"]).Split('|');


            string field_List = "";
            for (int ii = 0; ii < tbl.Length; ii++)
            {
                if (tbl[ii] != "")
                {
                    DataRow[] kindDataRow = dt_table.Select("id=" + tbl[ii]);
                    if (kindDataRow.Length != 0)
                    {
                        object[] objArray2 = new object[4];
                        objArray2[0] = CMN.Config(kindDataRow[0]["name"]);
                        objArray2[1] = CMN.Config(kindDataRow[0]["help"]);
                        objArray2[2] = "type";
                        objArray2[3] = "start";
                        DataRow dr = data.Rows.Find(objArray2);

                        field_List = field_List + "<tr><td>" + CMN.Config(kindDataRow[0]["help"]) + "</td></tr>";
                    }
                }
            }

            field_List += "</tbody></table>";


            string[] output = new string[4];
            output[0] = "";
            output[1] = "";
            string ret = "";
            CMN.DeleteColumn(ref ret, data, "id");
            output[0] = ret;
            output[1] = field_List;

            return output;
        }
    }
}
