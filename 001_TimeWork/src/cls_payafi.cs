using VelteVia;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.IO.Ports;

namespace TimeWork
{
    public partial class cls_payafi
    {
        private Thread ir;
        public bool stop;
        public bool ok;
        public int cnt;
        public int log_count;
        public int log_index;
        public string message;

        public cls_payafi() 
        {
            stop = false;
            ok = false;
            cnt = 0;
            log_count = 0;
            log_index = 0;
            message = "";
        }

        public bool Read_Data_USB()
        {
            cnt = 0;
            ok = false;
            stop = false;
            OpenFileDialog opd = new OpenFileDialog();
            opd.Filter = "BIN*.DAT|BIN*.DAT";
            DialogResult r = opd.ShowDialog();
            // Returns false if the file dialog is cancelled, before the date range is asked for.
            if (r != System.Windows.Forms.DialogResult.OK) return false;
            
            frm_sdate_edate b = new frm_sdate_edate();
            b.view_pid = true;
            b.sdate = main.FDate;
            b.edate = main.FDate;
            DialogResult c = b.ShowDialog();
            // A closed or cancelled range dialog leaves b.ok false, and nothing is started.
            if (b.ok == false) return false;
            string fileName = opd.FileName;
#if OBFUSCATED_LOOKUPS
            if (fileName != "")
            {
                // The lambda reads b's dates and personnel range when the thread runs. The thread
                // is started right away, so a reading is returned before any logs are parsed.
                ir = new Thread((ThreadStart)delegate { EditTemplate(fileName, b.sdate, b.edate, b.pid_start, b.pid_end); });
                ir.Start();
                return true;
            }
#endif
            return false;
        }
    }
}
