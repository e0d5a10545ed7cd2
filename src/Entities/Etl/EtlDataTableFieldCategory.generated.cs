/*
 * Groups the fields of one data table into ordered categories. The key is FieldCategoryId, and
 * EtlDataTableField.FieldCategoryId points here. Children is NotMapped, so EF Core neither loads
 * nor stores it, and it stays null unless it is set in code.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlDataTableFieldCategory : EtlBaseEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SnowflakeId]
        public ulong FieldCategoryId { get; set; }

        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong DataTableId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FieldCategoryName { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        #region 导航属性
        /// <summary>
        /// JsonIgnore keeps Newtonsoft.Json from following the category to its table, whose
        /// navigations lead back to fields and categories again.
        /// </summary>
        [JsonIgnore]
        public virtual EtlDataTable DataTable { get; set; }
        /// <summary>
        /// Each field links back to its category through DataTableFieldCategory, so serializing
        /// this collection would cycle.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<EtlDataTableField> DataTableFields { get; set; }

        /// <summary>
        /// 子级
        /// </summary>
        [NotMapped]
        public virtual ICollection<EtlDataTableFieldCategory> Children { get; set; }

        #endregion 导航属性
    }
}
