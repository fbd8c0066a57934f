/*
 * Sends per-person, per-date values from a DataTable to a remote HTTP service. send_data logs in
 * once through initial, which stores the token and base address in fields. It then walks each row
 * and each configured field, converts the cell into a minute or day value and hands it to
 * send_to_server. send_to_server issues a PUT that starts a sync for the person, date and element,
 * then a POST carrying a JSON model. The shared result field carries status between the methods,
 * so on one instance the login must come before any send.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net;
using System.Security.Cryptography;

namespace TimeWork
{
    public class api_rayvarz
    {
        /// <summary>
        /// Holds the raw body of the token response and is sent unchanged as the Authorization
        /// header; empty means no login succeeded, which send_data checks before sending anything.
        /// </summary>
        string access_token = "";
        string url = "";
        /// <summary>
        /// Shared status text: initial sets it to "error_login" and then to "0" or the failure
        /// reason, send_data clears it for each row, and send_to_server stores the response body or
        /// "Error".
        /// </summary>
        public string result = "";


        public api_rayvarz()
        {

        }

        public string send_data(string server, string user, string pass, string fields, DataTable dt_data)
        {

            // The password is wrapped in fixed text on both sides, hashed to 64 lowercase hex
            // digits, upper-cased and prefixed with "0x", giving a 66-character string that goes
            // out as the password.
            var rt = initial(server, user, "0x" + sha256("10023701" + pass + "10023702").ToUpper());
            if (access_token == "")
                return "error_login:" + rt.Status.ToString() + "/" + result;


            // Each entry has the form column:element id:type, and every non-empty entry needs all
            // three parts for the indexing below.
            var fi = fields.Split(',');
            for (var p = 0; p < dt_data.Rows.Count; p++)
            {
                result = "";

                string year = dt_data.Rows[p]["Yrmo"].ToString();
                string pid = dt_data.Rows[p]["Pid"].ToString();

                // Rows with an empty Pid are skipped entirely.
                if (pid != "")
                {
                    // Slashes and dashes are removed so the date can sit in a single URL path
                    // segment.
                    string date = dt_data.Rows[p]["Date"].ToString().Replace("/", "").Replace("-", "");
                    for (int j = 0; j < fi.Length; j++)
                    {
                        var x = fi[j];
                        // An empty entry, such as the one after a trailing comma, ends the field
                        // loop for this row.
                        if (x == "")
                            break;
                        string[] split_val = x.Split(':');
                        var col = split_val[0];
                        var eid = split_val[1];
                        var tp = split_val[2];
                        var val = dt_data.Rows[p][col];
                        string minValue = "";
                        string dayValue = "";

                        // The str and float types fill dayValue, while int and datetime fill
                        // minValue; send_to_server picks the JSON property by whether minValue is
                        // empty.
                        switch (tp)
                        {
                            case "str":
                                {
                                    if (val.ToString() == "")
                                    {
                                        dayValue = "null";
                                        break;
                                    }
                                    // A value with a dot stays fractional, so "3.5" is sent as
                                    // 3.5, while "7" goes through an int cast and is sent as 7.
                                    if (val.ToString().Contains("."))
                                        val = double.Parse(val.ToString());
                                    else
                                        val = (int)decimal.Parse(val.ToString());
                                    dayValue = val.ToString();
                                    break;
                                }
                            case "float":
                                {
                                    if (val.ToString() == "")
                                    {
                                        dayValue = "null";
                                        break;
                                    }
                                    if (val.ToString().Contains("."))
                                        val = (float)double.Parse(val.ToString());
                                    else
                                        val = decimal.Parse(val.ToString());
                                    // The day count is truncated toward zero, so "2.7" becomes 2
                                    // and "5" stays 5.
                                    int a = (int)decimal.Parse(val.ToString());
                                    dayValue = a.ToString();
                                    break;
                                }
                            case "int":
                                {
                                    if (val.ToString() == "")
                                    {
                                        minValue = "null";
                                        break;
                                    }
                                    if (val.ToString().Contains("."))
                                        val = float.Parse(val.ToString());
                                    // The multiply happens before the cast: "2.5" gives 150
                                    // minutes, and "8" gives 480 minutes.
                                    int a = (int)(decimal.Parse(val.ToString()) * 60);
                                    minValue = a.ToString();
                                    break;
                                }
                            case "datetime":
                                {
                                    // An empty cell is sent as the literal text null; other values
                                    // pass through, with "1.5" parsed to a double and sent as 1.5.
                                    if (val.ToString() == "")
                                        val = "null";
                                    if (val.ToString().Contains("."))
                                        val = double.Parse(val.ToString());
                                    minValue = val.ToString();
                                    break;
                                }
                        }

                        // One request pair goes out for every field of every row that has a Pid.
                        var rtu = send_to_server(pid, date, eid, minValue, dayValue);
                        // An "Error" in the shared result ends the remaining fields of this row;
                        // later rows still run because result is reset at the top of each row.
                        if (result == "Error")
                            break;
                    }
                }
            }
            // Returns "0" after the loop whatever the individual sends reported.
            return "0";
        }

        /// <summary>
        /// Posts the credentials as JSON to url_/Token with a 30-second timeout; on success the
        /// whole response body becomes access_token and result becomes "0", otherwise result takes
        /// the reason phrase and access_token keeps its earlier value.
        /// </summary>
        async Task initial(string url_, string user, string pass_hash)
        {
            result = "error_login";
            url = url_;
            HttpClient httpClient = new HttpClient();
            httpClient.Timeout = new TimeSpan(0, 0, 30);

            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Post, url + "/Token");
            req.Content = new StringContent("{\"grant_type\":\"password\",\"username\":\"" + user
                + "\",\"password\":\"" + pass_hash
                + "\",\"client_id\":\"CLIENT_ID_PLACEHOLDER\",\"client_secret\":\"CLIENT_SECRET_PLACEHOLDER\"}", null, "application/json");

            var task = httpClient.SendAsync(req).Result;
            if (task.IsSuccessStatusCode)
            {
                var res = await task.Content.ReadAsStringAsync();
                access_token = res;
                result = "0";
            }
            else
                result = task.ReasonPhrase;
        }

        /// <summary>
        /// Sends two requests per value: a PUT that starts the sync for this person, date and
        /// element, then a POST carrying the value; a non-success status on the POST sets result to
        /// "Error", otherwise result gets the response body.
        /// </summary>
        async Task send_to_server(string pid, string date, string typeId, string minValue, string dayValue)
        {
            string version = "1";
            string source = "E-H6.4";

            var httpClient = new HttpClient();
            httpClient.Timeout = new TimeSpan(0, 0, 30);

            var req = new HttpRequestMessage(HttpMethod.Put, url + "/StartSyncProcedure/" + pid + "/" + date + "/" + typeId);
            req.Headers.TryAddWithoutValidation("Version", version);
            req.Headers.TryAddWithoutValidation("Authorization", access_token);
            req.Content = new StringContent("", Encoding.Default, "text/plain");
            var start_response = httpClient.SendAsync(req).Result;

            var req1 = new HttpRequestMessage(HttpMethod.Post, url + "/GenericExecuteProcedure");
            int exec_version = 2;
            req1.Headers.TryAddWithoutValidation("Version", exec_version.ToString());
            req1.Headers.TryAddWithoutValidation("Authorization", access_token);

            string model = "";
            // An empty minValue means a day-based type, so DAY_VALUE is sent; otherwise MIN_VALUE
            // is sent, including the text null for an empty int or datetime cell.
            if (minValue == "")
                model = "{\"PERSONNEL_NO\":\"" + pid + "\",\"PLAN_YEAR\":\"" + date + "\",\"COST_ELEMENT_CODE\":\"" + typeId
                    + "\",\"DAY_VALUE\":\"" + dayValue + "\",\"VERSION\":\"" + version + "\",\"SOURCE_TYPE_ABBR\":\"" + source + "\"}";
            else
                model = "{\"PERSONNEL_NO\":\"" + pid + "\",\"PLAN_YEAR\":\"" + date + "\",\"COST_ELEMENT_CODE\":\"" + typeId
                    + "\",\"MIN_VALUE\":\"" + minValue + "\",\"VERSION\":\"" + version + "\",\"SOURCE_TYPE_ABBR\":\"" + source + "\"}";
            req1.Content = new StringContent(model, Encoding.UTF8, "application/json");

            httpClient = new HttpClient();
            httpClient.Timeout = new TimeSpan(0, 0, 30);

            HttpResponseMessage task = httpClient.SendAsync(req1).Result;

            if (task.IsSuccessStatusCode)
            {
                result = await task.Content.ReadAsStringAsync();
            }
            else
                result = "Error";
        }

        /// <summary>
        /// Returns the SHA-256 of the UTF-8 bytes as lowercase hex, two digits per byte; send_data
        /// upper-cases it.
        /// </summary>
        static string sha256(string randomString)
        {
            var crypt = new System.Security.Cryptography.SHA256Managed();
            var hash = new System.Text.StringBuilder();
            var crypto = crypt.ComputeHash(System.Text.Encoding.UTF8.GetBytes(randomString));
            foreach (var theByte in crypto)
            {
                hash.Append(theByte.ToString("x2"));
            }
            return hash.ToString();
        }
    }
}
