using System;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model.Table
{
    /// <summary>
    /// 查询明细数据
    /// </summary>
    public class GetMetaCategoryQueryDataCondition
    {

        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong DataTableId { get; set; }


        /// <summary>
        /// 宏模型名称
        /// </summary>
        public string MetaCateName { get; set; }

        /// <summary>
        /// 判定V2对象类型
        /// </summary>
        public SubjectTypeEnum SubjectType { get; set; }

        /// <summary>
        /// 类目的父名称等信息
        /// </summary>
        public string MetaCateParentName { get; set; }

        /// <summary>
        /// 指定结果集返回的指标
        /// ItemX1 是别名
        /// </summary>
        public List<(ulong, string)> SelectedFields { get; set; }

        /// <summary>
        /// 分组统计的字段
        /// </summary>
        public List<ulong> GroupByFields { get; set; }

        /// <summary>
        /// 对应字段不为空条件
        /// </summary>
        public List<ulong> NotNullFields { get; set; }

        /// <summary>
        /// 对应字段的常量条件
        /// </summary>
        public List<ConstantField> ConstantFields { get; set; }

        /// <summary>
        /// 在某段时间范围内
        /// </summary>
        public List<DateBetweenField> DateBetweenFields { get; set; }

        /// <summary>
        /// Subject filter: Field is a field id, and SubjectCodes are the string codes it is matched
        /// against.
        /// </summary>
        public SubjectInField SubjectInField { get; set; }

        /// <summary>
        /// Nullable, so an absent field stays distinct from field id 0. The same holds for
        /// EventDateField.
        /// </summary>
        public ulong? PubDateField { get; set; }

        public ulong? EventDateField { get; set; }
    }

    /// <summary>
    /// 常量表达式
    /// </summary>
    public class ConstantField
    {
        /// <summary>
        /// Field is a field id, and Value is always a string, so numeric constants arrive as text.
        /// </summary>
        public ulong Field { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// 指标是否为空统计
    /// </summary>
    public class GetFieldNullInfoReq
    {
        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 字段ID
        /// </summary>
        public List<ulong> Fields { get; set; }
    }

    /// <summary>
    /// Describes one field, while GetFieldNullInfoReq asks about a list of fields. TableId is
    /// repeated on every result.
    /// </summary>
    public class GetFieldNullInfoRsp
    {
        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong Field { get; set; }

        /// <summary>
        /// 缺失值占比
        /// </summary>
        public decimal NullRate { get; set; }

        /// <summary>
        /// 缺失数量
        /// </summary>
        public int NullCount { get; set; }

        /// <summary>
        /// 非空值数量
        /// </summary>
        public int NotNullCount { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int TotalCount { get; set; }
    }

    public class SubjectInField
    {
        /// <summary>
        /// 要过滤的对象类型
        /// </summary>
        public ulong Field { get; set; }

        /// <summary>
        /// 判定对象类型集合
        /// </summary>
        public List<string> SubjectCodes { get; set; }
    }

    /// <summary>
    /// Begin and End are kept as strings, not DateTime. DateType chooses between the publish date
    /// and the event date.
    /// </summary>
    public class DateBetweenField
    {
        public DateTypeEnum DateType { get; set; }
        public string Begin { get; set; }
        public string End { get; set; }
    }

    /// <summary>
    /// Members start at 1, so an unset DateType is 0 and matches neither member.
    /// </summary>
    public enum DateTypeEnum
    {
        PubDate=1,
        EventDate=2
    }
    /// <summary>
    /// Undefined at 0 is what an omitted SubjectType becomes.
    /// </summary>
    public enum SubjectTypeEnum
    {
        Undefined = 0,          // 未定义
        Company = 1,            // 公司，包括上市子公司
        Security = 2,           // 标的证券是个人
        Index = 3,              // 标的证券是指数
    }
}
