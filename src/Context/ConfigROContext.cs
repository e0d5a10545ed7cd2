/*
 * A read-only configuration context that reuses the ConfigContext model, taking only the MySQL
 * connection string from its options and fixing the server version.
 */
using Microsoft.EntityFrameworkCore;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure.Internal;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    /// <summary>
    /// 基础配置库（Games and Apps）
    /// </summary>
    public class ConfigROContext : ConfigContext
    {
        /// <summary>
        /// Only the connection string moves across; GetExtension throws if the options were built
        /// without UseMySql.
        /// </summary>
        public ConfigROContext(DbContextOptions<ConfigROContext> options) :
           base(new DbContextOptionsBuilder<ConfigContext>().
            UseMySql(options.GetExtension<MySqlOptionsExtension>().ConnectionString 
            , ServerVersion.Parse("8.0.20-mysql")).Options)
        {

        }
    }
}
