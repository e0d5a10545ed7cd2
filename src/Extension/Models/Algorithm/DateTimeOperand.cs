/*
 * Operand wrapping a nullable DateTime, with implicit conversions both ways. Converting from a
 * value sets only the value, so OperandType stays at its default. Converting a null operand back
 * throws a NullReferenceException.
 */
using PRIRONOR.PACKAGE.DATA.Extension.Models;
using System;

namespace PRIRONOR.PACKAGE.DATA.Extension.Models.Algorithm
{
    public class DateTimeOperand: BaseOperand
    {
        private DateTime? _value;
        public DateTime? Value { get 
            { 
                return _value; 
            } 
            set { _value = value; } 
        }

        public static implicit operator DateTimeOperand(DateTime? value)
        {
            return new DateTimeOperand() { _value = value };
        }

        public static implicit operator DateTime?(DateTimeOperand dateTimeOperand)
        {
            return dateTimeOperand.Value;
        }
    }
}
