using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 覆盖状态
/// </summary>
public enum MtCoverStatus
{
    /// <summary>
    /// 直接覆盖
    /// </summary>
    [Description("直接覆盖")]
    StatusCode100 = 100,

    /// <summary>
    /// 覆盖已申请，未审批
    /// </summary>
    [Description("覆盖已申请，未审批")]
    StatusCode101 = 101,

    /// <summary>
    /// 审批已通过，覆盖已开启
    /// </summary>
    [Description("审批已通过，覆盖已开启")]
    StatusCode201 = 201,

    /// <summary>
    /// 审批未通过
    /// </summary>
    [Description("审批未通过")]
    StatusCode202 = 202,

    /// <summary>
    /// 覆盖已暂停
    /// </summary>
    [Description("覆盖已暂停")]
    StatusCode301 = 301,

    /// <summary>
    /// 覆盖已终止
    /// </summary>
    [Description("覆盖已终止")]
    StatusCode302 = 302
}
