/*
 * Drives an external device over either a serial port or a socket. It tests the link, sends the
 * current local date and time, sends index-based commands and uploads a file from disk in chunks.
 * Each command first checks the link chosen by useNetwork, then stores a short probe in the shared
 * packet field and calls wait_for_reply. It continues only when that result differs from the value
 * that makes it return early, then builds the real command in packet, computes get_checksum and
 * passes both to send_data before waiting again. Serial input arrives through
 * serialPort_DataReceived. start runs online_loop on its own thread, and disconnect tears down the
 * writer, port, socket and thread in that order.
 */
#pragma warning disable CS0168
namespace TimeWork
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    #endregion

    #region Type Extensions

    public partial class cls_evtazo
    {
        /// <summary>
        /// The port name comes from a SelectionInvoker string in the constructor. When useNetwork
        /// is false, the command methods use IsOpen as their link check, and disconnect closes the
        /// port and detaches serialPort_DataReceived.
        /// </summary>
        private global::System.IO.Ports.SerialPort serialPort;
        private global::System.IO.StreamWriter logWriter;
        /// <summary>
        /// Holds the thread that runs online_loop. start creates it only while the field is null,
        /// and disconnect aborts and clears it so that a later start can create a new one.
        /// </summary>
        private global::System.Threading.Thread onlineThread;
        /// <summary>
        /// When useNetwork is true, the command methods use this socket's Connected flag as their
        /// link check.
        /// </summary>
        private global::System.Net.Sockets.Socket socket;
        private global::System.Net.IPAddress ipAddress;
        private global::System.Net.IPEndPoint endPoint;
        private string ipText;
        /// <summary>
        /// start acts only while this is true and reassigns it before doing any thread work;
        /// disconnect reassigns it again.
        /// </summary>
        public bool stop;
        public string message;
        /// <summary>
        /// Written into the time packet by send_time.
        /// </summary>
        private byte deviceId;

        /// <summary>
        /// Backing delegate for event_online. The attribute hides it from debugger variable
        /// windows, and the event accessors update it with compare-and-exchange.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::TimeWork.OnlineEventHandler onlineHandler;

        public bool v800;
        /// <summary>
        /// Shared command buffer. Every command method replaces it with a new array before calling
        /// get_checksum, send_data and wait_for_reply. send_data receives it by ref, while
        /// get_checksum and wait_for_reply take no buffer argument.
        /// </summary>
        private byte[] packet;
        public bool connected;
        /// <summary>
        /// Chooses which link every command checks: socket.Connected when true, serialPort.IsOpen
        /// when false.
        /// </summary>
        private bool useNetwork;
        private bool flag1;
        private bool flag2;
        private global::System.Collections.Generic.List<data_recived_> receivedList;
        public int Timeout_;
        public bool by_online;
        private ushort packetNumber;
        private global::System.Data.DataTable logTable;
        public int log_index;
        public int log_count;
        public bool ok;
        public int cnt;
        private global::System.Threading.Thread logThread;

        /// <summary>
        /// Every initial flag and counter comes from a WindowDictionary lookup. Each bool is formed
        /// by comparing its lookup with zero, receivedList starts empty and message starts as an
        /// empty string.
        /// </summary>
        public cls_evtazo()
        {
            // SerialPort(string) only sets the port name; the port is not opened here.
            serialPort = new global::System.IO.Ports.SerialPort(SelectionInvoker.EditTemplate(945352));
            // The socket is created but not connected. Its AddressFamily, SocketType and
            // ProtocolType are integers from WindowDictionary cast to those enums.
            socket = new global::System.Net.Sockets.Socket((global::System.Net.Sockets.AddressFamily)WindowDictionary.EditTemplate(82740), (global::System.Net.Sockets.SocketType)WindowDictionary.EditTemplate(82744), (global::System.Net.Sockets.ProtocolType)WindowDictionary.EditTemplate(82748));
            stop = WindowDictionary.EditTemplate(82752) != 0;
            message = "";
            deviceId = (byte)WindowDictionary.EditTemplate(82756);
            v800 = WindowDictionary.EditTemplate(82760) != 0;
            connected = WindowDictionary.EditTemplate(82764) != 0;
            flag1 = WindowDictionary.EditTemplate(82768) != 0;
            flag2 = WindowDictionary.EditTemplate(82772) != 0;
            receivedList = new global::System.Collections.Generic.List<data_recived_>();
            Timeout_ = WindowDictionary.EditTemplate(82776);
            by_online = WindowDictionary.EditTemplate(82780) != 0;
            packetNumber = (ushort)WindowDictionary.EditTemplate(82784);
            log_index = WindowDictionary.EditTemplate(82788);
            log_count = WindowDictionary.EditTemplate(82792);
            ok = WindowDictionary.EditTemplate(82796) != 0;
            cnt = WindowDictionary.EditTemplate(82800);
        }

        /// <summary>
        /// Runs on the serial port's event thread when data arrives. It first sleeps for one of two
        /// WindowDictionary durations, chosen by comparing BytesToRead with a threshold, so more
        /// bytes can accumulate before reading.
        /// </summary>
        private void serialPort_DataReceived(object sender, global::System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if ((serialPort.BytesToRead > WindowDictionary.EditTemplate(73128) ? 1 : 0) == WindowDictionary.EditTemplate(73132))
            {
                global::System.Threading.Thread.Sleep(WindowDictionary.EditTemplate(73136));
            }
            else
            {
                global::System.Threading.Thread.Sleep(WindowDictionary.EditTemplate(73140));
            }
            // Five header bytes are read one by one and only the fifth is kept, as the payload
            // length. ReadByte blocks until a byte arrives or the port's ReadTimeout expires,
            // which throws TimeoutException.
            int num;
            num = serialPort.ReadByte();
            num = serialPort.ReadByte();
            num = serialPort.ReadByte();
            num = serialPort.ReadByte();
            num = serialPort.ReadByte();
            // A length equal to the WindowDictionary sentinel skips the payload and process_data.
            // Otherwise exactly num bytes are gathered, because Read may return fewer than asked.
            // For example, with num 12 and a first Read returning 7, the loop asks for 5 more at
            // offset 7.
            if (num != WindowDictionary.EditTemplate(73144))
            {
                byte[] array = new byte[num];
                int num1 = serialPort.Read(array, WindowDictionary.EditTemplate(73148), num);
                while (num1 < num) num1 += serialPort.Read(array, num1, num - num1);
                // process_data gets only the payload; the five header bytes are not passed on.
                process_data(array);
            }
        }

        /// <summary>
        /// add and remove use a lock-free retry loop. Each reads the current delegate, builds the
        /// combined or reduced one, and stores it with CompareExchange only if onlineHandler still
        /// holds the value it read. If another thread changed it in the meantime, the loop repeats
        /// with the newer value.
        /// </summary>
        public event global::TimeWork.OnlineEventHandler event_online
        {
            add
            {
                global::TimeWork.OnlineEventHandler onlineEventHandler = onlineHandler;
                global::TimeWork.OnlineEventHandler onlineEventHandler1;
                do
                {
                    onlineEventHandler1 = onlineEventHandler;
                    global::TimeWork.OnlineEventHandler onlineEventHandler2 = (global::TimeWork.OnlineEventHandler)global::System.Delegate.Combine(onlineEventHandler1, value);
                    onlineEventHandler = global::System.Threading.Interlocked.CompareExchange<global::TimeWork.OnlineEventHandler>(ref onlineHandler, onlineEventHandler2, onlineEventHandler1);
                }
                while ((object)onlineEventHandler != (object)onlineEventHandler1);
            }
            remove
            {
                global::TimeWork.OnlineEventHandler onlineEventHandler = onlineHandler;
                global::TimeWork.OnlineEventHandler onlineEventHandler1;
                do
                {
                    onlineEventHandler1 = onlineEventHandler;
                    global::TimeWork.OnlineEventHandler onlineEventHandler2 = (global::TimeWork.OnlineEventHandler)global::System.Delegate.Remove(onlineEventHandler1, value);
                    onlineEventHandler = global::System.Threading.Interlocked.CompareExchange<global::TimeWork.OnlineEventHandler>(ref onlineHandler, onlineEventHandler2, onlineEventHandler1);
                } while ((object)onlineEventHandler != (object)onlineEventHandler1);
            }
        }

        /// <summary>
        /// Allocates packet at StateObject.BufferSize, parses the address and port, then calls
        /// start. Any parse failure lands in the catch and returns before start is reached. Such a
        /// failure is IPAddress.Parse or Convert.ToInt32 rejecting the text, or a port outside the
        /// 0–65535 range that IPEndPoint accepts.
        /// </summary>
        public bool Initialize_online(string ip_address, string port_num)
        {
            packet = new byte[global::TimeWork.cls_evtazo.StateObject.BufferSize];
            try
            {
                ipText = ip_address;
                ipAddress = global::System.Net.IPAddress.Parse(ipText);
                endPoint = new global::System.Net.IPEndPoint(ipAddress, global::System.Convert.ToInt32(port_num));
            }
            catch
            {
                return WindowDictionary.EditTemplate(72968) != 0;
            }
            // Reached only after ipAddress and endPoint have both been set. The value returned is
            // the WindowDictionary entry for this path.
            bool rstn = start();
            return WindowDictionary.EditTemplate(72972) != 0;
        }

        /// <summary>
        /// Acts only while stop is true. It creates a thread only if onlineThread is null, so an
        /// existing thread object is never replaced here.
        /// </summary>
        public bool start()
        {
            if (stop)
            {
                stop = WindowDictionary.EditTemplate(72976) != 0;
                if (onlineThread == null)
                {
                    onlineThread = new global::System.Threading.Thread(new global::System.Threading.ThreadStart(online_loop));
                    // The thread is named and started only when its IsBackground flag matches the
                    // WindowDictionary value. If it does not match, onlineThread stays assigned
                    // but unstarted, and later calls skip creation because the field is no longer
                    // null.
                    if ((onlineThread.IsBackground ? 1 : 0) == WindowDictionary.EditTemplate(72980))
                    {
                        onlineThread.Name = SelectionInvoker.EditTemplate(944224);
                        onlineThread.Start();
                        message = "";
                    }
                }
            }
            return WindowDictionary.EditTemplate(72984) != 0;
        }

        /// <summary>
        /// Sends one ICMP echo with a WindowDictionary timeout and compares the reply's Status, as
        /// an int, with a WindowDictionary value. Exceptions from Ping.Send, such as PingException,
        /// become the catch's WindowDictionary result instead of propagating.
        /// </summary>
        public static bool ping(global::System.Net.IPAddress IPAddress)
        {
            try
            {
                return (int)new global::System.Net.NetworkInformation.Ping().Send(IPAddress, WindowDictionary.EditTemplate(73068)).Status == WindowDictionary.EditTemplate(73072);
            }
            catch
            {
                return WindowDictionary.EditTemplate(73076) != 0;
            }
        }

        /// <summary>
        /// Each teardown step has its own try with an empty catch, so a failure while closing the
        /// log writer, port or socket does not stop the later steps. stop is reassigned before the
        /// thread is aborted, and connected is updated last.
        /// </summary>
        public void disconnect()
        {
            try
            {
                if (logWriter != null)
                {
                    logWriter.Close();
                }
            }
            catch
            {
            }
            try
            {
                serialPort.Close();
                // Removing with a new delegate to the same method still detaches a previously
                // attached handler, because delegates compare equal by target and method.
                serialPort.DataReceived -= new global::System.IO.Ports.SerialDataReceivedEventHandler(serialPort_DataReceived);
            }
            catch
            {
            }
            try
            {
                // Socket.Disconnect's argument says whether the socket may be reused afterwards;
                // here it comes from WindowDictionary.
                socket.Disconnect(WindowDictionary.EditTemplate(73152) != 0);
            }
            catch
            {
            }
            stop = WindowDictionary.EditTemplate(73156) != 0;
            try
            {
                if (onlineThread != null) onlineThread.Abort();
                onlineThread = null;
            }
            catch
            {
            }
            connected = WindowDictionary.EditTemplate(73160) != 0;
        }

        /// <summary>
        /// Checks the active link and sends a short probe through wait_for_reply. If that succeeds,
        /// it sends a second packet with five set bytes and returns according to the second wait.
        /// message is set before each wait, so anyone reading the public field while wait_for_reply
        /// blocks sees that stage's text.
        /// </summary>
        public bool test_connection()
        {
            if (useNetwork)
            {
                if ((socket.Connected ? 1 : 0) == WindowDictionary.EditTemplate(73164)) return WindowDictionary.EditTemplate(73168) != 0;
            }
            else
            {
                if ((serialPort.IsOpen ? 1 : 0) == WindowDictionary.EditTemplate(73172)) return WindowDictionary.EditTemplate(73176) != 0;
            }
            // A fresh array means no bytes from an earlier command reach this probe, and any slot
            // not assigned stays zero.
            packet = new byte[WindowDictionary.EditTemplate(73180)];
            packet[WindowDictionary.EditTemplate(73184)] = (byte)WindowDictionary.EditTemplate(73188);
            message = SelectionInvoker.EditTemplate(944329);
            // If the probe's wait gives the early-exit result, the method returns without building
            // the second packet.
            if ((wait_for_reply(WindowDictionary.EditTemplate(73192)) ? 1 : 0) == WindowDictionary.EditTemplate(73196)) return WindowDictionary.EditTemplate(73200) != 0; else
            {
                packet = new byte[WindowDictionary.EditTemplate(73204)];
                packet[WindowDictionary.EditTemplate(73208)] = (byte)WindowDictionary.EditTemplate(73212);
                packet[WindowDictionary.EditTemplate(73216)] = (byte)WindowDictionary.EditTemplate(73220);
                packet[WindowDictionary.EditTemplate(73224)] = (byte)WindowDictionary.EditTemplate(73228);
                packet[WindowDictionary.EditTemplate(73232)] = (byte)WindowDictionary.EditTemplate(73236);
                packet[WindowDictionary.EditTemplate(73240)] = (byte)WindowDictionary.EditTemplate(73244);
                message = SelectionInvoker.EditTemplate(944346);
                if ((wait_for_reply(WindowDictionary.EditTemplate(73248)) ? 1 : 0) == WindowDictionary.EditTemplate(73252)) return WindowDictionary.EditTemplate(73256) != 0; else return WindowDictionary.EditTemplate(73260) != 0;
            }
        }

        /// <summary>
        /// Uses the same probe-then-command flow as test_connection. Here the command packet
        /// carries deviceId and the current date and time, and it is checksummed and sent through
        /// send_data before the final wait.
        /// </summary>
        public bool send_time()
        {
            if (useNetwork)
            {
                if ((socket.Connected ? 1 : 0) == WindowDictionary.EditTemplate(73264)) return WindowDictionary.EditTemplate(73268) != 0;
            }
            else
            {
                if ((serialPort.IsOpen ? 1 : 0) == WindowDictionary.EditTemplate(73272)) return WindowDictionary.EditTemplate(73276) != 0;
            }
            packet = new byte[WindowDictionary.EditTemplate(73280)];
            packet[WindowDictionary.EditTemplate(73284)] = (byte)WindowDictionary.EditTemplate(73288);
            if ((wait_for_reply(WindowDictionary.EditTemplate(73292)) ? 1 : 0) == WindowDictionary.EditTemplate(73296)) return WindowDictionary.EditTemplate(73300) != 0; else
            {
                // DateTime.Now is read once, so every field comes from the same instant. Reading
                // it per field could mix 10:59:59 and 11:00:00 across a boundary.
                global::System.DateTime now = global::System.DateTime.Now;
                packet = new byte[WindowDictionary.EditTemplate(73304)];
                packet[WindowDictionary.EditTemplate(73308)] = (byte)WindowDictionary.EditTemplate(73312);
                packet[WindowDictionary.EditTemplate(73316)] = (byte)WindowDictionary.EditTemplate(73320);
                packet[WindowDictionary.EditTemplate(73324)] = deviceId;
                // The year is reduced by a WindowDictionary modulus before the byte cast, since
                // the cast alone keeps only the low eight bits. Month, day, hour, minute and
                // second already fit in a byte.
                packet[WindowDictionary.EditTemplate(73328)] = (byte)(now.Year % WindowDictionary.EditTemplate(73332));
                packet[WindowDictionary.EditTemplate(73336)] = (byte)now.Month;
                packet[WindowDictionary.EditTemplate(73340)] = (byte)now.Day;
                packet[WindowDictionary.EditTemplate(73344)] = (byte)now.Hour;
                packet[WindowDictionary.EditTemplate(73348)] = (byte)now.Minute;
                packet[WindowDictionary.EditTemplate(73352)] = (byte)now.Second;
                // The checksum goes to send_data as a ushort, so only its low 16 bits are passed.
                int len = get_checksum();
                send_data(ref packet, (ushort)len, WindowDictionary.EditTemplate(73356));
                message = SelectionInvoker.EditTemplate(944363);
                if ((wait_for_reply(WindowDictionary.EditTemplate(73360)) ? 1 : 0) == WindowDictionary.EditTemplate(73364)) return WindowDictionary.EditTemplate(73368) != 0; else
                {
                    message = SelectionInvoker.EditTemplate(3498);
                    return WindowDictionary.EditTemplate(73372) != 0;
                }
            }
        }

        /// <summary>
        /// Uses the same probe-then-command flow. The command packet holds three WindowDictionary
        /// bytes followed by index, and the result follows the wait after send_data. message is not
        /// updated here.
        /// </summary>
        public bool delete_voice(int index)
        {
            if (useNetwork)
            {
                if ((socket.Connected ? 1 : 0) == WindowDictionary.EditTemplate(73376)) return WindowDictionary.EditTemplate(73380) != 0;
            }
            else
            {
                if ((serialPort.IsOpen ? 1 : 0) == WindowDictionary.EditTemplate(73384)) return WindowDictionary.EditTemplate(73388) != 0;
            }
            packet = new byte[WindowDictionary.EditTemplate(73392)];
            packet[WindowDictionary.EditTemplate(73396)] = (byte)WindowDictionary.EditTemplate(73400);
            if ((wait_for_reply(WindowDictionary.EditTemplate(73404)) ? 1 : 0) == WindowDictionary.EditTemplate(73408)) return WindowDictionary.EditTemplate(73412) != 0; else
            {
                packet = new byte[WindowDictionary.EditTemplate(73416)];
                packet[WindowDictionary.EditTemplate(73420)] = (byte)WindowDictionary.EditTemplate(73424);
                packet[WindowDictionary.EditTemplate(73428)] = (byte)WindowDictionary.EditTemplate(73432);
                packet[WindowDictionary.EditTemplate(73436)] = (byte)WindowDictionary.EditTemplate(73440);
                // In the default unchecked context the byte cast keeps only the low eight bits, so
                // 260 goes out as 4 and -1 as 255.
                packet[WindowDictionary.EditTemplate(73444)] = (byte)index;
                int len = get_checksum();
                send_data(ref packet, (ushort)len, WindowDictionary.EditTemplate(73448));
                if ((wait_for_reply(WindowDictionary.EditTemplate(73452)) ? 1 : 0) == WindowDictionary.EditTemplate(73456)) return WindowDictionary.EditTemplate(73460) != 0; else return WindowDictionary.EditTemplate(73464) != 0;
            }
        }

        /// <summary>
        /// After the probe, the upload runs in three phases. A header gives the file name and its
        /// byte length as text, then the contents go out in fixed-size chunks that are each
        /// awaited, and finally a closing packet's reply decides the result. Any failed wait
        /// returns at once.
        /// </summary>
        public bool send_voice(string path, int index)
        {
            // packetSize is used only as the Thread.Sleep delay in milliseconds between chunks,
            // with separate values for the socket and serial links.
            int packetSize = WindowDictionary.EditTemplate(73468);
            if (useNetwork)
            {
                if ((socket.Connected ? 1 : 0) == WindowDictionary.EditTemplate(73472)) return WindowDictionary.EditTemplate(73476) != 0;
                packetSize = WindowDictionary.EditTemplate(73480);
            }
            else
            {
                if ((serialPort.IsOpen ? 1 : 0) == WindowDictionary.EditTemplate(73484)) return WindowDictionary.EditTemplate(73488) != 0;
                packetSize = WindowDictionary.EditTemplate(73492);
            }
            packet = new byte[WindowDictionary.EditTemplate(73496)];
            packet[WindowDictionary.EditTemplate(73500)] = (byte)WindowDictionary.EditTemplate(73504);
            if ((wait_for_reply(WindowDictionary.EditTemplate(73508)) ? 1 : 0) == WindowDictionary.EditTemplate(73512)) return WindowDictionary.EditTemplate(73516) != 0; else
            {
                global::System.IO.FileStream fileStream;
                byte[] buffer;
                int offset;
                string data;
                string lengthText;
                int index1;
                int read;
                int rest;
                int packetIndex;
                // The file name is index plus a WindowDictionary offset, followed by a
                // SelectionInvoker suffix. The same name text is copied into the header below.
                int number = index + WindowDictionary.EditTemplate(73520);
                data = number.ToString() + SelectionInvoker.EditTemplate(944382);
                // Nothing here catches errors from opening or reading the file, so they propagate
                // to the caller.
                fileStream = new global::System.IO.FileStream(path + SelectionInvoker.EditTemplate(162) + data, (global::System.IO.FileMode)WindowDictionary.EditTemplate(73524));
                // The whole file is loaded into memory. buffer.Length, not count, drives the
                // length text and the chunk split below.
                buffer = new byte[fileStream.Length];
                int count = fileStream.Read(buffer, WindowDictionary.EditTemplate(73528), buffer.Length);
                fileStream.Close();
                // The header size grows with the name, because offset is the name length plus a
                // fixed WindowDictionary amount. The same total is written into one header byte.
                offset = data.Length + WindowDictionary.EditTemplate(73532);
                packet = new byte[offset];
                packet[WindowDictionary.EditTemplate(73536)] = (byte)WindowDictionary.EditTemplate(73540);
                packet[WindowDictionary.EditTemplate(73544)] = (byte)offset;
                packet[WindowDictionary.EditTemplate(73548)] = (byte)(WindowDictionary.EditTemplate(73552) + index);
                packet[WindowDictionary.EditTemplate(73556)] = (byte)WindowDictionary.EditTemplate(73560);
                number = buffer.Length;
                // The file length is sent as decimal text, padded on the left to a
                // WindowDictionary width with a WindowDictionary fill character; eight of its
                // characters are copied into the header. For a 5120-byte file, the digits 5, 1, 2,
                // 0 follow the fill characters. PadLeft leaves a longer string unchanged.
                lengthText = number.ToString().PadLeft(WindowDictionary.EditTemplate(73564), (char)WindowDictionary.EditTemplate(73568));
                packet[WindowDictionary.EditTemplate(73572)] = (byte)lengthText[WindowDictionary.EditTemplate(73576)];
                packet[WindowDictionary.EditTemplate(73580)] = (byte)lengthText[WindowDictionary.EditTemplate(73584)];
                packet[WindowDictionary.EditTemplate(73588)] = (byte)lengthText[WindowDictionary.EditTemplate(73592)];
                packet[WindowDictionary.EditTemplate(73596)] = (byte)lengthText[WindowDictionary.EditTemplate(73600)];
                packet[WindowDictionary.EditTemplate(73604)] = (byte)lengthText[WindowDictionary.EditTemplate(73608)];
                packet[WindowDictionary.EditTemplate(73612)] = (byte)lengthText[WindowDictionary.EditTemplate(73616)];
                packet[WindowDictionary.EditTemplate(73620)] = (byte)lengthText[WindowDictionary.EditTemplate(73624)];
                packet[WindowDictionary.EditTemplate(73628)] = (byte)lengthText[WindowDictionary.EditTemplate(73632)];
                packet[WindowDictionary.EditTemplate(73636)] = (byte)WindowDictionary.EditTemplate(73640);
                packet[WindowDictionary.EditTemplate(73644)] = (byte)WindowDictionary.EditTemplate(73648);
                packet[WindowDictionary.EditTemplate(73652)] = (byte)WindowDictionary.EditTemplate(73656);
                packet[WindowDictionary.EditTemplate(73660)] = (byte)WindowDictionary.EditTemplate(73664);
                packet[WindowDictionary.EditTemplate(73668)] = (byte)WindowDictionary.EditTemplate(73672);
                packet[WindowDictionary.EditTemplate(73676)] = (byte)WindowDictionary.EditTemplate(73680);
                packet[WindowDictionary.EditTemplate(73684)] = (byte)WindowDictionary.EditTemplate(73688);
                packet[WindowDictionary.EditTemplate(73692)] = (byte)WindowDictionary.EditTemplate(73696);
                packet[WindowDictionary.EditTemplate(73700)] = (byte)WindowDictionary.EditTemplate(73704);
                // Each character of the name is copied as one byte from a WindowDictionary start
                // position, keeping only the low eight bits of each char.
                for (int x = WindowDictionary.EditTemplate(73708); x < data.Length; x += WindowDictionary.EditTemplate(73716))
                {
                    packet[WindowDictionary.EditTemplate(73712) + x] = (byte)data[x];
                }
                index1 = get_checksum();
                // The send length is offset minus a WindowDictionary amount, so it follows the
                // name-dependent header size.
                send_data(ref packet, (ushort)index1, offset - WindowDictionary.EditTemplate(73720));
                message = SelectionInvoker.EditTemplate(944391);
                if ((wait_for_reply(WindowDictionary.EditTemplate(73724)) ? 1 : 0) == WindowDictionary.EditTemplate(73728)) return WindowDictionary.EditTemplate(73732) != 0; else
                {
                    // The file is split into chunks. read is the number of whole chunks plus one
                    // for any remainder, and rest is the remainder. For example, with a divisor of
                    // 100, a 250-byte file gives read 3 and rest 50.
                    read = buffer.Length / WindowDictionary.EditTemplate(73736);
                    rest = buffer.Length % WindowDictionary.EditTemplate(73740);
                    if (rest != 0) read++;
                    packetIndex = WindowDictionary.EditTemplate(73744);
                    // Each pass rebuilds packet for one chunk with its header bytes, the payload
                    // length plus a fixed amount, and the payload itself. Payload byte j is copied
                    // from buffer at i times the chunk size plus j, so chunk 2 starts at twice the
                    // chunk size.
                    for (int i = WindowDictionary.EditTemplate(73748); i < read; i += WindowDictionary.EditTemplate(73816))
                    {
                        number = i + WindowDictionary.EditTemplate(73752);
                        // Progress text is the chunk number (i plus an offset), a SelectionInvoker
                        // separator, then read, the total chunk count.
                        message = number.ToString() + SelectionInvoker.EditTemplate(3195) + read.ToString();
                        packetIndex = WindowDictionary.EditTemplate(73756);
                        // When rest is not zero, only the last pass of the loop uses rest as its
                        // payload size. Every other pass uses the fixed chunk size.
                        if (i == read - WindowDictionary.EditTemplate(73760) && rest != 0) packetIndex = rest;
                        packet = new byte[packetIndex + WindowDictionary.EditTemplate(73764)];
                        packet[WindowDictionary.EditTemplate(73768)] = (byte)WindowDictionary.EditTemplate(73772);
                        packet[WindowDictionary.EditTemplate(73776)] = (byte)(packetIndex + WindowDictionary.EditTemplate(73780));
                        for (int j = WindowDictionary.EditTemplate(73784); j < packetIndex; j += WindowDictionary.EditTemplate(73796))
                        {
                            packet[j + WindowDictionary.EditTemplate(73788)] = buffer[i * WindowDictionary.EditTemplate(73792) + j];
                        }
                        index1 = get_checksum();
                        send_data(ref packet, (ushort)index1, packetIndex + WindowDictionary.EditTemplate(73800));
                        // When a chunk's reply fails, the method returns at once. The earlier
                        // chunks have already gone out, and nothing here resends them.
                        if ((wait_for_reply(WindowDictionary.EditTemplate(73804)) ? 1 : 0) == WindowDictionary.EditTemplate(73808)) return WindowDictionary.EditTemplate(73812) != 0;
                        // The pause after each acknowledged chunk uses packetSize, which was set
                        // per link at the top of the method.
                        global::System.Threading.Thread.Sleep(packetSize);
                    }
                    // An empty file reaches this point directly: length 0 gives read 0 and rest 0,
                    // so the loop makes no passes. The closing packet has four set bytes and is
                    // awaited without get_checksum or send_data being called here.
                    packet = new byte[WindowDictionary.EditTemplate(73820)];
                    packet[WindowDictionary.EditTemplate(73824)] = (byte)WindowDictionary.EditTemplate(73828);
                    packet[WindowDictionary.EditTemplate(73832)] = (byte)WindowDictionary.EditTemplate(73836);
                    packet[WindowDictionary.EditTemplate(73840)] = (byte)WindowDictionary.EditTemplate(73844);
                    packet[WindowDictionary.EditTemplate(73848)] = (byte)WindowDictionary.EditTemplate(73852);
                    if ((wait_for_reply(WindowDictionary.EditTemplate(73856)) ? 1 : 0) == WindowDictionary.EditTemplate(73860)) return WindowDictionary.EditTemplate(73864) != 0; else
                    {
                        message = SelectionInvoker.EditTemplate(3498);
                        return WindowDictionary.EditTemplate(73868) != 0;
                    }
                }
            }
        }
    }

    #endregion
}
#pragma warning restore CS0168
