using PRIRONOR.PACKAGE.DATA.CommonQuery;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon
{
    /// <summary>
    /// 指标类目表
    /// </summary>
    public class MtTargetCategory : DWBaseEntity
    {
        /// <summary>
        /// 类目名
        /// </summary>
        public string TargetCategoryName { get; set; }

        /// <summary>
        /// 账户Id 0=>系统预设
        /// </summary>
        public ulong? AccountId { get; set; }

        /// <summary>
        /// 父级主键
        /// </summary>
        public ulong? ParentCategoryId { get; set; }

        /// <summary>
        /// 指标类型
        /// </summary>
        public EtlTargetType TargetType { get; set; }

        /// <summary>
        /// 目录监管 0=>同步 1=>跨目录监
        /// </summary>
        public int Trace { get; set; }

        /// <summary>
        /// 类目类型 1=> 目录 2=> 节点
        /// </summary>
        public sbyte Type { get; set; }

        /// <summary>
        /// 所属业务类型
        /// </summary>
        public MtTargetCategoryBusinessType BusinessType { get; set; }

        /// <summary>
        /// 查询条件（仅限于，目录和指标关系节点）
        /// </summary>
        public MtBaseTableQueryDto? Conditions { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public MtTargetCategoryStatus Status { get; set; }
        /// <summary>
        /// The parent category is the row named by ParentCategoryId, and it is null for a top-level
        /// category.
        /// </summary>
        public virtual MtTargetCategory? Parent { get; set; }
        /// <summary>
        /// The child categories are the rows whose ParentCategoryId is this one.
        /// </summary>
        public virtual ICollection<MtTargetCategory>? Children { get; set; }
        /// <summary>
        /// These are the targets linked to this category through MtTargetCategoryTarget.
        /// </summary>
        public virtual ICollection<MtTargetCategoryTarget>? CategoryTargets { get; set; }
        /// <summary>
        /// This is the review history for this category. Each row records one Status change.
        /// </summary>
        public virtual ICollection<MtTargetCategoryWorkflow> TargetWorkflows { get; set; }
    }
}
