using System;
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.WdIndexEnums;

/// <summary>
/// 指标查询算法参数
/// </summary>
[Flags]
public enum IndexArgs
{
    /// <summary>
    /// 证券代码
    /// </summary>
    [Description("证券代码")]
    StockCode = 1,

    /// <summary>
    /// 合并类型
    /// </summary>
    [Description("合并类型")]
    MergeType = 2,

    /// <summary>
    /// 报告期
    /// </summary>
    [Description("报告期")]
    ReportingPeriod = 4
}
