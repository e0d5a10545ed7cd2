using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 三方股票类型
/// </summary>
public enum MtStockTypeOption
{
    /// <summary>
    /// A股
    /// </summary>
    [Description("A股")]
    Option1StockA = 1,

    /// <summary>
    /// B股
    /// </summary>
    [Description("B股")]
    Option2StockB = 2, 


    /// <summary>
    /// H股
    /// </summary>
    [Description("H股")]
    Option2StockH = 3,


    /// <summary>
    /// 港股
    /// </summary>
    [Description("港股")]
    Option4StockHK = 4,

    /// <summary>
    /// 美股
    /// </summary>
    [Description("美股")]
    Option5StockUSA = 5,


    /// <summary>
    /// 基金
    /// </summary>
    [Description("基金")]
    Option6FUND = 6,

    /// <summary>
    /// 债券
    /// </summary>
    [Description("债券")]
    Option7BOND = 7
}
