/*
 * Reads the MySQL connection string from the given options and builds fresh EtlContext options
 * from it with a fixed server version; no other settings are carried over.
 */
using Microsoft.EntityFrameworkCore;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure.Internal;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public class EtlROContext : EtlContext
    {
        public EtlROContext(DbContextOptions<EtlROContext> options) : base(
            new DbContextOptionsBuilder<EtlContext>().
            UseMySql(
                options.GetExtension<MySqlOptionsExtension>().ConnectionString,
            ServerVersion.Parse("8.0.20-mysql"), null).Options)
        {
        }
    }
}
