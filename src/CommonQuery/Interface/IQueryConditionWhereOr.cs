using PRIRONOR.PACKAGE.DATA.CommonQuery.Model;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    /// <summary>
    /// Implemented by WdEncodeQueryCondition; exposes only its OR filter list.
    /// </summary>
    public interface IQueryConditionWhereOr
    {
        List<WdQueryWhere> WhereOr { get; set; }
    }
}
