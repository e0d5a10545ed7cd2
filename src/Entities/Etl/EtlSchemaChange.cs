using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据仓库更改表结构记录，后期数据库迁移插入数据
    /// </summary>
    public class EtlSchemaChange : EtlBaseEntity
    {
        /// <summary>
        /// Primary key filled by the snowflake generator.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 操作的数据库
        /// </summary>
        public string Schema { get; set; }
        /// <summary>
        /// 数据库操作
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// 操作的表
        /// </summary>
        public string Table { get; set; }
        /// <summary>
        /// SQL语句
        /// </summary>
        public string Sql { get; set; }
        /// <summary>
        /// 标记该数据库更改记录已经同步到远程库或者事实
        /// </summary>
        public bool Checked { get; set; }
    }
}
