using System.Data;

namespace TimeWork
{
    /// <summary>The lists of the request-field and deputy pages.</summary>
    public static partial class wfunc
    {
        /// <summary>The groups of request fields (request_items_group) and their fields (request_items, in order), as one JSON array of the two.</summary>
        public static string loadRequestFields()
        {
            MSSQL ms = new MSSQL();
            return wfnc.tables_to_json(ms.Select("select * from request_items_group order by rows"),
                ms.Select("select * from request_items order by item_row, row_no, rows"));
        }

        /// <summary>The JSON of the field code.</summary>
        public static string loadRequestField(int code)
        {
            return fnc.rows_json(new MSSQL().Select("select * from request_items where rows = @c", "@c", code));
        }

        /// <summary>The JSON of every deputy period (agents_requests) with the names of the requester and the deputy.</summary>
        public static string showAllAgentsRequests()
        {
            return fnc.rows_json(new MSSQL().Select("select a.*, p.name as person_name, r.name as agent_name from agents_requests a left join tbl_person p on p.prow = a.prow left join tbl_person r on r.prow = a.rprow order by a.sdate desc, a.rows desc"));
        }

        /// <summary>The JSON of the deputy periods of the person prow.</summary>
        public static string selectAgentRequest(int prow)
        {
            return fnc.rows_json(new MSSQL().Select("select * from agents_requests where prow = @p order by sdate desc", "@p", prow));
        }
    }
}
