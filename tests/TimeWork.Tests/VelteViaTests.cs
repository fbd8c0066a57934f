using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using VelteVia;
using Xunit;

// The clock can't be had: each test answers the library's packets from a small responder on this machine.
public class VelteViaTests
{
    // answers each UDP packet to its sender with answer(packet); null answers nothing
    sealed class Responder : IDisposable
    {
        readonly UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        public readonly List<byte[]> Requests = new List<byte[]>();
        public int Port => ((IPEndPoint)socket.Client.LocalEndPoint).Port;

        public Responder(Func<byte[], byte[]> answer)
        {
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint from = null;
                        byte[] request = socket.Receive(ref from);
                        lock (Requests) Requests.Add(request);
                        byte[] reply = answer(request);
                        if (reply != null) socket.Send(reply, reply.Length, from);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => socket.Close();
    }

    // the request's header with its command ID, the result and data
    static byte[] Answer(byte[] request, byte result, byte[] data)
    {
        byte[] a = new byte[20 + data.Length];
        Array.Copy(request, a, 20);
        a[10] = (byte)(data.Length >> 8);
        a[11] = (byte)data.Length;
        a[14] = result;
        data.CopyTo(a, 20);
        return a;
    }

    static int FreePort()
    {
        using (var u = new UdpClient(0)) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
    }

    static CCommands Commands(CCommands.CommandReadEventHandler read = null) =>
        new CCommands(FreePort(), (d, ip) => { }, (d, t, p, c, ip) => { }, read ?? (m => { }));

    [Fact]
    public void date_is_asked_and_the_answer_comes_back_through_the_receiver()
    {
        CCommands.Protocol = CUDP.ProtocolType.UDP;
        using (var clock = new Responder(r => Answer(r, 0, new byte[] { 2024 >> 8, 2024 & 255, 3, 20 })))
        {
            var result = Commands().GetDateByUDP("127.0.0.1", clock.Port, true, 5000, 5, out int y, out int m, out int d);
            Assert.Equal(CUDP.ResultCode.Success, result);
            Assert.Equal((2024, 3, 20), (y, m, d));
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, clock.Requests[0].Part(9));
        }
    }

    [Fact]
    public void refusal_and_silence_are_blocked_and_timeout()
    {
        CCommands.Protocol = CUDP.ProtocolType.UDP;
        using (var refusing = new Responder(r => Answer(r, 3, new byte[0])))
        using (var silent = new Responder(r => null))
        {
            var commands = Commands();
            Assert.Equal(CUDP.ResultCode.Blocked, commands.SetTimeByUDP(8, 30, 0, "127.0.0.1", refusing.Port, true, 2000, 2));
            Assert.Equal(CUDP.ResultCode.Timeout, commands.GetTimeByUDP("127.0.0.1", silent.Port, true, 600, 3, out _, out _, out _));
            Assert.Equal(3, silent.Requests.Count);   // sent again on each retry
        }
    }

    [Fact]
    public void offline_list_is_read_page_by_page()
    {
        CCommands.Protocol = CUDP.ProtocolType.UDP;
        string[] pages = { "S1|00123|08:15:00|2023-05-01|0|1\n", "00045|17:30:00|1402/02/11|1|1\r\n" };
        using (var clock = new Responder(r => Answer(r, 0,
            new byte[] { 0, 2 }.Concat(Encoding.ASCII.GetBytes(pages[(r[29] << 8) + r[30]])))))
        {
            var result = Commands().GetOfflineListByUDP(true, "14020201", "1402/02/31", "127.0.0.1", clock.Port, true, 5000, 5,
                out List<string> records, 0x2000, out int count);
            Assert.Equal(CUDP.ResultCode.Success, result);
            Assert.Equal(2, count);
            Assert.Equal(new[] { "S1|00123|08:15:00|2023-05-01|0|1", "00045|17:30:00|1402/02/11|1|1" }, records);
            // unmarked flag, start and end dates as year (2 bytes), month, day
            Assert.Equal(new byte[] { 1, 1402 >> 8, 1402 & 255, 2, 1, 1402 >> 8, 1402 & 255, 2, 31 }, clock.Requests[0].Part(9, 20));
        }
    }

    [Fact]
    public void tcp_command_reads_its_answer_from_the_connection()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        byte[] asked = null;
        new Thread(() =>
        {
            using (var c = listener.AcceptTcpClient())
            {
                var s = c.GetStream();
                byte[] r = new byte[25];
                for (int n = 0; n < r.Length; ) n += s.Read(r, n, r.Length - n);
                asked = r;
                byte[] a = Answer(r, 0, new byte[0]);
                s.Write(a, 0, a.Length);
            }
        }) { IsBackground = true }.Start();
        string read = null;
        try
        {
            CCommands.Protocol = CUDP.ProtocolType.TCP;
            var result = Commands(m => read = m).SetDateByUDP(1402, 12, 29, 6, "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, true, 5000, 1);
            Assert.Equal(CUDP.ResultCode.Success, result);
            Assert.Equal(new byte[] { 1402 >> 8, 1402 & 255, 12, 29, 6 }, asked.Part(5, 20));
            Assert.NotNull(read);
        }
        finally
        {
            CCommands.Protocol = CUDP.ProtocolType.UDP;
            listener.Stop();
        }
    }

    [Fact]
    public void server_mode_packet_gives_its_personnel_and_data()
    {
        var got = new ManualResetEvent(false);
        ulong? personnel = 0;
        byte[] data = null;
        int port = FreePort();
        new UDPReceiver().UDPListen(port, (d, ip) => { }, (d, type, p, c, ip) => { personnel = p; data = d; got.Set(); });
        byte[] packet = new byte[30];
        for (int i = 0; i < 9; i++) packet[i] = (byte)i;
        packet[9] = 151;
        new byte[] { 1, 4, 0, 0, 1, 2, 3, 0xAA, 0xBB, 0xCC }.CopyTo(packet, 20);   // type, command, ID 0x0000010203, data
        using (var u = new UdpClient()) u.Send(packet, packet.Length, "127.0.0.1", port);
        Assert.True(got.WaitOne(5000));
        Assert.Equal(0x010203UL, personnel);
        Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC }, data);
    }
}

static class VelteViaTestBytes
{
    public static byte[] Part(this byte[] a, int count, int from = 0)
    {
        byte[] b = new byte[count];
        Array.Copy(a, from, b, 0, count);
        return b;
    }

    public static byte[] Concat(this byte[] a, byte[] b)
    {
        byte[] c = new byte[a.Length + b.Length];
        a.CopyTo(c, 0);
        b.CopyTo(c, a.Length);
        return c;
    }
}
