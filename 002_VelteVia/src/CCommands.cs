using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VelteVia
{
    /// <summary>
    /// The commands sent to the clock, over UDP (answers come back to the UDPReceiver listening on the
    /// port given to the constructor, which also takes the clock's online and server mode packets) or
    /// over TCP (the answer is read from the connection). Packets are laid out as CUDP says.
    /// The command codes and the data of each command are this library's own numbering: no caller
    /// shows the clock's, so they hold only what the callers pass and read.
    /// </summary>
    public class CCommands
    {
        public delegate void CommandReadEventHandler(string message);

        private const byte GetDateCode = 1;
        private const byte GetTimeCode = 2;
        private const byte SetDateCode = 3;
        private const byte SetTimeCode = 4;
        private const byte GetOfflineListCode = 5;

        public static CUDP.ProtocolType Protocol = CUDP.ProtocolType.UDP;

        /// <summary>The commands waiting for an answer, by command ID.</summary>
        public static CUDP[] UDPCommandArray = new CUDP[256];
        private static int lastCommandID;

        private readonly UDPReceiver receiver = new UDPReceiver();
        private readonly CommandReadEventHandler commandRead;

        public CCommands(int ListenPort, UDPReceiver.OnlineEventHandler OnlineHandler, UDPReceiver.ServerModeEventHandler ServerModeHandler, CommandReadEventHandler CommandRead)
        {
            commandRead = CommandRead;
            receiver.UDPListen(ListenPort, OnlineHandler, ServerModeHandler);
        }

        // WaitForAnswer: every caller passes true and none shows another use; answers are always awaited.
        public CUDP.ResultCode GetDateByUDP(string IP, int Port, bool WaitForAnswer, int Timeout, int Retries, out int Year, out int Month, out int Day)
        {
            Year = Month = Day = 0;
            byte[] data;
            CUDP.ResultCode result = Send(GetDateCode, new byte[0], IP, Port, Timeout, Retries, out data);
            if (result != CUDP.ResultCode.Success)
                return result;
            if (data.Length < 4)
                return CUDP.ResultCode.Error;
            Year = (data[0] << 8) + data[1];
            Month = data[2];
            Day = data[3];
            return result;
        }

        public CUDP.ResultCode GetTimeByUDP(string IP, int Port, bool WaitForAnswer, int Timeout, int Retries, out int Hour, out int Minute, out int Second)
        {
            Hour = Minute = Second = 0;
            byte[] data;
            CUDP.ResultCode result = Send(GetTimeCode, new byte[0], IP, Port, Timeout, Retries, out data);
            if (result != CUDP.ResultCode.Success)
                return result;
            if (data.Length < 3)
                return CUDP.ResultCode.Error;
            Hour = data[0];
            Minute = data[1];
            Second = data[2];
            return result;
        }

        public CUDP.ResultCode SetDateByUDP(int Year, int Month, int Day, int DayOfWeek, string IP, int Port, bool WaitForAnswer, int Timeout, int Retries)
        {
            byte[] data;
            return Send(SetDateCode, new byte[] { (byte)(Year >> 8), (byte)Year, (byte)Month, (byte)Day, (byte)DayOfWeek }, IP, Port, Timeout, Retries, out data);
        }

        public CUDP.ResultCode SetTimeByUDP(int Hour, int Minute, int Second, string IP, int Port, bool WaitForAnswer, int Timeout, int Retries)
        {
            byte[] data;
            return Send(SetTimeCode, new byte[] { (byte)Hour, (byte)Minute, (byte)Second }, IP, Port, Timeout, Retries, out data);
        }

        /// <summary>
        /// The clock's records from StartDate to EndDate (yyyyMMdd, with or without separators), only those
        /// not collected before when Unmarked, asked page by page with up to PageSize bytes of record text
        /// a page. Each answer's data: the number of pages (2 bytes), then the records as text, one a line.
        /// </summary>
        public CUDP.ResultCode GetOfflineListByUDP(bool Unmarked, string StartDate, string EndDate, string IP, int Port, bool WaitForAnswer, int Timeout, int Retries, out List<string> Records, int PageSize, out int Pages)
        {
            Records = new List<string>();
            Pages = 0;
            byte[] start = DateBytes(StartDate), end = DateBytes(EndDate);
            if (start == null || end == null)
                return CUDP.ResultCode.Error;
            for (int page = 0; page == 0 || page < Pages; page++)
            {
                byte[] request = new byte[13];
                request[0] = (byte)(Unmarked ? 1 : 0);
                Array.Copy(start, 0, request, 1, 4);
                Array.Copy(end, 0, request, 5, 4);
                request[9] = (byte)(page >> 8);
                request[10] = (byte)page;
                request[11] = (byte)(PageSize >> 8);
                request[12] = (byte)PageSize;
                byte[] data;
                CUDP.ResultCode result = Send(GetOfflineListCode, request, IP, Port, Timeout, Retries, out data);
                if (result != CUDP.ResultCode.Success)
                    return result;
                if (data.Length < 2)
                    return CUDP.ResultCode.Error;
                Pages = (data[0] << 8) + data[1];
                foreach (string line in Encoding.UTF8.GetString(data, 2, data.Length - 2).Split('\r', '\n'))
                    if (line != "")
                        Records.Add(line);
            }
            return CUDP.ResultCode.Success;
        }

        // year (2 bytes), month, day of a date whose digits are yyyyMMdd; null when it has not 8 digits
        private static byte[] DateBytes(string date)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in date ?? "")
                if (c >= '0' && c <= '9')
                    digits.Append(c);
            if (digits.Length != 8)
                return null;
            int year = int.Parse(digits.ToString(0, 4));
            return new byte[] { (byte)(year >> 8), (byte)year, byte.Parse(digits.ToString(4, 2)), byte.Parse(digits.ToString(6, 2)) };
        }

        /// <summary>
        /// Sends one command and waits for its answer: Timeout milliseconds in all, shared among Retries
        /// sendings. Data is the answer's data when the clock answers Success.
        /// </summary>
        private CUDP.ResultCode Send(byte code, byte[] request, string ip, int port, int timeout, int retries, out byte[] data)
        {
            data = null;
            ushort id = (ushort)((uint)Interlocked.Increment(ref lastCommandID) % (uint)UDPCommandArray.Length);
            CUDP command = new CUDP(code, id, request);
            int wait = Math.Max(timeout / Math.Max(retries, 1), 1);
            byte[] answer = null;
            try
            {
                UDPCommandArray[id] = command;
                for (int attempt = 0; answer == null && attempt < Math.Max(retries, 1); attempt++)
                {
                    if (Protocol == CUDP.ProtocolType.TCP)
                        answer = SendTCP(command, ip, port, wait);
                    else
                    {
                        receiver.Send(command.Packet, ip, port);
                        answer = command.WaitAnswer(wait);
                    }
                }
            }
            catch (Exception)
            {
                return CUDP.ResultCode.Error;
            }
            finally
            {
                if (UDPCommandArray[id] == command)
                    UDPCommandArray[id] = null;
            }
            CUDP.ResultCode result = CUDP.Result(answer);
            if (result == CUDP.ResultCode.Success)
                data = CUDP.AnswerData(answer);
            return result;
        }

        // one sending over a new TCP connection; the answer read back, or null when none came in time
        private byte[] SendTCP(CUDP command, string ip, int port, int wait)
        {
            using (TcpClient client = new TcpClient())
            {
                if (!client.ConnectAsync(ip, port).Wait(wait))
                    return null;
                client.ReceiveTimeout = wait;
                NetworkStream stream = client.GetStream();
                stream.Write(command.Packet, 0, command.Packet.Length);
                byte[] answer;
                try
                {
                    byte[] header = Read(stream, CUDP.HeaderLength);
                    byte[] rest = Read(stream, (header[10] << 8) + header[11]);
                    answer = new byte[header.Length + rest.Length];
                    header.CopyTo(answer, 0);
                    rest.CopyTo(answer, header.Length);
                }
                catch (System.IO.IOException)
                {
                    return null;
                }
                if (commandRead != null)
                    commandRead(ip + ":" + port + " " + BitConverter.ToString(answer));
                command.ResponseReceived(answer, (ushort)((answer[12] << 8) + answer[13]));
                return command.WaitAnswer(0);
            }
        }

        private static byte[] Read(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    throw new System.IO.IOException("connection closed");
                read += n;
            }
            return buffer;
        }
    }
}
