/*
 * Runs round trips against the test database for each read/write context pair. Rows are written
 * through the read-write context in one scope and read back through the read-only context in a new
 * scope, so reads do not come from the writing context's tracker. The tests check that ids are
 * stamped on entities when they are added, before SaveChanges. They also check that defaults such
 * as Active and CreateDate are filled, that nested rule objects round-trip, and that soft-deleted
 * rows are hidden unless IgnoreQueryFilters is used.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon.Target;
using PRIRONOR.PACKAGE.DATA.Context;
using PRIRONOR.PACKAGE.DATA.DependencyInjection;
using PRIRONOR.PACKAGE.DATA.Entities;
using PRIRONOR.PACKAGE.DATA.Entities.Config;
using PRIRONOR.PACKAGE.DATA.Entities.GameAndApp;
using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;
using PRIRONOR.PACKAGE.DATA.Extension.DBContext;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

public class StoreTests
{
    /// <summary>
    /// The context lives only in this scope; everything the callback adds is saved in one
    /// SaveChangesAsync call and the scope is disposed afterwards.
    /// </summary>
    private static async Task Write<RW>(ServiceProvider services, Action<RW> add) where RW : DbContext
    {
        using var scope = services.CreateScope();
        var rw = scope.ServiceProvider.GetRequiredService<RW>();
        add(rw);
        await rw.SaveChangesAsync();
    }

    /// <summary>
    /// The scope is disposed only after the awaited read completes, so the resolved context stays
    /// alive for the whole async query.
    /// </summary>
    private static async Task<T> Read<RO, T>(ServiceProvider services, Func<RO, Task<T>> read) where RO : DbContext
    {
        using var scope = services.CreateScope();
        return await read(scope.ServiceProvider.GetRequiredService<RO>());
    }

    /// <summary>
    /// Builds a root with two children, one marked IsDelete = 1, and returns the added instances so
    /// callers can compare the ids stamped on them.
    /// </summary>
    private static async Task<(ConstCategory root, ConstCategory child, ConstCategory deleted)> AddConstTree(ServiceProvider services, string tag)
    {
        var root = new ConstCategory { Name = tag, Type = ConstType.Option2IllegalType, Consts = new List<string> { "c1", "c2" } };
        var child = new ConstCategory { Name = tag + "-child" };
        var deleted = new ConstCategory { Name = tag + "-deleted", IsDelete = 1 };
        await Write<ConfigContext>(services, rw =>
        {
            rw.Add(root);
            // root.Id is read before SaveChangesAsync, so this depends on Add having already
            // stamped the id, as the NotEqual(0UL) check confirms.
            child.ParentId = deleted.ParentId = root.Id;
            rw.AddRange(child, deleted);
        });
        return (root, child, deleted);
    }

    [Fact]
    public async Task ConfigPair_StampsIdsAndReadsBackThroughReadOnlyTwin()
    {
        using var services = TestDb.Register<ConfigContext, ConfigROContext>("config");
        // A fresh tag per run keeps these rows apart from rows left in the shared database by
        // earlier runs.
        var tag = Guid.NewGuid().ToString("N");
        var (root, child, deleted) = await AddConstTree(services, tag);
        Assert.NotEqual(0UL, root.Id);
        Assert.NotEqual(root.Id, child.Id);

        var read = await Read<ConfigROContext, ConstCategory>(services, ro => ro.ConstCategory.Include(c => c.Children).SingleAsync(c => c.Id == root.Id));
        Assert.Equal(new[] { "c1", "c2" }, read.Consts);
        Assert.Equal(ConstType.Option2IllegalType, read.Type);
        // Active and CreateDate are never set by the test, so these asserts check the values the
        // stored row gets by default.
        Assert.Equal(1, read.Active);
        Assert.NotEqual(default, read.CreateDate);
        // Only the live child is loaded; the soft-deleted sibling is filtered out of the include.
        Assert.Equal(child.Id, Assert.Single(read.Children).Id);

        // The deleted row is stored, as the IgnoreQueryFilters query shows, yet the default query
        // does not return it.
        Assert.False(await Read<ConfigROContext, bool>(services, ro => ro.ConstCategory.AnyAsync(c => c.Id == deleted.Id)));
        Assert.True(await Read<ConfigROContext, bool>(services, ro => ro.ConstCategory.IgnoreQueryFilters().AnyAsync(c => c.Id == deleted.Id)));

        // Registered without a version, the pair takes the server's own.
        using var detected = new ServiceCollection()
            .AddReadWriteSplittingDbContextPool<ConfigContext, ConfigROContext>(TestDb.ConnectionString("config"), TestDb.ConnectionString("config"))
            .BuildServiceProvider();
        // A successful read through this provider is the only check made on the registration
        // without an explicit version.
        Assert.True(await Read<ConfigROContext, bool>(detected, ro => ro.ConstCategory.AnyAsync(c => c.Id == root.Id)));
    }

    [Fact]
    public async Task QueryTree_ReturnsSelectedRootsWithTheirChildren()
    {
        using var services = TestDb.Register<ConfigContext, ConfigROContext>("config");
        var tag = Guid.NewGuid().ToString("N");
        var (root, child, _) = await AddConstTree(services, tag);
        // A second tree under its own tag gives QueryTree two roots whose children must not be
        // mixed.
        var (other, otherChild, _) = await AddConstTree(services, tag + "-other");

        // The first predicate picks roots, the second children; the child predicate also matches
        // the deleted children, but the single-child asserts show they are still filtered out.
        var tree = await Read<ConfigROContext, List<ConstCategory>>(services,
            ro => ro.QueryTree<ConstCategory>(c => c.Name == tag || c.Name == tag + "-other", c => c.ParentId == root.Id || c.ParentId == other.Id));

        // Each root gets its own children only.
        Assert.Equal(2, tree.Count);
        var leaf = Assert.Single(tree.Single(c => c.Id == root.Id).Children);
        Assert.Equal(child.Id, leaf.Id);
        // Children are loaded one level deep only, so the leaf's own Children stays null rather
        // than empty.
        Assert.Null(leaf.Children);
        Assert.Equal(otherChild.Id, Assert.Single(tree.Single(c => c.Id == other.Id).Children).Id);

        // Without a child predicate no children are loaded and Children is null.
        var noChildren = await Read<ConfigROContext, List<ConstCategory>>(services, ro => ro.QueryTree<ConstCategory>(c => c.Name == tag));
        Assert.Null(Assert.Single(noChildren).Children);
    }

    [Fact]
    public async Task GameAndAppPair_StampsIdsAndReadsBackWithNavigations()
    {
        using var services = TestDb.Register<GameAndAppContext, GamesAndAppROContext>("game_and_app");
        var manufactory = new GameManufactory { CnName = "厂商", Code = Guid.NewGuid().ToString("N"), CreatorName = "t" };
        var game = new UniformityGame { UniformityName = "game" };
        var hidden = new UniformityGameApp { GameId = "hidden", IsDelete = 1 };
        await Write<GameAndAppContext>(services, rw =>
        {
            rw.AddRange(manufactory, game);
            // The relation row uses manufactory.Id and game.Id in the same callback, before
            // saving, relying on ids stamped by AddRange.
            rw.Add(new ManufactoryUniformityGame { ManufactoryId = manufactory.Id, UniformityGameId = game.Id, TieType = 2 });
            // hidden points at the game but is soft-deleted, so the navigation read below returns
            // only app-1.
            hidden.UniformityGameId = game.Id;
            rw.AddRange(new UniformityGameApp { UniformityGameId = game.Id, GameId = "app-1" }, hidden);
        });

        // Three-level include from manufactory through the relation row and game to its apps.
        var read = await Read<GamesAndAppROContext, GameManufactory>(services, ro => ro.Manufactories
            .Include(m => m.ManufactoryUniformityGames).ThenInclude(r => r.UniformityGame).ThenInclude(g => g.UniformityGameApps)
            .SingleAsync(m => m.Id == manufactory.Id));
        var relation = Assert.Single(read.ManufactoryUniformityGames);
        Assert.Equal(game.Id, relation.UniformityGame.Id);
        Assert.Equal("app-1", Assert.Single(relation.UniformityGame.UniformityGameApps).GameId);
        Assert.Equal(1, read.Active);
        // The hidden app is still stored: querying UniformityGameRelation with filters ignored
        // finds it.
        Assert.True(await Read<GamesAndAppROContext, bool>(services, ro => ro.UniformityGameRelation.IgnoreQueryFilters().AnyAsync(a => a.Id == hidden.Id)));
    }

    [Fact]
    public async Task StandardCommonPair_StampsIdsAndReadsBackWithNavigations()
    {
        using var services = TestDb.Register<StandardCommonContext, StandardCommonROContext>("standard_common");
        var parent = new MtTargetCategory { TargetCategoryName = "parent" };
        // Conditions is a nested object with a list of lists; the read below checks that type,
        // field id and nesting come back unchanged.
        var category = new MtTargetCategory
        {
            TargetCategoryName = "category",
            Conditions = new MtBaseTableQueryDto
            {
                ConditionsType = WdConditionMultipleTableFieldType.Option1Or,
                Conditions = new List<WdConditionMultipleTableFieldDto>
                {
                    new() { Conditions = new List<WdConditionTableFieldDto> { new() { FieldId = 7, Value = "x" } } },
                },
            },
        };
        var archive = new MtArchive { target = "600000", account_id = 9 };
        await Write<StandardCommonContext>(services, rw =>
        {
            rw.Add(parent);
            // MtID of parent, category, archive and cover serves as a foreign key within this same
            // callback, so every link here depends on Add stamping MtID before SaveChangesAsync.
            category.ParentCategoryId = parent.MtID;
            rw.Add(category);
            rw.Add(new MtTargetCategoryTarget { TargetCategoryId = category.MtID, Target = "600000" });
            rw.Add(new MtTargetCategoryWorkflow { TargetCategoryId = category.MtID, CreatorName = "t" });
            rw.Add(archive);
            var cover = new MtArchiveCover { archive_id = archive.MtID };
            rw.Add(cover);
            rw.Add(new MtArchiveCoverWorkflow { archive_cover_id = cover.MtID });
            rw.Add(new MtArchiveWorkflow { archive_id = archive.MtID });
        });

        var read = await Read<StandardCommonROContext, MtTargetCategory>(services, ro => ro.TargetCategorys
            .Include(c => c.Parent).Include(c => c.CategoryTargets).Include(c => c.TargetWorkflows)
            .SingleAsync(c => c.MtID == category.MtID));
        Assert.Equal(parent.MtID, read.Parent.MtID);
        Assert.Equal(WdConditionMultipleTableFieldType.Option1Or, read.Conditions.ConditionsType);
        Assert.Equal(7UL, Assert.Single(Assert.Single(read.Conditions.Conditions).Conditions).FieldId);
        Assert.Equal("600000", Assert.Single(read.CategoryTargets).Target);
        Assert.Single(read.TargetWorkflows);
        // MtStatus is not set above, so Status101None is the value the row gets by default.
        Assert.Equal(MtMySQLDataStatus.Status101None, read.MtStatus);

        // The includes walk archive to its workflows and archive to covers to cover workflows,
        // each expected to hold one row.
        var readArchive = await Read<StandardCommonROContext, MtArchive>(services, ro => ro.MtArchives
            .Include(a => a.ArchiveWorkflows).Include(a => a.ArchiveCovers).ThenInclude(c => c.ArchiveCoverWorkflows)
            .SingleAsync(a => a.MtID == archive.MtID));
        Assert.Single(readArchive.ArchiveWorkflows);
        Assert.Single(Assert.Single(readArchive.ArchiveCovers).ArchiveCoverWorkflows);
    }

    [Fact]
    public async Task MtEventPair_StampsIdsAndReadsBackWithNavigations()
    {
        using var services = TestDb.Register<MtEventContext, MtEventROContext>("mt_event");
        // The category and app rows get CreateDate and ModifyDate set explicitly, while the
        // setting's CreateDate is left unset and checked later.
        var now = DateTime.Now;
        var setting = new MtEventMetaSetting { DataTableId = 11 };
        var category = new MtEventMetaCategory
        {
            Name = "meta",
            CreateDate = now,
            ModifyDate = now,
            Rule = new EventMetaRule { GroupByFields = new List<ulong> { 1, 2 }, ConstantFields = new List<Entities.ConstantField> { new() { Field = 3, Value = "v" } } },
        };
        // This context's soft-delete flag is the boolean IsDeleted rather than IsDelete = 1.
        var deleted = new MtEventAppCategoryCategory { Name = "gone", IsDeleted = true, CreateDate = now, ModifyDate = now };
        var app = new MtEventAppCategoryCategory
        {
            Name = "app", CreateDate = now, ModifyDate = now,
            Rule = new EventAppCategoryRule { Type = EventAppCategoryRuleType.split, SplitRule = new SplitRule { FieldId = 5, SymbolType = EventAppCategoryRuleSymbolType.In } },
        };
        await Write<MtEventContext>(services, rw =>
        {
            rw.Add(setting);
            // setting.Id is stamped by Add, so the category can point at it before the save.
            category.MetaSettingId = setting.Id;
            rw.AddRange(category, deleted, app);
        });

        var read = await Read<MtEventROContext, MtEventMetaSetting>(services, ro => ro.MtEventMetaSettings
            .Include(s => s.MtEventMetaCategorys).SingleAsync(s => s.Id == setting.Id));
        var readCategory = Assert.Single(read.MtEventMetaCategorys);
        Assert.Equal(category.Id, readCategory.Id);
        // GroupByFields and ConstantFields come back from the stored Rule with the same values and
        // order.
        Assert.Equal(new ulong[] { 1, 2 }, readCategory.Rule.GroupByFields);
        Assert.Equal("v", Assert.Single(readCategory.Rule.ConstantFields).Value);
        Assert.NotEqual(default, read.CreateDate);

        // The query asks for both the app and the deleted id; a single result shows the filter
        // drops the IsDeleted row.
        var apps = await Read<MtEventROContext, List<MtEventAppCategoryCategory>>(services, ro => ro.MtEventAppCategoryCategorys.Where(a => a.Id == app.Id || a.Id == deleted.Id).ToListAsync());
        Assert.Equal(EventAppCategoryRuleSymbolType.In, Assert.Single(apps).Rule.SplitRule.SymbolType);
        Assert.True(await Read<MtEventROContext, bool>(services, ro => ro.MtEventAppCategoryCategorys.IgnoreQueryFilters().AnyAsync(a => a.Id == deleted.Id)));
    }

    [Fact]
    public async Task AddRange_StampsIdsOnTheEntitiesALazySequenceYields()
    {
        using var events = TestDb.Register<MtEventContext, MtEventROContext>("mt_event");
        await Write<MtEventContext>(events, rw =>
        {
            // Select is lazy, so the instances exist only once AddRange enumerates it; the check
            // reads tracked entries because enumerating the sequence again would build new
            // instances with no ids.
            rw.AddRange(new ulong[] { 21, 22 }.Select(table => new MtEventMetaSetting { DataTableId = table }));
            Assert.All(rw.ChangeTracker.Entries<MtEventMetaSetting>(), e => Assert.NotEqual(0UL, e.Entity.Id));
        });

        using var common = TestDb.Register<StandardCommonContext, StandardCommonROContext>("standard_common");
        using var scope = common.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<StandardCommonContext>();
        // Same check through AddRangeAsync on another context, where the key is MtID.
        await context.AddRangeAsync(new ulong[] { 31, 32 }.Select(account => new MtArchive { account_id = account }));
        Assert.All(context.ChangeTracker.Entries<MtArchive>(), e => Assert.NotEqual(0UL, e.Entity.MtID));
        // Two rows written shows each element of the sequence was added exactly once.
        Assert.Equal(2, await context.SaveChangesAsync());
    }
}
