using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标模板指标
    /// </summary>
    public class DeIndexTemplateIndex : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 指标 ID
        /// </summary>
        public ulong IndexId { get; set; }

        /// <summary>
        /// 指标别名 目前是指标简称
        /// </summary>
        public string index_alias { get; set; }

        /// <summary>
        /// 是否排序
        /// </summary>
        public sbyte? is_sort_field { get; set; }

        /// <summary>
        /// 排序类型 ASC,DESC
        /// </summary>
        public sbyte? sort_type { get; set; }

        /// <summary>
        /// 模板 ID
        /// </summary>
        public ulong TemplateId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 单位 维度 万，亿
        /// </summary>
        public int? unit_dimension { get; set; }

        /// <summary>
        /// 参数
        /// key param id
        /// val 参数值 string（多值是逗号 分割）
        /// </summary>
        public Dictionary<ulong,object> Params { get; set; }

        #region 导航属性

        public virtual DeIndex Index { get; set; }

        public virtual DeIndexTemplate IndexTemplate { get; set; }

        #endregion 导航属性
    }
}
