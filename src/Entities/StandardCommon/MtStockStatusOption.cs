using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 三方股票状态
/// </summary>
public enum MtStockStatusOption
{
    /// <summary>
    ///未处理
    /// </summary>
    [Description("未处理")]
    Option101OrgSyncData = 101,

    /// <summary>
    /// 撤销归档
    /// </summary>
    [Description("撤销归档")]
    Option102RevocationArchived = 102,

    /// <summary>
    /// 待审核
    /// </summary>
    [Description("待审核")]
    Option201WaitReview = 201,

    /// <summary>
    /// 审核通过
    /// </summary>
    [Description("审核通过")]
    Option301ReviewPass = 301,

    /// <summary>
    /// 已归档
    /// </summary>
    [Description("已归档")]
    Option401Archived = 401
}
