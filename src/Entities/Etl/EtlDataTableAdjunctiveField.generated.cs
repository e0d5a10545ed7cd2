using PRIRONOR.PACKAGE.DATA.Attribute;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// A field whose values come from another table, read with Sql. Index is the field key within
    /// the owning table.
    /// </summary>
    public class EtlDataTableAdjunctiveField : EtlBaseEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong DataTableId { get; set; }

        /// <summary>
        /// 获取数据的数据表
        /// </summary>
        public string AdjunctiveDataTable { get; set; }

        /// <summary>
        /// 字段key
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 字段行名
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 执行过滤的Sql
        /// </summary>
        public string Sql { get; set; }

        #region 导航属性

        /// <summary>
        /// 数据表
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }

        /// <summary>
        /// 数据表字段
        /// </summary>
        public virtual EtlDataTableField DataTableField { get; set; }

        #endregion 导航属性;
    }
}
