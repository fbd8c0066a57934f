/*
 * Checks the database for a different build of TimeOffice.exe and, if one is stored, writes it to
 * disk and reports whether an update should run. run_update_exe needs path.cfg next to the
 * executable, queries tables through QueueAttribute and compares the stored version with the file
 * version on disk, then calls SaveData to write the stored bytes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace TimeWork
{
    public class update_exe
    {
        public update_exe() { }
        /// <summary>
        /// Returns false, with run_update false, when path.cfg is missing, the versions match,
        /// CleanDirectory returns false or any step throws; an empty table_access returns true
        /// without updating.
        /// </summary>
        static public bool run_update_exe(out bool run_update)
        {
            run_update = false;
            var file_path = Application.StartupPath + "\\";
            if (!File.Exists(file_path + "path.cfg"))
                return false;
            try
            {
                var objQ = new QueueAttribute();
                var dt_3 = objQ.ExecuteTable("select * from table_access");
                if (dt_3.Rows.Count <= 0)
                {
                    return true;
                }
                if (objQ.CleanDirectory(QueueAttribute.rootId, "select * from Info_Version", QueueAttribute.colorList, QueueAttribute.previousVersion, false))
                {

                    var dt = objQ.ExecuteTable("select * from Info_Version_TimeOffice");

                    if (dt.Rows.Count > 0)
                    {

                        var versionnow = FileVersionInfo.GetVersionInfo(AssemblyEditor.lw + "TimeOffice.exe");
                        // Any difference in the version string, not only a newer one, leads into
                        // the update path.
                        if (dt.Rows[0][0].ToString() != versionnow.FileVersion)
                        {
                            MessageBox.Show("بروز رسانی با موفقیت انجام شد");
                            //get latest update file
                            var dt1 = objQ.ExecuteTable("select * from Info_File");
                            if (dt1.Rows.Count > 0)
                            {
                                // Deleting first matters because File.OpenWrite in SaveData does
                                // not truncate, so a longer old file would keep its trailing
                                // bytes.
                                if (File.Exists(dt1.Rows[0]["file_name"].ToString()))
                                    File.Delete(dt1.Rows[0]["file_name"].ToString());
                                var result = SaveData(dt1.Rows[0]["file_name"].ToString(), (byte[])dt1.Rows[0]["file_data"]);
                                // SaveData's result is not checked; run_update depends only on
                                // path.cfg existing under AssemblyEditor.lw.
                                if (File.Exists(AssemblyEditor.lw + "path.cfg"))
                                    run_update = true;

                            }
                            // Returns true on a version mismatch even when Info_File has no rows.
                            return true;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Writes Data to the path starting at offset 0; any IO failure returns false.
        /// </summary>
        public static bool SaveData(String Path_FileName, byte[] Data)
        {
            try
            {
                BinaryWriter bw = new BinaryWriter(System.IO.File.OpenWrite(Path_FileName));
                bw.Write(Data);
                bw.Flush();
                bw.Close();
            }
            catch (Exception)
            {
                return false;

            }
            return true;
        }
    }
}
