using System;
using System.Text;
using System.Threading;

namespace VelteVia
{
    /// <summary>
    /// One command sent to the clock and its answer, and the codes of the protocol.
    /// A packet is a 20 byte header and its data:
    ///   0..8   the bytes 0, 1, ... 8 (UDPReceiver.UDPCommandIsValid)
    ///   9      the command code (143 online record and 151 server mode, sent by the clock unasked)
    ///   10..11 length of the data, high byte first
    ///   12..13 command ID, high byte first; the clock answers with the code and ID it was asked with and
    ///          UDPReceiver hands the answer to CCommands.UDPCommandArray[ID]
    ///   14     in an answer, the clock's ResultCode
    ///   15..19 zero
    ///   20..   data
    /// Bytes 10, 11 and 14..19 are not read by any caller: they hold only what the commands here need.
    /// </summary>
    public class CUDP
    {
        public enum ResultCode
        {
            Success = 0,
            Error = 1,
            Timeout = 2,
            Blocked = 3,
        }

        public enum ProtocolType
        {
            UDP = 0,
            TCP = 1,
        }

        /// <summary>The command byte of a server mode packet; None when there is none.</summary>
        public enum ServerModeCommand
        {
            None = 0,
        }

        // The enums below carry the clock's own byte values; no caller names one of them.
        public enum ServerModeDataType
        {
        }

        /// <summary>card capacity in kilo bytes (clsMifareLayout.Capacity: 1 or 4)</summary>
        public enum MifareCapacity
        {
            OneKilo = 1,
            FourKilo = 4,
        }

        public enum MifareAuthType
        {
        }

        public enum MifareKeyType
        {
        }

        public enum MifareFormat
        {
        }

        public enum AuthenticationMode
        {
        }

        public const int HeaderLength = 20;

        public readonly ushort CommandID;
        public readonly byte[] Packet;
        private byte[] answer;
        private readonly ManualResetEvent answered = new ManualResetEvent(false);

        public CUDP(byte code, ushort commandID, byte[] data)
        {
            CommandID = commandID;
            Packet = new byte[HeaderLength + data.Length];
            for (int i = 0; i < 9; i++)
                Packet[i] = (byte)i;
            Packet[9] = code;
            Packet[10] = (byte)(data.Length >> 8);
            Packet[11] = (byte)data.Length;
            Packet[12] = (byte)(commandID >> 8);
            Packet[13] = (byte)commandID;
            Array.Copy(data, 0, Packet, HeaderLength, data.Length);
        }

        /// <summary>The clock's answer to this command (called by UDPReceiver, and by CCommands over TCP).</summary>
        public void ResponseReceived(byte[] Data, UInt16 CommandID)
        {
            if (CommandID != this.CommandID || Data == null || Data.Length < HeaderLength || Data[9] != Packet[9])
                return;
            answer = Data;
            answered.Set();
        }

        /// <summary>Waits up to milliseconds for the answer; null when none came.</summary>
        public byte[] WaitAnswer(int milliseconds)
        {
            return answered.WaitOne(milliseconds) ? answer : null;
        }

        /// <summary>The clock's result of an answer.</summary>
        public static ResultCode Result(byte[] answer)
        {
            return answer == null ? ResultCode.Timeout : (ResultCode)answer[14];
        }

        /// <summary>The data of an answer (after the header), as long as its length says.</summary>
        public static byte[] AnswerData(byte[] answer)
        {
            int length = Math.Min((answer[10] << 8) + answer[11], answer.Length - HeaderLength);
            byte[] data = new byte[Math.Max(length, 0)];
            Array.Copy(answer, HeaderLength, data, 0, data.Length);
            return data;
        }

        /// <summary>
        /// An online record (the 20 data bytes of a packet with code 143) as text, in the same form as a
        /// record of CCommands.GetOfflineListByUDP: personnel|HH:mm:ss|yyyy-MM-dd|type|device.
        /// Bytes: personnel ID 0..4 (high byte first, as in server mode), year 5..6, month 7, day 8,
        /// hour 9, minute 10, second 11, type 12; no caller reads the rest.
        /// </summary>
        public static string ConvertOnlineDate(byte[] DataByte, string DeviceIP)
        {
            ulong personnel = 0;
            for (int i = 0; i < 5; i++)
                personnel = personnel * 256 + DataByte[i];
            StringBuilder text = new StringBuilder();
            text.Append(personnel).Append('|');
            text.Append(DataByte[9].ToString("00")).Append(':').Append(DataByte[10].ToString("00")).Append(':').Append(DataByte[11].ToString("00")).Append('|');
            text.Append(((DataByte[5] << 8) + DataByte[6]).ToString("0000")).Append('-').Append(DataByte[7].ToString("00")).Append('-').Append(DataByte[8].ToString("00")).Append('|');
            text.Append(DataByte[12]).Append('|').Append(DeviceIP);
            return text.ToString();
        }
    }
}
