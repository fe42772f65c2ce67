/*
 * Static helpers shared by the module's screens: null-tolerant string and date conversion, enum
 * description lookup, binding of look-up and checked-list editors, error logging in the program
 * folder, and month boundary dates. ToString carries the null and DBNull handling that the other
 * conversions and the checked-list helpers rely on. WriteErrorLog is where DBHelpClass records
 * failed requests.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class PublicClass
    {
        /// <summary>
        /// 默认时间，日期无法解析时使用
        /// </summary>
        public static readonly DateTime DefaultTime = new DateTime(1900, 1, 1);

        /// <summary>
        /// 日期格式
        /// </summary>
        public const string DateToString = "yyyy-MM-dd";

        /// <summary>
        /// 时间格式
        /// </summary>
        public const string TimeToString = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 转换为字符串，null或DBNull返回默认值
        /// </summary>
        public static string ToString(object obj, string defaultValue)
        {
            return obj == null || obj == DBNull.Value ? defaultValue : obj.ToString();
        }

        /// <summary>
        /// 转换为时间，无法解析返回默认值
        /// </summary>
        public static DateTime ToDateTime(object obj, DateTime defaultValue)
        {
            DateTime value;
            // Null, DBNull, empty or unparsable input gives defaultValue. Parsing follows the
            // current culture, so "2020-01-31 08:00" parses while "abc" returns defaultValue.
            return DateTime.TryParse(ToString(obj, ""), out value) ? value : defaultValue;
        }

        /// <summary>
        /// 枚举的描述
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            // The field is looked up by the value's name. A value with no member of that name,
            // such as a cast number like 99 or a combination of flags, makes GetField return null,
            // and this line then throws.
            DescriptionAttribute attribute = value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>();
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        /// <param name="selectFirst">选中第一行</param>
        /// <param name="nullText">未选择时的提示，空则保留原提示</param>
        public static void SetLookUpList(LookUpEdit lookUp, DataTable dt, string valueMember, string displayMember, bool selectFirst, string nullText)
        {
            lookUp.Properties.ValueMember = valueMember;
            lookUp.Properties.DisplayMember = displayMember;
            lookUp.Properties.DataSource = dt;
            // Only the empty string keeps the existing NullText. A null argument is assigned as
            // null.
            if (nullText != "")
            {
                lookUp.Properties.NullText = nullText;
            }
            // The first row's value is read only from a non-empty table, and the valueMember
            // column must exist. A null or empty table leaves EditValue as it was.
            if (selectFirst && dt != null && dt.Rows.Count > 0)
            {
                lookUp.EditValue = dt.Rows[0][valueMember];
            }
        }

        /// <summary>
        /// 勾选值在分隔字符串中的项，如"1|3"
        /// </summary>
        public static void SetItemChecked(CheckedListBoxControl checkedList, string values, char separator)
        {
            // Values are compared as whole strings after splitting. For example, "1|13" checks the
            // items with values 1 and 13 but not 3. A null or empty string unchecks every item
            // except one whose value reads as empty.
            string[] checkedValues = PublicClass.ToString(values, "").Split(separator);
            for (int i = 0; i < checkedList.Items.Count; i++)
            {
                checkedList.SetItemChecked(i, checkedValues.Contains(PublicClass.ToString(checkedList.Items[i].Value, "")));
            }
        }

        /// <summary>
        /// 已勾选项的值与文本，以分隔符连接，及勾选数量
        /// </summary>
        public static void GetCheckedListBoxItemValues(CheckedListBoxControl checkedList, string separator, ref string values, ref string texts, ref int count)
        {
            // GetItemChecked is asked by the item's position, so items and controls must stay in
            // the same order. The results are then joined, e.g. values "1|3" with the matching
            // descriptions in texts.
            var items = checkedList.Items.Where((item, index) => checkedList.GetItemChecked(index)).ToList();
            values = string.Join(separator, items.Select(item => item.Value));
            texts = string.Join(separator, items.Select(item => item.Description));
            count = items.Count;
        }

        /// <summary>
        /// 写错误日志，追加到程序目录下的ErrorLog.txt
        /// </summary>
        public static void WriteErrorLog(string title, string message)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            // Each entry is a timestamped title line followed by the message. A write failure
            // throws to the caller, including from inside DBHelpClass.GetString's catch block.
            File.AppendAllText(path, DateTime.Now.ToString(TimeToString) + " " + title + "\r\n" + message + "\r\n");
        }

        /// <summary>
        /// 月初，type 2：当月第一天 00:00:00
        /// </summary>
        public static DateTime FirstDayOfMonth(DateTime date, int type)
        {
            // The time of day is dropped, so 2020-02-15 13:30 gives 2020-02-01 00:00:00.
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// 月末，type 2：当月最后一天 23:59:59，其他：当月最后一天
        /// </summary>
        public static DateTime LastDayOfMonth(DateTime date, int type)
        {
            DateTime nextMonth = FirstDayOfMonth(date, type).AddMonths(1);
            // For 2020-02-15, the next month starts on 2020-03-01. Type 2 then gives 2020-02-29
            // 23:59:59, and any other type gives 2020-02-29 00:00:00.
            return type == 2 ? nextMonth.AddSeconds(-1) : nextMonth.AddDays(-1);
        }
    }
}
