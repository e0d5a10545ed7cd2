using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 转换表
    /// </summary>
    public class EtlTransitionTable: EtlBaseEntity
    {
        /// <summary>
        /// 转换表标识
        /// </summary>
        [SnowflakeId]
        public ulong TransitionTableId { set; get; }
        /// <summary>
        /// 数据条件
        /// </summary>
        public string TransitionDataCondition { set; get; }
        /// <summary>
        /// 源数据标识
        /// </summary>
        public ulong OriginTableId { set; get; }
        /// <summary>
        /// 数据表标识
        /// </summary>
        public ulong? DataTableId { set; get; }
        /// <summary>
        /// 数据表
        /// </summary>
        public virtual EtlDataTable DataTable { set; get; }
        /// <summary>
        /// 源表
        /// </summary>
        public virtual EtlDataTable OriginTable { set; get; }
        /// <summary>
        /// 转换表字段集
        /// </summary>
        public virtual ICollection<EtlTransitionTableFieldSetting> TransitionTableFieldSets { set; get; }
    }
}
