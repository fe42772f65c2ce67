/*
 * A text-box user control whose TimeValue setter reformats any parsable date and whose getter
 * returns the trimmed text as it stands. The Format property combines FormatString_Date,
 * FormatString_Time and defaultBoolean into a .NET format string.
 */
using DevExpress.Utils;
using System;
using System.Windows.Forms;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 日期(时间)输入框：TimeValue的日期部分按FormatString_Date(yyyyMM为"2020-01"，其他为"2020-01-31")，
    /// defaultBoolean为True时再接FormatString_Time的时间(HHmm为" 08:00"，其他为" 08:00:00")；空串为未填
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
                string date = FormatString_Date == DateFormat.yyyyMM ? "yyyy-MM" : PublicClass.DateToString;
                // The time part is added only when defaultBoolean is True and a time format is
                // set. HHmmss and HH_mm_ss both produce seconds.
                if (defaultBoolean != DefaultBoolean.True || FormatString_Time == TimeFormat.None) return date;
                return date + (FormatString_Time == TimeFormat.HHmm ? " HH:mm" : " HH:mm:ss");
            }
        }

        public string TimeValue
        {
            get { return textBox.Text.Trim(); }
            set
            {
                DateTime time;
                // Text that does not parse is kept as given, so "" stays empty. With yyyyMM,
                // "2020/1/5 8:00" becomes "2020-01".
                textBox.Text = DateTime.TryParse(value, out time) ? time.ToString(Format) : value;
            }
        }
    }
}
