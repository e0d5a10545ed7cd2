/*
 * Plain holder with string Value and Name and an optional Number. It has no base class.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.CommonQuery;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlDataTableFieldScreenItem
    {
        public string Value { get; set; }

        public string Name { get; set; }

        public long? Number { get; set; }
    }
}
