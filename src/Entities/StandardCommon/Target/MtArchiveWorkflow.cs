using PRIRONOR.PACKAGE.DATA.Attribute;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target
{
    /// <summary>
    /// 表采集任务状态变更表
    /// </summary>
    public class MtArchiveWorkflow : DWBaseEntity
    {
        /// <summary>
        /// 采集任务
        /// </summary>
        public ulong archive_id { get; set; }

        /// <summary>
        /// 采集任务状态
        /// </summary>
        public MtArchiveStatus? status { get; set; }

        /// <summary>
        /// 变更人账户Id
        /// </summary>
        public ulong creator_id { get; set; }

        /// <summary>
        /// 采集任务五阶段目标 例>>客户名称
        /// </summary>
        public string target { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }  
        /// <summary>
        /// This is the collection task this change belongs to, matched through archive_id.
        /// </summary>
        public virtual MtArchive Archive { get; set; }
    }

}
