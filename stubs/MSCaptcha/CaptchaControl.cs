// Stand-in for MSCaptcha, a captcha web control. The files only import its namespace and no page places the
// control, so it is a plain web control with nothing of its own.
using System.Web.UI.WebControls;

namespace MSCaptcha
{
    public class CaptchaControl : WebControl { }
}
