using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{

    /// <summary>
    /// Two-level grouped count over one table: inner grouping first, outer grouping on its result.
    /// </summary>
    public class NestedGroupQueryCountCondition
    {
        /// <summary>
        /// 数据表id
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 内层查询-分组字段集合
        /// </summary>
        public List<ulong> InnerGroupBys { get; set; }

        /// <summary>
        /// 外层查询-分组字段集合
        /// </summary>
        public List<ulong> OutterGroupBys { get; set; }
    }
    /// <summary>
    /// 利用spu数据获取media库的稿件数据(取公共查询服务的)
    /// </summary>
    public class GetMetaCategoryQueryDataCondition
    {
        /// <summary>
        /// media数据表唯一id
        /// </summary>
        public ulong DataTableId { get; set; }

        /// <summary>
        /// 元数据分类名称
        /// </summary>
        public string MetaCateName { get; set; }

        /// <summary>
        /// 分类类型
        /// </summary>
        public SubjectTypeEnum SubjectType { get; set; }

        /// <summary>
        /// 元数据分类父级名称
        /// </summary>
        public string MetaCateParentName { get; set; }

        /// <summary>
        /// 选中的查询字段集合
        /// </summary>
        public List<(ulong fieldId, string fieldAlias)> SelectedFields { get; set; }

        /// <summary>
        /// 分组的字段集合
        /// </summary>
        public List<ulong> GroupByFields { get; set; }

        /// <summary>
        /// 非空的字段集合：主要用来传含有SUM聚合函数的字段们
        /// </summary>
        public List<ulong> NotNullFields { get; set; }

        /// <summary>
        /// 常量字段
        /// </summary>
        public List<ConstantField> ConstantFields { get; set; }

        /// <summary>
        /// 时间范围查询的字段
        /// </summary>
        public List<DateBetweenField> DateBetweenFields { get; set; }

        /// <summary>
        /// in查询组装的condition
        /// </summary>
        public SubjectInField SubjectInField { get; set; }

        /// <summary>
        /// 稿件pubDate
        /// </summary>
        public ulong? PubDateField { get; set; }

        /// <summary>
        /// 稿件eventDate
        /// </summary>
        public ulong? EventDateField { get; set; }
    }



    /// <summary>
    /// 多重对象条件查询的条件
    /// </summary>
    public class MtTableQueryConditions
    {
        /// <summary>
        /// 条件类型
        /// </summary>
        public WdConditionMultipleTableFieldType ConditionsType { get; set; }

        /// <summary>
        /// 多重查询条件
        /// </summary>
        public List<WdConditionMultipleTableField> Conditions { get; set; }
    }

    /// <summary>
    /// 通用查询器所需的查询条件
    /// </summary>
    public class MtTableQueryCondition : MtTableQueryConditions
    {
        /// <summary>
        /// 数据表id
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 查询字段
        /// <para>!为空时进行查询结果筛选</para>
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
        /// 排序
        /// </summary>
        public List<WdConditionTableFieldSortItem> Sort { get; set; }

        /// <summary>
        /// joins 
        /// </summary>
        public List<WdTableQueryJoinItem> Joins { get; set; }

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

        /// <summary>
        /// 分页方式
        /// <para>= 0，from/size 方式 ，order by id desc limit current,pagesize</para>
        /// <para>= 1，search_after方式 ，where id &gt; id order by desc limit 0,pagesize</para>
        /// </summary>
        public RespPagingOption PagingOption { get; set; }
    }
}
