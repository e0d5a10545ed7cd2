/*
 * Entity tying a task to one configured data API parameter, with a string JobId kept beside the
 * two numeric foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Threading.Tasks;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlTaskDataApi : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 任务id
        /// </summary>
        public ulong TaskId { get; set; }
        /// <summary>
        /// dataapi参数id
        /// </summary>
        public ulong DataApiParameterId { get; set; }
        /// <summary>
        /// 工作id
        /// </summary>
        public string JobId { get; set; }



        /// <summary>
        /// Reached through DataApiParameterId. EtlDataApiParameter.TaskDataApi is the inverse
        /// collection.
        /// </summary>
        public virtual EtlDataApiParameter DataApiParameter { get; set; }
        public virtual EtlTask Task { get; set; }
    }
}
