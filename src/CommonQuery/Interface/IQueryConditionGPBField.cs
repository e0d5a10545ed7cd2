/*
 * Exposes the group-by encode names that WdEncodeQueryCondition carries.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    public interface IQueryConditionGPBField
    {
        List<string> GPBField { get; set; }
    }
}
