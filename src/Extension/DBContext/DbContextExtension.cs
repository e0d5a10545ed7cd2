using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;

namespace PRIRONOR.PACKAGE.DATA.Extension.DBContext
{
    public static class DbContextExtension
    {
        /// <summary>
        /// Loads the rows that match parentPredicate, then fills any property named "children", in
        /// any case, with a fresh query.
        /// </summary>
        public static async Task<List<TEntity>> QueryTree<TEntity>(
        this DbContext dbContext,
        Expression<Func<TEntity, bool>> parentPredicate,
        Expression<Func<TEntity, bool>> childrenPredicate = null)
        where TEntity : class
        {
            IQueryable<TEntity> query = dbContext.Set<TEntity>().AsQueryable();

            // A null predicate loads the whole set.
            if (parentPredicate != null)
            {
                query = query.Where(parentPredicate);
            }

            // No tracking, so the children set on these rows are not written back by SaveChanges.
            var resultList = await query.AsNoTracking().ToListAsync();

            // Load children, This part assumes you have a property named Children for children
            foreach (var item in resultList)
            {
                Type type = item.GetType();
                PropertyInfo[] properties = type.GetProperties();
                foreach (var prop in properties)
                {
                    if (prop.Name.ToLower() == "children" && childrenPredicate != null)
                    {
                        // Every parent runs the same children query, with childrenPredicate now as
                        // its parent filter. That level has no children predicate, so it loads no
                        // children of its own and the recursion ends there. Where the model maps
                        // the navigation, only rows whose foreign key holds this parent's key stay.
                        var children = await QueryTree(dbContext, childrenPredicate);
                        var foreignKey = dbContext.Model.FindEntityType(type)?.FindNavigation(prop.Name)?.ForeignKey;
                        if (foreignKey != null)
                            children = children.Where(child => Equals(foreignKey.Properties[0].PropertyInfo.GetValue(child), foreignKey.PrincipalKey.Properties[0].PropertyInfo.GetValue(item))).ToList();
                        prop.SetValue(item, children);
                    }
                }
            }

            return resultList;
        }
    }
}
