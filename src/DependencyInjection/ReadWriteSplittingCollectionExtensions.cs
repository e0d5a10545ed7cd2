using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace PRIRONOR.PACKAGE.DATA.DependencyInjection
{
    /// <summary>
    /// 为EF Core提供MySQL读写分离的依赖注入扩展
    /// </summary>
    public static class ReadWriteSplittingCollectionExtensions
    {
        /// <summary>
        /// 向<see cref="IServiceCollection"></see>中的Service Collection添加读写分离数据上下文池。
        /// </summary>
        /// <typeparam name="RWContext">主库上下文</typeparam>
        /// <typeparam name="ROContext">从库上下文</typeparam>
        /// <param name="services"></param>
        /// <param name="rwConnectionStr">主库连接字符串</param>
        /// <param name="roConnectionStr">从库连接字符串</param>
        /// <param name="poolSize">上下文池大小</param>
        /// <param name="version">MYSQL数据库版本</param>
        /// <param name="serverType">MYSQL数据库服务器类型</param>
        /// <returns></returns>
        public static IServiceCollection AddReadWriteSplittingDbContextPool<RWContext, ROContext>
            (this IServiceCollection services, 
            string rwConnectionStr, 
            string roConnectionStr,
            int poolSize = 64, 
            Version version = null, ServerType serverType=ServerType.MySql)

      where RWContext : DbContext
      where ROContext : RWContext
        {
            // 使用MySQL作为数据库服务提供商，并配置读取写入上下文连接字符串
            services.AddDbContextPool<RWContext>(options => {
                // Without a version, the server's own is read from it when the pool first builds a context.
                options.UseMySql(rwConnectionStr, version == null ? ServerVersion.AutoDetect(rwConnectionStr) : ServerVersion.Create(version, serverType));
                // Detailed errors cost some performance but add column detail to failures.
                options.EnableDetailedErrors(true);
                // This sink discards every message, so Debug-level EF logging produces no output.
                options.LogTo((message) => { },Microsoft.Extensions.Logging.LogLevel.Debug);
               
            },poolSize);
            // 使用MySQL作为数据库服务提供商，并配置只读上下文连接字符串
            services.AddDbContextPool<ROContext>(options => {
                // ROContext derives from RWContext, and each is registered separately with its own
                // read-only connection.
                options.UseMySql(roConnectionStr, version == null ? ServerVersion.AutoDetect(roConnectionStr) : ServerVersion.Create(version, serverType));
                options.EnableDetailedErrors(true);
                options.LogTo((message) => { }, Microsoft.Extensions.Logging.LogLevel.Debug);
            },poolSize);
                             
            // Both pools use the same poolSize, which defaults to 64.
            return services;
        }
    }
}
