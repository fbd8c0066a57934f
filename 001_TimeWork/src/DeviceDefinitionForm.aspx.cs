/*
 * Backs a device edit page through two static page methods that the browser calls and that
 * exchange JSON. LoadData reads one non-deleted device row joined to its zone and kind, serializes
 * it with JavaScriptSerializer, and returns it with two resource strings. SaveDeviceInfo takes the
 * edited object back as JSON and rejects a number already used by another live device. It then
 * inserts a row when deviceCode is 0, or otherwise updates the row with that code. Text values
 * pass through SqlText before they are formatted into the SQL.
 */
using CommonLayer;
using PCLayer;
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DBLayerChasht2;
using ComCtrl;
using BiometricLayer;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public class DeviceDefinitionForm : System.Web.UI.Page
    {
        /// <summary>
        /// Shape exchanged with the browser: the property names serve as JSON keys and match the
        /// device columns read in LoadData, and a deviceCode of 0 marks a device not yet saved.
        /// </summary>
        public class DeviceInfo
        {
            public int deviceCode { get; set; }
            public int number { get; set; }
            public string location { get; set; }
            public int device_kind_id { get; set; }
            public string ip_address { get; set; }
            public string port_address { get; set; }
            public string password { get; set; }
            public string arrival_key { get; set; }
            public string exit_key { get; set; }
            public string leave_key { get; set; }
            public string mission_key { get; set; }
            public byte card_id { get; set; }
            public byte skip_attendance { get; set; }
            public int device_zone_id { get; set; }
            public byte out_of_service { get; set; }
            public string detail { get; set; }

        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// EnableSession lets the call use session state. Returns three strings: index 0 holds the
        /// device JSON, or stays empty when no live row has that code, and indexes 1 and 2 hold
        /// resource texts that are loaded on every call.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] LoadData(int deviceCode)
        {

            string[] res = new string[3]{"" ,"", ""};
            // The left outer joins keep the device even when its zone or kind code has no match,
            // and those name columns then come back null. Rows with isDelete other than 0 are
            // never returned.
            string query = string.Format(@"select device_zone.name as device_zone_name, 
                      device_kind.name as device_kind_name, device.* from device
                      left outer join device_zone on device.device_zone_id = device_zone.code 
                      left outer join device_kind on device.device_kind_id = device_kind.code 
                      where device.isDelete = 0 and device.code = {0}", deviceCode);

            System.Data.DataTable deviceInfo = localdb.LoadData(query);

            if (deviceInfo.Rows.Count > 0)
            {
                // Only the first row is read, even if the query returns more.
                DataRow row = deviceInfo.Rows[0];

                // Null columns become 0 or an empty string, so every property appears in the JSON;
                // for example, a null card_id arrives as 0. Field<T> throws InvalidCastException
                // when a column's stored type differs from T, such as a smallint read as int?.
                DeviceDefinitionForm.DeviceInfo di = new DeviceDefinitionForm.DeviceInfo()
                {
                    deviceCode = deviceCode,
                    number = row.Field<int?>("number") ?? 0,
                    location = row.Field<string>("location") ?? string.Empty,
                    device_kind_id = row.Field<int?>("device_kind_id") ?? 0,
                    ip_address = row.Field<string>("ip_address") ?? string.Empty,
                    port_address = row.Field<string>("port_address") ?? string.Empty,
                    password = row.Field<string>("password") ?? string.Empty,
                    arrival_key = row.Field<string>("arrival_key") ?? string.Empty,
                    exit_key = row.Field<string>("exit_key") ?? string.Empty,
                    leave_key = row.Field<string>("leave_key") ?? string.Empty,
                    mission_key = row.Field<string>("mission_key") ?? string.Empty,
                    card_id = row.Field<byte?>("card_id") ?? 0,
                    skip_attendance = row.Field<byte?>("skip_attendance") ?? 0,
                    device_zone_id = row.Field<int?>("device_zone_id") ?? 0,
                    out_of_service = row.Field<byte?>("out_of_service") ?? 0,
                    detail = row.Field<string>("detail") ?? string.Empty
                };
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                res[0] = serializer.Serialize(di);
            }

            res[1] = localr.LoadResource("RUNWAY OR ROAD");
            res[2] = localr.LoadResource("AIRPORT OR GATE");
            return res;
        }

        /// <summary>
        /// The reply is either the numeric QueryOk value as text after a save attempt, or the
        /// invalidData resource text when the number is taken, so the caller has to tell the two
        /// kinds of reply apart.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string SaveDeviceInfo(string deviceInfo)
        {
            // Starts as None and becomes Ok only when the insert or update reports exactly one
            // affected row.
            int res = (int)QueryOk.None;
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Properties missing from the JSON keep their default values, so a payload without
            // deviceCode is treated as a new device.
            DeviceDefinitionForm.DeviceInfo device =
                serializer.Deserialize<DeviceDefinitionForm.DeviceInfo>(deviceInfo);


            // Duplicate check: for device code 5 with number 12, a live device with code 7 and
            // number 12 blocks the save. Code 5 itself is excluded by code <> 5, so keeping an
            // unchanged number passes.
            string query = string.Format(
                @"select * from device where isDelete = 0 and number = '{0}' and code <> {1}",
                device.number, device.deviceCode);

            if (localdb.LoadData(query).Rows.Count > 0)
                return localr.LoadResource("invalidData");

            string ip, errmsg;
            bool connected = ConfigToken.HasInternetConnection(out ip, out errmsg);

            // When skip_attendance is 0, any mission_key sent by the client is replaced by the
            // mission resource text before saving.
            if (device.skip_attendance == 0)
                device.mission_key = localr.LoadResource("mission");


            // A deviceCode of 0 inserts a new row; any other value updates the row with that code.
            if (device.deviceCode == 0)
            {
                string qury = @"INSERT INTO device(
                            [number], [name], [location], [device_kind_id], 
                            [ip_address], [port_address], [password], [arrival_key], 
                            [exit_key], [leave_key], [mission_key], [card_id], 
                            [skip_attendance], [device_zone_id], [out_of_service], [detail])
                            VALUES ( {0},N'{1}',N'{2}',{3},'{4}','{5}','{6}','{7}',
                                    '{8}','{9}','{10}',{11},{12},{13},{14},N'{15}')";
                // Numeric fields go into the template unquoted; string fields pass through SqlText
                // and land inside the quoted or N'' literals.
                string command = string.Format(qury, device.number, SqlText(device.location), SqlText(device.location), 
                    device.device_kind_id, SqlText(device.ip_address), 
                    SqlText(device.port_address), SqlText(device.password), SqlText(device.arrival_key), 
                    SqlText(device.exit_key), SqlText(device.leave_key), SqlText(device.mission_key), 
                    device.card_id, device.skip_attendance, device.device_zone_id, 
                    device.out_of_service, SqlText(device.detail));

                if (localdb.Execute(command) == 1)//با موفقیت افزوده شدند
                    res = (int)QueryOk.Ok;
            }
            else
            {
                string qury = @"UPDATE [device] 
                 SET [number] = {0}, [name] = N'{1}', [location] = N'{2}', [device_kind_id] = {3}, 
                      [ip_address] = '{4}', [port_address] = '{5}', [password] = '{6}', [arrival_key] = '{7}', 
                      [exit_key] = '{8}', [leave_key] = '{9}', [mission_key] = '{10}', 
                      [card_id] = {11}, [skip_attendance] = {12}, [device_zone_id] = {13}, 
                      [out_of_service] = {14}, [detail] = N'{15}'				 
				 WHERE code = {16}";

                // Same argument order as the insert, plus deviceCode as {16} to pick the row in
                // the WHERE clause.
                string command = string.Format(qury, device.number, SqlText(device.location), SqlText(device.location), 
                    device.device_kind_id, SqlText(device.ip_address), 
                    SqlText(device.port_address), SqlText(device.password), 
                    SqlText(device.arrival_key), SqlText(device.exit_key), 
                    SqlText(device.leave_key), SqlText(device.mission_key), 
                    device.card_id, device.skip_attendance, 
                    device.device_zone_id, device.out_of_service, 
                    SqlText(device.detail), device.deviceCode);

                if (localdb.Execute(command) == 1)//به روز شد
                    res = (int)QueryOk.Ok;
            }

            return res.ToString();

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal: it's becomes
        /// it''s. Null stays null, which string.Format writes as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
