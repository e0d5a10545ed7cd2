/*
 * A join row that records a data table reaching a stage tag, together with the account that wrote
 * it.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表任务状态记录
    /// </summary>
    public class EtlDataTableTaskTag : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong DataTableTaskTagId { get; set; }
        /// <summary>
        /// These two ids are the foreign keys behind DataTable and TableTaskTag.
        /// </summary>
        public ulong DataTableId { get; set; }
        public ulong TableTaskTagId { get; set; }
        /// <summary>
        /// 谁填写此记录
        /// </summary>
        public ulong AccountId { get; set; }

        #region 导航属性

        public virtual EtlDataTable DataTable { get; set; }
        /// <summary>
        /// The inverse is EtlTableTaskTag.DataTableTaskTag.
        /// </summary>
        public virtual EtlTableTaskTag TableTaskTag { get; set; }
        #endregion
    }
}
