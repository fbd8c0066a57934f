/*
 * Serves a payslip page whose browser script calls two static web methods. load returns the year
 * and month dropdown options as HTML, joined by a "|" separator. view_fish reads the stored rows
 * for the chosen year and month and returns five HTML table-row fragments for the client to
 * insert. Both methods build HTML by string concatenation and HTML-encode the database text values
 * they insert.
 */
using System;
using System.Management;
using System.Security.AccessControl;
using System.Web.UI;
using System.Web;

namespace TimeWork
{
    public partial class page_fish_hoghoghi : System.Web.UI.Page
    {
        /// <summary>
        /// Runs user.check_login on every page load before any other page work.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            user.check_login();
        }

        /// <summary>
        /// Returns two HTML option lists in one string, years first, then "|", then months, so the
        /// caller must split on "|".
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string load()
        {
            string x = "";
            try
            {
                // The year is the first four characters of fnc.date_shamsi(). If that call fails,
                // x stays empty and the preselected option has an empty value.
                x = fnc.date_shamsi().Substring(0, 4);
            }
            catch { }
            
            string t = "<option value ='" + x + "' selected ='selected'>" + x + "</option>";
            int an = Convert.ToInt32(fnc.date_shamsi().Substring(0, 4));
            // This gives eleven years, from eight before to two after the current one. For
            // example, 1402 yields 1394 to 1404, so the current year also appears again after the
            // preselected entry.
            for (int i = an - 8; i < an + 3; i++)
            {
                t += "<option value = '" + i + "'>" + i + "</option>";
            }

            t += "|";

            x = "";
            try
            {
                // The month is the two characters at index 5 and 6 of the same date string.
                x = fnc.date_shamsi().Substring(5, 2);
            }
            catch { }

            t += "<option value = '" + x + "' selected='selected'>" + x + "</option>";
            // Months 1 to 12 are zero-padded, for example 3 becomes "03", matching the
            // two-character preselected value.
            for (int i = 1; i < 13; i++)
            {
                string z = i.ToString();
                if (z.Length == 1)
                {
                    t += "<option value = '0" + z + "'>0" + z + "</option>";
                }
                else
                {
                    t += "<option value = '" + z + "'>" + z + "</option>";
                }
            }

            return t;
        }

