namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// 字段排序
    /// </summary>
    public class WdConditionTableFieldSortItem
    {
        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong FieldId { get; set; }
        /// <summary>
        /// 字段alias
        /// </summary>
        public string FieldAlias { get; set; }
        /// <summary>
        /// 排序方式
        /// </summary>
        public WdSortOptions State { get; set; }
    }
}
