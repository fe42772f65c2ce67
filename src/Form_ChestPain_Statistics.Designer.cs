namespace HL_FristAidPlatform_ChestPain_Statistics
{
    partial class Form_ChestPain_Statistics
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ChestPain_Statistics));
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle1 = new DevExpress.XtraCharts.SeriesTitle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateEdit_End = new HL_FristAidPlatform_Public.TimeControl();
            this.dateEdit_Start = new HL_FristAidPlatform_Public.TimeControl();
            this.simpleButton_ThisWeek = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DownHalfYear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_UpHalfYear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ThisYear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ThisQuarter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ThisMonth = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton_Count = new DevExpress.XtraEditors.SimpleButton();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dateEdit_End);
            this.panel1.Controls.Add(this.dateEdit_Start);
            this.panel1.Controls.Add(this.simpleButton_ThisWeek);
            this.panel1.Controls.Add(this.simpleButton_DownHalfYear);
            this.panel1.Controls.Add(this.simpleButton_UpHalfYear);
            this.panel1.Controls.Add(this.simpleButton_ThisYear);
            this.panel1.Controls.Add(this.simpleButton_ThisQuarter);
            this.panel1.Controls.Add(this.simpleButton_ThisMonth);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.simpleButton_Count);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1309, 79);
            this.panel1.TabIndex = 3;
            // 
            // dateEdit_End
            // 
            this.dateEdit_End.BackColor = System.Drawing.Color.Transparent;
            this.dateEdit_End.defaultBoolean = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_End.Font = new System.Drawing.Font("Tahoma", 11F);
            this.dateEdit_End.FormatString_Date = HL_FristAidPlatform_Public.TimeControl.DateFormat.yyyyMMddHHmmss;
            this.dateEdit_End.FormatString_Time = HL_FristAidPlatform_Public.TimeControl.TimeFormat.HHmmss;
            this.dateEdit_End.Location = new System.Drawing.Point(332, 49);
            this.dateEdit_End.Name = "dateEdit_End";
            this.dateEdit_End.Size = new System.Drawing.Size(142, 21);
            this.dateEdit_End.TabIndex = 12;
            this.dateEdit_End.TimeValue = "";
            // 
            // dateEdit_Start
            // 
            this.dateEdit_Start.BackColor = System.Drawing.Color.Transparent;
            this.dateEdit_Start.defaultBoolean = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_Start.Font = new System.Drawing.Font("Tahoma", 11F);
            this.dateEdit_Start.FormatString_Date = HL_FristAidPlatform_Public.TimeControl.DateFormat.yyyyMMddHHmmss;
            this.dateEdit_Start.FormatString_Time = HL_FristAidPlatform_Public.TimeControl.TimeFormat.HHmmss;
            this.dateEdit_Start.Location = new System.Drawing.Point(332, 16);
            this.dateEdit_Start.Name = "dateEdit_Start";
            this.dateEdit_Start.Size = new System.Drawing.Size(142, 21);
            this.dateEdit_Start.TabIndex = 11;
            this.dateEdit_Start.TimeValue = "";
            // 
            // simpleButton_ThisWeek
            // 
            this.simpleButton_ThisWeek.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ThisWeek.Appearance.Options.UseFont = true;
            this.simpleButton_ThisWeek.Location = new System.Drawing.Point(169, 43);
            this.simpleButton_ThisWeek.Name = "simpleButton_ThisWeek";
            this.simpleButton_ThisWeek.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ThisWeek.TabIndex = 10;
            this.simpleButton_ThisWeek.Text = "本周";
            this.simpleButton_ThisWeek.Click += new System.EventHandler(this.simpleButton_ThisWeek_Click);
            // 
            // simpleButton_DownHalfYear
            // 
            this.simpleButton_DownHalfYear.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_DownHalfYear.Appearance.Options.UseFont = true;
            this.simpleButton_DownHalfYear.Location = new System.Drawing.Point(169, 4);
            this.simpleButton_DownHalfYear.Name = "simpleButton_DownHalfYear";
            this.simpleButton_DownHalfYear.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_DownHalfYear.TabIndex = 9;
            this.simpleButton_DownHalfYear.Text = "下半年";
            this.simpleButton_DownHalfYear.Click += new System.EventHandler(this.simpleButton_DownHalfYear_Click);
            // 
            // simpleButton_UpHalfYear
            // 
            this.simpleButton_UpHalfYear.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_UpHalfYear.Appearance.Options.UseFont = true;
            this.simpleButton_UpHalfYear.Location = new System.Drawing.Point(95, 4);
            this.simpleButton_UpHalfYear.Name = "simpleButton_UpHalfYear";
            this.simpleButton_UpHalfYear.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_UpHalfYear.TabIndex = 8;
            this.simpleButton_UpHalfYear.Text = "上半年";
            this.simpleButton_UpHalfYear.Click += new System.EventHandler(this.simpleButton_UpHalfYear_Click);
            // 
            // simpleButton_ThisYear
            // 
            this.simpleButton_ThisYear.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ThisYear.Appearance.Options.UseFont = true;
            this.simpleButton_ThisYear.Location = new System.Drawing.Point(21, 4);
            this.simpleButton_ThisYear.Name = "simpleButton_ThisYear";
            this.simpleButton_ThisYear.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ThisYear.TabIndex = 7;
            this.simpleButton_ThisYear.Text = "本年";
            this.simpleButton_ThisYear.Click += new System.EventHandler(this.simpleButton_ThisYear_Click);
            // 
            // simpleButton_ThisQuarter
            // 
            this.simpleButton_ThisQuarter.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ThisQuarter.Appearance.Options.UseFont = true;
            this.simpleButton_ThisQuarter.Location = new System.Drawing.Point(21, 43);
            this.simpleButton_ThisQuarter.Name = "simpleButton_ThisQuarter";
            this.simpleButton_ThisQuarter.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ThisQuarter.TabIndex = 6;
            this.simpleButton_ThisQuarter.Text = "本季";
            this.simpleButton_ThisQuarter.Click += new System.EventHandler(this.simpleButton_ThisQuarter_Click);
            // 
            // simpleButton_ThisMonth
            // 
            this.simpleButton_ThisMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ThisMonth.Appearance.Options.UseFont = true;
            this.simpleButton_ThisMonth.Location = new System.Drawing.Point(95, 43);
            this.simpleButton_ThisMonth.Name = "simpleButton_ThisMonth";
            this.simpleButton_ThisMonth.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ThisMonth.TabIndex = 5;
            this.simpleButton_ThisMonth.Text = "本月";
            this.simpleButton_ThisMonth.Click += new System.EventHandler(this.simpleButton_ThisMonth_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.Location = new System.Drawing.Point(251, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "结束日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(251, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 18);
            this.label1.TabIndex = 3;
            this.label1.Text = "开始日期：";
            // 
            // simpleButton_Count
            // 
            this.simpleButton_Count.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_Count.Appearance.Options.UseFont = true;
            this.simpleButton_Count.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Count.ImageOptions.Image")));
            this.simpleButton_Count.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Count.Location = new System.Drawing.Point(509, 30);
            this.simpleButton_Count.Name = "simpleButton_Count";
            this.simpleButton_Count.Size = new System.Drawing.Size(95, 37);
            this.simpleButton_Count.TabIndex = 2;
            this.simpleButton_Count.Text = "统计";
            this.simpleButton_Count.Click += new System.EventHandler(this.simpleButton_Count_Click);
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.Location = new System.Drawing.Point(0, 79);
            this.chartControl1.Name = "chartControl1";
            pieSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesLabel1.Font = new System.Drawing.Font("Tahoma", 10F);
            pieSeriesLabel1.TextPattern = "{A} : {V} 例 : 占 {VP:P2}";
            series1.Label = pieSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "Series1";
            seriesTitle1.Text = "胸痛病例统计饼图";
            seriesTitle1.Visibility = DevExpress.Utils.DefaultBoolean.True;
            pieSeriesView1.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle1});
            series1.View = pieSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl1.Size = new System.Drawing.Size(1309, 580);
            this.chartControl1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chartControl1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1309, 671);
            this.panel2.TabIndex = 3;
            // 
            // Form_ChestPain_Statistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1309, 671);
            this.Controls.Add(this.panel2);
            this.Name = "Form_ChestPain_Statistics";
            this.Text = "胸痛病例统计饼图";
            this.Load += new System.EventHandler(this.Form_ChestPain_Statistics_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ThisWeek;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DownHalfYear;
        private DevExpress.XtraEditors.SimpleButton simpleButton_UpHalfYear;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ThisYear;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ThisQuarter;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ThisMonth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Count;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.Panel panel2;
        private HL_FristAidPlatform_Public.TimeControl dateEdit_Start;
        private HL_FristAidPlatform_Public.TimeControl dateEdit_End;
    }
}
