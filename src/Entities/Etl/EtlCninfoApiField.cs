/*
 * Entity for one field belonging to an EtlCninfoApi, derived from EtlBaseEntity.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;
using System;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlCninfoApiField : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong CninfoApiFieldId { get; set; }
        public string Alias { get; set; }

        public string DataType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 中文名
        /// </summary>
        public string FieldChineseName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        public string FieldType { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// This Type is a signed byte, unlike the int Type on EtlCninfoApi.
        /// </summary>
        public sbyte Type { get; set; }

        /// <summary>
        /// Nullable, so a field row can exist without a parent. It pairs with the CninfoApi
        /// navigation and with the parent's CninfoApiField collection.
        /// </summary>
        public ulong? CninfoApiId { get; set; }

        public virtual EtlCninfoApi CninfoApi { get; set; }
    }
}
