/*
 * Serves a document-listing page through static page methods that the browser calls with session
 * state. They read rows from Tbl_sand_docs, map each document to a file under docs_path() and a
 * URL under docs_url(), and return JSON or pipe-joined strings. Files are stored as
 * {root}{sent_id}/{doc_id}.{doc_ext}, and proposals also get a {doc_id}_view.pdf preview beside
 * them. ReceiveDocumentDetails fills per-row preview columns, the download methods only build
 * URLs, and RemoveDocument deletes the files before the row, which RemoveMultipleDocuments repeats
 * for each id.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using static TimeWork.wfnc;
using System.Collections.Generic;
using System.Net.Mail;
using System.Web.Services;
using System.Windows.Forms;
using System.IO;

namespace TimeWork
{
    public class DocumentsViewForm : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
             
        }
        private static string GetSimpleData(string query)
        {
          return  sql_to_json(query);
           
        }
        
        [WebMethod(EnableSession = true)]
        public static string[] ReceivePersonNamesAndCategoryNames()
        {
            // Slot 0 holds the person list as JSON and slot 1 holds the category tree names, so
            // the client reads them by position.
            string[] resArray = new string[2];

            // Limits people to the current company and to sections the user belongs to or may
            // view, with both section lists joined into one IN list.
            resArray[0] = sql_to_json("select personel_id,personel_name from tbl_personel where company_id=" + current_company_id() + " and section_id in (" + current_section_ids() + "," + user.get_access_section(user.access_kind.view) + ")"); //person names
            resArray[1] = get_tree_names(1, "tbl_post_type", "name", lc_personel_power());            // Category

            return resArray;
        }
        [WebMethod(EnableSession = true)]
        public static string GetCategoryNames()
        {
            return get_tree_names(1, "tbl_post_type", "name", lc_personel_power());

        }
        [WebMethod(EnableSession = true)]
        public static string ReceiveDocumentDetails(int personelID)
        {
          
            string s_result = string.Empty;
            Int64 doc_id = 0;
            string doc_ext = string.Empty;
            bool is_proposal = false;
            // When lc_personel_power() is non-empty, documents are further limited to those power
            // levels; an empty value adds no filter.
            string wh = lc_personel_power() != "" ? " and personel_power in (" + lc_personel_power() + ")" : string.Empty;


            // islocalurl and doc_dir_view are selected as constants so that each row has columns
            // for the loop below to fill with preview data before the table is serialized.
            string one_doc_sql = "select is_proposal,doc_id,doc_ext,doc_name,doc_dir,0 as islocalurl,'' as doc_dir_view from Tbl_sand_docs";
            one_doc_sql = string.Format("{0} where sent_id={1}{2}", one_doc_sql, personelID, wh);

             

            DataTable one_doc_dt = new MSSQL().Select(one_doc_sql);

            for (int i = 0; i < one_doc_dt.Rows.Count; i++)
            {
                is_proposal = Convert.ToInt32(one_doc_dt.Rows[i]["is_proposal"]) == 1;
                doc_id = wfnc.c_int64(one_doc_dt.Rows[i]["doc_id"]);
                doc_ext = wfnc.c_str(one_doc_dt.Rows[i]["doc_ext"]);

                // Rows whose stored file is missing keep an empty doc_dir_view. Example: for
                // personelID 12, doc_id 345 and doc_ext docx, the path checked is docs_path() +
                // "12/345.docx".
                if (File.Exists(string.Format("{0}{1}/{2}.{3}", docs_path(), wfnc.c_str(personelID), doc_id, doc_ext)))
                {
                    // Proposals get a PDF preview. An existing _view.pdf is reused, otherwise
                    // create_proposal_view is asked to build one in the person's folder, and
                    // islocalurl becomes 1 only when one of these succeeds.
                    if (is_proposal)
                    {
                        if (File.Exists(string.Format("{0}{1}/{2}_view.pdf", docs_path(), wfnc.c_str(personelID), doc_id, doc_ext)))
                        {
                            one_doc_dt.Rows[i]["islocalurl"] = 1;
                            one_doc_dt.Rows[i]["doc_dir_view"] = string.Format("{0}{1}/{2}_view.pdf", docs_url(), wfnc.c_str(personelID), doc_id);
                        }
                        else if (create_proposal_view(string.Format("{0}{1}/", docs_path(), wfnc.c_str(personelID)), doc_ext, doc_id))
                        {
                            one_doc_dt.Rows[i]["islocalurl"] = 1;
                            one_doc_dt.Rows[i]["doc_dir_view"] = string.Format("{0}{1}/{2}_view.pdf", docs_url(), wfnc.c_str(personelID), doc_id);
                        }
                        else
                        {
                            one_doc_dt.Rows[i]["doc_dir_view"] = "";
                        }
                    }
                    else
                    {
                        // Non-proposals show a type icon instead of a preview, chosen by exact
                        // match on the extension, so "PDF" or "png" fall through to unknown.
                        one_doc_dt.Rows[i]["islocalurl"] = 0;
                        string icon = string.Empty;
                        switch (doc_ext)
                        {
                            case "pdf":
                                icon = "pdf";
                                break;
                            case "doc":
                            case "docx":
                                icon = "word";
                                break;
                            case "xls":
                            case "xlsx":
                                icon = "excel";
                                break;
                            case "txt":
                                icon = "text";
                                break;
                            case "jpg":
                            case "jpeg":
                            case "tiff":
                                icon = "image";
                                break;
                            default:
                                icon = "unknown";
                                break;
                        }
                        one_doc_dt.Rows[i]["doc_dir_view"] = string.Format("../../../imgs/doc_view/{0}.ico", icon);
                    }
                }
                else
                {
                    one_doc_dt.Rows[i]["doc_dir_view"] = "";
                }
            }

            // dtToJSON writes the filled table into s_result under the name dt.
            dtToJSON(ref s_result, one_doc_dt, "dt");
            one_doc_dt.Dispose();

            return s_result;
        }

        [WebMethod(EnableSession = true)]
        public static string DownloadDocument(long id)
        {
            string finalResult = string.Empty;
            // Only a URL is built and no file check is made; if no row matches, reading Rows[0]
            // throws, and the finally block still disposes the table.
            DataTable doc_dt = new MSSQL().Select(string.Format("select sent_id,doc_dir,doc_name,doc_ext from Tbl_sand_docs where doc_id={0}", id));
            try
            {
                int pers_id = fnc.cint(doc_dt.Rows[0]["sent_id"]);
                string filePath = wfnc.c_str(doc_dt.Rows[0]["doc_ext"]);
                // Example: sent_id 12, id 345 and doc_ext pdf give docs_url() + "12/345.pdf".
                finalResult = string.Format("{0}{1}/{2}.{3}", docs_url(), wfnc.c_str(pers_id), id, filePath);
            }
            finally
            {
                if (doc_dt != null)
                    doc_dt.Dispose();
            }
            return finalResult;

        }
        [WebMethod(EnableSession = true)]
        public static string DownloadMultipleDocuments(string idList)
        {
            // Keeps only entries that parse as long after trimming spaces and single quotes, so
            // the input "'1', '2',x" becomes 1,2.
            List<string> safeIds = new List<string>();
            foreach (string part in (idList ?? "").Split(','))
            {
                long partId;
                if (long.TryParse(part.Trim().Trim('\''), out partId))
                    safeIds.Add(partId.ToString());
            }
            DataTable doc_dt = new MSSQL().Select(string.Format("select sent_id,doc_dir,doc_name,doc_ext,doc_id from Tbl_sand_docs where doc_id in ( {0} )", string.Join(",", safeIds)));
            // Every URL below uses the first row's sent_id as its folder; if no row comes back,
            // reading Rows[0] throws.
            int pers_id = fnc.cint(doc_dt.Rows[0]["sent_id"]);
            string filePath = string.Empty;
            string res = string.Empty;
            string resFinal = string.Empty;
            long id = 0;
            for (int i = 0; i < doc_dt.Rows.Count; i++)
            {
                id = wfnc.c_int64(doc_dt.Rows[i]["doc_id"]);
                filePath = wfnc.c_str(doc_dt.Rows[i]["doc_ext"]);
                res = string.Format("{0}{1}/{2}.{3}", docs_url(), wfnc.c_str(pers_id), id, filePath);
                // URLs are joined with | in row order, and the first has no leading separator.
                resFinal = resFinal.Length > 0 ? string.Format("{0}|{1}", resFinal, res) : string.Format("{0}", res);

            }
            doc_dt.Dispose();
           
            return resFinal;
        }
        [WebMethod(EnableSession = true)]
        public static bool RemoveDocument(Int64 id)
        {
            // res stays false unless the delete affects a row or the error handler returns an
            // empty message.
            bool res = false;
            int personelID = 0;
            string filePath = string.Empty;
            bool is_proposal = false;

            MSSQL db = new MSSQL();
            DataTable doc_dt = null;
            try
            {

                // A missing row throws out of this try, which has no catch, so only the finally
                // runs and the exception leaves the method.
                doc_dt = db.Select(string.Format("select sent_id,doc_dir,doc_name,doc_ext,is_proposal from Tbl_sand_docs where doc_id={0}", id));
                personelID = fnc.cint(doc_dt.Rows[0]["sent_id"]);
                filePath = wfnc.c_str(doc_dt.Rows[0]["doc_ext"]);
                is_proposal = Convert.ToInt32(doc_dt.Rows[0]["is_proposal"]) == 1;
            }
            finally
            {
                if (doc_dt != null)
                    doc_dt.Dispose();
            }

            // Files are removed first and the row last, so a failed file delete leaves the row in
            // place and the catch reports the error.
            try
            {
                string filePathOri = string.Format("{0}{1}/{2}.{3}", docs_path(), wfnc.c_str(personelID), id, filePath);

                     if (File.Exists(filePathOri))
                     {
                         File.Delete(filePathOri);
                    }

                if (is_proposal)
                {
                    string f_path = string.Format("{0}{1}/{2}_view.pdf", docs_path(), wfnc.c_str(personelID), id);
                         if (File.Exists(f_path))
                         {
                             File.Delete(f_path);
                        }
                    }

                res = db.DoCommand(string.Format("delete FROM Tbl_sand_docs where doc_id={0}", id), false) > 0;

            }
            catch (Exception ex)
            {
                // Errors are passed to DBS_ASP_Error, and the method reports success only if that
                // returns an empty string.
                res = wfnc.DBS_ASP_Error(ex).Length == 0;
            }

            return res;
        }
        [WebMethod(EnableSession = true)]
        public static string RemoveMultipleDocuments(string idList)
        {
            string resFinal = string.Empty;
            // Ids here are separated by |, unlike the comma list that DownloadMultipleDocuments
            // takes.
            string s_idList=idList;
            string[] doc_ids= s_idList.Split('|');
            
            for (int i = 0; i < doc_ids.Length; i++)
            {
                Int64 doc_id = 0;
                if (long.TryParse(doc_ids[i], out doc_id))
                {
                    // Each id is removed on its own, and negative ids are skipped. Only ids whose
                    // removal returned true are echoed back, pipe-joined, so the client can tell
                    // which ones were removed.
                    if (doc_id >= 0 && RemoveDocument(doc_id))
                    {
                        resFinal = resFinal.Length > 0 ? string.Format("{0}|{1}", resFinal, doc_id) : string.Format("{0}", doc_id);
                    }
                }
            }
           
            return resFinal;
        }
 
    }
}
