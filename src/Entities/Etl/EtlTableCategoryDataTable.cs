/*
 * A many-to-many join between data tables and table categories, with its own id and an Order.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表与树的多对多关系
    /// </summary>
    public class EtlTableCategoryDataTable : EtlBaseEntity
    {
        /// <summary>
        /// Because the row has its own id, nothing here blocks two rows from holding the same table
        /// and category pair.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        public ulong DataTableId { get; set; }
        public ulong TableCategoryId { get; set; }
        /// <summary>
        /// 优先级(改)
        /// </summary>
        public int Order { get; set; }

        #region 导航属性

        /// <summary>
        /// Navigation for DataTableId.
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }
        /// <summary>
        /// Navigation for TableCategoryId.
        /// </summary>
        public virtual EtlTableCategory TableCategory { get; set; }
        #endregion

    }
}
