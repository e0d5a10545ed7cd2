namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 表指标类目审核流程表
    /// </summary>
    public class MtTargetCategoryWorkflow : DWBaseEntity
    {
        /// <summary>
        /// 类目Id
        /// </summary>
        public ulong TargetCategoryId { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public MtTargetCategoryStatus Status { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public ulong CreatorId { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string CreatorName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remark { get; set; }
        /// <summary>
        /// This is the category being reviewed, matched through TargetCategoryId.
        /// </summary>
        public virtual MtTargetCategory TargetCategory { get; set; }
    }
}
