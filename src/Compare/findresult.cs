/*
 * Stores one match result and its list group, and derives two sort keys from the matched text. The
 * constructor strips numerals from the text for a type key, and turns Chinese numerals into digits
 * for a zero-padded number key, so matches can be grouped by text and then ordered by number.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace beltatro.Compare
{
    public class findresult
    {
        public string matchvalue { get; set; }
        public string regtext { get; set; }
        public int count { get; set; }
        public ListViewGroup group { get; set; }

        /// <summary>
        /// Set from matchvalue with its numerals removed, so "第三章" and "第十二章" share the key "第章".
        /// </summary>
        public string sortstring_type { get; set; }

        /// <summary>
        /// Holds only digits, left-padded to ten characters, so ordinal string comparison orders
        /// values numerically up to ten digits.
        /// </summary>
        public string sortstring_number { get; set; }

        public findresult(string _regtext,int _count,ListViewGroup _group,string _matchvalue)
        {
           
            
                
                regtext = _regtext;
                matchvalue = _matchvalue;
                count = _count;
                group = _group;
                sortstring_type = Regex.Replace(matchvalue, @"\d+","");
                if(!string.IsNullOrEmpty(sortstring_type))
                sortstring_type = Regex.Replace(sortstring_type, @"[一二三四五六七八九十百千万亿]", "");
                // Text made only of numerals, such as "12" or "三", would leave an empty key, so
                // the whole match text is used instead.
                if (string.IsNullOrEmpty(sortstring_type))
                sortstring_type = matchvalue;


                // 中文数字到数字的映射
                Dictionary<string, string> chineseToDigits = new Dictionary<string, string>
                {
                    { "一", "1" },
                    { "二", "2" },
                    { "三", "3" },
                    { "四", "4" },
                    { "五", "5" },
                    { "六", "6" },
                    { "七", "7" },
                    { "八", "8" },
                    { "九", "9" },
                    { "十", "10" }};

                // A 十 with the numerals around it becomes two digits first, so "十二", "二十" and
                // "二十一" give 12, 20 and 21; the other numerals are then replaced one by one. 百,
                // 千, 万 and 亿 are unmapped and are dropped by the next step.
                sortstring_number = Regex.Replace(matchvalue, @"([一二三四五六七八九]?)十([一二三四五六七八九]?)", match =>
                    (match.Groups[1].Value == "" ? "1" : chineseToDigits[match.Groups[1].Value]) + (match.Groups[2].Value == "" ? "0" : chineseToDigits[match.Groups[2].Value]));
                sortstring_number = Regex.Replace(sortstring_number, @"(一|二|三|四|五|六|七|八|九|十)", match => chineseToDigits[match.Value]);
            // Dropping every non-digit turns "第十二章" into "12"; Arabic digits already in the text
            // are kept in place.
            sortstring_number= Regex.Replace(sortstring_number, @"\D+", "");
             if (string.IsNullOrEmpty(sortstring_type))
                sortstring_type = matchvalue;

            // "12" becomes "0000000012"; PadLeft leaves longer strings unchanged, and a match with
            // no numerals gives all zeros.
            sortstring_number = sortstring_number.PadLeft(10, '0');


        }
    }
}
