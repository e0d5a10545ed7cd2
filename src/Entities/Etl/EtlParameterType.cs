/*
 * Entity naming a parameter type. EtlParameter rows reference it through their nullable
 * ParameterTypeId.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 参数类型
    /// </summary>
    public class EtlParameterType
    {
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Inverse side of EtlParameter.ParameterType.
        /// </summary>
        public virtual ICollection<EtlParameter> Parameter { get; set; }

    }
}
