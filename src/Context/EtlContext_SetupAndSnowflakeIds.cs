/*
 * Gives this EF Core context snowflake ids on insert: every Add, AddAsync, AddRange and
 * AddRangeAsync override passes its entities to GeneratorSnowflakeId before calling the base
 * DbContext method. As a result, each generated value is set before EF Core starts tracking the
 * entity. GeneratorSnowflakeId fills only ulong properties marked with SnowflakeIdAttribute whose
 * value is still zero, so ids that are already set are left untouched. The model is built in
 * OnModelCreating, which runs a series of per-area configuration methods on the same ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Snowflake;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public partial class EtlContext : DbContext
    {

        /// <summary>
        /// Takes options typed for EtlContext itself, which is why derived contexts must build
        /// DbContextOptions&lt;EtlContext&gt; rather than pass their own options through.
        /// </summary>
        public EtlContext(DbContextOptions<EtlContext> options) : base(options)
        {
            
        }
        /// <summary>
        /// 实体添加异步重写
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry> AddAsync(object? entity, CancellationToken cancellationToken = default)
        {
            // A null entity skips id generation and is passed on to the base call unchanged.
            if (entity != null)
            {
                // Ids are assigned before base.AddAsync, so the entity is tracked with the
                // generated value already in place.
                GeneratorSnowflakeId(entity);
            }
            return base.AddAsync(entity, cancellationToken);
        }
        /// <summary>
        /// 实体添加异步重写
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity>> AddAsync<TEntity>(TEntity entity, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                GeneratorSnowflakeId(entity);
            }
            return base.AddAsync(entity, cancellationToken);
        }
        /// <summary>
        /// 实体添加重写
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry Add(object? entity)
        {
            if (entity != null)
            {
                GeneratorSnowflakeId(entity);
            }
            return base.Add(entity);
        }
        /// <summary>
        /// 实体添加重写
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity> Add<TEntity>(TEntity entity)
        {
            if (entity != null)
            {
                GeneratorSnowflakeId(entity);
            }
            return base.Add(entity);
        }
        public override void AddRange(IEnumerable<object?> entities)
        {
            if (entities != null)
            {
                // Taken into a list once, so base.AddRange gets the objects that got the ids.
                entities = entities.ToList();
                foreach (var entity in entities)
                {
                    GeneratorSnowflakeId(entity);
                }
            }
            base.AddRange(entities);
        }
        public override Task AddRangeAsync(params object?[] entities)
        {
            if (entities != null)
            {
                // A params array is already materialised, so unlike the IEnumerable overloads no
                // ToList is needed here.
                foreach (var entity in entities)
                {
                    GeneratorSnowflakeId(entity);
                }
            }
            return base.AddRangeAsync(entities);
        }
        public override void AddRange(params object?[] entities)
        {
            if (entities != null)
            {
                foreach (var entity in entities)
                {
                    GeneratorSnowflakeId(entity);
                }
            }
            base.AddRange(entities);
        }
        public override Task AddRangeAsync(IEnumerable<object?> entities, CancellationToken cancellationToken = default)
        {
            if (entities != null)
            {
                entities = entities.ToList();
                foreach (var entity in entities)
                {
                    GeneratorSnowflakeId(entity);
                }
            }
            return base.AddRangeAsync(entities, cancellationToken);
        }
        /// <summary>
        /// 雪花ID生成
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entity"></param>
        private static void GeneratorSnowflakeId<TEntity>(TEntity entity) where TEntity : class
        {
            // Reflection runs on the runtime type, so properties declared on the concrete entity
            // are found even when TEntity is object.
            var type = entity.GetType();
            var properties = type.GetProperties();
            foreach (var property in properties)
            {
                var attr = property.IsDefined(typeof(SnowflakeIdAttribute), false);
                // The ulong type test comes first, so Convert.ToUInt64 only ever sees a boxed
                // ulong; a zero value means no id yet, e.g. Id = 0 gets a new id while Id = 42 is
                // kept.
                if (attr && property.PropertyType == typeof(ulong) && Convert.ToUInt64(property.GetValue(entity)) == 0)
                {
                    // Each qualifying property makes its own NextId call with the same two
                    // arguments, and the result is cast to ulong before being stored.
                    var nextId = (ulong)SnowflakeIdGenerator.NextId(1, 1);
                    property.SetValue(entity, nextId);
                }
            }
        }

        /// <summary>
        /// Each per-area method configures the same ModelBuilder in turn, so later calls can see
        /// and alter what earlier ones set up.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            OnModelCreatingAccount(modelBuilder);
            OnModelCreatingCalculate(modelBuilder);
            OnModelCreatingCommon(modelBuilder);
            OnModelCreatingDataExplorer(modelBuilder);
            OnModelCreatingDataTable(modelBuilder);
            OnModelCreatingEncode(modelBuilder);
            OnModelCreatingMongoDB(modelBuilder);
            OnModelCreatingTask(modelBuilder);
            OnModelCreatingTransition(modelBuilder);
        }
    }
}
