/*
 * Shows the pictures in the active document's body, tables included, as thumbnails in listView1. A
 * click on the find label re-reads the saved file from disk with NPOI rather than Word's live
 * document. It walks that file through Pictures in document order, adding per picture one
 * thumbnail to imageList1 and one captioned item to listView1, linked by image index, and then
 * shows the count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NPOI.XWPF.UserModel;

namespace beltatro.Picture
{
    public partial class UserControl_allpicture : UserControl
    {
        Microsoft.Office.Interop.Word.Application app;
        public UserControl_allpicture()
        {
            InitializeComponent();
            app = Globals.ThisAddIn.Application;
        }

        private void UserControl_allpicture_SizeChanged(object sender, EventArgs e)
        {
            // The list fills the control less 10 pixels at the right and 20 pixels below.
            listView1.Width = this.Width - 10;
            listView1.Height = this.Height - listView1.Location.Y - 20;
        }

        private void label_findstart_MouseUp(object sender, MouseEventArgs e)
        {
            Microsoft.Office.Interop.Word.Document mydoc = app.ActiveDocument;
            // 读的是保存过的文件，未保存的文档不处理
            if (!mydoc.Saved)
            {
                MessageBox.Show("本工具业余之作，为保证数据安全，不支持操作未保存文件，请保存后操作！", "当前文件未保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // These are cleared together because each item finds its thumbnail by position in
            // imageList1; clearing only one would mismatch captions and images.
            listView1.Items.Clear(); imageList1.Images.Clear();
            int num = 0;
            // Sharing ReadWrite lets the read succeed while another process, such as Word, holds
            // the file open for writing.
            using (FileStream fileStream = new FileStream(mydoc.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                foreach (XWPFPictureData item in Pictures(new XWPFDocument(fileStream)))
                {
                    num++;
                    // 画不出的图片（如EMF、WMF）用占位图
                    Image thumbnail;
                    try
                    {
                        using (Image image = Image.FromStream(new MemoryStream(item.Data)))
                        {
                            thumbnail = new Bitmap(image, imageList1.ImageSize);
                        }
                    }
                    catch
                    {
                        thumbnail = Resource_config.文件类型_01_unkown;
                    }
                    imageList1.Images.Add(thumbnail);
                    // For the third picture, a PNG of 5120 bytes, the caption reads "3 png 5.0KB";
                    // the image index is the thumbnail just added.
                    listView1.Items.Add(new ListViewItem(num.ToString() + " " + item.SuggestFileExtension() + " " + (item.Data.Length / 1024.0).ToString("0.0") + "KB", imageList1.Images.Count - 1));
                }
            }
            label_find.Text = "共" + num.ToString() + "张";
        }

        /// <summary>
        /// 按文档顺序列出正文（含表格）中的图片
        /// </summary>
        private IEnumerable<XWPFPictureData> Pictures(IBody body)
        {
            foreach (IBodyElement element in body.BodyElements)
            {
                if (element is XWPFParagraph paragraph)
                {
                    foreach (XWPFRun run in paragraph.Runs)
                        foreach (XWPFPicture picture in run.GetEmbeddedPictures())
                            if (picture.GetPictureData() != null) yield return picture.GetPictureData();
                }
                else if (element is XWPFTable table)
                {
                    // A cell is itself an IBody, so the recursion also reaches pictures in nested
                    // tables, row by row and cell by cell.
                    foreach (XWPFTableRow row in table.Rows)
                        foreach (XWPFTableCell cell in row.GetTableCells())
                            foreach (XWPFPictureData data in Pictures(cell)) yield return data;
                }
            }
        }
    }
}
