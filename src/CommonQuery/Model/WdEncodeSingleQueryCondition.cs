/*
 * Holds one query condition as an operand: a key, a value list, Where and Sort clauses, Current
 * and Psize values and a table mode that defaults to Inner, exposed through the list, where and
 * sort condition interfaces.
 */
using System.Collections.Generic;
using PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm;
using Newtonsoft.Json;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery.Model
{
    using PRIRONOR.PACKAGE.DATA.CommonQuery.Interface;

    /// <summary>
    /// 关键要素的接口转换为运算单元
    /// </summary>
    public class WdEncodeSingleQueryCondition : BaseOperand,IQueryConditionList, IQueryConditionWhere, IQueryConditionSort
    {
        public string ConditionKey { get; set; }


        public List<string> List { get; set; }
        /// <summary>
        ///使用默认的创建查询条件
        /// </summary>
        public DataTableWay DataTableWay { get; set; } = DataTableWay.Inner;

        public List<WdQueryWhere> Where { get; set; }

        public List<WdQuerySort> Sort { get; set; }

        public int Current { get; set; }

        public int Psize { get; set; }



        /// <summary>
        /// Newtonsoft skips QueryTag when serializing and deserializing JSON, so it never travels
        /// with the condition.
        /// </summary>
        [JsonIgnore  ]
        public string QueryTag { get; set; }
    }

}
