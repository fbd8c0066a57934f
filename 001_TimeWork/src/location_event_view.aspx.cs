/*
 * Loads one enabled device event row for display. Before serializing it, the code overwrites
 * several columns with values from cls_settings, and it also returns the start and end sound
 * settings.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.DynamicData;
using System.Web.Services;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;
using System.Linq.Expressions;

namespace TimeWork
{
    public partial class page_location_event_view : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// If no enabled row matches, all four slots are null. On success, data[0] stays null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(int row)
        {
            MSSQL msSQL = new MSSQL();
            string[] data = new string[4];
            String select = cls_device.tb_device_event + " WHERE row=" + row + " and enabled=1";
            DataTable dt = msSQL.select_where(select);
            if (dt.Rows.Count == 0)
            {
                return data;
            }
            // Each override uses a settings value when one exists. The fallback is
            // cls_settings.val_device, or for the image columns, the row's own "image" value.
            dt.Rows[0]["source_device"] = cls_settings.get("source_device", cls_settings.val_device);
            dt.Rows[0]["image_start"] = cls_settings.get("image_start", dt.Rows[0]["image"].ToString());
            dt.Rows[0]["image_end"] = cls_settings.get("image_end", dt.Rows[0]["image"].ToString());
            dt.Rows[0]["image_rule"] = cls_settings.get("image_rule", dt.Rows[0]["image"].ToString());
            // The table is serialized only after the overrides, so the client sees the settings
            // values rather than the stored ones.
            data[1] = cls_helper.ConvertDataTabletoString(dt);
            data[2] = cls_settings.get("sound_start", cls_settings.val_sound_start);
            data[3] = cls_settings.get("sound_end", cls_settings.val_sound_end);
            return data;
        }
    }
}
