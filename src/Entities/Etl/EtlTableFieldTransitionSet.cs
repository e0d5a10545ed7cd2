/*
 * Links a data table field to an origin field and a transition handle, with a description. Each
 * uint id holds a key, and the attributed navigation properties below load the matching rows.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlTableFieldTransitionSet : EtlBaseEntity
    {
        /// <summary>
        /// AI
        /// </summary>
        public uint TableFieldTransitionSetId { get; set; }

        /// <summary>
        /// 当前字段id
        /// </summary>
        public uint DataTableFieldId { get; set; }

        /// <summary>
        /// 目标字段id
        /// </summary>
        public uint OriginFieldId { get; set; }

        /// <summary>
        /// 转换句柄id
        /// </summary>
        public uint TransitionHandleId { get; set; }

        /// <summary>
        /// 转换描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// Two navigations here share the type EtlDataTableField. Each ForeignKey attribute binds
        /// one of them to its own id, which keeps the two relationships separate.
        /// </summary>
        [ForeignKey("DataTableFieldId")]
        public virtual EtlDataTableField DataTableField { get; set; }

        [ForeignKey("OriginFieldId")]
        public virtual EtlDataTableField OriginField { get; set; }

        /// <summary>
        /// Loaded through TransitionHandleId.
        /// </summary>
        [ForeignKey("TransitionHandleId")]
        public virtual EtlTransitionHandle TransitionHandle { get; set; }
    }
}
