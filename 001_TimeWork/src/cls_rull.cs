using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    public class cls_rull
    {    

        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static string  Add_rull_field_dynamic(string name,string title,int type_id)
        {


            MSSQL ms = new MSSQL();
            string cd = "";

            DataTable dt = ms.Select("select top 1 code from rull_field_dynamic where name = '" + sql_text(name) + "' ");
            if(dt.Rows.Count>0)
            {
                cd = fnc.cstr(dt.Rows[0]["code"]);
            }
            
            string prefix = "";
           
            string name_aff= fnc.cstr(name).Length > 0 ? name.Substring(0, 1) : "";
            if (name_aff=="E")
                {
                prefix = "null";
                }
        else if (name_aff == "N")
            {
                prefix = "is_null";
            }

            if (functions.empty(cd,""))
            {
                dt = ms.Select("select top 1 code from rull_field_dynamic where report_code = '" + prefix + "' order by code desc");
                if (dt.Rows.Count == 0 || functions.empty(fnc.cstr(dt.Rows[0]["code"]),""))
                {
                    if (name_aff == "E")
                    {
                        cd = "ex_00001";
                    }
                    else if (name_aff == "N")
                    {
                        cd = "in_00001";
                    }
                }
                else
                {
                    int ee = fnc.cint(fnc.cstr(dt.Rows[0]["code"])) + 1;
                    cd = fnc.cstr(ee);
                }
                
            }
                if (name_aff == "E")
                {
                }
                else if (name_aff == "N")
                {
                    name = "int_" + cd;
                } 
                
             
        
            

            Add_rull_field(fnc.cint(cd), type_id, 0,0, 0, 0, 0, 0, 0, name , title );
            
            if (name_aff == "E")
            {
                int ss = ms.DoCommand("update rull_field_dynamic set null_ = 2 where code = 'ex_" + sql_text(cd) + "' ");
            }
            else if(name_aff == "N")
            {
                int ss = ms.DoCommand("update rull_field_dynamic set null_ = 2 where code = 'in_" + sql_text(cd) + "' ");
            }

            

            
            return cd;




        }

        public static void Add_rull_field(int code, int field_type_id , int day_calc,int day_rep , int month_calc, int month_rep , int time_value, int null_, int read_only, string name, string title)
        {
                      
            MSSQL ms = new MSSQL();
            if (ms.Select("select code from rull_field where code=" + fnc.cstr(code) + " ").Rows.Count == 0)
            {
                int ss = ms.DoCommand("insert into rull_field (code) values (" + fnc.cstr(code) + ")");
            }

            int c = ms.DoCommand("update rull_field set name='" + sql_text(name) + "' , title='" + sql_text(title) + "' , field_type_id ='" + fnc.cstr(field_type_id) + "' , day_calc = '" + fnc.cstr(day_calc) + "',day_rep = " + fnc.cstr(day_rep) + " " +
                ",month_calc = '" + fnc.cstr(month_calc) + "',month_rep = " + fnc.cstr(month_rep) + ",time_value = '" + fnc.cstr(time_value) + "' , read_only = '" + fnc.cstr(read_only) + "' where code = '" + fnc.cstr(code) + "' ");
            
            
        }
        public static void set_rull_col(string code,int day,int month)
        {
            MSSQL ms = new MSSQL();
            int st = ms.DoCommand("update rull_field set day_rep = '" + fnc.cstr(day) + "' , month_rep='" + fnc.cstr(month) + "'  where code = '" + sql_text(code) + "' ");
        }
        public static bool check_rull_field_dynamic_exist(string code , out string msg)
        {
            
            msg = "";
            DataTable dt =  new MSSQL().Select("select title,name from rull_field_dynamic where report_code = '" + sql_text(code) + "' and len(link)>3");
            if(dt.Rows.Count > 0)
            {
                msg = "ستون  " + fnc.cstr(dt.Rows[0]["title"]) +" در رول های تعریف شده استفاده شده است ";
                return true;
            }
            return false;
        }

    }
}
