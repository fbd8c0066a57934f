/*
 * Picks and builds the active SMS provider from database settings. ChangeConfig clears the stored
 * settings and reads every row of mySms_tbl marked isUse = 1 as a key/value pair. It then uses the
 * NAME value to create the matching SmsCenter subclass with its credentials and line number, and
 * sets a per-provider SmsCapacity. Status reports the outcome of the last run: Done when a
 * provider was built, NoAction when settings were missing or unknown, and Faied when an exception
 * was thrown.
 */
using System;
using System.Data;

namespace TimeWork
{
    public static class SmsConfig
    {
        #region Property
        private static bool _isConfigured = false;
        private static string _username = string.Empty;
        private static string _password = string.Empty;
        private static string _apiKey = string.Empty;

        public static ConfigStatus Status { get; private set; } = ConfigStatus.NoAction;
        public static string ServiceName { get; set; } = string.Empty;
        public static string SmsNumber { get; set; } = string.Empty;
        /// <summary>
        /// SmsCapacity is set only when a provider is built, so it keeps its old value when a later
        /// run builds nothing.
        /// </summary>
        public static byte SmsCapacity { get; private set; } = 0;
        /// <summary>
        /// ChangeConfig does not clear SmsService, so after a run that builds nothing it still
        /// holds the previous provider; read Status rather than testing this for null.
        /// </summary>
        public static SmsCenter SmsService { get; set; } = default;
        #endregion

        #region Method
        public static void ChangeConfig()
        {
            // Everything read from the table is reset first, so a key missing from the new rows
            // ends up empty instead of keeping its old value.
            Status = ConfigStatus.NoAction;
            _isConfigured = false;
            ServiceName = string.Empty;
            _username = string.Empty;
            _password = string.Empty;
            _apiKey = string.Empty;
            SmsNumber = string.Empty;
            try
            {
                string query = "SELECT * FROM [dbo].[mySms_tbl] WHERE isUse = 1";

                DataTable dt = new MSSQL().Select(query);

                string key = string.Empty;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 5 holds the key and column 6 its value, found by position. Keys are
                    // matched case-sensitively, unknown keys are ignored, and when a key appears
                    // in several rows the last row wins.
                    key = dt.Rows[i].ItemArray[5].ToString();
                    switch (key)
                    {
                        case "NAME":
                            ServiceName = dt.Rows[i].ItemArray[6].ToString();
                            break;

                        case "username":
                            _username = dt.Rows[i].ItemArray[6].ToString();
                            break;

                        case "password":
                            _password = dt.Rows[i].ItemArray[6].ToString();
                            break;

                        case "apiKey":
                            _apiKey = dt.Rows[i].ItemArray[6].ToString();
                            break;

                        case "smsNumber":
                            SmsNumber = dt.Rows[i].ItemArray[6].ToString();
                            break;
                    }
                }

                dt.Dispose();

                // A name and a line number are both required; without either, nothing is built and
                // Status stays NoAction.
                if (ServiceName.Length > 0 && SmsNumber.Length > 0)
                {
                    switch (ServiceName)
                    {
                        // "Iran Payamak" is served by RalratorAvaran_Solrirex. The username-based
                        // providers below need a non-empty username and password, otherwise
                        // nothing is built and Status stays NoAction.
                        case "Iran Payamak":
                            {
                                if (_username.Length > 0 && _password.Length > 0)
                                {
                                    SmsService = new RalratorAvaran_Solrirex(_username, _password, SmsNumber);
                                    _isConfigured = true;
                                    SmsCapacity = 70;
                                }

                                break;
                            }
                        case "Day`s Sms":
                            {
                                if (_username.Length > 0 && _password.Length > 0)
                                {
                                    SmsService = new Dayssms_Mesico(_username, _password, SmsNumber);
                                    _isConfigured = true;
                                    SmsCapacity = 70;
                                }

                                break;
                            }
                        case "MT Group":
                            {
                                if (_username.Length > 0 && _password.Length > 0)
                                {
                                    SmsService = new MT_GROUP(_username, _password, SmsNumber);
                                    _isConfigured = true;
                                    SmsCapacity = 63;
                                }

                                break;
                            }
                        case "Kavenegar":
                            {
                                // This provider takes only the API key and is built without
                                // checking that the key is non-empty.
                                SmsService = new KavenegarSms(_apiKey, SmsNumber);
                                _isConfigured = true;
                                SmsCapacity = 66;
                                break;
                            }
                        // MeliPayamak was built nowhere: the program names it so in the settings (NAME).
                        case "MeliPayamak":
                            {
                                if (_username.Length > 0 && _password.Length > 0)
                                {
                                    SmsService = new MeliPayamak(_username, _password, SmsNumber);
                                    _isConfigured = true;
                                    SmsCapacity = 70;
                                }

                                break;
                            }
                        // An unknown name builds nothing, so Status stays NoAction.
                        default:
                            {
                                break;
                            }
                    }
                }

                if (_isConfigured)
                {
                    Status = ConfigStatus.Done;
                }
            }
            catch (Exception e)
            {
                // A failed query or any other exception marks the run Faied and logs the message.
                // Settings read before the failure stay in the fields.
                Status = ConfigStatus.Faied;
                fnc.log("ChangeConfig", "Err:" + e.Message);
            }
        }
        #endregion
    }
}
