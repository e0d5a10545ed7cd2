using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 组合查询 - 基于单表字段的条件查询
    /// </summary>
    public class WdConditionMultipleTableField
    {
        /// <summary>
        /// 类型
        /// </summary>
        public WdConditionMultipleTableFieldType Type { get; set; }

        /// <summary>
        /// 条件集合
        /// </summary>
        public List<WdConditionTableFieldItem> Conditions { get; set; }
    }
}
