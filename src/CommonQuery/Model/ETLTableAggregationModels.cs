using System;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    /// <summary>
    /// Option0And is the default. Groups [a1, a2] and [b1] give (a1 OR a2) AND (b1) under
    /// Option0And, and (a1 OR a2) OR (b1) under Option1Or.
    /// </summary>
    public enum WdConditionMultipleTableFieldType
    {
        /// <summary>
        /// 所有条件都符合 - 内部每一个item Or连接符, Conditions之间 And 连接, 1() and 2() and 3()....
        /// </summary>
        Option0And = 0,
        /// <summary>
        /// 任意条件符合 - 内部每一个item Or连接符, Conditions之间 Or 连接， 1() or 2() or 3()....
        /// </summary>
        Option1Or = 1
    }

    /// <summary>
    /// 多个And条件组之前具体 And Or 连接符,
    /// 例如 Conditions是 [A,B,C] , WdConditionMultipleTableFieldType是  Option0And(默认值of MutipleConditionsType),那么传入的结果含有（A && B)|| (A && B && C）
    /// </summary>
    public class WdConditionMultipleTableField
    {
        /// <summary>
        /// 条件表达式内条件逻辑：And or Or
        /// 表达式之间以 And 连接
        /// </summary>
        public WdConditionMultipleTableFieldType Type { get; set; }

        /// <summary>
        /// 查询条件子条件集合
        /// </summary>
        public List<WdConditionTableFieldItem> Conditions { get; set; }
    }
}
