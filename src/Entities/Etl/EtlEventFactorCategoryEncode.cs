using System.ComponentModel.DataAnnotations;
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 事件因子分类编码表
    /// </summary>
    public class EtlEventFactorCategoryEncode : EtlBaseEntity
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
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 排序码
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 事件因子分类
        /// </summary>
        public virtual EtlEventFactorCategory EventFactorCategory { get; set; }
        /// <summary>
        /// 编码描述
        /// </summary>
        public virtual EtlEncode Encode { get; set; }
    }
}
