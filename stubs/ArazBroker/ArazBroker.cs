// Stand-in for ArazBroker, the SDK of Araz key/card readers (T7, T3Plus, T3PlusRestaurant; used by cls_araz),
// which cannot be had here. It holds only the members cls_araz calls and answers as a reader that is not
// connected: the connection check and setting the clock fail, and reading records fails as an unanswered
// request does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ArazBroker
{
    public abstract class IPDevice
    {
        protected IPDevice(IPEndPoint ip) { IP = ip; }

        public IPEndPoint IP { get; private set; }

        public bool CheckConnection(bool keep, int timeout) { return false; }
        public bool SetDateTime(DateTime value) { return false; }
        public AccessRecordQueue GetData(long? key_id, DateTime from, DateTime to, bool erase)
        {
            throw new IOException("no reader answers at " + IP);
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
        readonly List<AccessRecord> records = new List<AccessRecord>();

        public int Count { get { return records.Count; } }
        public IEnumerator<AccessRecord> GetEnumerator() { return records.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return records.GetEnumerator(); }
    }
}
