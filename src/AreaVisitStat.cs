/*
 * Holds one row of visitor-origin regional data: an integer ID plus five text values for the
 * province name, the province code, the sort position, and two share percentages. Each public
 * property reads and writes its backing field directly with no checks, so values are kept exactly
 * as assigned, null included.
 */
namespace Analysis.Model
{
    class AreaVisitStat
    {
        /// <summary>
        /// ID
        /// </summary>
        private int _ID;

        /// <summary>
        /// 访客来源地域分布:省份
        /// </summary>
        private string _area;

        /// <summary>
        /// 访客来源地域分布:省份代码
        /// </summary>
        private string _area_code;

        /// <summary>
        /// 访客来源地域分布:省份排序
        /// </summary>
        private string _area_sort;

        /// <summary>
        /// 访客来源地域分布:网站IP占比
        /// </summary>
        private string _net_visit_percent;

        /// <summary>
        /// 访客来源地域分布:页面访问占比
        /// </summary>
        private string _page_visit_percent;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Area
        {
            get { return _area; }
            set { _area = value; }
        }

        public string area_code
        {
            get { return _area_code; }
            set { _area_code = value; }
        }

        /// <summary>
        /// The sort position and both percentages are stored as strings, so callers must parse them
        /// before sorting numerically or doing arithmetic.
        /// </summary>
        public string area_sort
        {
            get { return _area_sort; }
            set { _area_sort = value; }
        }

        public string net_visit_percent
        {
            get { return _net_visit_percent; }
            set { _net_visit_percent = value; }
        }

        public string page_visit_percent
        {
            get { return _page_visit_percent; }
            set { _page_visit_percent = value; }
        }
    }
}
