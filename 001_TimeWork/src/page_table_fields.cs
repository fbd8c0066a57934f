using System;
using System.Linq;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_table_fields : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("" + wfnc.page_name(this) + "");
        }

        [WebMethod(EnableSession = true)]//بازخوانی فرم و ست کردن مقادیر پس پیشفرض
        public static string load()
        {
            return UF.ReturnData("");
        }
        [WebMethod(EnableSession = true)]//پرکردن جزئیات جدول
        public static string[] load_sub(int code)
        {
            string[] net_array = new string[2];
            switch (code)
            {
                case 0: //قسمت جستجوی آیتم های تب
                    net_array[0] = UF.ReturnData("");
                    net_array[1] = "اطلاعات عمومی";
                    break;
                case 1:
                    net_array[0] = UF.ReturnData("");
                    net_array[1] = "اتفاقات یا تگ ها";
                    break;
                case 2:
                    net_array[0] = UF.ReturnData("");
                    net_array[1] = "چهره شخص";
                    break;
            }
            return net_array;

        }



        [WebMethod(EnableSession = true)]//بارگذاری اطلاعات فیلد
        public static string load_field(int table_id, int table_sub_id)
        {
            string[] activeX_array = new string[6];
            activeX_array[0] = "SELECT * FROM tb_field WHERE table_id= '";
            activeX_array[1] = table_id.ToString();
            activeX_array[2] = "' and table_sub_id = '";
            activeX_array[3] = table_sub_id.ToString();
            activeX_array[4] = "' order by sort";
            return UF.ReturnData(string.Concat(activeX_array));
        }

        [WebMethod(EnableSession = true)]//حذف فیلد
        public static string delete_field(int code)
        {
            string hasError = "";
            if ((hasError = MSSQL.DeleteRecord("tb_field", code.ToString(), "code")) == "")
            {
                MSSQL mssql = new MSSQL();
                int num = mssql.DoCommand("SELECT count(*) FROM tb_field WHERE code = " + code, false);
                return "";
            }
            return hasError;
        }



        //پایین بردن آیتم
        [WebMethod(EnableSession = true)]
        public static string[] field_down(int code)
        {
            string[] net_array = new string[2];
            net_array[0] = "";
            net_array[1] = "";
            string[] strArrays = net_array;
            MSSQL mssql = new MSSQL();
            DataTable dataTable = mssql.Select("SELECT * FROM tb_field WHERE code = " + code);
            string str1 = string.Concat(dataTable.Rows[0]["sort"]);
            string str = string.Concat(dataTable.Rows[0]["table_sub_id"]);
            MSSQL mSSQL = mssql;
            string[] activeX_array = new string[5];
            activeX_array[0] = "SELECT * FROM tb_field WHERE  sort>'";
            activeX_array[1] = str1;
            activeX_array[2] = string.Concat("' and table_id = '", string.Concat(dataTable.Rows[0]["table_id"]), "' and table_sub_id = '");
            activeX_array[3] = str;
            activeX_array[4] = "' order by sort asc";
            dataTable = mSSQL.Select(string.Concat(activeX_array));
            if (dataTable.Rows.Count > 0)
            {
                int num = mssql.DoCommand(string.Concat("UPDATE tb_field SET sort = ", str1, " WHERE code = ", string.Concat(dataTable.Rows[0]["code"])), false);
                int num1 = mssql.DoCommand(string.Concat("UPDATE tb_field SET sort =", string.Concat(dataTable.Rows[0]["sort"]), " WHERE code = ", code.ToString()), false);
                net_array[0] = "";
            }
            return net_array;
        }
        //بالا بردن آیتم
        [WebMethod(EnableSession = true)]
        public static string[] field_up(int code)
        {
            string[] net_array = new string[2];
            net_array[0] = "";
            net_array[1] = "";
            string[] strArrays = net_array;
            MSSQL mssql = new MSSQL();
            DataTable dataTable = mssql.Select("SELECT * FROM tb_field WHERE code = " + code);
            string str1 = string.Concat(dataTable.Rows[0]["sort"]);
            MSSQL mSSQL = mssql;
            string[] activeX_array = new string[5];
            activeX_array[0] = "SELECT * FROM tb_field WHERE sort<'";
            activeX_array[1] = str1;
            activeX_array[2] = string.Concat("' and table_id = '", string.Concat(dataTable.Rows[0]["table_id"]), "' and table_sub_id = '");
            activeX_array[3] = string.Concat(dataTable.Rows[0]["table_sub_id"]);
            activeX_array[4] = "' order by sort desc";
            dataTable = mSSQL.Select(string.Concat(activeX_array));
            if (dataTable.Rows.Count > 0)
            {
                int num = mssql.DoCommand(string.Concat("UPDATE tb_field SET sort =", str1, " WHERE code  = ", string.Concat(dataTable.Rows[0]["code"])), false);
                int num1 = mssql.DoCommand(string.Concat("UPDATE tb_field SET sort =", string.Concat(dataTable.Rows[0]["sort"]), " WHERE code = ", code.ToString()), false);
                net_array[0] = "";
            }
            return net_array;
        }
        [WebMethod(EnableSession = true)]//تغییر ترتیب آیتم ها
        public static string[] change_sort(string code)
        {
            string[] net_array = new string[2];
            net_array[0] = "";
            net_array[1] = "";
            string[] strArrays = net_array;
            MSSQL mssql = new MSSQL();
            string str = code;
            char[] chrArray = new char[] { ';' };
            string[] strArrays1 = str.Split(chrArray);
            for (int i = 0; i < strArrays1.Length; i++)
            {
                int item_code;
                if (strArrays1[i] != "" && int.TryParse(strArrays1[i], out item_code))
                {
                    MSSQL mSSQL = mssql;
                    int num = i + 1;
                    int count = mSSQL.DoCommand(string.Concat("UPDATE tb_field SET sort = ", num.ToString(), " WHERE code  = ", item_code.ToString()), false);
                }
            }
            net_array[0] = "";
            return net_array;
        }
    }
}
