/*
 * A conversion from an origin table to an optional target table. It carries a filter string, a
 * progress marker in Process, a set of sbyte option flags, row and batch sizes, and the field
 * settings that fill each target field.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表转换表
    /// </summary>
    public class EtlTransitionTableSetting : EtlBaseEntity
    {
        /// <summary>
        /// 键
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 筛选规则
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// 原表Id
        /// </summary>
        public ulong OriginTableId { get; set; }
        /// <summary>
        /// 目标表Id
        /// </summary>
        public ulong? DataTableId { get; set; }
        /// <summary>
        /// 执行进程
        /// </summary>
        public EtlTransitionProcess Process { get; set; }
        /// <summary>
        /// These sbyte flags have no defaults here, so a new row starts with all of them at 0.
        /// </summary>
        public sbyte IsClearHeadSpace { get; set; }
        public sbyte IsClearSpace { get; set; }
        public sbyte IsNegative { get; set; }
        public sbyte IsStartConversion { get; set; }
        /// <summary>
        /// Nothing here requires this to be positive.
        /// </summary>
        public int StartReadHeadRow { get; set; }
        public sbyte IsReplaceData { get; set; }
        public sbyte IsHandleNegativeAndPointData { get; set; }
        public int ErrorDataHandleType { get; set; }
        /// <summary>
        /// Not checked in this class, so a value of 0 is stored as given.
        /// </summary>
        public int InsertBatchSize { get; set; }

        #region 导航属性
        /// <summary>
        /// Null when DataTableId is null.
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }
        /// <summary>
        /// The required origin, through the non-nullable OriginTableId.
        /// </summary>
        public virtual EtlDataTable OriginTable { get; set; }
        /// <summary>
        /// The per-field settings of this conversion.
        /// </summary>
        public virtual ICollection<EtlTransitionTableFieldSetting> TransitionTableFieldSetting { get; set; }
        #endregion
    }

    /// <summary>
    /// Marks progress by field, pairing a field id with a current value.
    /// </summary>
    public class EtlTransitionProcess
    {
        public ulong FieldId { get; set; }
        /// <summary>
        /// Because Current is typed as object, after Newtonsoft reads it back, 100 becomes a long
        /// and "abc" a string.
        /// </summary>
        public object Current { get; set; }
    }
}
