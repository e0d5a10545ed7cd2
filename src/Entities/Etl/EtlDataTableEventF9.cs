using PRIRONOR.PACKAGE.DATA.Attribute;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// F9使用的表事件表
    /// </summary>
    public class EtlDataTableEventF9 : EtlBaseEntity
    {
        /// <summary>
        /// 主键标识
        /// </summary>
        [SnowflakeId]
        public ulong Id { set; get; }
        /// <summary>
        /// Identifies the data table used by this F9 record. Unlike EtlDataTableEvent, it keeps
        /// only the step, grouping and audit fields.
        /// </summary>
        public ulong DataTableId { set; get; }
        /// <summary>
        /// 当前步骤
        /// </summary>
        public EtlDataTableEventStatus CurrentStatus { set; get; }
        /// <summary>
        /// 分组对象
        /// </summary>
        public GroupFields GroupFields { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public uint CreateUser { get; set; }
        /// <summary>
        /// 最后修改人员
        /// </summary>
        public uint LastUser { set; get; }
        /// <summary>
        /// 数据表
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }
    }

    /// <summary>
    /// 数据表事件创建状态
    /// </summary>
    public enum EtlDataTableEventStatus
    {
        /// <summary>
        /// 是否事件数据来源
        /// </summary>
        [Description("已完成【是否事件数据来源】")]
        Option101 = 101,
        /// <summary>
        /// 是否启用
        /// </summary>
        [Description("已完成【是否启用】")]
        Option201 = 201,
        /// <summary>
        /// 设置事件主体
        /// </summary>
        [Description("已完成【设置事件主体】")]
        Option301 = 301,
        /// <summary>
        /// 设置数据对照模式
        /// </summary>
        [Description("已完成【设置数据对照模式】")]
        Option401 = 401,
        /// <summary>
        /// 配置分组依据
        /// </summary>
        [Description("已完成【配置分组依据】")]
        Option501 = 501,
        /// <summary>
        /// 时间要素设置
        /// </summary>
        [Description("已完成【时间要素设置】")]
        Option601 = 601,
        /// <summary>
        /// 锚本级事件定义
        /// </summary>
        [Description("已完成【锚本级事件定义】")]
        Option701 = 701,
        /// <summary>
        /// 常量分类检测
        /// </summary>
        [Description("已完成【常量分类检测】")]
        Option801 = 801,
        /// <summary>
        /// 步骤未定义
        /// </summary>
        [Description("步骤未定义")]
        Option9999 = 9999,
    }
}
