using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// api使用的参数 - 配置信息
    /// </summary>
    public class EtlDataApiParameter : EtlBaseEntity
    {

        /// <summary>
        /// Link row joining an interface to a parameter set; task links hang off it.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// api id
        /// </summary>
        public ulong DataApiId { get; set; }
        /// <summary>
        /// api参数 id
        /// </summary>
        public ulong ParameterId { get; set; }

        /// <summary>
        /// 配置内容
        /// </summary>
        public virtual EtlParameter Parameter { get; set; }

        /// <summary>
        /// api参数对应的api信息
        /// </summary>
        public virtual EtlDataApi DataApi { get; set; }
        /// <summary>
        /// Tasks reference this link row, not the interface or parameter alone.
        /// </summary>
        public virtual ICollection<EtlTaskDataApi> TaskDataApi { get; set; }
    }
}
