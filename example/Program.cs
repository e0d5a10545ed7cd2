// Uses the library the way a calling service does: registers the five read/write pairs, writes
// through each RW context and reads back through its RO twin, then builds and evaluates a query
// condition and computes a formula. The server address comes from BACKEND_DB, as for the tests.
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using PRIRONOR.PACKAGE.DATA;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using PRIRONOR.PACKAGE.DATA.Context;
using PRIRONOR.PACKAGE.DATA.DependencyInjection;
using PRIRONOR.PACKAGE.DATA.Entities;
using PRIRONOR.PACKAGE.DATA.Entities.Config;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Entities.GameAndApp;
using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;
using PRIRONOR.PACKAGE.DATA.Extension.Algorithm;
using PRIRONOR.PACKAGE.DATA.Extension.Condition;
using PRIRONOR.PACKAGE.DATA.Extension.DBContext;
using PRIRONOR.PACKAGE.DATA.Extension.Encode;

// When BACKEND_DB is unset the loopback default is used; either way the value must be host:port,
// because Connection splits it at the last colon.
var address = Environment.GetEnvironmentVariable("BACKEND_DB") ?? "127.0.0.1:3307";
string Connection(string database) =>
    $"Server={address[..address.LastIndexOf(':')]};Port={address[(address.LastIndexOf(':') + 1)..]};Database={database};Uid=dev;Pwd=<password>;";
// One server version shared by all five registrations.
var version = new Version(8, 0, 20);

// Each pair receives the same connection string for both of its contexts, so a read through the RO
// context sees the row its RW twin has just saved.
var services = new ServiceCollection()
    .AddReadWriteSplittingDbContextPool<EtlContext, EtlROContext>(Connection("etl"), Connection("etl"), version: version)
    .AddReadWriteSplittingDbContextPool<ConfigContext, ConfigROContext>(Connection("config"), Connection("config"), version: version)
    .AddReadWriteSplittingDbContextPool<GameAndAppContext, GamesAndAppROContext>(Connection("game_and_app"), Connection("game_and_app"), version: version)
    .AddReadWriteSplittingDbContextPool<StandardCommonContext, StandardCommonROContext>(Connection("standard_common"), Connection("standard_common"), version: version)
    .AddReadWriteSplittingDbContextPool<MtEventContext, MtEventROContext>(Connection("mt_event"), Connection("mt_event"), version: version)
    .BuildServiceProvider();
// Set before the scope is created and before any context is resolved, so code reading this static
// during the calls below already finds the provider.
EtlScopeServerProvider.ServiceProvider = services;
// Every context below comes from this one scope, which is disposed when the top-level program
// ends.
using var scope = services.CreateScope();
// GetRequiredService throws InvalidOperationException for a type that was not registered, so a
// missing pair fails here instead of yielding null.
T Get<T>() => scope.ServiceProvider.GetRequiredService<T>();

var etl = Get<EtlContext>();
// EtlDataTable.Id is mapped ValueGeneratedNever, so EF neither generates nor reads back a key:
// whatever Id the entity holds now is the one saved and the one the field below copies.
var table = new EtlDataTable { TableName = "example_table" };
etl.Add(table);
// The field refers to the table by id only; because both are tracked by the same context, EF
// inserts the table before the field when saving.
etl.Add(new EtlDataTableField { DataTableId = table.Id, FieldName = "stock_code" });
var encodeCategory = new EtlEncodeCategory { Name = "example", ChildPrefix = "EX" };
etl.Add(encodeCategory);
// One SaveChangesAsync writes all three added entities, and EF Core wraps them in one transaction
// by default, so a failure leaves none of them saved.
await etl.SaveChangesAsync();
// A separately resolved read-only context has nothing tracked, so this query goes to the database;
// SingleAsync throws if no row or more than one row matches.
var readTable = await Get<EtlROContext>().DataTable.Include(t => t.DataTableFields).SingleAsync(t => t.Id == table.Id);
// Single() requires exactly one loaded field, which holds while the field added above is the only
// one pointing at this table.
Console.WriteLine($"etl: data table {readTable.Id} {readTable.TableName}, field {readTable.DataTableFields.Single().Id} {readTable.DataTableFields.Single().FieldName}");
Console.WriteLine($"etl: next code in encode category {encodeCategory.Code}: {encodeCategory.GeneratedChildrenCode()}");

