/*
 * Declares six interfaces, each exposing one settable list from a query condition: keys, AND and
 * OR condition sets, nested condition groups, sort items and GPBField names.
 * MtEncodeQueryCondition implements all six.
 */
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public interface IQueryConditionList
    {
        List<string> List { get; set; }
    }

    public interface IQueryConditionWhere
    {
        List<MtQueryWhere> Where { get; set; }
    }

    public interface IQueryConditionWhereOr
    {
        List<MtQueryWhere> WhereOr { get; set; }
    }
    public interface IQueryConditionWhereOrArrayAnd
    {
        List<List<MtQueryWhere>> WhereOrArrayAnd { get; set; }
    }

    public interface IQueryConditionSort
    {
        List<MtQuerySort> Sort { get; set; }
    }

    public interface IQueryConditionGPBField
    {
        List<string> GPBField { get; set; }
    }
}
