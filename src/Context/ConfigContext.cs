/*
 * Assigns snowflake IDs to new entities and maps the ConstCategory entity for Entity Framework
 * Core. Every Add, AddAsync, AddRange and AddRangeAsync override rejects a null argument, then
 * runs GeneratorSnowflakeId on each entity before passing it to the base DbContext method, so IDs
 * are already in place when the entities start being tracked. GeneratorSnowflakeId uses reflection
 * to find properties marked with SnowflakeIdAttribute and fills only those still at zero.
 * OnModelCreating maps ConstCategory to its table and adds a soft-delete filter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using PRIRONOR.PACKAGE.DATA.Entities.Config;
using PRIRONOR.PACKAGE.DATA.Snowflake;
using System.Reflection;
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

public partial class ConfigContext(DbContextOptions<ConfigContext> options) : DbContext(options)
{
    /// <summary>
    /// 异步添加实体
    /// </summary>
    /// <param name="entity">要添加的实体</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <returns>返回实体的EntityEntry</returns>
    /// <exception cref="ArgumentNullException">当实体为null时抛出异常</exception>
    public override ValueTask<EntityEntry> AddAsync(object entity, CancellationToken cancellationToken = default)
    {
        // The check comes first because GeneratorSnowflakeId calls GetType on the entity and would
        // otherwise fail with a NullReferenceException.
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        GeneratorSnowflakeId(entity);
        return base.AddAsync(entity, cancellationToken);
    }

    /// <summary>
    /// 异步添加实体
    /// </summary>
    /// <typeparam name="TEntity">实体类型,必须是类</typeparam>
    /// <param name="entity">要添加的实体</param>
    /// <param name="cancellationToken">取消标记</param>
    /// <exception cref="ArgumentNullException">如果实体为null,抛出此异常</exception>
    /// <returns>返回实体的EntityEntry</returns>
    public override ValueTask<EntityEntry<TEntity>> AddAsync<TEntity>(TEntity entity, CancellationToken cancellationToken = default)
    {
        // Same steps as the non-generic overload; the generic type only changes the EntityEntry
        // type that is returned.
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        GeneratorSnowflakeId(entity);
        return base.AddAsync(entity, cancellationToken);
    }

    /// <summary>
    /// 向数据库添加实体
    /// </summary>
    /// <param name="entity">要添加的实体</param>
    /// <exception cref="ArgumentNullException">如果实体为null,抛出此异常</exception>
    /// <returns>返回EntityEntry对象</returns>
    public override EntityEntry Add(object entity)
    {
        // Synchronous counterpart of AddAsync, with the same null check and ID assignment before
        // tracking.
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        GeneratorSnowflakeId(entity);
        return base.Add(entity);
    }

    /// <summary>
    /// 向数据库添加实体,并返回添加后的实体
    /// </summary>
    /// <typeparam name="TEntity">实体类型,必须是类</typeparam>
    /// <param name="entity">要添加的实体</param>
    /// <exception cref="ArgumentNullException">如果实体为null,抛出此异常</exception>
    /// <returns>返回添加后的实体</returns>
    public override EntityEntry<TEntity> Add<TEntity>(TEntity entity)
    {
        if (entity == null) throw new ArgumentNullException(nameof(entity));
        GeneratorSnowflakeId(entity);
        return base.Add(entity);
    }

    /// <summary>
    /// 向数据库添加多个实体
    /// </summary>
    /// <param name="entities">要添加的实体集合</param>
    /// <exception cref="ArgumentNullException">当实体集合为null时抛出异常</exception>
    public override void AddRange(IEnumerable<object> entities)
    {
        if (entities == null) throw new ArgumentNullException(nameof(entities));
        // IDs are assigned before base.AddRange so they are in place when the entity is tracked;
        // the sequence is taken into a list once, so base.AddRange gets those same objects.
        entities = entities.ToList();
        foreach (var entity in entities)
        {
            GeneratorSnowflakeId(entity);
        }
        base.AddRange(entities);
    }

    /// <summary>
    /// 异步添加多个实体
    /// </summary>
    /// <param name="entities">要添加的实体集合</param>
    /// <exception cref="ArgumentNullException">如果实体集合为null,则抛出此异常</exception>
    /// <returns>异步添加的任务</returns>
    public override Task AddRangeAsync(params object[] entities)
    {
        // The params array is already materialized, so it is walked directly without a ToList
        // copy.
        if (entities == null) throw new ArgumentNullException(nameof(entities));
        foreach (var entity in entities)
        {
            GeneratorSnowflakeId(entity);
        }
        return base.AddRangeAsync(entities);
    }

    /// <summary>
    /// 向数据库添加多个实体
    /// </summary>
    /// <param name="entities">要添加的实体集合</param>
    /// <exception cref="ArgumentNullException">如果实体集合为null,则抛出此异常</exception>
    public override void AddRange(params object[] entities)
    {
        // An empty array passes through the loop without any change.
        if (entities == null) throw new ArgumentNullException(nameof(entities));
        foreach (var entity in entities)
        {
            GeneratorSnowflakeId(entity);
        }
        base.AddRange(entities);
    }

    /// <summary>
    /// 异步添加多个实体
    /// </summary>
    /// <param name="entities">要添加的实体集合</param>
    /// <param name="cancellationToken">取消令牌,用于取消异步操作</param>
    /// <exception cref="ArgumentNullException">当实体集合为null时抛出异常</exception>
    /// <returns>异步添加操作的任务</returns>
    public override Task AddRangeAsync(IEnumerable<object> entities, CancellationToken cancellationToken = default)
    {
        if (entities == null) throw new ArgumentNullException(nameof(entities));
        // As in the synchronous overload, the sequence is taken into a list once.
        entities = entities.ToList();
        foreach (var entity in entities)
        {
            GeneratorSnowflakeId(entity);
        }
        return base.AddRangeAsync(entities, cancellationToken);
    }

    /// <summary>
    /// 生成雪花ID
    /// </summary>
    /// <typeparam name="TEntity">泛型类型,必须是引用类型</typeparam>
    /// <param name="entity">实体对象</param>
    private static void GeneratorSnowflakeId<TEntity>(TEntity entity) where TEntity : class
    {
        // The runtime type is used, not TEntity, so the object overloads still find the attributes
        // on the concrete entity class.
        var type = entity.GetType();
        var allProperties = type.GetProperties();
        foreach (var property in allProperties)
        {
            // A property is skipped unless all three hold: it carries SnowflakeIdAttribute
            // directly (inherit false), its type is exactly ulong (so a ulong? property is never
            // filled), and its current value is 0. For example, an entity with Id = 42 keeps 42,
            // while one with Id = 0 gets a new ID. Re-adding an entity that already has an ID
            // therefore does not change it.
            if (!property.IsDefined(typeof(SnowflakeIdAttribute), false) || property.PropertyType != typeof(ulong) ||
                Convert.ToUInt64(property.GetValue(entity)) != 0) continue;
            // Each matching property gets its own call, so an entity with two marked properties
            // receives two different IDs.
            var entityId = (ulong)SnowflakeIdGenerator.NextId(1, 1);
            property.SetValue(entity, entityId);
        }
    }


    public virtual DbSet<ConstCategory> ConstCategory { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The lambda form of Entity returns the ModelBuilder, so Entity is called again to reach
        // the builder for HasQueryFilter. The filter hides rows whose IsDelete is not 0 from every
        // ConstCategory query unless IgnoreQueryFilters is used.
        modelBuilder.Entity<ConstCategory>(ConfigureConstCategory).Entity<ConstCategory>().HasQueryFilter(it => it.IsDelete == 0);
    }

    private static void ConfigureConstCategory(EntityTypeBuilder<ConstCategory> entity)
    {
        // The key constraint is given the name PRIMARY.
        entity.HasKey(e => e.Id).HasName("PRIMARY");

        entity.ToTable("const_category");

        entity.Property(e => e.Id).HasColumnName("id");
        entity.Property(e => e.Name).HasColumnName("name");
        entity.Property(e => e.Order).HasColumnName("order");
        entity.Property(e => e.Type).HasColumnName("type");
        entity.Property(e => e.Public).HasColumnName("public");
        // Consts is converted by the HasJsonConversion extension and stored in the single consts
        // column.
        entity.Property(e => e.Consts).HasJsonConversion().HasColumnName("consts");
        entity.Property(e => e.CreatorId).HasColumnName("creator_id");
        entity.Property(e => e.ParentId).HasColumnName("parent_id");
        // When Active still has its CLR default, Entity Framework leaves it out of the INSERT so
        // the database value applies, and it reads that value back.
        entity.Property(e => e.Active)
            .ValueGeneratedOnAdd()
            .HasColumnName("active");
        // Because this is marked as generated on add and update, values set in code for CreateDate
        // are not written; the value from the database is read back after saving.
        entity.Property(e => e.CreateDate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("create_date");
        entity.Property(e => e.IsDelete)
            .ValueGeneratedOnAdd()
            .HasColumnName("is_delete");
        // Handled like CreateDate, so LastUpdate cannot be set from code.
        entity.Property(e => e.LastUpdate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("last_update");

        // Self-reference: ParentId points to another ConstCategory, and that parent lists this row
        // in Children.
        entity.HasOne(d => d.Parent).WithMany(p => p.Children)
            .HasForeignKey(d => d.ParentId);
    }
}
