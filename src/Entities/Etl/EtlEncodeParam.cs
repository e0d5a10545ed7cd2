/*
 * One parameter of a dynamic-caliber encode. It must have an EncodeParamType but may lack an
 * EncodeParamCombination. Nothing in this class enforces the one-target rule within a combination.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标参数(对应动态口径指标的参数)
    /// </summary>
    public class EtlEncodeParam : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong EncodeParamId { get; set; }
        /// <summary>
        /// Nullable, so a parameter can exist without belonging to a combination.
        /// </summary>
        public ulong? EncodeParamCombinationId { get; set; }
        /// <summary>
        /// Required, because it is a non-nullable ulong pointing to EtlEncodeParamType.
        /// </summary>
        public ulong EncodeParamTypeId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 如果这个参数是目标对象时，那么这个字段中应该为空字符串""
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 是否是目标对象
        /// 在一个指标的参数组合中应该有且只有一个为目标对象
        /// </summary>
        public sbyte IsTarget { get; set; }
        /// <summary>
        /// 是否是时间参数
        /// </summary>
        public sbyte IsTime { get; set; }

        #region 导航属性
        public virtual EtlEncodeParamType EncodeParamType
        {
            get; set;
        }
        /// <summary>
        /// Inverse of EtlEncodeParamCombination.EncodeParams.
        /// </summary>
        public virtual EtlEncodeParamCombination EncodeParamCombination { get; set; }
        #endregion
    }
}
