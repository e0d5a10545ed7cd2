/*
 * Converts DateOnly and nullable DateOnly to and from JSON for Newtonsoft.Json. Each value is
 * written as a "yyyy-MM-dd" string. It is read back by loading the token, taking it as a DateTime
 * and dropping the time of day. The nullable converter writes JSON null for a missing value and
 * reads a null token back as null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace PRIRONOR.PACKAGE.DATA
{
    public class DateOnlyConverter : JsonConverter<DateOnly>
    {
        public override DateOnly ReadJson(JsonReader reader, Type objectType, DateOnly existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Loading the whole token consumes the value, so the reader ends up past it, as a
            // converter must leave it.
            var token = JToken.ReadFrom(reader);

            // The reader may already have parsed the string into a date token, so the token is
            // read as a DateTime, which takes both forms.
            return DateOnly.FromDateTime(token.ToObject<DateTime>());

        }


        public override void WriteJson(JsonWriter writer, DateOnly value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value.ToString("yyyy-MM-dd"));
        }
    }

    public class NullableDateOnlyConverter : JsonConverter<DateOnly?>
    {
        public override DateOnly? ReadJson(JsonReader reader, Type objectType, DateOnly? existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            var token = JToken.ReadFrom(reader);

            var date = token.ToObject<DateTime?>();
            return date.HasValue ? DateOnly.FromDateTime(date.Value) : null;

        }


        public override void WriteJson(JsonWriter writer, DateOnly? value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value.HasValue ? value.Value.ToString("yyyy-MM-dd") : null);
        }
    }
}
