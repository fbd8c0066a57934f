using System.Data.SqlClient;
using System.DirectoryServices.AccountManagement;
using System.Net.Mail;
using System.Web;
using System.Web.Services;
using System.Web.Configuration;
using System.Xml.XPath;


namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {
    }
}
