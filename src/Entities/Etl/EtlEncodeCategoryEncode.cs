/*
 * A many-to-many join between EtlEncode (by its string Code) and EtlEncodeCategory (by its ulong
 * Code), carrying an Order. It has no Id property, so EF's key naming convention finds no key
 * here.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标库与分类表的多对多关系
    /// </summary>
    public class EtlEncodeCategoryEncode:EtlBaseEntity
    {
        /// <summary>
        /// 指标库指标的编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 库分类的编码
        /// </summary>
        public ulong CategoryCode { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public int Order { get; set; }
      
        #region 导航属性
        /// <summary>
        /// Matched through Code.
        /// </summary>
        public virtual EtlEncode Encode { get; set; }
        /// <summary>
        /// Matched through CategoryCode.
        /// </summary>
        public virtual EtlEncodeCategory EncodeCategory { get; set; }
        #endregion
    }
}
