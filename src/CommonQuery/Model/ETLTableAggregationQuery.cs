using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// Aggregation query over one table, addressed by TableId. Unlike WdTableQueryCondition, it has
    /// no Joins and no paging option, and its Current and Psize carry no validation attributes.
    /// KeyOption defaults to RespKeyOption0FieldId.
    /// </summary>
    public class ETLTableAggregationQuery
    {
        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 结果集字段,不指定返回该数据表之有的字段
        /// </summary>
        public List<ulong> Fields { get; set; }

        /// <summary>
        /// 条件表达式
        /// <see cref="WdConditionTableFieldItem"/> 
        /// 如果和OrConditions配合使用：组合表达式：( )AND / OR( )
        /// 这种情况：Where表达式，指定这种情况下，连接符是：OR,不能是AND
        /// 如果只是需要：（）AND （） 好像还不需要试过
        /// </summary>
        public List<WdConditionTableFieldItem> Where { get; set; }

        /// <summary>
        /// 组合表达式：( )AND / OR( )
        /// 这种情况：Where表达式，指定这种情况下，连接符是：OR,不能是AND
        /// 如果只是需要：（）AND （） 好像还不需要试过
        /// </summary>
        public List<WdConditionTableFieldItem> WhereOr { get; set; }

        /// <summary>
        /// 组合表达式：( )AND / OR( ),指定多个组合表达式的关系
        /// 这种情况：Where表达式，指定这种情况下，连接符是：OR,不能是AND
        /// 如果只是需要：（）AND （） 好像还不需要试过
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }
        /// <summary>
        /// Groups are combined by ConditionsType, whose default is Option0And. For example, groups
        /// [a, b] and [c] under Option0And form (a OR b) AND (c). AggregationBy holds field ids,
        /// not names.
        /// </summary>
        public List<WdConditionMultipleTableField> Conditions { get; set; }

        /// <summary>
        /// 统计字段
        /// </summary>
        public List<WdConditionTableAggregationItem> Aggregation { get; set; }

        /// <summary>
        /// 指定分组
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
        /// 每页记录数
        /// </summary>
        public int Psize { get; set; }

        /// <summary>
        /// 对有重名字段的，指定返回整个字段名称还是ID
        /// </summary>
        public RespKeyOption KeyOption { get; set; }
    }

    /// <summary>
    /// 指定分组结果中, 带上字段名称还是字段id作为结果集中衍生字段名称
    /// </summary>
    public enum RespKeyOption
    {
        /// <summary>
        /// 带上字段id作为结果集中衍生字段名称  field+id
        /// </summary>
        RespKeyOption0FieldId = 0,
        /// <summary>
        /// 带上字段名称作为结果集中衍生字段名称 table.field
        /// </summary>
        RespKeyOption1FieldName = 1
    }
}
