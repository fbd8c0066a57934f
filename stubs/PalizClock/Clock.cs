// Stand-in for a Paliz time clock on the network, which cannot be had here: the device that cls_paliz reaches
// through 002_VelteVia's CCommands, over UDP and TCP on one port. It answers the commands in the library's own
// numbering and packet layout (CUDP: a 20 byte header, the command code in byte 9, the data length in 10..11,
// the command ID in 12..13, the result in 14, data from byte 20): 1 get date, 2 get time, 3 set date,
// 4 set time, 5 the offline list. It holds the records handed to it: a packet with code 200 (this stand-in's
// own) carries one record as a person clocking at the device makes it, "personnel|HH:mm:ss|yyyy-MM-dd|type|device".
// The offline list answers the held records between its two dates, those not collected before when asked
// for unmarked ones, a page of up to the asked size at a time. Setting the date or time moves its clock.
using System.Net;
using System.Net.Sockets;
using System.Text;

static class Clock
{
    const int Header = 20;
    static readonly List<string> records = new List<string>();
    static readonly HashSet<string> collected = new HashSet<string>();
    static TimeSpan offset = TimeSpan.Zero;

    static DateTime Now => DateTime.Now + offset;

    static int Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 5005;
        var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
        var tcp = new TcpListener(IPAddress.Loopback, port);
        tcp.Start();
        new Thread(() =>
        {
            while (true)
            {
                var client = tcp.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
        Console.WriteLine("Paliz clock stand-in on 127.0.0.1:" + port + " (UDP and TCP)");
        while (true)
        {
            IPEndPoint from = null;
            byte[] packet = udp.Receive(ref from);
            byte[] answer = Answer(packet);
            if (answer != null) udp.Send(answer, answer.Length, from);
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        {
            try
            {
                var stream = client.GetStream();
                byte[] header = Read(stream, Header);
                byte[] data = Read(stream, (header[10] << 8) + header[11]);
                byte[] answer = Answer(header.Concat(data).ToArray());
                if (answer != null) stream.Write(answer, 0, answer.Length);
            }
            catch (IOException) { }
        }
    }

    static byte[] Read(NetworkStream stream, int count)
    {
        byte[] buffer = new byte[count];
        for (int read = 0; read < count;)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) throw new IOException("connection closed");
            read += n;
        }
        return buffer;
    }

    // the answer to one packet: its header with the result and the data; null for a packet that is none
    static byte[] Answer(byte[] p)
    {
        if (p.Length < Header) return null;
        for (int i = 0; i < 9; i++) if (p[i] != i) return null;
        byte[] d = p.Skip(Header).Take((p[10] << 8) + p[11]).ToArray();
        byte result = 0;
        byte[] data = new byte[0];
        lock (records)
        {
            switch (p[9])
            {
                case 1: { var n = Now; data = new byte[] { (byte)(n.Year >> 8), (byte)n.Year, (byte)n.Month, (byte)n.Day }; break; }
                case 2: { var n = Now; data = new byte[] { (byte)n.Hour, (byte)n.Minute, (byte)n.Second }; break; }
                case 3:
                    if (d.Length < 4) { result = 1; break; }
                    try { offset = new DateTime((d[0] << 8) + d[1], d[2], d[3]) + Now.TimeOfDay - DateTime.Now; } catch (ArgumentException) { result = 1; }
                    break;
                case 4:
                    if (d.Length < 3 || d[0] > 23 || d[1] > 59 || d[2] > 59) { result = 1; break; }
                    offset = Now.Date + new TimeSpan(d[0], d[1], d[2]) - DateTime.Now;
                    break;
                case 5: data = OfflineList(d, ref result); break;
                case 200:
                    string record = Encoding.UTF8.GetString(d).Trim();
                    if (record.Split('|').Length < 5) result = 1; else records.Add(record);
                    break;
                default: result = 1; break;
            }
        }
        byte[] a = new byte[Header + data.Length];
        Array.Copy(p, a, Header);
        a[10] = (byte)(data.Length >> 8);
        a[11] = (byte)data.Length;
        a[14] = result;
        for (int i = 15; i < Header; i++) a[i] = 0;
        data.CopyTo(a, Header);
        return a;
    }

    // request: unmarked, start and end date (year 2 bytes, month, day), page (2 bytes), page size (2 bytes);
    // answer: the number of pages (2 bytes), then the page's records, one a line
    static byte[] OfflineList(byte[] d, ref byte result)
    {
        if (d.Length < 13) { result = 1; return new byte[0]; }
        bool unmarked = d[0] == 1;
        string start = ((d[1] << 8) + d[2]).ToString("0000") + "-" + d[3].ToString("00") + "-" + d[4].ToString("00");
        string end = ((d[5] << 8) + d[6]).ToString("0000") + "-" + d[7].ToString("00") + "-" + d[8].ToString("00");
        int page = (d[9] << 8) + d[10], size = Math.Max((d[11] << 8) + d[12], 64);
        var chosen = records.Where(r =>
        {
            string date = r.Split('|')[2];
            return string.CompareOrdinal(date, start) >= 0 && string.CompareOrdinal(date, end) <= 0 && !(unmarked && collected.Contains(r));
        }).ToList();
        var pages = new List<StringBuilder> { new StringBuilder() };
        foreach (string r in chosen)
        {
            if (pages[^1].Length > 0 && pages[^1].Length + r.Length + 1 > size) pages.Add(new StringBuilder());
            pages[^1].Append(r).Append('\n');
        }
        byte[] text = page < pages.Count ? Encoding.UTF8.GetBytes(pages[page].ToString()) : new byte[0];
        if (page == pages.Count - 1) foreach (string r in chosen) collected.Add(r);
        return new byte[] { (byte)(pages.Count >> 8), (byte)pages.Count }.Concat(text).ToArray();
    }
}
