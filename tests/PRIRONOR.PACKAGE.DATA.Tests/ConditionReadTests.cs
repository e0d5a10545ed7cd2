/*
 * Tests the readers that pull stock codes, merge types and report dates out of a query condition,
 * and the helpers that collect its field codes. It also tests the Check methods that add those
 * three filters when they are absent. Codes F90001V, F91998V and F91996D carry the three kinds of
 * value. Values from Where come before those from WhereOr, and each value appears once.
 */
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using PRIRONOR.PACKAGE.DATA.Extension.Condition;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

public class ConditionReadTests
{
    private static MtQueryWhereDto W(string encode, MtWhereOptions state, object value) => new() { Encode = encode, State = state, Value = value };

    /// <summary>
    /// Puts the three read codes in Where with the given option and values, and adds a third value
    /// for each in WhereOr. F2, F3 and F4 filters are ones the readers ignore but the code lists
    /// include.
    /// </summary>
    private static MtEncodeQueryDto Condition(MtWhereOptions state, object stocks, object mergeTypes, object dates) => new()
    {
        List = new List<string> { "F1", "F2" },
        Where = new List<MtQueryWhereDto>
        {
            W("F90001V", state, stocks), W("F91998V", state, mergeTypes), W("F91996D", state, dates), W("F2", MtWhereOptions.WhereOption3Gt, 0),
        },
        WhereOr = new List<MtQueryWhereDto> { W("F90001V", MtWhereOptions.WhereOption1Eq, "000003"), W("F91998V", MtWhereOptions.WhereOption1Eq, "母公司报表"), W("F91996D", MtWhereOptions.WhereOption1Eq, "2022-12-31") },
        WhereOrArrayAnd = new() { new() { W("F3", MtWhereOptions.WhereOption1Eq, 1) } },
        WhereAndArrayOr = new() { new() { W("F4", MtWhereOptions.WhereOption1Eq, 1) } },
    };

    [Fact]
    public void GetStockCodesMergeTypesAndReportDates_ReadListsTextAndJsonRoundTrips()
    {
        var fromLists = Condition(MtWhereOptions.WhereOption8InConstant,
            new List<object> { "000001", "000002" }, new List<string> { "合并报表", "合并报表（调整）" }, new List<object> { "2023-12-31", "2023-09-30" });
        // The same values given as text: items are split on commas and lose their single or double
        // quotes, and option 7 reads like option 8.
        var fromText = Condition(MtWhereOptions.WhereOption7Isd, "'000001',\"000002\"", "合并报表,合并报表（调整）", "2023-12-31,2023-09-30");
        foreach (var condition in new[] { fromLists, fromText, fromLists.Copy() })
        {
            // Lists, text and a copy all give the two Where values, then the WhereOr value, for
            // example 000001, 000002, then 000003.
            Assert.Equal(new[] { "000001", "000002", "000003" }, condition.GetStockCodes());
            Assert.Equal(new[] { "合并报表", "合并报表（调整）", "母公司报表" }, condition.GetMergeTypes());
            Assert.Equal(new[] { new DateTime(2023, 12, 31), new DateTime(2023, 9, 30), new DateTime(2022, 12, 31) }, condition.GetReportDates());
        }

        // The single-value readers return the Where value, not the WhereOr one.
        var single = Condition(MtWhereOptions.WhereOption1Eq, "000001", "合并报表", "2023-12-31");
        Assert.Equal(new[] { "000001", "000003" }, single.GetStockCodes());
        Assert.Equal("000001", single.GetStockCode());
        Assert.Equal("合并报表", single.GetQuerySingleMergeType());
        Assert.Equal(new DateTime(2023, 12, 31), single.GetReportPeriod());

        // With no matching items, the list readers give empty lists, the single readers give null,
        // and GetReportPeriod gives DateTime.MinValue.
        var empty = new MtEncodeQueryDto { Where = new List<MtQueryWhereDto>() };
        Assert.Empty(empty.GetStockCodes());
        Assert.Empty(empty.GetMergeTypes());
        Assert.Empty(empty.GetReportDates());
        Assert.Null(empty.GetStockCode());
        Assert.Null(empty.GetQuerySingleMergeType());
        Assert.Equal(DateTime.MinValue, empty.GetReportPeriod());
    }

