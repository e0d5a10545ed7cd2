/*
 * Describes one column of an EtlDataTable: its physical name and type, display comment, order,
 * default value, and boolean switches for key, index, sorting, filtering, header and time
 * handling. Most related data hangs off nullable id/navigation pairs, such as the unit, evaluation
 * data, screen, category, remark data, adjunctive field and transition handle, so a field can
 * exist with none of them. A field also references other fields through CopyFieldId and ParentId.
 * Indexes, index parameters, labels and calculation settings that use the field are reached
 * through the reverse collections at the end.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Policy;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表字段
    /// </summary>
    public class EtlDataTableField : EtlBaseEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 集合字段名
        /// </summary>
        public string CollectionFieldName { get; set; }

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
        /// 是否是唯一键
        /// </summary>
        public bool IsUniqueKey { get; set; }

        /// <summary>
        /// 是否创建索引
        /// </summary>
        public bool IsIndex { get; set; }

        /// <summary>
        /// 能够进行计算
        /// </summary>
        public bool IsMayCalculate { get; set; }

        /// <summary>
        /// 能够进行排序
        /// </summary>
        public bool IsSorting { get; set; }

        /// <summary>
        /// 不可为空
        /// </summary>
        public bool IsNotNull { get; set; }

        /// <summary>
        /// 计算是否使用该字段下的数据作为明细层级展示
        /// </summary>
        public bool IfMainTableUseLevel { get; set; }

        /// <summary>
        /// 是否创建筛选项
        /// </summary>
        public bool IsAddScreen { get; set; }

        /// <summary>
        /// 是否创建列头
        /// </summary>
        public bool IsAddHeader { get; set; }

        /// <summary>
        /// 是否为目标数据
        /// </summary>
        public bool IsTarget { get; set; }

        /// <summary>
        /// 是否是时间型字段
        /// </summary>
        public bool IsTime { get; set; }

        #region 对标设置

        /// <summary>
        /// 对标类型
        /// </summary>
        public EtlTargetType? TargetType { get; set; }

        #endregion 对标设置

        /// <summary>
        /// 字段内的排序值
        /// </summary>
        public List<string> SortingValues { get; set; }

        /// <summary>
        /// 字段描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 数据表ID
        /// </summary>
        public ulong? DataTableId { get; set; }

        /// <summary>
        /// 单位ID
        /// </summary>
        public ulong? UnitId { get; set; }

        /// <summary>
        /// 复制源表ID
        /// </summary>
        public ulong? CopyFieldId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 加密方式ID
        /// </summary>
        public string Encode { get; set; }

        /// <summary>
        /// 评估数据ID
        /// </summary>
        public ulong? EvalDataId { get; set; }

        /// <summary>
        /// 转换处理（转换处理表EtlTransitionHandle）
        /// </summary>
        public ulong? HandleId { get; set; }

        /// <summary>
        /// 筛选项ID
        /// </summary>
        public ulong? DataTableFieldScreenId { get; set; }

        /// <summary>
        /// 附加字段ID
        /// </summary>
        public ulong? DataTableAdjunctiveFieldId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public EtlDataTableFieldType Type { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        public ulong? ParentId { get; set; }

        /// <summary>
        /// 字段分类ID
        /// </summary>
        public ulong? FieldCategoryId { get; set; }

        /// <summary>
        /// 备注数据ID
        /// </summary>
        public ulong? DataTableFieldRemarkDataId { get; set; }

        /// <summary>
        /// 数值返回格式
        /// </summary>
        public EtlDataTableFieldValueType ValueType { get; set; }

        #region 导航属性

        /// <summary>
        /// Paired with DataTableFieldRemarkDataId. One remark data set can serve many fields
        /// through its DataTableFields collection.
        /// </summary>
        public virtual EtlDataTableFieldRemarkData DataTableFieldRemarkData { get; set; }

        /// <summary>
        /// Paired with EvalDataId, and null when that id is null.
        /// </summary>
        public virtual EtlEvalData EvalData { get; set; }

        /// <summary>
        /// Paired with UnitId, and null when the field has no unit.
        /// </summary>
        public virtual EtlUnit EtlUnit { get; set; }

        public virtual EtlEncode EtlEncode { get; set; }

        /// <summary>
        /// The field this one was copied from, paired with CopyFieldId. UseCopyDataTableField is
        /// the same link seen from the source side and lists every field copied from this one.
        /// </summary>
        public virtual EtlDataTableField CopyField { get; set; }

        /// <summary>
        /// Paired with HandleId, which points to the transition handling applied to this field.
        /// </summary>
        public virtual EtlTransitionHandle TransitionHandle { get; set; }

        /// <summary>
        /// Paired with DataTableFieldScreenId. One screen can be shared by many fields through
        /// EtlDataTableFieldScreen.DataTableFields.
        /// </summary>
        public virtual EtlDataTableFieldScreen DataTableFieldScreen { get; set; }

        /// <summary>
        /// Paired with FieldCategoryId. The category lists its fields in
        /// EtlDataTableFieldCategory.DataTableFields.
        /// </summary>
        public virtual EtlDataTableFieldCategory DataTableFieldCategory { get; set; }

        /// <summary>
        /// Paired with the nullable DataTableId, so a field may exist without an owning table.
        /// </summary>
        public virtual EtlDataTable DataTable { get; set; }

        /// <summary>
        /// EtlCalculateTableField refers to fields twice: through the required FieldId and through
        /// the optional OriginFieldId. This single reference and the BaseCalculateTableFields
        /// collection are the two reverse sides of those links.
        /// </summary>
        public virtual EtlCalculateTableField CalculateTableField { get; set; }

        public virtual ICollection<EtlDataTableField> UseCopyDataTableField { get; set; }

        public virtual ICollection<EtlEvalDataTableField> EvalDataTableField { get; set; }

        /// <summary>
        /// Paired with DataTableAdjunctiveFieldId.
        /// </summary>
        public virtual EtlDataTableAdjunctiveField DataTableAdjunctiveField { get; set; }

        /// <summary>
        /// TransitionTableFieldSetting and BaseTransitionTableFieldSetting have the same element
        /// type but are two different relations from EtlTransitionTableFieldSetting, so they are
        /// kept as separate collections.
        /// </summary>
        public virtual ICollection<EtlTransitionTableFieldSetting> TransitionTableFieldSetting { get; set; }

        public virtual ICollection<EtlTransitionTableFieldSetting> BaseTransitionTableFieldSetting { get; set; }

        public virtual ICollection<EtlCalculateTableField> BaseCalculateTableFields { get; set; }

        /// <summary>
        /// Label rows whose required DataTableFieldId points here, so one field can carry several
        /// label codes.
        /// </summary>
        public virtual ICollection<EtlDataTableFieldLabel> Labels { get; set; }

        /// <summary>
        /// Indexes and index parameters whose nullable FieldId points to this field.
        /// </summary>
        public virtual ICollection<DeIndex> Indices { get; set; }
        public virtual ICollection<DeIndexParam> IndexParams { get; set; }
        #endregion 导航属性;
    }
}
