using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

public partial class EtlContext : DbContext
{
    /// <summary>
    /// Tasks, their categories and the data table tasks, todos and tags.
    /// </summary>
    public void OnModelCreatingTask(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<EtlTask>(entity =>
        {
            // ValueGeneratedNever on Id means EF creates no key, so each new EtlTask must have its
            // Id set before SaveChanges.
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_task");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            // Desc and Interval map to columns named desc and interval, which are SQL keywords: EF
            // quotes the identifiers it generates, but hand-written SQL against etl_task must
            // quote them as well.
            entity.Property(e => e.Desc).HasColumnName("desc");
            entity.Property(e => e.ExecDate).HasColumnName("exec_date");
            entity.Property(e => e.Interval).HasColumnName("interval");
            entity.Property(e => e.TaskCategoryId).HasColumnName("task_category_id");
            // As OnAdd values, is_delete and active come from the database default when left at
            // their CLR default on insert, and EF reads the stored value back.
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            // OnAddOrUpdate makes both stamps database-owned: EF writes no value set in code on
            // insert or update and reloads them after saving.
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");

            // A task points at its category through task_category_id, and the category lists its
            // tasks in Task.
            entity.HasOne(d => d.TaskCategory).WithMany(p => p.Task)
                .HasForeignKey(d => d.TaskCategoryId);
        });
        // Queries over tasks, including ones loaded through Include, skip rows whose is_delete is
        // not 0 unless IgnoreQueryFilters is used.
        modelBuilder.Entity<EtlTask>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlTaskCategory>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_task_category");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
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
        // Each filter checks only its own entity's flag, so querying tasks alone does not test
        // whether their category is soft-deleted.
        modelBuilder.Entity<EtlTaskCategory>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlDataTableTask>(entity =>
        {
            // This entity is keyed by DataTableTaskId rather than Id, so Find and key lookups use
            // that property, and the code must assign it.
            entity.HasKey(e => e.DataTableTaskId).HasName("PRIMARY");

            entity.ToTable("etl_data_table_task");

            entity.Property(e => e.DataTableTaskId)
                .ValueGeneratedNever()
                .HasColumnName("data_table_task_id");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            // AccountId is a plain column here; no relationship to an account entity is configured
            // in this method.
            entity.Property(e => e.AccountId).HasColumnName("account_id");
            entity.Property(e => e.Remark).HasColumnName("remark");
            entity.Property(e => e.Status).HasColumnName("status");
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

            // Each data table task belongs to one data table through data_table_id, and the table
            // lists its tasks in DataTableTask.
            entity.HasOne(d => d.DataTable).WithMany(p => p.DataTableTask)
                .HasForeignKey(d => d.DataTableId);
        });
        modelBuilder.Entity<EtlDataTableTask>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlDataTableTaskTodo>(entity =>
        {
            entity.HasKey(e => e.DataTableTaskTodoId).HasName("PRIMARY");

            entity.ToTable("etl_data_table_task_todo");

            entity.Property(e => e.DataTableTaskTodoId)
                .ValueGeneratedNever()
                .HasColumnName("data_table_task_todo_id");
            entity.Property(e => e.DataTableTaskId).HasColumnName("data_table_task_id");
            entity.Property(e => e.AccountId).HasColumnName("account_id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Remark).HasColumnName("remark");
            entity.Property(e => e.Status).HasColumnName("status");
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

            entity.HasOne(d => d.DataTableTask).WithMany(p => p.TaskTodos)
                .HasForeignKey(d => d.DataTableTaskId);
        });
        modelBuilder.Entity<EtlDataTableTaskTodo>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlDataTableTaskTag>(entity =>
        {
            entity.HasKey(e => e.DataTableTaskTagId).HasName("PRIMARY");

            entity.ToTable("etl_data_table_task_tag");

            entity.Property(e => e.DataTableTaskTagId)
                .ValueGeneratedNever()
                .HasColumnName("data_table_task_tag_id");
            // Each row links one data table (data_table_id) to one tag definition
            // (table_task_tag_id), recorded together with the account_id it was stored with.
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.TableTaskTagId).HasColumnName("table_task_tag_id");
            entity.Property(e => e.AccountId).HasColumnName("account_id");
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

            // Two one-to-many relationships make this a join entity: both the data table and the
            // tag definition expose the link rows as DataTableTaskTag.
            entity.HasOne(d => d.DataTable).WithMany(p => p.DataTableTaskTag)
                .HasForeignKey(d => d.DataTableId);
            entity.HasOne(d => d.TableTaskTag).WithMany(p => p.DataTableTaskTag)
                .HasForeignKey(d => d.TableTaskTagId);
        });
        modelBuilder.Entity<EtlDataTableTaskTag>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlTableTaskTag>(entity =>
        {
            // Tag definitions are keyed by TableTaskTagId, the same value that link rows carry in
            // table_task_tag_id.
            entity.HasKey(e => e.TableTaskTagId).HasName("PRIMARY");

            entity.ToTable("etl_table_task_tag");

            entity.Property(e => e.TableTaskTagId)
                .ValueGeneratedNever()
                .HasColumnName("table_task_tag_id");
            entity.Property(e => e.ShortName).HasColumnName("short_name");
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
        // Soft-deleting a tag definition does not hide the link rows that reference it, because
        // their filter checks only their own is_delete.
        modelBuilder.Entity<EtlTableTaskTag>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlTaskTransitionTable>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_task_transition_table");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            // JobId is stored as a plain column with no navigation, while TaskId and DataTableId
            // get relationships below.
            entity.Property(e => e.TaskId).HasColumnName("task_id");
            entity.Property(e => e.DataTableId).HasColumnName("data_table_id");
            entity.Property(e => e.JobId).HasColumnName("job_id");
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

            // A transition row ties one task to one data table, and each parent lists these rows
            // as TaskTransitionTable.
            entity.HasOne(d => d.DataTable).WithMany(p => p.TaskTransitionTable)
                .HasForeignKey(d => d.DataTableId);
            entity.HasOne(d => d.Task).WithMany(p => p.TaskTransitionTable)
                .HasForeignKey(d => d.TaskId);
        });
        // Like every entity here, transition rows drop out of queries once their is_delete is not
        // 0, independently of their task or data table.
        modelBuilder.Entity<EtlTaskTransitionTable>().HasQueryFilter(it => it.IsDelete == 0);
    }
}
