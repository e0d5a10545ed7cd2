/*
 * A set of check data tied to one EtlEvalMode, with its bindings to data table fields held in
 * EtlEvalDataTableField rows.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 计算核查数据
    /// </summary>
    public class EtlEvalData : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 描述该核查数据
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// 核查数据所用核查模式Id
        /// </summary>
        public ulong EvalModeId { get; set; }

        #region 导航属性
        /// <summary>
        /// Navigation for EvalModeId.
        /// </summary>
        public virtual EtlEvalMode EvalMode { get; set; }
        /// <summary>
        /// One row for each field this check data uses.
        /// </summary>
        public virtual ICollection<EtlEvalDataTableField> EvalDataDataTableField { get; set; }
        /// <summary>
        /// A single reference despite its plural name.
        /// </summary>
        public virtual EtlDataTableField DataTableFields { get; set; }
        #endregion
    }
}
