/*
 * Employee rows in uf are sent to the device-management layer, or checked for enrollment on an
 * attached device, with a shared progress display updated along the way. RebuildAddin passes a
 * permission check, then walks uf's rows. It skips any row whose f101 is "-1" or whose f560 is not
 * "1", packs each remaining row into one tagged string and passes it to
 * cls_add_person.set_user_info. OrderClient passes a different permission check, then branches on
 * sessionCollection to run a device step before and after its row loop. It colours rows the device
 * reports as enrolled, then removes the processed rows. Both loops call progress_start first,
 * progress_set for each processed row and progress_stop at the end, and both stop as soon as ud is
 * true.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Net.Sockets;
using zkemkeeper;
using System.Drawing;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using System.IO;
using FastReport;
using System.IO.Ports;


namespace TimeWork
{
    public partial class frm_template : Form
    {
        /// <summary>
        /// Returns with no work and no message when the update_employee check fails; person_add
        /// counts the rows sent and is reported only when above zero.
        /// </summary>
        void RebuildAddin(object sender, EventArgs e)//بازسازی مشخصات پسکارت
        {
            if (timax.pcore.CharinEQCard.ActiveEquCard(timax.pcore.CharinEQCard.canUseFunction.update_employee) == false)
            {//چک کردن مجوز کلاینت برای استفاده از امکانات مدیریت پرسنل
                return;      
            }
            // save_pic is true only when the pic column is visible and the save_person_picture
            // check passes; it controls only writing the image file, not sending the picture in
            // the record.
            bool save_pic = false;
            if (this.uf.Columns["pic"].Visible)
                if (timax.pcore.CharinEQCard.ActiveEquCard(timax.pcore.CharinEQCard.canUseFunction.save_person_picture) == true)
                    save_pic = true;        
            timax.pcore.cls_add_person pers = new timax.pcore.cls_add_person();
            int person_add = 0;
            // The maximum is the full row count, skipped rows included, so the displayed position
            // follows the row index, not the number of rows sent.
            this.progress_start(this.uf.Rows.Count);
            for (int p = 0; p < this.uf.Rows.Count; p++)
            {
                String f101 = this.uf.Rows[p].Cells["f101"].Value.ToString();//ستون عددی کارمند است
                // Rows with f101 of "-1" are skipped before the f560 test, so they never move the
                // progress position.
                if (f101 == "-1")
                    continue;           
                if (this.uf.Rows[p].Cells["f560"].Value.ToString() == "1")//کد پایگاه داده است
                {
                    // Checked before each row is sent; rows sent before ud turned true stay sent,
                    // and their count is still shown.
                    if (this.ud == true)
                        break;
                    this.progress_set(p);

                    // A short record carrying only the f101 and f102 tags is sent before the full
                    // record for the same employee.
                    int rsl = pers.set_user_info("f101" + f101 + "f102" + device._device_kind_id.ToString(), false);

                    // f_value takes ten values from columns f300 to f309; value and field_tbl_name
                    // take five each from f31 to f35, and a table-name slot keeps "0" unless it is
                    // filled below.
                    string[] f_value = new string[10] { "", "", "", "", "", "", "", "", "", "" };
                    string[] value = new string[5] { "", "", "", "", "" };
                    string[] field_tbl_name = new string[5] { "0", "0", "0", "0", "0" };
                    // Becomes "1" or "0" and is sent under the f104 tag.
                    string has_card = ((bool)this.uf.Rows[p].Cells["has_card"].Value == true) ? "1" : "0";

                    string f203 = this.uf.Rows[p].Cells["f203"].Value.ToString();
                    string f100 = this.uf.Rows[p].Cells["f100"].Value.ToString();
                    string f117 = "";

                    if (this.uf.Rows[p].Cells["f117"].Value != null)
                        f117 = this.uf.Rows[p].Cells["f117"].Value.ToString();

                    // An empty f100 is replaced with "0", so the f100 tag always carries a value.
                    if (f100 == "")
                        f100 = "0";
                    string f103 = this.uf.Rows[p].Cells["f103"].Value.ToString();
                    string pic = "";

                    // The picture bytes are sent as hex text in the record even when save_pic is
                    // false; only the file write depends on save_pic.
                    if (this.uf.Rows[p].Cells["pic"].Value != null)
                    {
                        System.Drawing.ImageConverter imageconverter = new System.Drawing.ImageConverter();
                        byte[] imgbyte = (byte[])this.uf.Rows[p].Cells["pic"].Value;
                        pic = cls_web_services.cls_cmn.BinaryToHexString(imgbyte);
                        
                        // A failed file write is caught and ignored, and the row is still sent.
                        try
                        {
                            if (save_pic == true)
                            {
                                // The relative path is built from f101: f101 "25" gives
                                // picDevice\25.jpg.
                                string img_file = @"picDevice\" + f101 + ".jpg";
                                pers.write_file(img_file, imgbyte);
                            }
                        }
                        catch 
                        {
                        }
                    }
                    // u runs from 0 to 9, so the column names are f300 through f309.
                    for (int u = 0; u < f_value.Length; u++)
                    {//پر کردن آرایه ایی از متغیر های جدول پسكارت
                        f_value[u] = this.uf.Rows[p].Cells["f30" + u.ToString()].Value.ToString();
                    }

                    for (int b = 0; b < 5; b++)
                    {
                        // A null cell is replaced with "" in the row itself, so the later ToString
                        // cannot meet a null here.
                        if (this.uf.Rows[p].Cells["f3" + (b + 1).ToString()].Value == null)
                            this.uf.Rows[p].Cells["f3" + (b + 1).ToString()].Value = "";
                        value[b] = this.uf.Rows[p].Cells["f3" + (b + 1).ToString()].Value.ToString();

                        if (value[b] != "")
                        {

                            // The table name comes from a column such as f31f7_, and only when the
                            // matching value is non-empty and that cell is not null.
                            if(this.uf.Rows[p].Cells["f3" + (b + 1).ToString() + "f7_"].Value !=null)
                            field_tbl_name[b] = this.uf.Rows[p].Cells["f3" + (b + 1).ToString() + "f7_"].Value.ToString();
                        }
                    }

                    // Tags and values are joined with no separator. After f300 come twenty
                    // comma-joined values: ten f30x values, five f3x values and five table names.
                    // f103 follows f203 after a comma, the picture hex follows f117 after a comma,
                    // and the string ends with an f208 tag that has no value. For example, f101
                    // "7" with device kind 2 starts the string "f1017f1022f300".
                    int m = pers.set_user_info("f101" + f101 +
                                                   "f102" + device._device_kind_id.ToString() +
                                                   "f300" + f_value[0] +
                                                   "," + f_value[1] +
                                                   "," + f_value[2] +
                                                   "," + f_value[3] +
                                                   "," + f_value[4] +
                                                   "," + f_value[5] +
                                                   "," + f_value[6] +
                                                   "," + f_value[7] +
                                                   "," + f_value[8] +
                                                   "," + f_value[9] +
                                                   "," + value[0] +
                                                   "," + value[1] +
                                                   "," + value[2] +
                                                   "," + value[3] +
                                                   "," + value[4] +
                                                   "," + field_tbl_name[0] +
                                                   "," + field_tbl_name[1] +
                                                   "," + field_tbl_name[2] +
                                                   "," + field_tbl_name[3] +
                                                   "," + field_tbl_name[4] +
                                                   "f203" + f203 +
                                                   "," + f103 +
                                                   "f104" + has_card +
                                                   "f100" + f100 +
                                                   "f117" + f117 +
                                                   "," + pic +
                                                   "f208", false);
                    // Counts every row that reaches this point, whatever set_user_info returned in
                    // m.
                    person_add = person_add + 1;

                }

            }
            if (person_add > 0)
                MessageBox.Show("کودكتا تَن" + person_add.ToString());
            this.progress_stop();

        }


        /// <summary>
        /// Returns null instead of throwing when the bytes are not a readable image. The stream is
        /// left open for the life of the image.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            Image returnImage = null;
            try
            {
                MemoryStream ms = new MemoryStream(byteArrayIn);
                returnImage = Image.FromStream(ms);
            }
            catch { ;}
            return returnImage;
        }
        /// <summary>
        /// Always encodes as PNG, whatever the source image's format. ToArray copies the bytes out
        /// before the using block disposes the stream.
        /// </summary>
        public byte[] ImageToByteArray(Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Returns with no work when the load_all_print_emplyee_code check fails. Unlike
        /// RebuildAddin, this method does not skip rows with f101 of "-1".
        /// </summary>
        void OrderClient(object sender, EventArgs e)//خروجی فایل تکست برای هر کارت با مجوز الک کارت
        {
            #region lic
            if (timax.pcore.CharinEQCard.ActiveEquCard(timax.pcore.CharinEQCard.canUseFunction.load_all_print_emplyee_code) == false)
            {//چک کردن مجوز کلاینت برای استفاده از امکانات مدیریت پرسنل
                return;
            }
            #endregion

            this.progress_start(this.uf.Rows.Count);

            timax.pcore.cls_add_person pers = new timax.pcore.cls_add_person();
            int person_add = 0;
            // sessionCollection selects the device object, and each case runs one step on it
            // before the loop. A value matching no case runs nothing here, but rows are still
            // counted and removed below.
            string de = this.sessionCollection;
            switch (de)
            {
                case "چَبيدهٌ چهرٍ":
                    bool rt = timax.pcore.cls_face_image.CleanDirectory(this.timmy);
                    break;

                case "چَبيدهٌ كِف":
                    bool rt2 = timax.pcore.cls_palm_image.CleanDirectory(this.SBXPC);
                    break;

                case "چَبيدهٌ انگوشت":
                    bool rt3 = timax.pcore.cls_finger_image.CleanDirectory(this.zk);
                    break;

                case "چَبيدهٌ ژِنِراليتی":
                    bool rt4 = this.pishgaman.GetImageFilePath();
                    break;

                case "چَبيدهٌ صَدا":
                    bool rt5 = timax.pcore.cls_voice_image.CleanDirectory(this.FKAttend);
                    break;
                default:
                    break;
            }


            // Each row with f560 equal to "1" is looked up by its f101 value and turns LightGreen
            // when the device call returns true.
            for (int p = 0; p < this.uf.Rows.Count; p++)
            {
                if (this.uf.Rows[p].Cells["f560"].Value.ToString() == "1")//کد پایگاه داده است
                {
                    if (this.ud == true)
                        break;
                    this.progress_set(p);
                    string v = this.sessionCollection;
                    // This switch has six cases; the one that calls faceid.ReadUserID has no
                    // matching case in the switches before or after the loop.
                    switch (v)
                    {
                        case "چَبيدهٌ چهرٍ":
                            if (this.timmy.check_enroll(this.uf.Rows[p].Cells["f101"].Value.ToString()) == true)
                                this.uf.Rows[p].DefaultCellStyle.BackColor = Color.LightGreen;
                            break;

                        case "چَبيدهٌ كِف":
                            if (this.SBXPC.SBXCheck_fid(this.uf.Rows[p].Cells["f101"].Value.ToString()) == true)
                                this.uf.Rows[p].DefaultCellStyle.BackColor = Color.LightGreen;
                            break;

                        case "چَبيدهٌ انگوشت":
                            if (this.zk.GetUserInfo(this.uf.Rows[p].Cells["f101"].Value.ToString()) == true)
                                this.uf.Rows[p].DefaultCellStyle.BackColor = Color.LightGreen;
                            break;
                        case "چَبيدهٌ كارت":
                            if (this.faceid.ReadUserID(this.uf.Rows[p].Cells["f101"].Value.ToString()) == true)
                                this.uf.Rows[p].DefaultCellStyle.BackColor = Color.LightGreen;
                            break;

                        case "چَبيدهٌ ژِنِراليتی":
                            if (this.pishgaman.QueryEnrollByUserId(this.uf.Rows[p].Cells["f101"].Value.ToString()) == true)
                                this.uf.Rows[p].DefaultCellStyle.BackColor = Color.LightGreen;
                            break;

                        case "چَبيدهٌ صَدا":
                            // Only this case converts f101 to an int, and Convert.ToInt32 throws a
                            // FormatException for a non-numeric ID.
                            if (this.FKAttend.ReadTemplate_str(Convert.ToInt32(this.uf.Rows[p].Cells["f101"].Value.ToString())) == true)
                                this.uf.Rows[p].DefaultCellStyle.BackColor = Color.LightGreen;
                            break;
                        default:
                            break;
                    }
                    // Counted whether or not the device reported the user, and even when
                    // sessionCollection matched no case.
                    person_add = person_add + 1;

                }

            }

            // Runs a second device step after the loop, picked by the same sessionCollection
            // value.
            string de2 = this.sessionCollection;
            switch (de2)
            {
                case "چَبيدهٌ چهرٍ":
                    timmy.CleanDirectory();
                    break;

                case "چَبيدهٌ كِف":
                    bool rt2 = timax.pcore.cls_palm_image.CleanDirectory(this.SBXPC);
                    break;

                case "چَبيدهٌ انگوشت":
                    bool rt3 = timax.pcore.cls_finger_image.CleanDirectory(this.zk);
                    break;

                case "چَبيدهٌ ژِنِراليتی":
                    bool rt4 = this.pishgaman.RemoveAllUser();
                    break;

                case "چَبيدهٌ صَدا":
                    bool rt5 = this.FKAttend.CleanDirectory();
                    break;
                default:
                    break;
            }
            // Rows are removed only when at least one row was counted. The loop runs backward
            // because RemoveAt shifts later rows down. With rows 2 and 3 both flagged, removing 3
            // and then 2 works; going forward would remove 2, move the old row 3 into index 2, and
            // step past it.
            if (person_add > 0)
            {
                for (int p = this.uf.Rows.Count - 1; p >= 0; p--)
                {
                    if (this.uf.Rows[p].Cells["f560"].Value.ToString() == "1")//کد پایگاه داده است
                    {
                        this.uf.Rows.RemoveAt(p);    
                    }

                }
                MessageBox.Show(" ژٍرِت" + person_add.ToString());   
            }


            this.progress_stop();
        }


        /// <summary>
        /// Clears ud so a true value left over from earlier cannot end the next loop at once. The
        /// value of ut then runs from 0 up to max.
        /// </summary>
        public void progress_start(int max)
        {
            this.ud = false;
            this.vb.Visible = true;
            this.uf.Visible = true;
            this.uu.Visible = true;
            this.ut.Value = 0;
            this.ut.Maximum = max;
            this.ut.TextVisible = true;
        }
        /// <summary>
        /// v must be a valid row index. Because max is the row count, v + 1 never goes above
        /// ut.Maximum. The text shows the current value, a fixed label, then the maximum.
        /// </summary>
        public void progress_set(int v)
        {
            this.uf.Rows[v].Cells["f560"].Selected = true;
            this.ut.Value = v + 1;
            this.ut.Text = this.ut.Value.ToString() + "جِنان " + this.ut.Maximum.ToString();
            SelectPciture(null, null);
            // Lets queued window messages, user input included, run between rows. A handler that
            // runs here and sets ud ends the loop at its next check.
            Application.DoEvents();
        }
        /// <summary>
        /// Hides vb, uf and uu and resets ut and ud, so the next progress_start begins from a clean
        /// state.
        /// </summary>
        public void progress_stop()
        {
            this.ud = false;
            this.vb.Visible = false;
            this.uf.Visible = false;
            this.uu.Visible = false;
            this.ut.Value = 0;
            this.ut.TextVisible = false;
        }
    }
}
