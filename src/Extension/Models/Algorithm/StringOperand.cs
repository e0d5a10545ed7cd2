/*
 * Operand wrapping a string, with implicit conversions both ways. A string converted in keeps the
 * default OperandType, and a null string yields an operand whose Value is null rather than a null
 * operand.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Models;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm
{
    public class StringOperand: BaseOperand
    {
        private string _value;
        public string Value { get 
            {
                return _value;
            } 
            set { _value = value; } 
        }

        public static implicit operator StringOperand(string value)
        {
            return new StringOperand() { _value = value };
        }

        public static implicit operator string(StringOperand stringOperand)
        {
            return stringOperand.Value;
        }
    }
}
