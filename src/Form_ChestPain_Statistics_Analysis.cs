/*
 * Draws a pie chart of how many chest pain prehospital records fall under each value of their
 * Content column within a chosen date range. The range lives only in the two TimeControl text
 * values: the load handler and each preset button overwrite both, then call Statistics, which
 * reads them back to build the service query. Statistics clears the chart first, so each call
 * replaces the previous pie instead of adding to it.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HL_FristAidPlatform_Public;

namespace HL_FristAidPlatform_ChestPain_Statistics
{
    //胸痛急救平台-病因构成分析-窗体
    public partial class Form_ChestPain_Statistics_Analysis : DevExpress.XtraEditors.XtraForm
    {
        //初始化病因构成分析窗体
        public Form_ChestPain_Statistics_Analysis()
        {
            InitializeComponent();
        }

        //窗体加载
        private void Form_ChestPain_Statistics_Analysis_Load(object sender, System.EventArgs e)
        {
            // Stepping back by Day minus one lands on the 1st of the current month; for example,
            // on the 15th this adds -14 days.
            this.dateEdit_Start.TimeValue = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).Date.ToShortDateString() + " 00:00:00";
            //跳到三个月后的1号再减去1天，即本月起三个月内的最后一天
            this.dateEdit_End.TimeValue = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).Date.AddMonths(3).AddDays(-1).ToShortDateString() + " 23:59:59";
            //统计
            Statistics();
        }

        //单击统计按钮 查询
        private void simpleButton_Report_Click(object sender, System.EventArgs e)
        {
            //统计
            Statistics();
        }

        //统计
        private void Statistics()
        {
            //清空
            this.chartControl_Pie.Series.Clear();
            // The start and end strings are placed in the query exactly as the time controls hold
            // them, with the date part in short-date form followed by a fixed time.
            string url = string.Format("api/service/T_Service_ChestPain_Prehospital/GetWhere?startTime={0}&endTime={1}", dateEdit_Start.TimeValue, dateEdit_End.TimeValue);
            DataTable dt = DBHelpClass.Get(url);
            DataTable dt1 = new DataTable("table1");
            dt1.Columns.Add("Name", typeof(string));
            dt1.Columns.Add("Value", typeof(int));
            // If the service returns no table, no series is added, and the chart stays empty
            // because it was already cleared.
            if (dt != null)
            {
                // Rows are grouped by Content, and each group's row count becomes one slice. Rows
                // whose Content is null all fall into a single group.
                var collection = dt.AsEnumerable()
                    .GroupBy(t => new { Content = t.Field<string>("Content") })
                    .Select(m => new
                    {
                        name = m.Key.Content,
                        count = m.Count(),
                    }).ToList();
                foreach (var c in collection)
                {
                    dt1.Rows.Add(c.name, c.count);
                }
                // The series is bound to the Name and Value columns of dt1, so each slice takes
                // its label from Name and its size from Value.
                Series series = new Series("病因构成分析", ViewType.Pie);
                series.ValueDataMembers[0] = "Value";
                series.ArgumentDataMember = "Name";
                series.DataSource = dt1;
                chartControl_Pie.Series.Add(series);
                // {A} is the slice's argument (Name) and {V} its value (Value), so a legend entry
                // reads like "name:12 例".
                series.LegendTextPattern = "{A}:{V} 例";
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            }
        }

        //本年
        private void simpleButton_ThisYear_Click(object sender, System.EventArgs e)
        {
            this.dateEdit_Start.TimeValue = new System.DateTime(System.DateTime.Now.Year, 1, 1).ToShortDateString() + " 00:00:00";
            this.dateEdit_End.TimeValue = new System.DateTime(System.DateTime.Now.Year, 12, 31).ToShortDateString() + " 23:59:59";
            //统计
            Statistics();
        }

        //上半年
        private void simpleButton_UpHalfYear_Click(object sender, System.EventArgs e)
        {
            // The first half runs from January 1 to June 30 of the current year.
            this.dateEdit_Start.TimeValue = new System.DateTime(System.DateTime.Now.Year, 1, 1).ToShortDateString() + " 00:00:00";
            this.dateEdit_End.TimeValue = new System.DateTime(System.DateTime.Now.Year, 6, 30).ToShortDateString() + " 23:59:59";
            //统计
            Statistics();
        }

        //下半年
        private void simpleButton_DownHalfYear_Click(object sender, System.EventArgs e)
        {
            this.dateEdit_Start.TimeValue = new System.DateTime(System.DateTime.Now.Year, 7, 1).ToShortDateString() + " 00:00:00";
            this.dateEdit_End.TimeValue = new System.DateTime(System.DateTime.Now.Year, 12, 31).ToShortDateString() + " 23:59:59";
            //统计
            Statistics();
        }

        //本季
        private void simpleButton_ThisQuarter_Click(object sender, System.EventArgs e)
        {
            // (Month - 1) % 3 is how many months the current month sits past its quarter's start.
            // In May this is 1, so the start moves from May 1 back to April 1.
            this.dateEdit_Start.TimeValue = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).AddMonths(0 - (System.DateTime.Now.Month - 1) % 3).ToShortDateString() + " 00:00:00";
            // Three months after the quarter's first day, minus one day, is the quarter's last
            // day. For a quarter starting April 1, this gives June 30.
            this.dateEdit_End.TimeValue = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).AddMonths(0 - (System.DateTime.Now.Month - 1) % 3).AddMonths(3).AddDays(-1).ToShortDateString() + " 23:59:59";
            //统计
            Statistics();
        }

        //本月
        private void simpleButton_ThisMonth_Click(object sender, System.EventArgs e)
        {
            this.dateEdit_Start.TimeValue = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).Date.ToShortDateString() + " 00:00:00";
            // Taking the 1st of next month and subtracting a day gives the month's last day, which
            // handles 28 to 31 day months and leap years.
            this.dateEdit_End.TimeValue = System.DateTime.Now.AddDays(1 - System.DateTime.Now.Day).Date.AddMonths(1).AddDays(-1).ToShortDateString() + " 23:59:59";
            //统计
            Statistics();
        }

        //本周
        private void simpleButton_ThisWeek_Click(object sender, System.EventArgs e)
        {
            // DayOfWeek counts Sunday as 0, so the week runs Sunday to Saturday. On a Wednesday
            // (3), this goes back 3 days for the start and forward 3 days for the end.
            this.dateEdit_Start.TimeValue = System.DateTime.Now.AddDays(-(int)System.DateTime.Now.DayOfWeek).ToShortDateString() + " 00:00:00";
            this.dateEdit_End.TimeValue = System.DateTime.Now.AddDays(6 - (int)System.DateTime.Now.DayOfWeek).ToShortDateString() + " 23:59:59";
            //统计
            Statistics();
        }
    }
}
