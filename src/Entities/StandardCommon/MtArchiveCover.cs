using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 表采集任务覆盖表
    /// </summary>
    public class MtArchiveCover : DWBaseEntity
    {
        /// <summary>
        /// 采集任务ID
        /// </summary>
        public ulong archive_id { get; set; }

        /// <summary>
        /// 采集阶段状态
        /// </summary>
        public MtCoverStatus cover_status { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public ulong account_id { get; set; }

        /// <summary>
        /// 采集顺序
        /// </summary>
        public int order { get; set; }
        /// <summary>
        /// This is the parent task, matched through archive_id.
        /// </summary>
        public virtual MtArchive Archive { get; set; }
        /// <summary>
        /// This is the status-change history for this cover stage.
        /// </summary>
        public virtual ICollection<MtArchiveCoverWorkflow> ArchiveCoverWorkflows { get; set; }
    }
}
