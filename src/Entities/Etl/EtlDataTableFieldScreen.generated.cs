/*
 * Defines a filter option for data table fields: a name, a type, the selectable entries as
 * EtlDataTableFieldFilterItem values, and a raw Content string. Several fields can share one
 * screen through EtlDataTableField.DataTableFieldScreenId, and a screen can be tied to a table
 * through the nullable DataTableId.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表字段筛选项
    /// </summary>
    public class EtlDataTableFieldScreen : EtlBaseEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SnowflakeId]
        public ulong DataTableFieldScreenId { get; set; }

        /// <summary>
        /// 筛选属性名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 内容
        /// 1.还未明确数据格式直接使用json保存
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 筛选项内容
        /// </summary>
        public List<EtlDataTableFieldFilterItem> Items { get; set; }

        /// <summary>
        /// 筛选项类型
        /// </summary>
        public EtlDataTableFieldScreenType Type { get; set; }

        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong? DataTableId { get; set; }

        #region 导航属性

        /// <summary>
        /// JsonIgnore makes serializing a screen stop here instead of going into fields that point
        /// back to this screen.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<EtlDataTableField> DataTableFields { get; set; }

        /// <summary>
        /// Also ignored, because the table's DataTableFieldScreens collection leads back to this
        /// screen.
        /// </summary>
        [JsonIgnore]
        public virtual EtlDataTable DataTable { get; set; }

        #endregion 导航属性
    }

    public class EtlDataTableFieldFilterItem
    {
        public string Value { get; set; }

        public string Name { get; set; }
    }
}
