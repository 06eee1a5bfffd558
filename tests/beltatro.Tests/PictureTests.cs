/*
 * Each test builds a docx through the test host from text and picture arguments, opens the picture
 * pane on it, and starts the search with a mouse-up on the pane's start label. One test then reads
 * the thumbnail list, and the other expects only the refusal dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using beltatro.Picture;
using NPOI.XWPF.UserModel;
using Xunit;

namespace beltatro.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so these tests and the ribbon
    /// tests take turns with the shared Word host.
    /// </summary>
    [Collection("Word")]
    public class PictureTests
    {
        /// <summary>
        /// Fills a 40 by 30 bitmap with one colour, encodes it in the given format, and pairs the
        /// bytes with the picture type.
        /// </summary>
        private static Tuple<PictureType, byte[]> Picture(PictureType type, Color color, ImageFormat format)
        {
            using (var bitmap = new Bitmap(40, 30))
            using (var stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(stream, format);
                return Tuple.Create(type, stream.ToArray());
            }
        }

        [Fact]
        public void PicturesShowAsThumbnailsInDocumentOrder()
        {
            // An EMF record that no drawing library can play.
            var emf = Tuple.Create(PictureType.EMF, new byte[] { 1, 0, 0, 0, 88, 0, 0, 0, 0, 0, 0, 0 });
            var pane = Host.Pane<UserControl_allpicture>(Host.Docx("pictures.docx", "图1", Picture(PictureType.PNG, Color.Red, ImageFormat.Png),
                "图2", Picture(PictureType.JPEG, Color.Blue, ImageFormat.Jpeg), "图3", emf));
            Host.Run(() =>
            {
                Host.MouseUp(Host.Field<Label>(pane, "label_findstart"));
                ListView list = Host.Field<ListView>(pane, "listView1");
                // Only the text before the last space is compared, so whatever each item shows
                // after it is ignored.
                Assert.Equal(new[] { "1 png", "2 jpeg", "3 emf" }, list.Items.Cast<ListViewItem>().Select(i => i.Text.Substring(0, i.Text.LastIndexOf(' '))));
                Func<int, Color> middle = i => ((Bitmap)list.LargeImageList.Images[list.Items[i].ImageIndex]).GetPixel(48, 48);
                Assert.Equal(Color.Red.ToArgb(), middle(0).ToArgb());
                // JPEG encoding is lossy, so blue is checked by ranges instead of an exact colour.
                Assert.True(middle(1).B > 200 && middle(1).R < 50);
                // The unplayable EMF must show the fallback icon in place of a picture.
                Assert.Equal(Resource_config.文件类型_01_unkown.GetPixel(24, 24).ToArgb(), middle(2).ToArgb());
            });
        }

        [Fact]
        public void AnUnsavedDocumentGivesTheMessage()
        {
            var pane = Host.Pane<UserControl_allpicture>(Host.Docx("pictures.docx", "无图"));
            // Marking the document unsaved is what makes the search refuse to start.
            Host.Word.Application.ActiveDocument.Saved = false;
            Assert.Equal(new[] { "当前文件未保存|本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！" },
                Host.Dialogs(() => Host.MouseUp(Host.Field<Label>(pane, "label_findstart"))));
        }
    }
}
