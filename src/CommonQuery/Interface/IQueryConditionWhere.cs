/*
 * Exposes the AND-joined filter entries held by WdEncodeQueryCondition.Where.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    using PRIRONOR.PACKAGE.DATA.CommonQuery.Model;

    public interface IQueryConditionWhere
    {
        List<WdQueryWhere> Where { get; set; }
    }
}
