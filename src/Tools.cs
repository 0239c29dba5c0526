/*
 * Strips tags by regex first, then decodes entities, so encoded markup such as &lt;b&gt; stays as
 * visible text.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace Analysis.lib
{
    class Tools
    {
        /// <summary>
        /// 取单元格文本:去掉标签并解码HTML字符实体,不去空白
        /// </summary>
        public static string GetTxt(string html)
        {
            return WebUtility.HtmlDecode(Regex.Replace(html, @"<[^>]*>", ""));
        }
    }
}
