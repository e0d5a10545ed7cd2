using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 数据采集对象枚举
/// </summary>
public enum EtlTargetType
{
    /// <summary>
    /// 股票
    /// </summary>
    [Description("股票")]
    Option0Stock = 0,

    /// <summary>
    /// 上市公司
    /// </summary>
    [Description("上市公司")]
    Option1ListedCompany = 1,

    /// <summary>
    /// 机构
    /// </summary>
    [Description("机构")]
    Option2Inst = 2,

    /// <summary>
    /// 基金产品
    /// </summary>
    [Description("基金产品")]
    Option3FundProduct = 3,

    /// <summary>
    /// 基金公司
    /// </summary>
    [Description("基金公司")]
    Option4FundCompany = 4,

    /// <summary>
    /// 基金经理
    /// </summary>
    [Description("基金经理")]
    Option5FundManager = 5,

    /// <summary>
    /// 基金托管人
    /// </summary>
    [Description("基金托管人")]
    Option6FundTrustee = 6,

    /// <summary>
    /// 游戏/应用
    /// </summary>
    [Description("游戏/应用")]
    Option7GameAndApp = 7,

    /// <summary>
    /// 金融产品
    /// </summary>
    [Description("金融产品")]
    Option8FinanceProduct = 8
}
