/*
 * Entity linking a left and a right EtlDataTable, with an optional relationship type and the field
 * pairs that join the two tables.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 表格关系的类型表
    /// <para>归属 eltetl数据库</para>
    /// </summary>
    public class EtlTableRelationship : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong RelationshipId { get; set; }

        public ulong LeftTableId { get; set; }

        public ulong RightTableId { get; set; }

        /// <summary>
        /// Nullable, so a relationship may lack an EtlTableRelationshipType. The string Type is
        /// kept separately beside it.
        /// </summary>
        public ulong? RelationshipTypeId { get; set; }

        public string Type { get; set; }

        public virtual EtlDataTable RightTable { get; set; }

        public virtual EtlDataTable LeftTable { get; set; }

        public virtual EtlTableRelationshipType TableRelationshipType { get; set; }

        /// <summary>
        /// Holds EtlTableRelationshipField rows, each pairing a left and a right field id under
        /// this RelationshipId.
        /// </summary>
        public virtual ICollection<EtlTableRelationshipField> TableRefDataTableField { get; set; }
    }
}
