/*
 * Declares the relationship-type entity and the content object it carries. EtlTableRelationship
 * rows refer back to a type through their nullable RelationshipTypeId.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 表格关系的类型表
    /// <para>归属 eltetl数据库</para>
    /// </summary>
    public class EtlTableRelationshipType : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong RelationshipTypeId { get; set; }
        /// <summary>
        /// 表格名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// A plain property rather than a virtual navigation, holding only a list of field names.
        /// </summary>
        public EtlTableRelationshipTypeContent Content { get; set; }

        public virtual ICollection<EtlTableRelationship> TableRelationship { get; set; }
    }
    public class EtlTableRelationshipTypeContent
    {
        public List<string> FieldNames { get; set; }
    }
}