        /// <summary>
        /// Returns five fragments: header, main payslip fields, item table, totals. The fifth is
        /// always empty.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static string[] view_fish(int year, int month)
        {
            // The array starts with empty strings, so when no row matches, the caller gets five
            // empty fragments and no null.
            string[] an = new string[5];

            an[0] = "";
            an[1] = "";
            an[2] = "";
            an[3] = "";
            an[4] = "";

            MSSQL p = new MSSQL();

            // The period key is the year plus a zero-padded month, for example 1402 and 3 give
            // "140203". It is ANDed with the condition from options.curent().
            string sqlQueryOrg = "SELECT * FROM [log_in] WHERE log_in_sal_mah = '" + year.ToString() + month.ToString().PadLeft(2, '0') + "' and " + options.curent();

            System.Data.DataTable db = p.Select(sqlQueryOrg);

            if (db.Rows.Count == 0)
            {
                return an;
            }

            string y = "";
            string pub_shensae_org = "";

            try
            {
                // The organisation name comes from the first row of the org table. If that read
                // fails, it stays empty.
                pub_shensae_org = Convert.ToString(p.Select("SELECT * FROM [org]").Rows[0]["org_name"]).Trim();
            }
            catch { }

            y = "<tr><td>" + HttpUtility.HtmlEncode(pub_shensae_org) + "</td>";
            y = y + "<td>" + HttpUtility.HtmlEncode(options.name_org) + "</td>";
            // This shows the requested month next to the year.
            y = y + "<td>" + Convert.ToString(month) + " / " + year.ToString() + "</td>";
            an[0] = y;
            y = "";

            // All fields in an[1], an[2] and an[3] that are not per-item come from the first
            // matching row only.
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_fish_hoghoghi"].ToString()) + "</td></tr>";
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_kss_asl_hoghoghi"].ToString()) + "</td></tr>";
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_sobt"].ToString()) + "</td></tr>";
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_ezafe"].ToString()) + "</td>";
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_tatil"].ToString()) + "</td>";
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_kasr_kar"].ToString()) + "</td>";
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_mazaya"].ToString()) + "</td></tr>";
            y = y + "<tr><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_flh_hoghoghi"].ToString()) + "</td>";

            an[1] = y;

            y = "";

            // Each of the three item columns takes the rows whose own code field is neither 0 nor
            // empty.
            System.Data.DataRow[] ds1 = db.Select("log_in_kod_wel_1 <> 0 and log_in_kod_wel_1 <> ''");
            System.Data.DataRow[] ds2 = db.Select("log_in_kod_wel_2 <> 0 and log_in_kod_wel_2 <> ''");
            System.Data.DataRow[] ds3 = db.Select("log_in_kod_wel_3 <> 0 and log_in_kod_wel_3 <> ''");


            // The table gets as many rows as the longest of the three lists, for example 4, 2 and
            // 5 give 5 rows.
            int len = ds1.Length;

            if (ds2.Length > len)
            {
                len = ds2.Length;
            }

            if (ds3.Length > len)
            {
                len = ds3.Length;
            }

            for (int i = 0; i < len; i++)
            {
                y = y + "<tr style='cursor:pointer;'>";

                if (i < ds1.Length)
                {
                    // Math.Round with no mode rounds halves to even, so 6.5 shows as 6 and 7.5 as
                    // 8. The "0.##" format then prints a whole number.
                    decimal tedad = Math.Round(Convert.ToDecimal(
                        ds1[i]["log_in_tedad_adadi"].ToString()
                        ));
                    string tedad_saati = tedad.ToString("0.##");
                    y = y + "<td>" + HttpUtility.HtmlEncode(ds1[i]["log_in_name_flh"].ToString()) + "</td><td>" + tedad_saati + "</td>";
                }
                else
                {
                    // A column with fewer items than len gets blank cells, so every row keeps six
                    // cells.
                    y = y + "<td>&nbsp;</td><td>&nbsp;</td>";
                }

                if (i < ds2.Length)
                {
                    // Only the second column shows the absolute value, so a stored -3 is shown as
                    // 3.
                    decimal tedad = Math.Round(Math.Abs(Convert.ToDecimal(
                        ds2[i]["log_in_tedad_adadi"].ToString()
                        )));
                    string tedad_saati = tedad.ToString("0.##");
                    y = y + "<td>" + HttpUtility.HtmlEncode(ds2[i]["log_in_name_flh"].ToString()) + "</td><td>" + tedad_saati + "</td>";
                }
                else
                {
                    y = y + "<td>&nbsp;</td><td>&nbsp;</td>";
                }

                if (i < ds3.Length)
                {
                    decimal tedad = Math.Round(Convert.ToDecimal(
                        ds3[i]["log_in_tedad_adadi"].ToString()
                        ));
                    string tedad_saati = tedad.ToString("0.##");
                    y = y + "<td>" + HttpUtility.HtmlEncode(ds3[i]["log_in_name_flh"].ToString()) + "</td><td>" + tedad_saati + "</td>";
                }
                else
                {
                    y = y + "<td>&nbsp;</td><td>&nbsp;</td>";
                }


                y = y + "</tr>";
            }

            // A blank full-width row ends the item table.
            y = y + "<tr><td colspan='6'>&nbsp;</td></tr>";

            an[2] = y;

            // Each total stays "0" unless a row with the matching log_in_kod_kol exists.
            string kol1, kol2, kol3;
            kol1 = "0";
            kol2 = "0";
            kol3 = "0";

            // Only the first row with code 1 is used. The same applies to codes 2 and 3 below.
            if (db.Select("log_in_kod_kol = 1").Length != 0)
            {
                decimal tedad = Math.Round(Convert.ToDecimal(
                    db.Select("log_in_kod_kol = 1")[0]["log_in_tedad_adadi"].ToString()));
                kol1 = tedad.ToString("0.##");
            }
            if (db.Select("log_in_kod_kol = 2").Length != 0)
            {
                decimal tedad = Math.Round(Convert.ToDecimal(
                    db.Select("log_in_kod_kol = 2")[0]["log_in_tedad_adadi"].ToString()));
                kol2 = tedad.ToString("0.##");
            }
            if (db.Select("log_in_kod_kol = 3").Length != 0)
            {
                decimal tedad = Math.Round(Convert.ToDecimal(
                    db.Select("log_in_kod_kol = 3")[0]["log_in_tedad_adadi"].ToString()));
                kol3 = tedad.ToString("0.##");
            }

            // The second row repeats kol3 in its first cell, followed by the two log_in_ez fields
            // from the first row.
            an[3] = "<tr style='background-color:#009933;color:white;'><td>جمع کارکرد ماهانه</td><td>" + kol1
                + "</td><td>جمع اضافه کار</td><td>" + kol2
                + "</td><td>جمع کسر کار</td><td>" + kol3
                + "</td></tr><tr><td>" + kol3
                + "</td><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_ez_qabl"].ToString())
                + "</td><td>" + HttpUtility.HtmlEncode(db.Rows[0]["log_in_ez_vaqee"].ToString())
                + "</td></tr>";
            return an;
        }
    }
}
