/*
 * EF Core context for event app categories, meta categories and meta settings, with a
 * MtEventROContext subclass built from MySQL options. Each Add, AddAsync, AddRange and
 * AddRangeAsync override first passes every non-null entity through GeneratorSnowflakeId, which
 * fills any zero ulong property marked with SnowflakeIdAttribute, and then hands the same objects
 * to the base method, so ids are set before EF starts tracking. OnModelCreating hides soft-deleted
 * rows through query filters, stores the Rule objects through HasJsonConversion and maps the meta
 * setting table column by column.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Snowflake;
using PRIRONOR.PACKAGE.DATA.Entities;
using PRIRONOR.PACKAGE.DATA.Extentions;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public class MtEventROContext: MtEventContext
    {
        /// <summary>
        /// Only the MySQL connection string is taken from the incoming options; other settings in
        /// them are not copied into the new MtEventContext options. GetExtension throws when the
        /// options were not set up with MySQL, and the server version is given explicitly instead
        /// of being detected.
        /// </summary>
        public MtEventROContext(DbContextOptions<MtEventROContext> options)
            : base(new DbContextOptionsBuilder<MtEventContext>()
                .UseMySql(options.GetExtension<Pomelo.EntityFrameworkCore.MySql.Infrastructure.Internal.MySqlOptionsExtension>().ConnectionString, 
                    Microsoft.EntityFrameworkCore.ServerVersion.Parse("8.0.20-mysql")).Options)
        {

        }
    }
    public class MtEventContext : DbContext
    {
        public MtEventContext(DbContextOptions<MtEventContext> options)
            : base(options)
        {

        }

        /// <summary>
        /// The non-generic overload is what EF uses when the entity type is only known at run time;
        /// it fills ids the same way as the generic one.
        /// </summary>
        public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry> AddAsync(object entity, System.Threading.CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                GeneratorSnowflakeId(entity);
            }

            return base.AddAsync(entity, cancellationToken);
        }

        public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity>> AddAsync<TEntity>(TEntity entity, System.Threading.CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                GeneratorSnowflakeId(entity);
            }

            return base.AddAsync(entity, cancellationToken);
        }

        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry Add(object entity)
        {
            if (entity != null)
            {
                GeneratorSnowflakeId(entity);
            }

            return base.Add(entity);
        }

        public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity> Add<TEntity>(TEntity entity)
        {
            if (entity != null)
            {
                GeneratorSnowflakeId(entity);
            }

            return base.Add(entity);
        }

        /// <summary>
        /// With null input the id step is skipped and the null goes straight to the base method.
        /// </summary>
        public override void AddRange(IEnumerable<object> entities)
        {
            if (entities != null)
            {
                // Taken into a list once, so the base call tracks the objects that got the ids.
                entities = entities.ToList();
                foreach (var item in entities)
                {
                    GeneratorSnowflakeId(item);
                }
            }

            base.AddRange(entities);
        }

        public override Task AddRangeAsync(params object[] entities)
        {
            if (entities != null)
            {
                foreach (var item in entities)
                {
                    GeneratorSnowflakeId(item);
                }
            }

            return base.AddRangeAsync(entities);
        }

        public override void AddRange(params object[] entities)
        {
            if (entities != null)
            {
                foreach (var item in entities)
                {
                    GeneratorSnowflakeId(item);
                }
            }

            base.AddRange(entities);
        }

        public override Task AddRangeAsync(IEnumerable<object> entities, System.Threading.CancellationToken cancellationToken = default)
        {
            if (entities != null)
            {
                // Materialized here as in AddRange; a deferred sequence would otherwise be
                // enumerated again by the base call and could produce new objects that never
                // received ids.
                entities = entities.ToList();
                foreach (var item in entities)
                {
                    GeneratorSnowflakeId(item);
                }
            }

            return base.AddRangeAsync(entities, cancellationToken);
        }

        /// <summary>
        /// Uses reflection on the run-time type, so properties of derived entities are found,
        /// including Id inherited from MtEventBase.
        /// </summary>
        static void GeneratorSnowflakeId<TEntity>(TEntity entity) where TEntity : class
        {
            Type type = entity.GetType();

            PropertyInfo[] propertyInfos = type.GetProperties();

            foreach (var item in propertyInfos)
            {
                if (item.IsDefined(typeof(Attribute.SnowflakeIdAttribute), false))
                {
                    // Only ulong properties are handled; a marked property of any other type is
                    // left unchanged.
                    if (item.PropertyType == typeof(ulong))
                    {
                        var value = Convert.ToUInt64(item.GetValue(entity));

                        // A nonzero value is kept, so an entity with a preset id is not
                        // renumbered; only 0 counts as unset.
                        if (value == 0)
                        {
                            // NextId's result is cast to ulong before SetValue, because SetValue
                            // needs the exact property type.
                            ulong id = (ulong)SnowflakeIdGenerator.NextId();
                            item.SetValue(entity, id);
                        }
                    }
                }
            }
        }

        public virtual DbSet<Entities.MtEventAppCategoryCategory> MtEventAppCategoryCategorys { get; set; }
        public virtual DbSet<Entities.MtEventMetaCategory> MtEventMetaCategorys { get; set; }

        public virtual DbSet<Entities.MtEventMetaSetting> MtEventMetaSettings { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Query filters drop IsDeleted rows from every LINQ query on these sets unless a query
            // calls IgnoreQueryFilters.
            modelBuilder.Entity<MtEventAppCategoryCategory>(t => t.HasQueryFilter(it => it.IsDeleted == false));
            modelBuilder.Entity<MtEventMetaCategory>(t => t.HasQueryFilter(it => it.IsDeleted == false));
            // Rule holds nested objects (EventAppCategoryRule, EventMetaRule) rather than plain
            // values, so it goes through HasJsonConversion to fit one column.
            modelBuilder.Entity<MtEventAppCategoryCategory>().Property(e => e.Rule).HasJsonConversion();
            modelBuilder.Entity<MtEventMetaCategory>().Property(e => e.Rule).HasJsonConversion();
            // The setting that a meta category belongs to is the one its MetaSettingId names.
            modelBuilder.Entity<MtEventMetaCategory>().HasOne(e => e.MtEventMetaSetting)
                .WithMany(p => p.MtEventMetaCategorys).HasForeignKey(e => e.MetaSettingId);

            modelBuilder.Entity<MtEventMetaSetting>(entity =>
            {
                entity.HasKey(e => e.Id);

                entity.ToTable("event_meta_setting");

                // ValueGeneratedNever means EF sends the Id it holds, which the Snowflake step in
                // Add fills in.
                entity.Property(e => e.Id).ValueGeneratedNever().HasColumnName("id");

                entity.Property(e => e.DataTableId).HasColumnName("data_table_id");

                entity.Property(e => e.IsMetaOrigin).HasColumnName("is_meta_origin");

                entity.Property(e => e.DataMetaRelation).HasColumnName("data_meta_relation");

                entity.Property(e => e.SubjectType).HasColumnName("subject_type");

                // With ValueGeneratedOnAdd, a CLR default value here (null, false or default
                // DateTime) is left out of the INSERT so the database value applies, and the
                // stored value is read back after saving.
                entity.Property(e => e.SubjectCodeField).ValueGeneratedOnAdd().HasColumnName("subject_code_field");

                entity.Property(e => e.OnlyContainOneMetaCategory).ValueGeneratedOnAdd().HasColumnName("only_contain_one_meta_category");

                entity.Property(e => e.CreateDate).ValueGeneratedOnAdd().HasColumnName("create_date");

                // EF treats modify_date as set by the database on both insert and update and reads
                // it back after each save.
                entity.Property(e => e.ModifyDate).ValueGeneratedOnAddOrUpdate().HasColumnName("modify_date");

                entity.Property(e => e.CreatorId).HasColumnName("creator_id");

                entity.Property(e => e.ModifierId).HasColumnName("modifier_id");

                entity.Property(e => e.IsDeleted).ValueGeneratedOnAdd().HasColumnName("is_deleted");
            });

            // Declared apart from the mapping block above; it still hides soft-deleted settings
            // from every query.
            modelBuilder.Entity<MtEventMetaSetting>(t => t.HasQueryFilter(it => it.IsDeleted == false));
        }
    }
}
