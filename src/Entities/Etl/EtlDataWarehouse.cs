/*
 * The top-level container whose table categories form the EtlTableCategory tree.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据仓库
    /// </summary>
    public class EtlDataWarehouse : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 数据仓库命名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 数据仓库标识符是否唯一
        /// </summary>
        public string Mark { get; set; }

        #region 导航属性
        /// <summary>
        /// The categories that belong to this warehouse through EtlTableCategory.DataWarehouse.
        /// </summary>
        public virtual ICollection<EtlTableCategory> TableCategories { get; set; }
        #endregion
    }
}
