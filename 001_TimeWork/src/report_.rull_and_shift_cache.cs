/*
 * Declares report_ state for rules and shift lookups: a list of rull_ entries with an index,
 * dictionaries of shift and rotatory objects keyed by string, and the current rotatory's id and
 * name.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class report_
    {


        public int rull_index;
        private List<rull_> rull= new List<rull_>();
        public bool error_fx;
        public Dictionary<string, string> use_fx = new Dictionary<string, string>();
        
        private string[] lines;
        public test_ test= new test_();

        /// <summary>
        /// Both dictionaries are created with the object and start empty.
        /// </summary>
        public Dictionary<string, shift> shifts= new Dictionary<string, shift>();

        public Dictionary<string, rotatory> rotatorys = new Dictionary<string, rotatory> ();
        
        private string rotatory_id="";
        private string rotatory_name ="";
        private int change_shift_id;
       

    }
}
