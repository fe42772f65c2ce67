/*
 * Reports are reached through the certification list as user 2, which gives one hospital and one
 * period, by clicking an indicator's row. The tests then read the chart's single series as "month:
 * value" strings from its DataTable, and the detail grid's patient GUIDs. They check monthly means
 * and ratios, the target line's title, recounting with uploaded records only, switching to bars,
 * an empty period, narrowing the detail by clicking a month, and double-clicking a patient to open
 * the patient screen.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using HL_FristAidPlatform_ChestPain_Statistics;
using HL_FristAidPlatform_Public;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ReportTests : IDisposable
    {
        private readonly Screens screens = new Screens();

        public void Dispose()
        {
            screens.Dispose();
        }

        /// <summary>
        /// The list over that period, and "查看" on the indicator's row, for a user of that hospital alone.
        /// </summary>
        private T OpenReport<T>(string hospitalGuid, string stamp, string start, string end) where T : Form
        {
            // User 2 sees only the given hospital, so the report opens for that hospital alone.
            Form list = screens.Open(2, hospitalGuid, "Form_ChestPain_CertificationList");
            Screens.Find<TimeControl>(list, "date_Start").TimeValue = start;
            Screens.Find<TimeControl>(list, "date_End").TimeValue = end;
            GridControl grid = Screens.Find<GridControl>(list, "grid_Standard");
            Screens.Click(grid, Screens.Row(grid, "Stamp", stamp), 2);
            return screens.Child<T>();
        }

        private static Series Series(Form report)
        {
            // Single throws when the chart holds more or fewer than one series, which fails the
            // calling test.
            return Screens.Find<ChartControl>(report, "chart_Report1").Series.Single();
        }

        private static string[] Points(Form report)
        {
            // Each chart point becomes "X轴: Y轴", for example "2026-01: 40" for a January mean of
            // 40.
            return ((DataTable)Series(report).DataSource).Rows.Cast<DataRow>().Select(row => row["X轴"] + ": " + row["Y轴"]).ToArray();
        }

        private static object[] Patients(Form report)
        {
            GridControl detail = Screens.Find<GridControl>(report, "grid_Detail");
            return Enumerable.Range(0, detail.Rows.Count).Select(row => detail.MainView.GetRowCellValue(row, "GUID")).ToArray();
        }

        [Fact]
        public void BasicReportChartsTheMonthlyMeanTimeAndRecountsUploadedOnly()
        {
            Form_Report_Basic report = OpenReport<Form_Report_Basic>("H-BASIC-01", "月DNT达标率", "2026-01-01", "2026-03-31");

            Assert.Equal("平均时间", Series(report).Name);
            Assert.Equal(new[] { "2026-01: 40", "2026-02: 20", "2026-03: 45" }, Points(report));
            // The last constant line on the Y axis marks the target and is titled "10分钟".
            Assert.Equal("10分钟", ((XYDiagram)Screens.Find<ChartControl>(report, "chart_Report1").Diagram).AxisY.ConstantLines.Last().Title.Text);
            Assert.Equal(3, Screens.Find<GridControl>(report, "grid_Chart").Rows.Count);
            Assert.Equal(new object[] { "P001", "P002", "P003", "P004", "P005" }, Patients(report));
            Assert.False(Screens.Find<GridControl>(report, "grid_Detail").MainView.Columns["GUID"].Visible);

            // DataType "1" recounts with uploaded records only. After the rerun, January drops
            // from 40 to 30, February and March stay the same, and P002 leaves the detail.
            Screens.Find<RadioGroup>(report, "radioGroup_DataType").EditValue = "1";
            Screens.Find<SimpleButton>(report, "btn_Report").PerformClick();

            Assert.Equal(new[] { "2026-01: 30", "2026-02: 20", "2026-03: 45" }, Points(report));
            Assert.Equal(new object[] { "P001", "P003", "P004", "P005" }, Patients(report));

            // A start day later in its month than the end day still charts the end month.
            Screens.Find<TimeControl>(report, "date_Start").TimeValue = "2026-01-15";
            Screens.Find<TimeControl>(report, "date_End").TimeValue = "2026-03-10";
            Screens.Find<SimpleButton>(report, "btn_Report").PerformClick();

            // All three months are still listed; January and March now chart 0, and February keeps
            // 20.
            Assert.Equal(new[] { "2026-01: 0", "2026-02: 20", "2026-03: 0" }, Points(report));
        }

        [Fact]
        public void RatioReportChartsTheShareMeetingItAndSwitchesToBars()
        {
            Form_Report_Basic report = OpenReport<Form_Report_Basic>("H-BASIC-01", "月再灌注治疗比例", "2026-01-01", "2026-03-31");
            Assert.IsType<LineSeriesView>(Series(report).View);

            // Setting the view type alone redraws the chart as bars, without pressing btn_Report.
            Screens.Find<RadioGroup>(report, "radioGroup_ViewType").EditValue = "2";

            Assert.IsType<BarSeriesView>(Series(report).View);
            // The values are shares in percent: half the patients in January and March, all of
            // them in February.
            Assert.Equal(new[] { "2026-01: 50", "2026-02: 100", "2026-03: 50" }, Points(report));
        }

        [Fact]
        public void PeriodWithoutPatientsChartsEveryMonthAsZero()
        {
            Form_Report_Basic report = OpenReport<Form_Report_Basic>("H-BASIC-01", "月DNT达标率", "2025-01-01", "2025-03-31");

            // Each month of a period without patients still appears, with value 0, and the detail
            // grid is empty.
            Assert.Equal(new[] { "2025-01: 0", "2025-02: 0", "2025-03: 0" }, Points(report));
            Assert.Empty(Patients(report));
        }

        [Fact]
        public void ClickOnAMonthLimitsTheDetailToThatMonth()
        {
            Form_Report_Basic report = OpenReport<Form_Report_Basic>("H-BASIC-01", "月DNT达标率", "2026-01-01", "2026-03-31");

            // Row 2 of the chart grid is the third month, 2026-03, so the detail keeps only that
            // month's patients, P004 and P005.
            Screens.Click(Screens.Find<GridControl>(report, "grid_Chart"), 2, 0);

            Assert.Equal(new object[] { "P004", "P005" }, Patients(report));
        }

        [Fact]
        public void StandardReportChartsByMonthAndDrillsDown()
        {
            Form_Report_Standard report = OpenReport<Form_Report_Standard>("H-STD-01", "直接PCI患者进门-导丝通过时间", "2026-01-01", "2026-03-31");

            // The standard report's date fields hold months: the period is 2026-01-01 to 2026-03-01.
            Assert.Equal("2026-03", Screens.Find<TimeControl>(report, "date_End").TimeValue);
            // March charts 0 because the period ends on 2026-03-01.
            Assert.Equal(new[] { "2026-01: 60", "2026-02: 90", "2026-03: 0" }, Points(report));
            Assert.Equal("10分钟", ((XYDiagram)Screens.Find<ChartControl>(report, "chart_Report1").Diagram).AxisY.ConstantLines.Last().Title.Text);

            // Row 1 is February, whose only patient is P007.
            Screens.Click(Screens.Find<GridControl>(report, "grid_Chart"), 1, 0);

            Assert.Equal(new object[] { "P007" }, Patients(report));
        }

        [Fact]
        public void DoubleClickOnAPatientOpensThePatientScreen()
        {
            Form_Report_Basic report = OpenReport<Form_Report_Basic>("H-BASIC-01", "月DNT达标率", "2026-01-01", "2026-03-31");
            string opened = null, shown = null;
            bool loading = false;
            // The double-click opens a modal dialog that would block the test. This WinForms timer
            // still ticks inside the dialog's message loop, so every 100 ms it looks for a modal
            // form. Once it finds one, it records the form's type, its first control's text and
            // whether a form showing a "正在加载" notice is open, then closes the dialog so the click
            // returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                Form dialog = open.FirstOrDefault(form => form.Modal);
                if (dialog == null) return;
                timer.Stop();
                opened = dialog.GetType().FullName;
                shown = dialog.Controls[0].Text;
                loading = open.Any(form => form.Controls.Count > 0 && form.Controls[0].Text.StartsWith("正在加载"));
                dialog.Close();
            };
            timer.Start();

            // The last argument makes it a double-click. Row 2 of the detail is the third patient,
            // P003, as P001 to P005 are listed in order.
            Screens.Click(Screens.Find<GridControl>(report, "grid_Detail"), 2, 0, true);

            Assert.Equal("HL_FristAidPlatform_ChestPain.Form_ChestPain_PatientMain", opened);
            // The patient screen shows the GUID of the patient it was opened for, so the text must
            // contain P003.
            Assert.Contains("P003", shown);
            Assert.True(loading);
        }
    }
}
