using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model.Table
{
    /// <summary>
    /// 嵌套分组聚合查询
    /// </summary>
   public class NestedGroupQueryCount
    {
        /// <summary>
        /// 数据表Id
        /// </summary>
        public ulong TableId { get; set; }
        /// <summary>
        /// 数据表内部聚合字段
        /// </summary>
        public List<ulong> InnerGroupBys { get; set; }

        /// <summary>
        /// 按照数据表的内部聚合字段进行分组
        /// </summary>
        public List<ulong> OutterGroupBys { get; set; }
    }
}
