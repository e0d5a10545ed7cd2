namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 表格聚合字段
    /// </summary>
    public class WdConditionTableAggregationItem
    {
        /// <summary>
        /// 字段id
        /// </summary>
        public ulong FieldId { get; set; }

        /// <summary>
        /// 聚合类型
        /// </summary>
        public MtGroupOptions Option { get; set; }
    }
}
