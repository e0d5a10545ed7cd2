/*
 * Pairs a field name with an aggregation mode and, for date fields, a date grouping granularity.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    public class WdConditionGroup
    {
        public string FieldName { get; set; }

        /// <summary>
        /// "统计字段"的方式
        /// </summary>
        public WdGroupOptions State { get; set; }


        public WdGroupValueOptions ValState { get; set; }
    }
}
