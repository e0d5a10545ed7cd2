/*
 * Exposes the OR-joined filter entries held by WdEncodeQueryCondition.WhereOr.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    using PRIRONOR.PACKAGE.DATA.CommonQuery.Model;

    public interface IQueryConditionWhereOr
    {
        List<WdQueryWhere> WhereOr { get; set; }
    }
}
