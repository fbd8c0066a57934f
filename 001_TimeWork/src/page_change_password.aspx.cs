using System;
using System.Data;
using System.Windows.Forms;
using System.DirectoryServices.AccountManagement;
using System.Management;
using System.Web.Services;


namespace TimeWork
{
    public class page_change_password : System.Web.UI.Page
    {
        [WebMethod(EnableSession = true)]
        public static string save(string pass, string new_pass)
        {
            if (options.active_directory_login)
                return "Not for Active Directory";

            UInt64 iti;
            if (!UInt64.TryParse(new_pass, out iti))
                return "FAILED2";
            MSSQL mssql = new MSSQL();
            pass = mssql.String2String8Hex(pass);
            DataTable dt = mssql.Select("SELECT [id] FROM [TimeWork2].[dbo].[userinfo] WHERE User_ID =" + mssql.String2String8Hex(options.Get_userinfo_id() + "") + " AND [pass] = CONVERT(varbinary(40)," + pass + ") AND logindisabled = Convert(varbinary(40),'false')  ");
            if (dt == null || dt.Rows.Count == 0)
                return "FAILED";
            new_pass = mssql.String2String8Hex(new_pass);
            int effect = mssql.DoCommand("UPDATE [TimeWork2].[dbo].[userinfo] SET pass = CONVERT(varbinary(40)," + new_pass + ")  WHERE id = " + mssql.String2String8Hex(options.Get_userinfo_id() + ""), false);
            return "OK";
        }
    }
}
