/*
 * Groups a list of field conditions with an and/or type value that states how that group is
 * combined.
 */
using System.Text.Json.Serialization;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public class WdConditionMultipleTableFieldDto
    {
        /// <summary>
        /// 字段条件类型
        /// </summary>
        public WdConditionMultipleTableFieldType Type { get; set; }

        /// <summary>
        /// 集合条件
        /// </summary>
        public List<WdConditionTableFieldDto> Conditions { get; set; }
    }
}
