namespace TimeWork
{
    /// <summary>The other version's clock records: device files the records that come from a
    /// device or an import.</summary>
    public partial class history
    {
        public static readonly history_device device = new history_device();
    }

    public partial class history_device
    {
        /// <summary>Set by an import whose first column is the card id the device knows the person by.</summary>
        public bool _card_id;

        /// <summary>Files one clock record of the person the device knows by id (main.InsertMyEntranceC:
        /// once, in tbl_history and history); false when it was not filed.</summary>
        public bool add_taradod(string id, string date, string time, string action, string device, string detail)
        {
            return main.InsertMyEntranceC(id, date, time, action, device, detail);
        }

        /// <summary>Called when an import ends; the records are read from the database each time
        /// they are shown, so nothing held needs reading again.</summary>
        public void refresh()
        {
        }
    }
}
