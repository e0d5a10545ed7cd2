/*
 * A named stage, with a short and a full name, that data tables can be marked as having reached.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表到达的阶段标记
    /// </summary>
    public class EtlTableTaskTag : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong TableTaskTagId { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 全称
        /// </summary>
        public string Name { get; set; }
        #region 导航属性

        /// <summary>
        /// The per-table rows that mark this stage.
        /// </summary>
        public virtual ICollection<EtlDataTableTaskTag> DataTableTaskTag { get; set; }
        #endregion

    }
}
