using PRIRONOR.PACKAGE.DATA.Attribute;
using System;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities
{
    /// <summary>
    /// Category row whose Rule sets how meta categories are translated, merged or split into a
    /// final data set.
    /// </summary>
    public class MtEventAppCategoryCategory : MtEventBase
    {
        /// <summary>
        /// 父id
        /// </summary>
        public UInt64? ParentId { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public UInt64? Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public String Name { get; set; }
        /// <summary>
        /// 规则
        /// </summary>
        public EventAppCategoryRule Rule { get; set; }
        /// <summary>
        /// 是否是根
        /// </summary>
        public Boolean IsRoot { get; set; }
        /// <summary>
        /// 是否是可用
        /// </summary>
        public SByte IsEnabled { get; set; }
        /// <summary>
        /// 是否被锁定
        /// </summary>
        public Boolean IsLocked { get; set; }


        /// <summary>
        /// 最终数据集名称
        /// </summary>
        public String DataViewName { get; set; }
    }
    /// <summary>
    /// 事件类目规则对象
    /// </summary>
    public class EventAppCategoryRule
    {
        /// <summary>
        /// 转换类型
        /// </summary>
        public EventAppCategoryRuleType Type { get; set; }

        /// <summary>
        /// 多个元表
        /// </summary>
        public List<MetaCate> MetaCates { get; set; }

        /// <summary>
        /// 类目拆分机制
        /// </summary>
        public SplitRule SplitRule { get; set; }
    }

    /// <summary>
    /// Pairs a meta category with the meta table it comes from.
    /// </summary>
    public class MetaCate
    {
        public UInt64 MetaCateId { get; set; }

        public UInt64 MetaTableId { get; set; }
    }

    /// <summary>
    /// Used by split rules: rows are split by comparing the field FieldId against FieldValue with
    /// SymbolType.
    /// </summary>
    public class SplitRule
    {
        /// <summary>
        /// 用来分类的字段
        /// </summary>
        public UInt64 FieldId { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public String FieldValue { get; set; }
        /// <summary>
        /// 匹配的方式
        /// </summary>
        public EventAppCategoryRuleSymbolType SymbolType { get; set; }
    }

    /// <summary>
    /// Lower-case names stay as they are, since they may be serialized by name.
    /// </summary>
    public enum EventAppCategoryRuleType
    {
        translation = 1,
        merge = 2,
        split = 3,
    }

    /// <summary>
    /// 类型枚举
    /// </summary>
    public enum EventAppCategoryRuleSymbolType
    {
        /// <summary>
        /// For In and NotIn, FieldValue holds several values in one string.
        /// </summary>
        Equal = 1,
        NotEqual = 2,
        MoreThan = 3,
        LessThan = 4,
        MoreEqual = 5,
        LessEqual = 6,
        In = 7,
        NotIn = 8,
    }
}