    [Fact]
    public void FirstEncodeAndEncodeLists_CollectEveryCodeOnce()
    {
        var condition = Condition(MtWhereOptions.WhereOption1Eq, "000001", "合并报表", "2023-12-31");
        Assert.Equal("F1", condition.FirstEncode());
        Assert.Null(new MtEncodeQueryDto().FirstEncode());
        // Condition codes run Where, WhereOr, then the array groups, each code once, so repeated
        // WhereOr codes are dropped. AllEncodes puts List first, so F2 follows F1 and does not
        // appear again.
        Assert.Equal(new[] { "F90001V", "F91998V", "F91996D", "F2", "F3", "F4" }, condition.GetConditionEncodeList());
        Assert.Equal(new[] { "F1", "F2", "F90001V", "F91998V", "F91996D", "F3", "F4" }, condition.AllEncodes);

        // A null group in WhereOrArrayAnd is skipped, and F1, found in both List and WhereOr, is
        // listed once.
        var mt = new MtEncodeQueryCondition
        {
            List = new() { "F1" },
            Where = new() { new MtQueryWhere { Encode = "F2" } },
            WhereOr = new() { new MtQueryWhere { Encode = "F1" } },
            WhereOrArrayAnd = new() { null, new() { new MtQueryWhere { Encode = "F3" } } },
            WhereAndArrayOr = new() { new() { new MtQueryWhere { Encode = "F4" } } },
        };
        Assert.Equal(new[] { "F1", "F2", "F3", "F4" }, mt.AllEncodes);

        var wd = new CommonQuery.Model.WdEncodeQueryCondition
        {
            List = new() { "F1" },
            WhereOr = new() { new CommonQuery.Model.WdQueryWhere { Encode = "F2" } },
            WhereOrArrayAnd = new() { null },
            WhereAndArrayOr = new() { new() { new CommonQuery.Model.WdQueryWhere { Encode = "F1" }, new CommonQuery.Model.WdQueryWhere { Encode = "F3" } } },
        };
        Assert.Equal(new[] { "F1", "F2", "F3" }, wd.AllEncodes);
    }

    [Fact]
    public void CheckStockCodeMergeTypeAndReportDate_CompleteTheCondition()
    {
        // On an empty Where, each Check adds one item in call order: stock code, merge type,
        // report date. Two merge types make an InConstant item at index 1.
        var condition = new MtEncodeQueryDto { Where = new List<MtQueryWhereDto>() };
        condition.CheckSotckCode(new List<string> { "000001" });
        condition.CheckMergeType(new List<string> { "合并报表", "母公司报表" });
        condition.CheckReportDate(new List<DateTime> { new(2023, 12, 31) });
        Assert.Equal(new[] { "000001" }, condition.GetStockCodes());
        Assert.Equal(MtWhereOptions.WhereOption8InConstant, condition.Where[1].State);
        Assert.Equal(new[] { "合并报表", "母公司报表" }, condition.GetMergeTypes());
        Assert.Equal(new[] { new DateTime(2023, 12, 31) }, condition.GetReportDates());

        // Present already: stock codes and merge types stay, report dates are evaluated for each date.
        condition.CheckSotckCode(new List<string> { "000002", "000003" });
        condition.CheckMergeType(new List<string> { "母公司报表(调整)" });
        Assert.Equal(new[] { "000001" }, condition.GetStockCodes());
        // The second calls added nothing, so the count stays three.
        Assert.Equal(3, condition.Where.Count);

        // A date item with a one-year eval: from 2024-03-01 and 2023-03-01 come 2023-12-31 and
        // 2022-12-31, and the item becomes InConstant.
        var relative = new MtEncodeQueryDto
        {
            Where = new() { new() { Encode = "F91996D", State = MtWhereOptions.WhereOption1Eq, Value = "2023-12-31", Eval = new() { new() { EvalOption = MtEvalOptions.EvalOption1Year, Value = -1 } } } },
        };
        relative.CheckReportDate(new List<DateTime> { new(2024, 3, 1), new(2023, 3, 1) });
        Assert.Equal(MtWhereOptions.WhereOption8InConstant, relative.Where[0].State);
        Assert.Equal(new[] { new DateTime(2023, 12, 31), new DateTime(2022, 12, 31) }, relative.GetReportDates());

        var several = new MtEncodeQueryDto { Where = new List<MtQueryWhereDto>() };
        // An empty stock code list adds no item, and both dates share one item.
        several.CheckSotckCode(new List<string>());
        several.CheckReportDate(new List<DateTime> { new(2023, 12, 31), new(2023, 6, 30) });
        Assert.Equal(new[] { new DateTime(2023, 12, 31), new DateTime(2023, 6, 30) }, several.GetReportDates());
        Assert.Single(several.Where);
    }
}
