/*
 * Join row for the many-to-many link between DeIndex and DeIndexCategory. Both foreign keys are
 * non-nullable, so each row ties exactly one index to one category, and Order places the index
 * within that category.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class DeIndexCategoryIndex : EtlBaseEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [SnowflakeId]
        public ulong Id { get; set; }

        /// <summary>
        /// 指标ID
        /// </summary>
        public ulong IndexId { get; set; }

        /// <summary>
        /// 分类ID
        /// </summary>
        public ulong CategoryId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        #region 导航属性
        public virtual DeIndex Index { get; set; }

        public virtual DeIndexCategory IndexCategory { get; set; }

        #endregion
    }
}
