/*
 * Binds one data table field to an event unit category, with Order sequencing the fields within
 * that category.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 宏模型指标字段关联表
    /// </summary>
    public class EtlEventUnitCategoryJoinField:EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// Id of the owning category, paired with the EventUnitCategory navigation.
        /// </summary>
        public ulong EventUnitCategoryId { get; set; }

        /// <summary>
        /// 数据表字段ID
        /// </summary>
        public ulong DataTableFieldId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        public virtual EtlEventUnitCategory EventUnitCategory { get; set; }
        /// <summary>
        /// Navigation to the field whose Id is stored in DataTableFieldId.
        /// </summary>
        public virtual EtlDataTableField DataTableField { get; set; }
    }
}
