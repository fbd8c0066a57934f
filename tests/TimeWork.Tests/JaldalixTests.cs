using Xunit;

public class JaldalixTests
{
    // page_taskwork_new / page_request_other_new: "UPDATE ... SET " + the posted fields' assignments + "WHERE ..."
    [Fact]
    public void generate_writes_a_posted_field_as_a_quoted_set_assignment()
    {
        string set = "";
        foreach (var f in new[] { new[] { "pos", "45" }, new[] { "title]x", "O'Neil" } })
            set += JALDALIX.GenerateTSQL.generate(to: new[] { "str1", "str2", "" }, from: new[] { f[0], f[1], "" }, divider: "divider");
        Assert.Equal("[pos] = N'45', [title]]x] = N'O''Neil', ", set);
    }
}
