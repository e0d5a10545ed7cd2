using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// The member named Option1TableTask holds the value 2, not 1, so code should match on the value,
/// not on the digit in the name.
/// </summary>
public enum UniversalWorkflowTypeOption
{
    /// <summary>
    /// 证券信息
    /// </summary>
    [Description("证券信息")]
    Option1Stock = 1,

    /// <summary>
    ///表任务
    /// </summary>
    [Description("表任务")]
    Option1TableTask = 2,

    /// <summary>
    /// 数据表状态
    /// </summary>
    [Description("数据表状态")]
    Option3TableStatus = 3,

    /// <summary>
    /// 数据表事件状态
    /// </summary>
    [Description("数据表事件状态")]
    Option4TableEventStatus = 4
}
