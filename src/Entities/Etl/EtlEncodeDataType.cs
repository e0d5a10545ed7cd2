/*
 * An ETL entity holding a code, name, colour and argument content, with a navigation collection of
 * the EtlEncode records linked to it.
 */
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Extension.Encode;
using System.Collections.Generic;

namespace PRIRONOR.PACKAGE.DATA.Entities.Etl
{
    public class EtlEncodeDataType : EtlBaseEntity
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Color { get; set; }

        public EtlEncodeDataTypeContent Args { get; set; }

        public virtual ICollection<EtlEncode> Encode { get; set; }

    }
}
