using PRIRONOR.PACKAGE.DATA.Attribute;
using System;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities
{
    /// <summary>
    /// Meta category row; it may link to a meta setting through MetaSettingId and to a parent
    /// category through ParentId.
    /// </summary>
    public class MtEventMetaCategory : MtEventBase
    {
        /// <summary>
        /// 当前流程
        /// </summary>
        public EventMetaCurrentProcessEnum? CurrentProcess { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public EventMetaCategoryAuditStatusEnum AuditStatus { get; set; }

        /// <summary>
        /// 父id
        /// </summary>
        public UInt64? ParentId { get; set; }
        /// <summary>
        /// 元设置id
        /// </summary>
        public UInt64? MetaSettingId { get; set; }

        /// <summary>
        /// 元表id
        /// </summary>
        public UInt64? MetaTableId { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public UInt64? Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 事件类型
        /// </summary>
        public EventTypeEnum Type { get; set; }
        /// <summary>
        /// 逻辑关系
        /// </summary>
        public LogicalRelationEnum LogicalRelation { get; set; }
        /// <summary>
        /// 发布日期字段
        /// </summary>
        public UInt64? PubDateField { get; set; }
        /// <summary>
        /// 事件发生日期
        /// </summary>
        public UInt64? EventDateField { get; set; }
        /// <summary>
        /// 规则
        /// </summary>
        public EventMetaRule Rule { get; set; }
        /// <summary>
        /// 是否是根
        /// </summary>
        public Boolean IsRoot { get; set; }
        /// <summary>
        /// 改类目是否被用来组件元表，
        /// </summary>
        public Boolean IsMeta { get; set; }
        /// <summary>
        /// 是否可用
        /// </summary>
        public Boolean IsEnabled { get; set; }
        /// <summary>
        /// 是否被锁定
        /// </summary>
        public Boolean IsLocked { get; set; }
        /// <summary>
        /// 测试通过
        /// </summary>
        public TestResultEnum TestResult { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public string TaskId { get; set; }
        /// <summary>
        /// 当前类目是否有备份的相关配置
        /// </summary>
        public Boolean HasReportPeriod { get; set; }


        /// <summary>
        /// 元设置对象
        /// </summary>
        public virtual MtEventMetaSetting MtEventMetaSetting { get; set; }
    }

    /// <summary>
    /// Rules for building the meta table: group by fields, drop rows where a field is null, and set
    /// constant values.
    /// </summary>
    public class EventMetaRule
    {
        /// <summary>
        /// 分组字段
        /// </summary>
        public List<UInt64> GroupByFields { get; set; }
        /// <summary>
        /// 过滤为null 的字段
        /// </summary>
        public List<UInt64> NotNullFields { get; set; }
        /// <summary>
        /// 常量
        /// </summary>
        public List<ConstantField> ConstantFields { get; set; }
    }

    public class ConstantField
    {
        public UInt64 Field { get; set; }

        public string Value { get; set; }
    }
    /// <summary>
    /// Status values rise in steps of 100 in workflow order; keep the gaps so new states fit
    /// between them.
    /// </summary>
    public enum EventMetaCategoryAuditStatusEnum
    {
        Undefined = 0,
        Unsubmitted = 101,
        ToAudit = 201,
        AuditPass = 301,
        AuditFail = 401,
        IsStoring = 501,
        HasBeenStored = 601,
    }
    /// <summary>
    /// Process values follow the same numbering as the audit status; 301 to 303 are sub-steps of
    /// one stage.
    /// </summary>
    public enum EventMetaCurrentProcessEnum
    {
        Undefined = 0,
        ProcessOption101 = 101,
        ProcessOption201 = 201,
        ProcessOption301 = 301,
        ProcessOption302 = 302,
        ProcessOption303 = 303,
        ProcessOption401 = 401,
        ProcessOption501 = 501,
    }
}