var config = Get<ConfigContext>();
// Format "N" is 32 hex digits without hyphens; the first six give each run a different root name.
var root = new ConstCategory { Name = "example root " + Guid.NewGuid().ToString("N")[..6], Consts = new List<string> { "C1" } };
config.Add(root);
config.Add(new ConstCategory { Name = "example child", ParentId = root.Id });
await config.SaveChangesAsync();
// tree[0] below assumes the root predicate matched at least one row; an empty list throws
// ArgumentOutOfRangeException.
var tree = await Get<ConfigROContext>().QueryTree<ConstCategory>(c => c.Id == root.Id, c => c.ParentId == root.Id);
Console.WriteLine($"config: tree {tree[0].Id} {tree[0].Name} with children {string.Join(", ", tree[0].Children.Select(c => $"{c.Id} {c.Name}"))}");

var games = Get<GameAndAppContext>();
var manufactory = new GameManufactory { CnName = "示例厂商", Code = "EXAMPLE", CreatorName = "example" };
games.Add(manufactory);
await games.SaveChangesAsync();
// Same write-then-read check as above, matched on the id the manufactory holds after saving.
var readManufactory = await Get<GamesAndAppROContext>().Manufactories.SingleAsync(m => m.Id == manufactory.Id);
Console.WriteLine($"games and apps: manufactory {readManufactory.Id} {readManufactory.CnName}");

var standard = Get<StandardCommonContext>();
var company = new MtCompany { CompanyCode = "EXAMPLE", CompanyName = "Example Co." };
standard.Add(company);
await standard.SaveChangesAsync();
// Matched on MtID; MtStatus is printed as stored, since it was never set here.
var readCompany = await Get<StandardCommonROContext>().Company.SingleAsync(c => c.MtID == company.MtID);
Console.WriteLine($"standard common: company {readCompany.MtID} {readCompany.CompanyName}, status {readCompany.MtStatus}");

var events = Get<MtEventContext>();
// The setting stores the ETL table's id but is saved through another context and database, so the
// two saves are separate and nothing here makes them succeed or fail together.
var setting = new MtEventMetaSetting { DataTableId = table.Id };
events.Add(setting);
await events.SaveChangesAsync();
var readSetting = await Get<MtEventROContext>().MtEventMetaSettings.SingleAsync(s => s.Id == setting.Id);
Console.WriteLine($"events: meta setting {readSetting.Id} for data table {readSetting.DataTableId}");

var condition = new MtEncodeQueryDto
{
    List = new List<string> { "F10001N" },
    Where = new List<MtQueryWhereDto>
    {
        new() { Encode = "F90001V", State = MtWhereOptions.WhereOption1Eq, Value = "600000" },
        new() { Encode = "F91996D", State = MtWhereOptions.WhereOption1Eq, Value = "2023-12-31", Eval = new() { new() { EvalOption = MtEvalOptions.EvalOption1Year, Value = -1 } } },
    },
};
// A fixed DateTime instead of the current time keeps whatever this evaluation derives from the
// date the same on every run.
var evaluated = condition.CopyEvalParamValue(new DateTime(2025, 3, 31));
// The generated SQL text is appended right after WHERE with no separator between them.
Console.WriteLine($"condition: report date {evaluated.GetReportPeriod():yyyy-MM-dd}, WHERE{evaluated.ConditionSelectSql()}");

var values = new Dictionary<string, object> { ["a"] = 2.0, ["b"] = 3.0, ["c"] = 8.0, ["d"] = 4.0, ["e"] = 0.5 };
// Under ordinary operator precedence the expected result is 4: 1 + 2*3 − (8/4)*(1+0.5) = 1 + 6 −
// 3.
Console.WriteLine($"formula: 1+a*b-c/d*(1+e) = {"1+a*b-c/d*(1+e)".Compute<double>(values)}");
