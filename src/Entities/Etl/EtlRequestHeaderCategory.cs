/*
 * Entity grouping request headers under a category name. EtlDataApi and EtlRequestHeader both
 * point to it through RequestHeaderCategoryId.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 请求头类型
    /// </summary>
    public class EtlRequestHeaderCategory
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 类型名
        /// </summary>
        public string Name { get; set; }

        public virtual ICollection<EtlDataApi> Api { get; set; }
        /// <summary>
        /// EtlRequestHeader's foreign key is non-nullable, so each header needs a category, while
        /// EtlDataApi's key is optional.
        /// </summary>
        public virtual ICollection<EtlRequestHeader> RequestHeader { get; set; }

    }
}
