/*
 * Runs condition WHERE text against a temporary MySQL table and checks which ids come back. The
 * table exists only on the connection that the constructor opens and Dispose closes, so each test
 * gets fresh rows. Row 1's name holds a quote and a backslash, and row 3's name is NULL, to test
 * escaping and NULL handling.
 */
using MySqlConnector;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using PRIRONOR.PACKAGE.DATA.Extension.Condition;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

/// <summary>
/// Runs the WHERE text that ConditionSelectSql builds against a table of four rows on the test server.
/// </summary>
public class ConditionSqlTests : IDisposable
{
    private readonly MySqlConnection _connection = new(TestDb.ConnectionString("etl"));

    public ConditionSqlTests()
    {
        _connection.Open();
        Execute(@"CREATE TEMPORARY TABLE cond_rows (id INT, code VARCHAR(20), name VARCHAR(50), num INT)");
        // In this verbatim C# string, MySQL reads the literal 'O''Brien\\x' with its default
        // backslash escaping as O'Brien\x.
        Execute(@"INSERT INTO cond_rows VALUES (1, 'A', 'O''Brien\\x', 1), (2, 'B', 'beta', 2), (3, 'C', NULL, 3), (4, 'D', 'delta', 4)");
    }

    public void Dispose() => _connection.Dispose();

    private void Execute(string sql)
    {
        using var command = new MySqlCommand(sql, _connection);
        command.ExecuteNonQuery();
    }

    private List<int> Ids(MtEncodeQueryDto condition)
    {
        // The condition text is pasted after WHERE, so it must be a full predicate even when the
        // condition is empty, as the next test's first assertion needs.
        using var command = new MySqlCommand("SELECT id FROM cond_rows WHERE " + condition.ConditionSelectSql() + " ORDER BY id", _connection);
        using var reader = command.ExecuteReader();
        var ids = new List<int>();
        while (reader.Read()) ids.Add(reader.GetInt32(0));
        return ids;
    }

    private static MtQueryWhereDto W(string encode, MtWhereOptions state, object value) => new() { Encode = encode, State = state, Value = value };

    private List<int> Where(MtQueryWhereDto where) => Ids(new MtEncodeQueryDto { Where = new List<MtQueryWhereDto> { where } });

    [Fact]
    public void ConditionSelectSql_JoinsWhereWhereOrAndWhereOrArrayAnd()
    {
        Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(new MtEncodeQueryDto()));

        var condition = new MtEncodeQueryDto
        {
            Where = new List<MtQueryWhereDto> { W("num", MtWhereOptions.WhereOption3Gt, 1) },
            WhereOr = new List<MtQueryWhereDto> { W("code", MtWhereOptions.WhereOption1Eq, "B"), W("code", MtWhereOptions.WhereOption1Eq, "C"), W("code", MtWhereOptions.WhereOption1Eq, "D") },
            WhereOrArrayAnd = new List<List<MtQueryWhereDto>>
            {
                new() { W("num", MtWhereOptions.WhereOption4Ge, 2), W("name", MtWhereOptions.WhereOption1Eq, "beta") },
                new() { W("num", MtWhereOptions.WhereOption1Eq, 4), W("name", MtWhereOptions.WhereOption2Ct, "elt") },
            },
        };
        // The parts are joined with AND. num > 1 keeps 2, 3 and 4, and the WhereOr codes keep 2, 3
        // and 4. The groups match row 2 (num >= 2 and beta) or row 4 (num = 4 and contains elt),
        // leaving 2 and 4.
        Assert.Equal(new[] { 2, 4 }, Ids(condition));

