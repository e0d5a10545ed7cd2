using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 数据状态枚举
/// </summary>
public enum MtMySQLDataStatus
{
    #region 默认状态

    /// <summary>
    /// 默认
    /// </summary>
    [Description("默认状态")]
    Status101None = 101,

    /// <summary>
    /// 审核驳回
    /// </summary>
    [Description("审核驳回")]
    Status102Reject = 102,

    /// <summary>
    /// 修改
    /// </summary>
    [Description("修改")]
    Status103Edit = 103,

    #endregion

    /// <summary>
    /// 等待审核
    /// </summary>
    [Description("等待审核")]
    Status201PendingReview = 201,

    /// <summary>
    /// 复审驳回
    /// </summary>
    [Description("复审驳回")]
    Status202SecondReviewReject = 202,

    /// <summary>
    /// 等待复审
    /// </summary>
    [Description("等待复审")]
    Status301PendingSecondReview = 301,

    /// <summary>
    /// 审核通过
    /// </summary>
    [Description("审核通过")]
    Status401ReviewPassed = 401,

    /// <summary>
    /// 复审通过
    /// </summary>
    [Description("复审通过")]
    Status402SecondReviewPassed = 402,

    /// <summary>
    /// 撤销使用
    /// </summary>
    [Description("撤销使用")]
    Status403RevocationDeployed = 403,


    /// <summary>
    /// 使用
    /// </summary>
    [Description("使用")]
    Status501Deployed = 501,

    /// <summary>
    /// 归档
    /// </summary>
    [Description("归档")]
    Status601Archived = 601
}
