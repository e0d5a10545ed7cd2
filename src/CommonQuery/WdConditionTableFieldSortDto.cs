/*
 * One sort key for a table query: a numeric field id, an alias text, and an ascending or
 * descending direction from WdSortOptions.
 */
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using System.ComponentModel.DataAnnotations;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public class WdConditionTableFieldSortDto
    {
        /// <summary>
        /// 字段标识
        /// </summary>
        public UInt64 FieldId { get; set; }

        public string FieldAlias { get; set; }

        /// <summary>
        /// 选项
        /// </summary>
        public WdSortOptions State { get; set; }
    }
}
