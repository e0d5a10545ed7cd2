/*
 * Economy index category: an id marked SnowflakeId, a name, and join rows that link it to indexes.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 经济指标细类
/// </summary>
public class EtlEconomyIndexCategory : EtlBaseEntity
{
    /// <summary>
    /// 经济指标分类ID
    /// </summary>
    [SnowflakeId]
     public ulong  EconomyIndexCategoryId { get; set; }
     /// <summary>
     /// 经济指标名称
     /// </summary>
     public string EconomyIndexCategoryName { get; set; }
     /// <summary>
     /// Each join row carries its own Order, so the order of indexes within this category is kept
     /// on those rows.
     /// </summary>
     public virtual ICollection<EtlEconomyIndexCategoryEconomyIndex> EconomyIndexCategoryEconomyIndex { get; set; }
   
    
}
