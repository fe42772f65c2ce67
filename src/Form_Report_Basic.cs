/*
 * Shows one monthly chest-pain indicator for a chosen hospital and date range as a chart, a
 * per-month summary grid and a patient detail grid. The constructor stores the caller's filters in
 * the Cur_ fields, and the Load handler fills the hospital list, copies those filters into the
 * controls and calls BindInfo. BindInfo reads the controls back, uses Cur_ReportName to pick the
 * series label, baseline and time-axis IDs, queries the statistics API into Cur_DataSet and passes
 * the result to DrawReport. Clicking a summary row filters Cur_DataSet's second table to that
 * month, and double-clicking a detail row opens the patient form by reflection.
 */
using DevExpress.XtraCharts;
using HL_FristAidPlatform_Public;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HL_FristAidPlatform_ChestPain_Statistics
{
    /// <summary>
    /// 基层版指标分析
    /// </summary>
    public partial class Form_Report_Basic : DevExpress.XtraEditors.XtraForm
    {
        #region Parameter 参数

        /// <summary>
        /// 显示提示框
        /// </summary>
        Loading loading = new Loading();

        /// <summary>
        /// 当前机构guid
        /// </summary>
        private string Cur_HospitalGuid = string.Empty;

        /// <summary>
        /// 当前开始时间
        /// </summary>
        private string Cur_StartDate = string.Empty;

        /// <summary>
        /// 当前结束时间
        /// </summary>
        private string Cur_EndDate = string.Empty;

        /// <summary>
        /// 当前数据类型
        /// </summary>
        private string Cur_DataType = string.Empty;

        /// <summary>
        /// 当前报表类型
        /// </summary>
        private string Cur_ReportType = string.Empty;

        /// <summary>
        /// 当前报表名称
        /// </summary>
        private string Cur_ReportName = string.Empty;

        /// <summary>
        /// 当前标题，年度
        /// </summary>
        private string Cur_ReportTitle = string.Empty;

        /// <summary>
        /// 报表标题
        /// </summary>
        ChartTitle chartTitle_Report = new ChartTitle();

        /// <summary>
        /// 当前报表数据
        /// </summary>
        private DataSet Cur_DataSet = new DataSet();

        #endregion

        #region Loading 页面加载

        /// <summary>
        /// 页面Form
        /// </summary>
        /// <param name="_hospitalGuid">医院guid</param>
        /// <param name="_startDate">开始日期</param>
        /// <param name="_endDate">结束日期</param>
        /// <param name="_dataType">数据类型，-1全部，1已上传</param>
        /// <param name="_reportType">报表类型，1月报表</param>
        /// <param name="_reportName">报表名称</param>
        /// <param name="_reportTitle">报表标题</param>
        public Form_Report_Basic(string _hospitalGuid, string _startDate, string _endDate, string _dataType, string _reportType, string _reportName, string _reportTitle)
        {
            // The filters are only stored here, because the controls do not exist until
            // InitializeComponent runs; Form_Report_Basic_Load copies them into the controls.
            Cur_HospitalGuid = _hospitalGuid;
            Cur_StartDate = _startDate;
            Cur_EndDate = _endDate;
            Cur_DataType = _dataType;
            Cur_ReportType = _reportType;
            Cur_ReportName = _reportName;
            Cur_ReportTitle = _reportTitle;
            InitializeComponent();
        }

        /// <summary>
        /// 页面Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Report_Basic_Load(object sender, EventArgs e)
        {
            // The hospital list is bound before lookUp_Hospital.EditValue is set below, so the
            // stored GUID can resolve to an entry in the list.
            BindHospital();

            // These strings are parsed again in BindInfo and DrawReport through
            // PublicClass.ToDateTime, so an unparseable value falls back to
            // PublicClass.DefaultTime.
            date_Start.TimeValue = Cur_StartDate;
            date_End.TimeValue = Cur_EndDate;
            radioGroup_DataType.EditValue = Cur_DataType;
            radioGroup_ReportType.EditValue = Cur_ReportType;
            lookUp_Hospital.EditValue = Cur_HospitalGuid;

            // The first query runs here, after every filter control holds the caller's values,
            // because BindInfo reads the controls rather than the Cur_ fields.
            BindInfo();

            // The report name is appended to the designer title, for example 基层版指标分析(月DNT时间).
            this.Text = this.Text + "(" + Cur_ReportName + ")";
        }

        /// <summary>
        /// 绑定医院
        /// </summary>
        private void BindHospital()
        {
            // A failure here is only written to the error log, which leaves the hospital lookup
            // without a list.
            try
            {
                DataTable dt = new DataTable();

                // Users with the all-district right get the full hospital list; everyone else gets
                // a one-row table holding only their own hospital, so the lookup offers a single
                // choice.
                if (PublicHelp.IsHaveAllDistrictRight(Information.User.ID))
                {
                    string Get_Api = "api/base/T_Base_Hospital/GetList";
                    dt = DBHelpClass.Get(Get_Api);
                }
                else
                {
                    string Get_Api = string.Format("api/base/T_Base_Hospital/{0}", Information.Hospital.GUID);
                    dt = DBHelpClass.GetDataRow(Get_Api);
                }
                // Rows are keyed by the guid column and shown by name, so
                // lookUp_Hospital.EditValue carries the hospital GUID sent to the API.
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
            //统计机构
            string _hospitalGuid = PublicClass.ToString(lookUp_Hospital.EditValue, "");
            //统计开始时间
            string _startDate = PublicClass.ToDateTime(date_Start.TimeValue, PublicClass.DefaultTime).ToString(PublicClass.TimeToString);
            //统计结束时间
            string _endDate = PublicClass.ToDateTime(date_End.TimeValue, PublicClass.DefaultTime).ToString(PublicClass.TimeToString);
            //数据类型，-1全部，1已上传
            string _dataType = PublicClass.ToString(radioGroup_DataType.EditValue, "");
            //报表类型，1月报表
            string _reportType = PublicClass.ToString(radioGroup_ReportType.EditValue, "");

            //开始时间ID
            string _startTimeAxisID = "";
            //结束时间ID
            string _endTimeAxisID = "";
            //差值标记
            string _diffFlag = "2";
            //报表名称
            string _reportName = Cur_ReportName;
            //显示文本
            string dtText = "";

            // Clearing first drops the designer's empty title and any title from an earlier run,
            // so the chart shows exactly one title, reused from the chartTitle_Report field.
            chart_Report1.Titles.Clear();
            chartTitle_Report.Text = Cur_ReportName + "、" + Cur_ReportTitle;
            chartTitle_Report.Font = new Font("Tahoma", 12);
            chart_Report1.Titles.AddRange(new ChartTitle[] { chartTitle_Report });

            // The client comes from HttpClientFactory and is used once, for the GetDataSet call at
            // the end of this method.
            var visit = new HttpClientFactory<string>();
            var client = visit.VisitFactory();

            // The first three report checks are separate if statements, and the else-if chain
            // starts at 月DCT达标率. A name matching no branch leaves the series label empty, sends
            // empty time-axis IDs with _diffFlag "2", and keeps whatever baseline the diagram
            // already has, because DrawLine is not called.
            if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DNT达标率))
            {
                dtText = "平均时间";
                // Each branch sets the red target line and its unit; here the line sits at 10 on
                // the Y axis with the label 10分钟.
                DrawLine(10, "分钟");

                _startTimeAxisID = PublicClassForDataBase.Config1003;
                _endTimeAxisID = PublicClassForDataBase.Config1004;
            }
            if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DPT达标率))
            {
                dtText = "平均时间";
                DrawLine(10, "分钟");

                _startTimeAxisID = PublicClassForDataBase.Config1004;
                _endTimeAxisID = PublicClassForDataBase.Config1006;
            }
            // Ratio reports send empty time-axis IDs, so the query depends only on the hospital,
            // dates, data type and report name.
            if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月STEMI患者lmproving_情况上传比例))
            {
                dtText = "上传比例(%)";
                DrawLine(30, "%");

                _startTimeAxisID = "";
                _endTimeAxisID = "";
            }
            if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DCT达标率))
            {
                dtText = "平均时间";
                DrawLine(20, "分钟");

                _startTimeAxisID = PublicClassForDataBase.Config1009;
                _endTimeAxisID = PublicClassForDataBase.Config1010;
            }
            else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月再灌注治疗比例))
            {
                dtText = "再灌注治疗比例(%)";
                DrawLine(75, "%");

                // This is the only branch that changes _diffFlag; every other report sends the
                // default "2".
                _diffFlag = "1";
                _startTimeAxisID = PublicClassForDataBase.Config1001;
                _endTimeAxisID = PublicClassForDataBase.Config1003;
            }
            else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月STEMI患者接受溶栓治疗的比例))
            {
                dtText = "患者接受溶栓治疗的比例";
                DrawLine(50, "%");

                _startTimeAxisID = "";
                _endTimeAxisID = "";
            }
            else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月STEMI患者直达溶栓场所的比例))
            {
                dtText = "STEMI患者直达溶栓场所的比例";
                DrawLine(50, "%");

                _startTimeAxisID = "";
                _endTimeAxisID = "";
            }
            else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DNR时间))
            {
                dtText = "平均时间";
                DrawLine(30, "分钟");

                _startTimeAxisID = PublicClassForDataBase.Config1007;
                _endTimeAxisID = PublicClassForDataBase.Config1018;

            }
            else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DNT时间))
            {
                dtText = "平均时间";
                DrawLine(30, "分钟");

                _startTimeAxisID = PublicClassForDataBase.Config1003;
                _endTimeAxisID = PublicClassForDataBase.Config1018;
            }
            else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DOT时间))
            {
                dtText = "平均时间";
                DrawLine(90, "分钟");

                _startTimeAxisID = PublicClassForDataBase.Config1007;
                _endTimeAxisID = PublicClassForDataBase.Config1027;
            }
            else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月转诊患者_DNT达标率))
            {
                dtText = "平均时间";
                DrawLine(30, "分钟");

                _startTimeAxisID = PublicClassForDataBase.Config1021;
                _endTimeAxisID = PublicClassForDataBase.Config1022;
            }

            // The values are placed into the query string as they are. The date range, data type
            // and hospital come from the controls, so changing a filter and pressing 统计 queries
            // with the new values.
            string Get_Api = string.Format("api/service/T_Service_ChestPain_Statistics/GetReportBasic?hospitalGuid={0}&startDate={1}&endDate={2}&dataType={3}&reportType={4}&startTimeAxisID={5}&endTimeAxisID={6}&diffFlag={7}&reportName={8}", _hospitalGuid, _startDate, _endDate, _dataType, _reportType, _startTimeAxisID, _endTimeAxisID, _diffFlag, _reportName);
            Cur_DataSet = client.GetDataSet(Get_Api);

            // DrawReport expects table 0 to hold the per-month summary with 年份 and 月份 columns and
            // table 1 to hold patient details with GUID and 建档时间 columns.
            DrawReport(Cur_DataSet, dtText);
        }

        /// <summary>
        /// 绘制基准线
        /// </summary>
        private void DrawLine(object lineValue, string lineUnit)
        {
            // lineValue is boxed, so any number passed by BindInfo reaches this point; only null
            // skips the baseline.
            if (lineValue != null)
            {
                //获取chart的XYDaigram
                XYDiagram diagram = (XYDiagram)chart_Report1.Diagram;
                // The cast works because the designer assigns an XYDiagram; once the chart has no
                // series its diagram can be absent, which is why null is checked.
                if (diagram != null)
                {
                    //定义一个基准线
                    ConstantLine myConstantLine = new ConstantLine();

                    //将基准线添加到YAxis的固定线集合里面
                    diagram.AxisY.ConstantLines.Clear();
                    // Clearing before adding keeps at most one baseline, so switching reports
                    // replaces the old target line instead of stacking it.
                    diagram.AxisY.ConstantLines.Add(myConstantLine);

                    //设置基准线的值
                    myConstantLine.AxisValue = lineValue;
                    //设置基准线的可视性
                    myConstantLine.Visible = true;
                    //是否在图例中显示基准线
                    myConstantLine.ShowInLegend = false;
                    //false:显示在系列数据的上面,true:系列数据的下面
                    myConstantLine.ShowBehind = false;

                    //显示标题
                    myConstantLine.Title.Visible = true;
                    //标题显示的内容
                    myConstantLine.Title.Text = lineValue + lineUnit;
                    //标题显示的颜色
                    myConstantLine.Title.TextColor = Color.Red;
                    //标题显示时的字体
                    myConstantLine.Title.Font = new Font("宋体", 10, FontStyle.Regular);
                    //显示在基准线上
                    myConstantLine.Title.ShowBelowLine = false;
                    //显示在右端
                    myConstantLine.Title.Alignment = ConstantLineTitleAlignment.Far;
                    //基准线颜色
                    myConstantLine.Color = Color.Red;            //基准线样式,DashDot点划线
                    // The baseline is drawn in red in front of the series, with its label above
                    // the line at the far end of the axis.
                    myConstantLine.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
                    //基准线大小
                    myConstantLine.LineStyle.Thickness = 1;
                }
            }
        }

        /// <summary>
        /// 绘制图表
        /// </summary>
        /// <param name="dataSet">查询的数据</param>
        /// <param name="seriesName">系列名称</param>
        private void DrawReport(DataSet dataSet, string seriesName)
        {
            // Both grids are emptied before the loop, so if the start month lies after the end
            // date and the loop never runs, they stay empty and the chart keeps its previous
            // series.
            grid_Chart.DataSource = null;
            grid_Detail.DataSource = null;

            //横纵坐标值
            DataTable dt = new DataTable();
            // X holds the yyyy-MM text used as the chart argument; Y is decimal, so values such as
            // "0" are converted when they are assigned.
            dt.Columns.Add("X轴", typeof(string));
            dt.Columns.Add("Y轴", typeof(decimal));

            DateTime startDate = PublicClass.ToDateTime(date_Start.TimeValue, PublicClass.DefaultTime);
            DateTime endDate = PublicClass.ToDateTime(date_End.TimeValue, PublicClass.DefaultTime);

            // One chart row is built per calendar month from the start month to the end month
            // inclusive. For example, 2023-01-15 to 2023-03-10 gives 2023-01, 2023-02 and 2023-03.
            for (DateTime time = PublicClass.FirstDayOfMonth(startDate, 2); time <= endDate; time = time.AddMonths(1))
            {
                // Every month in the range gets a row, so months the server returned nothing for
                // are charted as 0 instead of being left out.
                DataRow dr = dt.NewRow();

                string month = time.ToString("yyyy-MM");
                dr["X轴"] = month;

                if (dataSet != null)
                {
                    if (dataSet.Tables.Count >= 1)
                    {
                        // This assignment repeats for every month but always binds the same
                        // summary table to the upper grid.
                        grid_Chart.DataSource = dataSet.Tables[0];
                        dr["Y轴"] = "0";

                        foreach (DataRow item in dataSet.Tables[0].Rows)
                        {
                            // Year and month are joined with a dash, parsed and reformatted as
                            // yyyy-MM to compare with the loop month; for example 年份 2023 and 月份 2
                            // give 2023-02.
                            string dbTime = PublicClass.ToDateTime(item["年份"]?.ToString() + "-" + item["月份"]?.ToString(), PublicClass.DefaultTime).ToString("yyyy-MM");
                            if (month == dbTime)
                            {
                                // The Y column depends on the report: time reports read 平均时间,
                                // ratio reports read 百分比, and 月DOT时间 reads 达标率(%). A report name
                                // in none of these lists keeps the 0 written before the loop.
                                if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DNT达标率) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DPT达标率) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DCT达标率) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DNR时间) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DNT时间) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月转诊患者_DNT达标率))
                                {
                                    dr["Y轴"] = item["平均时间"];
                                }
                                else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月STEMI患者lmproving_情况上传比例) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月再灌注治疗比例) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月STEMI患者接受溶栓治疗的比例) || Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月STEMI患者直达溶栓场所的比例))
                                {
                                    dr["Y轴"] = item["百分比"];
                                }
                                else if (Cur_ReportName == PublicClass.GetEnumDescription(Enumerate.ChestPainBasicReport.月DOT时间))
                                {
                                    dr["Y轴"] = item["达标率(%)"];
                                }
                                // The first matching summary row wins; later rows for the same
                                // month are ignored.
                                break;
                            }
                            // A non-matching row resets the value to 0, so the month keeps a real
                            // value only when a match is found and the loop breaks.
                            dr["Y轴"] = "0";
                        }
                    }
                    else
                    {
                        // A response with no tables, or a null dataset, charts every month as 0.
                        dr["Y轴"] = "0";
                    }
                }
                else
                {
                    dr["Y轴"] = "0";
                }

                // The series below is cleared and rebuilt on every pass of the month loop; only
                // the one built after the last month remains, and it is bound to the full table.
                dt.Rows.Add(dr);

                //清空原有的数据
                chart_Report1.Series.Clear();

                //创建series
                ViewType _type;
                //显示类型
                switch (PublicClass.ToString(radioGroup_ViewType.EditValue, ""))
                {
                    // Edit value "1" draws a line chart; "2" and any other value draw a bar chart.
                    case "1":
                        _type = ViewType.Line;
                        break;
                    case "2":
                        _type = ViewType.Bar;
                        break;
                    default:
                        _type = ViewType.Bar;
                        break;
                }

                //显示的数据
                Series series = new Series(seriesName, _type);
                //X轴参数的绑定
                series.ArgumentDataMember = "X轴";
                //Y轴参数的绑定
                series.ValueDataMembers[0] = "Y轴";
                //将数据表绑定到series
                series.DataSource = dt;
                //添加series到chart
                chart_Report1.Series.Add(series);
                //显示数据标签
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                // The detail grid starts with every patient in the range; grid_Chart_MouseClick
                // later narrows it to one month.
                if (dataSet != null && dataSet.Tables.Count >= 2)
                {
                    grid_Detail.DataSource = dataSet.Tables[1];
                    gridView_Detail.Columns["GUID"].Visible = false;
                }
            }
        }

        #endregion

        #region Button 点击事件

        /// <summary>
        /// 统计按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Report_Click(object sender, EventArgs e)
        {
            // Re-running the query picks up any filter changes made in the controls since the last
            // run.
            BindInfo();
        }

        /// <summary>
        /// 单击月份显示每月详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_Chart_MouseClick(object sender, MouseEventArgs e)
        {
            // Any exception while reading the clicked row or filtering is written to the error
            // log, and the detail grid stays empty.
            try
            {
                // The hit test confirms the click landed on a data row; clicks on headers or empty
                // space do nothing.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView_Chart.CalcHitInfo(new Point(e.X, e.Y));
                if (info.InRow)
                {
                    //清空原有数据
                    grid_Detail.DataSource = null;

                    // Cur_DataSet starts as an empty DataSet, so the table-count check also covers
                    // a click before any query has returned detail rows.
                    if (gridView_Chart.DataRowCount > 0)
                    {
                        if (Cur_DataSet.Tables.Count >= 2)
                        {
                            // The month is read from the first selected row, which the click has
                            // just selected.
                            int _rowHandle = gridView_Chart.GetSelectedRows()[0];
                            //年份
                            string year = gridView_Chart.GetRowCellValue(_rowHandle, "年份").ToString();
                            //月份
                            string month = gridView_Chart.GetRowCellValue(_rowHandle, "月份").ToString();
                            //时间
                            DateTime date = PublicClass.ToDateTime(year + "-" + month, PublicClass.DefaultTime);
                            //月初
                            string beginDate = PublicClass.FirstDayOfMonth(date, 2).ToString(PublicClass.TimeToString);
                            //月末
                            string endDate = PublicClass.LastDayOfMonth(date, 2).ToString(PublicClass.TimeToString);

                            //从全部列表里拷贝出选中月份的数据
                            DataTable dttempNew = Cur_DataSet.Tables[1].Clone();//对数据集结构复制
                            // The bounds are the first and last day of the clicked month, written
                            // with PublicClass.TimeToString and compared by DataTable.Select
                            // against 建档时间.
                            string filter = string.Format("建档时间>='{0}' And 建档时间<='{1}'", beginDate, endDate);
                            // Select returns rows that belong to Cur_DataSet.Tables[1]; Clone
                            // gives an empty table with the same columns, and ImportRow copies
                            // each match into it so the grid shows a separate table for that
                            // month.
                            DataRow[] foundRows = Cur_DataSet.Tables[1].Select(filter);
                            for (int k = 0; k < foundRows.Length; k++)
                            {
                                dttempNew.ImportRow(foundRows[k]);//复制行
                            }

                            // GUID is hidden again because the grid regenerates its columns for
                            // the new data source.
                            grid_Detail.DataSource = dttempNew;
                            gridView_Detail.Columns["GUID"].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged failures include a summary table without 年份 or 月份 columns, which makes
                // ToString fail on a null cell value.
                PublicClass.WriteErrorLog(this.Text, "单击月份列显示每月详情：\r\n" + ex);
            }
        }

        /// <summary>
        /// 双击跳转到详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_Detail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The double-click is not hit-tested, so it opens the currently selected patient
            // wherever in the grid it lands, as long as the grid has rows.
            if (gridView_Detail.DataRowCount > 0)
            {
                //GUID
                int _rowHandle = gridView_Detail.GetSelectedRows()[0];
                // A row without a GUID value gives an empty string, which is still passed to the
                // patient form.
                string _guid = PublicClass.ToString(gridView_Detail.GetRowCellValue(_rowHandle, "GUID"), "");

                // The loading message stays visible while the patient form is created and shown
                // modally, and is hidden only after that form closes and is disposed.
                loading.ShowMessage("", ""); //提示框
                // The patient form is built by reflection with the row's GUID and
                // Cur_HospitalGuid, which is the hospital passed to the constructor and not the
                // current lookup selection.
                Form chestPainPatientMain_Form = PublicHelp.GetReflection("HL_FristAidPlatform_ChestPain", "Form_ChestPain_PatientMain", 0, _guid, Cur_HospitalGuid, Enumerate.PatientMainState.green, false, "", "", "", 0);
                // ShowDialog blocks until the patient form closes, and Dispose then releases it,
                // because a modal form is not disposed when it closes.
                chestPainPatientMain_Form.ShowDialog();
                chestPainPatientMain_Form.Dispose();
                loading.HideMessage();
            }
        }
        #endregion

        #region DevGridControl 表格序列号

        /// <summary>
        /// Negative row handles belong to non-data rows, so only data rows get numbers; the
        /// designer widens the indicator to 35 pixels to fit them.
        /// </summary>
        private void gridView_Chart_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                // Row handles start at 0, so the first row is shown as 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Uses the same 1-based numbering as the summary grid, applied to the detail grid.
        /// </summary>
        private void gridView_Detail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #endregion

        /// <summary>
        /// 选择报表显示类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioGroup_ViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the chart type re-runs the whole query, so the new view also reflects any
            // other filters changed since the last run.
            BindInfo();
        }
    }
}
