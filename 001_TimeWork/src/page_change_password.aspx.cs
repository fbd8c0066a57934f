/*
 * Lets the signed-in user change a password through a page web method. The current password is
 * checked against the userinfo row for options.user_id, and on a match the stored password is
 * overwritten with the new one. The user id and both passwords are passed to the database as UTF-8
 * bytes.
 */
using System;
using System.Data;
using System.Text;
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
            // When Active Directory login is on, no passwords are read or written here.
            if (options.active_directory_login)
                return "Not for Active Directory";

            UInt64 iti;
            // The new password must parse as an unsigned 64-bit number, so only digits are
            // accepted. For example, "1234" passes, while "ab12" or "-5" return FAILED2 before any
            // database call.
            if (!UInt64.TryParse(new_pass, out iti))
                return "FAILED2";
            MSSQL mssql = new MSSQL();
            byte[] pass_bytes = Encoding.UTF8.GetBytes(pass), user_bytes = Encoding.UTF8.GetBytes(options.user_id + "");
            DataTable dt = mssql.Select("SELECT [id] FROM [TimeWork2].[dbo].[userinfo] WHERE User_ID = @user_id AND [pass] = CONVERT(varbinary(40), @pass) AND logindisabled = Convert(varbinary(40),'false')  ", "@user_id", user_bytes, "@pass", pass_bytes);
            // No matching row covers a wrong current password, an unknown user or a disabled
            // login, and each of these returns FAILED.
            if (dt == null || dt.Rows.Count == 0)
                return "FAILED";
            byte[] new_pass_bytes = Encoding.UTF8.GetBytes(new_pass);
            int effect = mssql.DoCommand("UPDATE [TimeWork2].[dbo].[userinfo] SET pass = CONVERT(varbinary(40), @new_pass)  WHERE id = @user_id", "@new_pass", new_pass_bytes, "@user_id", user_bytes);
            return "OK";
        }
    }
}
