using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// A callable interface with its address, method and the key that pulls data out of the
    /// response.
    /// </summary>
    public class EtlDataApi : EtlBaseEntity
    {
        /// <summary>
        /// Generated snowflake key.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// api名
        /// </summary>
        public string DataApiName { get; set; }
        /// <summary>
        /// api地址
        /// </summary>
        public string DataApiUrl { get; set; }
        /// <summary>
        /// 数据提取字段名
        /// </summary>
        public string ExtractDataKey { get; set; }
        /// <summary>
        /// 请求方式
        /// </summary>
        public string RequestMethod { get; set; }

        /// <summary>
        /// 上次的请求到的数据数量
        /// </summary>
        public int _DataCount { get; set; }
        /// <summary>
        /// api来源id
        /// </summary>
        public ulong? DataApiOriginId { get; set; }

        /// <summary>
        /// mongo表格id
        /// </summary>
        public ulong? MongoCollectionId { get; set; }

        /// <summary>
        /// 目录id
        /// </summary>
        public ulong? DataApiCategoryId { get; set; }
        /// <summary>
        /// 请求头类别id
        /// </summary>
        public ulong? RequestHeaderCategoryId { get; set; }
        /// <summary>
        /// 每次请求下一条数据的最大序号，
        /// <para>=> cninfoapi的 maxobjectid</para>
        /// </summary>
        public int? MAXOBJECTID { get; set; }
        /// <summary>
        /// 提取数据方式
        /// </summary>
        public int HandWay { get; set; }

        /// <summary>
        /// All links are optional through their nullable ids.
        /// </summary>
        public virtual EtlMongoCollection MongoCollection { get; set; }

        public virtual EtlDataApiCategory DataApiCategory { get; set; }

        /// <summary>
        /// 此api来源
        /// </summary>
        public virtual EtlDataApiOrigin DataOrigin { get; set; }

        /// <summary>
        /// 请求头类别
        /// </summary>
        public virtual EtlRequestHeaderCategory RequestHeaderCategory { get; set; }

        /// <summary>
        /// api引用的参数
        /// </summary>
        public virtual ICollection<EtlDataApiParameter> DataApiParameter { get; set; }
    }
}
