/*
 * Checks, through xUnit facts, the rules that opening a logger file depends on: header parsing of
 * a file built by TestFiles.Dsm, solar and Gregorian time text, elapsed-time and period names,
 * descriptive statistics, and the readings that chart statistics leave out. header_extractor also
 * writes the static Global_data start time and period, so these values are shared beyond a single
 * call.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace damanegar.Tests
{
    /// <summary>
    /// The rules that opening a data file rests on.
    /// </summary>
    public class RulesTest
    {
        readonly data_manipulation manipulation = new data_manipulation();

        [Fact]
        public void The_header_gives_period_times_signed_limits_serial_and_voltages()
        {
            // Two readings make the stop time Start plus two periods, which is what the header's
            // stop-time field is checked against.
            int[] header = manipulation.header_extractor(TestFiles.Dsm(20, 21));

            Assert.Equal(TestFiles.Period, header[3]);
            Assert.Equal(TestFiles.Start, header[4]);
            Assert.Equal(TestFiles.Start + 2 * TestFiles.Period, header[5]);
            // Dsm writes the minimum as 65536 - 10 in two bytes, so -10 here shows the field is
            // read as a signed 16-bit value.
            Assert.Equal(-10, header[6]);
            Assert.Equal(30, header[7]);
            Assert.Equal(0x12AB34, header[8]);
            Assert.Equal(new[] { 3600, 3400 }, new[] { header[9], header[10] });
            // Besides returning the header, header_extractor stores the start time and period in
            // static Global_data fields.
            Assert.Equal(TestFiles.Start, Global_data.start_time);
            Assert.Equal(TestFiles.Period, Global_data.data_period);
        }

        [Fact]
        public void Solar_time_counts_from_1392_with_31_day_months_first_and_leap_years_by_the_33_year_rule()
        {
            // Mode 3 gives solar text; element 1 is one line with four spaces, element 0 splits
            // date and time with CRLF.
            Assert.Equal("1392/1/1    00:00:00", manipulation.real_time(3, 0)[1]);
            Assert.Equal("1392/1/11\r\n01:01:01", manipulation.real_time(3, 10 * 86400 + 3661)[0]);
            // Day offset 185 is day 186 of the year, and six 31-day months hold exactly 186 days,
            // so the next day starts month 7.
            Assert.Equal("1392/6/31    00:00:00", manipulation.real_time(3, 185 * 86400)[1]);
            Assert.Equal("1392/7/1    00:00:00", manipulation.real_time(3, 186 * 86400)[1]);
            Assert.Equal("1393/1/1    00:00:00", manipulation.real_time(3, 365 * 86400)[1]);
            // 1395 has 366 days, so its last day is the 30th of month 12.
            Assert.Equal("1395/12/30    00:00:00", manipulation.real_time(3, (3 * 365 + 365) * 86400)[1]);
        }

        [Fact]
        public void Gregorian_time_counts_from_21_march_2013()
        {
            // Mode 4 gives Gregorian text with unpadded fields; element 0 keeps only hours and
            // minutes.
            Assert.Equal("2013/3/21   0:0:0", manipulation.real_time(4, 0)[1]);
            Assert.Equal("2014/3/21\r\n1:1", manipulation.real_time(4, 365 * 86400 + 3661)[0]);
        }

        [Fact]
        public void Elapsed_time_and_period_names()
        {
            // 90061 is 86400 + 3600 + 60 + 1, and the single second is dropped from the text.
            Assert.Equal("day 1  hour 1 minute 1", manipulation.elapsed_time(90061, 1));
            Assert.Equal("one hour", manipulation.period_determiner(3600, 1));
            Assert.Equal("یک ساعت", manipulation.period_determiner(3600, 2));
            Assert.Equal("unknown", manipulation.period_determiner(7, 1));
        }

        [Fact]
        public void Descriptive_statistics_and_percentiles()
        {
            Descriptive descriptive = new Descriptive(new double[] { 9, 2, 4, 4, 5, 4, 7, 5 });
            descriptive.Analyze();

            Assert.Equal(5, descriptive.Result.Mean);
            // The squared deviations from 5 sum to 32, divided by n - 1 = 7, so this is the sample
            // variance.
            Assert.Equal(32 / 7.0, descriptive.Result.Variance, 10);
            Assert.Equal(2, descriptive.Result.Min);
            Assert.Equal(9, descriptive.Result.Max);
            // Sorted 2,4,4,4,5,5,7,9: the median averages the middle 4 and 5.
            Assert.Equal(4.5, descriptive.Result.Median);
            Assert.Equal(4, descriptive.Result.FirstQuartile);
            Assert.Equal(9, descriptive.Result.Percentile(100));

            Descriptive pair = new Descriptive(new double[] { 2, 8 });
            pair.Analyze();
            // sqrt(2 * 8) = 4 and 2 / (1/2 + 1/8) = 3.2.
            Assert.Equal(4, pair.Result.GeometricMean, 10);
            Assert.Equal(3.2, pair.Result.HarmonicMean, 10);

            Descriptive single = new Descriptive(new double[] { 21.5 });
            single.Analyze();
            Assert.Equal(21.5, single.Result.Median);
            Assert.Equal(21.5, single.Result.FirstQuartile);

            // 20 to the power 400 is beyond the double range, so the expected 20 shows the
            // geometric mean does not overflow.
            Descriptive many = new Descriptive(Enumerable.Repeat(20.0, 400).ToArray());
            many.Analyze();
            Assert.Equal(20, many.Result.GeometricMean, 10);
        }

        [Fact]
        public void Chart_statistics_leave_out_missing_and_out_of_range_readings()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("TIME", typeof(int));
            table.Columns.Add("TEMP", typeof(float));
            // 6453.5 encodes as (6453.5 + 100) * 10 = 65535, the empty-slot value that Dsm uses.
            foreach (float reading in new[] { 10f, 6453.5f, 20f, 6427.8f, -100f, 30f })
                table.Rows.Add(1, 1, reading);
            int[] header = new int[11];
            header[6] = 200;
            header[7] = 40;

            string[] info = manipulation.chart_info(header, table);

            Assert.Equal("20", info[1]);
            Assert.Equal("10", info[3]);
            Assert.Equal("30", info[4]);
            // A minimum of 200 shows as -56, which is 200 - 256; -100 falls below it, leaving only
            // 10, 20 and 30.
            Assert.Contains("Allowed Minimum : -56", info[6]);
            Assert.Contains("Allowed Maximum : 40", info[6]);

            // A long log: more than 100000 readings.
            for (int i = 0; i < 100001; i++)
                table.Rows.Add(1, 1, 20f);
            // The mean stays 20 when the table holds more than 100000 readings.
            Assert.Equal("20", manipulation.chart_info(header, table)[1]);
        }
    }
}
