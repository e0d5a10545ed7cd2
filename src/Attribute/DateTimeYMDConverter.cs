/*
 * Json.NET ISO date converter fixed to the yyyy-MM-dd format, so dates are written and read
 * without a time part.
 */
using Newtonsoft.Json.Converters;

namespace PRIRONOR.PACKAGE.DATA.Attribute
{
    public class DateTimeYMDConverter : IsoDateTimeConverter
    {
        public DateTimeYMDConverter()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
