namespace PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;

/// <summary>
/// 技术人员维护对象的类型
/// </summary>
public enum MtTargetCategoryBusinessType
{
    /// <summary>
    /// 或已经存在的类型
    /// </summary>
    Default = 0,

    /// <summary>
    /// 机构-特殊类型
    /// </summary>
    CustomInst = 1
}
