/*
 * Sets how one target field of a table conversion is filled. It names the target field, an
 * optional origin field, the origin table and the handle to apply, and gives parameter entries,
 * each of which is a name with an expression list. Variant is left as an untyped JObject. The
 * report-period and report-type classes below are plain classes that the entity never references,
 * with property sets matching the two keys in Variant's example.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 转换数据表的字段转换设置
    /// </summary>
    public class EtlTransitionTableFieldSetting : EtlBaseEntity
    {
        /// <summary>
        /// 键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 数据表的字段
        /// </summary>
        public ulong DataTableFieldId { get; set; }
        /// <summary>
        /// 原数据表中对应的字段（无则为空）
        /// </summary>
        public ulong? OriginFieldId { get; set; }
        /// <summary>
        /// 转换处理方法表的键
        /// </summary>
        public ulong TransitionHandleId { get; set; }
        /// <summary>
        /// 原表Id
        /// </summary>
        public ulong OriginTableId { get; set; }
        /// <summary>
        /// 准备见弃用
        /// </summary>
        public ulong TransitionTableSetId { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public List<EtlTransitionTableFieldSetParameter> Parameters { get; set; }
        /// <summary>
        /// 变体设置
        /// eg：{"reportPeriod":{},"reportType":{}}
        /// </summary>
        public JObject Variant { get; set; }


        #region 导航属性
        /// <summary>
        /// Both this and OriginField point to EtlDataTableField. This one is the required target
        /// through DataTableFieldId, while OriginField is optional through the nullable
        /// OriginFieldId.
        /// </summary>
        public virtual EtlDataTableField DataTableField { get; set; }
        public virtual EtlDataTableField OriginField { get; set; }
        /// <summary>
        /// Navigation for TransitionHandleId.
        /// </summary>
        public virtual EtlTransitionHandle TransitionHandle { get; set; }
        /// <summary>
        /// Inverse of EtlTransitionTableSetting.TransitionTableFieldSetting.
        /// </summary>
        public virtual EtlTransitionTableSetting TransitionTable { get; set; }
        #endregion
    }
    /// <summary>
    /// A parameter value that the field setting supplies, written as a named list of the same
    /// TransitionExpression nodes used in handle content.
    /// </summary>
    public class EtlTransitionTableFieldSetParameter {
        /// <summary>
        /// 参数名,用于用户标记
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Nodes are kept in list order.
        /// </summary>
        public List<TransitionExpression> Expression { get; set; }
    }

    /// <summary>
    /// Three nullable ulongs. Any of them left out of the JSON deserializes as null, not 0.
    /// </summary>
    public class EtlTransitionVariantReportPeriod
    {
        /// <summary>
        /// <see cref="PeriodMarkOption"/>
        /// </summary>
        public ulong? PeriodMark { get; set; }
        /// <summary>
        /// <see cref="EndDateOption"/>
        /// </summary>
        public ulong? EndDate { get; set; }
        /// <summary>
        /// <see cref="FinancialYearOption"/>
        /// </summary>
        public ulong? FinancialYear { get; set; }

    }

    /// <summary>
    /// Each nullable If value sits beside a non-nullable Def int, so when both are missing from the
    /// JSON, IfMerged reads null while DefMerged reads 0.
    /// </summary>
    public class EtlTransitionVariantReportType
    {
        public ulong? IfMerged { get; set; }
        public int DefMerged { get; set; }
        public ulong? IfAdjusted { get; set; }
        public int DefAdjusted { get; set; }
    }
}
