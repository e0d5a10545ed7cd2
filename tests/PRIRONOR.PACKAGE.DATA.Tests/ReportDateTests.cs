/*
 * Checks how report-date conditions are rewritten against a reference time. Each case builds
 * conditions with the ReportDate helper and an ordered list of offset items, calls EvalParamValue,
 * EvalReportDate, the list walkers or the MtEncodeQueryDto methods with that time, then checks the
 * resulting Value, Eval and copies. The expected strings take year offsets from the reference year
 * and quarter offsets as three-month steps back from the reference month. A day that does not
 * exist in the target month is clamped to that month's last day.
 */
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using PRIRONOR.PACKAGE.DATA.Extension.Condition;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

public class ReportDateTests
{
    /// <summary>
    /// Each tuple becomes one MtEvalDto in the order given, so the order of the params arguments is
    /// the order the items are applied; a null or empty value still adds an item.
    /// </summary>
    private static MtQueryWhereDto ReportDate(object value, params (MtEvalOptions option, object value)[] eval) => new()
    {
        Encode = "F91996D",
        State = MtWhereOptions.WhereOption1Eq,
        Value = value,
        Eval = eval.Select(e => new MtEvalDto { EvalOption = e.option, Value = e.value }).ToList(),
    };

    [Fact]
    public void EvalParamValue_AppliesYearQuarterAndOnlyYearOffsets()
    {
        var t = new DateTime(2024, 1, 15);
        // With t in 2024, an offset of -2 lands on 2022 whatever year the stored value has, month
        // and day kept; after evaluation Eval is null.
        var year = ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, -2));
        year.EvalParamValue(t);
        Assert.Equal("2022-12-31", year.Value);
        Assert.Null(year.Eval);

        var quarter = ReportDate("2023-12-31", (MtEvalOptions.EvalOption2Quarter, -1));
        // Three months before May 2024 is February 2024; stored day 31 does not exist there, so
        // the leap-year end, 29, is expected.
        quarter.EvalParamValue(new DateTime(2024, 5, 15));
        Assert.Equal("2024-02-29", quarter.Value);

        // The only-year item carries no offset and reduces the date to its year alone.
        var onlyYear = ReportDate("2021-06-30", (MtEvalOptions.EvalOption3OnlyNeedYear, null));
        onlyYear.EvalParamValue(t);
        Assert.Equal("2021", onlyYear.Value);

        // Two items chained: the quarter keeps the year distance from t on the year item's result.
        var chained = ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, -1), (MtEvalOptions.EvalOption2Quarter, -1));
        // Year -1 gives 2023-12-31; the quarter step goes from January 2024 back three months to
        // October 2023, then one more year for the year item's distance, giving 2022-10-31.
        chained.EvalParamValue(t);
        Assert.Equal("2022-10-31", chained.Value);

        // An item with an empty offset is skipped.
        var skipped = ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, ""), (MtEvalOptions.EvalOption2Quarter, -1));
        // With the year item skipped only the quarter step applies: January 2024 minus three
        // months is October 2023, where day 31 fits.
        skipped.EvalParamValue(t);
        Assert.Equal("2023-10-31", skipped.Value);

        // A 29 February that a shift carries into a common year becomes the 28th.
        var leapDay = ReportDate("2024-02-29", (MtEvalOptions.EvalOption1Year, -1));
        leapDay.EvalParamValue(t);
        Assert.Equal("2023-02-28", leapDay.Value);
        // Year -1 gives 2023-12-31; quarter -1 from May 2024 reaches February 2024, moved back a
        // year to February 2023, where day 31 clamps to 28.
        var yearThenQuarter = ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, -1), (MtEvalOptions.EvalOption2Quarter, -1));
        yearThenQuarter.EvalParamValue(new DateTime(2024, 5, 15));
        Assert.Equal("2023-02-28", yearThenQuarter.Value);
        // In reverse order the quarter step first yields 2024-02-29 and the year step then clamps
        // it to 2023-02-28, so both orders agree here.
        var quarterThenYear = ReportDate("2023-12-31", (MtEvalOptions.EvalOption2Quarter, -1), (MtEvalOptions.EvalOption1Year, -1));
        quarterThenYear.EvalParamValue(new DateTime(2024, 5, 15));
        Assert.Equal("2023-02-28", quarterThenYear.Value);

        // A condition with no Eval list keeps its Value unchanged.
        var plain = new MtQueryWhereDto { Encode = "F91996D", Value = "2020-03-31" };
        plain.EvalParamValue(t);
        Assert.Equal("2020-03-31", plain.Value);
    }

    [Fact]
    public void EvalReportDate_KeepsEvalAndCopyIsIndependent()
    {
        var where = ReportDate("2023-06-30", (MtEvalOptions.EvalOption1Year, -1));
        // The copy is taken before evaluating so the last asserts can show that evaluating the
        // original leaves the copy's Value and Eval as they were.
        var copy = where.Copy();
        // EvalReportDate returns the shifted string (2023 minus one year, June 30 kept) and,
        // unlike EvalParamValue, leaves the Eval list in place.
        Assert.Equal("2022-06-30", where.EvalReportDate(new DateTime(2023, 3, 1)));
        Assert.Single(where.Eval);
        Assert.Equal("2023-02-28", ReportDate("2024-02-29", (MtEvalOptions.EvalOption1Year, -1)).EvalReportDate(new DateTime(2024, 3, 1)));
        Assert.Equal("2023-06-30", copy.Value);
        Assert.Equal(MtEvalOptions.EvalOption1Year, Assert.Single(copy.Eval).EvalOption);
    }

    [Fact]
    public void EvalParamValues_WalksListsAndLeavesNullAlone()
    {
        var t = new DateTime(2024, 1, 15);
        var list = new List<MtQueryWhereDto> { ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, -1)) };
        // Year -1 against 2024 gives 2023, so the value comes out as the same 2023-12-31.
        list.EvalParamValues(t);
        Assert.Equal("2023-12-31", list[0].Value);

        // The null inner list is skipped; the -3 offset in the second list against 2024 yields
        // 2021.
        var nested = new List<List<MtQueryWhereDto>> { null, new() { ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, -3)) } };
        nested.EvalParamValuesList(t);
        Assert.Equal("2021-12-31", nested[1][0].Value);

        ((List<MtQueryWhereDto>)null).EvalParamValues(t);
        ((List<List<MtQueryWhereDto>>)null).EvalParamValuesList(t);
    }

    [Fact]
    public void CopyEvalParamValue_EvaluatesACopyAndEvalParamValueTheCondition()
    {
        var t = new DateTime(2024, 1, 15);
        var condition = new MtEncodeQueryDto
        {
            List = new List<string> { "F1" },
            Where = new List<MtQueryWhereDto> { ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, -1)) },
            WhereOrArrayAnd = new() { new() { ReportDate("2023-06-30", (MtEvalOptions.EvalOption1Year, -2)) } },
        };
        // The copy is evaluated: Where gets 2024-1 = 2023, the nested item 2024-2 = 2022, and the
        // null WhereOr becomes an empty list, while the original keeps its Eval and null WhereOr.
        var copy = condition.CopyEvalParamValue(t);
        Assert.Equal("2023-12-31", copy.Where[0].Value);
        Assert.Equal("2022-06-30", copy.WhereOrArrayAnd[0][0].Value);
        Assert.Empty(copy.WhereOr);
        Assert.NotNull(condition.Where[0].Eval);
        Assert.Null(condition.WhereOr);

        // EvalParamValue works in place, returns the same instance and clears each item's Eval.
        Assert.Same(condition, condition.EvalParamValue(t));
        Assert.Null(condition.Where[0].Eval);
        Assert.Equal("2022-06-30", condition.WhereOrArrayAnd[0][0].Value);
    }

    [Fact]
    public void TQDescribe_NamesTheReportDateOffsets()
    {
        var condition = new MtEncodeQueryDto
        {
            Where = new List<MtQueryWhereDto>
            {
                ReportDate("2023-12-31", (MtEvalOptions.EvalOption1Year, -1), (MtEvalOptions.EvalOption2Quarter, 2)),
                new() { Encode = "F90001V", Value = "600000" },
            },
        };
        // Only the report-date item contributes, its year offset -1 and quarter offset 2 giving
        // [T-1][Q2]; the F90001V item adds nothing.
        Assert.Equal("[T-1][Q2]", condition.TQDescribe());
        // A report-date item without offsets still describes as zero offsets.
        Assert.Equal("[T0][Q0]", new MtEncodeQueryDto { Where = new() { new() { Encode = "F91996D" } } }.TQDescribe());
        // A null condition and one built without a Where list both throw ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => ((MtEncodeQueryDto)null).TQDescribe());
        Assert.Throws<ArgumentNullException>(() => new MtEncodeQueryDto().TQDescribe());
    }
}
