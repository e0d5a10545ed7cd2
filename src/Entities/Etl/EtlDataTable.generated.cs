using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 数据表
    /// </summary>
    public class EtlDataTable : EtlBaseEntity
    {
        /// <summary>
        /// 雪花ID
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 表备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 集合ID
        /// </summary>
        public ulong? MongoCollectionId { get; set; }

        /// <summary>
        /// 数据总量
        /// </summary>
        public int DataCount { get; set; }

        /// <summary>
        /// 数据库ID
        /// </summary>
        public ulong? DataBaseId { get; set; }

        /// <summary>
        /// 视图所引用的数据表ID
        /// </summary>
        public ulong? ViewFromTableId { get; set; }

        /// <summary>
        /// 数据提供方ID
        /// </summary>
        public ulong? DataProviderId { get; set; }

        /// <summary>
        /// 数据评估数据
        ///1.数据评估表独立存储
        /// </summary>
        public ulong? EvalOriginTableId { get; set; }

        /// <summary>
        /// 表连接关系
        /// </summary>
        public ulong? DataTableJoinQueryId { get; set; }

        /// <summary>
        /// 表描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 原始文档路径
        /// </summary>
        public string OriginDocUrl { get; set; }

        /// <summary>
        /// 数据表筛选目标用途（key)
        /// </summary>
        public string FilterTargetKey { get; set; }

        /// <summary>
        /// ——“系统提供的小工具”为了增加不同的小工具
        /// 系统自动锁入正式环境的字段/表结构。
        /// 人工处理补录时会使用处于unlock(false)状态的表单下的记录，
        /// 人工审核通过时自动锁定(true)，处于已锁定(true)状态的字段/表不可修改名称和类型
        /// 处于已锁定(true)状态的表不可修改字段
        /// 如果发生数据区流动过来的数据与导入表的物理结构不匹配，
        /// 则系统生成人工编辑数据单提供给使用者一起使用。
        /// 人工处理模式，存储表设计者可以修改唯一。其余模式下都系统使用只读
        /// </summary>
        public sbyte PhysicalStructureLock { get; set; }

        /// <summary>
        /// 当前状态(非业务辅助)
        /// </summary>
        public EtlDataTableStatusOptions CurrentStatus { get; set; }

        /// <summary>
        /// 头表源类型
        /// </summary>
        public EtlDataTableSourceType SourceType { get; set; }

        /// <summary>
        /// 数据表类型
        /// </summary>
        public EtlDataTableType Type { get; set; }

        /// <summary>
        /// 目标类型
        /// </summary>
        public EtlDataTableTargetTypeOptions? TargetType { get; set; }

        /// <summary>
        /// 目标数据类型
        /// </summary>
        public EtlDataTableTargetRowTypeOptions TargetRowType { get; set; }

        /// <summary>
        /// 数据集
        /// </summary>
        public EtlDataTableDataSeriesOptions? Series { get; set; }

        /// <summary>
        /// 表计算定位
        /// 1.表计算的类型
        /// </summary>
        public EtlDataTableCalculateTypeOptions? CalculateType { get; set; }

        /// <summary>
        /// 是否是数据提供表(外部选取)
        /// </summary>
        public sbyte IsEventDataSource { get; set; }

        /// <summary>
        /// 是否当前是数据提供表(当前可以使用)
        /// </summary>
        public sbyte IsEvent { get; set; }

        /// <summary>
        /// 是否是F9。一个事件表只能存在一个
        /// </summary>
        public sbyte IsEventF9 { get; set; }

        /// <summary>
        /// 数据库类型
        /// </summary>
        public MtQueryDBType QueryDBType { get; set; }

        /// <summary>
        /// 事件表映射
        /// </summary>
        public EtlEventDataRelationOption? EventDataRelation { get; set; }

        /// <summary>
        /// 表F9事件表映射
        /// </summary>
        public EtlEventDataRelationOption? EventDataRelationF9 { get; set; }

        /// <summary>
        /// 发布Views 设置
        /// </summary>
        [JsonIgnore]
        public EtlDataTableDeployViewsSetting DeployViewsSetting { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public sbyte Active { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? LastUpdate { get; set; }

        #region 导航属性

        public virtual EtlDataTableJoinQuery DataTableJoinQuery { get; set; }

        public virtual EtlDataProvider DataProvider { get; set; }

        public virtual EtlDataBase DataBase { get; set; }

        public virtual EtlMongoCollection MongoCollection { get; set; }

        public virtual EtlDataTable EvalOriginTable { get; set; }

        /// <summary>
        /// Table this view reads from. ViewTables holds the views built on this table.
        /// </summary>
        public virtual EtlDataTable ViewFromTable { get; set; }

        /// <summary>
        /// Present only when this table is the result of a calculation. BaseCalculateTables lists
        /// calculations that use it as their origin.
        /// </summary>
        public virtual EtlCalculateTable CalculateTable { get; set; }

        public virtual ICollection<EtlDataTableField> DataTableFields { get; set; }

        public virtual ICollection<EtlTransitionDataLog> TransitionDataLog { get; set; }

        public virtual ICollection<EtlTableCategoryDataTable> DataTableCategory { get; set; }

        public virtual ICollection<EtlDataTableTaskTag> DataTableTaskTag { get; set; }

        public virtual ICollection<EtlDataTable> EvalDataTable { get; set; }

        public virtual ICollection<EtlDataTableTask> DataTableTask { get; set; }

        public virtual ICollection<EtlTaskTransitionTable> TaskTransitionTable { get; set; }

        public virtual ICollection<EtlCalculateTable> BaseCalculateTables { get; set; }

        public virtual ICollection<EtlDataTableFieldCategory> TableFieldCategories { get; set; }

        public virtual ICollection<EtlDataTableFieldScreen> DataTableFieldScreens { get; set; }

        public virtual ICollection<EtlTransitionTableSetting> TransitionTableSetting { get; set; }

        public virtual ICollection<EtlTransitionTableSetting> BaseOnTransitionTableSets { get; set; }

        public virtual ICollection<EtlDataTableAdjunctiveField> DataTableAdjunctiveFields { get; set; }

        /// <summary>
        /// 视图依赖表
        /// </summary>
        public virtual ICollection<EtlDataTable> ViewTables { get; set; }

        /// <summary>
        /// 指标参数组合
        /// </summary>
        public virtual ICollection<DeIndexParamCombination> IndexParamCombinations { get; set; }

        #endregion 导航属性
    }

    /// <summary>
    /// 发布视图设置
    /// </summary>
    public class EtlDataTableDeployViewsSetting
    {
        /// <summary>
        /// 转换字段
        /// </summary>
        public List<EtlDeployViewsTransitionField> TransitionFields { get; set; }

        /// <summary>
        /// 可能重复的主键 字段ID
        /// </summary>
        public List<ulong> UniqueKeyFieldIds { get; set; }

        /// <summary>
        /// 表达式字段ID
        /// </summary>
        public ulong? CaseFieldId { get; set; }

        /// <summary>
        /// Where条件字段ID
        /// </summary>
        public ulong? WhereFieldId { get; set; }

        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// 转换选项
        /// </summary>
        public List<EtlDeployViewsCategoryItem> Items { get; set; }
    }

    /// <summary>
    /// 发布Views转换字段
    /// </summary>
    public class EtlDeployViewsTransitionField
    {
        /// <summary>
        /// 字段ID
        /// </summary>
        public ulong FieldId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
    }

    /// <summary>
    /// 发布Views类别选项
    /// </summary>
    public class EtlDeployViewsCategoryItem
    {
        /// <summary>
        /// 键
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 类目标识/编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 类目名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 子类目
        /// </summary>
        public List<EtlDeployViewsCategoryItem> Subs { get; set; }
    }
}
