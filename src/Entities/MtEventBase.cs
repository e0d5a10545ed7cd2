using PRIRONOR.PACKAGE.DATA.Attribute;
using System;

namespace PRIRONOR.PACKAGE.DATA.Entities
{
    /// <summary>
    /// Base for all event records: the Snowflake-generated id, audit fields, and the soft-delete
    /// flag used by the context's query filters.
    /// </summary>
    public class MtEventBase
    {
        /// <summary>
        /// 主键id
        /// </summary>
        [SnowflakeId]
        public UInt64 Id { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 创建人id
        /// </summary>
        public UInt32 CreatorId { get; set; }
        /// <summary>
        /// 修改人id
        /// </summary>
        public UInt32 ModifierId { get; set; }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public Boolean IsDeleted { get; set; }
    }
}
