using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 简单的查询
    /// </summary>
    public class MtQueryWhere
    {
        /// <summary>
        /// 条件
        /// </summary>
        public string Encode { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public MtWhereOptions State { get; set; }
        /// <summary>
        /// Value type depends on State; Eval holds extra operands.
        /// </summary>
        public object Value { get; set; }


        public List<MtEval> Eval { get; set; }
    }
}
