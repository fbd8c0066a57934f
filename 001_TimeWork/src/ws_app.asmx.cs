/*
 * Serves a script-enabled ASMX web service for a mobile client: login, inbox counts, connectivity
 * and version checks, a couple of keyed settings requests, and location check-ins. save_location
 * is the longest path. It resolves the person ids, saves the uploaded photo as a JPEG under the
 * images folder and inserts a location row. When the log type is "no" it records attendance,
 * either because an active mission covers today or because the position falls inside a defined
 * place's radius. The inbox counts come from the shared static table cls_mail.dt_mail_cnt, and
 * feature switches and versions come from the static options class.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.IO;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.Security;


using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Web.Services.Protocols;

namespace TimeWork
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]

    public class ws_app : System.Web.Services.WebService
    {

        [WebMethod]
        public string[] login_url(string pid, string pass)
        {
            // Default reply for a failed login; the fields are only replaced when
            // PasswordHash.login reports "ok".
            string[] rt = new string[] { "no", "NONAME" };
            string[] res = PasswordHash.login(pid, pass, "Manuel");
            if (res[0] == "ok")
            {
                rt[0] = res[0];
                // Builds a semicolon-separated string ending in ';': res[1] with its first
                // character removed, then res[2], then an admin flag.
                // StartsWith("admin").CompareTo(false) yields 1 for true and 0 for false, so pid
                // "admin7" gives "1" and "u12" gives "0".
                rt[1] = string.Concat(new string[] {
                    helpers.NullString(res[1], "", "NONAME").Remove(0, 1),
                    ";",
                    res[2],
                    ";",
                    pid.StartsWith("admin").CompareTo(false).ToString(),
                    ";"
                });
            }
            return rt;
        }

        [WebMethod]
        public string cartabl_cnt_(string pid, string pass, out string row, out string msg)
        {
            msg = "خطا";
            row = "";
            if (pid == null) { msg = "خطا"; row = ""; return ""; }
            try
            {
                MSSQL tmp = new MSSQL();
                // A pid of "0" is turned into an empty string before the permission query.
                if (pid.Trim() == "0")
                {
                    pid = "";
                }
                // Only permission rows that grant at least one right and have Manager=0 count.
                DataTable dtm = MSSQL.get(tmp, "select * from permision_mail with(nolock) where pid=@0 and (admin=1 or delete1=1 or write1=1 or read1=1) " +
                    "and Manager=0", pid);
                // Returns "1" when no matching permission row exists.
                if (dtm.Rows.Count == 0) return "1";
                // The first matching row's manager value is used as the prow key into the cached
                // count table.
                int nummanager = Convert.ToInt32(dtm.Rows[0]["manager"]);
                DataRow[] tt = cls_mail.dt_mail_cnt.Select("prow=" + nummanager.ToString());
                if (tt.Length > 0)
                {
                    return Convert.ToString(tt[0]["mailcnt"]);
                }
                // An empty string means the cached table has no row for that key.
                return "";
            }
            catch
            {
                msg = "خطا";
                row = "";
                return "";
            }

        }


        [WebMethod]
        public string cartabl_cnt(string prow, out string row, out string msg)
        {
            row = "";
            msg = "";
            // Null, empty and "0" are all rejected here with the error message in msg.
            if ((prow == null) || (prow == "0") || (prow == "")) { msg = "خطا"; return ""; }
            try
            {
                if (prow == "0")
                {
                    prow = "";
                }
                // prow is pasted into a DataTable filter expression, so a value that is not a
                // valid expression makes Select throw, and the catch then returns "" with the
                // error message.
                DataRow[] tt = cls_mail.dt_mail_cnt.Select("prow=" + prow);
                if (tt.Length > 0)
                {
                    // On a match, the out parameter row receives that row's "row" column and the
                    // return value is its mail count.
                    row = Convert.ToString(tt[0]["row"]);
                    return Convert.ToString(tt[0]["mailcnt"]);
                }
                return "";
            }
            catch
            {
                msg = "خطا";
                return "";
            }

        }


        [WebMethod]
        public string test_connection()
        {
            return "ok";
        }




        [WebMethod]
        public string[] get_request(string name, string value)
        {
            string[] ret1 = new string[] { "", "" };
            // Any name other than the two handled keys returns two empty strings.
            if (name == "name_org")
            {
                ret1 = new string[] { "name_org", options.name_org };
            }
            else if (name == "persiandate.ir")
            {
                // JsonIO returns "ok" on success; any other text is passed back as the second
                // element under "no".
                string js = date_processing.JsonIO(value);
                if (js == "ok")
                {
                    ret1[0] = "ok";
                    ret1[1] = "";
                }
                else
                {
                    ret1[0] = "no";
                    ret1[1] = js;
                }
            }
            return ret1;
        }

        [WebMethod]
        public string[] check_update(string ver)
        {
            // Exact string comparison; the reply always carries the server's current version
            // first, then "ok" or "update".
            if (ver == options.apk_version)
            {
                return new string[] { options.apk_version, "ok" };
            }
            return new string[] { options.apk_version, "update" };
        }

        [WebMethod]
        public string save_location(string prow, string pid, string lat,
            string lon, string img, string other)
        {

            MSSQL config = new MSSQL();
            // Without a pid, it is read from the location table by prow.
            if ((pid == null) || (pid == ""))
            {
                if ((prow == null) || (prow == "")) { return "pid"; }
                pid = Convert.ToString(MSSQL.get(config, "select pid from location with(nolock) where prow=@0", prow).Rows[0][0]);

            }
            // "0" and "no work" both mean no person id.
            if ((pid == "0") || (pid == "no work")) pid = "";

            string date = date_processing.shamsi_date();
            string time = date_processing.shamsi_time();
            string result = "";
            lat = helpers.NullString(lat, "0.0", "-1");
            lon = helpers.NullString(lon, "0.0", "-1");
            string ssend = helpers.get_value(other, "phonemodel");
            string logdate = "no";
            string lstability = "";
            // If get_value throws, logdate keeps "no", so the attendance checks below still run.
            try
            {
                logdate = helpers.get_value(other, "logtype");
            }
            catch
            {

            }
            try
            {
                lstability = helpers.get_value(other, "chargetype");
            }
            catch
            {

            }
            // Without a prow, it is read from the location table using pid as the id.
            if ((prow == null) || (prow == ""))
            {
                prow = Convert.ToString(MSSQL.get(config, "select pid from location with(nolock) where  id=@0", pid).Rows[0][0]);

            }

            // The row is inserted with this placeholder place; it is overwritten only when a
            // defined place matches.
            string place = "NONO";
            bool found = false;
            // Starts at MaxValue so the first computed distance always becomes the minimum.
            double min_distance = double.MaxValue;

            // File name is images/pid_date_time_lat_lon.jpg, built with helpers.NullString applied
            // to date, time, lat and lon.
            string[] fname = new string[] {
                "images/", pid, "_",
                helpers.NullString(date, "0.0", ""), "_",
                helpers.NullString(time, ":", ""), "_",
                helpers.NullString(lat, "-1", ""), "_",
                helpers.NullString(lon, "-1", ""),
                ".jpg"
            };
            string imgfile = string.Concat(fname);
            try
            {
                string imagesDir = Path.GetFullPath(Path.Combine(Program.path, "images"));
                string imagePath = Path.GetFullPath(Path.Combine(Program.path, imgfile));
                // The resolved file must sit directly in the images folder; a pid containing "../"
                // would resolve elsewhere and is rejected by the exception.
                if (!string.Equals(Path.GetDirectoryName(imagePath), imagesDir, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("invalid image file name");
                }
                if (!Directory.Exists(imagesDir))
                {
                    Directory.CreateDirectory(imagesDir);
                }
                // Strips a data-URL prefix such as "data:image/jpeg;base64," up to and including
                // the first comma.
                if (img.Contains(","))
                {
                    img = img.Remove(0, img.IndexOf(",") + 1);
                }
                // Invalid base64 throws FormatException, which lands in the catch below.
                byte[] bytes = Convert.FromBase64String(img);
                if (bytes != null)
                {
                    System.Drawing.Image image;
                    using (MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length))
                    {
                        ms.Write(bytes, 0, bytes.Length);
                        ms.Position = 0;
                        image = System.Drawing.Image.FromStream(ms, true);
                        // Decoding and re-saving through Bitmap stores JPEG whatever format was
                        // uploaded.
                        new Bitmap(image).Save(imagePath, ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure does not stop the check-in; the img column stores "error:", the
                // intended name and the exception message.
                imgfile = string.Concat("error:", imgfile, "_", ex.Message);
            }

            string qr = "insert into location(prow,place,lat,lon,img,datek,timek,logtype,phonemodel,chargetype) " +
                "values(@0,@1,@2,@3,@4,@5,@6,@7,@8,@9)";
            // recid is the new row's id; it appears in the mail text and is the target of the
            // later place update.
            string recid = MSSQL.insert(config, qr, "id", false, prow, place, lat, lon, imgfile, date, time, logdate, ssend, lstability);

            DataTable dt;
            string ret;
            // Only log type "no" triggers attendance checks; every other log type returns "ok"
            // once the row is inserted.
            if (logdate == "no")
            {
                // A mission covering today's date records attendance without any distance check.
                dt = MSSQL.get(config, "select id from mission with(nolock) where prow=@0 and date1<=@1 and date2>=@2", prow, date, date);
                if (dt.Rows.Count > 0)
                {
                    found = true;
                    // options.location_2_mail selects notification by mail instead of writing a
                    // device log entry; either failure's text becomes the result.
                    if (options.location_2_mail)
                    {
                        ws_mail mail_sender = new ws_mail();
                        if (ssend == "")
                        {
                            ssend = "نامشخص";
                        }
                        // time.Substring(0, 5) keeps hours and minutes, assuming an "HH:mm..."
                        // time string.
                        string[] r_mail = mail_sender.send(1, "کد: " + prow + " تاریخ: " + date + " ساعت: " + time.Substring(0, 5) +
                            " شماره: " + recid + " دستگاه: " + ssend, prow);
                        if (r_mail[0] != "ok")
                        {
                            result = r_mail[1];
                        }
                    }
                    else if (!cls_device_info.insert_log(pid, date, time.Substring(0, 5), "", "G*", "ثبت از طریق موقعیت مکانی", out string err))
                    {
                        result = err;
                    }
                    if (found)
                    {
                        if (result == "")
                        {
                            result = "ok";
                        }
                    }
                    return result;
                }

                // Loads the places assigned to this prow that are valid today.
                dt = MSSQL.get(config, "select * from location_place with(nolock) where prow=@0 and date1<=@1 and date2>=@2", prow, date, date);
                if (dt.Rows.Count == 0)
                {
                    // With no places defined, this message is returned; the loop and the distance
                    // message are skipped because result is no longer empty.
                    result = "محلی برای این کاربر تعریف نشده";
                }
                try
                {
                    if (result == "")
                    {
                        double curlat = Convert.ToDouble(lat);
                        double curlon = Convert.ToDouble(lon);
                        // Places are checked in query order, and the first one whose distance is
                        // below its radius wins (break).
                        for (int k = 0; k < dt.Rows.Count; k++)
                        {
                            place = Convert.ToString(dt.Rows[k]["id"]);
                            double plat = Convert.ToDouble(Convert.ToString(dt.Rows[k]["lat"]));
                            double plon = Convert.ToDouble(Convert.ToString(dt.Rows[k]["lon"]));
                            string pname = Convert.ToString(dt.Rows[k]["name"]);
                            // prow is overwritten from the place row; it carries the same value
                            // because the query filtered on it.
                            prow = Convert.ToString(dt.Rows[k]["prow"]);
                            double radius = Convert.ToDouble(Convert.ToString(dt.Rows[k]["radius"]));
                            // DistanceTo without a unit returns meters, so radius is compared as
                            // meters.
                            double dist = DistanceTo(curlat, curlon, plat, plon);
                            min_distance = Math.Min(dist, min_distance);
                            if (dist < radius)
                            {
                                found = true;
                                if (options.location_2_mail)
                                {
                                    ws_mail mail_sender = new ws_mail();
                                    if (ssend == "")
                                    {
                                        ssend = "نامشخص";
                                    }
                                    string[] r_mail = mail_sender.send(1, "کد: " + prow + " تاریخ: " + date + " ساعت: " + time.Substring(0, 5) +
                                        " شماره: " + recid + " دستگاه: " + ssend + " محل: " + pname + ".", prow);
                                    if (r_mail[0] != "ok")
                                    {
                                        result = r_mail[1];
                                    }
                                }
                                else if (!cls_device_info.insert_log(pid, date, time.Substring(0, 5), "", "G*", "ثبت از طریق موقعیت مکانی", out string err))
                                {
                                    result = err;
                                }
                                // Links the inserted location row to the matched place id.
                                config.DoCommand("update location set place=" + place + " where id=" + recid, false);
                                break;
                            }
                        }
                    }
                    if ((result == "") && !found)
                    {
                        // Reports the nearest place: 850.7 m gives "850" meters by truncation, and
                        // 2340 m gives 2.34 kilometers after rounding to two decimals.
                        if (min_distance < 1000)
                        {
                            result = "خارج از محدوده، فاصله: " + ((int)min_distance).ToString() + " متر";
                        }
                        else
                        {
                            result = "خارج از محدوده، فاصله: " + Math.Round(min_distance / 1000, 2).ToString() + " کیلومتر";
                        }
                    }
                    if (found)
                    {
                        if (result == "")
                        {
                            result = "ok";
                        }
                    }
                    ret = result;
                }
                catch
                {
                    // Any conversion or lookup failure in the place check returns "ot".
                    ret = "ot";
                }
            }
            else
            {
                return "ok";
            }
            return ret;

        }


        [WebMethod]
        public string save_modem_mac(string prow, string pid, string mac_list)
        {



            return mac_list;
        }
        /// <summary>
        /// Computes great-circle distance with the spherical law of cosines: the central angle in
        /// degrees, times 60, gives nautical miles, and times 1.1515 gives statute miles.
        /// </summary>
        public static double DistanceTo(double lat1, double lon1, double lat2, double lon2, char unit = ' ')
        {
            double rlat1 = System.Math.PI * lat1 / 180;
            double rlat2 = System.Math.PI * lat2 / 180;
            double theta = lon1 - lon2;
            double rtheta = System.Math.PI * theta / 180;
            double dist =
                System.Math.Sin(rlat1) * System.Math.Sin(rlat2) + System.Math.Cos(rlat1) *
                System.Math.Cos(rlat2) * System.Math.Cos(rtheta);
            dist = System.Math.Acos(dist);
            dist = dist * 180 / System.Math.PI;
            dist = dist * 60 * 1.1515;
            // 'K' gives kilometers, 'N' nautical miles, 'M' statute miles, and any other unit
            // gives meters.
            if (unit == 'K')
            {
                return (dist * 1.609344);
            }
            if (unit == 'N')
            {
                return (dist * .8684);
            }
            if (unit == 'M')
            {
                return dist;
            }

            // Meters from kilometers. One degree of latitude gives an angle of 1°, which is 69.09
            // miles, 111.19 km or about 111,190 m.
            return 1000 * dist * 1.609344;
        }

    }
}
