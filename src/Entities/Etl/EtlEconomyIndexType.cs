/*
 * Economy index type: an id marked SnowflakeId, a name, and the indexes that reference it.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using System.Collections;
namespace PRIRONOR.PACKAGE.DATA.Entities.Etl;

/// <summary>
/// 经济指标类型
/// </summary>
public class  EtlEconomyIndexType :EtlBaseEntity
{
    /// <summary>
    /// 经济指标类型ID
    /// </summary>
    [SnowflakeId]
    public ulong  EconomyIndexTypeId { get; set; }
    /// <summary>
    /// 经济指标类型名称
    /// </summary>
    public string EconomyIndexTypeName { get; set; }
    /// <summary>
    /// Inverse of EtlEconomyIndex.EconomyIndexTypeId; that key is nullable, so an index can have no
    /// type.
    /// </summary>
    public virtual ICollection<EtlEconomyIndex> EtlEconomyIndexs { get; set; }
}
