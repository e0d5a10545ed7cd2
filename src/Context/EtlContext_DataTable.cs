/*
 * Builds the EF Core mapping for the ETL metadata: data tables and their fields, along with
 * databases, providers, warehouses, table categories, units, evaluation data and modes, screens,
 * labels, remark data, join queries, schema-change records, a transition log and transition
 * settings and handles. Each block sets a key constraint named PRIMARY, a snake_case column for
 * each property and the entity's relationships; every key is ValueGeneratedNever, so callers
 * supply ids. Nineteen of the twenty-three entity types end with a soft-delete filter on IsDelete
 * == 0; the transition log, both transition settings and the transition handle have none.
 * OnModelCreatingDataTable only adds to the ModelBuilder it receives and must run while the
 * context's model is being built.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

public partial class EtlContext : DbContext
{
    /// <summary>
    /// Data bases, data tables with their fields and every other entity that the tables reach and no other section maps.
    /// </summary>
    public void OnModelCreatingDataTable(ModelBuilder modelBuilder)
    {
        // EtlDataTable configures eight relationships from its own side, two of them one-to-one.
        modelBuilder.Entity<EtlDataTable>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_data_table");

            // EF never generates this id; a new table is inserted with the Id it carries, and two
            // new entities with the same Id cannot both be tracked by one context.
            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.TableName).HasColumnName("table_name");
            entity.Property(e => e.Comment).HasColumnName("comment");
            // mongo_collection_id is the foreign key of the one-to-one MongoCollection
            // relationship configured below, so the link is stored on this row.
            entity.Property(e => e.MongoCollectionId).HasColumnName("mongo_collection_id");
            entity.Property(e => e.DataCount).HasColumnName("data_count");
            entity.Property(e => e.DataBaseId).HasColumnName("data_base_id");
            entity.Property(e => e.ViewFromTableId).HasColumnName("view_from_table_id");
            entity.Property(e => e.DataProviderId).HasColumnName("data_provider_id");
            entity.Property(e => e.EvalOriginTableId).HasColumnName("eval_origin_table_id");
            entity.Property(e => e.DataTableJoinQueryId).HasColumnName("data_table_join_query_id");
            entity.Property(e => e.Desc).HasColumnName("desc");
            entity.Property(e => e.OriginDocUrl).HasColumnName("origin_doc_url");
            entity.Property(e => e.FilterTargetKey).HasColumnName("filter_target_key");
            entity.Property(e => e.PhysicalStructureLock).HasColumnName("physical_structure_lock");
            entity.Property(e => e.CurrentStatus).HasColumnName("current_status");
            entity.Property(e => e.SourceType).HasColumnName("source_type");
            entity.Property(e => e.Type).HasColumnName("type");
            entity.Property(e => e.TargetType).HasColumnName("target_type");
            entity.Property(e => e.TargetRowType).HasColumnName("target_row_type");
            entity.Property(e => e.Series).HasColumnName("series");
            entity.Property(e => e.CalculateType).HasColumnName("calculate_type");
            entity.Property(e => e.IsEventDataSource).HasColumnName("is_event_data_source");
            entity.Property(e => e.IsEvent).HasColumnName("is_event");
            entity.Property(e => e.IsEventF9).HasColumnName("is_event_f9");
            entity.Property(e => e.QueryDBType).HasColumnName("query_db_type");
            entity.Property(e => e.EventDataRelation).HasColumnName("event_data_relation");
            entity.Property(e => e.EventDataRelationF9).HasColumnName("event_data_relation_f9");
            // DeployViewsSetting goes through HasJsonConversion before its column name is set, so
            // the whole value is kept in the single deploy_views_setting column instead of in
            // related rows.
            entity.Property(e => e.DeployViewsSetting).HasJsonConversion().HasColumnName("deploy_views_setting");
            // ValueGeneratedOnAdd: an Active left at its CLR default is left out of the INSERT and
            // the database's value is read back; a non-default value is inserted as set.
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            // ValueGeneratedOnAddOrUpdate excludes create_date and last_update from INSERT and
            // UPDATE and reads both back after saving; assigning them in code does not change the
            // row.
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");
            // IsDelete is generated only on add, so changing it on a tracked table is saved by the
            // next update, after which the query filter hides the row.
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");

            // Each relationship names its navigation on both ends and its own foreign key column,
            // so EF does not have to pair navigations by convention.
            entity.HasOne(d => d.DataTableJoinQuery).WithMany(p => p.DataTables)
                .HasForeignKey(d => d.DataTableJoinQueryId);
            entity.HasOne(d => d.DataProvider).WithMany(p => p.DataTable)
                .HasForeignKey(d => d.DataProviderId);
            entity.HasOne(d => d.DataBase).WithMany(p => p.DataTables)
                .HasForeignKey(d => d.DataBaseId);
            // One-to-one with the key on this side: HasForeignKey<EtlDataTable> makes the data
            // table the dependent holding mongo_collection_id, and EF Core treats a one-to-one
            // foreign key as unique, so two tables cannot share one collection.
            entity.HasOne(d => d.MongoCollection).WithOne(p => p.DataTable)
                .HasForeignKey<EtlDataTable>(d => d.MongoCollectionId);
            entity.HasOne(d => d.EvalOriginTable).WithMany(p => p.EvalDataTable)
                .HasForeignKey(d => d.EvalOriginTableId);
            entity.HasOne(d => d.ViewFromTable).WithMany(p => p.ViewTables)
                .HasForeignKey(d => d.ViewFromTableId);
            // One-to-one the other way round: EtlCalculateTable.TableId holds the key, so the
            // calculate table is the dependent and the data table row has no column for it.
            entity.HasOne(d => d.CalculateTable).WithOne(p => p.DataTable)
                .HasForeignKey<EtlCalculateTable>(d => d.TableId);
            // A second, separate relationship to EtlCalculateTable, this time through
            // OriginTableId; it is configured from this side with HasMany and is distinct from the
            // one-to-one on TableId.
            entity.HasMany(d => d.BaseCalculateTables).WithOne(p => p.OriginTable)
                .HasForeignKey(d => d.OriginTableId);
        });
        // The soft-delete filter applies to every query on EtlDataTable and to navigations that
        // load tables; IgnoreQueryFilters is needed to reach deleted ones.
        modelBuilder.Entity<EtlDataTable>().HasQueryFilter(it => it.IsDelete == 0);

        // Fields carry the most relationships in this section, ten, all configured from the field
        // side.
        modelBuilder.Entity<EtlDataTableField>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_data_table_field");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.CollectionFieldName).HasColumnName("collection_field_name");
            entity.Property(e => e.FieldName).HasColumnName("field_name");
            entity.Property(e => e.FieldType).HasColumnName("field_type");
            entity.Property(e => e.Comment).HasColumnName("comment");
            entity.Property(e => e.IsUniqueKey).HasColumnName("is_unique_key");
            entity.Property(e => e.IsIndex).HasColumnName("is_index");
            entity.Property(e => e.IsMayCalculate).HasColumnName("is_may_calculate");
            entity.Property(e => e.IsSorting).HasColumnName("is_sorting");
            entity.Property(e => e.IsNotNull).HasColumnName("is_not_null");
            entity.Property(e => e.IfMainTableUseLevel).HasColumnName("if_main_table_use_level");
            entity.Property(e => e.IsAddScreen).HasColumnName("is_add_screen");
            entity.Property(e => e.IsAddHeader).HasColumnName("is_add_header");
            entity.Property(e => e.IsTarget).HasColumnName("is_target");
            entity.Property(e => e.IsTime).HasColumnName("is_time");
            entity.Property(e => e.TargetType).HasColumnName("target_type");
            // SortingValues is held in one column through HasJsonConversion.
            entity.Property(e => e.SortingValues).HasJsonConversion().HasColumnName("sorting_values");
            entity.Property(e => e.Desc).HasColumnName("desc");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.UnitId).HasColumnName("unit_id");
            entity.Property(e => e.CopyFieldId).HasColumnName("copy_field_id");
            entity.Property(e => e.Order).HasColumnName("order");
            entity.Property(e => e.DefaultValue).HasColumnName("default_value");
            // encode is both a plain column and the foreign key of the EtlEncode relationship
            // configured below.
            entity.Property(e => e.Encode).HasColumnName("encode");
            entity.Property(e => e.EvalDataId).HasColumnName("eval_data_id");
            entity.Property(e => e.HandleId).HasColumnName("handle_id");
            entity.Property(e => e.DataTableFieldScreenId).HasColumnName("data_table_field_screen_id");
            entity.Property(e => e.DataTableAdjunctiveFieldId).HasColumnName("data_table_adjunctive_field_id");
            entity.Property(e => e.Type).HasColumnName("type");
            // parent_id is mapped as a column only; no relationship in this block uses it.
            entity.Property(e => e.ParentId).HasColumnName("parent_id");
            entity.Property(e => e.FieldCategoryId).HasColumnName("field_category_id");
            entity.Property(e => e.DataTableFieldRemarkDataId).HasColumnName("data_table_field_remark_data_id");
            entity.Property(e => e.ValueType).HasColumnName("value_type");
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

            // Each of these many-to-one links stores its key in a column of the field row, so a
            // field can point at each target without the target knowing which fields use it.
            entity.HasOne(d => d.DataTableFieldRemarkData).WithMany(p => p.DataTableFields)
                .HasForeignKey(d => d.DataTableFieldRemarkDataId);
            // One-to-one with the key on the field: the field holds eval_data_id, and the model
            // treats it as unique, so one EtlEvalData belongs to at most one field.
            entity.HasOne(d => d.EvalData).WithOne(p => p.DataTableFields)
                .HasForeignKey<EtlDataTableField>(d => d.EvalDataId);
            entity.HasOne(d => d.EtlUnit).WithMany(p => p.DataTableFields)
                .HasForeignKey(d => d.UnitId);
            // No HasPrincipalKey is given, so the value in Encode must match EtlEncode's primary
            // key.
            entity.HasOne(d => d.EtlEncode).WithMany(p => p.DataTableFields)
                .HasForeignKey(d => d.Encode);
            entity.HasOne(d => d.CopyField).WithMany(p => p.UseCopyDataTableField)
                .HasForeignKey(d => d.CopyFieldId);
            entity.HasOne(d => d.TransitionHandle).WithMany(p => p.DataTableFields)
                .HasForeignKey(d => d.HandleId);
            entity.HasOne(d => d.DataTableFieldScreen).WithMany(p => p.DataTableFields)
                .HasForeignKey(d => d.DataTableFieldScreenId);
            entity.HasOne(d => d.DataTableFieldCategory).WithMany(p => p.DataTableFields)
                .HasForeignKey(d => d.FieldCategoryId);
            // The field's table is set through data_table_id, which lets a caller link a new field
            // to a new table by id before either is saved; EF then inserts the table first.
            entity.HasOne(d => d.DataTable).WithMany(p => p.DataTableFields)
                .HasForeignKey(d => d.DataTableId);
            // One-to-one with the key on the field side, separate from the adjunctive field's own
            // data_table_id link to a table further down.
            entity.HasOne(d => d.DataTableAdjunctiveField).WithOne(p => p.DataTableField)
                .HasForeignKey<EtlDataTableField>(d => d.DataTableAdjunctiveFieldId);
        });
        // This filter looks only at the field's own is_delete, so querying this set alone still
        // returns fields of a soft-deleted table unless they are flagged too.
        modelBuilder.Entity<EtlDataTableField>().HasQueryFilter(it => it.IsDelete == 0);

        // A database record keeps separate read_port and write_port columns beside host, and a
        // second host and port in ck_host and ck_port.
        modelBuilder.Entity<EtlDataBase>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_data_base");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Comment).HasColumnName("comment");
            entity.Property(e => e.Host).HasColumnName("host");
            entity.Property(e => e.ReadPort).HasColumnName("read_port");
            entity.Property(e => e.WritePort).HasColumnName("write_port");
            entity.Property(e => e.CkHost).HasColumnName("ck_host");
            entity.Property(e => e.CkPort).HasColumnName("ck_port");
            entity.Property(e => e.DataFlow).HasColumnName("data_flow");
            entity.Property(e => e.DataProviderId).HasColumnName("data_provider_id");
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

            // A database points at its provider through data_provider_id; the data table block
            // uses a column of the same name for its own provider link.
            entity.HasOne(d => d.DataProvider).WithMany(p => p.DataBase)
                .HasForeignKey(d => d.DataProviderId);
        });
        modelBuilder.Entity<EtlDataBase>().HasQueryFilter(it => it.IsDelete == 0);

        // No relationship is configured from the provider's side in this block.
        modelBuilder.Entity<EtlDataProvider>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_data_provider");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Url).HasColumnName("url");
            entity.Property(e => e.Mark).HasColumnName("mark");
            entity.Property(e => e.DataFlow).HasColumnName("data_flow");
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
        });
        modelBuilder.Entity<EtlDataProvider>().HasQueryFilter(it => it.IsDelete == 0);

        // Adjunctive fields belong to a data table through data_table_id and store index and sql
        // as plain values.
        modelBuilder.Entity<EtlDataTableAdjunctiveField>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_data_table_adjunctive_field");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.AdjunctiveDataTable).HasColumnName("adjunctive_data_table");
            entity.Property(e => e.Index).HasColumnName("index");
            entity.Property(e => e.FieldName).HasColumnName("field_name");
            entity.Property(e => e.Comment).HasColumnName("comment");
            entity.Property(e => e.Sql).HasColumnName("sql");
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

            // This link is separate from the one-to-one that EtlDataTableField holds through
            // data_table_adjunctive_field_id.
            entity.HasOne(d => d.DataTable).WithMany(p => p.DataTableAdjunctiveFields)
                .HasForeignKey(d => d.DataTableId);
        });
        modelBuilder.Entity<EtlDataTableAdjunctiveField>().HasQueryFilter(it => it.IsDelete == 0);

        // Labels belong to a field, which reaches them through Labels; one field can carry many
        // labels, each with its own Id.
        modelBuilder.Entity<EtlDataTableFieldLabel>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_data_table_field_label");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.DataTableFieldId).HasColumnName("data_table_field_id");
            entity.Property(e => e.LabelCode).HasColumnName("label_code");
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

            entity.HasOne(d => d.DataTableField).WithMany(p => p.Labels)
                .HasForeignKey(d => d.DataTableFieldId);
        });
        modelBuilder.Entity<EtlDataTableFieldLabel>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlDataTableFieldCategory>(entity =>
        {
            // The key column is field_category_id, the same name the field block gives to its
            // foreign key for the DataTableFieldCategory link.
            entity.HasKey(e => e.FieldCategoryId).HasName("PRIMARY");

            entity.ToTable("etl_data_table_field_category");

            entity.Property(e => e.FieldCategoryId)
                .ValueGeneratedNever()
                .HasColumnName("field_category_id");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.FieldCategoryName).HasColumnName("field_category_name");
            entity.Property(e => e.Order).HasColumnName("order");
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

            // A field category belongs to one data table, which lists it in TableFieldCategories.
            entity.HasOne(d => d.DataTable).WithMany(p => p.TableFieldCategories)
                .HasForeignKey(d => d.DataTableId);
        });
        modelBuilder.Entity<EtlDataTableFieldCategory>().HasQueryFilter(it => it.IsDelete == 0);

        // No foreign key is configured from this block; the field block links here through
        // data_table_field_remark_data_id.
        modelBuilder.Entity<EtlDataTableFieldRemarkData>(entity =>
        {
            entity.HasKey(e => e.DataTableFieldRemarkDataId).HasName("PRIMARY");

            entity.ToTable("etl_data_table_field_remark_data");

            entity.Property(e => e.DataTableFieldRemarkDataId)
                .ValueGeneratedNever()
                .HasColumnName("data_table_field_remark_data_id");
            entity.Property(e => e.Name).HasColumnName("name");
            // TableQuery and Data each occupy a single column through HasJsonConversion.
            entity.Property(e => e.TableQuery).HasJsonConversion().HasColumnName("table_query");
            entity.Property(e => e.Data).HasJsonConversion().HasColumnName("data");
            entity.Property(e => e.Type).HasColumnName("type");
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
        });
        modelBuilder.Entity<EtlDataTableFieldRemarkData>().HasQueryFilter(it => it.IsDelete == 0);

        // Screens belong to a data table through data_table_id, and the field block links here
        // through data_table_field_screen_id.
        modelBuilder.Entity<EtlDataTableFieldScreen>(entity =>
        {
            entity.HasKey(e => e.DataTableFieldScreenId).HasName("PRIMARY");

            entity.ToTable("etl_data_table_field_screen");

            entity.Property(e => e.DataTableFieldScreenId)
                .ValueGeneratedNever()
                .HasColumnName("data_table_field_screen_id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Content).HasColumnName("content");
            entity.Property(e => e.Items).HasJsonConversion().HasColumnName("items");
            entity.Property(e => e.Type).HasColumnName("type");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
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

            entity.HasOne(d => d.DataTable).WithMany(p => p.DataTableFieldScreens)
                .HasForeignKey(d => d.DataTableId);
        });
        modelBuilder.Entity<EtlDataTableFieldScreen>().HasQueryFilter(it => it.IsDelete == 0);

        // This block configures no foreign key; the data table block links here through
        // data_table_join_query_id.
        modelBuilder.Entity<EtlDataTableJoinQuery>(entity =>
        {
            entity.HasKey(e => e.DataTableJoinQueryId).HasName("PRIMARY");

            entity.ToTable("etl_data_table_join_query");

            entity.Property(e => e.DataTableJoinQueryId)
                .ValueGeneratedNever()
                .HasColumnName("data_table_join_query_id");
            entity.Property(e => e.Name).HasColumnName("name");
            // Content is kept whole in one column through HasJsonConversion.
            entity.Property(e => e.Content).HasJsonConversion().HasColumnName("content");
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
        });
        modelBuilder.Entity<EtlDataTableJoinQuery>().HasQueryFilter(it => it.IsDelete == 0);

        // This block configures no foreign key; the table category block links here through dw_id.
        modelBuilder.Entity<EtlDataWarehouse>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_data_warehouse");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Mark).HasColumnName("mark");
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
        });
        modelBuilder.Entity<EtlDataWarehouse>().HasQueryFilter(it => it.IsDelete == 0);

        // Evaluation data points at an evaluation mode through eval_mode_id; it is also reached
        // one-to-one from a field and through EtlEvalDataTableField link rows.
        modelBuilder.Entity<EtlEvalData>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_eval_data");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Desc).HasColumnName("desc");
            entity.Property(e => e.EvalModeId).HasColumnName("eval_mode_id");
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

            entity.HasOne(d => d.EvalMode).WithMany(p => p.EvalData)
                .HasForeignKey(d => d.EvalModeId);
        });
        modelBuilder.Entity<EtlEvalData>().HasQueryFilter(it => it.IsDelete == 0);

        // This link has its own Id key instead of a composite one, so nothing in the model stops
        // the same eval data and field pair from appearing twice.
        modelBuilder.Entity<EtlEvalDataTableField>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_eval_data_table_field");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.EvalDataId).HasColumnName("eval_data_id");
            entity.Property(e => e.DataTableFieldId).HasColumnName("data_table_field_id");
            entity.Property(e => e.ParamName).HasColumnName("param_name");
            entity.Property(e => e.NullDataHandleType).HasColumnName("null_data_handle_type");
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

            entity.HasOne(d => d.EvalData).WithMany(p => p.EvalDataDataTableField)
                .HasForeignKey(d => d.EvalDataId);
            entity.HasOne(d => d.DataTableField).WithMany(p => p.EvalDataTableField)
                .HasForeignKey(d => d.DataTableFieldId);
        });
        modelBuilder.Entity<EtlEvalDataTableField>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlEvalMode>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_eval_mode");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Mode).HasColumnName("mode");
            entity.Property(e => e.EvalModeTypeId).HasColumnName("eval_mode_type_id");
            // Content is kept in one column through HasJsonConversion, and the mode points at its
            // type through eval_mode_type_id.
            entity.Property(e => e.Content).HasJsonConversion().HasColumnName("content");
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

            entity.HasOne(d => d.EvalModeType).WithMany(p => p.EvalMode)
                .HasForeignKey(d => d.EvalModeTypeId);
        });
        modelBuilder.Entity<EtlEvalMode>().HasQueryFilter(it => it.IsDelete == 0);

        // The mode type has no foreign keys of its own.
        modelBuilder.Entity<EtlEvalModeType>(entity =>
        {
            entity.HasKey(e => e.EvalModeTypeId).HasName("PRIMARY");

            entity.ToTable("etl_eval_mode_type");

            entity.Property(e => e.EvalModeTypeId)
                .ValueGeneratedNever()
                .HasColumnName("eval_mode_type_id");
            entity.Property(e => e.Name).HasColumnName("name");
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
        });
        modelBuilder.Entity<EtlEvalModeType>().HasQueryFilter(it => it.IsDelete == 0);

        // The columns schema, action, table and sql are SQL keywords, as are desc and order
        // elsewhere in this method, so hand-written SQL against these tables has to quote them.
        modelBuilder.Entity<EtlSchemaChange>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_schema_change");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Schema).HasColumnName("schema");
            entity.Property(e => e.Action).HasColumnName("action");
            entity.Property(e => e.Table).HasColumnName("table");
            entity.Property(e => e.Sql).HasColumnName("sql");
            entity.Property(e => e.Checked).HasColumnName("checked");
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
        });
        modelBuilder.Entity<EtlSchemaChange>().HasQueryFilter(it => it.IsDelete == 0);

        // Categories form a tree through parent_id and each points at a warehouse through dw_id;
        // data tables join them only through the link entity below.
        modelBuilder.Entity<EtlTableCategory>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_table_category");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.ParentId).HasColumnName("parent_id");
            entity.Property(e => e.DWId).HasColumnName("dw_id");
            entity.Property(e => e.Order).HasColumnName("order");
            entity.Property(e => e.IsEvent).HasColumnName("is_event");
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

            entity.HasOne(d => d.Parent).WithMany(p => p.Children)
                .HasForeignKey(d => d.ParentId);
            entity.HasOne(d => d.DataWarehouse).WithMany(p => p.TableCategories)
                .HasForeignKey(d => d.DWId);
        });
        modelBuilder.Entity<EtlTableCategory>().HasQueryFilter(it => it.IsDelete == 0);

        // A table joins a category through a link row with its own Id and an order value, so one
        // table can sit in several categories, and the model places no uniqueness on the pair.
        modelBuilder.Entity<EtlTableCategoryDataTable>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_table_category_data_table");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.TableCategoryId).HasColumnName("table_category_id");
            entity.Property(e => e.Order).HasColumnName("order");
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

            entity.HasOne(d => d.DataTable).WithMany(p => p.DataTableCategory)
                .HasForeignKey(d => d.DataTableId);
            entity.HasOne(d => d.TableCategory).WithMany(p => p.TableCategoryDataTables)
                .HasForeignKey(d => d.TableCategoryId);
        });
        modelBuilder.Entity<EtlTableCategoryDataTable>().HasQueryFilter(it => it.IsDelete == 0);

        // The transition log maps no IsDelete, Active or LastUpdate column and gets no query
        // filter, so every row is returned; only create_date is generated.
        modelBuilder.Entity<EtlTransitionDataLog>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_transition_data_log");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Message).HasColumnName("message");
            entity.Property(e => e.ExceptionDetail).HasColumnName("exception_detail");
            entity.Property(e => e.Update).HasColumnName("update");
            entity.Property(e => e.Add).HasColumnName("add");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");

            entity.HasOne(d => d.DataTable).WithMany(p => p.TransitionDataLog)
                .HasForeignKey(d => d.DataTableId);
        });

        // Units are reached from fields through unit_id.
        modelBuilder.Entity<EtlUnit>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_unit");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Mark).HasColumnName("mark");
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
        });
        modelBuilder.Entity<EtlUnit>().HasQueryFilter(it => it.IsDelete == 0);

        // No query filter follows this block, so transition settings are returned whatever their
        // is_delete value.
        modelBuilder.Entity<EtlTransitionTableSetting>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_transition_table_setting");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Filter).HasColumnName("filter");
            entity.Property(e => e.OriginTableId).HasColumnName("origin_table_id");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            // Process is held in one column through HasJsonConversion.
            entity.Property(e => e.Process).HasJsonConversion().HasColumnName("process");
            entity.Property(e => e.IsClearHeadSpace).HasColumnName("is_clear_head_space");
            entity.Property(e => e.IsClearSpace).HasColumnName("is_clear_space");
            entity.Property(e => e.IsNegative).HasColumnName("is_negative");
            entity.Property(e => e.IsStartConversion).HasColumnName("is_start_conversion");
            entity.Property(e => e.StartReadHeadRow).HasColumnName("start_read_head_row");
            entity.Property(e => e.IsReplaceData).HasColumnName("is_replace_data");
            entity.Property(e => e.IsHandleNegativeAndPointData).HasColumnName("is_handle_negative_and_point_data");
            entity.Property(e => e.ErrorDataHandleType).HasColumnName("error_data_handle_type");
            entity.Property(e => e.InsertBatchSize).HasColumnName("insert_batch_size");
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

            // Two separate links, data_table_id and origin_table_id, each with its own pair of
            // navigations.
            entity.HasOne(d => d.DataTable).WithMany(p => p.TransitionTableSetting)
                .HasForeignKey(d => d.DataTableId);
            entity.HasOne(d => d.OriginTable).WithMany(p => p.BaseOnTransitionTableSets)
                .HasForeignKey(d => d.OriginTableId);
        });

        // Like the table settings, field settings have no query filter.
        modelBuilder.Entity<EtlTransitionTableFieldSetting>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_transition_table_field_setting");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.DataTableFieldId).HasColumnName("data_table_field_id");
            entity.Property(e => e.OriginFieldId).HasColumnName("origin_field_id");
            entity.Property(e => e.TransitionHandleId).HasColumnName("transition_handle_id");
            // origin_table_id is mapped as a plain column; none of the relationships below uses
            // it.
            entity.Property(e => e.OriginTableId).HasColumnName("origin_table_id");
            entity.Property(e => e.TransitionTableSetId).HasColumnName("transition_table_set_id");
            entity.Property(e => e.Desc).HasColumnName("desc");
            // Parameters and Variant each sit in a single column through HasJsonConversion.
            entity.Property(e => e.Parameters).HasJsonConversion().HasColumnName("parameters");
            entity.Property(e => e.Variant).HasJsonConversion().HasColumnName("variant");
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

            // A field setting links a target field, an origin field, a handle and its table
            // setting, each through its own column.
            entity.HasOne(d => d.DataTableField).WithMany(p => p.TransitionTableFieldSetting)
                .HasForeignKey(d => d.DataTableFieldId);
            entity.HasOne(d => d.OriginField).WithMany(p => p.BaseTransitionTableFieldSetting)
                .HasForeignKey(d => d.OriginFieldId);
            entity.HasOne(d => d.TransitionHandle).WithMany(p => p.TableFieldTransitionSets)
                .HasForeignKey(d => d.TransitionHandleId);
            entity.HasOne(d => d.TransitionTable).WithMany(p => p.TransitionTableFieldSetting)
                .HasForeignKey(d => d.TransitionTableSetId);
        });

        // Handles have no query filter, so every row is returned; HandleId is the key, stored as
        // handle_id.
        modelBuilder.Entity<EtlTransitionHandle>(entity =>
        {
            entity.HasKey(e => e.HandleId).HasName("PRIMARY");

            entity.ToTable("etl_transition_handle");

            entity.Property(e => e.HandleId)
                .ValueGeneratedNever()
                .HasColumnName("handle_id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.HandleTypeId).HasColumnName("handle_type_id");
            // Content and Parameters each live in one column through HasJsonConversion.
            entity.Property(e => e.Content).HasJsonConversion().HasColumnName("content");
            entity.Property(e => e.Parameters).HasJsonConversion().HasColumnName("parameters");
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

            // A handle points at its type through handle_type_id.
            entity.HasOne(d => d.TransitionHandleType).WithMany(p => p.TransitionHandles)
                .HasForeignKey(d => d.HandleTypeId);
        });
    }
}
