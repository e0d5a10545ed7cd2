using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 建档状态
/// </summary>
public enum MtArchiveStatus
{
    /// <summary>
    /// 直接建档
    /// </summary>
    [Description("直接建档")]
    StatusCode100 = 100,

    /// <summary>
    /// 建档已申请，未审批
    /// </summary>
    [Description("建档已申请，未审批")]
    StatusCode101 = 101,

    /// <summary>
    /// 审批已通过，档案已建立
    /// </summary>
    [Description("审批已通过，档案已建立")]
    StatusCode201 = 201,

    /// <summary>
    /// 审批未通过
    /// </summary>
    [Description("审批未通过")]
    StatusCode202 = 202,

    /// <summary>
    /// 建档已暂停
    /// </summary>
    [Description("建档已暂停")]
    StatusCode301 = 301,

    /// <summary>
    /// 建档已终止
    /// </summary>
    [Description("建档已终止")]
    StatusCode302 = 302,

    /// <summary>
    /// 等待状态
    /// </summary>
    [Description("等待状态")]
    StatusCode888 = 888
}
