namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Table query with aggregation. Fields and conditions use numeric field ids, not string codes.
    /// </summary>
    public class MtTableAggregationQueryDto
    {
        /// <summary>
        /// 数据集表标识
        /// </summary>
        public UInt64 TableId { get; set; }

        /// <summary>
        /// 查询的字段
        /// </summary>
        public List<UInt64> Fields { get; set; }

        /// <summary>
        /// And条件
        /// </summary>
        public List<WdConditionTableFieldDto> Where { get; set; }

        /// <summary>
        /// Or条件
        /// </summary>
        public List<WdConditionTableFieldDto> WhereOr { get; set; }

        /// <summary>
        /// And OR 条件类型
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }

        /// <summary>
        /// and Or条件
        /// </summary>
        public List<WdConditionMultipleTableFieldDto> Conditions { get; set; }

        /// <summary>
        /// 聚合字段条件
        /// </summary>
        public List<WdConditionTableAggregationDto> Aggregation { get; set; }

        /// <summary>
        /// 聚合条件
        /// </summary>
        public List<UInt64> AggregationBy { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public List<WdConditionTableFieldSortDto> Sort { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public Int32 Current { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        public Int32 Psize { get; set; }

        /// <summary>
        /// 键选项
        /// </summary>
        public RespKeyOption KeyOption { get; set; }
    }

    /// <summary>
    /// One aggregate applied to one field. Option0Def means no aggregate is chosen.
    /// </summary>
    public class WdConditionTableAggregationDto
    {
        /// <summary>
        /// 字段标识
        /// </summary>
        public UInt64 FieldId { get; set; }

        /// <summary>
        /// 聚合类型，max|min|avg|sum|count
        /// </summary>
        public MtGroupOptions Option { get; set; }
    }

    /// <summary>
    /// Two-level grouping used to count groups: the inner fields group first, then the outer fields
    /// group that result.
    /// </summary>
    public class NestedGroupQueryCountDto
    {
        /// <summary>
        /// 表标识
        /// </summary>
        public UInt64 TableId { get; set; }

        /// <summary>
        /// 内部分组字段
        /// </summary>
        public List<UInt64> InnerGroupBys { get; set; }

        /// <summary>
        /// 外部分组字段
        /// </summary>
        public List<UInt64> OutterGroupBys { get; set; }
    }
}
