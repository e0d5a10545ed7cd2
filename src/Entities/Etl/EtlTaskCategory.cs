/*
 * A named grouping of ETL tasks.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    /// <summary>
    /// 任务归类
    /// </summary>
    public class EtlTaskCategory: EtlBaseEntity
    {
        /// <summary>
        /// EtlTask refers to this through its nullable TaskCategoryId, so a task may have no
        /// category.
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string Name { get; set; }

        #region 导航属性
        /// <summary>
        /// The tasks in this category.
        /// </summary>
        public virtual ICollection<EtlTask> Task { get; set; }

        #endregion
    }
}
