/*
 * Attaches an encode to an event unit category; Code holds its classification expression and Order
 * sequences the encodes within the category.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 事件单元宏模型指标关联表
    /// </summary>
    public class EtlEventUnitCategoryEncode : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 事件单元类型ID
        /// </summary>
        public ulong EventUnitCategoryId { get; set; }

        /// <summary>
        /// 分类表达式
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }
        
        /// <summary>
        /// Navigation to the category whose Id is stored in EventUnitCategoryId.
        /// </summary>
        public virtual EtlEventUnitCategory EventUnitCategory { get; set; }

        public virtual EtlEncode Encode { get; set; }
    }
}
