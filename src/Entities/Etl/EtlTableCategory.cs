/*
 * The data table category tree. It links to itself through ParentId, Parent and Children, may
 * belong to a data warehouse through DWId, and attaches data tables through join rows.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Extension.EvalData;
using Newtonsoft.Json;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表分类树
    /// </summary>
    public class EtlTableCategory : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父级Id
        /// </summary>
        public ulong? ParentId { get; set; }
        /// <summary>
        /// 所属数据仓库Id
        /// </summary>
        public ulong? DWId { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 本级是否是事件级分类<see cref="IsDto"/>
        /// </summary>
        public sbyte IsEvent { get; set; }
        #region 导航属性

        /// <summary>
        /// Unlike Children, Parent and DataWarehouse are not virtual, so a lazy-loading proxy
        /// cannot override them and they need explicit loading.
        /// </summary>
        public EtlTableCategory Parent { get; set; }
        /// <summary>
        /// Null when DWId is null.
        /// </summary>
        public EtlDataWarehouse DataWarehouse { get; set; }
        public virtual ICollection<EtlTableCategory> Children { get; set; }
        /// <summary>
        /// Join rows to the data tables in this category.
        /// </summary>
        public virtual ICollection<EtlTableCategoryDataTable> TableCategoryDataTables { get; set; }
        #endregion
    }
}
