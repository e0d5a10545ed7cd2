/*
 * Shapes for the content of an encode data type. The content holds optional parameters and fixed
 * query conditions. Each parameter has a code, a name, default values, a required flag held as an
 * int, and state and value options.
 */
using PRIRONOR.PACKAGE.DATA.CommonQuery;
using System.Collections.Generic;


namespace PRIRONOR.PACKAGE.DATA.Extension.Encode
{
    public class EtlEncodeDataTypeContent {

        public List<EtlEncodeDataTypeParameter>? Parameters { get; set; }

        public List<MtQueryWhereDto>? FixedCondition { get; set; }
    }

    public class EtlEncodeDataTypeParameter
    {
        public string Encode { get; set; }

        public string Name { get; set; }

        public List<object> DefaultValues { get; set; }

        public int Required { get; set; }

        public MtWhereOptions StateOption { get; set; }

        public EtlParameterValueOptions ValueOption { get; set; }
    }

    public class EtlDataTypeParameterDefaultValue
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
