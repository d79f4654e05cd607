/*
 * Tests for the OBTEDEX.Util helpers: saving and reading JSON settings by type, LongConvert on
 * long and nullable long, reading appSettings, millisecond timestamps, decimal rounding,
 * mobile-number checks, enum fallback, and an Excel export/import round trip whose header is taken
 * from a given row.
 */
using System;
using System.Data;
using System.IO;
using Newtonsoft.Json;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.Util.Offices;
using Xunit;

namespace Util.Tests
{
    public class PrinterSettingForTest
    {
        public string PrinterName { get; set; }
        public int Copies { get; set; }
    }

    public class NeverSavedSettingForTest { public string Name { get; set; } }

    public class IdsForTest
    {
        /// <summary>
        /// LongConvert writes these values as JSON strings and reads either a number or a numeric
        /// string back, and null stays null.
        /// </summary>
        [JsonConverter(typeof(LongConvert))] public long id { get; set; }
        [JsonConverter(typeof(LongConvert))] public long? parent_id { get; set; }
    }

    public class UtilTests
    {
        [Fact]
        public void SavedSettingsAreReadBackAndUnsavedAreNull()
        {
            Json.SaveJsonObject(new PrinterSettingForTest { PrinterName = "XP-58", Copies = 2 });
            var read = Json.GetJsonObject<PrinterSettingForTest>();
            Assert.Equal("XP-58", read.PrinterName);
            Assert.Equal(2, read.Copies);
            // This type is never passed to SaveJsonObject, so reading it gives null instead of a
            // default instance.
            Assert.Null(Json.GetJsonObject<NeverSavedSettingForTest>());
        }

        [Fact]
        public void LongConvertWritesStringsAndReadsStringNumberOrNull()
        {
            string json = new IdsForTest { id = 1234567890123456789, parent_id = null }.ToJson();
            Assert.Equal("{\"id\":\"1234567890123456789\",\"parent_id\":null}", json);
            var back = json.ToObject<IdsForTest>();
            Assert.Equal(1234567890123456789, back.id);
            Assert.Null(back.parent_id);
            var read = "{\"id\":123,\"parent_id\":\"456\"}".ToObject<IdsForTest>();
            Assert.Equal(123, read.id);
            Assert.Equal(456, read.parent_id);
        }

        [Fact]
        public void ConfigReadsAppSettings()
        {
            // This depends on the test project's config having ApiTimeout set to 30.
            Assert.Equal("30", Config.GetValue("ApiTimeout"));
            Assert.Null(Config.GetValue("NoSuchKey"));
        }

        [Fact]
        public void TimestampIsMillisecondsAndRoundTrips()
        {
            var dt = new DateTime(2023, 5, 6, 7, 8, 9, 123);
            Assert.Equal(dt, dt.ToTimestamp().ToDateTimeFromTimeStamp());
            // The two timestamps differ by the milliseconds. For 07:08:09.123, ToTimestamp equals
            // ToTimestampOnSec × 1000 + 123.
            Assert.Equal(dt.ToTimestampOnSec() * 1000 + 123, dt.ToTimestamp());
        }

        [Fact]
        public void RulesRoundMobileAndEnumDefault()
        {
            // 12.345 → 12.35 and −0.125 → −0.13 show that midpoints round away from zero to two
            // places. Banker's rounding would give 12.34 and −0.12.
            Assert.Equal(12.35m, ConvertHelper.RoundDecimal(12.345m));
            Assert.Equal(-0.13m, (-0.125m).RoundDecimal());
            Assert.True(ValidateUtil.IsValidMobile("13812345678"));
            Assert.False(ValidateUtil.IsValidMobile("12812345678"));
            // 9 is outside DayOfWeek's values 0–6, so the given default, Sunday, comes back.
            Assert.Equal(DayOfWeek.Sunday, EnumHelper.GetEnumObject(DayOfWeek.Sunday, 9));
        }

        [Fact]
        public void ExcelExportWithoutHeaderIsImportedFromGivenHeaderRow()
        {
            // Row 0 is empty, row 1 repeats the column name and row 2 holds data. Exported with
            // false and imported with header row 1, only G001 is left as data.
            var dt = new DataTable();
            dt.Columns.Add("商品编号");
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add("商品编号");
            dt.Rows.Add("G001");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            ExcelHelper.TableToExcel(dt, file, false);
            var read = ExcelHelper.ExcelImport(file, 1);
            Assert.True(read.Columns.Contains("商品编号"));
            Assert.Equal("G001", read.Rows[0][0]);
            Assert.Equal(1, read.Rows.Count);
        }
    }
}
