/*
 * Keeps a TCP client connection to the address in ip_server on port 51000 alive on a background
 * thread and trades fixed 40-byte packets with it. It also offers static helpers for ping and
 * Windows Firewall ports. Initialize parses the address and starts the waiting loop, which
 * reconnects when the socket drops and starts a chain of asynchronous receives handled by
 * ReciveData. That chain and send_msg both fill the shared data_recived buffer and pass it to
 * check_data, which reports through lock_, er, ser and ahp rather than through its return value.
 */
using System;
using System.Threading;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using NetFwTypeLib;

namespace TimeWork
{
  public class NET
  {
    Thread thread;

    Socket server_;
    IPAddress IPAddress_ = null;
    IPEndPoint IPEndPoint_ = null;
    /// <summary>
    /// Starts true so Initialize can act; it stays false while the waiting loop runs, and setting
    /// it true ends that loop.
    /// </summary>
    bool stop = true;


    public string ip_server;
    public string message;
    public string lock_;
    /// <summary>
    /// Status code: 0 after a connect or an accepted reply, 2 after a failed connect, 3 to 6 from
    /// check_data; send_msg also packs it into every outgoing packet.
    /// </summary>
    public int er;
    public string ser = "";
    public string ahp = "";

    int port;

    /// <summary>
    /// Size of every packet and of both buffers.
    /// </summary>
    int cnt_data;
    byte[] data_send;
    byte[] data_recived;


    System.Random rand;
    public NET()
    {
      server_ = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
      stop = true;
      message = "";
      lock_ = ""; er = 0;
      ser = "";
      ahp = "";
      port = 51000;
      cnt_data = 40;
      rand = new Random();
    }
    public void Initialize()
    {
      if (stop)
      {
        data_send = new byte[cnt_data];
        data_recived = new byte[cnt_data];
        try
        {
          IPAddress_ = IPAddress.Parse(ip_server);
          IPEndPoint_ = new IPEndPoint(IPAddress_, port);
        }
        catch { } //ip address is not corect
        // A failed parse leaves IPEndPoint_ null, so every Connect in the loop throws and er
        // becomes 2.
        stop = false;
        // A thread is created only while the field is null, so a later Initialize does not start a
        // second thread.
        if (thread == null) { thread = new Thread(new ThreadStart(waiting)); if (!thread.IsAlive) { thread.Name = "net_waiting"; thread.Start(); message = ""; } }
      }
    }
    private void waiting()
    {
      while (!stop)
      {
        if (server_ != null && server_.Connected)
        {
          try { message = "online"; }
          catch { message = "connected"; er = 1; }
        }
        else
        {
          try
          {
            message = "connected"; //no data

            if (server_ == null || !server_.Connected)
            {
              server_ = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

              server_.Connect(IPEndPoint_);
              // Starts the receive chain; ReciveData re-arms it after each callback, filling
              // data_recived each time.
              IAsyncResult ar = server_.BeginReceive(data_recived, 0, cnt_data, SocketFlags.None, new AsyncCallback(ReciveData), server_);

              er = 0;
            }
          }
          catch (Exception)
          {
            er = 2;
            // After a failed connect the loop waits 5 seconds plus the 1-second sleep below before
            // retrying.
            Thread.Sleep(new TimeSpan(0, 0, 0, 5, 0));
            message = "error on";
          }
        }
        try
        {
          Thread.Sleep(1000);
        }
        catch
        { }
      }
      try
      {
        if (server_.Connected)
          server_.Shutdown(SocketShutdown.Both);
      }
      catch { }
    }
    public void disconnect()
    {
      stop = true;
      try
      { if (thread != null) { thread.Abort(); } }
      catch { }
    }
    public bool send_msg(string msg)
    {
      byte[] data_send_ = new byte[cnt_data];
      int i;
      // Bytes not overwritten below keep random values.
      for (i = 0; i < cnt_data; i++) data_send_[i] = (byte)rand.Next(256);

      data_send_[1] = (byte)msg.Length;

      // Layout: byte 1 holds the length and bytes 2 onward the characters, each cut to one byte.
      for (int j = 0; j < (msg.Length); j++) data_send_[2 + j] = (byte)msg[j];
      try
      {
        data_send_[0] = (byte)rand.Next(30, 40);
        if (server_.Connected)
        {
          // The check byte sits at the index named by byte 0 and holds twice that index plus er,
          // e.g. byte 0 = 35 and er = 2 puts 72 at index 35.
          data_send_[(int)data_send_[0]] = (byte)(data_send_[0] * 2 + er);
          int sent = server_.Send(data_send_, 0, cnt_data, SocketFlags.None);
          // The reply is read into the buffer that the asynchronous receive chain also uses.
          int rec = server_.Receive(data_recived);
          // check_data returns true on every path, so a connected send with no exception returns
          // true.
          return check_data(data_recived);
        }
      }
      catch { }
      return false;
    }
    private void ReciveData(IAsyncResult ar)
    {
      try
      {
        if (((Socket)ar.AsyncState).EndReceive(ar) != 0)
        {
          if (!check_data(data_recived)) return;
        }
      }
      catch { message = "no_access_or dead"; }


      //data loop      
      try
      { IAsyncResult ar_ = server_.BeginReceive(data_recived, 0, cnt_data, SocketFlags.None, new AsyncCallback(ReciveData), server_); }
      catch { message = "no_access_or dead"; }
    }
    /// <summary>
    /// Validates a packet by its check byte. It accepts when the byte at index max_loop equals
    /// twice max_loop and byte 1 is nonzero, then reads a command (length at byte 1, text from byte
    /// 2) and a message (length at byte 16, text from byte 17), skipping zero bytes.
    /// </summary>
    bool check_data(byte[] data_recived_)
    {
      int max_loop = data_recived_[0];


      if (max_loop == 0) return true; //empty
      if (max_loop >= data_recived_.Length) { lock_ = "1-الگوريتم رمزگذاری عوض شده ؟"; er = 3; return true; }

      int check = data_recived_[(int)max_loop];
      // Example: max_loop = 35 needs check = 70; check = 72 gives er = 2, check = 68 gives er = 3.
      if (max_loop * 2 > check) { lock_ = "1-الگوريتم رمزگذاری عوض شده ؟"; er = 3; }
      else
      if (max_loop * 2 < check
        || (data_recived_[1] == 0)) //check for 2 error
      { lock_ = "2-وارد شدن اطلاعات اشتباه ؟"; er = check - max_loop * 2; }
      else
      {
        lock_ = "0-العاده";


        //get command
        string command = ""; int command_l = (int)data_recived_[1];

        for (int i = 2; i < command_l + 2 && i < data_recived_.Length; i += 1)
        {
          if (data_recived_[i] != 0)
            command += (char)data_recived_[i];
        }
        //get msg
        string msg = ""; int msg_l = (int)data_recived_[16];

        for (int i = 17; i < msg_l + 17 && i < data_recived_.Length; i += 1)
        {
          if (data_recived_[i] != 0)
            msg += (char)data_recived_[i];
        }

        if (command == "" || msg == "") { er = 4; }
        else
        {
          // Result 0 stores the command and message in ser and ahp; 1 and 2 map to er 6 and 5.
          switch (cls_lock.check(command, msg))
          {
            case 2: er = 5; break;
            case 1: er = 6; break;
            case 0:
              {
                ser = command;
                ahp = msg;
                er = 0;
              }
              break;
          }
        }
      }
      return true;
    }
    //statics
    public static bool ping(string nameOrAddress, bool ping_force = false)
    {
      bool pingable = true;
      Ping pinger = null;
      if (nameOrAddress == "")
        return false;
      if (options.getdata_no_ping && !ping_force)
        return true;

      try
      {
        pinger = new Ping();
        pingable = pinger.Send(nameOrAddress).Status == IPStatus.Success;
        int count = 0;
        while (!pingable && count < 3)
        {
          count++;
          pingable = pinger.Send(nameOrAddress).Status == IPStatus.Success;
        }
      }
      catch (PingException) { }
      finally
      {
        if (pinger != null) { pinger.Dispose(); }
      }
      return pingable;
    }

