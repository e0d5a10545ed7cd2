using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;
using PRIRONOR.PACKAGE.DATA.Snowflake;
using System.Data;
using System.Reflection;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public partial class EtlContext : DbContext
    {

        #region ETL任务创建改成过渡表
        public void OnModelCreatingTransition(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<EtlTransitionTableSetting>(entity =>
            {
                // These columns are marked as generated on add, so their defaults come from the
                // database on insert and are not set by EF.
                entity.Property(e => e.IsClearHeadSpace).ValueGeneratedOnAdd();
                entity.Property(e => e.IsClearSpace).ValueGeneratedOnAdd();
                entity.Property(e => e.IsDelete).ValueGeneratedOnAdd();
                entity.Property(e => e.IsNegative).ValueGeneratedOnAdd();
                entity.Property(e => e.IsStartConversion).ValueGeneratedOnAdd();
                // LastUpdate is treated as database-generated on both insert and update, so EF
                // reads it back from the database and does not send a value the code assigns to
                // it.
                entity.Property(e => e.LastUpdate).ValueGeneratedOnAddOrUpdate();
                entity.Property(e => e.StartReadHeadRow).ValueGeneratedOnAdd();
                entity.Property(e => e.IsReplaceData).ValueGeneratedOnAdd();
                entity.Property(e => e.IsHandleNegativeAndPointData).ValueGeneratedOnAdd();
                entity.Property(e => e.ErrorDataHandleType).ValueGeneratedOnAdd();
                entity.Property(e => e.InsertBatchSize).ValueGeneratedOnAdd();
                //设置查询过滤器
                entity.HasQueryFilter(it => it.IsDelete == (sbyte)SqlBool.False);
            });

            modelBuilder.Entity<EtlTransitionTableFieldSetting>(entity =>
            {
                //设置查询过滤器
                entity.HasQueryFilter(it => it.IsDelete == (sbyte)SqlBool.False);
            });

            //过渡表处理
            modelBuilder.Entity<EtlTransitionHandle>(entity =>
            {
                //设置查询过滤器
                entity.HasQueryFilter(it => it.IsDelete == (sbyte)SqlBool.False);
            });
            modelBuilder.Entity<EtlTransitionHandleType>(entity =>
            {
                entity.HasKey(e => e.HandleTypeId)
                      .HasName("PRIMARY");

                entity.ToTable("etl_transition_handle_type");
                // HandleTypeId is never generated, so the caller must supply it before insert.
                entity.Property(e => e.HandleTypeId).HasColumnName("handle_type_id").ValueGeneratedNever();
                entity.Property(e => e.HandleTypeName).HasColumnName("handle_type_name");
                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();
                // CreateDate is also marked as generated on add or update, so EF never writes it
                // on either operation.
                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAddOrUpdate();
                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();
                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

                //设置查询过滤器
                entity.HasQueryFilter(it => it.IsDelete == (sbyte)SqlBool.False);

            });
            #endregion

        }
    }
    public partial class EtlContext : DbContext
    {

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
            // IDs are assigned before the entity is tracked, so key values are already set when EF
            // starts tracking it.
            if (entity != null)
            {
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
                    // A null element reaches GetType and throws here, unlike the single-entity
                    // overloads, which check for null first.
                    GeneratorSnowflakeId(entity);
                }
            }
            base.AddRange(entities);
        }
        public override Task AddRangeAsync(params object?[] entities)
        {
            if (entities != null)
            {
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
            // GetType reads the runtime type rather than TEntity, so attributes on a derived class
            // are still found when the entity is passed as object.
            var type = entity.GetType();
            var properties = type.GetProperties();
            foreach (var property in properties)
            {
                // The attribute must be declared on the property itself, because inherit is false.
                var attr = property.IsDefined(typeof(SnowflakeIdAttribute), false);
                // Only a [SnowflakeId] property of type ulong still holding 0 gets a new ID, so an
                // ID assigned by the caller is kept and a second Add of the same object does not
                // replace it. Properties of any other type are skipped even when they carry the
                // attribute.
                if (attr && property.PropertyType == typeof(ulong) && Convert.ToUInt64(property.GetValue(entity)) == 0)
                {
                    // The generator is called with the fixed arguments 1 and 1 every time, so
                    // every ID from this context comes from the same pair.
                    var nextId = (ulong)SnowflakeIdGenerator.NextId(1, 1);
                    property.SetValue(entity, nextId);
                }
            }
        }

        /// <summary>
        /// Every model section has to be applied here, or its entity configuration and query
        /// filters are absent from the model.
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
