/*
 * Lists the categories an event can belong to, each paired with a Chinese display label through a
 * DescriptionAttribute.
 */
using PRIRONOR.PACKAGE.DATA.Entities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace PRIRONOR.PACKAGE.DATA.Entities
{
    public enum EventTypeEnum
    {
        /// <summary>
        /// Undefined takes zero, so a default-initialized EventTypeEnum field reads as Undefined
        /// rather than any real category.
        /// </summary>
        [Description("未定义")]
        Undefined = 0,

        [Description("行为事件")]
        Behavior = 1,

        [Description("日历事件")]
        Calendar = 2,

        [Description("状态变更事件")]
        StateChanged = 3,

        [Description("要素变更事件")]
        ElementChanged = 4,

        [Description("财务事件")]
        Finance = 5,

        [Description("合规事件")]
        Compliance = 6
    }

}
