using System.Collections.Generic;
using System.Text;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// 公式
    /// </summary>
    public class MtComputeFormula
    {
        /// <summary>
        /// 公式
        /// </summary>
        public StringBuilder Formula { get; set; }
        /// <summary>
        /// 公式计算映射
        /// </summary>
        public Dictionary<string, object> Pairs { get; set; }

    }
}
