/*
 * Listens on a UDP port and hands each arriving datagram to a new background thread, re-arming the
 * asynchronous receive every time. A datagram is accepted only if it is at least 14 bytes long and
 * starts with the bytes 0 to 8 in order. Byte 9 then picks the route: 143 raises the online event,
 * 151 raises the server-mode event, and anything else goes to CCommands.UDPCommandArray, indexed
 * by the command ID in bytes 12 and 13. UDPListen must run with a positive port before Send,
 * because Send uses the client that UDPListen creates.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace VelteVia
{
    public class UDPReceiver
    {
        public delegate void OnlineEventHandler(String Data, String DeviceIP);
        public event OnlineEventHandler OnlineDataReceived;

        public delegate void ServerModeEventHandler(Byte[] Data, CUDP.ServerModeDataType DataType, ulong? PersonnelID, CUDP.ServerModeCommand command, String DeviceIP);
        public event ServerModeEventHandler ServerModeDataReceived;

        private UdpClient Client;
        private int ReceivePort;

        /// <summary>
        /// For a positive port this binds the client and starts the first receive. For zero or a
        /// negative port no socket is opened, but the handlers are still stored and true is
        /// returned. A bind failure, such as a port already in use, returns false before the
        /// handlers are assigned.
        /// </summary>
        public bool UDPListen(int ListenPort, OnlineEventHandler OEH, ServerModeEventHandler SMEH)
        {
            try
            {
                ReceivePort = ListenPort;

                if (ListenPort > 0)
                {
                    Client = new UdpClient(ReceivePort);
                    Client.BeginReceive(new AsyncCallback(UDPDataReceived), null);
                }
                OnlineDataReceived = OEH;
                ServerModeDataReceived = SMEH;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>Sends a command from the listening port, so that the clock's answer comes back to it.</summary>
        public void Send(Byte[] Packet, String IP, int Port)
        {
            Client.Send(Packet, Packet.Length, IP, Port);
        }

        /// <summary>
        /// Runs as the socket's receive callback. The work moves to a new thread so the callback
        /// returns at once.
        /// </summary>
        public void UDPDataReceived(IAsyncResult res)
        {
            try
            {
                Thread WorkerThread = new Thread(() =>
                {
                    try
                    {
                        // EndReceive overwrites this endpoint with the sender's address, which
                        // later serves as the device IP.
                        IPEndPoint EP = new IPEndPoint(IPAddress.Any, ReceivePort);
                        Byte[] ReceivedBytes;
                        try
                        {
                            ReceivedBytes = Client.EndReceive(res, ref EP);
                        }
                        catch (SocketException)
                        {
                            // A socket error on one datagram still re-arms the receive, so
                            // listening goes on.
                            Client.BeginReceive(new AsyncCallback(UDPDataReceived), null);
                            return;
                        }

                        // Re-arming before parsing lets the next datagram arrive while this one is
                        // handled.
                        Client.BeginReceive(new AsyncCallback(UDPDataReceived), null);

                        Thread.CurrentThread.IsBackground = true;

                        if (UDPCommandIsValid(ReceivedBytes))
                        {
                            // The ID is big-endian. For example, bytes 12 = 0x01 and 13 = 0x02
                            // give 258.
                            UInt16 CommandID = (UInt16)((ReceivedBytes[12] << 8) + ReceivedBytes[13]);

                            // The online handler is tried first, then the server-mode handler. A
                            // datagram goes to the command array only if neither claims its byte
                            // 9.
                            if (!ProcessOnlilneData(ReceivedBytes, EP.Address.ToString()))
                                if (!ProcessServerModeCommand(ReceivedBytes, EP.Address.ToString()))
                                    CCommands.UDPCommandArray[CommandID].ResponseReceived(ReceivedBytes, CommandID);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception while parsing or dispatching drops the datagram without
                        // notice.
                        return;
                    }
                });
                WorkerThread.Start();

                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        private bool UDPCommandIsValid(Byte[] BA)
        {
            if (BA == null || BA.Length < 14)
                return false;
            for (int i = 0; i < 9; i++)
                if (BA[i] != (Byte)i)
                    return false;
            return true;
        }

        /// <summary>
        /// From offset 20 the layout is one data-type byte, one command byte, then a five-byte
        /// big-endian personnel ID. The rest is the payload.
        /// </summary>
        public bool ProcessServerModeCommand(byte[] Data, string device_ip)
        {
            if (Data == null || Data.Length < 10)
                return false;

            byte b = Data[9];

            CUDP.ServerModeCommand command = CUDP.ServerModeCommand.None;

            if (b == 151)
            {
                // A marked but short packet still returns true, so it never reaches the command
                // array, but no event is raised.
                if (Data.Length < 27)
                    return true;

                int index = 0;
                ulong? personnelID = 0;
                byte dataType = Data[20 + index++];
                command = (CUDP.ServerModeCommand)Data[20 + index++];
                // The ID is built by shifting left one byte per step. For example, 00 00 00 01 02
                // gives 1 × 256 + 2 = 258.
                personnelID = (ulong)(Data[20 + index++] * 256);
                personnelID = personnelID + (ulong)Data[20 + index++];

                personnelID *= 256;
                personnelID = personnelID + (ulong)Data[20 + index++];

                personnelID *= 256;
                personnelID = personnelID + (ulong)Data[20 + index++];

                personnelID *= 256;
                personnelID = personnelID + (ulong)Data[20 + index++];

                // All five bytes set to 0xFF give 2^40 − 1. That value is reported as a null
                // personnel ID.
                if (personnelID == 1099511627775L)
                    personnelID = null;

                // The payload starts at offset 27 and runs to the end of the datagram.
                Byte[] NewData = new Byte[Data.Length - 20 - index];
                for (int i = 0; i < Data.Length - 20 - index; i++)
                    NewData[i] = Data[i + 20 + index];

                if (ServerModeDataReceived != null)
                    ServerModeDataReceived.BeginInvoke(NewData, (CUDP.ServerModeDataType)dataType, personnelID, command, device_ip, null, null);

                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ProcessOnlilneData(byte[] Data, string device_ip)
        {
            Byte[] DataByte = new Byte[20];

            if (Data == null || Data.Length < 10)
                return false;

            Byte cmdIndex = Data[9];

            if (cmdIndex == 143)
            {
                // At most 20 bytes are copied from offset 20, and the rest of the buffer stays
                // zero. For example, a 30-byte datagram copies 10 bytes. A datagram shorter than
                // 20 bytes copies nothing.
                int copyLength = Math.Min(Data.Length - 20, DataByte.Length);
                for (int i = 0; i < copyLength; i++)
                    DataByte[i] = Data[i + 20];

                if (OnlineDataReceived != null)
                    OnlineDataReceived.BeginInvoke(CUDP.ConvertOnlineDate(DataByte, device_ip), device_ip, null, null);

                return true;
            }
            else
            {
                return false;
            }
        }
    }

    public enum IranSystemNumbers
    {
        DontConvert = 0,
        Convert = 1,
    }
}
