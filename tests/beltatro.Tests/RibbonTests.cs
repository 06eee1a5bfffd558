/*
 * Each test drives the ribbon controls inside the shared Word host, finding them by their visible
 * text. The tests check the state after load, the trial application's effect on a settings file,
 * and the help button's navigation.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace beltatro.Tests
{
    [Collection("Word")]
    public class RibbonTests
    {
        [Fact]
        public void LoadShowsTheRefusalAndHidesTheTools()
        {
            Host.Run(() =>
            {
                // After load, the error label must be present, the tools group hidden, and only
                // the trial button usable.
                Assert.NotNull(Host.Find<Label>(Host.Word, "程序运行错误，联系作者"));
                Assert.False(Host.Find<GroupBox>(Host.Word, "文档工具").Visible);
                Assert.True(Host.Find<Button>(Host.Word, "申请试用").Enabled);
            });
        }

        [Fact]
        public void TrialApplicationStoresTheReply()
        {
            string stored = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readsting.txt");
            // Seeds an older auth line and an unrelated key to show how the reply is stored.
            File.WriteAllLines(stored, new[] { "auth=旧的回复", "other=1" });
            var dialogs = Host.Dialogs(() => Host.Find<Button>(Host.Word, "申请试用").PerformClick(), dialog =>
            {
                Host.Field<TextBox>(dialog, "tb_name").Text = "张三";
                Host.Field<TextBox>(dialog, "tb_tel").Text = "13800000000";
                Host.Field<TextBox>(dialog, "tb_org").Text = "某设计院";
            });
            Assert.Equal(new[] { "申请试用" }, dialogs);
            string[] lines = File.ReadAllLines(stored);
            // The old auth line is dropped and the new reply is appended after the other keys,
            // leaving exactly two lines.
            Assert.Equal("other=1", lines[0]);
            Assert.StartsWith("auth=申请失败：", lines[1]);
            Assert.Equal(2, lines.Length);
        }

        [Fact]
        public void HelpPageOpensTheHelpAddress()
        {
            Host.Run(() => Host.Find<Button>(Host.Word, "帮助网页").PerformClick());
            Assert.True(Host.WasOpened("https://help.example/softwareaccess/TextFind/help.cshtml"));
        }
    }
}
