using PRIRONOR.PACKAGE.DATA.Entities.Etl;

namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 专题目标
/// </summary>
public class MtTargetCategoryTargets : DWBaseEntity
{
    /// <summary>
    /// 目标分类ID
    /// </summary>
    public ulong TargetCategoryId { get; set; }
    /// <summary>
    /// 目标（XXXXHK/industry:新股上市，stock:股票，org机构）
    /// </summary>
    public string Target { get; set; }
    /// <summary>
    /// Stored as the enum's underlying integer, so reordering or inserting EtlDataTargetType
    /// members changes the meaning of existing rows.
    /// </summary>
    public EtlDataTargetType TargetType { get; set; }

    /// <summary>
    /// 目标
    /// </summary>
    public ulong? AccountId { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int Order { get; set; }
    /// <summary>
    /// 专题
    /// </summary>
    public virtual MtTargetCategory TargetCategory { get; set; }

}
