/*
 * An Entity Framework Core context that maps the game, manufacturer, uniformity-group and
 * app-identity entities to snake_case tables, each with a soft-delete query filter. Every Add,
 * AddAsync, AddRange and AddRangeAsync override on this context goes through the same path: reject
 * a null argument, run GeneratorSnowflakeId on each entity, then hand the same objects to the base
 * method. GeneratorSnowflakeId uses reflection to find public ulong properties marked with
 * SnowflakeIdAttribute and fills any that are still zero, so callers can leave keys unset.
 * Entities added by other routes do not pass through these overrides.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Entities.GameAndApp;
using Microsoft.EntityFrameworkCore;
using System.Reflection;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public class GameAndAppContext : DbContext
    {
        /// <summary>
        /// Each DbSet is initialised to null! only to satisfy nullable analysis; EF Core assigns
        /// the real set when the context is constructed.
        /// </summary>
        public virtual DbSet<GameManufactory> Manufactories { get; set; } = null!;

        /// <summary>
        /// Join rows linking manufacturers to uniformity games, configured below as the middle of
        /// two one-to-many relationships.
        /// </summary>
        public virtual DbSet<ManufactoryUniformityGame> ManufactoryGameRelation { get; set; } = null!;

        public virtual DbSet<UniformityGame> UniformityGames { get; set; } = null!;

        public virtual DbSet<UniformityGameApp> UniformityGameRelation { get; set; } = null!;

        public virtual DbSet<MonitorComparisonCombination> MonitorComparisonCombination { get; set; } = null!;

        /// <summary>
        /// GameAppExtend is mapped in OnModelCreating but has no DbSet here, so it is reached
        /// through Set&lt;GameAppExtend&gt;() instead.
        /// </summary>
        public virtual DbSet<GameAppIdentify> GameAppIdentify { get; set; } = null!;

        /// <summary>
        /// Provider and connection settings come entirely from the options, so this context holds
        /// no configuration of its own.
        /// </summary>
        public GameAndAppContext(DbContextOptions<GameAndAppContext> options) : base(options)
        {
        }

        /// <summary>
        /// 异步方式添加实体对象到数据库,根据雪花id算法自动赋值
        /// </summary>
        /// <param name="entity">添加的实体</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>异步任务</returns>
        public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry> AddAsync(object entity, CancellationToken cancellationToken = default)
        {
            // The check has to come first: GeneratorSnowflakeId calls GetType on the entity and
            // would otherwise fail with a NullReferenceException instead of ArgumentNullException.
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            // The ID is written before the base call, so the entry EF Core starts tracking already
            // carries the generated key and the insert writes that value.
            GeneratorSnowflakeId(entity);
            return base.AddAsync(entity, cancellationToken);
        }

        /// <summary>
        /// 异步方式添加实体对象到数据库,根据雪花id算法自动赋值
        /// </summary>
        /// <typeparam name="TEntity">添加的实体类型</typeparam>
        /// <param name="entity">添加到实体</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>异步方式添加实体对象到数据库,根据雪花id算法自动赋值</returns>
        public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity>> AddAsync<TEntity>(TEntity entity, CancellationToken cancellationToken = default)
        {
            if(entity == null)
                throw new ArgumentNullException(nameof(entity));

            // Same flow as the non-generic overload; only the type of the returned entry differs.
            GeneratorSnowflakeId(entity);
            return base.AddAsync(entity, cancellationToken);
        }

        /// <summary>
        /// 添加实体对象到数据库,根据雪花id算法自动赋值
        /// </summary>
        /// <param name="entity">添加的实体</param>
        /// <returns>添加结果</returns>
        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry Add(object entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            // Synchronous counterpart of AddAsync, with the same order of null check, ID
            // generation and then tracking.
            GeneratorSnowflakeId(entity);
            return base.Add(entity);
        }

        /// <summary>
        /// 添加实体对象到数据库,根据雪花id算法自动赋值
        /// </summary>
        /// <typeparam name="TEntity">添加的实体类型</typeparam>
        /// <param name="entity">添加到实体</param>
        /// <returns>添加结果</returns>
        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity> Add<TEntity>(TEntity entity)
        {
            if(entity == null)
                throw new ArgumentNullException(nameof(entity));

            // Generic synchronous form; the ID is assigned before base.Add for the same reason as
            // in AddAsync.
            GeneratorSnowflakeId(entity);
            return base.Add(entity);
        }

        /// <summary>
        /// 批量添加实体
        /// </summary>
        /// <param name="entities">实体集合</param>
        public override void AddRange(IEnumerable<object> entities)
        {
            // A lazily evaluated sequence is taken into a list once, so the base call tracks the
            // same instances that got generated IDs.
            if(entities == null)
                throw new ArgumentNullException(nameof(entities));
            entities = entities.ToList();

            // Every entity gets its ID before any is tracked, so a failure part way through leaves
            // earlier items with IDs but nothing added to the context.
            foreach (object entity in entities)
                GeneratorSnowflakeId(entity);

            base.AddRange(entities);
        }

        /// <summary>
        /// 批量添加实体
        /// </summary>
        /// <param name="entities">实体集合</param>
        /// <returns>批量添加结果</returns>
        public override Task AddRangeAsync(params object[] entities)
        {
            // An array is already materialised, so unlike the IEnumerable overloads no ToList copy
            // is needed.
            if(entities == null)
                throw new ArgumentNullException(nameof(entities));

            // A null element is not checked here; it fails inside GeneratorSnowflakeId when
            // GetType is called, before base.AddRangeAsync runs.
            foreach (object entity in entities)
                GeneratorSnowflakeId(entity);

            return base.AddRangeAsync(entities);
        }

        /// <summary>
        /// 批量添加实体
        /// </summary>
        /// <param name="entities">实体集合</param>
        public override void AddRange(params object[] entities)
        {
            if (entities == null)
                throw new ArgumentNullException(nameof(entities));

            // Same per-element ID pass as the async array overload, done before base.AddRange
            // tracks anything.
            foreach (object entity in entities)
                GeneratorSnowflakeId(entity);

            base.AddRange(entities);
        }

        /// <summary>
        /// 批量添加实体
        /// </summary>
        /// <param name="entities">实体集合</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>批量添加结果</returns>
        public override Task AddRangeAsync(IEnumerable<object> entities, CancellationToken cancellationToken = default)
        {
            // As with the synchronous overload, the sequence is taken into a list once.
            if(entities == null)
                throw new ArgumentNullException(nameof(entities));
            entities = entities.ToList();

            // IDs are generated synchronously on the calling thread; only the base tracking call
            // returns a task.
            foreach (object entity in entities)
                GeneratorSnowflakeId(entity);

            return base.AddRangeAsync(entities, cancellationToken);
        }

        /// <summary>
        /// 自动为带有SnowflakeIdAttribute特性的实体主键赋值,基于雪花id算法
        /// </summary>
        /// <typeparam name="TEntity">实体类型</typeparam>
        /// <param name="entity">添加的实体</param>
        private static void GeneratorSnowflakeId<TEntity>(TEntity entity) where TEntity : class
        {
            // GetType returns the runtime type rather than TEntity, so when the object-typed
            // overloads pass an entity, the properties of its concrete class are still found.
            Type entityType = entity.GetType();
            // GetProperties returns public instance properties, including inherited ones, so a key
            // declared on a base entity class is also covered.
            PropertyInfo[] properties = entityType.GetProperties();

            foreach (PropertyInfo property in properties)
            {
                // The attribute alone opts a property in; a ulong key without it is never filled
                // by this method.
                bool isDefineSnowflakeId = property.IsDefined(typeof(SnowflakeIdAttribute), false);

                if (!isDefineSnowflakeId)
                    continue;

                // 检查属性类型是否为ulong
                if (property.PropertyType != typeof(ulong))
                    continue;

                // The property is known to be ulong at this point, so the conversion just unboxes
                // the current value and can never see null.
                ulong id = Convert.ToUInt64(property.GetValue(entity));

                // 检查主键是否为默认值
                if (id == default)
                {
                    // Only a zero value triggers generation: an entity with Id 0 gets a fresh
                    // snowflake value, while one with Id 123 keeps 123, so caller-supplied keys
                    // survive. Each marked property on the same entity gets its own NextId call.
                    ulong idValue = (ulong)Snowflake.SnowflakeIdGenerator.NextId(1, 1);
                    // SetValue needs a set accessor; a marked ulong property that has none makes
                    // the add throw.
                    property.SetValue(entity, idValue);
                }
            }
        }

        /// <summary>
        /// Every table is mapped with explicit snake_case column names, and each
        /// Entity&lt;T&gt;(...) call is chained to Entity&lt;T&gt;().HasQueryFilter, so rows with a
        /// non-zero IsDelete are hidden from all queries unless IgnoreQueryFilters is used.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Manufacturers; the columns map one-to-one onto properties, with no relationships
            // configured on this side.
            modelBuilder.Entity<GameManufactory>(entity =>
            {
                entity.ToTable("game_manufactory");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.CnName).HasColumnName("cn_name");

                entity.Property(e => e.EnName).HasColumnName("en_name");

                entity.Property(e => e.Code).HasColumnName("code");

                entity.Property(e => e.CreatorName).HasColumnName("creator_name");

                entity.Property(e => e.CreatorId).HasColumnName("creator_id");

                // ValueGeneratedOnAdd marks the column as filled by the database on insert, so a
                // property left at its CLR default is not sent and the column default applies.
                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();

                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();

                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAdd();

                // LastUpdate is treated as generated on both insert and update, so EF Core expects
                // the database to supply it and reads the stored value back.
                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

            }).Entity<GameManufactory>().HasQueryFilter(it => it.IsDelete == 0);

            // Join entity between manufacturers and uniformity games; TieType is a plain column on
            // the link.
            modelBuilder.Entity<ManufactoryUniformityGame>(entity =>
            {
                entity.ToTable("game_manufactory_uniformity_game");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.ManufactoryId).HasColumnName("manufactory_id");

                entity.Property(e => e.UniformityGameId).HasColumnName("uniformity_game_id");

                entity.Property(e => e.TieType).HasColumnName("tie_type");

                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();

                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();

                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAdd();

                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

                // These two one-to-many relationships give GameManufactory and UniformityGame a
                // ManufactoryUniformityGames collection each, keyed by ManufactoryId and
                // UniformityGameId.
                entity.HasOne(d => d.GameManufactory)
                  .WithMany(p => p.ManufactoryUniformityGames)
                  .HasForeignKey(d => d.ManufactoryId);
                entity.HasOne(d => d.UniformityGame)
                  .WithMany(p => p.ManufactoryUniformityGames)
                  .HasForeignKey(d => d.UniformityGameId);

            }).Entity<ManufactoryUniformityGame>().HasQueryFilter(it => it.IsDelete == 0);

            // Uniformity games hold only a name; their links to manufacturers and apps come from
            // the two join tables.
            modelBuilder.Entity<UniformityGame>(entity =>
            {
                entity.ToTable("game_uniformity_game");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.UniformityName).HasColumnName("uniformity_name");

                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();

                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();

                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAdd();

                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

            }).Entity<UniformityGame>().HasQueryFilter(it => it.IsDelete == 0);

            // Each row ties one GameId to a uniformity game; GameId has no navigation configured
            // here and is a plain column.
            modelBuilder.Entity<UniformityGameApp>(entity =>
            {
                entity.ToTable("game_uniformity_game_app");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.UniformityGameId).HasColumnName("uniformity_game_id");

                entity.Property(e => e.GameId).HasColumnName("game_id");

                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();

                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();

                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAdd();

                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

                // Gives UniformityGame its UniformityGameApps collection, with UniformityGameId as
                // the foreign key.
                entity.HasOne(d => d.UniformityGame)
                  .WithMany(p => p.UniformityGameApps)
                  .HasForeignKey(d => d.UniformityGameId);

            }).Entity<UniformityGameApp>().HasQueryFilter(it => it.IsDelete == 0);

            // Comparison pairings between uniformity records; the IDs and the stored comparison
            // name are plain columns with no relationships configured.
            modelBuilder.Entity<MonitorComparisonCombination>(entity =>
            {
                entity.ToTable("monitor_combination");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.ComparisonType).HasColumnName("comparison_type");

                entity.Property(e => e.UniformityId).HasColumnName("uniformity_id");

                entity.Property(e => e.ComparisonUniformityId).HasColumnName("comparison_uniformity_id");

                entity.Property(e => e.ComparisonUniformityName).HasColumnName("comparison_uniformity_name");

                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();

                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();

                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAdd();

                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

            }).Entity<MonitorComparisonCombination>().HasQueryFilter(it => it.IsDelete == 0);

            // Mapped with the same audit and soft-delete columns as the other tables, even though
            // the context exposes no DbSet for it.
            modelBuilder.Entity<GameAppExtend>(entity =>
            {
                entity.ToTable("game_app_extend");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.IsRequestData).HasColumnName("is_request_data");

                entity.Property(e => e.GameId).HasColumnName("game_id");

                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();

                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();

                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAdd();

                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

            }).Entity<GameAppExtend>().HasQueryFilter(it => it.IsDelete == 0);

            // App identities per market and bundle, linked to a game through GameId without a
            // configured relationship.
            modelBuilder.Entity<GameAppIdentify>(entity =>
            {
                entity.ToTable("game_app_identify");

                entity.HasKey(e => e.Id);

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.MarketId).HasColumnName("market_id");

                entity.Property(e => e.BundleId).HasColumnName("bundle_id");

                entity.Property(e => e.AppId).HasColumnName("app_id");

                entity.Property(e => e.GameId).HasColumnName("game_id");

                entity.Property(e => e.IsRequestData).HasColumnName("is_request_data");

                // The full_* properties keep snake_case names that match their columns, so each
                // HasColumnName repeats the property name.
                entity.Property(e => e.full_d_i_a).HasColumnName("full_d_i_a");

                entity.Property(e => e.full_install).HasColumnName("full_install");

                entity.Property(e => e.full_duration).HasColumnName("full_duration");

                entity.Property(e => e.full_duration_total).HasColumnName("full_duration_total");

                entity.Property(e => e.full_rank_history).HasColumnName("full_rank_history");

                entity.Property(e => e.full_retention_active_month).HasColumnName("full_retention_active_month");

                entity.Property(e => e.full_active_month).HasColumnName("full_active_month");

                // Same audit columns as every other table, so the same insert and update rules
                // apply to identities.
                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();

                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();

                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAdd();

                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

            }).Entity<GameAppIdentify>().HasQueryFilter(it => it.IsDelete == 0);
        }
    }
}
