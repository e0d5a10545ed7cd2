using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 参数配置 - 字段
    /// </summary>
    public class EtlParameterField:EtlBaseEntity
    {
        /// <summary>
        /// Generated snowflake key. DataSource selects whether DefaultValue is a fixed value or
        /// filled by a query.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 字段类型
        /// </summary>
        public string FieldType { get; set; }

        /// <summary>
        /// 字段备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 来源
        /// <para>= 0，Setting(设置默认的默认值)</para>
        /// <para>= 1，SqlExec(sql查询获取的数据)</para>
        /// </summary>
        public sbyte DataSource { get; set; }
        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 所属信息 id
        /// </summary>
        public ulong? ParameterId { get; set; }

        /// <summary>
        /// 所属信息
        /// </summary>
        public virtual EtlParameter Parameter { get; set; }
    }
}
