/*
 * Stores ETL entities through the read-write EtlContext and reads them back through EtlROContext,
 * each in its own DI scope. It also tests the code generators on EtlEncodeCategory. Names get a
 * random part so runs against the shared etl database do not collide. The generator tests assign
 * the static EtlScopeServerProvider.ServiceProvider before calling the extensions, which take only
 * the category.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using PRIRONOR.PACKAGE.DATA.Context;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Extension.Encode;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

public class EtlStoreTests
{
    [Fact]
    public async Task EtlPair_StampsIdsAndReadsTablesFieldsAndCalculateTablesBack()
    {
        using var services = TestDb.Register<EtlContext, EtlROContext>("etl");
        var origin = new EtlDataTable { TableName = "origin_" + Guid.NewGuid().ToString("N")[..8] };
        var table = new EtlDataTable { TableName = "calc_" + Guid.NewGuid().ToString("N")[..8], Type = EtlDataTableType.Option1MetaEvent };
        var deleted = new EtlDataTable { TableName = "deleted", IsDelete = 1 };
        var first = new EtlDataTableField { FieldName = "f1", SortingValues = new List<string> { "a", "b" }, Order = 1 };
        var second = new EtlDataTableField { FieldName = "f2", Order = 2 };
        var calculate = new EtlCalculateTable { Name = "calc", Param = new EtlCalculateTableParam { Num = 3 } };
        using (var scope = services.CreateScope())
        {
            var rw = scope.ServiceProvider.GetRequiredService<EtlContext>();
            rw.AddRange(origin, table, deleted);
            // Ids are copied after AddRange and before SaveChanges, so they must already be set
            // when the entities are added, not at save time.
            first.DataTableId = second.DataTableId = table.Id;
            await rw.AddRangeAsync(first, second);
            calculate.TableId = table.Id;
            calculate.OriginTableId = origin.Id;
            await rw.AddAsync(calculate);
            await rw.SaveChangesAsync();
        }
        Assert.All(new[] { origin.Id, table.Id, first.Id, second.Id, calculate.CalculateTableId }, id => Assert.NotEqual(0UL, id));

        using (var scope = services.CreateScope())
        {
            var ro = scope.ServiceProvider.GetRequiredService<EtlROContext>();
            // The read-only context must load the fields, the calculate table and its origin table
            // through these navigations.
            var read = await ro.DataTable.Include(t => t.DataTableFields).Include(t => t.CalculateTable).ThenInclude(c => c.OriginTable)
                .SingleAsync(t => t.Id == table.Id);
            Assert.Equal(new[] { "f1", "f2" }, read.DataTableFields.OrderBy(f => f.Order).Select(f => f.FieldName));
            // The list of sorting values survives the write and read as the same two items.
            Assert.Equal(new[] { "a", "b" }, read.DataTableFields.Single(f => f.Id == first.Id).SortingValues);
            Assert.Equal(calculate.CalculateTableId, read.CalculateTable.CalculateTableId);
            Assert.Equal(3, read.CalculateTable.Param.Num);
            Assert.Equal(origin.TableName, read.CalculateTable.OriginTable.TableName);
            // The test never set these, yet Active reads 1 and CreateDate is filled.
            Assert.Equal(1, read.Active);
            Assert.NotEqual(default, read.CreateDate);

            // The soft-delete filter hides the row with IsDelete 1, and IgnoreQueryFilters shows
            // that it exists.
            Assert.False(await ro.DataTable.AnyAsync(t => t.Id == deleted.Id));
            Assert.True(await ro.DataTable.IgnoreQueryFilters().AnyAsync(t => t.Id == deleted.Id));
        }

        var uniformity = new DeIndexUniformity { Name = "uniform" };
        using (var scope = services.CreateScope())
        {
            var rw = scope.ServiceProvider.GetRequiredService<EtlContext>();
            rw.Add(uniformity);
            // As with the tables, the uniformity id is used before save.
            rw.Add(new DeIndex { Code = "I1", Name = "index", IndexUniformityId = uniformity.Id });
            await rw.SaveChangesAsync();
        }
        using (var scope = services.CreateScope())
        {
            var ro = scope.ServiceProvider.GetRequiredService<EtlROContext>();
            var read = await ro.IndexUniformity.Include(u => u.Indices).SingleAsync(u => u.Id == uniformity.Id);
            Assert.Equal("I1", Assert.Single(read.Indices).Code);
        }
    }

    /// <summary>
    /// Adds a category with the given child prefix and the given codes in one save, then returns
    /// it. The codes are not linked to the category.
    /// </summary>
    private static async Task<EtlEncodeCategory> AddCategory(ServiceProvider services, string prefix, params string[] codes)
    {
        var category = new EtlEncodeCategory { Name = "category", ChildPrefix = prefix };
        using var scope = services.CreateScope();
        var rw = scope.ServiceProvider.GetRequiredService<EtlContext>();
        rw.Add(category);
        foreach (var code in codes) rw.Add(new EtlEncode { Code = code, Name = code, CreateDate = DateTime.Now });
        await rw.SaveChangesAsync();
        return category;
    }

    private static ServiceProvider UseEtl()
    {
        var services = TestDb.Register<EtlContext, EtlROContext>("etl");
        // The static provider is shared, so each generator test resets it to its own services.
        EtlScopeServerProvider.ServiceProvider = services;
        return services;
    }

    [Fact]
    public async Task GeneratedChildrenCode_StepsPastCodesInUse()
    {
        using var services = UseEtl();
        var prefix = "T" + Guid.NewGuid().ToString("N")[..8].ToUpper();
        // One code in use and one "-" code that the count leaves out: the first try, 002, is taken.
        var category = await AddCategory(services, prefix, prefix + "002", prefix + "-001");

        // 003 is expected while prefix002 is taken. With suffix x, prefix002x is free and is
        // returned.
        Assert.Equal(prefix + "003", category.GeneratedChildrenCode());
        Assert.Equal(prefix + "002x", category.GeneratedChildrenCode("x"));

        // A blank prefix, a category absent from the database and a null category each throw a
        // message of their own.
        var noPrefix = await AddCategory(services, " ");
        Assert.Equal("当前编码没有自动生成规则", Assert.Throws<Exception>(() => noPrefix.GeneratedChildrenCode()).Message);
        Assert.Equal("分类不存在！", Assert.Throws<Exception>(() => new EtlEncodeCategory { Code = 1 }.GeneratedChildrenCode()).Message);
        Assert.Equal("分类不能为空！", Assert.Throws<Exception>(() => ((EtlEncodeCategory)null).GeneratedChildrenCode()).Message);
    }

    [Fact]
    public async Task GeneratedChildrenCategoryCode_GivesNextFreeChildPrefix()
    {
        using var services = UseEtl();
        var prefix = "C" + Guid.NewGuid().ToString("N")[..8].ToUpper();
        var category = await AddCategory(services, prefix);
        // With no child category yet the result is 001; once a category with prefix002 exists, the
        // next is 003.
        Assert.Equal(prefix + "001", category.GeneratedChildrenCategoryCode());

        await AddCategory(services, prefix + "002");
        Assert.Equal(prefix + "003", category.GeneratedChildrenCategoryCode());

        var noPrefix = await AddCategory(services, null);
        Assert.Equal("当前编码没有自动生成规则", Assert.Throws<Exception>(() => noPrefix.GeneratedChildrenCategoryCode()).Message);
        Assert.Equal("分类不存在！", Assert.Throws<Exception>(() => new EtlEncodeCategory { Code = 1 }.GeneratedChildrenCategoryCode()).Message);
        Assert.Equal("分类不能为空！", Assert.Throws<Exception>(() => ((EtlEncodeCategory)null).GeneratedChildrenCategoryCode()).Message);
    }
}
