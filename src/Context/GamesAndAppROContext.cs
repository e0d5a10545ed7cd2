/*
 * Reads the MySQL connection string from the given GamesAndAppROContext options and builds fresh
 * GameAndAppContext options with a fixed server version; other settings in the given options are
 * not carried over.
 */
using Microsoft.EntityFrameworkCore;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure.Internal;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public class GamesAndAppROContext : GameAndAppContext
    {
        public GamesAndAppROContext(DbContextOptions<GamesAndAppROContext> options) : base(
            new DbContextOptionsBuilder<GameAndAppContext>().
            UseMySql(
                options.GetExtension<MySqlOptionsExtension>().ConnectionString,
            ServerVersion.Parse("8.0.20-mysql"), null).Options)
        {
        }
    }
}
