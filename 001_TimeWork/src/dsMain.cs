using System.Data;

namespace TimeWork
{
    /// <summary>The main data set's tables that the upgrade steps write out as XML.</summary>
    public partial class dsMain : DataSet
    {
        /// <summary>The card list: one card_id (int) per card.</summary>
        public partial class tbl_cards_dataTable : DataTable
        {
            public tbl_cards_dataTable() : base("tbl_cards")
            {
                Columns.Add("card_id", typeof(int));
            }

            public DataColumn card_id
            {
                get { return Columns["card_id"]; }
            }
        }
    }
}
