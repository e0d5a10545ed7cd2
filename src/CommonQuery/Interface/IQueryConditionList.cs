/*
 * Exposes the requested indicator encode list, implemented by WdEncodeQueryCondition.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    public interface IQueryConditionList
    {
        List<string> List { get; set; }
    }
}
