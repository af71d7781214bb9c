/*
 * Holds patterns that pull fields out of a report's semicolon-separated content, and builds the
 * query that reads that content by report ID.
 */
using System.Text.RegularExpressions;

namespace DocumentTools
{
    /// <summary>
    /// 考评报表 Report_Detail.Content 格式: 以分号分隔的 Item=…;Kind=…;Raid=…;NumberPoint=0~5
    /// </summary>
    internal static class VF_Report
    {
        public static readonly Regex ExamItemFormat_Regex = new Regex(@"Item=[^;\r\n]*");
        public static readonly Regex KindFormat_Regex = new Regex(@"Kind=[^;\r\n]*");
        public static readonly Regex RaidFormat_Regex = new Regex(@"Raid=[^;\r\n]*");
        /// <summary>
        /// The lookbehind keeps the key out of the match, and only one digit from 0 to 5 is taken,
        /// so "NumberPoint=3" yields "3". The three patterns above keep their key, as in "Item=A".
        /// </summary>
        public static readonly Regex NumberPoint_Regex = new Regex(@"(?<=NumberPoint=)[0-5]");

        /// <summary>
        /// 查询报表全部内容 (ReportID 经 long.Parse 后只能是数字)
        /// </summary>
        public static string QueryContent(string reportId)
        {
            // long.Parse throws on null, non-numeric or out-of-range input, so only a formatted
            // number such as 42 reaches the SQL text.
            return "SELECT Content FROM Report_Detail WHERE ReportID=" + long.Parse(reportId);
        }
    }
}
