/*
 * One filter on a data-table field, addressed by its numeric id: State picks the comparison from
 * MtWhereOptions, and Value holds an untyped operand whose expected shape depends on that option.
 */
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public class WdConditionTableFieldDto
    {
        /// <summary>
        /// 字段标识
        /// </summary>
        public UInt64 FieldId { get; set; }

        /// <summary>
        /// 选项
        /// </summary>
        public MtWhereOptions State { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public Object Value { get; set; }
    }
}
