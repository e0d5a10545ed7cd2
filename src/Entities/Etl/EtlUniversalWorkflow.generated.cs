using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 通用工作流
    /// </summary>
    public class EtlUniversalWorkflow : EtlBaseEntity
    {
        /// <summary>
        /// Snowflake key. UniversalId, not this value, ties the workflow to the business record.
        /// </summary>
        [SnowflakeId]
        public ulong WorkflowId { get; set; }

        /// <summary>
        /// 业务标识,绑定其他数据ID
        /// </summary>
        public string UniversalId { get; set; }

        /// <summary>
        /// 工作流类型
        /// </summary>
        public UniversalWorkflowTypeOption Type { get; set; }

        /// <summary>
        /// 工作流状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public ulong  CreatorId { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreatorName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public virtual ICollection<EtlCalculateTable> CalculateTables { get; set; }
    }
}
