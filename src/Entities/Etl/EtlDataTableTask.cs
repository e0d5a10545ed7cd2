using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表任务 最终执行的每个任务 为每个任务的执行闭环管理
    /// </summary>
    public class EtlDataTableTask : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong DataTableTaskId { get; set; }
        /// <summary>
        /// Links to EtlDataTable through the DataTable navigation.
        /// </summary>
        public ulong DataTableId { get; set; }
        public ulong AccountId { get; set; }
        public string Remark { get; set; }
        public EtlDataTableTaskStatusOptions Status { get; set; }

        #region 导航属性
        public virtual EtlDataTable DataTable { get; set; }
        public virtual ICollection<EtlDataTableTaskTodo> TaskTodos { get; set; }
        #endregion
    }
}
