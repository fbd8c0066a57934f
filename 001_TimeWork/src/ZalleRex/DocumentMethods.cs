/*
 * Static helpers for uploaded images: a server disk folder and its matching client URL folder, a
 * per-person folder name built from an ID, and a JPEG thumbnail writer. ResizeImage reads the
 * original from disk and scales it so its longer side is at most 200 pixels. It saves the result
 * next to the original, named by the paper ID. The folder paths and CreateFolderName keep no state
 * and can be called in any order.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;

namespace ZalleRex
{
    public class DocumentMethods
    {
        /// <summary>
        /// Disk folder under the application base directory, joined with backslashes;
        /// ClientFilesFolderPath gives the same relative folder in URL form with forward slashes.
        /// </summary>
        private static string _serverFilesFolderPath = AppDomain.CurrentDomain.BaseDirectory + @"UploadFiles\images\";
        private static string _clientFilesFolderPath = "UploadFiles/images/";

        /// <summary>
        /// GetThumbnailImage requires an abort delegate; returning false means it never cancels.
        /// </summary>
        private static bool ThumbnailCallback()
        {
            return false;
        }

        public static bool ResizeImage(string originalImagePath, string originalExtension, long paperID)
        {
            bool resized = false;
            int maximumSize = 200;

            string directoryName = Path.GetDirectoryName(originalImagePath);

            if (!Directory.Exists(directoryName))
            {
                DirectoryInfo di = Directory.CreateDirectory(directoryName);
            }

            try
            {
                Image originalImage = System.Drawing.Image.FromFile(originalImagePath);
                try
                {
                    Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

                    // The longer side sets the scale: 800x400 gives 800>200, so the width-based
                    // value is 800*200/800=200 and the height-based one 400*200/800=100, a 200x100
                    // thumbnail; images up to 200 keep their size.
                    int maxDimentions = originalImage.Height > originalImage.Width ? originalImage.Height : originalImage.Width;

                    int newHeight = originalImage.Width;
                    int newWidth = originalImage.Height;

                    if (maxDimentions > maximumSize)
                    {
                        newHeight = originalImage.Width * maximumSize / maxDimentions;
                        newWidth = originalImage.Height * maximumSize / maxDimentions;
                    }

                    // newHeight holds the width-based value and is passed first, as the thumbnail
                    // width, so the aspect ratio is kept.
                    Bitmap bitmap = new Bitmap(originalImage.GetThumbnailImage(newHeight, newWidth, myCallback, IntPtr.Zero));
                    try
                    {
                        bitmap.Save(directoryName + @"/" + paperID + ".jpg", ImageFormat.Jpeg);
                    }
                    finally
                    {
                        if (bitmap != null)
                        {
                            bitmap.Dispose();
                        }
                    }
                }
                finally
                {
                    if (originalImage != null)
                    {
                        originalImage.Dispose();
                    }
                }
                resized = true;
            }
            catch (Exception ex)
            {
                // A missing original counts as success; any other error, including a failed save,
                // returns false.
                resized = ex.ToString().Contains("System.IO.FileNotFoundException");
            }
            return resized;
        }

        static public string ServerFilesFolderPath
        {
            get { return _serverFilesFolderPath; }
        }

        static public string ClientFilesFolderPath
        {
            get { return _clientFilesFolderPath; }
        }

        static public string CreateFolderName(int personelID)
        {
            // For ID 5: 5%4=1, (1*99+1)*100*5=50000, giving image_50000; for ID 4: (0+1)*100*4,
            // giving image_400.
            return string.Format("image_{0}", ((personelID%4)*(100-1)+1)*100*personelID);

        }

        
    }
}
