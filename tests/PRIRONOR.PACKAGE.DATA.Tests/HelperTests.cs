/*
 * Tests the small helpers: enum attribute readers, the JSON date converters, connection building
 * on EtlDataBase and the service lookup on EtlScopeServerProvider. The connection test needs the
 * test MySQL server at TestDb.Host and TestDb.Port.
 */
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using PRIRONOR.PACKAGE.DATA.Attribute;
using PRIRONOR.PACKAGE.DATA.Entities.Etl;
using PRIRONOR.PACKAGE.DATA.Entities.StandardCommon;
using PRIRONOR.PACKAGE.DATA.Extension.System;
using Xunit;

namespace PRIRONOR.PACKAGE.DATA.Tests;

public class HelperTests
{
    /// <summary>
    /// One member has both attributes, one has none, and one is negative, to cover the fallback and
    /// overflow cases.
    /// </summary>
    private enum Sample
    {
        [Description("甲"), Color("red")] Marked = 1,
        Plain = 2,
        Negative = -1,
    }

    [Fact]
    public void EnumExtension_ReadsAttributesAndNumbers()
    {
        // Description falls back to the member name and, for a value with no member such as 9, to
        // the number.
        Assert.Equal("甲", Sample.Marked.Description());
        Assert.Equal("Plain", Sample.Plain.Description());
        Assert.Equal("9", ((Sample)9).Description());
        Assert.Equal("red", Sample.Marked.Color());
        Assert.Equal("Plain", Sample.Plain.Color());
        Assert.Equal("2", Sample.Plain.StringValue());
        // StringValue gives the number as text but throws for a negative value. String returns
        // null for a null enum.
        Assert.Throws<OverflowException>(() => Sample.Negative.StringValue());
        Assert.Equal("1", Sample.Marked.String());
        Assert.Null(((Enum)null).String());

        Assert.True(Sample.Marked.IsDefind(typeof(ColorAttribute)));
        Assert.False(Sample.Plain.IsDefind(typeof(ColorAttribute)));
        Assert.False(((Sample)9).IsDefind(typeof(DescriptionAttribute)));

        // For 120, "12" counts as contained and "3" does not.
        Assert.True(120.ContainsStates("12"));
        Assert.False(120.ContainsStates("3"));

        Assert.True(MtStockStatusOption.Audited.InStatues(MtStockStatusOption.Waiting, MtStockStatusOption.Audited));
        Assert.False(MtStockStatusOption.Acquisition.InStatues(MtStockStatusOption.Assigned));
        Assert.Equal("采集完成准备交付", MtStockStatusOption.Acquisition.Description());
        // With no statuses given, InStatues is false.
        Assert.False(MtStockStatusOption.Audited.InStatues());
    }

    private class Dates
    {
        [JsonConverter(typeof(DateOnlyConverter))]
        public DateOnly Day { get; set; }

        [JsonConverter(typeof(NullableDateOnlyConverter))]
        public DateOnly? MaybeDay { get; set; }

        [JsonConverter(typeof(NullableDateOnlyConverter))]
        public DateOnly? NoDay { get; set; }

        [JsonConverter(typeof(DateTimeYMDConverter))]
        public DateTime Stamp { get; set; }
    }

    [Fact]
    public void DateConverters_WriteYearMonthDayAndReadItBack()
    {
        var dates = new Dates { Day = new DateOnly(2024, 3, 5), MaybeDay = new DateOnly(2023, 12, 31), Stamp = new DateTime(2024, 2, 29, 13, 45, 0) };
        var json = JsonConvert.SerializeObject(dates);
        // Both converters write only yyyy-MM-dd, so Stamp loses its time and reads back as
        // midnight. A null DateOnly? writes null.
        Assert.Equal("{\"Day\":\"2024-03-05\",\"MaybeDay\":\"2023-12-31\",\"NoDay\":null,\"Stamp\":\"2024-02-29\"}", json);

        var read = JsonConvert.DeserializeObject<Dates>(json);
        Assert.Equal(dates.Day, read.Day);
        Assert.Equal(dates.MaybeDay, read.MaybeDay);
        Assert.Null(read.NoDay);
        Assert.Equal(new DateTime(2024, 2, 29), read.Stamp);
        // A date and time string comes to the converter as a date token.
        Assert.Equal(new DateOnly(2024, 3, 5), JsonConvert.DeserializeObject<Dates>("{\"Day\":\"2024-03-05T00:00:00\",\"MaybeDay\":\"2024-03-05T00:00:00\"}").MaybeDay);
    }

    private static EtlDataBase Database() => new() { Host = TestDb.Host, ReadPort = TestDb.Port, WritePort = TestDb.Port, Name = "etl" };

    [Fact]
    public void EtlDataBase_OpensAConnectionOnItsPortAndNamesWhatIsMissing()
    {
        // Opens on the database named etl; a non-empty Ssl_cipher shows the session uses TLS.
        using (var connection = Database().CreateOpenConnection())
        using (var command = connection.CreateCommand())
        {
            command.CommandText = "SELECT DATABASE()";
            Assert.Equal("etl", command.ExecuteScalar());
            command.CommandText = "SELECT VARIABLE_VALUE FROM information_schema.SESSION_STATUS WHERE VARIABLE_NAME = 'Ssl_cipher'";
            Assert.NotEqual("", command.ExecuteScalar());
        }
        var writeOnly = Database();
        // Port 1 is only the read port. A ReadWrite connection uses the write port, comes back
        // closed and opens, while the ReadOnly string carries port=1.
        writeOnly.ReadPort = 1;
        using (var connection = writeOnly.CreateConnection(EtlConnectionOption.ReadWrite))
        {
            Assert.Equal(System.Data.ConnectionState.Closed, connection.State);
            connection.Open();
        }
        Assert.Contains("port=1;", writeOnly.CreateConnectionStr(EtlConnectionOption.ReadOnly));

        // Each missing part gives its own message: host, then a missing write port for
        // CreateConnection with no option, then database.
        Assert.Equal("host为空!", Assert.Throws<Exception>(() => new EtlDataBase { ReadPort = 1, WritePort = 1, Name = "etl" }.CreateConnectionStr(EtlConnectionOption.ReadOnly)).Message);
        Assert.Equal("port为空!", Assert.Throws<Exception>(() => new EtlDataBase { Host = "h", ReadPort = 1, Name = "etl" }.CreateConnection()).Message);
        Assert.Equal("database为空!", Assert.Throws<Exception>(() => new EtlDataBase { Host = "h", ReadPort = 1, WritePort = 1 }.CreateOpenConnection()).Message);
    }

    [Fact]
    public void EtlScopeServerProvider_GetService_ReturnsOrThrows()
    {
        using var services = new ServiceCollection().AddSingleton(new List<int> { 7 }).BuildServiceProvider();
        Assert.Equal(7, Assert.Single(services.GetService<List<int>>()));
        // A type that is not registered throws an exception naming the type instead of returning
        // null.
        Assert.Equal("GetService Type String is null", Assert.Throws<Exception>(() => EtlScopeServerProvider.GetService<string>(services)).Message);
    }
}
