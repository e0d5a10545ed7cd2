using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// One parameter of a parameter combination. FieldName is the marker used for it, and
    /// DefaultValue applies when none is given.
    /// </summary>
    public class DeIndexParam : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 参数组合ID
        /// </summary>
        public ulong IndexParamCombinationId { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 标记
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        public DeIndexParamType Type { get; set; }

        /// <summary>
        /// 过滤项配置
        /// </summary>
        public DeIndexParamFilter Filter { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public DeIndexDataType DataType { get; set; }

        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong? FieldId { get; set; }

        /// <summary>
        /// 字段对标类型 GD,CN
        /// </summary>
        public EtlTargetType? TargetType { get; set; }

        /// <summary>
        /// 参数查询条件
        /// </summary>
        public MtWhereOptions ConditionOption { get; set; }

        #region 导航属性

        public virtual DeIndexParamCombination ParamCombination { get; set; }

        public virtual EtlDataTableField Field { get; set; }

        #endregion 导航属性
    }

    /// <summary>
    /// How selectable values are offered. The meaning of Type is not an enum here. ConstCategory is
    /// used for constants and FixedItems holds a static key-to-label list.
    /// </summary>
    public class DeIndexParamFilter
    {
        /// <summary>
        /// 过滤项类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 常量类型
        /// </summary>
        public int? ConstCategory { get; set; }

        /// <summary>
        /// 固定值
        /// </summary>
        public Dictionary<string, string> FixedItems { get; set; }
    }
}
