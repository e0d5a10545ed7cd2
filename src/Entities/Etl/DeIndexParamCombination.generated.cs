/*
 * Groups the DeIndexParam rows that a set of indexes share. Each DeIndexParam must carry an
 * IndexParamCombinationId, while a DeIndex points here through an optional one. A combination can
 * be bound to one source table through DataTableId and to one explorer through DataExplorerId, and
 * both of these are nullable.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 指标参数组合 
    /// </summary>
    public class DeIndexParamCombination : EtlBaseEntity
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

        /// <summary>
        /// 表ID
        /// </summary>
        public ulong? DataTableId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public sbyte Type { get; set; }

        /// <summary>
        /// 所属探索器
        /// </summary>
        public ulong? DataExplorerId { get; set; }

        #region 导航属性

        /// <summary>
        /// Parameters whose required IndexParamCombinationId equals this Id.
        /// </summary>
        public virtual ICollection<DeIndexParam> IndexParams { get; set; }

        public virtual ICollection<DeIndex> Indices { get; set; }

        public virtual EtlDataTable DataTable { get; set; }

        public virtual DeDataExplorer DataExplorer { get; set; }

        #endregion 导航属性
    }
}
