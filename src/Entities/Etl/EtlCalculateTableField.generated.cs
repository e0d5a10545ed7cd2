using PRIRONOR.PACKAGE.DATA.Attribute;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// Maps one field of a computed table to the source field it came from, and says how nulls are
    /// handled there.
    /// </summary>
    public class EtlCalculateTableField : EtlBaseEntity
    {
        /// <summary>
        /// 计算表字段ID
        /// </summary>
        [SnowflakeId]
        public ulong CalculateTableFieldId { get; set; }

        /// <summary>
        /// 计算表ID
        /// </summary>
        public ulong CalculateTableId { get; set; }

        /// <summary>
        /// 原始字段ID        
        /// </summary>
        public ulong? OriginFieldId { get; set; }

        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong FieldId { get; set; }

        /// <summary>
        /// 数据表数据字段维度
        /// </summary>
        public DataTableFieldDimensionType? Dimension { get; set; }

        /// <summary>
        /// 空值处理方式
        /// </summary>
        public CalculateNullDataHandleType NullDataHandle { get; set; }

        #region 导航属性

        /// <summary>
        /// 当前字段
        /// </summary>
        public virtual EtlDataTableField TableField { get; set; }

        /// <summary>
        /// 原字段ID关联的字段数据
        /// </summary>
        public virtual EtlDataTableField OriginTableField { get; set; }

        /// <summary>
        /// 所属计算表
        /// </summary>
        public virtual EtlCalculateTable CalculateTable { get; set; }

        #endregion
    }
}