        // Only WhereOr: one OR group.
        Assert.Equal(new[] { 1, 3 }, Ids(new MtEncodeQueryDto { WhereOr = new() { W("code", MtWhereOptions.WhereOption1Eq, "A"), W("code", MtWhereOptions.WhereOption1Eq, "C") } }));
        // Only WhereOrArrayAnd: each list is an AND group, the groups are joined by OR.
        Assert.Equal(new[] { 1, 3 }, Ids(new MtEncodeQueryDto
        {
            WhereOrArrayAnd = new() { new() { W("num", MtWhereOptions.WhereOption5Lt, 2) }, new() { W("num", MtWhereOptions.WhereOption4Ge, 3), W("name", MtWhereOptions.WhereOption1Eq, null) } },
        }));
    }

    [Fact]
    public void ConditionSql_EachWhereOption()
    {
        Assert.Equal(new[] { 2 }, Where(W("code", MtWhereOptions.WhereOption1Eq, "B")));
        // The text NULL, like a null value with not-equal, becomes an SQL NULL test: equal matches
        // only row 3, and not-equal matches every other row.
        Assert.Equal(new[] { 3 }, Where(W("name", MtWhereOptions.WhereOption1Eq, "NULL")));
        Assert.Equal(new[] { 1, 3, 4 }, Where(W("code", MtWhereOptions.WhereOption10NotEq, "B")));
        Assert.Equal(new[] { 1, 2, 4 }, Where(W("name", MtWhereOptions.WhereOption10NotEq, null)));
        Assert.Equal(new[] { 2, 4 }, Where(W("name", MtWhereOptions.WhereOption2Ct, "ta")));
        // Row 3 is left out, because NOT LIKE on a NULL name is not true in SQL.
        Assert.Equal(new[] { 1 }, Where(W("name", MtWhereOptions.WhereOption11NotCt, "ta")));
        Assert.Equal(new[] { 3, 4 }, Where(W("num", MtWhereOptions.WhereOption3Gt, 2)));
        Assert.Equal(new[] { 2, 3, 4 }, Where(W("num", MtWhereOptions.WhereOption4Ge, 2)));
        Assert.Equal(new[] { 1 }, Where(W("num", MtWhereOptions.WhereOption5Lt, 2)));
        Assert.Equal(new[] { 1, 2 }, Where(W("num", MtWhereOptions.WhereOption6Le, 2)));
        // Options 7 and 8 take a list or comma text whose items are trimmed and unquoted; option 9
        // excludes those items.
        Assert.Equal(new[] { 1, 4 }, Where(W("code", MtWhereOptions.WhereOption7Isd, "A,D")));
        Assert.Equal(new[] { 2, 3 }, Where(W("code", MtWhereOptions.WhereOption7Isd, new List<object> { "B", "C" })));
        Assert.Equal(new[] { 1, 2 }, Where(W("code", MtWhereOptions.WhereOption8InConstant, new List<object> { "A", "B" })));
        Assert.Equal(new[] { 2, 3 }, Where(W("code", MtWhereOptions.WhereOption8InConstant, "B, 'C'")));
        Assert.Equal(new[] { 3, 4 }, Where(W("code", MtWhereOptions.WhereOption9NotInConstant, new List<object> { "A", "B" })));
        Assert.Equal(new[] { 1, 4 }, Where(W("code", MtWhereOptions.WhereOption9NotInConstant, "B,C")));
    }

    [Fact]
    public void ConditionSql_KeepsQuotesAndBackslashesEscaped()
    {
        // Quotes and backslashes stay inside one literal. Row 1 is found by its exact name, and
        // text holding quotes and OR matches no row.
        Assert.Equal(new[] { 1 }, Where(W("name", MtWhereOptions.WhereOption1Eq, "O'Brien\\x")));
        Assert.Equal(new[] { 1 }, Where(W("name", MtWhereOptions.WhereOption8InConstant, new List<object> { "O'Brien\\x" })));
        Assert.Empty(Where(W("name", MtWhereOptions.WhereOption1Eq, "x' OR '1'='1")));
        // A null Mt condition throws ArgumentNullException, while the Wd ConditionSql returns an
        // empty string for null.
        Assert.Throws<ArgumentNullException>(() => ((MtEncodeQueryDto)null).ConditionSelectSql());
        Assert.Equal("", WdEncodeQueryConditionExtension.ConditionSql(null, WdConditionOptions.ConditionOption1And));
    }
}
