using PRIRONOR.PACKAGE.DATA.CommonQuery.Model;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Interface
{
    /// <summary>
    /// Implemented by WdEncodeQueryCondition; exposes only its encode-based sort list.
    /// </summary>
    public interface IQueryConditionSort
    {
        List<WdQuerySort> Sort { get; set; }
    }
}
