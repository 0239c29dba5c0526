/*
 * Holds one row of visit-count ranking figures taken from an HTML page, all kept as text: today's
 * rank, then the weekly, monthly and three-month averages, each paired with a change value. GetC
 * cuts the page down to the table after the bold ranking label and matches one row of eight cells.
 * It passes each cell through Tools.GetTxt and Trim and stores the results in the properties in
 * cell order.
 */
using System.Text.RegularExpressions;
using Analysis.lib;

namespace Analysis.Model
{
    class VisitRanking
    {
        /// <summary>
        /// ID
        /// </summary>
        private int _ID;

        /// <summary>
        /// 到访量排名情况:今日排名情况
        /// </summary>
        private string _today_sort2;

        /// <summary>
        /// 到访量排名情况:变动情况
        /// </summary>
        private string _change_way2;

        /// <summary>
        /// 到访量排名情况:周平均排名情况
        /// </summary>
        private string _average_week2;

        /// <summary>
        /// 到访量排名情况:变动情况
        /// </summary>
        private string _change_way12;

        /// <summary>
        /// 到访量排名情况:月平均排名情况
        /// </summary>
        private string _average_month2;

        /// <summary>
        /// 到访量排名情况:变动情况
        /// </summary>
        private string _change_way22;

        /// <summary>
        /// 到访量排名情况:三月平均排名情况
        /// </summary>
        private string _average_three_month2;

        /// <summary>
        /// 到访量排名情况:变动情况
        /// </summary>
        private string _change_way32;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string today_sort2
        {
            get { return _today_sort2; }
            set { _today_sort2 = value; }
        }

        public string change_way2
        {
            get { return _change_way2; }
            set { _change_way2 = value; }
        }

        public string average_week2
        {
            get { return _average_week2; }
            set { _average_week2 = value; }
        }

        public string change_way12
        {
            get { return _change_way12; }
            set { _change_way12 = value; }
        }

        public string average_month2
        {
            get { return _average_month2; }
            set { _average_month2 = value; }
        }

        public string change_way22
        {
            get { return _change_way22; }
            set { _change_way22 = value; }
        }

        public string average_three_month2
        {
            get { return _average_three_month2; }
            set { _average_three_month2 = value; }
        }

        public string change_way32
        {
            get { return _change_way32; }
            set { _change_way32 = value; }
        }
        /// <summary>
        /// Builds a new instance from raw page source. A null webSource makes Regex.Match throw
        /// ArgumentNullException. A page without the label or without a matching row leaves every
        /// capture as an empty string before it reaches Tools.GetTxt.
        /// </summary>
        public static VisitRanking GetC(string webSource)
        {

            // The lazy capture stops at the first closing table tag after the label, so only that
            // one table is searched. IgnoreCase lets tag names and class values match in any
            // letter case.
            Regex re1 = new Regex(@"<strong>到访量排名情况:</strong>(?<need>[\s\S]*?)</table>", RegexOptions.IgnoreCase);
            webSource = re1.Match(webSource).Groups["need"].Value.Trim();
            // Expects one rank_left cell followed by seven rank cells, with only whitespace
            // between them, so any other markup between cells makes the whole row fail to match.
            // Each cell body is captured lazily up to its own closing td, and only the first
            // matching row is used.
            Regex re = new Regex(@"<td class=""rank_left"">([\S\s]*?)</td>[\s]*?<td class=""rank"">([\S\s]*?)</td>"
                                    + @"[\s]*?<td class=""rank"">([\S\s]*?)</td>[\s]*?<td class=""rank"">([\S\s]*?)</td>[\s]*?<td class=""rank"">([\S\s]*?)</td>"
                                    + @"[\s]*?<td class=""rank"">([\S\s]*?)</td>[\s]*?<td class=""rank"">([\S\s]*?)</td>[\s]*?<td class=""rank"">([\S\s]*?)</td>", RegexOptions.IgnoreCase);
            VisitRanking model = new VisitRanking();
            Match theMatch = re.Match(webSource);
            // Group numbers follow the left-to-right order of the eight captures. Group 1, the
            // rank_left cell, fills today_sort2, and groups 2 to 8 fill the remaining properties
            // in declaration order. Adding or reordering a capture therefore shifts every later
            // field.
            model.today_sort2 = Tools.GetTxt(theMatch.Groups[1].Value).Trim();
            model.change_way2 = Tools.GetTxt(theMatch.Groups[2].Value).Trim();
            model.average_week2 = Tools.GetTxt(theMatch.Groups[3].Value).Trim();
            model.change_way12 = Tools.GetTxt(theMatch.Groups[4].Value).Trim();
            model.average_month2 = Tools.GetTxt(theMatch.Groups[5].Value).Trim();
            model.change_way22 = Tools.GetTxt(theMatch.Groups[6].Value).Trim();
            model.average_three_month2 = Tools.GetTxt(theMatch.Groups[7].Value).Trim();
            model.change_way32 = Tools.GetTxt(theMatch.Groups[8].Value).Trim();
            return model;
        }
    }
}
