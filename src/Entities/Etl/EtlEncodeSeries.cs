/*
 * A named encode system with a remark that groups encode categories.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标体系表
    /// </summary>
    public class EtlEncodeSeries : EtlBaseEntity
    {
        /// <summary>
        /// 指标体系ID
        /// </summary>
        [SnowflakeId]
        public ulong EncodeSeriesId { get; set; }
        /// <summary>
        /// 指标体系名称
        /// </summary>
        public string SeriesName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        #region 导航属性
        /// <summary>
        /// The categories whose nullable EncodeSeriesId equals this id.
        /// </summary>
        public virtual ICollection<EtlEncodeCategory> EncodeCategory { get; set; }
        #endregion
    }
}
