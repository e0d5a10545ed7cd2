/*
 * Attaches one label code to one data table field. DataTableFieldId is required, and a field
 * collects its labels through EtlDataTableField.Labels, so a field can carry several codes.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlDataTableFieldLabel : EtlBaseEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 字段id
        /// </summary>
        public ulong DataTableFieldId { get; set; }

        /// <summary>
        /// 标签码
        /// </summary>
        public string LabelCode { get; set; }

        #region 导航属性

        public virtual EtlDataTableField DataTableField { get; set; }

        #endregion
    }
}
