/*
 * Root of an event unit category, which owns linked event types, encodes and data table fields
 * through three collections.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 事件单元的宏模型
    /// </summary>
    public class EtlEventUnitCategory : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// Holds the stock category ID and the IsSystem flag for this category.
        /// </summary>
        public EtlEventUnitCategoryCondition Condition { get; set; }

        public int Order { get; set; }

        public sbyte Type { get; set; }

        /// <summary>
        /// Each child in these three collections stores this category's Id in its
        /// EventUnitCategoryId property.
        /// </summary>
        public virtual ICollection<EtlEventTypeFactorCategory> EventTypeFactorCategories { get; set; }

        public virtual ICollection<EtlEventUnitCategoryEncode> EventUnitCategoryEncodes { get; set; }

        public virtual ICollection<EtlEventUnitCategoryJoinField> EventUnitCategoryJoinFields { get; set; }
    }
}
