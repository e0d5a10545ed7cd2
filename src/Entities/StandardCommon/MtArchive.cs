using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 表采集任务总表
    /// </summary>
    public class MtArchive : DWBaseEntity
    {
        /// <summary>
        /// 目标
        /// </summary>
        public string target { get; set; }

        /// <summary>
        /// 采集任务状态
        /// </summary>
        public MtArchiveStatus archive_status { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public ulong account_id { get; set; }

        /// <summary>
        /// 是否自主采不到放回公海过 1.是 0.否
        /// </summary>
        public sbyte is_self_cover { get; set; }

        /// <summary>
        /// 是否为客户 1.是 0.否
        /// </summary>
        public sbyte is_customer { get; set; }
        /// <summary>
        /// These are the cover stages and the status-change history of this collection task.
        /// </summary>
        public virtual ICollection<MtArchiveCover> ArchiveCovers { get; set; }
        /// <summary>
        /// Each workflow row records one change of archive_status.
        /// </summary>
        public virtual ICollection<MtArchiveWorkflow> ArchiveWorkflows { get; set; }
    }
}
