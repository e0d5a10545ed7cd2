/*
 * Describes one event factor category with a Snowflake-generated ulong Id, a name, a query
 * condition, a sort order and a signed-byte type. Its three collections hold the event-type links,
 * encode rows and data-table join fields. The encode and join-field entities point back to the
 * category through their EventFactorCategoryId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 事件因子分类
    /// </summary>
    public class EtlEventFactorCategory : EtlBaseEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 分类查询条件
        /// </summary>
        public EtlEventFactorCategoryCondition Condition { get; set; }
        /// <summary>
        /// 排序码
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public sbyte Type { get; set; }
        /// <summary>
        /// 事件类型事件因子对应表集合
        /// </summary>
        public virtual System.Collections.Generic.ICollection<EtlEventTypeFactorCategory> EventTypeFactorCategories { get; set; }
        /// <summary>
        /// 事件因子分类编码表集合
        /// </summary>
        public virtual System.Collections.Generic.ICollection<EtlEventFactorCategoryEncode> EventFactorCategoryEncodes { get; set; }
        /// <summary>
        /// 事件因子关联查询表集合
        /// </summary>
        public virtual System.Collections.Generic.ICollection<EtlEventFactorCategoryJoinField> EventFactorCategoryJoinFields { get; set; }
    }

    /// <summary>
    /// Condition object that each category carries through its Condition property. It has no Id of
    /// its own.
    /// </summary>
    public class EtlEventFactorCategoryCondition
    {
        /// <summary>
        /// Kept as a string, unlike the ulong ids used by the entities.
        /// </summary>
        public string StockCategoryId { get; set; }

        /// <summary>
        /// Typed as an int rather than a bool, so values other than 0 and 1 are not excluded by the
        /// type.
        /// </summary>
        public int IsSystem { get; set; }
    }
}
