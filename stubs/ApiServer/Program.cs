// Stand-in for the platform's web API, which is not part of this repository. It serves the routes that the
// chest-pain statistics module and HL_FristAidPlatform_Public call, each answer computed from data.json
// beside this program and from the query.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ApiServer
{
    public static class Program
    {
        private static JObject data;

        public static void Main(string[] args)
        {
            data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:18080/");
            listener.Start();
            Console.WriteLine("API stand-in listening on " + listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                string body;
                try
                {
                    JToken answer = Answer(context.Request.Url);
                    status = answer == null ? 404 : 200;
                    body = answer == null ? "" : answer.ToString();
                }
                catch (Exception ex)
                {
                    status = 500;
                    body = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The answer to a GET of that address; null when no route or no row fits.
        /// </summary>
        private static JToken Answer(Uri url)
        {
            string[] path = url.AbsolutePath.Trim('/').Split('/');
            ILookup<string, string> query = url.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .ToLookup(pair => Uri.UnescapeDataString(pair[0]), pair => pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : "");
            string route = string.Join("/", path.Take(3));
            string last = path.Length > 3 ? path[3] : "";
            switch (route)
            {
                case "api/base/T_Base_Hospital":
                    return last == "GetList" ? data["hospitals"] : data["hospitals"].FirstOrDefault(h => (string)h["guid"] == last);
                case "api/base/T_SYS_User":
                    return data["users"].FirstOrDefault(u => (string)u["ID"] == last);
                case "api/base/T_Base_CertificationStandard":
                    return Standards(query);
                case "api/service/T_Service_ChestPain_Prehospital":
                    return new JArray(data["prehospital"].Where(r => Within((string)r["CreateTime"], query["startTime"].First(), query["endTime"].First())));
                case "api/service/T_Service_ChestPain_Statistics":
                    return Report(query);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The indicators of a version whose reperfusion value is one of those asked for, by OrderBy.
        /// </summary>
        private static JArray Standards(ILookup<string, string> query)
        {
            string keyWord = query["keyWord"].FirstOrDefault() ?? "";
            return new JArray(data["standards"]
                .Where(s => (string)s["VersionGUID"] == query["versionGUID"].First() && query["cp_First_Reperfusion"].Contains((string)s["Reperfusion"]) && ((string)s["StandardContent"]).Contains(keyWord))
                .OrderBy(s => (int)s["OrderBy"])
                .Select(s => new JObject(new[] { "ID", "GUID", "Stamp", "StandardContent", "Share", "Other", "OrderBy", "IsKey", "DLLName", "FunctionName" }.Select(name => new JProperty(name, s[name])))));
        }

        /// <summary>
        /// A month table (mean minutes between the two time-axis points, and the share of patients whose
        /// record meets the report) and the patient table, over the hospital's patients in the period.
        /// </summary>
        private static JObject Report(ILookup<string, string> query)
        {
            string start = query["startTimeAxisID"].First(), end = query["endTimeAxisID"].First(), reportName = query["reportName"].First();
            List<JToken> patients = data["patients"]
                .Where(p => (string)p["HospitalGUID"] == query["hospitalGuid"].First() && Within((string)p["CreateTime"], query["startDate"].First(), query["endDate"].First()))
                .Where(p => query["dataType"].First() != "1" || (bool)p["Uploaded"])
                .OrderBy(p => Time((string)p["CreateTime"]))
                .ToList();
            JObject answer = new JObject();
            if (patients.Count == 0) return answer;
            answer["Table1"] = new JArray(patients.GroupBy(p => Time((string)p["CreateTime"]).ToString("yyyy-MM")).Select(month =>
            {
                List<double> minutes = month.Where(p => p["TimeAxis"][start] != null && p["TimeAxis"][end] != null)
                    .Select(p => (Time((string)p["TimeAxis"][end]) - Time((string)p["TimeAxis"][start])).TotalMinutes).ToList();
                decimal percent = Math.Round(100m * month.Count(p => p["Meets"].Values<string>().Contains(reportName)) / month.Count(), 2);
                return new JObject
                {
                    ["年份"] = Time((string)month.First()["CreateTime"]).Year,
                    ["月份"] = Time((string)month.First()["CreateTime"]).Month,
                    ["平均时间"] = minutes.Count == 0 ? 0m : Math.Round((decimal)minutes.Average(), 2),
                    ["百分比"] = percent,
                    ["达标率(%)"] = percent,
                };
            }));
            answer["Table2"] = new JArray(patients.Select(p => new JObject { ["GUID"] = p["GUID"], ["姓名"] = p["Name"], ["建档时间"] = p["CreateTime"] }));
            return answer;
        }

        private static bool Within(string time, string start, string end)
        {
            return Time(time) >= Time(start) && Time(time) <= Time(end);
        }

        private static DateTime Time(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
