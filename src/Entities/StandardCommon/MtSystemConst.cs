namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 系统常量
/// </summary>
public class MtSystemConst : DWBaseEntity
{
    /// <summary>
    /// CategoryCode groups rows; Code is unique only within its category, so lookups need both
    /// CategoryCode and Code together.
    /// </summary>
    public string CategoryCode { get; set; }
    /// <summary>
    /// 国际化
    /// </summary>
    public int? GilCategoryCode { get; set; }
    /// <summary>
    /// 类型名称
    /// </summary>
    public string CategoryName { get; set; }
    /// <summary>
    /// 分组内编码
    /// </summary>
    public string Code { get; set; }
    /// <summary>
    /// 国际化
    /// </summary>
    public int? GilCode { get; set; }
    /// <summary>
    /// 分组内编码对应的名称
    /// </summary>
    public string Name { get; set; }
}
