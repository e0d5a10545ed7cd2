/*
 * Lists configuration constant categories, each given display text through DescriptionAttribute.
 */
using System.ComponentModel;

namespace PRIRONOR.PACKAGE.DATA.Entities.Config
{
    /// <summary>
    /// 类型
    /// </summary>
    public enum ConstType
    {
        [Description("处罚机构类型")]
        Option1PenalOrg = 1,
        [Description("违规类型")]
        Option2IllegalType = 2,
    }
}
