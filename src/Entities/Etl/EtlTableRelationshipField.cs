using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// One column pair of a relationship; it has no key property of its own.
    /// </summary>
    public class EtlTableRelationshipField : EtlBaseEntity
    {

        public ulong RelationshipId { get; set; }

        /// <summary>
        /// LeftFieldId belongs to the left table and RightFieldId to the right, matching the
        /// parent's sides.
        /// </summary>
        public ulong LeftFieldId { get; set; }

        public ulong RightFieldId { get; set; }


        public virtual EtlDataTableField LeftField { get; set; }

        public virtual EtlDataTableField RightField { get; set; }

        public virtual EtlTableRelationship TableRelationship { get; set; }

    }
}
