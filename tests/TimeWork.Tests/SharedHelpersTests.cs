using System.Data;
using TimeWork;
using Xunit;

public class SharedHelpersTests
{
    [Fact]
    public void request_days_count_both_ends_and_dates_convert_to_gregorian_numbers()
    {
        Assert.Equal(1, utility.days_between("1403/01/01", "1403/01/01"));
        Assert.Equal(3, utility.days_between("1403/01/02", "1402/12/29"));
        Assert.Equal(20240320, utility.shamsi_yyyyMMdd_to_miladi_yyyyMMdd("14030101"));
        Assert.False(utility.check_date_range("1403/02/01", "1403/01/31", ""));
        Assert.Equal("01:30", fnc.sub_time("08:00", "09:30"));
    }

    [Fact]
    public void workflow_model_text_is_cut_with_one_based_positions()
    {
        string m = "{\"nodeKeyDataSource\":[{\"key\":1} ],\"linkKeyProperty\":\"key\"}";
        int s = functions.InStr(m, "\"nodeKeyDataSource\":[") + 20;
        int e = functions.InStr(m, "],\"linkKeyProperty\":\"key\"") - 1;
        Assert.Equal("[{\"key\":1}", functions.Mid(m, s, e - s));
        Assert.Single(functions.JsonToDataTable("[{\"key\":1}]").Rows);
        Assert.Equal("abc", functions.find_str("data:image/png;base64,abc", "base64,", ""));
    }

    [Fact]
    public void text_values_become_safe_sql_literals()
    {
        Assert.Equal("N'O''Brien'", functions.equal("O'Brien"));
        Assert.Equal("b", functions.clean_html(" <b>b</b> "));
        Assert.True(functions.empty("  ", ""));
        Assert.Equal(1, functions.clng("true"));
    }

    [Fact]
    public void lists_join_columns_and_rows_as_json()
    {
        DataTable dt = functions.CreateDataTable();
        dt.Rows.Add("-1", "انتخاب", "", "1");
        Assert.Equal("[{\"id\":\"-1\",\"text\":\"انتخاب\"}]", functions.JsonCombo(dt));
        string t = fun.JSON(dt.Select("id='-1'"), fun.JT_dataTable);
        fun.encode(ref t, "", fun.JT_string);
        Assert.Equal("[[{\"id\":\"-1\",\"name\":\"انتخاب\",\"parent_id\":\"\",\"active\":\"1\"}],\"\"]", t);
    }

    [Fact]
    public void meal_times_compare_across_days()
    {
        Assert.True(tools.get_datinteger_ofString("1403/01/02", "00:10") - tools.get_datinteger_ofString("1403/01/01", "23:50") == 20);
        Assert.Equal(2, tools.max("1403/01/01", "1402/12/28"));
        Assert.True(tools.date_ge("1403/01/01", "1402/12/29"));
    }
}
