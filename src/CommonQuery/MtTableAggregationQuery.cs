using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// Single-table aggregation request: filters, aggregate fields, group-by fields, sort and
    /// paging, all by field id.
    /// </summary>
    public class MtTableAggregationQuery
    {
        /// <summary>
        /// 数据表id
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 查询字段
        /// </summary>
        public List<ulong> Fields { get; set; }

        /// <summary>
        /// 查询条件集
        /// </summary>
        public List<WdConditionTableFieldItem> Where { get; set; }

        /// <summary>
        /// 查询条件集
        /// </summary>
        public List<WdConditionTableFieldItem> WhereOr { get; set; }

        /// <summary>
        /// 查询条件之间的查询关系
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }

        /// <summary>
        /// 多重查询条件
        /// </summary>
         public List<WdConditionMultipleTableField> Conditions { get; set; }

        /// <summary>
        /// 聚合类型
        /// </summary>
        public List<WdConditionTableAggregationItem> Aggregation { get; set; }

        /// <summary>
        /// 聚合字段
        /// </summary>
        public List<ulong> AggregationBy { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public List<WdConditionTableFieldSortItem> Sort { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public int Current { get; set; }

        /// <summary>
        /// 每页显示数
        /// </summary>
        public int Psize { get; set; }

        /// <summary>
        /// 关键词响应字段
        /// <para>=> wd_query</para>
        /// <para>=> Encode</para>
        /// </summary>
        public RespKeyOption KeyOption { get; set; }
    }
}
