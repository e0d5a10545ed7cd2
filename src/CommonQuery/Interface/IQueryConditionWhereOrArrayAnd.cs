/*
 * Exposes groups of filters; AllEncodes skips null inner groups when collecting encodes.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    using PRIRONOR.PACKAGE.DATA.CommonQuery.Model;

    public interface IQueryConditionWhereOrArrayAnd
    {
        List<List<WdQueryWhere>> WhereOrArrayAnd { get; set; }
    }
}
