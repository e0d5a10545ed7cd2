namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Total counts every matching row before paging, while Count counts only the rows in Records.
    /// For example, 95 matches with a page size of 20 on the last page gives Total 95 and Count 15.
    /// </summary>
    public class MtQueryResponseDto
    {
        /// <summary>
        /// 排序后，筛选后的集合总数
        /// </summary>
        public Int32 Total { get; set; }

        /// <summary>
        /// 当前返回查询到数据集合的记录数
        /// </summary>
        public Int32 Count { get; set; }

        /// <summary>
        /// 返回查询到的数据集合
        /// </summary>
        public List<Dictionary<string, object>> Records { get; set; }
    }
}
