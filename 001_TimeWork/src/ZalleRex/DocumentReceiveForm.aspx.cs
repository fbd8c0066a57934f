/*
 * Serves an ASP.NET page's script calls for viewing and editing one TbDocument row and its stored
 * JPEG image. LoadFields gathers three strings for the client: category data as JSON, the document
 * row as JSON, and a relative URL to a per-user temporary copy of the image under
 * RecievedDocuments. That temporary file is named from the session's PerCode,
 * DocumentImageFileName and DateApstr, and ReceiveImagePath, ReceiveDocumentDetails and
 * SaveEditedImage each rebuild the same name from the row. SaveEditedImage copies the temporary
 * file back over the stored original, and SaveDocumentChanges updates category, title and
 * description.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Web.Services;

using TimeWork;
namespace ZalleRex
{
    public partial class DocumentReceiveForm : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        static string GetSimpleData(string query)
        {
            return new MSSQL().ExecuteScalar(query);
        }

        /// <summary>
        /// Runs a non-query through MSSQL.DoCommand; SaveDocumentChanges reads any result above
        /// zero as success.
        /// </summary>
        static int ExecuteQueryOnDB(string query)
        {
            MSSQL db = new MSSQL();
            return db.DoCommand(query, true);
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which string.Format renders as nothing between the
        /// quotes.
        /// </summary>
        static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns a path relative to the application root, or an empty string when the row is not
        /// found exactly once, the image number is zero or less, or a file step throws. An existing
        /// temporary copy is reused; otherwise the original is resized and moved into the temporary
        /// folder. Example: PerCode 7 and image 1234 give "RecievedDocuments/temp_7_1234" plus the
        /// DateApstr text plus ".jpg".
        /// </summary>
        static string ReceiveImagePath(long id)
        {
            string imagePath = string.Empty;

            string query = @"SELECT DocumentImageFileName,DateApstr from TbDocument where code = " + id;

            MSSQL db = new MSSQL();
            DataTable dtDocumentDetails = db.Select(query);
            if (dtDocumentDetails.Rows.Count == 1)
            {
                int imageFileName = Convert.ToInt32(dtDocumentDetails.Rows[0]["DocumentImageFileName"]);
                string dateApstrcturString = dtDocumentDetails.Rows[0]["DateApstr"].ToString();

                if (imageFileName > 0)
                {
                    string tempImagePath = HttpRuntime.AppDomainAppPath + @"\RecievedDocuments";
                    // Created on demand so the File.Move below has a destination folder.
                    if (!Directory.Exists(tempImagePath))
                    {
                        DirectoryInfo di = Directory.CreateDirectory(tempImagePath);
                    }

                    string folderName = DocumentMethods.CreateFolderName(imageFileName);
                    string pictureFileName = "temp_" + HttpContext.Current.Session["PerCode"] + "_" + imageFileName + dateApstrcturString + ".jpg";

                    string filePath = tempImagePath + @"\" + pictureFileName;
                    bool imageExistsInDynamicFolder = File.Exists(filePath);

                    try
                    {
                        if (!imageExistsInDynamicFolder)
                        {
                            string originalImagePath = DocumentMethods.ServerFilesFolderPath + folderName + @"\" + imageFileName + dateApstrcturString + ".jpg";
                            // The move below reads "<imageFileName>.jpg", without the DateApstr
                            // text, from the original's folder, so it depends on the resize
                            // leaving its output there under that name.
                            bool isResized = DocumentMethods.ResizeImage(originalImagePath, ".jpg", imageFileName);
                            if (isResized)
                            {
                                File.Move(Path.GetDirectoryName(originalImagePath) + @"/" + imageFileName + ".jpg", filePath);

                                imagePath = "RecievedDocuments/" + pictureFileName;
                            }
                        }
                        else
                        {
                            imagePath = "RecievedDocuments/" + pictureFileName;
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in the resize or move yields an empty path, so the client
                        // gets no image instead of an error.
                        imagePath = string.Empty;
                    }
                }
            }
            return imagePath;
        }

        /// <summary>
        /// Returns the row as JSON under the name "Document". When the current user's temporary
        /// image already exists, the returned DocumentImageFileName is replaced by 1; otherwise the
        /// stored number is sent.
        /// </summary>
        static string ReceiveDocumentDetails(long id)
        {
            string details = string.Empty;
            string folderName = string.Empty;

            string query = string.Empty;
            query = @"select ShomarehPishnahadiMojavezTasvib, TashkilatSodor, TarikhSodor, OnvaneTasvib, MogheiatOjraee, NoeEjra,Description,OnvanMosavab, BudgetCode, CodeOmore, CodeZirCodeOmore, TarikheJalaseh, TarikheTasvib, ShomareSodour, NoeSanad, ShomarehMojavezTasib, TarikheSanad,
                TarikheErsal, TarikheVosolEslah, ErsalKonandeh, DarYekSatrNavisiShodKhFa, NamayandeGirandehSanadVafa, ObjectMosavab, CategoryCode, LetterStatus, LetterActionStatus, LetterNo, LetterFromDocDate, LetterReferenceNo, LetterToPerTypeCode,
                LetterToPerCode, LetterSubject, DocumentImageFileName, DateApstr";
            query = string.Format(query + " from TbDocument where code={0}", id);

            MSSQL db = new MSSQL();
            DataTable dt = db.Select(query);
            if (dt.Rows.Count == 1)
            {
                folderName = dt.Rows[0]["DateApstr"].ToString();
                int imageFileName = Convert.ToInt32(dt.Rows[0]["DocumentImageFileName"]);

                string tempFilePath = HttpRuntime.AppDomainAppPath + @"\RecievedDocuments" + @"\temp_" + HttpContext.Current.Session["PerCode"] + "_" + imageFileName + folderName + ".jpg";
                if (File.Exists(tempFilePath))
                {
                    dt.Rows[0]["DocumentImageFileName"] = 1;
                }
            }
            // Runs even when the row count is not one, so the JSON is built from whatever rows the
            // query returned.
            fnc.JsonTable(ref details, dt, "Document");
            dt.Dispose();

            return details;
        }


        /// <summary>
        /// Returns "Name FamilyName" for the given Perid, or an empty string unless exactly one row
        /// matches.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]

        public static string ReceivePersonData(int code)
        {
            string data = string.Empty;

            string query = "SELECT Name,FamilyName from View_Personellinfo where Perid = " + code;
            MSSQL db = new MSSQL();

            DataTable dtPersonData = db.Select(query);

            if (dtPersonData.Rows.Count == 1)
            {
                data = string.Format("{0} {1}", dtPersonData.Rows[0]["Name"], dtPersonData.Rows[0]["FamilyName"]);
            }

            return data;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string ReceiveCategoryNames()
        {
            string msg;
            // Passes 0, the session's PerType and GetDocFormInfo to queryAsJsonString; the out
            // message is discarded.
            return queryAsJsonString(0, SessionProps.PerType, null, "", Private.PublicRecordsList.GetDocFormInfo(), "", out msg);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]

        public static void DeleteTempFile(string tempFileName)
        {
            // Path.GetFileName drops any directory part of the argument, so "../x" becomes "x" and
            // only files directly in RecievedDocuments are reached.
            string filePath = HttpRuntime.AppDomainAppPath + @"\RecievedDocuments" + @"\" + Path.GetFileName(tempFileName);
            try
            {
                bool imageExistsInDynamicFolder = File.Exists(filePath);
                if (imageExistsInDynamicFolder)
                {
                    File.Delete(filePath);
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so the caller gets no signal whether the deletion
                // happened.
                string errorMessage = ex.ToString();
            }
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] LoadFields(long id)
        {
            // The index order is what the client reads: 0 categories, 1 document JSON, 2 image
            // path.
            string[] fields = new string[3];
            fields[0] = ReceiveCategoryNames();
            // Details run before the image path, so on a first load, with no temporary copy yet,
            // the stored image number is sent and the copy is created only by the next call.
            fields[1] = ReceiveDocumentDetails(id);
            fields[2] = ReceiveImagePath(id);
            return fields;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]

        public static bool SaveDocumentChanges(long documentID, int categoryID, string title, string detail)
        {
            // {0} is Code and {1} CategoryCode, formatted as numbers; only {2} Title and {3}
            // Description are quoted, and both pass through EscapeSqlText first.
            string sql = @"UPDATE TbDocument
                           SET CategoryCode = {1}, Title = '{2}', Description = '{3}'
                           WHERE Code = {0}";

            // True when at least one row is reported changed.
            return ExecuteQueryOnDB(string.Format(sql, documentID, categoryID, EscapeSqlText(title), EscapeSqlText(detail))) > 0;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]

        public static bool SaveEditedImage(long documentID)
        {
            // Stays false unless the temporary file is found and copied, or a
            // FileNotFoundException is caught. If the row is missing, imageFileName stays 0 and
            // the DateApstr text empty, so the paths end in "temp_<PerCode>_0.jpg".
            bool updateSuccess = false;

            int imageFileName = 0;

            string originalImagePath = string.Empty;

            string query = @"SELECT DocumentImageFileName,DateApstr from TbDocument where code = " + documentID;
            MSSQL db = new MSSQL();

            DataTable dtDocumentDetails = db.Select(query);
            if (dtDocumentDetails.Rows.Count == 1)
            {
                imageFileName = Convert.ToInt32(dtDocumentDetails.Rows[0]["DocumentImageFileName"]);
                originalImagePath = dtDocumentDetails.Rows[0]["DateApstr"].ToString();

            }

            string newPicturePath = HttpRuntime.AppDomainAppPath + @"\RecievedDocuments" + @"\temp_" + HttpContext.Current.Session["PerCode"] + "_" + imageFileName + originalImagePath + ".jpg";

            // Same file name as newPicturePath but rooted at MapPath("~"); existence and copying
            // use this path, deletion uses the other.
            string newPictureForSavePath = HttpContext.Current.Server.MapPath("~") + @"\RecievedDocuments" + @"\temp_" + HttpContext.Current.Session["PerCode"] + "_" + imageFileName + originalImagePath + ".jpg";

            string destinationPath = DocumentMethods.ServerFilesFolderPath + DocumentMethods.CreateFolderName(imageFileName) + @"\" + imageFileName + originalImagePath + ".jpg";

            try
            {
                if (File.Exists(newPictureForSavePath))
                {
                    // Overwrite is true, so the stored original is replaced by the edited copy.
                    File.Copy(newPictureForSavePath, destinationPath, true);
                    if (File.Exists(newPicturePath))
                    {
                        File.Delete(newPicturePath);
                        updateSuccess = true;
                    }
                    // Success is set once the copy finishes, whether or not the temporary file was
                    // found for deletion.
                    updateSuccess = true;
                }
            }
            catch (Exception ex)
            {
                // A FileNotFoundException counts as success; any other exception returns false.
                updateSuccess = ex.ToString().Contains("System.IO.FileNotFoundException");
            }
            return updateSuccess;

        }


    }
}
