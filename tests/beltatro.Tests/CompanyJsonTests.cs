/*
 * Runs the company-list converter on three JSON files written into a json folder under the test
 * directory. Each file that parses gets a .txt beside it listing each company name followed by its
 * original names, one per line, and produces no .txt on failure. Every file gets one line in
 * listBox1, in the order given.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using beltatro.Tools;
using Xunit;

namespace beltatro.Tests
{
    [Collection("Word")]
    public class CompanyJsonTests
    {
        [Fact]
        public void EachJsonFileGivesAListOfNamesAndABrokenOneAMessage()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Host.Dir, "json")).FullName;
            // 甲 gives 4 names: the first entry contributes its name and two originals, while the
            // second, with a null list, contributes only its name.
            File.WriteAllText(Path.Combine(dir, "甲.json"), "{\"Code\":200,\"Msg\":\"ok\",\"Result\":[" +
                "{\"CID\":1,\"CompanyName\":\"中天建设集团有限公司\",\"ListOriginalName\":[\"中天建设集团公司\",\"浙江中天建设公司\"]}," +
                "{\"CID\":2,\"CompanyName\":\"龙信建设集团有限公司\",\"ListOriginalName\":null}]}");
            // Its one original name equals CompanyName, yet the expected file holds a single line.
            // This entry also has no CID.
            File.WriteAllText(Path.Combine(dir, "乙.json"), "{\"Code\":200,\"Msg\":\"ok\",\"Result\":[" +
                "{\"CompanyName\":\"南通四建集团有限公司\",\"ListOriginalName\":[\"南通四建集团有限公司\"]}]}");
            // Not JSON. It sits between the two good files, so the test shows that a failing file
            // still lets the following one be converted.
            File.WriteAllText(Path.Combine(dir, "丙.json"), "<html>503</html>");
            // The form is a WinForms control, so it is created and used on the UI thread.
            var form = Host.Run(() => new Form_jsontodatabase_company());
            Host.Run(() => form.ConvertFiles(new[] { "甲.json", "丙.json", "乙.json" }.Select(f => Path.Combine(dir, f)).ToArray()));

            Assert.Equal(new[] { "中天建设集团有限公司", "中天建设集团公司", "浙江中天建设公司", "龙信建设集团有限公司" }, File.ReadAllLines(Path.Combine(dir, "甲.txt")));
            Assert.Equal(new[] { "南通四建集团有限公司" }, File.ReadAllLines(Path.Combine(dir, "乙.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "丙.txt")));
            string[] messages = Host.Run(() => Host.Field<ListBox>(form, "listBox1").Items.Cast<string>().ToArray());
            Assert.Equal("甲.json：4个名称", messages[0]);
            Assert.StartsWith("丙.json：转换失败", messages[1]);
            Assert.Equal("乙.json：1个名称", messages[2]);
        }
    }
}
