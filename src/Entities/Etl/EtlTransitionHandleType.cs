/*
 * A named grouping of conversion methods.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 转换处理类型
    /// </summary>
    public class EtlTransitionHandleType : EtlBaseEntity
    {
        /// <summary>
        /// 处理类型Id
        /// </summary>
        [SnowflakeId]
        public ulong HandleTypeId { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string HandleTypeName { get; set; }

        #region 导航属性

        /// <summary>
        /// The handles whose HandleTypeId points here.
        /// </summary>
        public virtual ICollection<EtlTransitionHandle> TransitionHandles { get; set; }
        #endregion
    }
}
