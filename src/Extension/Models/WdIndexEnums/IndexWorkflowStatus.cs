using System;
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.WdIndexEnums;

/// <summary>
/// 指标审核流程状态
/// </summary>
[Flags]
public enum IndexWorkflowStatus
{
    /// <summary>
    /// 待提交
    /// </summary>
    [Description("待提交")]
    SubmitPending = 1,

    /// <summary>
    /// 待审核-提交
    /// </summary>
    [Description("待审核")]
    ViewPendingBySubmit = 2,

    /// <summary>
    /// 待审核-修改-指标项
    /// </summary>
    [Description("待审核，修改了指标")]
    ViewPendingByEditIndex = 4,

    /// <summary>
    /// 待审核-修改-百科
    /// </summary>
    [Description("待审核，修改了百科")]
    ViewPendingByEditWiki = 8,

    /// <summary>
    /// 通过
    /// </summary>
    [Description("审核通过")]
    ViewPass = 16,

    /// <summary>
    /// 驳回
    /// </summary>
    [Description("审核不通过")]
    ViewReject = 32
}
