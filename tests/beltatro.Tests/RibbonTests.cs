using System.Linq;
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
                Assert.NotNull(Host.Find<Label>(Host.Word, "程序运行错误，联系作者"));
                Assert.False(Host.Find<GroupBox>(Host.Word, "文档工具").Visible);
                Assert.True(Host.Find<Button>(Host.Word, "申请试用").Enabled);
            });
        }
    }
}
