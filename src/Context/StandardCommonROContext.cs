/*
 * Gives a separately registrable context type that reuses the base context's model but rebuilds
 * the base options from only the MySQL connection string.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure.Internal;
namespace PRIRONOR.PACKAGE.DATA.Context
{
    public class StandardCommonROContext : StandardCommonContext
    {
        /// <summary>
        /// Only the connection string carries over; other configured options are dropped, and the
        /// fixed server version avoids detecting it over a connection.
        /// </summary>
        public StandardCommonROContext(DbContextOptions<StandardCommonROContext> options) :base(new DbContextOptionsBuilder<StandardCommonContext>().UseMySql(((RelationalOptionsExtension)options.GetExtension<MySqlOptionsExtension>()).ConnectionString, ServerVersion.Parse("8.0.20-mysql"), null).Options)
        {
        }
    }
}
