using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 参数
    /// </summary>
    public class EtlParameter : EtlBaseEntity
    {
        /// <summary>
        /// Generated snowflake key.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 表格注释
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// tag
        /// </summary>
        public int? CategoryNumber { get; set; }
        /// <summary>
        /// 标签
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Optional type link; null leaves ParameterType empty.
        /// </summary>
        public ulong? ParameterTypeId { get; set; }
        /// <summary>
        /// <para>来源</para>
        /// <para>UniApi 默认</para>
        /// </summary>
        public string Origin { get; set; }

        /// <summary>
        /// 参数类型
        /// </summary>
        public virtual EtlParameterType ParameterType { get; set; }

        /// <summary>
        /// 字段信息
        /// </summary>
        public virtual ICollection<EtlParameterField> ParameterField { get; set; }

        /// <summary>
        /// Link rows through which interfaces use this parameter.
        /// </summary>
        public virtual ICollection<EtlDataApiParameter> ApiParameter { get; set; }
    }
}
