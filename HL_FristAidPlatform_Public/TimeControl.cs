using DevExpress.Utils;
using System;
using System.Windows.Forms;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 日期(时间)输入框：TimeValue按FormatString_Date的格式读写，日期格式不含时间时再接FormatString_Time的时间，
    /// 如yyyy_MM_dd与HH_mm_ss为"2020-01-31 08:00:00"，yyyyMM与None为"2020-01"；空串为未填
    /// </summary>
    public class TimeControl : UserControl
    {
        public enum DateFormat { yyyy_MM_dd, yyyyMM, yyyyMMddHHmmss }

        public enum TimeFormat { None, HHmm, HHmmss, HH_mm_ss }

        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill };

        public TimeControl()
        {
            Controls.Add(textBox);
        }

        public DateFormat FormatString_Date { get; set; }

        public TimeFormat FormatString_Time { get; set; }

        public DefaultBoolean defaultBoolean { get; set; }

        private string Format
        {
            get
            {
                switch (FormatString_Date)
                {
                    case DateFormat.yyyyMMddHHmmss:
                        return PublicClass.TimeToString;
                    case DateFormat.yyyyMM:
                        return "yyyy-MM" + TimePart;
                    default:
                        return PublicClass.DateToString + TimePart;
                }
            }
        }

        private string TimePart
        {
            get { return FormatString_Time == TimeFormat.None ? "" : FormatString_Time == TimeFormat.HHmm ? " HH:mm" : " HH:mm:ss"; }
        }

        public string TimeValue
        {
            get { return textBox.Text.Trim(); }
            set
            {
                DateTime time;
                textBox.Text = DateTime.TryParse(value, out time) ? time.ToString(Format) : value;
            }
        }
    }
}
