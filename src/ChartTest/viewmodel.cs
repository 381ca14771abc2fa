/*
 * Builds chart data when the viewmodel is constructed: it reads up to 100 fixed-size binary
 * records from a data file in the working directory, turns each into a model with a date and four
 * prices, and exposes them in an observable collection. The file is opened read-only with
 * FileMode.Open, so a missing file makes the constructor throw.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace ChartTest
{
    public class model
    {
        public DateTime Date { get; set; }
        public double High { get; set; }
        public double Low { get; set; }
        public double Open { get; set; }
        public double Close { get; set; }
    }

    public class viewmodel
    {
        public viewmodel()
        {
            StockPriceDetails = new ObservableCollection<model>();            
            using (var fs = new FileStream("Syncfusion chart test data.db", FileMode.Open, FileAccess.Read))
            using (var br = new BinaryReader(fs))
            {
                // Each record is 24 bytes: Int64 ticks, a Single, then three Int32 values, read in
                // this order; a partial record at the end is not read.
                for (int i = 0; fs.Length - fs.Position >= 24 && i < 100; i++) {
                    var date = new DateTime(br.ReadInt64());
                    var adjOpen = br.ReadSingle();
                    var low = br.ReadInt32();
                    var volume = br.ReadInt32();
                    var high = br.ReadInt32();
                    var m = new model();
                    // Integer division halves the fourth field, and a result of zero becomes 1, so
                    // Open and Close never coincide.
                    var vol = volume / 2;
                    if (vol == 0) vol = 1;
                    m.Date = date;
                    // For example, a Single of 50 and a volume of 7 give vol 3, so Open is 53 and
                    // Close is 47.
                    m.Open = adjOpen + vol;
                    m.Close = adjOpen - vol;
                    // High and Low build on Open and Close, so those must be set first; with high
                    // 4 and low 2 the example gives High 57 and Low 45.
                    m.High = m.Open + high;
                    m.Low = m.Close - low;
                    StockPriceDetails.Add(m);
                }
            }
        }

        public ObservableCollection<model> StockPriceDetails { get; set; }
    }
}
