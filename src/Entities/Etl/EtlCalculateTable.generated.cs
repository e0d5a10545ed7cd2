/*
 * Describes a calculated table. TableId refers to the table this entry describes, and
 * OriginTableId refers to the table the calculation starts from. CalculateType picks the kind of
 * calculation, and Param carries its extra numeric setting. The key is CalculateTableId rather
 * than Id. Settings for each field live in CalculateTableFields, and the entry can be tied to an
 * explorer and to a universal workflow through nullable ids.
 */
using System.Collections.Generic;
using PRIRONOR.PACKAGE.DATA.Attribute;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlCalculateTable : EtlBaseEntity
    {
        /// <summary>
        /// 计算表ID
        /// </summary>
        [SnowflakeId]
        public ulong CalculateTableId { get; set; }

        /// <summary>
        /// 表ID
        /// </summary>
        public ulong TableId { get; set; }

        /// <summary>
        /// 原始表ID(计算前的原始数据表ID)
        /// </summary>
        public ulong OriginTableId { get; set; }

        /// <summary>
        /// 表计算类型
        /// </summary>
        public EtlDataTableCalculateTypeOptions CalculateType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 表计算附加参数
        /// </summary>
        public EtlCalculateTableParam Param { get; set; }

        /// <summary>
        /// Nullable, so an entry need not belong to any explorer. DeDataExplorer.CalculateTables
        /// lists the entries that carry its id.
        /// </summary>
        public ulong? DataExplorerId { get; set; }

        public string Name { get; set; }

        public EtlDataTableType TableType { get; set; }

        public ulong? UniversalWorkflowTypeId { get; set; }

        #region 导航属性
        /// <summary>
        /// DataTable and OriginTable are two separate references to EtlDataTable, backed by TableId
        /// and OriginTableId.
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }

        public virtual EtlDataTable OriginTable { get; set; }

        public virtual List<EtlCalculateTableField> CalculateTableFields { get; set; }

        public virtual DeDataExplorer DataExplorer { get; set; }

        public virtual EtlUniversalWorkflow UniversalWorkflowType { get; set; }

        #endregion
    }

    public class EtlCalculateTableParam
    {
        public int Num { get; set; }
    }
}
