/*
 * A single step inside an EtlDataTableTask, with its own name, remark, account and status.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表任务执行中的步骤
    /// </summary>
    public class EtlDataTableTaskTodo : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong DataTableTaskTodoId { get; set; }
        /// <summary>
        /// A required link to the parent task, matching EtlDataTableTask.TaskTodos.
        /// </summary>
        public ulong DataTableTaskId { get; set; }
        /// <summary>
        /// 谁填写此记录
        /// </summary>
        public ulong AccountId { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// <see cref="EtlDataTableTaskTodoStatusOptions"/>
        /// </summary>
        public sbyte Status { get; set; }

        #region 导航属性
        /// <summary>
        /// Navigation to the owning task, paired with DataTableTaskId.
        /// </summary>
        public virtual EtlDataTableTask DataTableTask { get; set; }
        #endregion
    }
}
