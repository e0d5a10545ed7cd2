/*
 * Generates the next unused code for entries under an encode category, or the next unused prefix
 * for a new child category. Each method resolves DbContextOptions through EtlScopeServerProvider,
 * so its ServiceProvider must be set first. It then opens its own short-lived EtlContext and
 * reloads the category by Code to read its ChildPrefix. Both methods throw when the argument is
 * null, when no category has that Code, or when the ChildPrefix is empty or whitespace. Every
 * query ignores global query filters, so rows those filters would hide still count as taken.
 */
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using PRIRONOR.PACKAGE.DATA.Context;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using PRIRONOR.PACKAGE.DATA;

namespace PRIRONOR.PACKAGE.DATA.Extension.Encode
{
    public static class EtlEncodeExtension
    {
        /// <summary>
        /// Counts existing codes that start with the prefix and contain no hyphen, then appends
        /// that count plus one, padded to three digits, followed by dataType. Example: prefix "A01"
        /// with 4 such codes and dataType "X" gives "A01005X". If that code exists, the loop tries
        /// "A01006X" and so on. The count ignores dataType, so it only sets the starting guess, and
        /// the loop skips codes that are taken at the moment of each check.
        /// </summary>
        public static string GeneratedChildrenCode(this EtlEncodeCategory encodeCategory, string dataType = "")
        {
            if (encodeCategory is not null)
            {
                var dbContextOptions = EtlScopeServerProvider.GetService<DbContextOptions<EtlContext>>(EtlScopeServerProvider.ServiceProvider);
                using (var etlContext = new EtlContext(dbContextOptions))
                {
                    var encodeCategoryObj = etlContext.EncodeCategory.IgnoreQueryFilters().FirstOrDefault(it => it.Code == encodeCategory.Code);
                    if (encodeCategoryObj is not null)
                    {
                        if (encodeCategoryObj.ChildPrefix is not null && encodeCategoryObj.ChildPrefix.Trim().Length > 0)
                        {
                            var encodeCount = 1;
                            var codeCount = etlContext.Encode.IgnoreQueryFilters().Count(it => !it.Code.Contains("-") && it.Code.StartsWith(encodeCategoryObj.ChildPrefix));
                            // PadLeft only widens the number and never cuts it: a number of 1000
                            // stays four digits, as "1000".
                            var childCode = encodeCategoryObj.ChildPrefix + $"{codeCount + encodeCount}".PadLeft(3, '0') + dataType;
                            while (etlContext.Encode.IgnoreQueryFilters().Any(it => it.Code == childCode))
                            {
                                encodeCount += 1;
                                childCode = encodeCategoryObj.ChildPrefix + $"{codeCount + encodeCount}".PadLeft(3, '0') + dataType;
                            }
                            return childCode;
                        }
                        else throw new Exception("当前编码没有自动生成规则");
                    }
                    else throw new Exception("分类不存在！");
                }
            }
            else throw new Exception("分类不能为空！");
        }

        /// <summary>
        /// Builds the next free child prefix for a new child category: the category's prefix
        /// followed by the next three-digit number that no category's prefix uses yet.
        /// </summary>
        public static string GeneratedChildrenCategoryCode(this EtlEncodeCategory encodeCategory)
        {
            if (encodeCategory is not null)
            {
                var dbContextOptions = EtlScopeServerProvider.GetService<DbContextOptions<EtlContext>>(EtlScopeServerProvider.ServiceProvider);
                using (var etlContext = new EtlContext(dbContextOptions))
                {
                    var encodeCategoryObj = etlContext.EncodeCategory.IgnoreQueryFilters().FirstOrDefault(it => it.Code == encodeCategory.Code);
                    if (encodeCategoryObj is not null)
                    {
                        if (encodeCategoryObj.ChildPrefix is not null && encodeCategoryObj.ChildPrefix.Trim().Length > 0)
                        {
                            var prefix = encodeCategoryObj.ChildPrefix;
                            // StartsWith matches every category whose prefix extends this one, at
                            // any depth, not just direct children. Example: prefix "B" with two
                            // longer prefixes starts at "B003", and the loop moves on to "B004"
                            // while "B003" is taken.
                            var prefixCount = etlContext.EncodeCategory.IgnoreQueryFilters().Count(it => it.ChildPrefix != prefix && it.ChildPrefix.StartsWith(prefix));
                            var childPrefix = prefix + $"{prefixCount + 1}".PadLeft(3, '0');
                            while (etlContext.EncodeCategory.IgnoreQueryFilters().Any(it => it.ChildPrefix == childPrefix))
                            {
                                prefixCount += 1;
                                childPrefix = prefix + $"{prefixCount + 1}".PadLeft(3, '0');
                            }
                            return childPrefix;
                        }
                        else throw new Exception("当前编码没有自动生成规则");
                    }
                    else throw new Exception("分类不存在！");
                }
            }
            else throw new Exception("分类不能为空！");
        }
    }
}
