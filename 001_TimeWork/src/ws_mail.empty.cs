using System.Web;
using System.Web.Services;

namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {
    }
}
