/*
 * A unit of measure that data table fields, encodes and indices can refer to.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    ///  单位计量表
    /// </summary>
    public class EtlUnit : EtlBaseEntity
    {
        /// <summary>
        /// EtlEncode refers to this through its nullable UnitId, so an encode may have no unit.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 单位计量名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 单位计量标识
        /// </summary>
        public string Mark { get; set; }

        #region 导航属性
        /// <summary>
        /// The fields that use this unit.
        /// </summary>
        public virtual ICollection<EtlDataTableField> DataTableFields { get; set; }
        /// <summary>
        /// Inverse of EtlEncode.Unit.
        /// </summary>
        public virtual ICollection<EtlEncode> Encode { get; set; }
        public virtual ICollection<DeIndex> Indices { get; set; }
        #endregion
    }
}
