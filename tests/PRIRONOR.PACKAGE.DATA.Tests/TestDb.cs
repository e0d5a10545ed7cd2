using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using PRIRONOR.PACKAGE.DATA.DependencyInjection;

namespace PRIRONOR.PACKAGE.DATA.Tests;

/// <summary>
/// The test server that db/start.sh runs, at the address in BACKEND_DB.
/// </summary>
public static class TestDb
{
    public static readonly string Address = Environment.GetEnvironmentVariable("BACKEND_DB") ?? "127.0.0.1:3307";
    public static string Host => Address[..Address.LastIndexOf(':')];
    public static int Port => int.Parse(Address[(Address.LastIndexOf(':') + 1)..]);

    public static string ConnectionString(string database) =>
        $"Server={Host};Port={Port};Database={database};Uid=dev;Pwd=<password>;";

    /// <summary>Registers a read/write pair as a calling service does.</summary>
    public static ServiceProvider Register<RW, RO>(string database) where RW : DbContext where RO : RW =>
        new ServiceCollection()
            .AddReadWriteSplittingDbContextPool<RW, RO>(ConnectionString(database), ConnectionString(database), version: new Version(8, 0, 20))
            .BuildServiceProvider();
}
