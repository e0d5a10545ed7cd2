namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    /// <summary>
    /// One post-processing step applied to a where condition's value.
    /// </summary>
    public class MtEvalDto
    {
        /// <summary>
        /// Eval操作类型
        /// </summary>
        public MtEvalOptions EvalOption { get; set; }

        /// <summary>
        /// Eval操作值
        /// </summary>
        public object Value { get; set; }
    }
}
