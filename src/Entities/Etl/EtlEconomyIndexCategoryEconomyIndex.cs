namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 经济指标细类关系
/// </summary>
public class EtlEconomyIndexCategoryEconomyIndex : EtlBaseEntity
{
    /// <summary>
    /// 经济指标分类ID
    /// </summary>
    public ulong  EconomyIndexCategoryId { get; set; }
    /// <summary>
    /// 经济指标编码
    /// </summary>
    public string EconomyIndexCode { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int Order { get; set; }
    /// <summary>
    /// Joined by EconomyIndexCategoryId, which is a Snowflake id on the category.
    /// </summary>
    public virtual EtlEconomyIndexCategory EconomyIndexCategory { get; set; }
    /// <summary>
    /// Joined by EconomyIndexCode, not a numeric id, so renaming an indicator code breaks this
    /// link.
    /// </summary>
    public virtual EtlEconomyIndex EconomyIndex { get; set; }

}
