namespace TimeWork
{
    public partial class report_
    {
        /// <summary>The other version's columns value_chb2 and value_chb3 of a rule (Tblreportsetting2), as load_exp_condition reads them.</summary>
        public partial struct parameters_exp_condition
        {
            public string value_chb2;
            public string value_chb3;
        }
    }
}
