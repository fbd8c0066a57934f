/*
 * Talks to a single access-clock device over IP. initial stores an address, and get_current_device
 * pings it and builds a broker device object. set_time, Test_Connection and get_data_offline use
 * that object to set the clock, probe it, or pull access records into main.InsertMyEntranceC. A
 * failed ping or an unparsed address gives a null device, which their try blocks turn into a false
 * result. Devices maps numeric device types to broker classes and display names.
 */
using ArazBroker;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;

namespace TimeWork
{
    public class cls_araz
    {
        /// <summary>
        /// The numeric value of each member is passed on as the device type: t7 is 0 and t3 is 1,
        /// which Devices.GetDevice maps to T7 and T3Plus.
        /// </summary>
        public enum type_
        {
            t7,
            t3
        }
        public type_ DeviceType;

        /// <summary>
        /// After initial, this holds exactly one item, because initial clears the list before
        /// adding, and SelectedDevice points at that item.
        /// </summary>
        List<DeviceListItem> m_SessionCollection;
        public string ip_;
        public int port_;
        private DeviceListItem SelectedDevice { get; set; }

        public cls_araz()
        {
            DeviceType = type_.t7;
            m_SessionCollection = new List<DeviceListItem>();
            log_count = 0;
            log_index = 0;
            stop = false;
        }

        /// <summary>
        /// Must run before any device operation, since SelectedDevice is null until then and
        /// get_current_device then returns null.
        /// </summary>
        public void initial(string ip, int port)
        {
            ip_ = ip;
            port_ = port;
            m_SessionCollection.Clear();
            m_SessionCollection.Add(new DeviceListItem((int)DeviceType, ip, port));
            SelectedDevice = m_SessionCollection[0];
        }
        private IPDevice get_current_device()
        {
            // The ping runs first, so an unreachable clock yields null instead of a device object;
            // a null SelectedDevice, or an IP left null by DeviceListItem, also yields null.
            if (SelectedDevice != null && SelectedDevice.IP != null && new Ping().Send(SelectedDevice.IP.Address).Status == IPStatus.Success)
            {
                return Devices.GetDevice(SelectedDevice.DeviceType, SelectedDevice.IP);
            }
            return null;
        }

