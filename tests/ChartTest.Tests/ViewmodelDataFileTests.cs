/*
 * Checks how viewmodel reads the data file from the working directory: 24-byte records of ticks,
 * adjusted open, low, volume and high, with at most 100 read. The first test replays the shipped
 * file under the same rules. The second moves to an empty temporary directory, expects the missing
 * file to throw, then writes its own records.
 */
using System;
using System.IO;
using Xunit;

namespace ChartTest.Tests;

// One class, so the test that changes the working directory never runs beside the other.
public class ViewmodelDataFileTests
{
    private const string FileName = "Syncfusion chart test data.db";

    [Fact]
    public void Constructor_ReadsTheShippedFileByTheRules()
    {
        var items = new viewmodel().StockPriceDetails;

        using var reader = new BinaryReader(File.OpenRead(FileName));
        // A record is 8 + 4 × 4 = 24 bytes, and leftover bytes short of a record don't count.
        Assert.Equal(Math.Min(reader.BaseStream.Length / 24, 100), items.Count);
        foreach (var item in items)
        {
            Assert.Equal(new DateTime(reader.ReadInt64()), item.Date);
            float adjOpen = reader.ReadSingle();
            int low = reader.ReadInt32();
            // Half the volume, with a floor of 1, is added to and subtracted from the adjusted
            // open.
            int vol = Math.Max(reader.ReadInt32() / 2, 1);
            int high = reader.ReadInt32();
            Assert.Equal(adjOpen + vol, item.Open);
            Assert.Equal(adjOpen - vol, item.Close);
            Assert.Equal(item.Open + high, item.High);
            Assert.Equal(item.Close - low, item.Low);
        }
    }

    [Fact]
    public void Constructor_HalvesVolume_ReadsAtMost100WholeRecords_AndNeedsTheFile()
    {
        string oldDirectory = Directory.GetCurrentDirectory();
        string directory = Directory.CreateTempSubdirectory().FullName;
        Directory.SetCurrentDirectory(directory);
        try
        {
            Assert.Throws<FileNotFoundException>(() => new viewmodel());

            using (var writer = new BinaryWriter(File.Create(FileName)))
            {
                for (int i = 0; i < 101; i++)
                {
                    // A time with milliseconds: its first bytes decode to more than one UTF-16 char.
                    writer.Write(new DateTime(2026, 1, 5, 9, 30, 15, 5).AddDays(i).Ticks);
                    writer.Write(10f);            // adjusted open
                    writer.Write(1);              // low
                    writer.Write(i == 0 ? 5 : 1); // volume
                    writer.Write(2);              // high
                }
            }
            var items = new viewmodel().StockPriceDetails;

            Assert.Equal(100, items.Count);
            // In record 0, volume 5 halves to 2, so open is 12, close 8, high 12 + 2 and low 8 −
            // 1.
            Assert.Equal((12.0, 8.0, 14.0, 7.0), (items[0].Open, items[0].Close, items[0].High, items[0].Low));
            // Volume 1 halves to 0, which is raised to the floor of 1.
            Assert.Equal((11.0, 9.0), (items[1].Open, items[1].Close));

            // Truncating to one record plus 9 bytes leaves a single whole record.
            using (var stream = File.OpenWrite(FileName)) stream.SetLength(24 + 9); // a partial record
            Assert.Single(new viewmodel().StockPriceDetails);
        }
        finally
        {
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(directory, true);
        }
    }
}
