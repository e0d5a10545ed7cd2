/*
 * Exposes sort entries, each an encode plus an ascending or descending direction.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    using PRIRONOR.PACKAGE.DATA.CommonQuery.Model;

    public interface IQueryConditionSort
    {
        List<WdQuerySort> Sort { get; set; }
    }
}
