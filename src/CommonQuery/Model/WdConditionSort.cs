/*
 * Pairs a field name with a sort direction for WdFieldQueryCondition.Sort.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    public class WdConditionSort
    {
        public string FieldName { get; set; }
        /// <summary>
        /// 排序方式
        /// </summary>
        public WdSortOptions State { get; set; }
    }
}
