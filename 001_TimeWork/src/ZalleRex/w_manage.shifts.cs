namespace ZalleRex
{
    public static partial class ConstantName
    {
        /// <summary>v_timeline's column of the work group (db/51_shifts.sql).</summary>
        public const string workgroupId = "workgroup_id";
    }
}
