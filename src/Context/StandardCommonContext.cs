/*
 * Gives each new entity a snowflake ID as it is added, and maps the standard-common tables to
 * Entity Framework Core: companies, stocks, the dictionary, target categories, grades, archives
 * and their workflows. Each Add, AddAsync, AddRange and AddRangeAsync override runs
 * GeneratorSnowflakeId on the entities it receives before calling the base method, so the key is
 * set when tracking starts and when SaveChanges later inserts the row. OnModelCreating binds each
 * entity to its table, renames columns where set, and wires the one-to-many links between
 * categories, targets, workflows, archives and covers.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;
using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

/// <summary>
/// The entity sets are exposed as DbSet properties, which the DbContext base fills in when the
/// context is constructed.
/// </summary>
public class StandardCommonContext : DbContext
{
    /// <summary>
    /// The options, which carry the database provider and connection settings, are passed straight
    /// to the base DbContext.
    /// </summary>
    public StandardCommonContext(DbContextOptions<StandardCommonContext> options)
        : base(options)
    { }

    #region 生成雪花id

    /// <summary>
    /// The null check keeps the reflection step from running on null, but the null is still handed
    /// to the base call, which decides what happens to it.
    /// </summary>
    public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry> AddAsync(object entity, CancellationToken cancellationToken = default)
    {
        if (entity != null) GeneratorSnowflakeId(entity);
        return base.AddAsync(entity, cancellationToken);
    }

    /// <summary>
    /// The ID step is the same as in the object overload; this overload only differs in returning
    /// the typed EntityEntry from the base method.
    /// </summary>
    public override ValueTask<Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity>> AddAsync<TEntity>(TEntity entity, CancellationToken cancellationToken = default)
    {
        if (entity != null) GeneratorSnowflakeId(entity);
        return base.AddAsync(entity, cancellationToken);
    }

    /// <summary>
    /// The synchronous overloads keep the same order: ID first, then the base Add, so the entity
    /// enters the Added state with its key already filled.
    /// </summary>
    public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry Add(object entity)
    {
        if (entity != null) GeneratorSnowflakeId(entity);
        return base.Add(entity);
    }

    public override Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<TEntity> Add<TEntity>(TEntity entity)
    {
        if (entity != null) GeneratorSnowflakeId(entity);
        return base.Add(entity);
    }

    public override void AddRange(IEnumerable<object> entities)
    {
        // Each element gets its ID before the whole collection is handed to the base call, so
        // every entity in the batch is tracked with its key already set; the sequence is taken
        // into a list first, so the base call gets those same objects. A null collection skips
        // the loop and is still passed to the base call.
        entities = entities?.ToList();
        if (entities != null)
            foreach (var entity in entities) GeneratorSnowflakeId(entity);
        base.AddRange(entities);
    }

    /// <summary>
    /// A params array is already materialized, so unlike the IEnumerable overloads it is walked in
    /// place without a copy.
    /// </summary>
    public override Task AddRangeAsync(params object[] entities)
    {
        if (entities != null)
            foreach (var entity in entities) GeneratorSnowflakeId(entity);
        return base.AddRangeAsync(entities);
    }

    public override void AddRange(params object[] entities)
    {
        if (entities != null)
            foreach (var entity in entities) GeneratorSnowflakeId(entity);
        base.AddRange(entities);
    }

    public override Task AddRangeAsync(IEnumerable<object> entities, CancellationToken cancellationToken = default)
    {
        // As in the synchronous IEnumerable overload, the sequence is materialized once, so the
        // IDs land on the same objects the base call then tracks.
        entities = entities?.ToList();
        if (entities != null)
            foreach (var entity in entities) GeneratorSnowflakeId(entity);
        return base.AddRangeAsync(entities, cancellationToken);
    }

    /// <summary>
    /// 雪花id生成算法
    /// </summary>
    private static void GeneratorSnowflakeId<TEntity>(TEntity entity) where TEntity : class
    {
        // The runtime type is used, not TEntity, so a derived entity passed through a base-typed
        // reference still has its own marked properties checked.
        Type type = entity.GetType();
        // Only public properties returned by GetProperties are checked. A property gets a new ID
        // when it carries SnowflakeIdAttribute, is declared exactly as ulong (a ulong? property
        // fails the type test) and still holds 0. For example, an entity with Id = 0 gets a fresh
        // value from NextId, while one with Id = 42 keeps 42, so adding the same object twice
        // leaves its key unchanged. The generator's result is cast to ulong before it is stored.
        foreach (var property in type.GetProperties())
            if (property.IsDefined(typeof(SnowflakeIdAttribute), false) && property.PropertyType == typeof(ulong) && Convert.ToUInt64(property.GetValue(entity)) == 0)
                property.SetValue(entity, (ulong)Snowflake.SnowflakeIdGenerator.NextId(1L, 1L));
    }

    #endregion

    /// <summary>
    /// 公司主体
    /// </summary>
    public virtual DbSet<MtCompany> Company { get; set; }

    /// <summary>
    /// 公司股票信息
    /// </summary>
    public virtual DbSet<MtStock> Stock { get; set; }

    /// <summary>
    /// 字典表
    /// </summary>
    public virtual DbSet<MtConst> Const { get; set; }

    /// <summary>
    /// 指标分类
    /// </summary>
    public virtual DbSet<MtTargetCategory> TargetCategorys { get; set; }

    /// <summary>
    /// 指标分类-指标
    /// </summary>
    public virtual DbSet<MtTargetCategoryTarget> TargetCategoryTargets { get; set; }

    /// <summary>
    /// 指标配置工作流配置
    /// </summary>
    public virtual DbSet<MtTargetCategoryWorkflow> TargetCategoryWorkflows { get; set; }

    /// <summary>
    /// 评级主体配置
    /// </summary>
    public virtual DbSet<MtGrade> MtGrades { get; set; }

    /// <summary>
    /// 评级主体行业配置
    /// </summary>
    public virtual DbSet<MtGradeIndustry> MtGradeIndustries { get; set; }

    /// <summary>
    /// 报告存档
    /// </summary>
    public virtual DbSet<MtArchive> MtArchives { get; set; }

    /// <summary>
    /// 报告存档工作流
    /// </summary>
    public virtual DbSet<MtArchiveWorkflow> MtArchiveWorkflows { get; set; }

    /// <summary>
    /// 标准报告存档
    /// </summary>
    public virtual DbSet<MtArchiveCover> MtArchiveCovers { get; set; }

    /// <summary>
    /// 标准报告存档流程
    /// </summary>
    public virtual DbSet<MtArchiveCoverWorkflow> MtArchiveCoverWorkflows { get; set; }


    /// <summary>
    /// Every entity gets an explicit table name. Columns that are not renamed here follow EF Core's
    /// convention and use the property name as the column name.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Each dictionary property is mapped to a lower-case snake-case column.
        modelBuilder.Entity<MtConst>(entity =>
        {
            entity.ToTable("mt_const");
            entity.Property(e => e.Code).HasColumnName("code");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.ParentCode).HasColumnName("parent_code");
            entity.Property(e => e.SortCode).HasColumnName("sort_code");
            entity.Property(e => e.LabelMode).HasColumnName("label_mode");
            entity.Property(e => e.Remark).HasColumnName("remark");
            entity.Property(e => e.Desc).HasColumnName("desc");
        });


        // CompanyCode maps to a column with the same name as the property, while the other company
        // columns are snake case; MtStock maps its CompanyCode the same way.
        modelBuilder.Entity<MtCompany>(entity =>
        {
            entity.ToTable("mt_company");
            entity.Property(e => e.CompanyCode).HasColumnName("CompanyCode");
            entity.Property(e => e.CompanyName).HasColumnName("company_name");
            entity.Property(e => e.CompanyCnName).HasColumnName("company_cn_name");
            entity.Property(e => e.CompanyEnName).HasColumnName("company_en_name");
            entity.Property(e => e.GilCompanyCode).HasColumnName("gil_company_code");
            entity.Property(e => e.WindCompanyCode).HasColumnName("wind_company_code");
        });

        modelBuilder.Entity<MtStock>(entity =>
        {
            entity.ToTable("mt_stock");
            entity.Property(e => e.Code).HasColumnName("code");
            entity.Property(e => e.StockCode).HasColumnName("stock_code");
            entity.Property(e => e.ExchangeCode).HasColumnName("exchange_code");
            entity.Property(e => e.StockName).HasColumnName("stock_name");
            entity.Property(e => e.GilInnerCode).HasColumnName("gil_inner_code");
            entity.Property(e => e.CompanyCode).HasColumnName("CompanyCode");
            entity.Property(e => e.SecuMarket).HasColumnName("secu_market");
            entity.Property(e => e.SecuCategory).HasColumnName("secu_category");
            entity.Property(e => e.ListedSector).HasColumnName("listed_sector");
            entity.Property(e => e.ListedState).HasColumnName("listed_state");
            entity.Property(e => e.ListedDate).HasColumnName("listed_date");
            entity.Property(e => e.DelistingDate).HasColumnName("delisting_date");
        });

        modelBuilder.Entity<MtTargetCategory>(entity =>
        {
            entity.ToTable("mt_target_category");
            // Conditions is mapped through the HasJsonConversion extension rather than through a
            // renamed column.
            entity.Property(e => e.Conditions).HasJsonConversion();
            // The parent is the row that ParentCategoryId names.
            entity.HasOne(d => d.Parent).WithMany(p => p.Children)
                .HasForeignKey(d => d.ParentCategoryId);
        });

        modelBuilder.Entity<MtTargetCategoryTarget>(entity =>
        {
            entity.ToTable("mt_target_category_target");

            entity.Property(e => e.TargetCategoryId).HasColumnName("target_category_id");
            entity.Property(e => e.Target).HasColumnName("target");
            entity.Property(e => e.TargetType).HasColumnName("target_type");
            entity.Property(e => e.AccountId).HasColumnName("account_id");
            entity.Property(e => e.Order).HasColumnName("order");

            // One category owns many targets. TargetCategoryId on each target row links it back,
            // and the category's CategoryTargets collection lists them.
            entity.HasOne(d => d.TargetCategory)
                .WithMany(p => p.CategoryTargets)
                .HasForeignKey(d => d.TargetCategoryId);
        });

        modelBuilder.Entity<MtTargetCategoryWorkflow>(entity =>
        {
            entity.ToTable("mt_target_category_workflow");

            entity.Property(e => e.TargetCategoryId).HasColumnName("target_category_id");
            entity.Property(e => e.Status).HasColumnName("status");
            entity.Property(e => e.CreatorId).HasColumnName("creator_id");
            entity.Property(e => e.CreatorName).HasColumnName("creator_name");
            entity.Property(e => e.Remark).HasColumnName("remark");

            // Workflow rows hang off a category the same way and are gathered in its
            // TargetWorkflows collection.
            entity.HasOne(d => d.TargetCategory)
                .WithMany(p => p.TargetWorkflows)
                .HasForeignKey(d => d.TargetCategoryId);
        });

        // Grades and grade industries set only the table name, so all their columns follow the
        // property names.
        modelBuilder.Entity<MtGrade>(entity =>
        {
            entity.ToTable("mt_grade");
        });

        modelBuilder.Entity<MtGradeIndustry>(entity =>
        {
            entity.ToTable("mt_grade_industry");
        });

        // The archive also maps only its table name; its columns follow the property names.
        modelBuilder.Entity<MtArchive>(entity =>
        {
            entity.ToTable("mt_archive");
        });

        modelBuilder.Entity<MtArchiveWorkflow>(entity =>
        {
            entity.ToTable("mt_archive_workflow");

            // Each archive workflow row points at its archive through the archive_id property, and
            // the archive lists those rows in ArchiveWorkflows.
            entity.HasOne(d => d.Archive)
                .WithMany(p => p.ArchiveWorkflows)
                .HasForeignKey(d => d.archive_id);
        });

        modelBuilder.Entity<MtArchiveCover>(entity =>
        {
            entity.ToTable("mt_archive_cover");
            // Covers belong to an archive in the same way, through archive_id, and are collected
            // in ArchiveCovers.
            entity.HasOne(d => d.Archive)
                .WithMany(p => p.ArchiveCovers)
                .HasForeignKey(d => d.archive_id);
        });

        modelBuilder.Entity<MtArchiveCoverWorkflow>(entity =>
        {
            entity.ToTable("mt_archive_cover_workflow");
            // Cover workflows add a second level below the archive: each points at its cover
            // through archive_cover_id and is listed in the cover's ArchiveCoverWorkflows.
            entity.HasOne(d => d.ArchiveCover)
                .WithMany(p => p.ArchiveCoverWorkflows)
                .HasForeignKey(d => d.archive_cover_id);
        });
    }
}
