/*
 * Exchanges byte frames with a device over either the socket ib or the port sessionCollection; ik
 * chooses which. Frames are built in the shared field ij and sent by sendcommand or sendrequest.
 * get_offline clears the shared list il, sends a short frame and then a dated 22-byte frame, and
 * on success returns a copy of il. sendcommand clears the shared flag rootId, sends ij, and polls
 * until rootId is set or the Timeout_ countdown runs out; on the socket path, ReadCallback keeps
 * passing received buffers to processdata. The other helpers write integers and digit strings into
 * frames and read multi-byte values back out in fixed byte orders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Data;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO.Ports;
using AxFP_CLOCKLib;
using zkemkeeper;
using System.Windows.Forms;



using TimeWork.EvtaZo;

namespace TimeWork
{
    public partial class cls_evtazo
    {
        #region Self Proccess

        /// <summary>
        /// The socket that currently has a BeginReceive pending, or null when no chain is running;
        /// begin_receive sets it and ReadCallback clears it.
        /// </summary>
        private Socket activeReceiveSocket_;

        // Starts a BeginReceive chain on ib only when none is active on this socket; ReadCallback
        // keeps re-arming that chain.
        void begin_receive()
        {
            // Comparing with the current ib means a replaced socket, such as after a reconnect,
            // gets a fresh chain, while repeated sends on the same socket do not stack up parallel
            // receives on one buffer.
            if (activeReceiveSocket_ == ib)
                return;
            activeReceiveSocket_ = ib;
            // One StateObject, with its buffer, is reused for every receive in this chain, because
            // ReadCallback re-arms with the same state.
            cls_evtazo.StateObject state = new cls_evtazo.StateObject();
            state.workSocket = ib;
            IAsyncResult iar = ib.BeginReceive(state.buffer, 0,
                  StateObject.BufferSize, 0,
                  new AsyncCallback(ReadCallback), state);
        }

        /// <summary>
        /// Returns false at once if the selected transport is closed, and data_offline_ is then an
        /// empty list. If the second send fails it is set to null, so callers must handle both an
        /// empty and a null list after false.
        /// </summary>
        public bool get_offline(string sdate, string edate, ref List<data_recived_> data_offline_)
        {

            #region getofflinecode
            captionPosition = false;
            il.Clear();
            data_offline_ = new List<data_recived_>();
            if (ik)
            {
                if (ib.Connected == false)
                    return false;
            }
            else
            {
                if (sessionCollection.IsOpen == false)
                    return false;
            }

            // The first frame is 4 bytes with only the leading byte set; the dated request is sent
            // only after this one succeeds.
            ij = new byte[4];
            ij[0] = (byte)0xA5;
            message = DatabaseManager.mes[35];
            if (sendcommand() == false)
                return false;

            #region Packet constructing

            {
                #region Read Offline Template

                {
                    // A new array is zero-filled, so byte 1 and bytes 18 to 21 stay 0.
                    ij = new byte[22];
                    ij[0] = (byte)0xA5;
                    ij[2] = (byte)0x01;
                    ij[3] = (byte)0x0D;
                    #region Date
                    // Each date character is cast straight to its character code, not to a number.
                    // For a layout like yyyy-MM-dd, indices 2,3,5,6,8,9 pick the two-digit year,
                    // month and day and skip the century and the separators. Strings shorter than
                    // 10 characters throw here.
                    ij[4] = (byte)sdate[2];
                    ij[5] = (byte)sdate[3];
                    ij[6] = (byte)sdate[5];
                    ij[7] = (byte)sdate[6];
                    ij[8] = (byte)sdate[8];
                    ij[9] = (byte)sdate[9];

                    #endregion

                    #region End Date
                    ij[10] = (byte)edate[2];
                    ij[11] = (byte)edate[3];
                    ij[12] = (byte)edate[5];
                    ij[13] = (byte)edate[6];
                    ij[14] = (byte)edate[8];
                    ij[15] = (byte)edate[9];

                    #endregion
                    // The CRC is computed after all date bytes are in place and is written into
                    // bytes 16 and 17, so any byte changed later would not be covered by it.
                    int _crc = CRC();
                    EncodeShort(ref ij, (ushort)_crc, 16);
                    message = DatabaseManager.mes[44];
                    im = 1;
                    try
                    {
                        // The writer overwrites the file instead of appending. Any exception while
                        // opening it is swallowed, so a logging problem does not stop the
                        // download.
                        if (options.log_file_device)
                            hz = new StreamWriter(WCFServiceHost.cPath + DatabaseManager.mes[47], false);
                    }
                    catch { }
                    if (sendcommand() == false)
                    {
                        data_offline_ = null;
                        if (hz != null)
                            hz.Close();
                        return false;
                    }
                    else
                    {
                        if (hz != null)
                            hz.Close();
                        // On success the caller receives a copy of the shared il list, so the next
                        // call clearing il leaves it intact.
                        data_offline_ = new List<data_recived_>(il);
                        message = DatabaseManager.mes[2];
                        return true;
                    }

                }
            }


            #endregion
            #endregion
            #endregion

        }


        ///<summary>
        /// Send any command with frame buffer content
        ///<para>if timeout is zero the default timeout is used</para>
        /// </summary>
        bool sendcommand(int Timeout = 0)
        {
            #region Serial/Ethernet send command

            // rootId is cleared before sending, so only a value set after this point can end the
            // wait with success.
            rootId = false;
            if (ik)
            {
                int o = ib.Send(ij);
                begin_receive();
                // Defaults are 30000 on the socket path and 10000 on the serial path. A nonzero
                // Timeout argument replaces either default.
                if (Timeout != 0)
                    Timeout_ = Timeout;
                else
                    Timeout_ = 30000;
            }
            else
            {
                sessionCollection.Write(ij, 0, ij.Length);
                if (Timeout != 0)
                    Timeout_ = Timeout;
                else
                    Timeout_ = 10000;
            }
            // The countdown subtracts 2 per pass whatever Thread.Sleep really took, so it counts
            // passes, not exact milliseconds. sendrequest also writes Timeout_, so calling it
            // while this loop runs restarts the countdown.
            while (Timeout_ > 0)
            {
                Thread.Sleep(2);
                // Success is accepted only once Timeout_ is below 20000. With the socket default
                // of 30000, a reply that sets rootId early is still held until about 5000 passes
                // have gone. With the serial default of 10000 or any timeout under 20000, the loop
                // breaks on the first pass that sees rootId.
                if (rootId & Timeout_ < 20000)
                {
                    break;
                }
                Timeout_ -= 2;
                message = DatabaseManager.mes[12] + Timeout_;
            }



            // False means the countdown reached zero without rootId being set.
            return rootId;
            #endregion
        }

        /// <summary>
        /// Routine Read();
        /// </summary>
        /// <param name="ar"></param>
        private void ReadCallback(IAsyncResult ar)
        {
            StateObject state = (StateObject)ar.AsyncState;
            Socket client = state.workSocket;
            try
            {
                // A zero-byte receive means the remote side closed the connection. That case ends
                // the chain without re-arming and clears the marker so begin_receive can start a
                // new one.
                if (client.EndReceive(ar) > 0)
                {
                    // processdata gets the whole buffer, not the number of bytes received.
                    processdata(state.buffer);
                }
                else
                {
                    if (client == activeReceiveSocket_)
                        activeReceiveSocket_ = null;
                    return;
                }
            }
            catch (Exception e)
            {
                // An exception from EndReceive or processdata is only recorded in message, and the
                // chain is still re-armed below.
                message = e.ToString();
            }
            try
            {
                IAsyncResult iar = client.BeginReceive(state.buffer, 0,
                      StateObject.BufferSize, 0,
                      new AsyncCallback(ReadCallback), state);
            }
            catch
            {
                // If re-arming fails, for example on a closed socket, the marker is cleared so the
                // next begin_receive starts a new chain.
                if (client == activeReceiveSocket_)
                    activeReceiveSocket_ = null;
                message = "";
            }
        }

        /// <summary>
        /// Builds and sends a 22-byte frame with argh and _command at bytes 2 and 3 and the CRC at
        /// 16. It does not wait for a reply: it only clears rootId and resets Timeout_ for whatever
        /// loop is polling them. It overwrites ij, the buffer sendcommand also uses.
        /// </summary>
        void sendrequest(byte argh, byte _command)
        {
            ij = new byte[22];
            ij[0] = (byte)0xA5;
            ij[1] = (byte)0x00;
            ij[2] = argh;
            ij[3] = _command;
            message = DatabaseManager.mes[51] + im;
            int _crc = CRC();
            EncodeShort(ref ij, (ushort)_crc, 16);
            rootId = false;
            if (ik)
            {
                Timeout_ = 30000;
                int o = ib.Send(ij);
                begin_receive();
            }
            else
            {
                Timeout_ = 10000;
                sessionCollection.Write(ij, 0, ij.Length);
            }

        }

        /// <summary>
        /// Subtracts single decimal digits with a borrow that wraps at 10, since val1 - val2 is
        /// computed as int and can go negative. Example: minus(3, 7) gives 10 + 3 - 7 = 6, and
        /// minus(7, 3) gives 4.
        /// </summary>
        byte minus(byte val1, byte val2)
        {
            if (val1 - val2 < 0)
                val1 = (byte)((byte)0x0A + val1 - val2);
            else
                val1 = (byte)(val1 - val2);
            return val1;
        }

        bool Hand_Shake()
        {
            bool checkresault = false;

            byte[] MFrame = new byte[cls_evtazo.StateObject.BufferSize];


            MFrame[0] = (byte)0xF1;
            MFrame[1] = (byte)0x1F;
            MFrame[2] = (byte)0xAA;
            MFrame[3] = (byte)0xBB;
            return checkresault;
        }

        /// <summary>
        /// Parses a decimal digit string into five bytes at index, two digits per byte, with a
        /// one-digit first group for odd lengths. Example: "1234567" gives 1, 23, 45, 67, 0.
        /// Lengths 0 or over 10 match no case and leave Frame unchanged; non-digit text makes
        /// Convert.ToByte throw.
        /// </summary>
        void EncodeString(ref byte[] Frame, string command, int index)
        {
            switch (command.Length)
            {

                case 1:
                case 2:
                    Frame[index + 0] = Convert.ToByte(command);
                    Frame[index + 1] = (byte)0x00;
                    Frame[index + 2] = (byte)0x00;
                    Frame[index + 3] = (byte)0x00;
                    Frame[index + 4] = (byte)0x00;

                    break;
                case 3:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 1));
                    Frame[index + 1] = Convert.ToByte(command.Substring(1, 2));
                    Frame[index + 2] = (byte)0x00;
                    Frame[index + 3] = (byte)0x00;
                    Frame[index + 4] = (byte)0x00;

                    break;
                case 4:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 2));
                    Frame[index + 1] = Convert.ToByte(command.Substring(2, 2));
                    Frame[index + 2] = (byte)0x00;
                    Frame[index + 3] = (byte)0x00;
                    Frame[index + 4] = (byte)0x00;

                    break;
                case 5:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 1));
                    Frame[index + 1] = Convert.ToByte(command.Substring(1, 2));
                    Frame[index + 2] = Convert.ToByte(command.Substring(3, 2));
                    Frame[index + 3] = (byte)0x00;
                    Frame[index + 4] = (byte)0x00;

                    break;
                case 6:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 2));
                    Frame[index + 1] = Convert.ToByte(command.Substring(2, 2));
                    Frame[index + 2] = Convert.ToByte(command.Substring(4, 2));
                    Frame[index + 3] = (byte)0x00;
                    Frame[index + 4] = (byte)0x00;

                    break;
                case 7:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 1));
                    Frame[index + 1] = Convert.ToByte(command.Substring(1, 2));
                    Frame[index + 2] = Convert.ToByte(command.Substring(3, 2));
                    Frame[index + 3] = Convert.ToByte(command.Substring(5, 2));
                    Frame[index + 4] = (byte)0x00;

                    break;
                case 8:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 2));
                    Frame[index + 1] = Convert.ToByte(command.Substring(2, 2));
                    Frame[index + 2] = Convert.ToByte(command.Substring(4, 2));
                    Frame[index + 3] = Convert.ToByte(command.Substring(6, 2));
                    Frame[index + 4] = (byte)0x00;

                    break;
                case 9:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 1));
                    Frame[index + 1] = Convert.ToByte(command.Substring(1, 2));
                    Frame[index + 2] = Convert.ToByte(command.Substring(3, 2));
                    Frame[index + 3] = Convert.ToByte(command.Substring(5, 2));
                    Frame[index + 4] = Convert.ToByte(command.Substring(7, 2));

                    break;
                case 10:
                    Frame[index + 0] = Convert.ToByte(command.Substring(0, 2));
                    Frame[index + 1] = Convert.ToByte(command.Substring(2, 2));
                    Frame[index + 2] = Convert.ToByte(command.Substring(4, 2));
                    Frame[index + 3] = Convert.ToByte(command.Substring(6, 2));
                    Frame[index + 4] = Convert.ToByte(command.Substring(8, 2));


                    break;

            }
        }

        /// <summary>
        /// BitConverter uses the host byte order, so on little-endian machines the low byte goes to
        /// index and the high byte to index + 1.
        /// </summary>
        void EncodeShort(ref byte[] Frame, ushort ShortData, int index)
        {
            byte[] Bytes_;
            Bytes_ = BitConverter.GetBytes(ShortData);
            Frame[index + 0] = Bytes_[0];
            Frame[index + 1] = Bytes_[1];

        }


        /// <summary>
        /// Writes the four bytes of number at index to index + 3 in host byte order, which is low
        /// byte first on little-endian machines.
        /// </summary>
        void EncodeNumber(ref byte[] Frame, uint number, int index)
        {
            byte[] bytes = BitConverter.GetBytes(number);
            Frame[index + 0] = bytes[0];
            Frame[index + 1] = bytes[1];
            Frame[index + 2] = bytes[2];
            Frame[index + 3] = bytes[3];
        }

        /// <summary>
        /// Produces the same layout as EncodeNumber.
        /// </summary>
        void EncodeUInt(ref byte[] Frame, uint number, int index)
        {
            byte[] bytes = BitConverter.GetBytes(number);
            Frame[index + 0] = bytes[0];
            Frame[index + 1] = bytes[1];
            Frame[index + 2] = bytes[2];
            Frame[index + 3] = bytes[3];
        }

        /// <summary>
        /// Writes all eight bytes of the value in host byte order, so the frame needs room up to
        /// index + 7.
        /// </summary>
        void EncodeLong(ref byte[] Frame, ulong DoubleData, int index)
        {
            byte[] Bytes_;
            Bytes_ = BitConverter.GetBytes(DoubleData);
            Frame[index + 0] = Bytes_[0];
            Frame[index + 1] = Bytes_[1];
            Frame[index + 2] = Bytes_[2];
            Frame[index + 3] = Bytes_[3];
            Frame[index + 4] = Bytes_[4];
            Frame[index + 5] = Bytes_[5];
            Frame[index + 6] = Bytes_[6];
            Frame[index + 7] = Bytes_[7];
        }

        /// <summary>
        /// Reads two bytes in host order. On little-endian machines the bytes 0x34, 0x12 at j give
        /// 0x1234.
        /// </summary>
        ushort TwoByte(byte[] data3, int j)
        {
            byte[] twobytes = new byte[2];
            twobytes[0] = data3[j];
            twobytes[1] = data3[j + 1];

            return BitConverter.ToUInt16(twobytes, 0);
        }

        /// <summary>
        /// Reads the first two bytes as the high half, most significant first, and the next two as
        /// the low half, least significant first. Example on a little-endian host: 01 02 03 04 at j
        /// gives 0x01020403.
        /// </summary>
        uint FourByte(byte[] data3, int j)
        {
            byte[] fourbytes = new byte[4];
            fourbytes[0] = data3[j + 2];
            fourbytes[1] = data3[j + 3];
            fourbytes[2] = data3[j + 1];
            fourbytes[3] = data3[j];
            return BitConverter.ToUInt32(fourbytes, 0);

        }

        /// <summary>
        /// Treats the eight bytes as two little-endian 32-bit words with the high word first.
        /// Example: 01 00 00 00 02 00 00 00 gives high word 1 and low word 2, so
        /// 0x0000000100000002.
        /// </summary>
        ulong Data8byte(byte[] data3, int j)
        {
            byte[] eightbytes = new byte[8];

            eightbytes[0] = data3[j + 4];
            eightbytes[1] = data3[j + 5];
            eightbytes[2] = data3[j + 6];
            eightbytes[3] = data3[j + 7];
            eightbytes[4] = data3[j];
            eightbytes[5] = data3[j + 1];
            eightbytes[6] = data3[j + 2];
            eightbytes[7] = data3[j + 3];
            return BitConverter.ToUInt64(eightbytes, 0);

        }

        /// <summary>
        /// Reverses length bytes starting at position and returns them as dash-separated hex.
        /// Example: 0x12, 0x34 gives "34-12".
        /// </summary>
        string ChangeEndian(byte[] inputData, int position, int length)
        {
            byte[] outputData = new byte[length];
            for (int i = 0; i < length; i++)
            {
                outputData[i] = inputData[position + length - i - 1];
            }
            return BitConverter.ToString(outputData, 0);
        }

        byte[] ChangeEndian(string inputString)
        {
            inputString = inputString.Trim();
            byte[] outputData = new byte[inputString.Length];

            for (int i = 0; i < inputString.Length; i += 2)
            {
                outputData[inputString.Length - i - 1] = (byte)TwoByte(Encoding.ASCII.GetBytes(inputString), i);
            }
            return outputData;
        }

    }
}
#endregion Self Proccess
