/*
 * Checks that SnowflakeIdGenerator.NextId gives distinct ids that increase in call order for one
 * argument pair, both serially and from two threads sharing a pair. It also checks that ids from
 * other pairs collide with none of these.
 */
using PRIRONOR.PACKAGE.DATA.Snowflake;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

public class SnowflakeTests
{
    [Fact]
    public void NextId_IsDistinctAndIncreasingPerWorker_AcrossThreads()
    {
        var serial = Enumerable.Range(0, 5000).Select(_ => SnowflakeIdGenerator.NextId(3, 1)).ToList();
        Assert.Equal(serial.OrderBy(x => x), serial);
        Assert.Equal(serial.Count, serial.Distinct().Count());

        var first = new List<long>();
        var second = new List<long>();
        // Both threads draw from the same pair (4, 1) at once; each adds only to its own list, so
        // the lists need no locking, and each list must still be increasing.
        var threads = new[]
        {
            new Thread(() => { for (var i = 0; i < 5000; i++) first.Add(SnowflakeIdGenerator.NextId(4, 1)); }),
            new Thread(() => { for (var i = 0; i < 5000; i++) second.Add(SnowflakeIdGenerator.NextId(4, 1)); }),
        };
        foreach (var t in threads) t.Start();
        foreach (var t in threads) t.Join();
        Assert.Equal(first.OrderBy(x => x), first);
        Assert.Equal(second.OrderBy(x => x), second);
        // 5,000 serial plus 2 × 5,000 threaded ids, across pairs (3, 1) and (4, 1), must all
        // differ.
        Assert.Equal(15000, first.Concat(second).Concat(serial).Distinct().Count());

        // Another worker or datacenter never makes the same id, even in the same millisecond.
        var others = new[] { SnowflakeIdGenerator.NextId(5, 1), SnowflakeIdGenerator.NextId(5, 2), SnowflakeIdGenerator.NextId(6, 2) };
        Assert.Equal(3, others.Distinct().Count());
        Assert.Empty(others.Intersect(first.Concat(second).Concat(serial)));
    }
}
