using PRIRONOR.PACKAGE.DATA.Attribute;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target
{
    /// <summary>
    /// 表采集任务覆盖状态变更表
    /// </summary>
    public class MtArchiveCoverWorkflow : DWBaseEntity
    {
        /// <summary>
        /// 采集任务
        /// </summary>
        public ulong archive_cover_id { get; set; }

        /// <summary>
        /// 采集阶段状态
        /// </summary>
        public MtCoverStatus? status { get; set; }

        /// <summary>
        /// 变更人账户Id
        /// </summary>
        public ulong creator_id { get; set; }

        /// <summary>
        /// 采集任务五阶段目标 例>>客户名称||||电话号码
        /// </summary>
        public string target { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }   
        /// <summary>
        /// This is the cover stage this change belongs to, matched through archive_cover_id.
        /// </summary>
        public virtual MtArchiveCover ArchiveCover { get; set; }
    }
}
