using System;

namespace TimeWork
{
    // Written for MSSQL, the one caller of MCL: ErrorShow reports a database error where the
    // server keeps its messages (the trace) and leaves the last one in MSSQL.msg.
    public static class MCL
    {
        public static void ErrorShow(string message)
        {
            MSSQL.msg = message;
            System.Diagnostics.Trace.TraceError(message);
        }
    }
}
