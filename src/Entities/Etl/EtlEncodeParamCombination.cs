/*
 * Groups parameters under a placeholder name, and encodes refer to the group through their
 * nullable EncodeParamCombinationId.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 动态口径指标参数组合
    /// </summary>
    public class EtlEncodeParamCombination :EtlBaseEntity
    {
        /// <summary>
        /// 组合Id
        /// </summary>
        [SnowflakeId]
        public ulong EncodeParamCombinationId { get; set; }
        /// <summary>
        /// 占位符字符串
        /// </summary>
        public string CombinationName { get; set; }

        #region 导航属性
        /// <summary>
        /// The parameters whose EncodeParamCombinationId is this id.
        /// </summary>
        public virtual ICollection<EtlEncodeParam> EncodeParams { get; set; }
        /// <summary>
        /// The encodes that use this combination.
        /// </summary>
        public virtual ICollection<EtlEncode> Encodes { get; set; }
        #endregion
    }
}
