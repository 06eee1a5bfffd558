/*
 * Turns company-query JSON files into plain-text name lists. The open label's MouseUp shows a
 * multi-select dialog and passes the chosen paths to ConvertFiles. ConvertFiles handles each file
 * on its own and logs either a name count or an error message per file in listBox1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace beltatro.Tools
{
    public partial class Form_jsontodatabase_company : Form
    {
        public Form_jsontodatabase_company()
        {
            InitializeComponent();
        }

        private void lbtn_openjson_MouseUp(object sender, MouseEventArgs e)
        {
            openFileDialog1.Multiselect = true;
            openFileDialog1.Filter = "JSON(*.json)|*.json";
            openFileDialog1.Title = "请选择公司查询结果json文件，可以选择多个";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ConvertFiles(openFileDialog1.FileNames);
            }
        }

        /// <summary>
        /// 每个json文件中的公司名（CompanyName，再是各个曾用名，不重复）一行一个写入旁边的同名txt，与内置公司库同样格式
        /// </summary>
        public void ConvertFiles(string[] files)
        {
            foreach (string file in files)
            {
                try
                {
                    // JSON of "null", or JSON with no Result array, is rejected here and reported
                    // as a failure by the catch below.
                    CompanyRoot root = JsonConvert.DeserializeObject<CompanyRoot>(File.ReadAllText(file, Encoding.UTF8));
                    if (root == null || root.Result == null)
                    {
                        throw new InvalidDataException("不是公司查询结果");
                    }
                    List<string> names = new List<string>();
                    foreach (CompanyResult company in root.Result)
                    {
                        names.Add(company.CompanyName);
                        if (company.ListOriginalName != null) names.AddRange(company.ListOriginalName);
                    }
                    // Blank names, including a null CompanyName, are dropped before trimming, and
                    // Distinct runs after trimming, so "ABC " and "ABC" become one line kept at
                    // its first position.
                    names = names.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct().ToList();
                    // The list is written beside the source file: a.json becomes a.txt, which
                    // replaces any a.txt already there.
                    File.WriteAllLines(Path.ChangeExtension(file, ".txt"), names, Encoding.UTF8);
                    listBox1.Items.Add(Path.GetFileName(file) + "：" + names.Count.ToString() + "个名称");
                }
                catch (Exception ex)
                {
                    listBox1.Items.Add(Path.GetFileName(file) + "：转换失败，" + ex.Message);
                }
            }
        }
    }
}