        public bool set_time()
        {
            try
            {
                // A null device from get_current_device throws here and is caught, so an
                // unreachable clock returns false instead of raising an exception.
                return get_current_device().SetDateTime(DateTime.Now);
            }
            catch
            {
                return false;
            }
        }
        public bool Test_Connection()
        {
            try
            {
                // CheckConnection gets false and a 1000 value; any exception, including one from a
                // null device, becomes false.
                return this.get_current_device().CheckConnection(false, 1000);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Public progress state: log_count is the number of fetched records, log_index counts
        /// records passed to InsertMyEntranceC and is zeroed only by the constructor, and setting
        /// stop ends the loop in get_data_offline.
        /// </summary>
        public int log_count = 0;
        public int log_index = 0;
        public bool stop = false;
        public bool get_data_offline(string sdate, string edate, string card_no)
        {
            stop = false;
            ArazBroker.AccessRecordQueue ard = null;
            var dev = this.get_current_device();
            long? id = null;
            long id_;
            // Surrounding spaces are trimmed first; a card number that does not parse leaves id
            // null, and that null is what GetData receives.
            if (long.TryParse(card_no.Trim(), out id_))
                id = id_;
            // These conversions sit outside the try block, so an unparseable date string throws to
            // the caller instead of returning false.
            var sd = Convert.ToDateTime(sdate);
            DateTime ed = Convert.ToDateTime(edate);

            try
            {
                ard = dev.GetData(id, sd, ed, false);
            }
            catch
            {
                
                return false;

            }
            long keyId;
            string checksum;
            string date_;
            string time_;
            string last_ = "جهت بروز رسانی نرم افزار، فیش حقوقی دلخواه را چاپ نمائید";
            log_count = ard.Count;
            string str_device;
            string device_code;
            foreach (AccessRecord ar in ard)
            {
                // Checked once per record, so setting stop ends the import with false before the
                // next record is inserted.
                if (stop) return false;
                keyId = ar.KeyId;
                checksum = keyId.ToString();
                // Records whose KeyId is 312 are skipped and are not counted in log_index.
                if (checksum == "312")
                    continue;

                date_ = ar.DateTime.ToString("yyyy/MM/dd");
                // TimeOfDay prints as hh:mm:ss, so the first five characters keep hours and
                // minutes; 08:05:30 becomes 08:05.
                time_ = ar.DateTime.TimeOfDay.ToString().Substring(0, 5);
                // This overwrites the initial text, so every inserted row carries the record's
                // Conditions value.
                last_ = ar.Conditions.ToString();
                device_code = "312";
                str_device = dev.IP.Address.ToString();
                bool identified_;
                identified_ = main.InsertMyEntranceC(checksum, date_, time_, last_, str_device, device_code);

                log_index += 1;
            }
            
            return true;
        }
        
    }
    
    /// <summary>
    /// Wraps a device type and an endpoint; when address is not a valid IP, IP stays null and
    /// get_current_device treats the device as unavailable.
    /// </summary>
    public class DeviceListItem
    {
        public DeviceListItem( int deviceType, string address, int port)
        {
            this.DeviceType = deviceType;
            IPAddress iPAddress = null;
            if (IPAddress.TryParse(address, out iPAddress))
            {
                this.IP = new IPEndPoint(iPAddress, port);
            }
          
        }
        public int DeviceType { get; set; }
        public IPEndPoint IP { get; set; }

        public override string ToString()
        {
            return string.Format("کلید {0} با آدرس {1}", Devices.GetName(this.DeviceType), this.IP);
        }
    }
    /// <summary>
    /// The static list registers ids 1 to 3 with names and broker types for GetName and GetType,
    /// while GetDevice uses its own switch on 0 to 2.
    /// </summary>
    public class Devices
    {
        
        static List<Device> m_SessionCollection;

        static Devices()
        {
            m_SessionCollection = new List<Device>();

            m_SessionCollection.Add(new Device(1, "کلید پرسیس", typeof(ArazBroker.T7)));
            m_SessionCollection.Add(new Device(2, "کلید جهانی شماره سه", typeof(ArazBroker.T3Plus)));
            m_SessionCollection.Add(new Device(3, "کلید جهانی برای اماکن", typeof(ArazBroker.T3PlusRestaurant)));
        }

        public static IEnumerable<Device> GetAll()
        {
            return m_SessionCollection;
        }
        /// <summary>
        /// Linear search by ID; an unknown id gives an empty string, so DeviceListItem.ToString
        /// then shows no name.
        /// </summary>
        public static string GetName(int id)
        {
            for (int i = 0; i < m_SessionCollection.Count; i++)
            {
                if (m_SessionCollection[i].ID == id)
                {
                    return m_SessionCollection[i].Name;
                }
            }

            return "";
        }
        /// <summary>
        /// Returns null for an id that is not in the list.
        /// </summary>
        public static Type GetType(int id)
        {
            for (int i = 0; i < m_SessionCollection.Count; i++)
            {
                if (m_SessionCollection[i].ID == id)
                {
                    return m_SessionCollection[i].Type;
                }
            }

            return null;
        }
        /// <summary>
        /// Builds a new broker object on each call; an id outside 0 to 2 returns null, which
        /// callers in cls_araz then hit as a caught exception.
        /// </summary>
        public static ArazBroker.IPDevice GetDevice(int id, IPEndPoint ip)
        {
            switch (id)
            {
                case 0: return new T7(ip);
                case 1: return new T3Plus(ip);
                case 2: return new T3PlusRestaurant(ip);
                default: return null;
            }
        }        
    }
}
