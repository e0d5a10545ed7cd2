/*
 * Names one table field by ID and the aggregate applied to it in
 * ETLTableAggregationQuery.Aggregation.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    public class WdConditionTableAggregationItem
    {
        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong FieldId { get; set; }

        /// <summary>
        /// "统计字段"的方式
        /// </summary>
        public WdGroupOptions Option { get; set; }
    }
}
