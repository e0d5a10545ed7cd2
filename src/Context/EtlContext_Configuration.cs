/*
 * Builds the Entity Framework Core model for the data-explorer tables, whose names start with de_,
 * as part of the EtlContext partial class. OnModelCreatingDataExplorer registers nine entity
 * types. It maps each one to a snake_case table and names each primary key PRIMARY. It wires the
 * foreign keys between the types and gives each one a query filter that hides rows whose IsDelete
 * is not 0. Four of the types are configured by the private static helpers at the end, and the
 * rest are configured inline. The file also declares the DbSet properties for the Etl entity
 * types.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

public partial class EtlContext : DbContext
{


    /// <summary>
    /// Must be given the ModelBuilder while the model is being built; changes made after the model
    /// is finalized have no effect. Each block maps one entity, and the HasQueryFilter call after
    /// it turns on soft-delete filtering for that type.
    /// </summary>
    public void OnModelCreatingDataExplorer(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DeDataExplorer>(entity =>
        {
            // Sets the key constraint name to PRIMARY; every table configured in this file uses
            // that same name.
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("de_data_explorer");

            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            // With ValueGeneratedOnAdd, the database supplies the value on insert. If the property
            // still holds its CLR default, EF leaves it out of the INSERT and reads back the
            // stored value. For example, setting Active to 0 on a new entity is treated as unset,
            // so the column default is used.
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            // ValueGeneratedOnAddOrUpdate makes EF leave this column out of both INSERT and UPDATE
            // statements and read it back after SaveChanges. A date assigned in code is never
            // written; the database must fill it.
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            // IsDelete follows the same insert rule as Active, so a new row takes the column
            // default unless a non-default value is set.
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");
        });
        // From here on, every query, Find and navigation load on DeDataExplorer skips rows with
        // IsDelete other than 0. IgnoreQueryFilters is needed to see soft-deleted rows.
        modelBuilder.Entity<DeDataExplorer>().HasQueryFilter(it => it.IsDelete == 0);

        // Entity<T>(action) returns the ModelBuilder, so the chained Entity<DeIndex>() reopens the
        // same type to add the soft-delete filter after ConfigureIndex has run.
        modelBuilder.Entity<DeIndex>(entity => ConfigureIndex(entity)).Entity<DeIndex>().HasQueryFilter(it => it.IsDelete == 0);

        // DeIndexUniformity has only the shared columns plus name. Other entities point to it, for
        // example DeIndex through index_uniformity_id.
        modelBuilder.Entity<DeIndexUniformity>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("de_index_uniformity");

            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");
        });
        modelBuilder.Entity<DeIndexUniformity>().HasQueryFilter(it => it.IsDelete == 0);

        // Same pattern as DeIndex: ConfigureIndexParam maps the columns, then the chained call
        // adds the IsDelete filter.
        modelBuilder.Entity<DeIndexParam>(entity => ConfigureIndexParam(entity)).Entity<DeIndexParam>().HasQueryFilter(it => it.IsDelete == 0);

        // A parameter combination ties together one data table and one data explorer. DeIndex and
        // DeIndexParam both point back to it.
        modelBuilder.Entity<DeIndexParamCombination>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("de_index_param_combination");

            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.Type).HasColumnName("type");
            entity.Property(e => e.DataExplorerId).HasColumnName("data_explorer_id");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");

            // Relates each combination to an EtlDataTable through data_table_id, and fills that
            // table's IndexParamCombinations collection.
            entity.HasOne(d => d.DataTable).WithMany(p => p.IndexParamCombinations)
                .HasForeignKey(d => d.DataTableId);

            // The second foreign key attaches the combination to a DeDataExplorer, whose
            // IndexParamCombinations collection lists it.
            entity.HasOne(d => d.DataExplorer).WithMany(p => p.IndexParamCombinations)
                .HasForeignKey(d => d.DataExplorerId);
        });
        modelBuilder.Entity<DeIndexParamCombination>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<DeIndexCategory>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("de_index_category");

            entity.Property(e => e.Id).HasColumnName("id");
            // order is a reserved word in SQL; EF quotes column names in the SQL it generates, so
            // the mapping still works.
            entity.Property(e => e.Order).HasColumnName("order");
            entity.Property(e => e.Mark).HasColumnName("mark");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.ParentId).HasColumnName("parent_id");
            entity.Property(e => e.DataExplorerId).HasColumnName("data_explorer_id");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");

            // Self-reference that builds the category tree. A null ParentId marks a root category.
            // Nothing keeps the tree from forming a cycle, so tree walks need their own
            // guard.
            entity.HasOne(d => d.Parent).WithMany(p => p.Children)
                .HasForeignKey(d => d.ParentId);

            // Categories also belong to a data explorer, which lists them in its IndexCategories
            // collection.
            entity.HasOne(d => d.DataExplorer).WithMany(p => p.IndexCategories)
                .HasForeignKey(d => d.DataExplorerId);
        });
        modelBuilder.Entity<DeIndexCategory>().HasQueryFilter(it => it.IsDelete == 0);

        // Link entity between indexes and categories with its own Id key and an Order column.
        // Because the key is not the (IndexId, CategoryId) pair, the model does not stop the same
        // pair from being stored twice.
        modelBuilder.Entity<DeIndexCategoryIndex>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("de_index_category_index");

            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.IndexId).HasColumnName("index_id");
            entity.Property(e => e.CategoryId).HasColumnName("category_id");
            entity.Property(e => e.Order).HasColumnName("order");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");

            // Each link row points to one DeIndex through index_id and one DeIndexCategory through
            // category_id. Both sides expose the links as CategoryIndices.
            entity.HasOne(d => d.Index).WithMany(p => p.CategoryIndices)
                .HasForeignKey(d => d.IndexId);

            entity.HasOne(d => d.IndexCategory).WithMany(p => p.CategoryIndices)
                .HasForeignKey(d => d.CategoryId);
        });
        modelBuilder.Entity<DeIndexCategoryIndex>().HasQueryFilter(it => it.IsDelete == 0);

        // Templates and their index rows are configured by helpers and then filtered on IsDelete,
        // like the other types.
        modelBuilder.Entity<DeIndexTemplate>(entity => ConfigureIndexTemplate(entity)).Entity<DeIndexTemplate>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<DeIndexTemplateIndex>(entity => ConfigureIndexTemplateIndex(entity)).Entity<DeIndexTemplateIndex>().HasQueryFilter(it => it.IsDelete == 0);
    }

    /// <summary>
    /// Each set is virtual, so a subclass or mocking library can replace it.
    /// </summary>
    public virtual DbSet<EtlDataBase> DataBase { get; set; }

    public virtual DbSet<EtlDataProvider> DataProvider { get; set; }

    public virtual DbSet<EtlDataTable> DataTable { get; set; }

    public virtual DbSet<EtlDataTableField> DataTableField { get; set; } 

    public virtual DbSet<EtlDataTableAdjunctiveField> DataTableAdjunctiveField { get; set; }

    public virtual DbSet<EtlDataTableFieldLabel> DataTableFieldLabel { get; set; }

    public virtual DbSet<EtlEvalData> EvalData { get; set; }

    public virtual DbSet<EtlEvalDataTableField> EvalDataDataTableField { get; set; }

    public virtual DbSet<EtlEvalMode> EvalMode { get; set; }

    public virtual DbSet<EtlEvalModeType> EvalModeType { get; set; }

    public virtual DbSet<EtlSchemaChange> SchemaChange { get; set; }

    public virtual DbSet<EtlTransitionDataLog> TransitionDataLog { get; set; }

    public virtual DbSet<EtlUnit> Unit { get; set; }

    public virtual DbSet<EtlDataTableFieldScreen> DataTableFieldScreen { get; set; }

    public virtual DbSet<EtlDataTableJoinQuery> DataTableJoinQuery { get; set; }

    public virtual DbSet<EtlTableCategoryDataTable> DataTableCategory { get; set; } 

    public virtual DbSet<EtlDataTableTask> DataTableTask { get; set; }

    public virtual DbSet<EtlDataTableTaskTodo> DataTableTaskTodo { get; set; }

    public virtual DbSet<EtlDataTableTaskTag> DataTableTaskTag { get; set; }

    public virtual DbSet<EtlDataWarehouse> DataWarehouse { get; set; }

    /// <summary>
    /// Maps DeIndex to de_index. It is called only from the Entity&lt;DeIndex&gt; registration in
    /// OnModelCreatingDataExplorer, where the IsDelete filter is added afterwards.
    /// </summary>
    private static void ConfigureIndex(EntityTypeBuilder<DeIndex> entity)
    {
        entity.HasKey(e => e.Id).HasName("PRIMARY");

        entity.ToTable("de_index");

        // ValueGeneratedNever means the caller must assign Id before inserting. EF sends the value
        // as is, so an Id left at 0 is stored as 0, and two tracked entities with the same Id make
        // the context throw.
        entity.Property(e => e.Id)
            .ValueGeneratedNever()
            .HasColumnName("id");
        entity.Property(e => e.Code).HasColumnName("code");
        entity.Property(e => e.Name).HasColumnName("name");
        entity.Property(e => e.AbbrName).HasColumnName("abbr_name");
        entity.Property(e => e.ReportName).HasColumnName("report_name");
        entity.Property(e => e.Format).HasColumnName("format");
        entity.Property(e => e.FixationCondition).HasColumnName("fixation_condition");
        entity.Property(e => e.Order).HasColumnName("order");
        entity.Property(e => e.Mark).HasColumnName("mark");
        entity.Property(e => e.UnitId).HasColumnName("unit_id");
        entity.Property(e => e.Sql).HasColumnName("sql");
        entity.Property(e => e.SqlQueryDBType).HasColumnName("sql_query_db_type");
        entity.Property(e => e.Wiki).HasColumnName("wiki");
        entity.Property(e => e.CurrentStatus).HasColumnName("current_status");
        // Constant is stored through the project's HasJsonConversion extension rather than a plain
        // column mapping. The same helper maps Filter, Targets and Params below.
        entity.Property(e => e.Constant).HasJsonConversion().HasColumnName("constant");
        entity.Property(e => e.IndexParamCombinationId).HasColumnName("index_param_combination_id");
        entity.Property(e => e.IndexUniformityId).HasColumnName("index_uniformity_id");
        entity.Property(e => e.FieldId).HasColumnName("field_id");
        entity.Property(e => e.Type).HasColumnName("type");
        entity.Property(e => e.StockType).HasColumnName("stock_type");
        entity.Property(e => e.DataType).HasColumnName("data_type");
        entity.Property(e => e.QueryMergeType).HasColumnName("query_merge_type");
        entity.Property(e => e.DisplayPowerNumber).HasColumnName("display_power_number");
        entity.Property(e => e.PowerNumber).HasColumnName("power_number");
        // The shared audit columns follow the same generation rules as in the inline blocks:
        // IsDelete and Active are generated on add, and both dates are left to the database on
        // every write.
        entity.Property(e => e.IsDelete)
            .ValueGeneratedOnAdd()
            .HasColumnName("is_delete");
        entity.Property(e => e.Active)
            .ValueGeneratedOnAdd()
            .HasColumnName("active");
        entity.Property(e => e.CreateDate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("create_date");
        entity.Property(e => e.LastUpdate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("last_update");

        // An index can point to a parameter combination, a unit, a data-table field and a
        // uniformity entry. Each target lists its indexes in an Indices collection.
        entity.HasOne(d => d.ParamCombination).WithMany(p => p.Indices)
            .HasForeignKey(d => d.IndexParamCombinationId);
        entity.HasOne(d => d.Unit).WithMany(p => p.Indices)
            .HasForeignKey(d => d.UnitId);
        entity.HasOne(d => d.Field).WithMany(p => p.Indices)
            .HasForeignKey(d => d.FieldId);
        entity.HasOne(d => d.IndexUniformity).WithMany(p => p.Indices)
            .HasForeignKey(d => d.IndexUniformityId);
    }

    /// <summary>
    /// Maps DeIndexParam to de_index_param; the IsDelete filter is added by the caller after this
    /// runs.
    /// </summary>
    private static void ConfigureIndexParam(EntityTypeBuilder<DeIndexParam> entity)
    {
        entity.HasKey(e => e.Id).HasName("PRIMARY");

        entity.ToTable("de_index_param");

        // As with de_index, ids are not generated, so each parameter needs an Id set before it is
        // added.
        entity.Property(e => e.Id)
            .ValueGeneratedNever()
            .HasColumnName("id");
        entity.Property(e => e.IndexParamCombinationId).HasColumnName("index_param_combination_id");
        entity.Property(e => e.Name).HasColumnName("name");
        entity.Property(e => e.FieldName).HasColumnName("field_name");
        entity.Property(e => e.DefaultValue).HasColumnName("default_value");
        entity.Property(e => e.Type).HasColumnName("type");
        // Filter goes through HasJsonConversion in the same way as DeIndex.Constant.
        entity.Property(e => e.Filter).HasJsonConversion().HasColumnName("filter");
        entity.Property(e => e.DataType).HasColumnName("data_type");
        entity.Property(e => e.FieldId).HasColumnName("field_id");
        entity.Property(e => e.TargetType).HasColumnName("target_type");
        entity.Property(e => e.ConditionOption).HasColumnName("condition_option");
        entity.Property(e => e.IsDelete)
            .ValueGeneratedOnAdd()
            .HasColumnName("is_delete");
        entity.Property(e => e.Active)
            .ValueGeneratedOnAdd()
            .HasColumnName("active");
        entity.Property(e => e.CreateDate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("create_date");
        entity.Property(e => e.LastUpdate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("last_update");

        // A parameter belongs to a combination and can point to a data-table field. This means a
        // combination reaches both the indexes that use it and the parameters they take.
        entity.HasOne(d => d.ParamCombination).WithMany(p => p.IndexParams)
            .HasForeignKey(d => d.IndexParamCombinationId);
        entity.HasOne(d => d.Field).WithMany(p => p.IndexParams)
            .HasForeignKey(d => d.FieldId);
    }

    /// <summary>
    /// Maps DeIndexTemplate to de_index_template. The Id is caller-assigned and the IsDelete filter
    /// is added by the caller.
    /// </summary>
    private static void ConfigureIndexTemplate(EntityTypeBuilder<DeIndexTemplate> entity)
    {
        entity.HasKey(e => e.Id).HasName("PRIMARY");

        entity.ToTable("de_index_template");

        entity.Property(e => e.Id)
            .ValueGeneratedNever()
            .HasColumnName("id");
        entity.Property(e => e.Name).HasColumnName("name");
        entity.Property(e => e.Mark).HasColumnName("mark");
        entity.Property(e => e.Order).HasColumnName("order");
        entity.Property(e => e.CreatorId).HasColumnName("creator_id");
        entity.Property(e => e.DataExplorerId).HasColumnName("data_explorer_id");
        // These entity properties are named in snake_case, and each maps to a column of the same
        // name.
        entity.Property(e => e.is_public).HasColumnName("is_public");
        entity.Property(e => e.is_chart).HasColumnName("is_chart");
        entity.Property(e => e.chart_option).HasColumnName("chart_option");
        // Targets is stored through HasJsonConversion, like the other structured columns in this
        // file.
        entity.Property(e => e.Targets).HasJsonConversion().HasColumnName("targets");
        entity.Property(e => e.IsDelete)
            .ValueGeneratedOnAdd()
            .HasColumnName("is_delete");
        entity.Property(e => e.Active)
            .ValueGeneratedOnAdd()
            .HasColumnName("active");
        entity.Property(e => e.CreateDate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("create_date");
        entity.Property(e => e.LastUpdate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("last_update");

        // A template belongs to a data explorer, which lists it in IndexTemplates. CreatorId is a
        // plain column with no relationship configured.
        entity.HasOne(d => d.DataExplorer).WithMany(p => p.IndexTemplates)
            .HasForeignKey(d => d.DataExplorerId);
    }

    /// <summary>
    /// Maps the rows that place an index in a template, each with its own alias, sort settings,
    /// order, unit_dimension and params. The Id is caller-assigned.
    /// </summary>
    private static void ConfigureIndexTemplateIndex(EntityTypeBuilder<DeIndexTemplateIndex> entity)
    {
        entity.HasKey(e => e.Id).HasName("PRIMARY");

        entity.ToTable("de_index_template_index");

        entity.Property(e => e.Id)
            .ValueGeneratedNever()
            .HasColumnName("id");
        entity.Property(e => e.IndexId).HasColumnName("index_id");
        entity.Property(e => e.index_alias).HasColumnName("index_alias");
        entity.Property(e => e.is_sort_field).HasColumnName("is_sort_field");
        entity.Property(e => e.sort_type).HasColumnName("sort_type");
        entity.Property(e => e.TemplateId).HasColumnName("template_id");
        entity.Property(e => e.Order).HasColumnName("order");
        entity.Property(e => e.unit_dimension).HasColumnName("unit_dimension");
        // Params holds the per-row parameter values, converted through HasJsonConversion.
        entity.Property(e => e.Params).HasJsonConversion().HasColumnName("params");
        entity.Property(e => e.IsDelete)
            .ValueGeneratedOnAdd()
            .HasColumnName("is_delete");
        entity.Property(e => e.Active)
            .ValueGeneratedOnAdd()
            .HasColumnName("active");
        entity.Property(e => e.CreateDate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("create_date");
        entity.Property(e => e.LastUpdate)
            .ValueGeneratedOnAddOrUpdate()
            .HasColumnName("last_update");

        // Each row joins one DeIndex and one DeIndexTemplate; both sides expose the rows as
        // TemplateIndices. As with category links, the own Id key allows the same index to appear
        // more than once in a template.
        entity.HasOne(d => d.Index).WithMany(p => p.TemplateIndices)
            .HasForeignKey(d => d.IndexId);
        entity.HasOne(d => d.IndexTemplate).WithMany(p => p.TemplateIndices)
            .HasForeignKey(d => d.TemplateId);
    }
}
