/*
 * Builds a byte frame with an XOR check byte, escapes characters for DataTable LIKE filters, picks
 * a hex code for one character of a string from rows of iq by what stands before and after it, and
 * starts a background read of a BIN*.DAT file the user picks. EditTemplate(p, Index) passes every
 * character through EscapeLike before it enters a Select filter.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.IO.Ports;

namespace TimeWork
{
    public partial class cls_evtazo
    {
        public class StateObject
        {
            // Client socket.
            public System.Net.Sockets.Socket workSocket = null;
            // Size of receive buffer.
            public static int BufferSize = 512;
            // Receive buffer.
            public byte[] buffer = new byte[BufferSize];
        }


        private byte[] gxi(byte[] buff)
        {
            int i ;
            int sum_pars = 0x00;

            byte[] dt = new byte[buff.Length];  
            // Only even input positions are read: each is copied to the next odd slot of dt and
            // XORed into sum_pars, so even slots of dt stay zero; input 0x12,0x00,0x34 gives dt
            // 0x00,0x12,0x00,0x34 and sum 0x12^0x34=0x26.
            for (i = 0; i < buff.Length - 3; i += 2)
            {
                dt[i + 1] = buff[i];
                sum_pars ^= buff[i];
            }
            // The check byte goes at the fixed index BufferSize - 3 (509), not one taken from
            // buff.Length, so dt must hold at least 510 bytes.
            dt[StateObject.BufferSize - 3] = (byte)sum_pars;
            return dt;
        }

        /// <summary>
        /// Makes one character literal inside a DataTable.Select LIKE pattern: a quote is doubled
        /// to stay inside the string literal, and wildcard or bracket characters are wrapped in
        /// brackets, so '%' becomes [%].
        /// </summary>
        private static string EscapeLike(char ch)
        {
            if (ch == '\'') return "''";
            if (ch == '*' || ch == '%' || ch == '[' || ch == ']') return "[" + ch + "]";
            return ch.ToString();
        }

        private int EditTemplate(string p, int Index)
        {
            char current;
            char previous = '0';
            char next;
            // At either end of p the missing neighbour becomes '.' before or ',' after, so the
            // first and last characters are still looked up.
            if (Index == 0)
                previous = '.';
            else
                previous = p[Index - 1];
            if (Index + 1 == p.Length)
                next = ',';
            else
                next = p[Index + 1];
            current = p[Index];
            DataRow[] r1 = iq.Select("VERSION like '" + EscapeLike(current) + "' and TYPE='NB'");
            DataRow[] r2 = iq.Select("VERSION like '" + EscapeLike(next) + "' and TYPE IN ('DN','DNC')");
            DataRow[] r3 = iq.Select("VERSION like '" + EscapeLike(previous) + "' and TYPE IN ('N','NC')");
            // The count of NB rows picks the rule: 0, or any count but 1, 2 or 4, gives 0; one row
            // gives its MEAN read as hex ("FE" gives 254); 2 and 4 pick a TYPE by which neighbours
            // match, and that row must exist or [0] throws.
            switch (r1.Length)
            {
                case 0: return 0;
                case 1: return int.Parse(r1[0]["MEAN"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                case 2:
                    {
                        if (r3.Length == 0) return int.Parse(iq.Select("VERSION like '" + EscapeLike(current) + "' and TYPE='DNC'")[0]["MEAN"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        return int.Parse(iq.Select("VERSION like '" + EscapeLike(current) + "' and TYPE='NC'")[0]["MEAN"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                case 4:
                    {
                        // With four forms, no matching neighbour gives DNC, only the next gives B,
                        // only the previous gives NC, and both give A.
                        if (r3.Length == 0)
                        {
                            if (r2.Length == 0) return int.Parse(iq.Select("VERSION like '" + EscapeLike(current) + "' and TYPE='DNC'")[0]["MEAN"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                            return int.Parse(iq.Select("VERSION like '" + EscapeLike(current) + "' and TYPE='B'")[0]["MEAN"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                        if (r2.Length == 0)
                            return int.Parse(iq.Select("VERSION like '" + EscapeLike(current) + "' and TYPE='NC'")[0]["MEAN"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                        return int.Parse(iq.Select("VERSION like '" + EscapeLike(current) + "' and TYPE='A'")[0]["MEAN"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                default: return 0;
            }

        }

        public bool Read_Data_USB(string sdate, string edate)
        {
            cnt = 0;
            ok = false;
            stop = false;
            OpenFileDialog opd = new OpenFileDialog();
            opd.Filter = "BIN*.DAT|BIN*.DAT";
            DialogResult r = opd.ShowDialog();
            string fileName = opd.FileName;
            // A cancelled dialog leaves FileName empty, so false; otherwise true is returned as
            // soon as the thread starts, before the file is read.
            if (fileName != "")
            {
                ir = new Thread((ThreadStart)delegate { EditTemplate(fileName, sdate, edate); });
                ir.Start();
                return true;
            }
            return false;
        }
    }
}
