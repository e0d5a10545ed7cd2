using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表之间连接关系
    /// </summary>
    public class EtlDataTableJoinQuery : EtlBaseEntity
    {
        /// <summary>
        /// 雪花ID
        /// </summary>
        [SnowflakeId]
        public ulong DataTableJoinQueryId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public EtlDataTableJoinQueryContent Content { get; set; }

        #region 导航属性

        /// <summary>
        /// Tables that use this join definition through DataTableJoinQueryId.
        /// </summary>
        public virtual ICollection<EtlDataTable> DataTables { get; set; }

        #endregion 导航属性
    }

    /// <summary>
    /// The joined view's visible columns, stored as JSON in the row.
    /// </summary>
    public class EtlDataTableJoinQueryContent
    {
        /// <summary>
        /// 包含显示的字段
        /// </summary>
        public List<EtlDataTableJoinQueryContentField> DisplayFields { get; set; }
    }

    /// <summary>
    /// 连接之后的单个字段配置
    /// </summary>
    public class EtlDataTableJoinQueryContentField
    {
        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong Id { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 字段类型
        /// </summary>
        public string FieldType { get; set; }

        /// <summary>
        /// 字段行名
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 加密方式ID
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 是否为目标数据
        /// </summary>
        public sbyte IsTarget { get; set; }

        /// <summary>
        /// 是否创建筛选项
        /// </summary>
        public sbyte IsAddScreen { get; set; }

        /// <summary>
        /// 是否创建列头
        /// </summary>
        public sbyte IsAddHeader { get; set; }

        /// <summary>
        /// 筛选项ID
        /// </summary>
        public ulong? DataTableFieldScreenId { get; set; }

        /// <summary>
        /// 字段分类ID
        /// </summary>
        public ulong? FieldCategoryId { get; set; }
    }
}
