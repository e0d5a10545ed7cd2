/*
 * Records a count, stored as a long in Number, for one distribution dimension of a data table. The
 * table is reached only through the DataTable navigation, and the class declares no foreign key
 * property for it.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlDataTableTargetDistribution : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 维度
        /// </summary>
        public EtlTargetDistributionDimensionOptions Dimension { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public long Number { get; set; }

        #region 导航属性

        public virtual EtlDataTable DataTable { get; set; }

        #endregion
    }
}
