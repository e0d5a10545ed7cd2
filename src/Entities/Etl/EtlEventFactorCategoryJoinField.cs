using System.ComponentModel.DataAnnotations;
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 事件因子分类基础数据字段
    /// </summary>
    public class EtlEventFactorCategoryJoinField : EtlBaseEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 事件因子分类Id
        /// </summary>
        public ulong EventFactorCategoryId { get; set; }
        /// <summary>
        /// 数据表字段Id
        /// </summary>
        public ulong DataTableFieldId { get; set; }
        /// <summary>
        /// 排序码
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 事件因子分类
        /// </summary>
        public virtual EtlEventFactorCategory EventFactorCategory { get; set; }
        /// <summary>
        /// 数据表字段
        /// </summary>
        public virtual EtlDataTableField DataTableField { get; set; }
    }
}
