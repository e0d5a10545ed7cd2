using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// Source of interfaces, shared by EtlDataApi and EtlCninfoApi.
    /// </summary>
    public class EtlDataApiOrigin : EtlBaseEntity
    {
        /// <summary>
        /// Generated snowflake key.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 预留字段
        /// </summary>
        public string F001v { get; set; }

        /// <summary>
        /// 预留字段
        /// </summary>
        public string F002v { get; set; }

        /// <summary>
        /// 预留字段
        /// </summary>
        public string F003v { get; set; }

        /// <summary>
        /// 预留字段
        /// </summary>
        public string F004v { get; set; }

        /// <summary>
        /// Api lists EtlDataApi rows; CninfoApiTree lists catalogue rows.
        /// </summary>
        public virtual ICollection<EtlDataApi> Api { get; set; }
        public virtual ICollection<EtlCninfoApi> CninfoApiTree { get; set; }

    }
}
