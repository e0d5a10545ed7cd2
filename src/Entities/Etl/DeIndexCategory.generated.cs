/*
 * Models one node in a tree of index categories. ParentId links a category to its parent, Children
 * is the reverse side, and Order sets its position among its siblings. A category belongs to at
 * most one explorer through the nullable DataExplorerId. It reaches its indexes only through
 * DeIndexCategoryIndex link rows, not through a direct DeIndex collection.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class DeIndexCategory : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 分类备注
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 父级ID
        /// </summary>
        public ulong? ParentId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 所属探索器
        /// </summary>
        public ulong? DataExplorerId { get; set; }

        #region 导航属性

        public virtual DeDataExplorer DataExplorer { get; set; }

        public virtual DeIndexCategory Parent { get; set; }

        /// <summary>
        /// Categories whose parent is this one. A category with a null ParentId has no parent and
        /// sits at the top of the tree.
        /// </summary>
        public virtual ICollection<DeIndexCategory> Children { get; set; }

        public virtual ICollection<DeIndexCategoryIndex> CategoryIndices { get; set; }

        #endregion
    }
}
