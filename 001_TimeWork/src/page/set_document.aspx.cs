/*
 * Static page methods called from the browser create, load, edit and remove documents along with
 * their tags and attached files. A document row keeps its attached content_data ids joined with
 * '$' in content_id, and tag ids joined with '$' in tags. New files wait in UploadTemp and are
 * moved into UploadPortal\Documents by file_upload or file_upload_update only after the database
 * writes and disconnect. Other methods delete files from either folder, each path checked by
 * is_inside first, and client strings are quoted into SQL only after esc doubles their single
 * quotes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.IO;
using Newtonsoft.Json;
using System.Web.Security;
using TimeWork.library;

namespace TimeWork.page
{
    /// <summary>
    /// Each endpoint is static and marked WebMethod(true), which turns session state on for the
    /// call; no instance state of the page is used by them.
    /// </summary>
    public class set_document : System.Web.UI.Page
    {
        protected wuc_assign_unassign_select wuc_assign_unassign_select;

        // the picker's list, which the browser asks of the page that hosts it
        [WebMethod(true)]
        public static string load_list(string data)
        {
            // The request string is passed through unchanged and the control class's result is
            // returned as is.
            return TimeWork.wuc_assign_unassign_select.load_list(data);
        }

        /// <summary>
        /// Returns two strings: [0] is the JSON of every tags row, with label renamed to title, and
        /// [1] is whatever TW.write_log_server returns; its error output is not used.
        /// </summary>
        [WebMethod(true)]
        public static string[] get_tags()
        {
            string[] ar = new string[2];
            DataTable sdt = WU.get_data(new MSSQL(), "select id, label as title from tags");
            ar[0] = sdt.JsonTable();
            string error = "";
            ar[1] = TW.write_log_server(1, false, "load document tags", "", "private", "", out error);
            return ar;
        }

        /// <summary>
        /// Returns 13 strings read by index on the client: [0] topic filter from TW.filter_topic,
        /// [1] log result, [2] tag ids, [3] subject, [4] content rows as JSON, [5] description, [6]
        /// topic_id, [7] is_disable, [8] is_force, [9] assign, [10] unassign, [11] sdate, [12]
        /// edate. The id in code must exist, since Rows[0] is read without a row count check.
        /// </summary>
        [WebMethod(true)]
        public static string[] load_data(string code)
        {
            string tags = "";
            string[] ar = new string[13];
            DataTable ddt = new DataTable();
            DataTable sdt = new DataTable();
            MSSQL db = new MSSQL();
            bool connected = db.Connect();
            ar[0] = TW.filter_topic(db);
            string error = "";
            ar[1] = TW.write_log_server(1, false, "load document tags", "", "private", "", out error);
            DataTable dt = WU.get_data(db, $"select * from document where id = '{esc(code)}'");
            if (dt.Rows[0]["id"].ToString().Length > 0)
            {
                // Tags are read through the document_tag_rel table here, not from the '$'-joined
                // tags column that the upload methods write.
                sdt = WU.get_data(db, $"select * from tags where id in (select tag_id from document_tag_rel where doc_id = '{dt.Rows[0]["id"]}')");
                for (int i = 0; i < sdt.Rows.Count; i++)
                {
                    tags += $"{sdt.Rows[i].ItemArray[0]}$";
                }
                // Drops the trailing separator, so tag rows whose first columns are 4 and 9 give
                // "4$9$" and then "4$9"; with no rows tags stays empty.
                if (tags.Length > 0) tags = tags.Substring(0, tags.Length - 1);
            }
            if (dt.Rows[0]["content_id"].ToString().Length > 0)
            {
                // When content_id is empty ddt stays the new empty DataTable, so [4] is built from
                // a table with no rows.
                ddt = WU.get_data(db, $"select * from content_data where id = '{dt.Rows[0]["content_id"]}'");
            }
            db.Disconnect();
            ar[2] = tags;
            ar[3] = dt.Rows[0]["subject"].ToString();
            ar[4] = ddt.JsonTable();
            ar[5] = dt.Rows[0]["description"].ToString();
            ar[6] = dt.Rows[0]["topic_id"].ToString();
            ar[7] = dt.Rows[0]["is_disable"].ToString();
            ar[8] = dt.Rows[0]["is_force"].ToString();
            // Only the literal "private" is returned as stored; any other assign value, and
            // unassign in every case, goes through MC.decrypt.
            if (dt.Rows[0]["assign"].ToString() == "private")
            {
                ar[9] = dt.Rows[0]["assign"].ToString();
            }
            else
            {
                ar[9] = MC.decrypt(dt.Rows[0]["assign"].ToString());
            }
            ar[10] = MC.decrypt(dt.Rows[0]["unassign"].ToString());
            ar[11] = dt.Rows[0]["sdate"].ToString();
            ar[12] = dt.Rows[0]["edate"].ToString();
            return ar;
        }

        /// <summary>
        /// Inserts the document, then its content rows, then fills topic, tags and content_id, and
        /// finally moves the new files out of UploadTemp; returns the new document id.
        /// </summary>
        [WebMethod(true)]
        public static string file_upload(string files, string subject, string description, string tags, string topic_id, string is_disable, string is_force,
            string sdate, string edate, string assign, string unassign)
        {
            if (is_disable.Equals("")) { is_disable = "0"; }
            // An empty assign becomes "user" plus the current user id, for example "user42", and
            // also forces is_disable to "0" whatever the client sent.
            if (assign == "")
            {
                assign = $"user{TW.get_user_id()}";
                is_disable = "0";
            }
            MSSQL db = new MSSQL();
            bool connected = db.Connect();
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(files);
            DataTable tdt = JsonConvert.DeserializeObject<DataTable>(tags);
            string cids = "";
            string tids = "";
            // If no content rows are inserted, ids keeps this size with null entries; for files
            // "[]" or "null" the split gives one element, so the later join yields an empty
            // content_id.
            string[] ids = new string[files.Split(',').LongLength];
            // The value returned for the "id" column is kept as the document id for the update
            // below and as the method's result.
            string id = db.ExecuteScalar("insert into document (user_id, rdate, rtime, subject, description, is_disable, is_force, sdate, edate, assign, unassign) values ('" +
                TW.get_user_id() + "','" +
                TW.short_date() + "','" +
                TW.short_datetime() + "','" +
                esc(subject) + "','" +
                esc(description) + "','" +
                esc(is_disable) + "','" +
                esc(is_force) + "','" +
                esc(sdate) + "','" +
                esc(edate) + "','" +
                esc(assign) + "','" +
                esc(unassign) + "')",
                "id", true);
            if (tdt != null)
            {
                foreach (DataRow row in tdt.Rows)
                {
                    tids += $"{row[0]}$";
                }
                // tdt needs at least one row here, because with none tids is empty and Remove(-1)
                // throws.
                tids = tids.Remove(tids.Length - 1);
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows with code "Y" store file_id as is; any other row stores the part
                        // after the first dot, so "doc.17" stores "17", and such a file_id must
                        // contain a dot.
                        if (row["code"].ToString() == "Y")
                        {
                            cids = $"{cids}('{esc(row["file_type"]?.ToString())}','{esc(row["file_id"].ToString())}','{esc(row["file_ext2"]?.ToString())}','{esc(row["code"]?.ToString())}'),";
                        }
                        else
                        {
                            cids = $"{cids}('{esc(row["file_type"]?.ToString())}','{esc(row["file_id"].ToString().Split('.')[1])}','{esc(row["file_ext2"]?.ToString())}','{esc(row["code"]?.ToString())}'),";
                        }
                    }
                    // All rows go in as one multi-row insert after the trailing comma is cut; ids
                    // receives the new content_data ids.
                    ids = db.QueryArray($"insert into content_data (d_type, d_id, d_ext, code) values {cids.Remove(cids.Length - 1)};", "id", true);
                }
            }
            // content_id is the new ids joined with '$', for example {"31","32"} gives "31$32".
            int q = db.DoCommand($"update document set topic_id = '{esc(topic_id)}', tags = '{esc(tids)}', content_id = '{string.Join("$", ids)}' where id = '{id}'", true);
            db.Disconnect();

            if (dt != null)
            {
                // BaseDirectory ends with a separator, which the Substring removes before the
                // folder name is appended.
                string Source_root = AppDomain.CurrentDomain.BaseDirectory.Substring(0, AppDomain.CurrentDomain.BaseDirectory.Length - 1) + "\\UploadTemp\\";
                string Destination_root = AppDomain.CurrentDomain.BaseDirectory.Substring(0, AppDomain.CurrentDomain.BaseDirectory.Length - 1) + "\\UploadPortal\\Documents\\";
                if (!Directory.Exists(Destination_root))
                {
                    Directory.CreateDirectory(Destination_root);
                }
                if (!Directory.Exists(Source_root))
                {
                    Directory.CreateDirectory(Source_root);
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only code "Y" rows are moved; rows of other codes are left where they are.
                    if (dt.Rows[i]["code"].ToString().Equals("Y"))
                    {
                        // The stored name is file_id, a dot, then file_ext2, so "abc" with "pdf"
                        // becomes "abc.pdf".
                        string file = dt.Rows[i]["file_id"].ToString() + "." + dt.Rows[i]["file_ext2"].ToString();
                        try
                        {
                            string source = Path.Combine(Source_root, file);
                            string destination = Path.Combine(Destination_root, file);
                            if (is_inside(Source_root, source) && is_inside(Destination_root, destination))
                            {
                                File.Move(source, destination);
                            }
                        }
                        catch { }
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// With views "N" the document is updated in place; any other value inserts a new document
        /// carrying both new and old content ids and flags the old row with isdel '1'. Returns
        /// "ok".
        /// </summary>
        [WebMethod(true)]
        public static string file_upload_update(string code, string files, string subject, string description, string tags, string topic_id, string is_disable, string is_force,
            string sdate, string edate, string assign, string unassign, string views)
        {
            if (is_disable.Equals("")) { is_disable = "0"; }
            if (assign == "")
            {
                assign = $"user{TW.get_user_id()}";
                is_disable = "0";
            }
            MSSQL db = new MSSQL();
            bool connected = db.Connect();
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(files);
            DataTable tdt = JsonConvert.DeserializeObject<DataTable>(tags);
            string cids = "";
            string tids = "";
            // ids starts empty, so with no new files content_ids is empty and the in-place update
            // leaves content_id untouched.
            string[] ids = { };
            string[] did = { };

            if (tdt != null)
            {
                foreach (DataRow row in tdt.Rows)
                {
                    tids += $"{row[0]}$";
                }
                tids = tids.Remove(tids.Length - 1);
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["code"].ToString() == "Y")
                        {
                            cids = $"{cids}('{esc(row["file_type"]?.ToString())}','{esc(row["file_id"].ToString())}','{esc(row["file_ext2"]?.ToString())}','{esc(row["code"]?.ToString())}'),";
                        }
                        else
                        {
                            cids = $"{cids}('{esc(row["file_type"]?.ToString())}','{esc(row["file_id"].ToString().Split('.')[1])}','{esc(row["file_ext2"]?.ToString())}','{esc(row["code"]?.ToString())}'),";
                        }
                    }
                    ids = db.QueryArray($"insert into content_data (d_type, d_id, d_ext, code) values {cids.Remove(cids.Length - 1)};", "id", true);
                }
            }
            // The document in code must exist, since Rows[0] is read without a check; its stored
            // content_id is split into did.
            string data_id = WU.get_data(db, $"select content_id from document where id = '{esc(code)}'").Rows[0].ItemArray[0].ToString();
            did = data_id.Split('$');
            if (views == "N")
            {
                // When new ids exist they replace the stored content_id entirely rather than being
                // appended to it.
                string content_ids = string.Join("$", ids);
                int q = db.DoCommand($"update document set user_id = '{TW.get_user_id()}', rdate = '{TW.short_date()}', rtime = '{TW.short_datetime()}', " +
                    $"subject = '{esc(subject)}', description = '{esc(description)}', is_disable = '{esc(is_disable)}', is_force = '{esc(is_force)}', " +
                    $"sdate = '{esc(sdate)}', edate = '{esc(edate)}', assign = '{esc(assign)}', unassign = '{esc(unassign)}', " +
                    $"topic_id = '{esc(topic_id)}', tags = '{esc(tids)}'" +
                    (string.IsNullOrEmpty(content_ids) ? "" : $", content_id = '{content_ids}'") +
                    $" where id = '{esc(code)}'", true);
            }
            else
            {
                int q = db.DoCommand("insert into document (subject, description, tags, content_id, topic_id, is_disable, rdate, rtime, user_id, is_force, sdate, edate, assign, unassign) values ('" +
                    esc(subject) + "','" +
                    esc(description) + "','" +
                    esc(tids) + "','" +
                    string.Join("$", ids.Union(did).ToArray()) + "','" +
                    esc(topic_id) + "','" +
                    esc(is_disable) + "','" +
                    TW.short_date() + "','" +
                    TW.short_datetime() + "','" +
                    TW.get_user_id() + "','" +
                    esc(is_force) + "','" +
                    esc(sdate) + "','" +
                    esc(edate) + "','" +
                    esc(assign) + "','" +
                    esc(unassign) + "')", true);
                // The old row is kept and flagged with isdel '1', not deleted.
                int qq = db.DoCommand($"update document set isdel = '1' where id = '{esc(code)}'", true);
            }
            db.Disconnect();

            if (dt != null)
            {
                string Source_root = AppDomain.CurrentDomain.BaseDirectory.Substring(0, AppDomain.CurrentDomain.BaseDirectory.Length - 1) + "\\UploadTemp\\";
                string Destination_root = AppDomain.CurrentDomain.BaseDirectory.Substring(0, AppDomain.CurrentDomain.BaseDirectory.Length - 1) + "\\UploadPortal\\Documents\\";
                if (!Directory.Exists(Destination_root))
                {
                    Directory.CreateDirectory(Destination_root);
                }
                if (!Directory.Exists(Source_root))
                {
                    Directory.CreateDirectory(Source_root);
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["code"].ToString().Equals("Y"))
                    {
                        string file = dt.Rows[i]["file_id"].ToString() + "." + dt.Rows[i]["file_ext2"].ToString();
                        try
                        {
                            string source = Path.Combine(Source_root, file);
                            string destination = Path.Combine(Destination_root, file);
                            if (is_inside(Source_root, source) && is_inside(Destination_root, destination))
                            {
                                File.Move(source, destination);
                            }
                        }
                        catch { }
                    }
                }
            }
            return "ok";
        }

        /// <summary>
        /// Deletes from UploadTemp the file of each code "Y" row; a failure on one file is ignored
        /// and the rest continue. Returns the same fixed string whatever happens.
        /// </summary>
        [WebMethod(true)]
        public static string folder_delete_temp(string files)
        {
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(files);
            string Source_root = AppDomain.CurrentDomain.BaseDirectory.Substring(0, AppDomain.CurrentDomain.BaseDirectory.Length - 1) + "\\UploadTemp\\";
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["code"].ToString() == "Y")
                        {
                            try
                            {
                                // The path is built by plain concatenation, so is_inside is what
                                // keeps it within UploadTemp.
                                string path = Source_root + row["file_id"] + "." + row["file_ext2"];
                                if (is_inside(Source_root, path))
                                {
                                    File.Delete(path);
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            return "hshahb#23-23*#@jhaksdl@#HSD";
        }

        [WebMethod(true)]
        public static string file_delete_temp(string files)
        {
            // The files array is wrapped under a "Table" property before being read, and only its
            // first row is used; a null result returns "error".
            DataTable dt = JsonConvert.DeserializeObject<DataTable>($"{{\"Table\":{files}}}");
            string Source_root = AppDomain.CurrentDomain.BaseDirectory.Substring(0, AppDomain.CurrentDomain.BaseDirectory.Length - 1) + "\\UploadTemp\\";
            if (dt == null)
            {
                return "error";
            }
            // An empty array makes Rows[0] throw inside this try, so nothing is deleted and the
            // fixed string is still returned.
            try
            {
                string path = Source_root + dt.Rows[0]["file_id"] + "." + dt.Rows[0]["file_ext2"];
                if (is_inside(Source_root, path))
                {
                    File.Delete(path);
                }
            }
            catch { }
            return "hshahb#23-23*#@jhaksdl@#HSD";
        }

        [WebMethod(true)]
        public static string file_delete_perm(string files, string doc)
        {
            // Deletes one stored file from UploadPortal\Documents, then its content_data row, then
            // removes its id text from the document's content_id.
            DataTable dt = JsonConvert.DeserializeObject<DataTable>($"{{\"Table\":{files}}}");
            string Source_root = AppDomain.CurrentDomain.BaseDirectory.Substring(0, AppDomain.CurrentDomain.BaseDirectory.Length - 1) + "\\UploadPortal\\Documents\\";
            if (dt == null)
            {
                return "error";
            }
            try
            {
                string path = Source_root + dt.Rows[0]["file_id"] + "." + dt.Rows[0]["file_ext2"];
                if (is_inside(Source_root, path))
                {
                    File.Delete(path);
                }
            }
            catch { }
            // These statements read Rows[0] outside any try, so an empty array fails here even
            // though the file step above swallowed the error.
            MSSQL db = new MSSQL();
            bool connected = db.Connect();
            int q = db.DoCommand($"delete from content_data where id = '{esc(dt.Rows[0]["data_id"]?.ToString() ?? "")}'", true);
            // The id text is removed with REPLACE and the separator stays, so content_id "31$32"
            // with data_id "32" becomes "31$".
            q = db.DoCommand($"update document set content_id = replace(content_id, '{esc(dt.Rows[0]["data_id"].ToString())}', '') where id = '{esc(doc)}'", true);
            db.Disconnect();
            return "hshahb#23-23*#@jhaksdl@#HSD";
        }

        /// <summary>
        /// Both paths are resolved with GetFullPath, which collapses ".." segments, then path must
        /// start with root, ignoring case, and be longer than it. With root C:\site\UploadTemp\ and
        /// file "..\x.pdf" the path resolves to C:\site\x.pdf and the check fails. The length test
        /// rejects the root itself, and the root's trailing separator keeps a sibling such as
        /// UploadTemp2 from matching.
        /// </summary>
        private static bool is_inside(string root, string path)
        {
            string full_root = Path.GetFullPath(root);
            string full_path = Path.GetFullPath(path);
            return full_path.StartsWith(full_root, StringComparison.OrdinalIgnoreCase) && full_path.Length > full_root.Length;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal: it's
        /// becomes it''s. Null comes back as null, which interpolation and concatenation turn into
        /// empty text.
        /// </summary>
        private static string esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
