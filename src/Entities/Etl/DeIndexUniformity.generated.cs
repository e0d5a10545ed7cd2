using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标统一性实体（用于标识指标是否统一）
    /// </summary>
    public class DeIndexUniformity : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        #region 导航属性

        /// <summary>
        /// 指标
        /// </summary>
        public virtual ICollection<DeIndex> Indices { get; set; }

        #endregion
    }
}
