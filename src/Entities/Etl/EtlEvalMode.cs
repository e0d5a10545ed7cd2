/*
 * A check mode with a name and an optional EtlEvalModeType parent. Its rules live in an
 * MtEvalModeContent object rather than in columns.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Extension.EvalData;
using Newtonsoft.Json;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 计算核查模式
    /// </summary>
    public class EtlEvalMode : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 该模式名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 核查模式类型关系最大的一个名称
        /// </summary>
        public string Mode { get; set; }
        /// <summary>
        /// 父级Id
        /// </summary>
        public ulong? EvalModeTypeId { get; set; }
        /// <summary>
        /// 核查内容<see cref="MtEvalModeContent"/>
        /// </summary>
        public MtEvalModeContent Content { get; set; }

        #region 导航属性
        /// <summary>
        /// Null when EvalModeTypeId is null.
        /// </summary>
        public virtual EtlEvalModeType EvalModeType { get; set; }
        /// <summary>
        /// The check data that uses this mode.
        /// </summary>
        public virtual ICollection<EtlEvalData> EvalData { get; set; }
        #endregion
    }
}
