namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 排序条件
    /// </summary>
    public class MtQuerySort
    {
        /// <summary>
        /// 排序字段
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 未参与条件生成
        /// </summary>
        public WdSortOptions State { get; set; }
    }
}
