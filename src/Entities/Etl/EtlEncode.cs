using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标实体
    /// </summary>
    public class EtlEncode : EtlBaseEntity
    {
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
        public string ShortName { get; set; }
        /// <summary>
        /// 指标完整属性名称
        /// </summary>
        public string ReportName { get; set; }
        /// <summary>
        /// 指标属性类型
        /// </summary>
        public EtlEncodeThemeType? ThemeType { get; set; }
        /// <summary>
        /// 指标取值格式
        /// </summary>
        public string Format { get; set; }
        /// <summary>
        /// 指标标识
        /// </summary>
        public string Mark { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// 是否应被关联查询忽略
        /// </summary>
        public sbyte Ignore { get; set; }
        /// <summary>
        /// 是否是主要指标
        /// </summary>
        public MainTablePriorityOption MainTablePriority { get; set; }
        /// <summary>
        /// 计量单位Id
        /// </summary>
        public ulong? UnitId { get; set; }
        /// <summary>
        /// 数据提供方Id
        /// </summary>
        public ulong? DataProviderId { get; set; }
        /// <summary>
        /// 是否是自定义数据
        /// </summary>
        public sbyte IsCustom { get; set; }
        /// <summary>
        /// 指标版本
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// 反向检查中指标库映射状态
        /// </summary>
        public sbyte Checked { get; set; }
        /// <summary>
        /// 指标公式以及指标计算所需参数，二级指标时，存储二级指标的取值口径
        /// 列表第一个为取值口径，后续可能会出现限定条件
        /// </summary>
        public List<JObject> Algorithm { get; set; }
        /// <summary>
        /// 指标的刚性约束条件列表
        /// </summary>
        public List<MtQueryWhereDto> RigidConditions { get; set; }

        /// <summary>
        /// 报表示例图，存储URL
        /// </summary>
        public string Wiki { get; set; }
        /// <summary>
        /// 这个指标现在所处环节
        /// </summary>
        public int CurrentStatus { get; set; }
        /// <summary>
        /// 指标参数组合ID 用于动态口径的指标（前端用于计算用）
        /// </summary>
        public ulong? EncodeParamCombinationId { get; set; }
        /// <summary>
        /// 指标类型（前端用于调用时决定显示的操作内容）
        /// </summary>
        public EtlEncodeType Type { get; set; }
        /// <summary>
        /// 指标基础值
        /// </summary>
        public string BaseCode { get; set; }

        #region 导航属性
        public virtual EtlEncodeParamCombination EncodeParamCombination { get; set; }
        public virtual EtlUnit Unit { get; set; }
        public virtual EtlDataProvider DataProvider { get; set; }
        public virtual ICollection<EtlDataTableField> DataTableFields { get; set; }
        public virtual ICollection<EtlEncodeWiki> EncodeWiki { get; set; }
        public virtual ICollection<EtlEncodeWorkFlow> EncodeWorkFlow { get; set; }
        /// <summary>
        /// Joined to categories by the string Code, through EtlEncodeCategoryEncode.
        /// </summary>
        public virtual ICollection<EtlEncodeCategoryEncode> EncodeCategoryEncode { get; set; }
        /// <summary>
        /// This is the reverse side of EtlEncodeCategory.SlaveEnCode.
        /// </summary>
        public virtual ICollection<EtlEncodeCategory> SlaveEncodeCategory { get; set; }
        #endregion
    }
}
