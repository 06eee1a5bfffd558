/*
 * Write drops any line starting with "key=" and appends a fresh "key=value" at the end. Line
 * breaks in the value become spaces, so each entry stays on one line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace beltatro.Tools
{
    /// <summary>
    /// 在插件目录的纯文本文件 readsting.txt 中按键保存字符串，一行一个“键=值”
    /// </summary>
    class readsting
    {
        public static void Write(string key, string value)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readsting.txt");
            List<string> lines = File.Exists(path) ? File.ReadAllLines(path).Where(l => !l.StartsWith(key + "=")).ToList() : new List<string>();
            lines.Add(key + "=" + value.Replace("\r", " ").Replace("\n", " "));
            File.WriteAllLines(path, lines);
        }
    }
}
