/*
 * Checks the string Compute extension, which evaluates a formula with named values as the
 * requested type. It throws when the formula cannot be parsed or cannot give that type.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Algorithm;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

public class AlgorithmTests
{
    [Fact]
    public void Compute_EvaluatesFormulaWithNamedValues()
    {
        var values = new Dictionary<string, object> { ["a"] = 2.0, ["b"] = 3.0, ["c"] = 8.0, ["d"] = 4.0, ["e"] = 0.5 };
        Assert.Equal(1 + 2.0 * 3.0 - 8.0 / 4.0 * (1 + 0.5), "1+a*b-c/d*(1+e)".Compute<double>(values));
        Assert.True("a > b".Compute<bool>(values) == false);
        // A constant formula needs no values, so a null dictionary is accepted.
        Assert.Equal(7, "3+4".Compute<int>(null));
    }

    [Fact]
    public void Compute_ThrowsWhenFormulaCannotGiveTheType()
    {
        var values = new Dictionary<string, object> { ["a"] = "text" };
        Assert.ThrowsAny<Exception>(() => "a".Compute<int>(values));
        Assert.ThrowsAny<Exception>(() => "1+".Compute<int>(null));
    }
}
