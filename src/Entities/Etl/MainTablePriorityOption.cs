using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 主表的优先级别
/// </summary>
public enum MainTablePriorityOption
{
    /// <summary>
    /// 不具备主表优先级
    /// </summary>
    [Description("默认")]
    Option0Default = 0,

    /// <summary>
    /// 局部
    /// </summary>
    [Description("局部")]
    Option1RangeTable = 1,

    /// <summary>
    /// 主体
    /// </summary>
    [Description("主体")]
    Option2MainPort = 2
}
