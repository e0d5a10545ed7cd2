using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 目标分类状态
/// </summary>
public enum MtTargetCategoryStatus
{
    #region 新增、修改

    /// <summary>
    /// 新增、待提交
    /// </summary>
    [Description("新增待提交")]
    StatusCode101AddNewForSubmit = 101,

    /// <summary>
    /// 审核驳回、待提交
    /// </summary>
    [Description("审核驳回，待提交")]
    StatusCode102ViewRejectForSubmit = 102,

    /// <summary>
    /// 撤销提交、待提交
    /// </summary>
    [Description("撤销提交，待提交")]
    StatusCode103CancelSubmitForSubmit = 103,

    #endregion

    #region 待审核

    /// <summary>
    /// 提交审核、待审核
    /// </summary>
    [Description("提交审核，待审核")]
    StatusCode201SubmitForView = 201,

    /// <summary>
    /// 审核通过、待发布
    /// </summary>
    [Description("审核通过")]
    StatusCode301ViewPassForPost = 301,

    /// <summary>
    /// 撤销发布、待发布
    /// </summary>
    [Description("撤销发布")]
    StatusCode302CancelPublishForPost = 302,

    #endregion

    #region 发布、归档

    /// <summary>
    /// 发布
    /// </summary>
    [Description("已发布")]
    StatusCode401Publish = 401,

    /// <summary>
    /// 归档
    /// </summary>
    [Description("已归档")]
    StatusCode501Archived = 501

    #endregion
}
