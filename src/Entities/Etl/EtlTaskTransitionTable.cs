/*
 * Joins a task to one of the data tables it converts, and keeps a JobId per pair.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 任务下属转换的数据表
    /// </summary>
    public class EtlTaskTransitionTable : EtlBaseEntity
    {
        /// <summary>
        /// Its own id, so a task can list many tables.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 任务ID
        /// </summary>
        public ulong TaskId { get; set; }
        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong DataTableId { get; set; }

        /// <summary>
        /// 用于hangfire
        /// </summary>
        public string JobId { get; set; }

        #region 导航属性
        /// <summary>
        /// Navigation for DataTableId.
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }
        /// <summary>
        /// Inverse of EtlTask.TaskTransitionTable, matched through TaskId.
        /// </summary>
        public virtual EtlTask Task { get; set; }
        #endregion
    }
}
