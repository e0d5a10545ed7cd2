using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 菜谱
    /// </summary>
    public class DeIndexTemplate : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 创建人 ID
        /// </summary>
        public uint CreatorId { get; set; }

        /// <summary>
        /// 所属探索器
        /// </summary>
        public ulong? DataExplorerId { get; set; }

        /// <summary>
        /// 是否共享
        /// </summary>
        public sbyte? is_public { get; set; }

        /// <summary>
        /// 是否图表
        /// </summary>
        public sbyte? is_chart { get; set; }

        /// <summary>
        /// 图表配置
        /// </summary>
        public string chart_option { get; set; }

        /// <summary>
        /// Stored with the template. No relation is declared for it.
        /// </summary>
        public List<string> Targets { get; set; }

        #region 导航属性

        public virtual DeDataExplorer DataExplorer { get; set; }

        /// <summary>
        /// Indicators in this template, each with its own order, sort, unit and parameter values.
        /// </summary>
        public virtual ICollection<DeIndexTemplateIndex> TemplateIndices { get; set; }

        #endregion 导航属性
    }
}
