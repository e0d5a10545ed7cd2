/*
 * Holds formula text being built in a StringBuilder, beside a string-keyed map of objects.
 */
using System.Text;

namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public class MtComputeFormulaDto
    {
        /// <summary>
        /// 算式
        /// </summary>
        public StringBuilder Formula { get; set; }
        public Dictionary<string, object> Pairs { get; set; }
    }
}
