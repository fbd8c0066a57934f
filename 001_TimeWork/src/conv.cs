using System.Text;
using System.Web;

namespace TimeWork
{
    public class conv
    {
        /// <summary>The text as a URL-safe base64 token (for a query-string key).</summary>
        public static string encode(string text)
        {
            return HttpServerUtility.UrlTokenEncode(Encoding.UTF8.GetBytes(text ?? ""));
        }
    }
}
