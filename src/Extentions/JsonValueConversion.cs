using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;

namespace PRIRONOR.PACKAGE.DATA.Extentions
{
    /// <summary>
    /// Stores a property of a non-scalar type as its JSON text, written and read with Newtonsoft.
    /// </summary>
    public static class JsonValueConversion
    {
        public static PropertyBuilder<T> HasJsonConversion<T>(this PropertyBuilder<T> property)
        {
            // Compared by their JSON, so a change inside a list or object is saved too.
            var comparer = new ValueComparer<T>(
                (a, b) => JsonConvert.SerializeObject(a) == JsonConvert.SerializeObject(b),
                v => JsonConvert.SerializeObject(v).GetHashCode(),
                v => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(v)));
            return property.HasConversion(
                    v => JsonConvert.SerializeObject(v),
                    v => JsonConvert.DeserializeObject<T>(v),
                    comparer)
                .HasColumnType("longtext");
        }
    }
}
