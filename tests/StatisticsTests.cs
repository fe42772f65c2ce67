/*
 * Tests for two chest-pain statistics screens. Each screen is opened through Screens as user 1 for
 * a hospital code, driven by setting its start and end TimeControls and clicking its buttons, and
 * checked by reading chart series or date fields. Count fixes the first quarter of 2026 and clicks
 * a count button. Slices turns a series' table into "Name: Value" strings, which are compared with
 * QuarterSlices. The period theory checks the default period and each button's period against
 * dates computed from today.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using HL_FristAidPlatform_Public;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class StatisticsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own MDI main
        /// window, which Dispose closes afterwards.
        /// </summary>
        private readonly Screens screens = new Screens();

        public void Dispose()
        {
            screens.Dispose();
        }

        /// <summary>
        /// The screen over the first quarter of 2026, counted with its button "统计".
        /// </summary>
        private Form Count(string screen, string countButton)
        {
            Form form = screens.Open(1, "H-BASIC-01", screen);
            Screens.Find<TimeControl>(form, "dateEdit_Start").TimeValue = "2026-01-01 00:00:00";
            Screens.Find<TimeControl>(form, "dateEdit_End").TimeValue = "2026-03-31 23:59:59";
            Screens.Find<SimpleButton>(form, countButton).PerformClick();
            return form;
        }

        /// <summary>
        /// Reads the series' DataSource as a DataTable and keeps its row order. A row with Name
        /// 主动脉夹层 and Value 1 gives "主动脉夹层: 1", and a row with an empty name and Value 2 gives ":
        /// 2".
        /// </summary>
        private static string[] Slices(Series series)
        {
            return ((DataTable)series.DataSource).Rows.Cast<DataRow>().Select(row => row["Name"] + ": " + row["Value"]).ToArray();
        }

        // Records of the quarter: three of one cause, one each of two others, two with no cause.
        private static readonly string[] QuarterSlices = { "急性冠脉综合征: 3", "主动脉夹层: 1", ": 2", "肺栓塞: 1" };

        [Fact]
        public void CaseStatisticsCountsRecordsPerCause()
        {
            Form form = Count("Form_ChestPain_Statistics", "simpleButton_Count");

            Assert.Equal(QuarterSlices, Slices(Screens.Find<ChartControl>(form, "chartControl1").Series["Series1"]));
        }

        [Fact]
        public void CauseAnalysisShowsTheCountAsOneNewPieSeries()
        {
            Form form = Count("Form_ChestPain_Statistics_Analysis", "simpleButton_Report");
            // Count has already clicked the report button once, so this is a second click. The
            // Single call below then requires the pie chart to still hold exactly one series.
            Screens.Find<SimpleButton>(form, "simpleButton_Report").PerformClick();

            Series series = Screens.Find<ChartControl>(form, "chartControl_Pie").Series.Single();
            Assert.Equal("病因构成分析", series.Name);
            Assert.IsType<PieSeriesView>(series.View);
            Assert.Equal("{A}:{V} 例", series.LegendTextPattern);
            Assert.Equal(QuarterSlices, Slices(series));
        }

        [Theory]
        [InlineData("Form_ChestPain_Statistics")]
        [InlineData("Form_ChestPain_Statistics_Analysis")]
        public void PeriodButtonsSetTheirPeriod(string screen)
        {
            Form form = screens.Open(1, "H-BASIC-01", screen);
            DateTime today = DateTime.Today;
            DateTime month = new DateTime(today.Year, today.Month, 1);
            // Gives the first day of the current quarter. For May, (5 - 1) / 3 * 3 + 1 = 4, which
            // is April 1.
            DateTime quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            // Gives the latest Sunday, counting today. Seven consecutive days always include
            // exactly one Sunday, so First cannot fail.
            DateTime sunday = Enumerable.Range(0, 7).Select(days => today.AddDays(-days)).First(day => day.DayOfWeek == DayOfWeek.Sunday);

            // With no button clicked, the expected default runs from the first of this month to
            // the last day two months later. In May, that is May 1 to July 31.
            AssertPeriod(form, null, month, month.AddMonths(3).AddDays(-1));
            AssertPeriod(form, "simpleButton_ThisYear", new DateTime(today.Year, 1, 1), new DateTime(today.Year, 12, 31));
            AssertPeriod(form, "simpleButton_UpHalfYear", new DateTime(today.Year, 1, 1), new DateTime(today.Year, 6, 30));
            AssertPeriod(form, "simpleButton_DownHalfYear", new DateTime(today.Year, 7, 1), new DateTime(today.Year, 12, 31));
            AssertPeriod(form, "simpleButton_ThisWeek", sunday, sunday.AddDays(6));
            AssertPeriod(form, "simpleButton_ThisMonth", month, month.AddMonths(1).AddDays(-1));
            AssertPeriod(form, "simpleButton_ThisQuarter", quarter, quarter.AddMonths(3).AddDays(-1));
        }

        private static void AssertPeriod(Form form, string button, DateTime start, DateTime end)
        {
            if (button != null) Screens.Find<SimpleButton>(form, button).PerformClick();
            // Only the date part is compared from DateTime. The time text must be exactly 00:00:00
            // for the start and 23:59:59 for the end.
            Assert.Equal(start.ToString("yyyy-MM-dd") + " 00:00:00", Screens.Find<TimeControl>(form, "dateEdit_Start").TimeValue);
            Assert.Equal(end.ToString("yyyy-MM-dd") + " 23:59:59", Screens.Find<TimeControl>(form, "dateEdit_End").TimeValue);
        }
    }
}
