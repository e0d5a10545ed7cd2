/*
 * Operand wrapping a double, with implicit conversions both ways. A value converted in keeps the
 * default OperandType, and converting a null operand to double throws a NullReferenceException.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Models;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm
{
    public class NumberOperand: BaseOperand
    {
        private double _value;
        public double Value { get 
            {
                return _value;
            }
            set { _value = value; }
        }

        public static implicit operator NumberOperand(double value)
        {
            return new NumberOperand() { _value = value };
        }

        public static implicit operator double(NumberOperand numberOperand)
        {
            return numberOperand.Value;
        }
    }
}
