/*
 * Kinds of target a record can point at, each with a Description label.
 */
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// Members take implicit values 0 to 6 in declaration order, so reordering them changes their
/// numbers.
/// </summary>
public enum EtlDataTargetType
{
    [Description("证券")]
    Option0Stock,
    [Description("公司")]
    Option1Company,
    [Description("机构")]
    Option2Org,
    [Description("基金产品")]
    Option3FundProduct,
    [Description("基金公司")]
    Option4FundCompany,
    [Description("基金经理")]
    Option5FundManager,
    [Description("基金托管人")]
    Option6FundTrustee
}
