/*
 * Sends shift times, device settings and two clear commands to a device as fixed byte frames,
 * using the shared buffer ij and receiveData_split. Each public method first checks the link. When
 * ik is true, ib must be Connected; otherwise ProjectHelper.EditTemplate(sessionCollection) must
 * return true. The method then puts a short frame starting with an F8 byte into ij and calls
 * receiveData_split. Only if that call succeeds does it replace ij with the command frame and call
 * again. The 102-byte frames end with a two-byte checksum at index 100, and once accepted they are
 * followed by a five-byte F5 8A frame; any failed step returns false.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;

namespace TimeWork
{
    public partial class cls_evtazo
    {
        #region Methods
       

        #region Read

        #region Jetton

        /// <summary>
        /// Each time string is read as two-digit fields at positions 0–1 and 3–4, so "07:45" gives
        /// 7 and 45; a string shorter than five characters makes Substring throw. Returns true only
        /// when the F8 step, the data frame and the last of the two closing calls all succeed.
        /// </summary>
        public bool send_jetton(string start_morning, string end_morning, string start_dinner, string end_dinner, string start_night, string end_night)
        {
            // count is 10 in both branches and is passed to every receiveData_split call in this
            // method.
            int count = 0;
            if (ik)
            {
                count = 10;
                if (!ib.Connected)
                    return false;
            }
            else
            {
                count = 10;
                if (!ProjectHelper.EditTemplate(sessionCollection)) 
                    return false; 
            }         
            // Only index 0 is set in this 20-byte frame; its success gates building the data
            // frame.
            ij = new byte[20];
            ij[0] = 0xF8;
            if (receiveData_split(count))
            {
                // A new C# byte array starts zeroed, so the explicit zero writes below keep
                // indexes 7–46 and the gaps at zero.
                ij = new byte[102];

                ij[0] = 0xf5;
                ij[1] = 0x5f;
                ij[2] = 0x00;
                ij[3] = 0x00;
                ij[4] = 0xF7;
                ij[5] = 0x06;
                ij[6] = 0x48;
                ij[7] = 0x00;
                ij[8] = 0x00;
                ij[9] = 0x00;
                ij[10] = 0x00;
                ij[11] = 0x00;
                ij[12] = 0x00;
                ij[13] = 0x00;
                ij[14] = 0x00;
                ij[15] = 0x00;
                ij[16] = 0x00;
                ij[17] = 0x00;
                ij[18] = 0x00;
                ij[19] = 0x00;
                ij[20] = 0x00;
                ij[21] = 0x00;
                ij[22] = 0x00;
                ij[23] = 0x00;
                ij[24] = 0x00;
                ij[25] = 0x00;
                ij[26] = 0x00;
                ij[27] = 0x00;
                ij[28] = 0x00;
                ij[29] = 0x00;
                ij[30] = 0x00;
                ij[31] = 0x00;
                ij[32] = 0x00;
                ij[33] = 0x00;
                ij[34] = 0x00;
                ij[35] = 0x00;
                ij[36] = 0x00;
                ij[37] = 0x00;
                ij[38] = 0x00;
                ij[39] = 0x00;
                ij[40] = 0x00;
                ij[41] = 0x00;
                ij[42] = 0x00;
                ij[43] = 0x00;
                ij[44] = 0x00;
                ij[45] = 0x00;
                ij[46] = 0x00;
                // Each time takes four bytes: hour, hour, minute, minute. For example, "13:05"
                // gives 13, 13, 5, 5. Dinner starts at 47 and 52, night at 58 and 63, morning at
                // 69 and 74, so the frame order differs from the parameter order.
                ij[47] = (byte)start_dinner.Substring(0,2).ToInt32();
                ij[48] = (byte)start_dinner.Substring(0, 2).ToInt32();
                ij[49] = (byte)start_dinner.Substring(3, 2).ToInt32();
                ij[50] = (byte)start_dinner.Substring(3, 2).ToInt32();
                ij[51] = 0x00;
                ij[52] = (byte)end_dinner.Substring(0, 2).ToInt32();
                ij[53] = (byte)end_dinner.Substring(0, 2).ToInt32();
                ij[54] = (byte)end_dinner.Substring(3, 2).ToInt32();
                ij[55] = (byte)end_dinner.Substring(3, 2).ToInt32();
                ij[56] = 0x00;
                ij[57] = 0x00;
                ij[58] = (byte)start_night.Substring(0, 2).ToInt32();
                ij[59] = (byte)start_night.Substring(0, 2).ToInt32();
                ij[60] = (byte)start_night.Substring(3, 2).ToInt32();
                ij[61] = (byte)start_night.Substring(3, 2).ToInt32();
                ij[62] = 0x00;
                ij[63] = (byte)end_night.Substring(0, 2).ToInt32();
                ij[64] = (byte)end_night.Substring(0, 2).ToInt32();
                ij[65] = (byte)end_night.Substring(3, 2).ToInt32();
                ij[66] = (byte)end_night.Substring(3, 2).ToInt32();
                ij[67] = 0x00;
                ij[68] = 0x00;
                ij[69] = (byte)start_morning.Substring(0, 2).ToInt32();
                ij[70] = (byte)start_morning.Substring(0, 2).ToInt32();
                ij[71] = (byte)start_morning.Substring(3, 2).ToInt32();
                ij[72] = (byte)start_morning.Substring(3, 2).ToInt32();
                ij[73] = 0x00;
                ij[74] = (byte)end_morning.Substring(0, 2).ToInt32();
                ij[75] = (byte)end_morning.Substring(0, 2).ToInt32();
                ij[76] = (byte)end_morning.Substring(3, 2).ToInt32();
                ij[77] = (byte)end_morning.Substring(3, 2).ToInt32();
                ij[78] = 0x00;
                ij[79] = 0x00;
                ij[80] = 0x00;
                ij[81] = 0x00;
                ij[82] = 0x00;
                ij[83] = 0x00;
                ij[84] = 0x00;
                ij[85] = 0x00;
                ij[86] = 0x00;
                ij[87] = 0x00;
                ij[88] = 0x00;
                ij[89] = 0x00;
                ij[90] = 0x00;
                ij[91] = 0x00;
                ij[92] = 0x00;
                ij[93] = 0x00;
                ij[94] = 0x00;
                ij[95] = 0x00;
                ij[96] = 0x00;
                ij[97] = 0x00;
                ij[98] = 0x00;
                ij[99] = 0x00;
                // CheckSum is called only after every payload byte is set, and its 16-bit result
                // fills indexes 100–101, the last two bytes of the 102-byte frame.
                int sumex = CheckSum();
                EditTemplate(ref ij, (ushort)sumex, 100);
                // message becomes "ok" before the closing exchange, so it stays "ok" even if the
                // method later returns false.
                message = "ok";

                if (receiveData_split(count))
                {
                    ij = new byte[5];
                    ij[0] = 0xf5;
                    ij[1] = 0x8A;
                    // The result of this call is discarded; only the next call decides the return
                    // value.
                    receiveData_split(count);
                    message = "ok";
                    if (receiveData_split(count))
                        return true;
                    else
                        return false;
                }
            }
            return false;
        }

        #endregion Jetton

        #region setting


        /// <summary>
        /// Lays out a 102-byte settings frame the same way send_jetton does. Unlike send_jetton, it
        /// returns true as soon as the data frame step succeeds, whatever the closing F5 8A call
        /// returns.
        /// </summary>
        public bool send_setting(UInt16 org_id, byte device_id, UInt16 pass, byte cartkhan_id, byte no_view_hazerin,byte play_voice , byte sensor_id, byte shenasaei_id, byte connetion_id)
        {
            if (ik)
            {
                if (!ib.Connected)
                    return false;
            }
            else
            {
                if (!ProjectHelper.EditTemplate(sessionCollection)) 
                    return false; 
            }      

            // Only index 0 of this 14-byte frame is set before the first receiveData_split call.
            ij = new byte[14];
            ij[0] = (byte)Program_Settings.F8;
            if (receiveData_split(10))
            {
                ij = new byte[102];
                ij[0] = (byte)Program_Settings.F5;
                ij[1] = 0x5D;
                ij[2] = 0x00;
                ij[3] = 0x00;
                ij[4] = (byte)Program_Settings.F7;
                ij[5] = 0x03;
                ij[6] = 0x08;
                ij[7]= 0x00;
                ij[8]= 0x00;
                ij[9]= 0x00;
                ij[10]= 0x00;
                ij[11]= 0x00;
                ij[12]= 0x00;
                ij[13]= 0x00;
                ij[14]= 0x00;
                ij[15]= 0x00;
                ij[16]= 0x00;
                ij[17]= 0x00;
                ij[18]= 0x00;
                ij[19]= 0x00;
                ij[20]= 0x00;
                ij[21]= 0x00;
                ij[22]= 0x00;
                ij[23]= 0x00;
                ij[24]= 0x00;
                ij[25]= 0x00;
                ij[26]= 0x00;
                ij[27]= 0x00;
                ij[28]= 0x00;
                ij[29]= 0x00;
                ij[30]= 0x00;
                ij[31]= 0x00;
                ij[32]= 0x00;
                ij[33]= 0x00;
                ij[34]= 0x00;
                ij[35]= 0x00;
                ij[36]= 0x00;
                ij[37]= 0x00;
                ij[38]= 0x00;
                ij[39]= 0x00;
                // device_id sits at 40 and org_id follows at 41; explicit writes resume at 43,
                // leaving indexes 41 and 42 to the two-byte value.
                ij[40] = device_id;
                EditTemplate(ref ij, org_id, 41);
                ij[43]= 0x00;
                ij[44]= 0x00;
                ij[45]= 0x00;
                ij[46]= 0x00;
                ij[47]= 0x00;
                ij[48]= 0x00;
                ij[49]= 0x00;
                ij[50]= 0x00;
                ij[51] = cartkhan_id;
                // pass is written as a two-byte value at 52; explicit writes resume at 54.
                EditTemplate(ref ij, pass, 52);
                ij[54]= 0x00;
                ij[55]= 0x00;
                ij[56]= 0x00;
                ij[57]= 0x00;
                ij[58]= 0x00;
                ij[59]= 0x00;
                // Indexes 60–64 take the single-byte options exactly as passed, with no range
                // check here.
                ij[60] = connetion_id;
                ij[61]= no_view_hazerin;
                ij[62]= play_voice;
                ij[63]= sensor_id;
                ij[64] = shenasaei_id;
                // As in send_jetton, the checksum is computed after all payload bytes and stored
                // at index 100.
                int sumex = CheckSum();
                EditTemplate(ref ij, (ushort)sumex, 100);
                message = "ok";
                if (receiveData_split(10))
                {
                    ij = new byte[5];
                    ij[0] = (byte)Program_Settings.F5;
                    ij[1] = 0x8A;
                    // ss is assigned but never read, so a failure here does not change the true
                    // result.
                    bool ss = receiveData_split(10);
                    message = "ok";
                    return true;
                }
            }

            return false;
        }


        #endregion setting

        #region Clear/Set
        /// <summary>
        /// Sends a six-byte command, F5 0A F7 0C FF FF, after the F8 step. This frame has no
        /// checksum and no closing F5 8A frame. It differs from clear_name only at index 3.
        /// </summary>
        public bool clear_data()
        {
            if (ik)
            {
                if (!ib.Connected)
                    return false;
            }
            else
            {
                if (!ProjectHelper.EditTemplate(sessionCollection)) 
                    return false; 
            }                
            // Only index 0 of this 8-byte frame is set before the first receiveData_split call.
            ij = new byte[8];
            ij[0] = (byte)Program_Settings.F8;
            if (receiveData_split(10))
            {
                ij = new byte[6];
                ij[0] = (byte)Program_Settings.F5;
                ij[1] = 0x0A;

                ij[2] = (byte)Program_Settings.F7;
                ij[3] = 0x0C;
                ij[4] = (byte)Program_Settings.FF;
                ij[5] = (byte)Program_Settings.FF;

                // message is set to "ok" only when the command frame call succeeds, so a false
                // return leaves message as it was.
                if (receiveData_split(10))
                {
                    message = "ok";
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Same sequence as clear_data, but index 3 is 0x0D instead of 0x0C; returns true only when
        /// both receiveData_split calls succeed.
        /// </summary>
        public bool clear_name()
        {
            if (ik)
            {
                if (!ib.Connected)
                    return false;
            }
            else
            {
                if (!ProjectHelper.EditTemplate(sessionCollection)) 
                    return false; 
            }         
            ij = new byte[8];
            ij[0] = (byte)Program_Settings.F8;
            if (receiveData_split(10))
            {
                ij = new byte[6];
                ij[0] = (byte)Program_Settings.F5;
                ij[1] = 0x0A;

                ij[2] = (byte)Program_Settings.F7;
                ij[3] = 0x0D;
                ij[4] = (byte)Program_Settings.FF;
                ij[5] = (byte)Program_Settings.FF;
                if (receiveData_split(10))
                {
                    message = "ok";
                    return true;
                }

            }
            return false;
        }

        #endregion Clear/Set

        #endregion Read

        #endregion Methods
    }
}
