using System;
using System.Drawing;

namespace TimeWork
{
    /// <summary>The members of system that pages and forms call: the database, the admin check and image scaling.</summary>
    public partial class system
    {
        public static MSSQL create_mssql()
        {
            return new MSSQL();
        }

        /// <summary>True for a signed-in user who holds the manager object '1'.</summary>
        public static bool is_admin()
        {
            return user.signed_in && user.check_access_object("1");
        }

        /// <summary>The image scaled so its longer side is at most max (the same rule as
        /// DocumentMethods.ResizeImage), proportions kept; false when it can't be drawn.</summary>
        public static bool ResizeImage(Image image, int max, out Bitmap result)
        {
            result = null;
            try
            {
                int longer = Math.Max(image.Width, image.Height);
                int w = longer > max ? image.Width * max / longer : image.Width;
                int h = longer > max ? image.Height * max / longer : image.Height;
                result = new Bitmap(image, Math.Max(w, 1), Math.Max(h, 1));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
