using PRIRONOR.PACKAGE.DATA.CommonQuery.Model;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    /// <summary>
    /// Implemented by WdEncodeQueryCondition. Each inner list is ANDed, and the lists are ORed
    /// together.
    /// </summary>
    public interface IQueryConditionWhereOrArrayAnd
    {
        List<List<WdQueryWhere>> WhereOrArrayAnd { get; set; }
    }
}
