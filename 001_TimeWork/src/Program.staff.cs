using System;
using System.Data;
using System.Web;
using Newtonsoft.Json;

namespace TimeWork
{
    // The feedback pages' members (page_feedback, page_feedback_list).
    public partial class Program
    {
        /// <summary>What the feedback page answers when a field is missing or the upload can't be moved.</summary>
        public const string page_error_message = "اطلاعات وارد شده کامل نیست";

        /// <summary>Typed text as the pages store it: trimmed, with the Arabic yeh and kaf written as the Persian letters.</summary>
        public static string replace(string text)
        {
            return (text ?? "").Trim().Replace('ي', 'ی').Replace('ك', 'ک');
        }

        /// <summary>A new five-digit captcha code, kept in the session (Session["captcha"]); slot 0 is the
        /// code drawn as a PNG data URI, slot 1 empty (or why it could not be drawn).</summary>
        public static string[] capcha_refresh()
        {
            string code = new Random().Next(10000, 99999).ToString();
            if (HttpContext.Current != null && HttpContext.Current.Session != null)
                HttpContext.Current.Session["captcha"] = code;
            try
            {
                using (var bmp = new System.Drawing.Bitmap(110, 36))
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                using (var font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18))
                using (var ms = new System.IO.MemoryStream())
                {
                    g.Clear(System.Drawing.Color.White);
                    g.DrawString(code, font, System.Drawing.Brushes.Black, 8, 4);
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    return new[] { "data:image/png;base64," + Convert.ToBase64String(ms.ToArray()), "" };
                }
            }
            catch (Exception e)
            {
                return new[] { "", e.Message };
            }
        }

        /// <summary>The signed-in user's access rows (Session["dt_access"]), or an empty table.</summary>
        public static DataTable access_detail_all()
        {
            return (HttpContext.Current != null && HttpContext.Current.Session != null ? user.dt_access : null) ?? new DataTable();
        }

        /// <summary>The opening of the feedback list. The feedback campaigns (ftb_feedback and its kinds and
        /// filters) that the condition names are written by no page of this version, so nothing is added for them.</summary>
        public static string tag_feedback_all(DataTable access, string condition)
        {
            return "";
        }

        /// <summary>Appends the JSON of the feedback rows (tb_efficient_course) that where selects.</summary>
        public static void tag_feedback_rows(ref string text, string where)
        {
            text = (text ?? "") + fnc.JsonTable(new MSSQL().Select("select * from tb_efficient_course " + where), "");
        }

        /// <summary>The JSON array [status, code, value] that a saving method answers.</summary>
        public static string setting_save_json(string status, string code, string value)
        {
            return JsonConvert.SerializeObject(new[] { status, code, value });
        }
    }
}
