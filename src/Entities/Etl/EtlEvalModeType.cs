/*
 * A named grouping of check modes.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 计算核查模式类型
    /// </summary>
    public class EtlEvalModeType : EtlBaseEntity
    {
        /// <summary>
        /// EtlEvalMode points to this through its nullable EvalModeTypeId.
        /// </summary>
        [SnowflakeId]
        public ulong EvalModeTypeId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string Name { get; set; }

        #region 导航属性
        /// <summary>
        /// The modes of this type.
        /// </summary>
        public virtual ICollection<EtlEvalMode> EvalMode { get; set; }
        #endregion
    }
}
