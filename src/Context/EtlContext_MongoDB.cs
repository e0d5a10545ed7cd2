/*
 * Maps three soft-deletable entities to relational tables with EF Core: hosts, the databases under
 * a host (linked by host_id), and the collections under a database (linked by db_id). Each entity
 * gets snake_case column names, a key that the calling code must assign, database-generated flag
 * and timestamp columns, and a global filter that hides rows whose IsDelete is not 0. The mapping
 * only takes effect if OnModelCreatingMongoDB is run on the ModelBuilder while the context's model
 * is being built.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

public partial class EtlContext : DbContext
{
    /// <summary>
    /// Mongo hosts, databases and collections.
    /// </summary>
    public void OnModelCreatingMongoDB(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<EtlMongoDB>(entity =>
        {
            // The key constraint is named PRIMARY, and ValueGeneratedNever on Id means EF never
            // creates ids, so every new EtlMongoDB needs its Id set before SaveChanges or the
            // insert sends the type's default value.
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_mongo_db");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Comment).HasColumnName("comment");
            entity.Property(e => e.HostId).HasColumnName("host_id");
            // With ValueGeneratedOnAdd, the database default can supply is_delete and active: when
            // the property still holds its CLR default at insert, EF leaves it out of the INSERT
            // and reads the stored value back.
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            // With OnAddOrUpdate both timestamps are database-maintained: values set in code are
            // not written on insert or update, and EF refreshes them from the database after
            // saving.
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");

            // Each database belongs to one host through host_id, and the host lists its databases
            // in MongoDBs.
            entity.HasOne(d => d.MongoDBHost).WithMany(p => p.MongoDBs)
                .HasForeignKey(d => d.HostId);
        });
        // Every query over EtlMongoDB, including collections loaded through Include, skips rows
        // whose is_delete is not 0 unless IgnoreQueryFilters is used.
        modelBuilder.Entity<EtlMongoDB>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlMongoDBHost>(entity =>
        {
            // Hosts are keyed by HostId rather than Id, and that key is likewise assigned by the
            // code, never generated.
            entity.HasKey(e => e.HostId).HasName("PRIMARY");

            entity.ToTable("etl_mongo_db_host");

            entity.Property(e => e.HostId)
                .ValueGeneratedNever()
                .HasColumnName("host_id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Comment).HasColumnName("comment");
            entity.Property(e => e.Host).HasColumnName("host");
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
        // Filters apply per entity, so querying databases alone does not check whether their host
        // is soft-deleted.
        modelBuilder.Entity<EtlMongoDBHost>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlMongoCollection>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("etl_mongo_collection");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Comment).HasColumnName("comment");
            entity.Property(e => e.CollectionName).HasColumnName("collection_name");
            // UniqueKey passes through the HasJsonConversion extension from the Extentions
            // namespace, so its stored form is decided there rather than in this mapping.
            entity.Property(e => e.UniqueKey).HasJsonConversion().HasColumnName("unique_key");
            entity.Property(e => e.DataCount).HasColumnName("data_count");
            entity.Property(e => e.NotCheckedAmount).HasColumnName("not_checked_amount");
            entity.Property(e => e.NotDeployedAmount).HasColumnName("not_deployed_amount");
            entity.Property(e => e.DbId).HasColumnName("db_id");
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

            // Collections link to their database through db_id, and the database side lists them
            // as MongoCollection.
            entity.HasOne(d => d.MongoDB).WithMany(p => p.MongoCollection)
                .HasForeignKey(d => d.DbId);
        });
        // Soft-deleting a database does not hide its collections: each collection's own is_delete
        // decides whether it stays visible.
        modelBuilder.Entity<EtlMongoCollection>().HasQueryFilter(it => it.IsDelete == 0);
    }
}
