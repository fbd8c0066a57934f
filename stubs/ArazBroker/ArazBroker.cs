// Stand-in for ArazBroker, the SDK of Araz key/card readers (T7, T3Plus, T3PlusRestaurant; used by cls_araz),
// which cannot be had here. It holds only the members cls_araz calls, and one of its own: a reader is there
// at every network address and holds the key uses handed to it (IPDevice.Use, what a person with a key makes at
// the reader); GetData answers those of a key (or all) in a time range, and takes them off the reader when
// asked to erase. Setting the date and time moves the clock of a reader the connection check finds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace ArazBroker
{
    public abstract class IPDevice
    {
        class Reader
        {
            public readonly List<AccessRecord> records = new List<AccessRecord>();
            public TimeSpan offset = TimeSpan.Zero;
        }

        static readonly Dictionary<string, Reader> readers = new Dictionary<string, Reader>();

        static Reader At(IPEndPoint ip)
        {
            lock (readers)
            {
                string key = ip.ToString();
                if (!readers.TryGetValue(key, out Reader r)) readers[key] = r = new Reader();
                return r;
            }
        }

        protected IPDevice(IPEndPoint ip) { IP = ip; }

        public IPEndPoint IP { get; private set; }

        /// <summary>A key used at the reader at ip (this stand-in's own member: how records are handed to it).</summary>
        public static void Use(IPEndPoint ip, AccessRecord record)
        {
            Reader r = At(ip);
            lock (r) r.records.Add(record);
        }

        public bool CheckConnection(bool keep, int timeout) { return IP != null; }

        public bool SetDateTime(DateTime value)
        {
            if (!CheckConnection(false, 1000)) return false;
            Reader r = At(IP);
            lock (r) r.offset = value - DateTime.Now;
            return true;
        }

        public AccessRecordQueue GetData(long? key_id, DateTime from, DateTime to, bool erase)
        {
            Reader r = At(IP);
            lock (r)
            {
                var chosen = r.records.Where(a => (key_id == null || a.KeyId == key_id) && a.DateTime >= from && a.DateTime <= to).ToList();
                if (erase) r.records.RemoveAll(chosen.Contains);
                return new AccessRecordQueue(chosen);
            }
        }
    }

    public class T7 : IPDevice { public T7(IPEndPoint ip) : base(ip) { } }
    public class T3Plus : IPDevice { public T3Plus(IPEndPoint ip) : base(ip) { } }
    public class T3PlusRestaurant : IPDevice { public T3PlusRestaurant(IPEndPoint ip) : base(ip) { } }

    /// <summary>One use of a key at the reader.</summary>
    public class AccessRecord
    {
        public long KeyId { get; set; }
        public DateTime DateTime { get; set; }
        public string Conditions { get; set; }
    }

    public class AccessRecordQueue : IEnumerable<AccessRecord>
    {
        readonly List<AccessRecord> records;

        public AccessRecordQueue(IEnumerable<AccessRecord> records) { this.records = records.ToList(); }

        public int Count { get { return records.Count; } }
        public IEnumerator<AccessRecord> GetEnumerator() { return records.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return records.GetEnumerator(); }
    }
}
