/*
 * Counts records fetched from the prehospital service by their Content value over a chosen time
 * range and shows the counts as a pie chart. Load sets a default range, the count button reuses
 * whatever the two time controls hold, and each quick-range button writes both TimeValue strings
 * before calling Statistics. Statistics reads the range only from those controls, so every handler
 * must set both first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HL_FristAidPlatform_Public;

namespace HL_FristAidPlatform_ChestPain_Statistics
{
    public partial class Form_ChestPain_Statistics : XtraForm
    {
        public Form_ChestPain_Statistics()
        {
            InitializeComponent();
        }
        private void Form_ChestPain_Statistics_Load(object sender, EventArgs e)
        {
            dateEdit_Start.TimeValue = DateTime.Now.AddDays(1 - DateTime.Now.Day).Date.ToShortDateString() + " 00:00:00";
            // Default end is the first of this month plus three months minus one day, so on 15 May
            // the range is 1 May 00:00:00 to 31 July 23:59:59, three months rather than one.
            dateEdit_End.TimeValue = DateTime.Now.AddDays(1 - DateTime.Now.Day).Date.AddMonths(3).AddDays(-1).ToShortDateString() + " 23:59:59";
            Statistics();
        }
        private void simpleButton_Count_Click(object sender, EventArgs e)
        {
            Statistics();
        }
        private void Statistics()
        {
            // The date part of each TimeValue comes from ToShortDateString, so the query text
            // follows the current culture's short date format.
            string cmd = string.Format("api/service/T_Service_ChestPain_Prehospital/GetWhere?startTime={0}&endTime={1}", dateEdit_Start.TimeValue, dateEdit_End.TimeValue);
            DataTable dt = DBHelpClass.Get(cmd);

            DataTable table1 = new DataTable("table1");
            table1.Columns.Add("Name", typeof(string));
            table1.Columns.Add("Value", typeof(int));
            // When the request yields null, the chart keeps its previous data source.
            if (dt != null)
            {
                // Each distinct Content value, null included, becomes one slice whose value is the
                // number of rows carrying it.
                var list = (from t in dt.AsEnumerable()
                            group t by
                            (new
                            {
                                Content = t.Field<string>("Content")
                            }) into m
                            select new
                            {
                                name = m.Key.Content,
                                count = m.Count()
                            }).ToList();
                foreach (var item in list)
                {
                    table1.Rows.Add(item.name, item.count);
                }
                // Binds slice size to Value and slice label to Name; the designer's label pattern
                // adds the count and percentage.
                chartControl1.Series["Series1"].ValueDataMembers[0] = "Value";
                chartControl1.Series["Series1"].ArgumentDataMember = "Name";
                chartControl1.Series["Series1"].DataSource = table1;
            }
        }
        #region 快速查看
        private void simpleButton_ThisYear_Click(object sender, EventArgs e)
        {
            dateEdit_Start.TimeValue = new DateTime(DateTime.Now.Year, 1, 1).ToShortDateString() + " 00:00:00";
            dateEdit_End.TimeValue = new DateTime(DateTime.Now.Year, 12, 31).ToShortDateString() + " 23:59:59";
            Statistics();
        }
        private void simpleButton_UpHalfYear_Click(object sender, EventArgs e)
        {
            dateEdit_Start.TimeValue = new DateTime(DateTime.Now.Year, 1, 1).ToShortDateString() + " 00:00:00";
            dateEdit_End.TimeValue = new DateTime(DateTime.Now.Year, 6, 30).ToShortDateString() + " 23:59:59";
            Statistics();
        }
        private void simpleButton_DownHalfYear_Click(object sender, EventArgs e)
        {
            dateEdit_Start.TimeValue = new DateTime(DateTime.Now.Year, 7, 1).ToShortDateString() + " 00:00:00";
            dateEdit_End.TimeValue = new DateTime(DateTime.Now.Year, 12, 31).ToShortDateString() + " 23:59:59";
            Statistics();
        }
        private void simpleButton_ThisWeek_Click(object sender, EventArgs e)
        {
            // DayOfWeek counts Sunday as 0, so the week runs Sunday to Saturday: on Wednesday the
            // 10th, start is the 7th and end the 13th.
            dateEdit_Start.TimeValue = DateTime.Now.AddDays(-(int)DateTime.Now.DayOfWeek).ToShortDateString() + " 00:00:00";
            dateEdit_End.TimeValue = DateTime.Now.AddDays(6 - (int)DateTime.Now.DayOfWeek).ToShortDateString() + " 23:59:59";
            Statistics();
        }
        private void simpleButton_ThisMonth_Click(object sender, EventArgs e)
        {
            dateEdit_Start.TimeValue = DateTime.Now.AddDays(1 - DateTime.Now.Day).Date.ToShortDateString() + " 00:00:00";
            // From the first of the month, adding one month and subtracting a day gives the last
            // day, e.g. 29 February in a leap year.
            dateEdit_End.TimeValue = DateTime.Now.AddDays(1 - DateTime.Now.Day).Date.AddMonths(1).AddDays(-1).ToShortDateString() + " 23:59:59";
            Statistics();
        }
        private void simpleButton_ThisQuarter_Click(object sender, EventArgs e)
        {
            // Steps back (Month-1)%3 months from the month's first day: in August, (8-1)%3 = 1
            // gives 1 July, and the end becomes 30 September.
            dateEdit_Start.TimeValue = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(0 - (DateTime.Now.Month - 1) % 3).ToShortDateString() + " 00:00:00";
            dateEdit_End.TimeValue = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(0 - (DateTime.Now.Month - 1) % 3).AddMonths(3).AddDays(-1).ToShortDateString() + " 23:59:59";
            Statistics();
        }
        #endregion
    }
}
