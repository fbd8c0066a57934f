using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrareNor
{
    public partial class BrareNorDevice
    {
        /// <summary>
        /// A single WebClient serves every request of this instance. WebClient does not support
        /// concurrent operations, so calls on one BrareNorDevice must not overlap.
        /// </summary>
        private readonly WebClient webClient;
        private readonly string baseUrl;
        #region public method
        /// <summary>
        /// instance
        /// </summary>
        /// <param name="deviceIp">Device IP</param>
        /// <param name="devicePort">Device port, default: 8090</param>
        public BrareNorDevice(string deviceIp, int devicePort = 8090)
        {
            // Every endpoint path below is appended directly to this base text, which is built
            // from the IP, the port and fixed parts around them.
            baseUrl = string.Concat(new[] { ZalleRex.SelectionInvoker.EditTemplate(375), deviceIp, ZalleRex.SelectionInvoker.EditTemplate(3192), devicePort.ToString(), ZalleRex.SelectionInvoker.EditTemplate(3195) });
            if (webClient == null)
            {
                webClient = new WebClient();
                webClient.Headers[HttpRequestHeader.ContentType] = ZalleRex.SelectionInvoker.EditTemplate(3198);
            }
        }
        private string WrapJson(string a) => JsonConvert.SerializeObject(JObject.Parse(string.Concat(ZalleRex.SelectionInvoker.EditTemplate(318), a, ZalleRex.SelectionInvoker.EditTemplate(331))));
        private JObject ParseJson(string a) => JObject.Parse(a);
        /// <summary>
        /// Deserialize into data equipment
        /// </summary>
        /// <param name="a">Json string</param>
        /// <returns>参数类</returns>
        private DeviceData ToDeviceData(string a) => JsonConvert.DeserializeObject<DeviceData>(a);
        /// <summary>
        /// Parameter transfer method
        /// </summary>
        /// <param name="a">Parameter dictionary</param>
        /// <returns>array</returns>
        private NameValueCollection ToNameValueCollection(IDictionary<string, string> a)
        {
            var b = new NameValueCollection();
            for (var c = 0; c < a.Count; c++)
            {
                var node = b;
                var pair = a.ElementAt(c);
                var name = pair.Key;
                pair = a.ElementAt(c);
                node.Add(name, pair.Value);
            }
            return b;
        }
        /// <summary>
        /// Sets the query collection on the shared WebClient. WebClient appends its QueryString to
        /// every request it makes, so the collection is cleared again once this request ends.
        /// </summary>
        private DeviceData GetWithQuery(Dictionary<string, string> a, string b)
        {
            webClient.QueryString = ToNameValueCollection(a);
            string c;
            try
            {
                c = webClient.DownloadString(new Uri(string.Concat(baseUrl, b)));
            }
            finally
            {
                webClient.QueryString = new NameValueCollection();
            }
            return ToDeviceData(c);
        }
        /// <summary>
        /// Uses the string overload of DownloadString. No query collection from an earlier
        /// GetWithQuery call is sent with this request.
        /// </summary>
        private DeviceData Get(string a)
        {
            string s = webClient.DownloadString(string.Concat(baseUrl, a));
            return ToDeviceData(s);
        }

        private DeviceData PostJson(string a, string b)
        {
            string s = webClient.UploadString(new Uri(string.Concat(baseUrl, a)), ZalleRex.SelectionInvoker.EditTemplate(334), b);
            return ToDeviceData(s);
        }

        private DeviceData PostForm(Dictionary<string, string> a, string b)
        {
            byte[] c = webClient.UploadValues(new Uri(string.Concat(baseUrl, b)), ZalleRex.SelectionInvoker.EditTemplate(334), ToNameValueCollection(a));
            // The reply bytes are decoded as ASCII before JSON parsing. Any byte above 127 becomes
            // '?', so non-ASCII text in the reply does not survive into DeviceData.
            return ToDeviceData(Encoding.ASCII.GetString(c));
        }
        /// <summary>
        /// Same as PostForm except for the HTTP method passed to UploadValues. Which endpoints use
        /// which method is fixed by the callers below.
        /// </summary>
        private DeviceData SendForm(Dictionary<string, string> a, string b)
        {
            byte[] c = webClient.UploadValues(new Uri(string.Concat(baseUrl, b)), ZalleRex.SelectionInvoker.EditTemplate(343), ToNameValueCollection(a));
            return ToDeviceData(Encoding.ASCII.GetString(c));
        }
        /// <summary>
        /// Parses and re-serializes the text, so the body that is sent is compact JSON. Invalid
        /// input throws JsonReaderException here, before any network call.
        /// </summary>
        private string NormalizeJson(string a) => JsonConvert.SerializeObject(JObject.Parse(a));

        /// <summary>
        /// A null timestamp falls back to the value from ClientHelper. A given value is sent as its
        /// plain decimal text, for example 1500000000000.
        /// </summary>
        private string TimeStampToString(long? a)
        {
            return (a.HasValue ? a.Value : ZalleRex.ClientHelper.EditTemplate()).ToString();
        }
        /// <summary>
        /// 解析识别回调参数
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private PersonEvent ParsePersonEvent(object a)
        {
            if (a == null)
            {
                return null;
            }
            else
            {
                PersonIdResult b = JsonConvert.DeserializeObject<PersonIdResult>(a.ToString());
                // A PersonEvent is only built when at least one of the two lists has content.
                // Either list may be absent on its own.
                if (!string.IsNullOrEmpty(b.effective) || !string.IsNullOrEmpty(b.invalid))
                {
                    PersonEvent c = new PersonEvent();
                    if (!string.IsNullOrEmpty(b.effective))
                    {
                        string effectiveText = b.effective;
                        char[] separators = { ',' };
                        string[] i = effectiveText.Split(separators);
                        var j = new int[i.Length];
                        for (var l = 0; l < i.Length; l++)
                        {
                            j[l] = int.Parse(i[l]);
                        }
                        ZalleRex.ProjectCollection.EditTemplate(c, j);
                    }
                    if (!string.IsNullOrEmpty(b.invalid))
                    {
                        string invalidText = b.invalid;
                        char[] invalidSeparators = { ',' };
                        string[] r = invalidText.Split(invalidSeparators);
                        var s = new int[r.Length];
                        for (var t = 0; t < r.Length; t++)
                        {
                            s[t] = int.Parse(r[t]);
                        }
                        ZalleRex.DomainLayout.EditTemplate(c, s);
                    }
                    return c;
                }
                return null;
            }
        }
        /// <summary>
        /// Reads the image through ActivityCollection and returns the bytes as a standard Base64
        /// string. Any failure to read the file surfaces here, before the request is built.
        /// </summary>
        private static string ImageToBase64(string a)
        {
            var b = ZalleRex.ActivityCollection.EditTemplate(a);
            var c = Convert.ToBase64String(b);
            return c;
        }
        #endregion

        #region device method
        /// <summary>
        /// 3.1.1. Device local password modification
        /// </summary>
        /// <param name="oldPassword">Original password</param>
        /// <param name="newPassword">New password</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceChangePassword(string oldPassword, string newPassword)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(390), oldPassword);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(405), newPassword);
            var c = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(420));
            return c;
        }
        /// <summary>
        /// 3.1.2 Device Local First Use Set a New Password
        /// </summary>
        /// <param name="password">New password</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetNewPassword(string password)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(390), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(405), password);
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(420));
            return a;
        }
        /// <summary>
        /// 3.1.3. Device Local ProductKey or Device Network Binding Verification Code Acquisition
        /// </summary>
        /// <returns>参数类</returns>
        public DeviceData DeviceGetKey()
        {
            var a = Get(ZalleRex.SelectionInvoker.EditTemplate(443));
            return a;
        }
        /// <summary>
        /// 3.1.4. Complete configuration of the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="deviceConfig">Configuration information <see cref="DeviceConfig"/></param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetConfiguration(string password, DeviceConfig deviceConfig)
        {
            // The password and the serialized config are spliced into a JSON template as raw text,
            // without escaping. NormalizeJson then parses the result, so a password holding a
            // character that breaks the JSON makes JObject.Parse throw before any request is sent.
            string[] a = {ZalleRex.SelectionInvoker.EditTemplate(468), password, ZalleRex.SelectionInvoker.EditTemplate(483), JsonConvert.SerializeObject(deviceConfig),
                ZalleRex.SelectionInvoker.EditTemplate(504)};
            string s = string.Concat(a);
            var d = PostJson(ZalleRex.SelectionInvoker.EditTemplate(509), NormalizeJson(s));
            // The configuration echoed back in the response is re-read as a DeviceConfig and
            // stored on the result. When the response has no such node, the result is left as
            // returned.
            if (ZalleRex.ToolbarToken.EditTemplate(d) != null)
            {
                DeviceConfig node1 = JsonConvert.DeserializeObject<DeviceConfig>(ZalleRex.ToolbarToken.EditTemplate(d).ToString());
                ZalleRex.NodeConverter.EditTemplate(d, node1);
            }
            return d;
        }
        /// <summary>
        /// 3.1.5. Get device configuration
        /// </summary>
        /// <param name="password">local password</param>
        /// <returns>参数类</returns>
        public DeviceData DeviceGetConfiguration(string password)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            var a = GetWithQuery(b, ZalleRex.SelectionInvoker.EditTemplate(537));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                DeviceConfig node1 = JsonConvert.DeserializeObject<DeviceConfig>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// 3.1.6 Device Identification Model Configuration
        /// </summary>
        /// <param name="password">local device password</param>
        /// <param name="identifyModel">Identification data structure, see <see cref="IdentifyModel"/></param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetRecognitionMode(string password, IdentifyModel identifyModel)
        {
            string[] a = {ZalleRex.SelectionInvoker.EditTemplate(468), password, ZalleRex.SelectionInvoker.EditTemplate(483), JsonConvert.SerializeObject(identifyModel),
                ZalleRex.SelectionInvoker.EditTemplate(504)};
            string s = string.Concat(a);
            var d = PostJson(ZalleRex.SelectionInvoker.EditTemplate(564), NormalizeJson(s));
            if (ZalleRex.ToolbarToken.EditTemplate(d) != null)
            {
                IdentifyModel node1 = JsonConvert.DeserializeObject<IdentifyModel>(ZalleRex.ToolbarToken.EditTemplate(d).ToString());
                ZalleRex.NodeConverter.EditTemplate(d, node1);
            }
            return d;
        }
        /// <summary>
        /// Design on the device indicator board (three numbers on the display screen: Ip, Code, and number of people; and style)
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="showIp">Display IP</param>
        /// <param name="showDeviceKey">Show Device Key</param>
        /// <param name="showPeopleNum">Show the number of people</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceWidgetConfig(string password, bool showIp, bool showDeviceKey, bool showPeopleNum)
        {
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            // Booleans are sent in lower case, "true" or "false", because bool.ToString() gives
            // "True" or "False".
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(611), showIp.ToString().ToLower());
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(624), showDeviceKey.ToString().ToLower());
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(651), showPeopleNum.ToString().ToLower());
            var b = PostForm(c, ZalleRex.SelectionInvoker.EditTemplate(678));
            return b;
        }
        /// <summary>
        /// Modify the Logo at the bottom of the device indicator
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="imageFile">Image file</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceChangeLogo(string password, string imageFile)
        {
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(703), ImageToBase64(imageFile));
            var b = PostForm(a, ZalleRex.SelectionInvoker.EditTemplate(722));
            return b;
        }
        /// <summary>
        /// Modify the device standby picture
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="imgBase64">Base64 encoded image</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceChangeImage(string password, string imgBase64)
        {
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(743), imgBase64);
            var b = SendForm(a, ZalleRex.SelectionInvoker.EditTemplate(756));
            return b;
        }
        /// <summary>
        /// Modify the device rejection picture
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="imageFile">Image file</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceForbiddenImage(string password, string imageFile)
        {
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(743), ImageToBase64(imageFile));
            var b = SendForm(a, ZalleRex.SelectionInvoker.EditTemplate(779));
            return b;
        }
        /// <summary>
        /// Modify the device screen setting
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="orientation">Screen orientation <see cref="Orientation"/></param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceChangeScreenDirection(string password, Orientation orientation)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(814), ZalleRex.StubManager.EditTemplate(orientation));
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(837));
            return a;
        }
        /// <summary>
        /// Modification device wired network parameters
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="isDHCPMod">Whether the network is DHCP mode</param>
        /// <param name="ipAddress">IP address</param>
        /// <param name="gateway">gateway</param>
        /// <param name="subnetMask">subnet mask</param>
        /// <param name="DNS">DNS address</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceConfigureWiredNetwork(string password, bool isDHCPMod, string ipAddress, string gateway, string subnetMask, string DNS)
        {
            var f = new Dictionary<string, string>();
            f.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            f.Add(ZalleRex.SelectionInvoker.EditTemplate(862), isDHCPMod
                ? ZalleRex.SelectionInvoker.EditTemplate(301)
                : ZalleRex.SelectionInvoker.EditTemplate(304));
            f.Add(ZalleRex.SelectionInvoker.EditTemplate(881), ipAddress);
            f.Add(ZalleRex.SelectionInvoker.EditTemplate(900), gateway);
            f.Add(ZalleRex.SelectionInvoker.EditTemplate(915), subnetMask);
            f.Add(ZalleRex.SelectionInvoker.EditTemplate(936), DNS);
            var d = PostForm(f, ZalleRex.SelectionInvoker.EditTemplate(943));
            return d;
        }
        /// <summary>
        /// Modification device WiFi network parameters
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="isDHCPMod">Whether the network is DHCP mode</param>
        /// <param name="ssId">Wifi number</param>
        /// <param name="pwd">Wifi password</param>
        /// <param name="ipAddress">IP address</param>
        /// <param name="gateway">gateway</param>
        /// <param name="subnetMask">subnet mask</param>
        /// <param name="DNS">DNS address</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetWifi(string password, bool isDHCPMod, string ssId, string pwd, string ipAddress, string gateway, string subnetMask, string DNS)
        {
            // In DHCP mode only the SSID and WiFi password are embedded in the config text.
            // Otherwise the IP, gateway, DNS and subnet mask are added in that order. Note that
            // DNS comes before the mask here, unlike the parameter order.
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(964),
                string.Concat(isDHCPMod
                ? new string[] { ZalleRex.SelectionInvoker.EditTemplate(979), ssId, ZalleRex.SelectionInvoker.EditTemplate(998), pwd, ZalleRex.SelectionInvoker.EditTemplate(1154) }
                : new string[]{ZalleRex.SelectionInvoker.EditTemplate(979),ssId,ZalleRex.SelectionInvoker.EditTemplate(998),pwd,
                    ZalleRex.SelectionInvoker.EditTemplate(1017),ipAddress,ZalleRex.SelectionInvoker.EditTemplate(1070),gateway,
                    ZalleRex.SelectionInvoker.EditTemplate(1097),DNS,ZalleRex.SelectionInvoker.EditTemplate(1116),subnetMask,
                    ZalleRex.SelectionInvoker.EditTemplate(1149)}));
            var d = PostForm(c, ZalleRex.SelectionInvoker.EditTemplate(1191));
            return d;
        }
        /// <summary>
        /// 3.1.11. Modify device time
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="unixMilliSecondTimeStamp">Unix time stamp in milliseconds; the current time when empty</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetTime(string password, long? unixMilliSecondTimeStamp)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1206), TimeStampToString(unixMilliSecondTimeStamp));
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(1225));
            return a;
        }
        /// <summary>
        /// 3.1.12 Modifying the screen protector time
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="minute">Minute</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetScreenSaverTime(string password, int minute)
        {
            // Valid range is 1 to 60 minutes inclusive. Outside that range the method returns null
            // and sends nothing, so callers must handle a null result.
            if (minute > 60 || minute < 1)
            {
                return null;
            }
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(1240), minute.ToString());
            var b = SendForm(c, ZalleRex.SelectionInvoker.EditTemplate(1249));
            return b;
        }
        /// <summary>
        /// 3.1.13 Device Restart
        /// </summary>
        /// <param name="password">local password</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceRestart(string password)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(1294));
            return a;
        }
        /// <summary>
        /// 3.1.14 Device recovery Factory
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="delete">All users and recognition records of the device are deleted.</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceReset(string password, bool delete)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1321), delete.ToString().ToLower());
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(1334));
            return a;
        }
        /// <summary>
        /// 3.1.15 Device Enabled/Desactivated
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="disableEnable">true: Disable, false: Enable</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceDisableEnable(string password, bool disableEnable)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1359), disableEnable.ToString().ToLower());
            var a = SendForm(b, ZalleRex.SelectionInvoker.EditTemplate(1378));
            return a;
        }
        /// <summary>
        /// 3.1.16 Device system upgrade
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="url">upgrade package URL</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceUpgrade(string password, string url)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1407), url);
            var a = SendForm(b, ZalleRex.SelectionInvoker.EditTemplate(1414));
            return a;
        }
        /// <summary>
        /// 3.1.17 Designing and Identifying Callback Services
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="callback_URL">Callback URL</param>
        /// <param name="base64Enable">Enable BASE64 encoding for photos</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetIdentifyCallBack(string password, string callback_URL, bool base64Enable)
        {
            var a = new DeviceData();
            Uri b;
            // When EditTemplate returns true for the URL, no request is made and a locally built
            // DeviceData carrying a fixed message is returned instead.
            if ((EditTemplate(callback_URL, out b) ? 1 : 0) == 1)
            {
                ZalleRex.NodeConverter.EditTemplate(a, ZalleRex.SelectionInvoker.EditTemplate(1443));
                return a;
            }
            var d = new Dictionary<string, string>();
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            // b is only non-null when EditTemplate produced a Uri. Otherwise the value under this
            // key is null.
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(1466), (object)b != null ? ZalleRex.IconSite.EditTemplate(b) : null);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(1489), base64Enable ? ZalleRex.SelectionInvoker.EditTemplate(304) : ZalleRex.SelectionInvoker.EditTemplate(301));
            a = PostForm(d, ZalleRex.SelectionInvoker.EditTemplate(1514));
            return a;
        }
        /// <summary>
        /// 3.1.18 Designing Registration Photo Callback Service
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="callbackUrl">Callback URL</param>
        /// <param name="base64Enable">Whether to use BASE64 encoding for pictures</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetRegistrationPhotoCallBack(string password, string callbackUrl, bool base64Enable)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1466), callbackUrl);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1489), base64Enable
                ? ZalleRex.SelectionInvoker.EditTemplate(304)
                : ZalleRex.SelectionInvoker.EditTemplate(301));
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(1553));
            return a;
        }
        /// <summary>
        /// 3.1.19 Design heart callback
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="callback_URL">Callback URL</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetHeartBeatCallBack(string password, string callback_URL)
        {
            var a = new DeviceData();
            Uri b;
            // Same URL pre-check as the identify callback: when it succeeds, a local result is
            // returned and the device is never contacted.
            if ((EditTemplate(callback_URL, out b) ? 1 : 0) == 1)
            {
                ZalleRex.NodeConverter.EditTemplate(a, ZalleRex.SelectionInvoker.EditTemplate(1443));
                return a;
            }
            var e = new Dictionary<string, string>();
            e.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            e.Add(ZalleRex.SelectionInvoker.EditTemplate(1407), (object)b != null ? ZalleRex.IconSite.EditTemplate(b) : null);
            a = PostForm(e, ZalleRex.SelectionInvoker.EditTemplate(1588));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                HeartbeatCallBack node1 = JsonConvert.DeserializeObject<HeartbeatCallBack>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// 3.1.20 Get device callback address
        /// </summary>
        /// <param name="password">local password</param>
        /// <returns>Callback addresses</returns>
        public DeviceData DeviceGetCallbackAddress(string password)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            var a = GetWithQuery(b, ZalleRex.SelectionInvoker.EditTemplate(1625));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                AddressCallBack node1 = JsonConvert.DeserializeObject<AddressCallBack>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// 3.1.21 Remote Open Door Control Service
        /// </summary>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceOpenDoorControl()
        {
            return null;
        }
        /// <summary>
        /// 3.1.22 Designing Online and Offline switching mode
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="onlineMode">Online mode</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetSwitchSystem(string password, bool onlineMode)
        {
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(1656), onlineMode
                ? ZalleRex.SelectionInvoker.EditTemplate(301)
                : ZalleRex.SelectionInvoker.EditTemplate(304));
            var b = SendForm(c, ZalleRex.SelectionInvoker.EditTemplate(1677));
            return b;
        }
        /// <summary>
        /// 3.1.23 Set the system mode to display icons
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="isShow">Show/Hide</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetSystemModeIcon(string password, bool isShow)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1712), isShow.ToString().ToLower());
            var a = SendForm(b, ZalleRex.SelectionInvoker.EditTemplate(1725));
            return a;
        }
        /// <summary>
        /// 3.2.1 Acquisition of time-controlled peripheral data
        /// </summary>
        /// <returns>Peripheral data</returns>
        public DeviceData DeviceGetReadoutData()
        {
            var b = Get(ZalleRex.SelectionInvoker.EditTemplate(1768));
            return b;
        }
        /// <summary>
        /// 3.2.2 Writing the data written to the peripheral
        /// </summary>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetWriteData(string writeSecretKey)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1809), writeSecretKey);
            return PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(1838));
        }
        /// <summary>
        /// 3.2.4 Design Card number registration service
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="url">Callback URL</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData DeviceSetCardNumberRegistrationCallBack(string password, string url)
        {
            var d = new Dictionary<string, string>();
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(1407), url);
            var a = PostForm(d, ZalleRex.SelectionInvoker.EditTemplate(1881));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                IdentifyCallBack node1 = JsonConvert.DeserializeObject<IdentifyCallBack>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// Device Get SDK Version
        /// </summary>
        /// <param name="password">local password</param>
        /// <returns>SDK version</returns>
        public DeviceData DeviceGetSDKVersion(string password)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            var a = GetWithQuery(b, ZalleRex.SelectionInvoker.EditTemplate(1918));
            return a;
        }
        /// <summary>
        /// 6.27 Device FTP settings
        /// </summary>
        /// <param name="password">Device Administrator Password</param>
        /// <param name="FtpUserName">FTP account</param>
        /// <param name="FtpPassword">FTP password</param>
        /// <returns>没有返回值</returns>
        public DeviceData DeviceSetFTP(string password, string FtpUserName, string FtpPassword)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1945), FtpUserName);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1962), FtpPassword);
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(1979));
            return a;
        }
        /// <summary>
        /// Device Set Language
        /// </summary>
        /// <param name="password">现在密码</param>
        /// <param name="languageType">语音枚举</param>
        /// <returns>没有返回值</returns>
        public DeviceData DeviceSetLanguage(string password, LanguageType languageType)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(1992), ZalleRex.StreamResolver.EditTemplate(languageType));
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(2017));
            return a;
        }
        /// <summary>
        /// Device Time Set the time zone
        /// </summary>
        /// <param name="password">现在密码</param>
        /// <param name="brareNorTimeZone">时区枚举</param>
        /// <returns>没有返回值</returns>
        public DeviceData DeviceSetTimeZone(string password, BrareNorTimeZone brareNorTimeZone)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(2054), ZalleRex.BitmapConverter.EditTemplate(brareNorTimeZone));
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(2071));
            return a;
        }
        /// <summary>
        /// Get device information
        /// </summary>
        /// <param name="password">现在密码</param>
        public DeviceData DeviceGetInfo(string password)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            var a = GetWithQuery(b, ZalleRex.SelectionInvoker.EditTemplate(2108));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                DeviceDataInformation node1 = JsonConvert.DeserializeObject<DeviceDataInformation>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// Device recognition mode
        /// </summary>
        /// <param name="password">Device password</param>
        /// <returns></returns>
        public DeviceData DeviceGetRecognitionMode(string password)
        {
            var node = new Dictionary<string, string>();
            node.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            var r = GetWithQuery(node, ZalleRex.SelectionInvoker.EditTemplate(2145));
            if (ZalleRex.ToolbarToken.EditTemplate(r) != null)
            {
                IdentifyModel node1 = JsonConvert.DeserializeObject<IdentifyModel>(ZalleRex.ToolbarToken.EditTemplate(r).ToString());
                ZalleRex.NodeConverter.EditTemplate(r, node1);
            }
            return r;
        }
        #endregion

        #region person method
        /// <summary>
        /// 3.3.1 Create a new user in the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="person">person <see cref="Person"/></param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonCreate(string password, Person person)
        {
            // The password is concatenated into the JSON text unescaped. The combined string must
            // still parse as JSON, or NormalizeJson throws and nothing is posted.
            string[] a = {ZalleRex.SelectionInvoker.EditTemplate(468), password, ZalleRex.SelectionInvoker.EditTemplate(2192), JsonConvert.SerializeObject(person),
                ZalleRex.SelectionInvoker.EditTemplate(504)};
            string s = string.Concat(a);
            var c = PostJson(ZalleRex.SelectionInvoker.EditTemplate(2213), NormalizeJson(s));
            if (ZalleRex.ToolbarToken.EditTemplate(c) != null)
            {
                Person node1 = JsonConvert.DeserializeObject<Person>(ZalleRex.ToolbarToken.EditTemplate(c).ToString());
                ZalleRex.NodeConverter.EditTemplate(c, node1);
            }
            return c;
        }
        /// <summary>
        /// 3.3.2 Delete users by id in the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="personsId">人员id集合</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonDelete(string password, int[] personsId)
        {
            var b = string.Empty;
            for (var c = 0; c < personsId.Length; c++)
            {
                b = string.Concat(b, personsId[c].ToString(), ZalleRex.SelectionInvoker.EditTemplate(2240));
            }
            // Drops the final character, which is the tail of the separator appended after the
            // last id. personsId must hold at least one id: with an empty array the string is
            // empty, Remove gets index -1 and throws ArgumentOutOfRangeException.
            b = b.Remove(b.Length - 1, 1);
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(2243), b);
            var d = PostForm(a, ZalleRex.SelectionInvoker.EditTemplate(2248));
            if (ZalleRex.ToolbarToken.EditTemplate(d) != null)
            {
                ZalleRex.NodeConverter.EditTemplate(d, ParsePersonEvent(ZalleRex.ToolbarToken.EditTemplate(d)));
            }
            return d;
        }
        /// <summary>
        /// 3.3.3 Delete all users and corresponding data
        /// </summary>
        /// <param name="password">local password</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonDeleteAll(string password)
        {
            // Reuses PersonDelete with a single id taken from WindowDictionary, so the one-id path
            // is taken and the remove-trailing-separator step always has input.
            var a = this.PersonDelete(password, new[] { ZalleRex.WindowDictionary.EditTemplate(2124) });
            return a;
        }
        /// <summary>
        /// 3.3.4 Modify user information
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="person">person <see cref="Person"/></param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonUpdate(string password, Person person)
        {
            string[] a = {ZalleRex.SelectionInvoker.EditTemplate(468), password, ZalleRex.SelectionInvoker.EditTemplate(2192), JsonConvert.SerializeObject(person),
                ZalleRex.SelectionInvoker.EditTemplate(504)};
            string s = string.Concat(a);
            var c = PostJson(ZalleRex.SelectionInvoker.EditTemplate(2275), NormalizeJson(s));
            if (ZalleRex.ToolbarToken.EditTemplate(c) != null)
            {
                Person node1 = JsonConvert.DeserializeObject<Person>(ZalleRex.ToolbarToken.EditTemplate(c).ToString());
                ZalleRex.NodeConverter.EditTemplate(c, node1);
            }
            return c;
        }
        /// <summary>
        /// 3.3.5 Search user information by id in the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="personId">User id</param>
        /// <returns>The user found</returns>
        public DeviceData PersonFind(string password, int personId)
        {
            var node = new Dictionary<string, string>();
            node.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            node.Add(ZalleRex.SelectionInvoker.EditTemplate(2243), personId.ToString());
            var b = GetWithQuery(node, ZalleRex.SelectionInvoker.EditTemplate(2302));
            if (ZalleRex.ToolbarToken.EditTemplate(b) != null)
            {
                // The device returns a list even for a single id. Only the first entry is kept,
                // and an empty list stores null.
                var a = JsonConvert.DeserializeObject<List<Person>>(ZalleRex.ToolbarToken.EditTemplate(b).ToString());
                ZalleRex.NodeConverter.EditTemplate(b, a.FirstOrDefault());
            }
            return b;
        }
        /// <summary>
        /// 3.3.6 Check all user information
        /// </summary>
        /// <param name="password">local password</param>
        /// <returns>All users</returns>
        public DeviceData PersonFindAll(string password)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(2243), ZalleRex.SelectionInvoker.EditTemplate(307));
            var a = GetWithQuery(b, ZalleRex.SelectionInvoker.EditTemplate(2302));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                // Unlike PersonFind, the whole list of persons is stored on the result.
                ZalleRex.NodeConverter.EditTemplate(a, JsonConvert.DeserializeObject<List<Person>>(ZalleRex.ToolbarToken.EditTemplate(a).ToString()));
            }
            return a;
        }
        /// <summary>
        /// 3.3.7 Pagination to find user information by id in the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="personId">User id</param>
        /// <param name="length">Pagination length</param>
        /// <param name="index">Page number</param>
        /// <returns>The users found</returns>
        public DeviceData PersonFindByPage(string password, int personId, int length, int index)
        {
            var d = new Dictionary<string, string>();
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2342), length.ToString());
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2355), index.ToString());
            var b = GetWithQuery(d, ZalleRex.SelectionInvoker.EditTemplate(2366));
            if (ZalleRex.ToolbarToken.EditTemplate(b) != null)
            {
                ZalleRex.NodeConverter.EditTemplate(b, JsonConvert.DeserializeObject<List<Person>>(ZalleRex.ToolbarToken.EditTemplate(b).ToString()));
            }
            return b;
        }
        /// <summary>
        /// 3.3.8 Pagination to check all user information
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="length">Pagination length</param>
        /// <param name="index">Page number</param>
        /// <returns>The users found</returns>
        public DeviceData PersonFindAllByPage(string password, int length, int index)
        {
            // Reuses PersonFindByPage with an id from WindowDictionary in place of a real person
            // id.
            var b = this.PersonFindByPage(password, ZalleRex.WindowDictionary.EditTemplate(2152), length, index);
            return b;
        }
        /// <summary>
        /// 3.3.11 Card Entry
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="personId">User id</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonCardRegister(string password, int personId)
        {
            var d = new Dictionary<string, string>();
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            var b = PostForm(d, ZalleRex.SelectionInvoker.EditTemplate(2401));
            return b;
        }
        /// <summary>
        /// 3.3.18.1 Set time by id and time period in the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="personsId">人员id集合</param>
        /// <param name="passtime">timespan集合</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonPasstime(string password, int[] personsId, TimeSpan[] passtime)
        {
            // Only 2, 4 or 6 time values pass both checks. The first check bounds the count and
            // the second rejects odd counts, so 3 or 5 values throw even though they are in range.
            // For example, 4 values make two start/end pairs.
            if (passtime.Length < 2 || passtime.Length > 6)
            {
                throw new ArgumentOutOfRangeException(ZalleRex.SelectionInvoker.EditTemplate(2436));
            }
            if ((passtime.Length) % 2 > 0)
            {
                throw new ArgumentOutOfRangeException(ZalleRex.SelectionInvoker.EditTemplate(2523));
            }
            var a = string.Empty;
            for (var b = 0; b < personsId.Length; b++)
            {
                a = string.Concat(a, personsId[b].ToString(), ZalleRex.SelectionInvoker.EditTemplate(2240));
            }
            // Trims the final character after the last id. An empty personsId reaches here with an
            // empty string and throws ArgumentOutOfRangeException.
            a = a.Remove(a.Length - 1, 1);
            var c = "";
            for (var b = 0; b < passtime.Length; b++)
            {
                c = string.Concat(c, passtime[b].ToString(ZalleRex.SelectionInvoker.EditTemplate(2550)), ZalleRex.SelectionInvoker.EditTemplate(2240));
            }
            // Every formatted time value was followed by the separator, so the last character is
            // removed. At least two values are guaranteed by the checks above.
            c = c.Remove(c.Length - 1, 1);
            var d = new Dictionary<string, string>();
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2571), c);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), a);
            var node = SendForm(d, ZalleRex.SelectionInvoker.EditTemplate(2588));
            // The response is only reduced to a PersonEvent when several ids were sent. With a
            // single id, the data from the device is left as it came back.
            if (personsId.Length > 1)
            {
                ZalleRex.NodeConverter.EditTemplate(node, this.ParsePersonEvent(ZalleRex.ToolbarToken.EditTemplate(node)));
            }
            return node;
        }
        /// <summary>
        /// 3.3.19 Delete all user time sequence information in the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonDeleteAllPasstime(string password)
        {
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), ZalleRex.SelectionInvoker.EditTemplate(307));
            var b = PostForm(c, ZalleRex.SelectionInvoker.EditTemplate(2619));
            // No null check is needed here: ParsePersonEvent returns null for a null input, and
            // also when neither id list is present.
            ZalleRex.NodeConverter.EditTemplate(b, this.ParsePersonEvent(ZalleRex.ToolbarToken.EditTemplate(b)));
            return b;
        }
        /// <summary>
        /// 3.3.20 Delete user time sequence information by user id in the device
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="personsId">人员id集合</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonDeletePasstime(string password, int[] personsId)
        {
            var a = string.Empty;
            for (var b = 0; b < personsId.Length; b++)
            {
                a = string.Concat(a, personsId[b].ToString(), ZalleRex.SelectionInvoker.EditTemplate(2240));
            }
            // Trims the trailing separator. personsId must not be empty, or Remove(-1, 1) throws.
            a = a.Remove(a.Length - 1, 1);
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), a);
            var node = PostForm(c, ZalleRex.SelectionInvoker.EditTemplate(2619));
            // As in PersonPasstime, the effective/invalid id split is only parsed when more than
            // one id was sent.
            if (personsId.Length > 1)
            {
                ZalleRex.NodeConverter.EditTemplate(node, this.ParsePersonEvent(ZalleRex.ToolbarToken.EditTemplate(node)));
            }
            return node;
        }
        /// <summary>
        /// 3.3.21.1 Users in the device are given access to the entire week during the entire operation period
        /// </summary>
        /// <param name="password"> Device Administrator Password</param>
        /// <param name="personId"> User Id</param>
        /// <param name="time">Time</param>
        /// <returns>没有返回值</returns>
        public DeviceData PersonPermissionsCreate(string password, int personId, DateTime time)
        {
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(1240), time.ToString(ZalleRex.SelectionInvoker.EditTemplate(2662)));
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            var b = SendForm(c, ZalleRex.SelectionInvoker.EditTemplate(2701));
            return b;
        }
        /// <summary>
        /// 3.3.22.2 Designation of authorized employees getting access to time within a specific period of time
        /// </summary>
        /// <param name="password"> Device Administrator Password</param>
        /// <param name="start"> Beginning Time</param>
        /// <param name="end">End time</param>
        /// <param name="personsId">人员id集合</param>
        /// <returns>没有返回值</returns>
        public DeviceData PersonPermissionTime(string password, DateTime start, DateTime end, int[] personsId)
        {
            // The thread culture is switched to a fixed culture here so that DateTime.ToString
            // below gives the same text on every machine. It is put back to the saved culture just
            // before the method returns.
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            var culture = new CultureInfo(ZalleRex.SelectionInvoker.EditTemplate(257));
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            var c = string.Empty;
            for (var d = 0; d < personsId.Length; d++)
            {
                c = string.Concat(c, personsId[d].ToString(), ZalleRex.SelectionInvoker.EditTemplate(2240));
            }
            // Trims the trailing separator. An empty personsId makes Remove throw here, after the
            // thread culture has already been changed.
            c = c.Remove(c.Length - 1, 1);
            var node = new Dictionary<string, string>();
            node.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            node.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), c);
            node.Add(ZalleRex.SelectionInvoker.EditTemplate(2750), start.ToString(ZalleRex.SelectionInvoker.EditTemplate(2662)));
            node.Add(ZalleRex.SelectionInvoker.EditTemplate(2769), end.ToString(ZalleRex.SelectionInvoker.EditTemplate(2662)));
            var f = SendForm(node, ZalleRex.SelectionInvoker.EditTemplate(2784));
            // The result is parsed into a PersonEvent on every call, whatever the number of ids. A
            // null or empty response simply yields null.
            ZalleRex.NodeConverter.EditTemplate(f, this.ParsePersonEvent(ZalleRex.ToolbarToken.EditTemplate(f)));
            Thread.CurrentThread.CurrentCulture = currentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCulture;
            return f;
        }
        /// <summary>
        /// 3.3.25 Set user avatar photo
        /// </summary>
        /// <param name="password">设备管理密码</param>
        /// <param name="personId">User id</param>
        /// <param name="imageFile">Image file</param>
        /// <param name="faceId">Custom photo id; when empty a new id is created</param>
        /// <returns>Photo information</returns>
        public DeviceData PersonSetPhoto(string password, int personId, string imageFile, string faceId = "")
        {
            var e = new Dictionary<string, string>();
            e.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            e.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            // An empty or null faceId is replaced with a generated id that has every occurrence of
            // a fixed substring removed. A caller-supplied id is sent unchanged.
            e.Add(ZalleRex.SelectionInvoker.EditTemplate(2827),
                !string.IsNullOrEmpty(faceId)
                ? faceId
                : ZalleRex.ConnectionEditor.EditTemplate().ToString().Replace(ZalleRex.SelectionInvoker.EditTemplate(66), ""));
            e.Add(ZalleRex.SelectionInvoker.EditTemplate(743), ImageToBase64(imageFile));
            var a = PostForm(e, ZalleRex.SelectionInvoker.EditTemplate(2840));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                PhotoFace node1 = JsonConvert.DeserializeObject<PhotoFace>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// 3.3.26 Deleting personal head photo
        /// </summary>
        /// <param name="password">设备管理密码</param>
        /// <param name="faceId">Photo ID</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonDeletePhoto(string password, string faceId)
        {
            var b = new Dictionary<string, string>();
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(2827), faceId);
            var a = PostForm(b, ZalleRex.SelectionInvoker.EditTemplate(2849));
            return a;
        }
        /// <summary>
        /// 3.3.27 Update users' photos
        /// </summary>
        /// <param name="password">device management password</param>
        /// <param name="personId">User id</param>
        /// <param name="imageFile">Image file</param>
        /// <param name="faceId">The photo ID, which is empty by default, cannot be repeated.</param>
        /// <returns>Photo information</returns>
        public DeviceData PersonUpdatePhoto(string password, int personId, string imageFile, string faceId = "")
        {
            var d = new Dictionary<string, string>();
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            // Same face id rule as PersonSetPhoto: a generated id is used only when faceId is null
            // or empty.
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2827),
                !string.IsNullOrEmpty(faceId)
                ? faceId
                : ZalleRex.ConnectionEditor.EditTemplate().ToString().Replace(ZalleRex.SelectionInvoker.EditTemplate(66), ""));
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(703), ImageToBase64(imageFile));
            var a = PostForm(d, ZalleRex.SelectionInvoker.EditTemplate(2872));
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                PhotoFace node1 = JsonConvert.DeserializeObject<PhotoFace>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// 3.3.28 Check the user's picture data by ID
        /// </summary>
        /// <param name="password">device management password</param>
        /// <param name="personId">User id</param>
        /// <returns>Photo information</returns>
        public DeviceData PersonFindPhotos(string password, int personId)
        {
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            var b = PostForm(a, ZalleRex.SelectionInvoker.EditTemplate(2895));
            if (ZalleRex.ToolbarToken.EditTemplate(b) != null)
            {
                List<PhotoInfo> node1 = JsonConvert.DeserializeObject<List<PhotoInfo>>(ZalleRex.ToolbarToken.EditTemplate(b).ToString());
                ZalleRex.NodeConverter.EditTemplate(b, node1);
            }
            return b;
        }
        /// <summary>
        /// 3.3.35 Face base switching method
        /// </summary>
        /// <param name="password">device management password</param>
        /// <param name="personId">User id</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonTakeImage(string password, int personId)
        {
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            var b = PostForm(a, ZalleRex.SelectionInvoker.EditTemplate(2914));
            return b;
        }
        /// <summary>
        /// Upload registration photo and get photo features
        /// </summary>
        /// <param name="password">设备管理密码</param>
        /// <param name="photoInfo">照片信息，<see cref="PhotoInfo"/></param>
        /// <returns>Photo information</returns>
        public DeviceData PersonPhotoFeatureRegistration(string password, PhotoInfo photoInfo)
        {
            // The photo object becomes the request body and the password is added as one more
            // property. JObject.Add throws ArgumentException if PhotoInfo already serializes a
            // property with that same name.
            var b = JObject.FromObject(photoInfo);
            b.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            // Unlike the other JSON posts, this body is the JObject's indented ToString and is not
            // normalized.
            var a = PostJson(ZalleRex.SelectionInvoker.EditTemplate(2939), b.ToString());
            if (ZalleRex.ToolbarToken.EditTemplate(a) != null)
            {
                PhotoInfo node1 = JsonConvert.DeserializeObject<PhotoInfo>(ZalleRex.ToolbarToken.EditTemplate(a).ToString());
                ZalleRex.NodeConverter.EditTemplate(a, node1);
            }
            return a;
        }
        /// <summary>
        /// 3.3.37 Clear the user's registration photo
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="personId">User id</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData PersonClearRegistrationPhotos(string password, int personId)
        {
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            var b = PostForm(a, ZalleRex.SelectionInvoker.EditTemplate(2970));
            return b;
        }
        /// <summary>
        /// 3.3.38 Similarity Ratio of Two Images
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="imageFile1">First image file</param>
        /// <param name="imageFile2">Second image file</param>
        /// <returns>Comparison result</returns>
        public DeviceData PersonPhotoComparison(string password, string imageFile1, string imageFile2)
        {
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(3005), ImageToBase64(imageFile1));
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(3014), ImageToBase64(imageFile2));
            var a = PostForm(c, ZalleRex.SelectionInvoker.EditTemplate(3023));
            return a;
        }
        /// <summary>
        /// Delete person’s picture information and return the person’s basic information
        /// </summary>
        /// <param name="password">device management password</param>
        /// <param name="personId">User id</param>
        /// <param name="length">Pagination length</param>
        /// <param name="index">Page number</param>
        /// <returns>The users found</returns>
        public DeviceData PesronDeleteImageByUpdate(string password, int personId, int length, int index)
        {
            var d = new Dictionary<string, string>();
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2342), length.ToString());
            d.Add(ZalleRex.SelectionInvoker.EditTemplate(2355), index.ToString());
            var b = GetWithQuery(d, ZalleRex.SelectionInvoker.EditTemplate(3054));
            if (ZalleRex.ToolbarToken.EditTemplate(b) != null)
            {
                ZalleRex.NodeConverter.EditTemplate(b, JsonConvert.DeserializeObject<List<Person>>(ZalleRex.ToolbarToken.EditTemplate(b).ToString()));
            }
            return b;
        }
        #endregion

        #region Records measure
        /// <summary>
        /// 3.4.1 Query by user' ID and time period verification records, which include photos.
        /// </summary>
        /// <param name="password"> Device Administrator Password</param>
        /// <param name="start"> Beginning Time</param>
        /// <param name="end">End time</param>
        /// <param name="personId"> User ID</param>
        /// <returns>The records found</returns>
        public DeviceData NewFindRecords(string password, DateTime? start, DateTime? end, int personId)
        {
            // The calling thread's culture is replaced for the duration of the query so that the
            // start and end dates format the same way whatever the host's regional settings. Both
            // culture and UI culture are restored from the saved value at the end.
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            var culture = new CultureInfo(ZalleRex.SelectionInvoker.EditTemplate(257));
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            var c = new Dictionary<string, string>();
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            // A null start is replaced by a fixed fallback string rather than left out, so the
            // device always receives both time keys.
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2750), start?.ToString(ZalleRex.SelectionInvoker.EditTemplate(2662))
                ?? ZalleRex.SelectionInvoker.EditTemplate(312));
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2769), end?.ToString(ZalleRex.SelectionInvoker.EditTemplate(2662))
                ?? ZalleRex.SelectionInvoker.EditTemplate(312));
            // The paging and filter values are fixed constants here, so callers cannot page
            // through records with this method.
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2342), ZalleRex.SelectionInvoker.EditTemplate(307));
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(3093), ZalleRex.SelectionInvoker.EditTemplate(307));
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(3104), ZalleRex.SelectionInvoker.EditTemplate(301));
            c.Add(ZalleRex.SelectionInvoker.EditTemplate(2355), ZalleRex.SelectionInvoker.EditTemplate(312));
            var node = this.GetWithQuery(c, ZalleRex.SelectionInvoker.EditTemplate(3115));
            if (ZalleRex.ToolbarToken.EditTemplate(node) != null)
            {
                // The data node is an object whose list sits under one fixed key. Each element of
                // that list is converted to a Record separately, and the list of records replaces
                // the data.
                JObject r = JObject.Parse(ZalleRex.ToolbarToken.EditTemplate(node).ToString());
                IList<JToken> f = r[ZalleRex.SelectionInvoker.EditTemplate(3144)].ToList();
                IList<Record> h = new List<Record>();
                foreach (var i in f)
                {
                    Record j = i.ToObject<Record>();
                    h.Add(j);
                }
                ZalleRex.NodeConverter.EditTemplate(node, h);
            }
            Thread.CurrentThread.CurrentCulture = currentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCulture;
            return node;
        }
        /// <summary>
        /// 3.4.2 Query verification records with photos
        /// </summary>
        /// <param name="password"> Device Administrator Password</param>
        /// <returns>The records found</returns>
        public DeviceData NewFindAllRecords(string password)
        {
            // Delegates with null start and end, which the callee turns into the fallback string,
            // plus a person id taken from WindowDictionary.
            var b = this.NewFindRecords(password, default(DateTime?), default(DateTime?), ZalleRex.WindowDictionary.EditTemplate(2248));
            return b;
        }
        /// <summary>
        /// 3.4.3 Delete records by user' ID and time period and recognition mode
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="start"> Beginning Time</param>
        /// <param name="end">End time</param>
        /// <param name="recognitionModel">Identification mode, see <see cref="RecognitionModel"/></param>
        /// <param name="personId"> User Id</param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData NewDeleteRecords(string password, DateTime? start, DateTime? end, RecognitionModel recognitionModel, int personId)
        {
            // Same culture swap as the record query, so that the dates sent for deletion are
            // formatted exactly as they were for finding.
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            var culture = new CultureInfo(ZalleRex.SelectionInvoker.EditTemplate(257));
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            var a = new Dictionary<string, string>();
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(528), password);
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(2325), personId.ToString());
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(2750), start?.ToString(ZalleRex.SelectionInvoker.EditTemplate(2662))
                ?? ZalleRex.SelectionInvoker.EditTemplate(312));
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(2769), end?.ToString(ZalleRex.SelectionInvoker.EditTemplate(2662))
                ?? ZalleRex.SelectionInvoker.EditTemplate(312));
            // The recognition mode enum is converted to its wire text by DockingPaneEventArgs
            // before being sent.
            a.Add(ZalleRex.SelectionInvoker.EditTemplate(3093), ZalleRex.DockingPaneEventArgs.EditTemplate(recognitionModel));
            var node = PostForm(a, ZalleRex.SelectionInvoker.EditTemplate(3159));
            Thread.CurrentThread.CurrentCulture = currentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCulture;
            return node;
        }
        /// <summary>
        /// 3.4.4 Delete all records by identification mode
        /// </summary>
        /// <param name="password">local password</param>
        /// <param name="recognitionModel">Identification mode, see <see cref="RecognitionModel"/></param>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData NewDeleteAllRecords(string password, RecognitionModel recognitionModel)
        {
            // Delegates with no time bounds and a person id from WindowDictionary. Only the
            // recognition mode narrows what is deleted.
            var a = this.NewDeleteRecords(password, default(DateTime?), default(DateTime?), recognitionModel, ZalleRex.WindowDictionary.EditTemplate(2252));
            return a;
        }
        /// <summary>
        /// 3.4.5 Delete by time
        /// </summary>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData NewDeleteRecordsByUnixTime()
        {
            return null;
        }
        /// <summary>
        /// 3.4.6 By user ID, time period, offline key verification records
        /// </summary>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData NewfindFaceRecognitionRecords()
        {
            return null;
        }
        /// <summary>
        /// 3.4.7 Delete by user ID and time period
        /// </summary>
        /// <returns>没有返回值</returns>
        public DeviceData NewdeleteFaceRecognitionRecords()
        {
            return null;
        }
        /// <summary>
        /// 3.4.8 Delete by Timestamp
        /// </summary>
        /// <returns>没有返回值</returns>
        public DeviceData NewdeleteFaceRecognitionRecordsByUnixTime()
        {
            return null;
        }
        /// <summary>
        /// 3.4.9 Search for card records by user ID and time period
        /// </summary>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData NewfindICRecords()
        {
            return null;
        }
        /// <summary>
        /// 3.4.10 Deleting Card Records by User ID and Time Period
        /// </summary>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData NewdeleteICRecords()
        {
            return null;
        }
        /// <summary>
        /// 3.4.11 Deleting Card Records by Time Stamp
        /// </summary>
        /// <returns>No corresponding value is returned</returns>
        public DeviceData NewdeleteICRecordsByUnixTime()
        {
            return null;
        }
        #endregion
        /// <summary>
        /// Target type for the id lists in the device reply. The property names "effective" and
        /// "invalid" are the JSON keys that Json.NET matches, so renaming them changes what gets
        /// deserialized.
        /// </summary>
        private sealed class PersonIdResult
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string effectiveIds;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string invalidIds;

            public PersonIdResult()
            {
            }

            public string effective
            {
                get { return this.effectiveIds; }
                set { this.effectiveIds = value; }
            }

            public string invalid
            {
                get { return this.invalidIds; }
                set { this.invalidIds = value; }
            }
        }
    }
}
