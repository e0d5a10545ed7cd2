/*
 * Builds the EF Core mapping for accounts, roles and purview menus, plus the two link tables that
 * join accounts to roles and roles to menus. Each block follows one pattern: a key constraint
 * named PRIMARY, snake_case columns, single-column keys marked ValueGeneratedNever, IsDelete and
 * Active generated on add, CreateDate and LastUpdate generated on add or update, and a query
 * filter that hides rows whose IsDelete is not 0. OnModelCreatingAccount only adds to the
 * ModelBuilder it is given, so it has an effect only when it is called while the context's model
 * is being built.
 */
using Microsoft.EntityFrameworkCore;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extentions;

namespace PRIRONOR.PACKAGE.DATA.Context;

public partial class EtlContext : DbContext
{
    /// <summary>
    /// Accounts, roles, purview menus and the links between them.
    /// </summary>
    public void OnModelCreatingAccount(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<EtlAccount>(entity =>
        {
            // HasName sets the key constraint's name; every block in this method uses the same
            // name, each on its own table.
            entity.HasKey(e => e.AccountId).HasName("PRIMARY");

            entity.ToTable("etl_account");

            // ValueGeneratedNever means EF never generates account_id, so a new EtlAccount must
            // carry its id before saving; a second new account with the same id makes the context
            // throw when it is tracked.
            entity.Property(e => e.AccountId)
                .ValueGeneratedNever()
                .HasColumnName("account_id");
            entity.Property(e => e.AccountName).HasColumnName("account_name");
            entity.Property(e => e.NickName).HasColumnName("nick_name");
            entity.Property(e => e.Password).HasColumnName("password");
            // With ValueGeneratedOnAdd, an IsDelete or Active left at its CLR default is omitted
            // from the INSERT and the database's value is read back; any other value is sent as
            // set, and later changes are saved by a normal update.
            entity.Property(e => e.IsDelete)
                .ValueGeneratedOnAdd()
                .HasColumnName("is_delete");
            entity.Property(e => e.Active)
                .ValueGeneratedOnAdd()
                .HasColumnName("active");
            // ValueGeneratedOnAddOrUpdate keeps create_date and last_update out of both INSERT and
            // UPDATE and reads them back after saving, so values assigned in code are never
            // written.
            entity.Property(e => e.CreateDate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("create_date");
            entity.Property(e => e.LastUpdate)
                .ValueGeneratedOnAddOrUpdate()
                .HasColumnName("last_update");
        });
        // The filter is added to every query on EtlAccount, including navigation loads;
        // IgnoreQueryFilters is needed to see soft-deleted accounts.
        modelBuilder.Entity<EtlAccount>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlRole>(entity =>
        {
            entity.HasKey(e => e.RoleId).HasName("PRIMARY");

            entity.ToTable("etl_role");

            entity.Property(e => e.RoleId)
                .ValueGeneratedNever()
                .HasColumnName("role_id");
            entity.Property(e => e.RoleName).HasColumnName("role_name");
            entity.Property(e => e.Remark).HasColumnName("remark");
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
        modelBuilder.Entity<EtlRole>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlAccountRole>(entity =>
        {
            // Composite key in the order AccountId, RoleId, so Find takes (accountId, roleId) and
            // a given account-role pair can exist only once.
            entity.HasKey(e => new { e.AccountId, e.RoleId }).HasName("PRIMARY");

            entity.ToTable("etl_account_role");

            entity.Property(e => e.AccountId).HasColumnName("account_id");
            entity.Property(e => e.RoleId).HasColumnName("role_id");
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

            // Both ends are many-to-one, which makes EtlAccountRole the explicit join between
            // accounts and roles, reached from each side through AccountRole.
            entity.HasOne(d => d.Account).WithMany(p => p.AccountRole)
                .HasForeignKey(d => d.AccountId);
            entity.HasOne(d => d.Role).WithMany(p => p.AccountRole)
                .HasForeignKey(d => d.RoleId);
        });
        // This filter tests only the link's own is_delete; soft-deleting an account or role does
        // not by itself hide its link rows when this set is queried on its own.
        modelBuilder.Entity<EtlAccountRole>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlPurviewMenu>(entity =>
        {
            entity.HasKey(e => e.MenuId).HasName("PRIMARY");

            entity.ToTable("etl_purview_menu");

            entity.Property(e => e.MenuId)
                .ValueGeneratedNever()
                .HasColumnName("menu_id");
            entity.Property(e => e.ParentMenuId).HasColumnName("parent_menu_id");
            entity.Property(e => e.Name).HasColumnName("name");
            entity.Property(e => e.Type).HasColumnName("type");
            entity.Property(e => e.Icon).HasColumnName("icon");
            entity.Property(e => e.Area).HasColumnName("area");
            entity.Property(e => e.Controller).HasColumnName("controller");
            entity.Property(e => e.Action).HasColumnName("action");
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

            // Menus form a tree: parent_menu_id points at another menu, and Parent and Children
            // are the two ends of that one relationship.
            entity.HasOne(d => d.Parent).WithMany(p => p.Children)
                .HasForeignKey(d => d.ParentMenuId);
        });
        modelBuilder.Entity<EtlPurviewMenu>().HasQueryFilter(it => it.IsDelete == 0);

        modelBuilder.Entity<EtlRolePurviewMenu>(entity =>
        {
            // The key order is RoleId then MenuId even though MenuId is mapped first below, so
            // Find takes (roleId, menuId).
            entity.HasKey(e => new { e.RoleId, e.MenuId }).HasName("PRIMARY");

            entity.ToTable("etl_role_purview_menu");

            entity.Property(e => e.MenuId).HasColumnName("menu_id");
            entity.Property(e => e.RoleId).HasColumnName("role_id");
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

            // As with account roles, two many-to-one links make this entity the join between roles
            // and menus.
            entity.HasOne(d => d.PurviewMenu).WithMany(p => p.RolePurviewMenu)
                .HasForeignKey(d => d.MenuId);
            entity.HasOne(d => d.Role).WithMany(p => p.RolePurviewMenu)
                .HasForeignKey(d => d.RoleId);
        });
        // Same rule as the other link table: only this row's own is_delete is tested.
        modelBuilder.Entity<EtlRolePurviewMenu>().HasQueryFilter(it => it.IsDelete == 0);
    }
}
