namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Sort entry keyed by field code. List order gives sort priority.
    /// </summary>
    public class MtQuerySortDto
    {
        /// <summary>
        /// 字段编码
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 排序类型
        /// </summary>
        public WdSortOptions State { get; set; }
    }
}
