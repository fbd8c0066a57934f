using System;
using TimeWork;
using Xunit;

namespace TimeWork.Tests
{
    // A device's clock record stored by personnel number (main.InsertMyEntranceC) against the SQL Server stand-in.
    public class DevicesTests
    {
        [Fact]
        public void device_record_goes_to_history_for_the_person_once()
        {
            MSSQL m = EngineTests.connect();
            m.DoCommand("delete from history where person_id in ('d_t1', 'd_none')");
            m.DoCommand("delete from people where pid = 'd_t1'");
            m.DoCommand("insert into people (pid, pcode, fname, lname) values ('d_t1', 'd_t1', N'Ali', N'Rahimi')");

            Assert.True(main.InsertMyEntranceC("d_t1", "2024/09/22", "08:05", "ورود", "3", ""));   // Gregorian: 1403/07/01
            Assert.False(main.InsertMyEntranceC("d_t1", "1403/07/01", "08:05", "", "3", ""));     // already there
            Assert.False(main.InsertMyEntranceC("d_none", "1403/07/01", "08:05", "", "3", ""));   // no such person

            var h = m.Select("select date, time, machine_id from history where person_id = 'd_t1'");
            Assert.Single(h.Rows);
            Assert.Equal("1403/07/01", h.Rows[0]["date"].ToString());
            int tv = (int)(fnc.to_miladi("1403/07/01") - new DateTime(2000, 1, 1)).TotalDays * 1440;
            Assert.Equal(tv + 485, Convert.ToInt32(h.Rows[0]["time"]));
            Assert.Equal(3, Convert.ToInt32(h.Rows[0]["machine_id"]));
        }
    }
}
