/*
 * Base for algorithm operands, tagged with their operand type.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Models;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm
{
    public class BaseOperand
    {
        public WdIndexEnums.AlgorithmOperandType OperandType { get; set; }
    }
}