    /// <summary>
    /// Looks through the globally open ports of the current firewall profile and returns Enabled
    /// for the first TCP entry on this port; no match or any error returns true.
    /// </summary>
    public static bool check_port(int port)
    {
      try
      {
        System.Collections.IEnumerator ip = ((NetFwTypeLib.INetFwMgr)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwMgr")))
          .LocalPolicy.CurrentProfile.GloballyOpenPorts.GetEnumerator();
        try
        {
          while (ip.MoveNext())
          {
            NetFwTypeLib.INetFwOpenPort jp = (NetFwTypeLib.INetFwOpenPort)ip.Current;
            if (jp.Port == port)
            {
              if (jp.Protocol == NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP)
                return jp.Enabled;
            }
          }
        }
        finally
        {
          IDisposable ipDispose = ip as IDisposable;
          if (ipDispose != null) { ipDispose.Dispose(); }
        }
      }
      catch { }
      return true;
    }
    public static bool OpenFirewallPort(int port)
    {
      try
      {
        // Builds an inbound allow rule for TCP on the port, e.g. named
        // port_51000_NET_FW_IP_PROTOCOL_TCP in group "net"; any exception returns false.
        NetFwTypeLib.INetFwPolicy2 fwPolicy2 = (NetFwTypeLib.INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
        NetFwTypeLib.NET_FW_IP_PROTOCOL_ fw_ip_protocol_ = NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
        NetFwTypeLib.INetFwRule firewallRule = (NetFwTypeLib.INetFwRule)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWRule"));
        firewallRule.Description = port.ToString() + " port";
        firewallRule.Name = string.Format("port_{0}_{1}", port, fw_ip_protocol_);
        firewallRule.Protocol = ((int)fw_ip_protocol_);
        firewallRule.LocalPorts = port.ToString();
        // The rule is inbound and allow, named by port and protocol; adding it twice creates a
        // second rule with the same name.
        firewallRule.Direction = NetFwTypeLib.NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
        firewallRule.Action = NetFwTypeLib.NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
        firewallRule.Enabled = true;
        firewallRule.Grouping = "net";
        fwPolicy2.Rules.Add(firewallRule);
        return true;
      }
      catch { return false; }
    }
  }
}
