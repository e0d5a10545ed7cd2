/*
 * Configures the Entity Framework Core model for the transition-table entities: the table setting,
 * its field setting, the handle and the handle type. Each of the four gets a query filter that
 * keeps only rows whose IsDelete equals SqlBool.False (0). Soft-deleted rows therefore drop out of
 * every query unless IgnoreQueryFilters is used. Flags and sizes are marked as set by the database
 * on insert, and timestamps on insert and update. The method only adds to the ModelBuilder it
 * receives, so it has effect only when called while the model is built.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context
{
    public partial class EtlContext : DbContext
    {

        #region ETL任务创建改成过渡表
        public void OnModelCreatingTransition(ModelBuilder modelBuilder)
        {
            // With ValueGeneratedOnAdd, a property left at its CLR default (0 here) is left out of
            // the INSERT, so the column's database default applies; a non-default value is sent.
            // Setting a flag to 0 therefore cannot override a nonzero column default.
            modelBuilder.Entity<EtlTransitionTableSetting>(entity =>
            {
                entity.Property(e => e.IsClearHeadSpace).ValueGeneratedOnAdd();
                entity.Property(e => e.IsClearSpace).ValueGeneratedOnAdd();
                entity.Property(e => e.IsDelete).ValueGeneratedOnAdd();
                entity.Property(e => e.IsNegative).ValueGeneratedOnAdd();
                entity.Property(e => e.IsStartConversion).ValueGeneratedOnAdd();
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
            // Unlike the three above, this entity names its table, columns and primary key
            // explicitly. Its key is never generated, so callers must set HandleTypeId before
            // inserting.
            modelBuilder.Entity<EtlTransitionHandleType>(entity =>
            {
                entity.HasKey(e => e.HandleTypeId)
                      .HasName("PRIMARY");

                entity.ToTable("etl_transition_handle_type");
                entity.Property(e => e.HandleTypeId).HasColumnName("handle_type_id").ValueGeneratedNever();
                entity.Property(e => e.HandleTypeName).HasColumnName("handle_type_name");
                entity.Property(e => e.Active).HasColumnName("active").ValueGeneratedOnAdd();
                entity.Property(e => e.CreateDate).HasColumnName("create_date").ValueGeneratedOnAddOrUpdate();
                entity.Property(e => e.IsDelete).HasColumnName("is_delete").ValueGeneratedOnAdd();
                entity.Property(e => e.LastUpdate).HasColumnName("last_update").ValueGeneratedOnAddOrUpdate();

                //设置查询过滤器
                entity.HasQueryFilter(it => it.IsDelete == (sbyte)SqlBool.False);

            });
            #endregion

        }
    }
}
