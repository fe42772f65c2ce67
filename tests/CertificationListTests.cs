/*
 * The certification indicator list is opened for a user and hospital, and the tests check what it
 * shows: which hospitals the lookup offers, the reperfusion panel and its default choice, the
 * default start date, the row count for each certification version, and red text on rows whose
 * IsKey is "0". Clicking column 2 of an indicator's row must open the basic or the standard
 * report, named after that indicator and given the list's period and hospital. The last test runs
 * in its own AppDomain with another configuration file, where the list must stay empty and the
 * error log must grow.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using HL_FristAidPlatform_ChestPain_Statistics;
using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class CertificationListTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// Screens, which Dispose releases afterwards.
        /// </summary>
        private readonly Screens screens = new Screens();

        public void Dispose()
        {
            screens.Dispose();
        }

        [Fact]
        public void ListsTheHospitalsVersionForItsReperfusionChoices()
        {
            // User 1 is offered two hospitals, while user 2 in the next test gets only its own, so
            // user 1 is the one with the right to see all districts.
            Form list = screens.Open(1, "H-BASIC-01", "Form_ChestPain_CertificationList");
            GridControl grid = Screens.Find<GridControl>(list, "grid_Standard");

            Assert.Equal(2, Screens.Find<LookUpEdit>(list, "lookUp_Hospital").Items.Count);
            Assert.True(Screens.Find<PanelControl>(list, "panel_CP_Reperfusion").Visible);
            Assert.Equal("1", Screens.Find<RadioGroup>(list, "radioGroup_CP_First_Reperfusion").EditValue);
            Assert.Equal(DateTime.Now.AddMonths(-6).ToString("yyyy-MM-dd"), Screens.Find<TimeControl>(list, "date_Start").TimeValue);
            // Reperfusion 0, 1 and 3 of version 122: every indicator but the transfer one (2).
            Assert.Equal(10, grid.Rows.Count);
            Assert.DoesNotContain("月转诊患者DNT达标率", grid.Rows.Cast<DataGridViewRow>().Select(row => grid.MainView.GetRowCellValue(row.Index, "Stamp")));
            // Row headers number the rows from 1, so the first row shows "1".
            Assert.Equal("1", grid.Rows[0].HeaderCell.Value);

            Color[] colours = new Color[grid.Rows.Count];
            // The handler runs inside base.OnCellFormatting, which the grid calls only after it
            // has applied the RowCellStyle colour, so what it records is the colour the list chose
            // for that row.
            DataGridViewCellFormattingEventHandler keepColour = (sender, e) => colours[e.RowIndex] = e.CellStyle.ForeColor;
            grid.CellFormatting += keepColour;
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Reading FormattedValue makes the grid format the cell, which raises
                // CellFormatting for that row; the value itself is not needed.
                object shown = row.Cells[0].FormattedValue;
            }
            grid.CellFormatting -= keepColour;
            // A row must be red when its IsKey is "0" and must not be red otherwise, so this
            // checks both directions for each row.
            Assert.All(Enumerable.Range(0, grid.Rows.Count), row => Assert.Equal(grid.MainView.GetRowCellValue(row, "IsKey").Equals("0"), colours[row] == Color.Red));

            // Ticking item 1 in the second reperfusion list brings one more indicator into the
            // list, taking it from 10 to 11 rows.
            Screens.Find<CheckedListBoxControl>(list, "checkedList_CP_Second_Reperfusion").SetItemChecked(1, true);
            Assert.Equal(11, grid.Rows.Count);
        }

        [Fact]
        public void UserWithoutAllDistrictRightSeesOnlyTheOwnHospital()
        {
            Form list = screens.Open(2, "H-BASIC-01", "Form_ChestPain_CertificationList");

            LookUpEdit hospitals = Screens.Find<LookUpEdit>(list, "lookUp_Hospital");
            Assert.Single(hospitals.Items);
            // The one remaining entry is already selected and holds the hospital's GUID.
            Assert.Equal("H-BASIC-01", hospitals.EditValue);
        }

        [Fact]
        public void ViewOpensTheBasicReportOfTheRow()
        {
            Form list = screens.Open(1, "H-BASIC-01", "Form_ChestPain_CertificationList");
            Screens.Find<TimeControl>(list, "date_Start").TimeValue = "2026-01-01";
            Screens.Find<TimeControl>(list, "date_End").TimeValue = "2026-03-31";
            GridControl grid = Screens.Find<GridControl>(list, "grid_Standard");

            // The click lands on column 2 of the row whose Stamp is 月DPT达标率, and the report's
            // title puts that indicator in brackets after the version name.
            Screens.Click(grid, Screens.Row(grid, "Stamp", "月DPT达标率"), 2);

            Form_Report_Basic report = screens.Child<Form_Report_Basic>();
            Assert.Equal("基层版指标分析(月DPT达标率)", report.Text);
            Assert.Equal("2026-01-01", Screens.Find<TimeControl>(report, "date_Start").TimeValue);
            Assert.Equal("H-BASIC-01", Screens.Find<LookUpEdit>(report, "lookUp_Hospital").EditValue);
        }

        [Fact]
        public void HospitalOnTheOtherVersionListsItAndOpensTheStandardReport()
        {
            // H-STD-01 is on the other certification version, so the reperfusion panel is hidden
            // and all 25 of that version's indicators are listed.
            Form list = screens.Open(1, "H-STD-01", "Form_ChestPain_CertificationList");
            GridControl grid = Screens.Find<GridControl>(list, "grid_Standard");

            Assert.False(Screens.Find<PanelControl>(list, "panel_CP_Reperfusion").Visible);
            Assert.Equal(25, grid.Rows.Count);
            Screens.Click(grid, Screens.Row(grid, "Stamp", "ACS患者死亡比例"), 2);

            Assert.Equal("标准版指标分析(ACS患者死亡比例)", screens.Child<Form_Report_Standard>().Text);
        }

        [Fact]
        public void WithoutTheApiTheListIsEmptyAndTheErrorIsLogged()
        {
            // A new AppDomain reads its settings from NoApi.config, not from the test host's
            // configuration. The static Information fields set inside it stay in that domain, so
            // they do not reach the other tests.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NoApi.config"),
            };
            AppDomain domain = AppDomain.CreateDomain("no API", null, setup);
            try
            {
                // The callback is a static method, so the delegate carries no test instance into
                // the other domain.
                domain.DoCallBack(OpenListWithoutApi);
            }
            finally
            {
                // The domain is unloaded in finally, so it goes away even when an assertion inside
                // it fails.
                AppDomain.Unload(domain);
            }
        }

        private static void OpenListWithoutApi()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            // No login is possible without the API, so the host's part is filled in by hand.
            Information.User = new T_SYS_UserDTO { ID = 1 };
            Information.Hospital = new T_Base_HospitalDTO { GUID = "H-BASIC-01", CP_CertificationVersion = PublicClassForDataBase.Config122 };
            using (Screens screens = new Screens())
            {
                // The host opens the list itself because Screens.Open needs a login, which this
                // configuration cannot provide.
                Form list = Host.Program.Open(screens.Main, "Form_ChestPain_CertificationList");

                Assert.Equal(0, Screens.Find<GridControl>(list, "grid_Standard").Rows.Count);
                Assert.True(new FileInfo(log).Length > before);
            }
        }
    }
}
