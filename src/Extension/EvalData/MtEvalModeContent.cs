/*
 * Describes an evaluation mode as a formula string plus named parameters. Each parameter carries
 * evaluation steps, each made of an option, an integer difference and a pattern, along with
 * candidate field names.
 */
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using System.Collections.Generic;


namespace PRIRONOR.PACKAGE.DATA.Extension.EvalData
{
    public class MtEvalModeContent {

        public string Formula { get; set; }

        public List<MtEvalModeParameter> Params { get; set; }
    }

    public class MtEvalModeParameter
    {
        public string Name { get; set; }

        public List<EtlEval> Eval { get; set; }

        public List<string> PossibleFieldNames { get; set; }
    }

    public class EtlEval
    {
        public EtlEvalOptions Option { get; set; }

        public int Diff { get; set; }

        public EtlEvalPatterns Pattern { get; set; }
    }
}
