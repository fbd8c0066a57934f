namespace TimeWork.user_control
{
    public partial class wuc_personnel_select
    {
        /// <summary>The JSON of the people (prow, person_id, name) the user may pick for the kind of access; everyone for access_kind.all.</summary>
        public static string MakeTree_select(user.access_kind kind)
        {
            MSSQL ms = new MSSQL();
            if (kind == user.access_kind.all)
                return fnc.rows_json(ms.Select("select prow, person_id, name from tbl_person order by name"));
            string list = user.get_access_prow(kind);
            return fnc.rows_json(ms.Select("select prow, person_id, name from tbl_person where prow in (" + (wfnc.IsNumber(list.Replace(",", "")) ? list : "0") + ") order by name"));
        }
    }
}
