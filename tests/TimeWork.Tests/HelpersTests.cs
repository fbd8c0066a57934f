using System.Data;
using TimeWork;
using Xunit;

public class HelpersTests
{
    [Theory]
    [InlineData(2024, 3, 20, "1403/01/01")]   // Nowruz of a leap year
    [InlineData(2025, 3, 20, "1403/12/30")]   // 30 Esfand exists in 1403
    [InlineData(2023, 12, 31, "1402/10/10")]
    public void shamsi_and_miladi_convert_both_ways(int y, int m, int d, string shamsi)
    {
        var g = new System.DateTime(y, m, d);
        Assert.Equal(shamsi, fnc.to_shamsi(g));
        Assert.Equal(g, fnc.to_miladi(shamsi));
    }

    [Fact]
    public void month_parts_follow_the_persian_calendar()
    {
        fnc.extract_date_part("1402/12/15", out string start, out string end, out int days);
        Assert.Equal(("1402/12/01", "1402/12/29", 29), (start, end, days));
        Assert.Equal("1403/06/30", fnc.pre_month("1403/07/30"));
        Assert.Equal(new System.DateTime(2024, 3, 20), fnc.to_miladi("۱۴۰۳/۰۱/۰۱"));   // Persian digits
        Assert.Equal("1402/12/29", fnc.pre_month("1403/01/30"));
        Assert.Equal(1, fnc.get2dateToDay("1403/01/01", "1402/12/29"));
        Assert.Equal(0, fnc.get_week_day("1403/01/04")); // 23 March 2024, a Saturday
        Assert.True(fnc.date_le("1402/9/5", "1402/10/01"));
    }

    [Fact]
    public void times_add_and_subtract_in_minutes()
    {
        Assert.Equal("25:10", fnc.sum_time("20:40", "04:30"));
        Assert.Equal("-01:30", fnc.sub_time("03:00", "01:30"));   // second minus first
        Assert.Equal("1 روز 01:00", fnc.day_hour_minute("08:20", "07:20"));
    }

    [Fact]
    public void table_json_escapes_and_names_the_rows()
    {
        var dt = new DataTable();
        dt.Columns.Add("name");
        dt.Columns.Add("n", typeof(int));
        dt.Rows.Add("a\"b", 1);
        dt.Rows.Add(null, 2);
        Assert.Equal("{\"rows\":[{\"name\":\"a\\\"b\",\"n\":\"1\"},{\"name\":\"\",\"n\":\"2\"}]}", fnc.JsonTable(dt, "rows"));
        string s = "x";
        fnc.table_to_string(ref s, dt, "");
        Assert.StartsWith("x[{", s);
    }

    [Fact]
    public void stored_settings_reach_fields_of_their_name_and_type()
    {
        options.set_value("calc_all_mande", "1");
        options.set_value("start_month", "7");
        options.set_value("organization_n", "org");   // page_options stores the name under this key
        int kept = options.w_min_da;
        options.set_value("w_min_da", "abc");         // no number: the field keeps its value
        Assert.True(options.calc_all_mande);
        Assert.Equal(7, options.start_month);
        Assert.Equal("org", options.name_org);
        Assert.Equal(kept, options.w_min_da);
        Assert.Equal("7", options.get_setting("START_MONTH"));
        Assert.Equal("", options.get_setting("never_stored"));
        options.set_value("calc_all_mande", "false");
        Assert.False(options.calc_all_mande);
    }
}
