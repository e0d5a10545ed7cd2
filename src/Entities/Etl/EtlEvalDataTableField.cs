/*
 * Binds one data table field into a piece of check data under a parameter name, along with a rule
 * for handling nulls.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 核查数据与数表的表结构字段一对多表
    /// </summary>
    public class EtlEvalDataTableField : EtlBaseEntity
    {
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// The foreign key behind EvalData.
        /// </summary>
        public ulong EvalDataId { get; set; }
        /// <summary>
        /// The foreign key behind DataTableField.
        /// </summary>
        public ulong DataTableFieldId { get; set; }
        /// <summary>
        /// 参数名
        /// </summary>
        public string ParamName { get; set; }
        /// <summary>
        /// 空值处理类型<see cref="NullDataHandleTypeOption"/>
        /// </summary>
        public sbyte NullDataHandleType { get; set; }

        #region 导航属性
        /// <summary>
        /// Inverse of EtlEvalData.EvalDataDataTableField.
        /// </summary>
        public virtual EtlEvalData EvalData { get; set; }
        public virtual EtlDataTableField DataTableField { get; set; }
        #endregion
    }
}
