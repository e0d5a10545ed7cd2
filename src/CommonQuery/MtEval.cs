/*
 * Pairs an MtEvalOptions setting with an untyped Value, listed by MtQueryWhere.Eval.
 */
namespace PRIRONOR.PACKAGE.DATA.CommonQuery
{
    public class MtEval
    {
        public MtEvalOptions EvalOption { get; set; }

        public object Value { get; set; }
    }
}
