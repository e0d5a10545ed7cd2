using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;
using System;
using System.Collections.Generic;


namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// Catalogue entry for one external interface, placed in a tree by the five level names and by
    /// ParentCode.
    /// </summary>
    public class EtlCninfoApi: EtlBaseEntity
    {
        /// <summary>
        /// Key carries SnowflakeId, so it is a generated 64-bit id rather than a database sequence.
        /// </summary>
        [SnowflakeId]
        public ulong CninfoApiId { get; set; }
        /// <summary>
        /// 一级目录
        /// </summary>
        public string Leve1 { get; set; }
        /// <summary>
        /// 二级目录
        /// </summary>
        public string Leve2 { get; set; }
        /// <summary>
        /// 三级目录
        /// </summary>
        public string Leve3 { get; set; }
        /// <summary>
        /// 四级目录
        /// </summary>
        public string Leve4 { get; set; }
        /// <summary>
        /// 五级目录
        /// </summary>
        public string Leve5 { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 父目录代码
        /// </summary>
        public string ParentCode { get; set; }
        /// <summary>
        /// 接口类型
        /// </summary>
        public string ApiType { get; set; }
        /// <summary>
        /// Alias is kept apart from Name and Code, with no rule of its own.
        /// </summary>
        public string Alias { get; set; }
        /// <summary>
        /// 请求路径
        /// </summary>
        public string RequestPath { get; set; }
        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServerName { get; set; }
        /// <summary>
        /// 提供名称
        /// </summary>
        public string OfferName { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Type, Display, Level and Sort are plain integers with no range checked here.
        /// </summary>
        public int Type { get; set; }
        public int Display { get; set; }
        public int Level { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// 昨天的请求数
        /// </summary>
        public int? RequestCount { get; set; }
        /// <summary>
        /// Audit fields are nullable, so rows may exist without them.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string CreateUser { get; set; }
        public string UpdateUser { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int Del { get; set; }
        /// <summary>
        /// 规则列表页数据获取
        /// </summary>
        public bool Run { get; set; }
        /// <summary>
        /// MAXOBJECTID is long here, while EtlDataApi keeps an int? under the same name, so a value
        /// above int range cannot be carried across.
        /// </summary>
        public long MAXOBJECTID { get; set; }
        /// <summary>
        /// Optional links; a null id leaves the matching navigation empty.
        /// </summary>
        public ulong? DataApiOriginId { get; set; }

        /// <summary>
        /// 目录树
        /// </summary>
        public string Tree { get; set; }
        public ulong? MongoCollectionId { get; set; }
        public virtual EtlDataApiOrigin DataApiOrigin { get; set; }

        public virtual EtlMongoCollection MongoCollection { get; set; }

        /// <summary>
        /// Field rows point back through EtlCninfoApiField.CninfoApiId.
        /// </summary>
        public virtual ICollection<EtlCninfoApiField> CninfoApiField { get; set; }
    }
}
