/*
 * Links an event type to an event unit category; these rows fill that category's
 * EventTypeFactorCategories collection.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 事件单元宏模型驱动因子关系表
    /// </summary>
    public class EtlEventTypeFactorCategory : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// Id of the owning category, paired with the EventUnitCategory navigation below.
        /// </summary>
        public ulong EventUnitCategoryId { get; set; }

        /// <summary>
        /// 事件类型Id
        /// </summary>
        public ulong EventTypeId { get; set; }

        public virtual EtlEventUnitCategory EventUnitCategory { get; set; }

        public virtual ICollection<EtlEventUnitCategoryJoinField> EventUnitCategoryJoinFields { get; set; }
    }
}
