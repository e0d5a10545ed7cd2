using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// Values are grouped by thousands: 1xxx are exchanges, 2xxx share classes, 3xxx boards, so a new
/// option should take the next free number in its own group.
/// </summary>
public enum EtlTargetDistributionDimensionOptions
{
    /// <summary>
    /// 上海证券交易所
    /// </summary>
    [Description("上海证券交易所")]
    Option1001 = 1001,

    /// <summary>
    /// 深圳证券交易所
    /// </summary>
    [Description("深圳证券交易所")]
    Option1002 = 1002,

    /// <summary>
    /// A股
    /// </summary>
    [Description("A股")]
    Option2001 = 2001,

    /// <summary>
    /// B股
    /// </summary>
    [Description("B股")]
    Option2002 = 2002,

    /// <summary>
    /// 主板
    /// </summary>
    [Description("主板")]
    Option3001 = 3001,

    /// <summary>
    /// 中小企业板
    /// </summary>
    [Description("中小企业板")]
    Option3002 = 3002,

    /// <summary>
    /// 三板
    /// </summary>
    [Description("三板")]
    Option3003 = 3003,

    /// <summary>
    /// 其他
    /// </summary>
    [Description("其他")]
    Option3004 = 3004,

    /// <summary>
    /// 大宗交易系统
    /// </summary>
    [Description("大宗交易系统")]
    Option3005 = 3005,

    /// <summary>
    /// 创业板
    /// </summary>
    [Description("创业板")]
    Option3006 = 3006,

    /// <summary>
    /// 科创板
    /// </summary>
    [Description("科创板")]
    Option3007 = 3007
}
