using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// An indicator: its SQL, display settings and the links to parameters, unit, field, categories
    /// and templates.
    /// </summary>
    public class DeIndex : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 指标编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 指标名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 指标简称
        /// </summary>
        public string AbbrName { get; set; }

        /// <summary>
        /// 指标报表名称
        /// </summary>
        public string ReportName { get; set; }

        /// <summary>
        /// 展示格式类型
        /// </summary>
        public DeIndexFormatType Format { get; set; }

        /// <summary>
        /// 指标固化条件
        /// </summary>
        public string FixationCondition { get; set; }

        /// <summary>
        /// 指标固化顺序
        /// </summary>
        public string Order { get; set; }

        /// <summary>
        /// 指标备注
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public ulong? UnitId { get; set; }

        /// <summary>
        /// 指标SQL
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// 所使用数据库
        /// </summary>
        public MtQueryDBType? SqlQueryDBType { get; set; }

        /// <summary>
        /// SQL 维基
        /// </summary>
        public string Wiki { get; set; }

        /// <summary>
        /// 指标状态
        /// </summary>
        public int CurrentStatus { get; set; }

        /// <summary>
        /// 指标常量 用于TD 等指标
        /// </summary>
        public DeIndexConstantConfig Constant { get; set; }

        /// <summary>
        /// 参数组合id
        /// </summary>
        public ulong? IndexParamCombinationId { get; set; }

        /// <summary>
        /// 指标统一性
        /// </summary>
        public ulong? IndexUniformityId { get; set; }

        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong? FieldId { get; set; }

        /// <summary>
        /// 指标类型
        /// </summary>
        public DeIndexType Type { get; set; }

        /// <summary>
        /// 主要数据类型
        /// </summary>
        public DeIndexStockType? StockType { get; set; }

        /// <summary>
        /// 指标数据类型
        /// </summary>
        public DeIndexDataType DataType { get; set; }

        /// <summary>
        /// Query合并类型
        /// </summary>
        public DeIndexQueryMergeType? QueryMergeType { get; set; }

        /// <summary>
        /// 用于前端显示用的单位（万，亿）
        /// 小于0 默认基础选择不进行变更，小于-1 以基础上的单位，如万 为0 以千为单位
        /// </summary>
        public long DisplayPowerNumber { get; set; }

        /// <summary>
        /// 单位转换数（万，亿）
        /// 小于0 默认基础选择不进行变更，小于-1 以基础上的单位，如万 为0 以千为单位
        /// </summary>
        public long PowerNumber { get; set; }

        #region 导航属性

        public virtual DeIndexParamCombination ParamCombination { get; set; }
        public virtual EtlUnit Unit { get; set; }
        public virtual ICollection<DeIndexCategoryIndex> CategoryIndices { get; set; }
        public virtual EtlDataTableField Field { get; set; }
        public virtual DeIndexUniformity IndexUniformity { get; set; }
        public virtual ICollection<DeIndexTemplateIndex> TemplateIndices { get; set; }

        #endregion 导航属性
    }

    /// <summary>
    /// Describes how a constant indicator value is turned into display text: by SQL, by dictionary,
    /// or as a decimal with Lb places.
    /// </summary>
    public class DeIndexConstantConfig
    {
        /// <summary>
        /// 常量类型
        /// </summary>
        public DeIndexConstantConfigType T { get; set; }

        /// <summary>
        /// 常量转小数保留长度
        /// </summary>
        public int? Lb { get; set; }

        /// <summary>
        /// 常量转码SQL
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// 常量转码字典
        /// </summary>
        public Dictionary<string, string> Dict { get; set; }
    }

    /// <summary>
    /// 常量转码配置项
    /// </summary>
    public class DeIndexConstantDto
    {
        /// <summary>
        /// val
        /// </summary>
        public int DM { get; set; }

        /// <summary>
        /// show
        /// </summary>
        public string MS { get; set; }
    }
}
