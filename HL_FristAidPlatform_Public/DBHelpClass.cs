/*
 * These helpers fetch text from the platform API and turn it into DataTables. GetString resolves
 * the relative url against the ApiUrl app setting and downloads it as UTF-8. Any exception,
 * including a missing setting or a bad address, is logged through PublicClass.WriteErrorLog with
 * the url, and the method returns null. Get and GetDataRow pass that null or empty result on as
 * null.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Text;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 访问平台Web API，地址取自程序配置的ApiUrl
    /// </summary>
    public static class DBHelpClass
    {
        /// <summary>
        /// 查询列表：JSON数组转为DataTable，失败返回null
        /// </summary>
        public static DataTable Get(string url)
        {
            string json = GetString(url);
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<DataTable>(json);
        }

        /// <summary>
        /// 查询单条：JSON对象转为一行的DataTable，失败返回null
        /// </summary>
        public static DataTable GetDataRow(string url)
        {
            string json = GetString(url);
            // Wrapping the object in brackets makes a one-element JSON array, which the DataTable
            // converter needs. For example, {"ID":5} becomes a table with one row and an ID
            // column.
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<DataTable>("[" + json + "]");
        }

        /// <summary>
        /// HTTP GET，失败写错误日志并返回null
        /// </summary>
        internal static string GetString(string url)
        {
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    return client.DownloadString(new Uri(new Uri(ConfigurationManager.AppSettings["ApiUrl"]), url));
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog("DBHelpClass", url + "\r\n" + ex);
                return null;
            }
        }
    }
}
