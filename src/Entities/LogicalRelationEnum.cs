using PRIRONOR.PACKAGE.DATA.Entities;
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities
{
    /// <summary>
    /// 逻辑关系枚举
    /// </summary>
    public enum LogicalRelationEnum
    {
        /// <summary>
        /// Zero is the default for an unset value, so it must mean "not specified" rather than a
        /// real relation kind.
        /// </summary>
        [Description("未定义")]
        Undefined = 0,

        /// <summary>
        /// 定类
        /// </summary>
        [Description("定类事件")]
        DefKind = 1,

        /// <summary>
        /// 定序
        /// </summary>
        [Description("定序事件")]
        DefSequence = 2,

        /// <summary>
        /// 定距
        /// </summary>
        [Description("定距事件")]
        DefDistance = 3,

        /// <summary>
        /// 定比
        /// </summary>
        [Description("定比事件")]
        DefRatio = 4
    }
}
