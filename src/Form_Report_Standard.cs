/*
 * Shows one chest-pain standard indicator for a hospital and month range as a monthly chart, a
 * monthly summary grid and a patient detail grid. The constructor stores the opening filters, and
 * the Load handler copies them into the filter controls. BindInfo reads those controls back, picks
 * the series name, target line and time-axis IDs for the form's fixed report name, fetches a
 * DataSet from the statistics service and passes it to DrawReport. DrawReport builds one chart
 * point per month and binds the first returned table to the summary grid and the second to the
 * detail grid. Clicking a summary row narrows the detail grid to that month from the stored
 * DataSet without a new request. Double-clicking a detail row opens the patient record, and the
 * statistics button or a chart type change runs BindInfo again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HL_FristAidPlatform_Public;
using HL_FristAidPlatform_DTO;
using DevExpress.XtraCharts;
using Newtonsoft.Json;

namespace HL_FristAidPlatform_ChestPain_Statistics
{
    /// <summary>
    /// 标准版指标分析报表
    /// </summary>
    public partial class Form_Report_Standard : DevExpress.XtraEditors.XtraForm
    {
        #region 私有变量

        /// <summary>
        /// 医院GUID
        /// </summary>
        string Cur_HospitalGuid = string.Empty;

        /// <summary>
        /// 开始时间
        /// </summary>
        string Cur_StartDate = string.Empty;

        /// <summary>
        /// 结束时间
        /// </summary>
        string Cur_EndDate = string.Empty;

        /// <summary>
        /// 数据类型
        /// </summary>
        string Cur_DataType = string.Empty;

        /// <summary>
        /// 报表类型
        /// </summary>
        string Cur_ReportType = string.Empty;

        /// <summary>
        /// 报表名称
        /// </summary>
        string Cur_ReportName = string.Empty;

        /// <summary>
        /// 报表标题
        /// </summary>
        string Cur_ReportTitle = string.Empty;

        /// <summary>
        /// 加载中
        /// </summary>
        Loading loading = new Loading();

        #endregion

        #region 构造函数

        /// <summary>
        /// One title object is reused by every BindInfo call. It is removed from the chart with
        /// Titles.Clear and added back with new text each time, which also drops the empty title
        /// the designer adds.
        /// </summary>
        DevExpress.XtraCharts.ChartTitle chartTitle_Report = new DevExpress.XtraCharts.ChartTitle();

        /// <summary>
        /// 报表数据集
        /// </summary>
        DataSet Cur_DataSet = new DataSet();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form_Report_Standard(string _hospitalGuid, string _startDate, string _endDate, string _dataType, string _reportType, string _reportName, string _reportTitle)
        {
            // The filters are only stored here because the controls do not exist until
            // InitializeComponent runs; the Load handler pushes them into the controls.
            // Cur_ReportName stays fixed for the life of the form and selects both the branch in
            // BindInfo and the Y column in DrawReport.
            Cur_HospitalGuid = _hospitalGuid;
            Cur_StartDate = _startDate;
            Cur_EndDate = _endDate;
            Cur_DataType = _dataType;
            Cur_ReportType = _reportType;
            Cur_ReportName = _reportName;
            Cur_ReportTitle = _reportTitle;
            InitializeComponent();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Form_Report_Standard_Load(object sender, EventArgs e)
        {
            // The hospital list is bound before EditValue is set below, so the lookup already has
            // rows to match the GUID against. Once BindInfo runs, requests read the controls
            // rather than these fields, so a user's edits take effect on the next run.
            BindHospital();
            date_Start.TimeValue = Cur_StartDate;
            date_End.TimeValue = Cur_EndDate;
            radioGroup_DataType.EditValue = Cur_DataType;
            radioGroup_ReportType.EditValue = Cur_ReportType;
            lookUp_Hospital.EditValue = Cur_HospitalGuid;
            BindInfo();
            // Appends the report name to the caption set in the designer. Load runs once per form,
            // so the suffix is added once.
            this.Text = this.Text + "(" + Cur_ReportName + ")";
        }

        /// <summary>
        /// 绑定医院信息
        /// </summary>
        private void BindHospital()
        {
            // A failure in either request or in the binding is written to the error log, and the
            // form still opens.
            try
            {
                DataTable dt = new DataTable();
                // Users with the all-district right get every hospital from GetList. Others get a
                // table holding only their own hospital, fetched by its GUID.
                if (PublicHelp.IsHaveAllDistrictRight(Information.User.ID))
                {
                    //查询所有的医院
                    string url = "api/base/T_Base_Hospital/GetList";
                    dt = DBHelpClass.Get(url);
                }
                else
                {
                    string url = string.Format("api/base/T_Base_Hospital/{0}", Information.Hospital.GUID);
                    dt = DBHelpClass.GetDataRow(url);
                }
                // Binds guid as the value and name as the display text, so EditValue has to be a
                // hospital GUID.
                PublicClass.SetLookUpList(lookUp_Hospital, dt, "guid", "name", true, "");
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定机构信息：\r\n" + ex);
            }
        }

        /// <summary>
        /// 绑定信息
        /// </summary>
        private void BindInfo()
        {
            // Every filter is read from the controls at call time. A date that fails to parse
            // falls back to PublicClass.DefaultTime instead of throwing.
            string v_HospitalGUID = PublicClass.ToString(lookUp_Hospital.EditValue, "");
            string v_StartDate = PublicClass.ToDateTime(date_Start.TimeValue, PublicClass.DefaultTime).ToString(PublicClass.TimeToString);
            string v_EndDate = PublicClass.ToDateTime(date_End.TimeValue, PublicClass.DefaultTime).ToString(PublicClass.TimeToString);
            string v_DataType = PublicClass.ToString(radioGroup_DataType.EditValue, "");
            string v_ReportType = PublicClass.ToString(radioGroup_ReportType.EditValue, "");
            string v_StartTimeAxisID = string.Empty;
            string v_EndTimeAxisID = string.Empty;
            // v_DiffFlag is sent as "2" unless a branch below sets it to "1". Only
            // STEMI_Reperfusion and STEMI_Angiographic do that.
            string v_DiffFlag = "2";
            string v_ReportName = Cur_ReportName;
            string v_SeriesName = string.Empty;
            chart_Report1.Titles.Clear();
            chartTitle_Report.Text = Cur_ReportName + "、" + Cur_ReportTitle;
            chartTitle_Report.Font = new System.Drawing.Font("Tahoma", 12F);
            chart_Report1.Titles.AddRange(new[] { chartTitle_Report });

            ClientFactory<string> Factory = new HttpClientFactory<string>();
            Client<string> client = Factory.VisitFactory();

            // Each branch sets three things for one report: the series name shown in the legend,
            // the target line and its unit drawn on the Y axis (none when DrawLine gets null), and
            // the start and end time-axis IDs passed to the service. Several ratio reports send
            // empty IDs. A report name that matches no branch sends empty IDs and an empty series
            // name and draws no target line.
            if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_DoorToBallon_PPCI.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(10, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1003;
                v_EndTimeAxisID = PublicClassForDataBase.Config1004;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_DoorToBallon_PPCI_OnlyTransfer.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(10, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1004;
                v_EndTimeAxisID = PublicClassForDataBase.Config1006;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_EMS_NotifyCathLab.GetEnumDescription())
            {
                v_SeriesName = "上传比例(%)";
                DrawLine(30, "%");
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_EMS_NotifyCathLab_Time.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(20, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1009;
                v_EndTimeAxisID = PublicClassForDataBase.Config1010;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Reperfusion.GetEnumDescription())
            {
                v_SeriesName = "再灌注治疗比例(%)";
                DrawLine(75, "%");
                v_DiffFlag = "1";
                v_StartTimeAxisID = PublicClassForDataBase.Config1001;
                v_EndTimeAxisID = PublicClassForDataBase.Config1003;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Reperfusion_Arrival.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(90, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1007;
                v_EndTimeAxisID = PublicClassForDataBase.Config1027;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_DoorToBallon_PPCI_Adjust.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(50, "%");
                v_StartTimeAxisID = PublicClassForDataBase.Config1003;
                v_EndTimeAxisID = PublicClassForDataBase.Config1027;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_FMC_NeedleTime.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(30, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1021;
                v_EndTimeAxisID = PublicClassForDataBase.Config1022;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_Cathlab_24h.GetEnumDescription())
            {
                v_SeriesName = "直达导管室比例";
                DrawLine(50, "%");
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_Cathlab_72h.GetEnumDescription())
            {
                v_SeriesName = "直达导管室比例";
                DrawLine(75, "%");
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Angiographic.GetEnumDescription())
            {
                v_SeriesName = "溶栓后24小时内造影比例";
                DrawLine(75, "%");
                v_DiffFlag = "1";
                v_StartTimeAxisID = PublicClassForDataBase.Config1019;
                v_EndTimeAxisID = PublicClassForDataBase.Config1020;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Mortality.GetEnumDescription())
            {
                v_SeriesName = "死亡率（%）";
                // DrawLine(null, null) adds no line, and it does not clear a line already on the
                // axis.
                DrawLine(null, null);
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Stratification.GetEnumDescription())
            {
                v_SeriesName = "分层率（%）";
                DrawLine(100, "%");
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_PPCI_EmergencyPCI.GetEnumDescription())
            {
                v_SeriesName = "紧急PCI治疗比例";
                DrawLine(50, "%");
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_PPCI_24hPCI.GetEnumDescription())
            {
                v_SeriesName = "24小时内PCI治疗比例";
                DrawLine(50, "%");
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.ACS_Mortality.GetEnumDescription())
            {
                v_SeriesName = "ACS患者死亡比例";
                DrawLine(null, null);
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.ACS_HF.GetEnumDescription())
            {
                v_SeriesName = "ACS患者院内心力衰竭发生率";
                DrawLine(null, null);
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.DoorToNeedleTimeR1.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(10, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1013;
                v_EndTimeAxisID = PublicClassForDataBase.Config1014;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.DoorToNeedleTimeR2.GetEnumDescription())
            {
                v_SeriesName = "平均时间";
                DrawLine(10, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1013;
                v_EndTimeAxisID = PublicClassForDataBase.Config1015;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.PatinetEnterTime.GetEnumDescription())//发病时间到急救医学接触时间
            {
                v_SeriesName = "月平均时间";
                DrawLine(null, null);
                v_StartTimeAxisID = PublicClassForDataBase.Config1007;
                v_EndTimeAxisID = PublicClassForDataBase.Config1018;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.PatinetEnterToDoorTime.GetEnumDescription())
            {
                v_SeriesName = "月平均时间";
                DrawLine(null, null);
                v_StartTimeAxisID = PublicClassForDataBase.Config1003;
                v_EndTimeAxisID = PublicClassForDataBase.Config1018;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.PCIOutTimeInterval.GetEnumDescription())
            {
                v_SeriesName = "月平均时间";
                DrawLine(30, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1032;
                v_EndTimeAxisID = PublicClassForDataBase.Config1033;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.Call120InCome.GetEnumDescription())//呼叫120入院比例
            {
                v_SeriesName = "呼叫120入院比例";
                DrawLine(null, null);
                v_StartTimeAxisID = "";
                v_EndTimeAxisID = "";
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMIPatinetEnterTime.GetEnumDescription())
            {
                v_SeriesName = "STEMI患者发病后2小时内获得首次医疗接触的比例";
                DrawLine(null, null);
                v_StartTimeAxisID = PublicClassForDataBase.Config1001;
                v_EndTimeAxisID = PublicClassForDataBase.Config1003;
            }
            else if (Cur_ReportName == Enumerate.ChestPainStandardReport.InAndOutPatienTime.GetEnumDescription())
            {
                v_SeriesName = "月平均时间间隔";
                DrawLine(30, "分钟");
                v_StartTimeAxisID = PublicClassForDataBase.Config1044;
                v_EndTimeAxisID = PublicClassForDataBase.Config1045;
            }

            // All nine values go into the query string as they are. The report name is sent along
            // with the axis IDs and the diff flag.
            string url = string.Format("api/service/T_Service_ChestPain_Statistics/GetReportStandard?hospitalGuid={0}&startDate={1}&endDate={2}&dataType={3}&reportType={4}&startTimeAxisID={5}&endTimeAxisID={6}&diffFlag={7}&reportName={8}",
                v_HospitalGUID, v_StartDate, v_EndDate, v_DataType, v_ReportType, v_StartTimeAxisID, v_EndTimeAxisID, v_DiffFlag, v_ReportName);

            // The result is kept in Cur_DataSet because grid_Chart_MouseClick later filters its
            // second table by month without calling the service again.
            Cur_DataSet = client.GetDataSet(url);
            //给表格、图表赋值
            DrawReport(Cur_DataSet, v_SeriesName);
        }

        /// <summary>
        /// 画上限参考线
        /// </summary>
        /// <param name="lineValue">参考线上限值</param>
        private void DrawLine(Object lineValue, string lineUnit)
        {
            // A null value means the report has no target. The method then returns without
            // touching the axis, so a line drawn by an earlier call stays.
            if (lineValue != null)
            {
                // The cast assumes the chart uses an XY diagram, as set in the designer. Each call
                // replaces the earlier constant line, so a re-run of BindInfo keeps one target line
                // on the Y axis.
                XYDiagram diagram = (XYDiagram)chart_Report1.Diagram;
                if (diagram != null)
                {
                    ConstantLine constLineUpper = new ConstantLine();
                    diagram.AxisY.ConstantLines.Clear();
                    diagram.AxisY.ConstantLines.Add(constLineUpper);
                    constLineUpper.AxisValue = lineValue; // Indicates the position of the constant line on this axis.
                    constLineUpper.Visible = true;
                    constLineUpper.ShowInLegend = false;
                    constLineUpper.ShowBehind = false;
                    constLineUpper.Title.Visible = true;
                    // The title is the value followed by its unit. For example, 10 and "分钟" give
                    // "10分钟", drawn in red above the line at its far end.
                    constLineUpper.Title.Text = lineValue + lineUnit;
                    constLineUpper.Title.TextColor = System.Drawing.Color.Red;
                    constLineUpper.Title.Font = new System.Drawing.Font("宋体", 10, System.Drawing.FontStyle.Regular);
                    constLineUpper.Title.ShowBelowLine = false;
                    constLineUpper.Title.Alignment = ConstantLineTitleAlignment.Far;
                    constLineUpper.Color = System.Drawing.Color.Red; // Specifies the colour of the line.
                    constLineUpper.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot; // Specifies the dashing style of the line.
                    constLineUpper.LineStyle.Thickness = 1; // Specifies the thickness of the line.
                }
            }
        }

        /// <summary>
        /// 报表数据赋值
        /// </summary>
        /// <param name="dataSet"></param>
        private void DrawReport(DataSet dataSet, string seriesName)
        {
            // Both grids are unbound first, so a run with no months or no tables does not leave
            // the previous run's rows on screen.
            grid_Chart.DataSource = null;
            grid_Detail.DataSource = null;

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("X轴", typeof(string));
            // Y轴 is a decimal column. The DataRow converts the string "0" stored as the default to
            // 0, and service values copied into it must also convert to decimal.
            dataTable.Columns.Add("Y轴", typeof(decimal));

            // Both bounds come from the date controls, which are the same values BindInfo
            // formatted for the request.
            DateTime start = PublicClass.ToDateTime(date_Start.TimeValue, PublicClass.DefaultTime);
            DateTime end = PublicClass.ToDateTime(date_End.TimeValue, PublicClass.DefaultTime);

            // Walks one calendar month per step from start to end inclusive, so every month in the
            // range gets a chart point even when the service returned nothing for it. A start of
            // 2023-11 and an end of 2024-02 give four points: 2023-11, 2023-12, 2024-01 and
            // 2024-02. If the start month is after the end month, the table stays empty and no
            // series is added.
            for (DateTime time = PublicClass.FirstDayOfMonth(start, 2); time <= end; time = time.AddMonths(1))
            {
                DataRow dataRow = dataTable.NewRow();
                String month = time.ToString("yyyy-MM");
                dataRow["X轴"] = month;


                // A null DataSet, or one with no tables, gives Y轴 0 for every month.
                if (dataSet != null)
                {
                    if (dataSet.Tables.Count >= 1)
                    {
                        // The first table becomes the summary grid's source. It is assigned on
                        // every pass, but it is the same table each time.
                        grid_Chart.DataSource = dataSet.Tables[0];
                        dataRow["Y轴"] = "0";
                        // Scans the summary rows for the one whose 年份 and 月份 form the current
                        // month. For example, 年份 2024 and 月份 3 parse as 2024-3 and format as
                        // "2024-03", which matches the X value "2024-03". A non-matching row
                        // writes 0, and a later match overwrites it. break stops at the first
                        // match, so later rows for the same month are ignored. A month with no row
                        // keeps 0.
                        foreach (DataRow r in dataSet.Tables[0].Rows)
                        {
                            string dbTime = PublicClass.ToDateTime(r["年份"]?.ToString() + "-" + r["月份"]?.ToString(), PublicClass.DefaultTime).ToString("yyyy-MM");
                            if (month == dbTime)
                            {
                                // Picks which service column feeds the Y axis for this report.
                                // Time reports read 平均时间, ratio reports read 百分比, and
                                // STEMI_Reperfusion_Arrival reads 达标率(%). A report name in none of
                                // these lists leaves Y轴 at 0 for the matched month. A new
                                // report in BindInfo needs an entry here as well.
                                if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_DoorToBallon_PPCI.GetEnumDescription()
                                    || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_DoorToBallon_PPCI_OnlyTransfer.GetEnumDescription()
                                    || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_EMS_NotifyCathLab_Time.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_FMC_NeedleTime.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.DoorToNeedleTimeR1.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.DoorToNeedleTimeR2.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.PatinetEnterTime.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.PatinetEnterToDoorTime.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.PCIOutTimeInterval.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.InAndOutPatienTime.GetEnumDescription())
                                { 
                    dataRow["Y轴"] = r["平均时间"];
                                }
                                else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_EMS_NotifyCathLab.GetEnumDescription()
                                    || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Reperfusion.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_DoorToBallon_PPCI_Adjust.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_Cathlab_24h.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_Cathlab_72h.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Angiographic.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Mortality.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Stratification.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_PPCI_EmergencyPCI.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.NSTEMI_PPCI_24hPCI.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.ACS_Mortality.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.ACS_HF.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.Call120InCome.GetEnumDescription()
                                   || Cur_ReportName == Enumerate.ChestPainStandardReport.STEMIPatinetEnterTime.GetEnumDescription()
)
                                {
                                    dataRow["Y轴"] = r["百分比"];
                                }
                                else if (Cur_ReportName == Enumerate.ChestPainStandardReport.STEMI_Reperfusion_Arrival.GetEnumDescription())
                                {
                                    dataRow["Y轴"] = r["达标率(%)"];
                                }
                                break;
                            }
                            else
                            {
                                dataRow["Y轴"] = "0";
                            }
                        }
                    }
                    else
                    {
                        dataRow["Y轴"] = "0";
                    }
                }
                else
                {
                    dataRow["Y轴"] = "0";
                }
                dataTable.Rows.Add(dataRow);

                // The series is removed and rebuilt on every pass of the month loop over the same
                // growing table. The last pass leaves a single series that covers all months.
                chart_Report1.Series.Clear();



                ViewType viewType = ViewType.Bar;
                // Item "1" gives a line chart and "2" a bar chart. Any other value keeps the Bar
                // default.
                switch (PublicClass.ToString(radioGroup_ViewType.EditValue, ""))
                {
                    case "1":
                        viewType = ViewType.Line;
                        break;
                    case "2":
                        viewType = ViewType.Bar;
                        break;
                }

                // The series name from BindInfo becomes the legend text. X轴 supplies the month
                // labels and Y轴 the values.
                var series = new Series(seriesName, viewType);
                series.ArgumentDataMember = "X轴";
                series.ValueDataMembers[0] = "Y轴";
                series.DataSource = dataTable;
                chart_Report1.Series.Add(series);
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                // When the second table is present, it fills the detail grid with every row for
                // the whole range. The GUID column is hidden but kept, because the double-click
                // handler reads it. The code expects that column to exist.
                if (dataSet != null && dataSet.Tables.Count >= 2)
                {
                    grid_Detail.DataSource = dataSet.Tables[1];
                    gridView_Detail.Columns["GUID"].Visible = false;
                }

            }
        }

        /// <summary>
        /// Runs the whole query again with whatever filters are currently in the controls.
        /// </summary>
        private void btn_Report_Click(object sender, EventArgs e)
        {
            BindInfo();
        }

        /// <summary>
        /// 导出医院报表_单击数据行显示每月详情
        /// </summary>
        private void grid_Chart_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The hit test turns the click position into a grid location. Only clicks that
                // land on a row go further; header and empty-area clicks are ignored.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = gridView_Chart.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (gridHitInfo.InRow)
                {
                    // The detail grid is emptied first. If the filter below cannot run, the grid
                    // stays blank rather than showing the full range.
                    grid_Detail.DataSource = null;

                    if (gridView_Chart.DataRowCount > 0)
                    {
                        if (Cur_DataSet.Tables.Count >= 2)
                        {
                            // Uses the first selected row. A null 年份 or 月份 cell makes ToString
                            // throw, and the catch below logs the exception.
                            int row = gridView_Chart.GetSelectedRows()[0];
                            string Cur_Year = gridView_Chart.GetRowCellValue(row, "年份").ToString();
                            string Cur_Month = gridView_Chart.GetRowCellValue(row, "月份").ToString();
                            DateTime Cur_Time = PublicClass.ToDateTime(Cur_Year + "-" + Cur_Month, PublicClass.DefaultTime);
                            // Both bounds come from the month of the clicked row and are formatted
                            // with PublicClass.TimeToString for the filter expression.
                            string v_StartDate = PublicClass.FirstDayOfMonth(Cur_Time, 2).ToString(PublicClass.TimeToString);
                            string v_EndDate = PublicClass.LastDayOfMonth(Cur_Time, 2).ToString(PublicClass.TimeToString);
                            // Clone copies only the schema, so the month's rows are imported into
                            // an empty table. Cur_DataSet keeps every row for later clicks.
                            DataTable dt = Cur_DataSet.Tables[1].Clone();
                            // The Select expression keeps detail rows whose 建档时间 lies between the
                            // two quoted bounds, with both ends included.
                            string selString = "建档时间>='" + v_StartDate + "' And 建档时间<='" + v_EndDate + "'";
                            DataRow[] foundRows = Cur_DataSet.Tables[1].Select(selString);
                            for (int i = 0; i < foundRows.Length; i++)
                            {
                                dt.ImportRow(foundRows[i]);
                            }
                            grid_Detail.DataSource = dt;
                            gridView_Detail.Columns["GUID"].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "单击月份列显示每月详情：\r\n" + ex);
            }
        }

        /// <summary>
        /// 数据明细双形显示患者主记录
        /// </summary>
        private void grid_Detail_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // Nothing happens on an empty grid. The GUID of the first selected row identifies the
            // patient record. Cur_HospitalGuid is the hospital the form was opened with, not the
            // lookup's current value.
            if (gridView_Detail.DataRowCount > 0)
            {
                int row = gridView_Detail.GetSelectedRows()[0];
                string mainGuid = PublicClass.ToString(gridView_Detail.GetRowCellValue(row, "GUID"), "");

                // The loading indicator is shown before the patient form is created. It is hidden
                // only after the modal dialog closes and is disposed.
                loading.ShowMessage("", "");
                // The patient form is created by reflection from the assembly and type names given
                // as strings, and the remaining arguments are passed through to it.
                Form form = PublicHelp.GetReflection("HL_FristAidPlatform_ChestPain",
                    "Form_ChestPain_PatientMain", 0, mainGuid, Cur_HospitalGuid, Enumerate.PatientMainState.PatientMain, false, "", "", "", 0);
                form.ShowDialog();
                form.Dispose();
                loading.HideMessage();
            }
        }

        #region 表格行号重置

        /// <summary>
        /// 显示行号
        /// </summary>
        private void gridView_Chart_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles below zero belong to non-data rows, so only data rows get a number;
            // handle 0 shows "1". The 35-pixel indicator width set in the designer leaves room for
            // these numbers.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 显示行号
        /// </summary>
        private void gridView_Detail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers the detail rows from 1 by the same rule as the summary grid.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 图表类型切换
        /// </summary>
        private void radioGroup_ViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the chart type runs BindInfo again, so it queries the service again
            // instead of only changing the series view.
            BindInfo();
        }

        #endregion


        #endregion


    }

}
