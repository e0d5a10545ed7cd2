/*
 * Maps calculate tables, their fields and universal workflows to snake_case tables for this EF
 * Core context. Neither mapping method is called here. Each one writes into the ModelBuilder it is
 * given, so it has to run while the model is being built. Each entity mapped here also gets a
 * global filter that hides rows whose IsDelete is not 0.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

public partial class EtlContext : DbContext
{
    public virtual DbSet<EtlCalculateTable> CalculateTable { get; set; }

    public virtual DbSet<EtlCalculateTableField> CalculateTableField { get; set; }

    public virtual DbSet<EtlUniversalWorkflow> UniversalWorkflow { get; set; }

    public virtual DbSet<DeDataExplorer> DataExplorer { get; set; }

    public virtual DbSet<DeIndex> Index { get; set; }

    public virtual DbSet<DeIndexParamCombination> IndexParamCombination { get; set; }

    public virtual DbSet<DeIndexParam> IndexParam { get; set; }

    public virtual DbSet<DeIndexUniformity> IndexUniformity { get; set; }

    public virtual DbSet<DeIndexCategory> IndexCategory { get; set; }

    public virtual DbSet<DeIndexCategoryIndex> IndexCategoryIndex { get; set; }

    public virtual DbSet<DeIndexTemplate> IndexTemplate { get; set; }

    public virtual DbSet<DeIndexTemplateIndex> IndexTemplateIndex { get; set; }

    /// <summary>
    /// Keys use ValueGeneratedNever, so code must assign CalculateTableId and CalculateTableFieldId
    /// before inserting. Active and IsDelete use ValueGeneratedOnAdd, so on insert a property left
    /// at its CLR default takes the database value instead. CreateDate and LastUpdate use
    /// ValueGeneratedOnAddOrUpdate, so EF reads them back from the store rather than writing them.
    /// </summary>
    public void OnModelCreatingCalculate(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<EtlCalculateTable>(entity =>
        {
            entity.HasKey(e => e.CalculateTableId).HasName("PRIMARY");

            entity.ToTable("etl_calculate_table");

            entity.Property(e => e.CalculateTableId)
                .ValueGeneratedNever()
                .HasColumnName("calculate_table_id");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.DataExplorerId).HasColumnName("data_explorer_id");
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.TableType).HasColumnName("table_type");
            entity.Property(e => e.UniversalWorkflowTypeId).HasColumnName("universal_workflow_type_id");
            entity.Property(e => e.Param).HasJsonConversion();

            // ClientSetNull only changes tracked entities in memory. If a DataExplorer loaded in
            // this context is deleted, EF nulls DataExplorerId on the calculate tables it has
            // loaded rather than deleting them. Rows that are not loaded depend on the database
            // constraint.
            entity.HasOne(d => d.DataExplorer).WithMany(p => p.CalculateTables)
                .HasForeignKey(d => d.DataExplorerId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("etl_calculate_table_fk1");

            entity.HasOne(d => d.UniversalWorkflowType).WithMany(p => p.CalculateTables)
                .HasForeignKey(d => d.UniversalWorkflowTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("etl_calculate_table_fk");
        });

        // Every query on CalculateTable, including navigations reached through Include, skips rows
        // with IsDelete other than 0. For example, a row with IsDelete = 1 is invisible until
        // IgnoreQueryFilters is used. Soft deletion therefore works by setting IsDelete rather
        // than removing the row.
        modelBuilder.Entity<EtlCalculateTable>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlCalculateTableField>(entity =>
        {
            entity.HasKey(e => e.CalculateTableFieldId).HasName("PRIMARY");

            entity.ToTable("etl_calculate_table_field");

            entity.Property(e => e.CalculateTableFieldId)
                .ValueGeneratedNever()
                .HasColumnName("calculate_table_field_id");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            entity.Property(e => e.CalculateTableId).HasColumnName("calculate_table_id");
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.Dimension).HasColumnName("dimension");
            entity.Property(e => e.FieldId).HasColumnName("field_id");
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");
            entity.Property(e => e.NullDataHandle).HasColumnName("null_data_handle");
            entity.Property(e => e.OriginFieldId).HasColumnName("origin_field_id");

            // No OnDelete is given for this relationship, so EF Core uses its default delete
            // behaviour. That default depends on whether CalculateTableId is nullable on the
            // entity.
            entity.HasOne(d => d.CalculateTable).WithMany(p => p.CalculateTableFields)
                .HasForeignKey(d => d.CalculateTableId);

            entity.HasOne(d => d.OriginTableField).WithMany(p => p.BaseCalculateTableFields)
                .HasForeignKey(d => d.OriginFieldId);

            // This is a one-to-one relationship with the foreign key on this side. FieldId lives
            // on the calculate-table field, and by convention EF makes it unique, so a TableField
            // can be linked to only one calculate-table field. OriginFieldId, by contrast, lets
            // many fields share one origin.
            entity.HasOne(d => d.TableField).WithOne(p => p.CalculateTableField)
                .HasForeignKey<EtlCalculateTableField>(d => d.FieldId);
        });

        // This filter hides soft-deleted fields in the same way as the table filter above. A field
        // whose parent table is soft-deleted still appears unless its own IsDelete is also set.
        modelBuilder.Entity<EtlCalculateTableField>().HasQueryFilter(it => it.IsDelete == 0);
    }

    /// <summary>
    /// Configures the workflow entity. It uses the same pattern of application-assigned IDs and
    /// store-generated Active, IsDelete, CreateDate and LastUpdate.
    /// </summary>
    public void OnModelCreatingCommon(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<EtlUniversalWorkflow>(entity =>
        {
            entity.ToTable("etl_universal_workflow");

            // HasName is not called here, unlike the calculate entities, so the key constraint
            // name follows EF convention.
            entity.HasKey(e => e.WorkflowId);
            entity.Property(e => e.WorkflowId)
                .ValueGeneratedNever()
                .HasColumnName("workflow_id");
            entity.Property(e => e.UniversalId).HasColumnName("universal_id");
            entity.Property(e => e.Type).HasColumnName("type");
            entity.Property(e => e.Status).HasColumnName("status");
            entity.Property(e => e.CreatorId).HasColumnName("creator_id");
            entity.Property(e => e.CreatorName).HasColumnName("creator_name");
            entity.Property(e => e.Remark).HasColumnName("remark");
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

        // Workflows with IsDelete other than 0 drop out of every query unless filters are ignored.
        modelBuilder.Entity<EtlUniversalWorkflow>().HasQueryFilter(it => it.IsDelete == 0);
    }
}
