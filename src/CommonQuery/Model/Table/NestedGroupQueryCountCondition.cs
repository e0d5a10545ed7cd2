/*
 * Carries the inputs of a nested grouped count: one table ID and two lists of field IDs, the inner
 * grouping applied inside the outer one.
 */
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model.Table
{
    public class NestedGroupQueryCountCondition
    {
        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 内层分组聚合维度
        /// </summary>
        public List<ulong> InnerGroupBys { get; set; }

        /// <summary>
        /// 外层分组聚合维度
        /// </summary>
        public List<ulong> OutterGroupBys { get; set; }
    }
}
