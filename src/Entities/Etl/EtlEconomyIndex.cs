namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 经济指标
/// </summary>
public class EtlEconomyIndex : EtlBaseEntity
{

    /// <summary>
    /// 经济指标编码
    /// </summary>
    public string EconomyIndexCode { get; set; }
    /// <summary>
    /// 经济指标名称
    /// </summary>
    public string EconomyIndexName { get; set; }
    /// <summary>
    /// Free-text body of the indicator, beside its code and name.
    /// </summary>
    public string Content { get; set; }
    /// <summary>
    /// 经济指标类型
    /// </summary>
    public ulong? EconomyIndexTypeId { get; set; }

    /// <summary>
    /// Optional, since EconomyIndexTypeId is nullable; an indicator can exist with no type, leaving
    /// this navigation null.
    /// </summary>
    public virtual EtlEconomyIndexType EconomyIndexType { get; set; }
    /// <summary>
    /// 关系
    /// </summary>
    public virtual ICollection<EtlEconomyIndexCategoryEconomyIndex> EconomyIndexCategoryEconomyIndex { get; set; }
}
