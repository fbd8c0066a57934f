using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    public class cls_relation
    {

        public static bool first_ = false; 

        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string sql_name(string value)
        {
            return "[" + (value ?? "").Replace("]", "]]") + "]";
        }

        public static void add(string master_table, string field_master, string slave_table, string field_slave,string msg = "", string like="", string like_char = ",") 
        {           
            
            MSSQL ms  = new MSSQL();
            
            
            if(!first_)
            {
                try
                {
                    DataTable dt = ms.Select("select top 1 created_at,master_field,slave_field from relation");
                
                }
                catch
                {
                    int result = ms.DoCommand("CREATE TABLE [relation]("+
                    "[created_at] [datetime2](7) NULL,"+
                "[master_table] [varchar](200) NULL,"+
	            "[master_field] [varchar](200) NULL,"+
                "[slave_table] [varchar](200) NULL,"+
                "[slave_field] [varchar](200) NULL,"+
                "[msg] [nchar](500) NULL,"+
                "[like] [nvarchar](500) NULL,"+
                "[like_char] [char](10) NULL"+
                ") ON [PRIMARY] ");
                    DataTable dt = ms.Select("select top 1 created_at,master_field,slave_field from relation");
                }
            }
          
            if (ms.Select("select created_at from relation where master_table='"+sql_text(master_table)+ "' and master_field='" + sql_text(field_master) + "' and slave_table = '" + sql_text(slave_table) + "' and slave_field = '" + sql_text(field_slave) + "' ").Rows.Count == 0)
             {
                
                    ms.DoCommand("insert into relation  (master_table,master_field,slave_table,slave_field,msg,[like],like_char) values ('"+sql_text(master_table)+"','" + sql_text(field_master) + "','" + sql_text(slave_table) + "','" + sql_text(field_slave) + "','" + sql_text(msg) + "','" + sql_text(like) + "','" + sql_text(like_char) + "')" );
             }
             else
            {
                    DataTable dt_control = ms.Select("update relation set msg='" + sql_text(msg) + "' , [like] ='" + sql_text(like) + "' , like_char = '" + sql_text(like_char) + "' where master_table='" + sql_text(master_table) + "' and master_field ='" + sql_text(field_master) + "' and slave_table ='"+sql_text(slave_table)+"' and slave_field='"+sql_text(field_slave)+"' ");

                
            }            
            
        }

        public static void remove(string master_table, string field_master, string slave_table, string field_slave)
        {

            MSSQL ms = new MSSQL();

            int ff = ms.DoCommand("delete from relation where master_table='" + sql_text(master_table) + "' and master_field ='" + sql_text(field_master) + "' and slave_table ='" + sql_text(slave_table) + "' and slave_field='" + sql_text(field_slave) + "' ");

            


        }
        
        public static string check_by_delete(string table,string code, string key = "code")
        {
            string check="";
            
           if(!check_for_delete(table, fnc.cstr(code),out check,key))
            {

                MSSQL ms = new MSSQL();

                int ff = ms.DoCommand(" delete from cmp1 where cmp='"+sql_text(table) +"' and tcode='"+sql_text(key) +"' and code='"+sql_text(code) +"' ");

                return "100";
            }
            else
            {
                return check;
            }
            
            
        }

        public static bool check_for_delete(string table,string code,out string message, string key = "code")
        {
            if (fnc.IsEmpty(code))
            {
                message = "مقداری برای کلید ارزیابی تنظیم نشده است ";
                return true;
            }
        
            message = "";
            MSSQL ms = new MSSQL();

            if(ms.Select("SELECT name FROM  sys.tables  where name ='"+ sql_text(table) +"'  ").Rows.Count > 0)
            {
                if(ms.Select("select name from "+sql_name(table)+" where " + sql_name(key) +" = '"+sql_text(fnc.cstr(code))+"'").Rows.Count>0)
                {
                    message  = "رکورد مورد نظر در جدول ثبت شده است لطفا ابتدا این رکورد را پاک و سپس نسبت به حذف اقدام کنید" ;
                    return true;
                    
                }
            }

          DataTable dt =  ms.Select("select slave_field,slave_table,msg,[like],like_char from relation where master_table = '" + sql_text(table) + "' ");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string col_key = fnc.cstr(dt.Rows[i]["slave_field"]);
                string tabl =fnc.cstr( dt.Rows[i]["slave_table"]);
                message = fnc.cstr(dt.Rows[i]["msg"]);
                string like = fnc.cstr(dt.Rows[i]["like"]);
                string like_char = fnc.cstr(dt.Rows[i]["like_char"]);

                DataTable t2 ;

                try
                {
                    if(functions.empty(like,"code"))
                    {
                        t2 = ms.Select("select " + col_key + " from " + tabl + " where " + col_key + " like '%" + sql_text(like_char) + sql_text(code) + sql_text(like_char) + "%' ");
                    }
                    else
                    {
                        t2 = ms.Select("select " + col_key + " from " + tabl + " where " + col_key + " = '" + sql_text(code) + "' ");
                    }


                }
                catch
                {
                    continue;
                }

               
                if(t2.Rows.Count > 0)
                {
                    if(functions.empty(message,""))
                    {
                        message = "در یکی از بخش ها از رکورد مورد نظر استفاده شده است";
                    }
                    dt.Dispose();
                    t2.Dispose();

                    return true;
                }
                else
                {
                    continue;
                }
                
                
            }

            dt.Dispose();


            return false;
        }
        public static bool check_report_columns_exist(string code,out string msg)
        {
            if (fnc.IsEmpty(code))
            {
                msg = "مقداری برای کلید ارزیابی تنظیم نشده است ";
                return true;
            }

            msg = "";
            MSSQL ms = new MSSQL();
           DataTable dt =  ms.Select("select title,name from rull_field where report_code = '" + sql_text(code) + "' and len(link)>3");
            if(dt.Rows.Count>0)
            {
                msg = "ستون های " + fnc.cstr(dt.Rows[0]["title"]) +" در بخش معرفی ستون ها استفاده شده است ";
                return true;
            }
            dt = ms.Select("select title,name from rull_field_digit where report_code = '" + sql_text(code) + "' and len(link)>3");
            if(dt.Rows.Count>0)
            {
                msg = "ستون های " + fnc.cstr(dt.Rows[0]["title"]) + " در بخش معرفی ستون ها استفاده شده است ";
                return true;
            }
            dt = ms.Select("select title,name from rull_field_dynamic where report_code = '" + sql_text(code) + "' and len(link)>3");
            if(dt.Rows.Count>0)
            {
                msg = "ستون های " + fnc.cstr(dt.Rows[0]["title"]) +" در بخش معرفی ستون ها استفاده شده است ";
                return true;
            }

            return false;
        }

    }
}
