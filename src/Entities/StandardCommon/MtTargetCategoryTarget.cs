using PRIRONOR.PACKAGE.DATA.Entities.Etl;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 表指标类目指标表
    /// </summary>
    public class MtTargetCategoryTarget : DWBaseEntity
    {
        /// <summary>
        /// 类目Id
        /// </summary>
        public ulong TargetCategoryId { get; set; }

        /// <summary>
        /// 指标
        /// </summary>
        public string Target { get; set; }

        /// <summary>
        /// 指标类型
        /// </summary>
        public EtlTargetType TargetType { get; set; }

        /// <summary>
        /// 账户Id
        /// </summary>
        public ulong? AccountId { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// This is the owning category, matched through TargetCategoryId.
        /// </summary>
        public virtual MtTargetCategory TargetCategory { get; set; }
    }
}
