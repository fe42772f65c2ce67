/*
 * An abstract factory for API clients. HttpClientFactory.VisitFactory returns a new Client<T> on
 * every call. That client's GetDataSet fetches through DBHelpClass.GetString and deserializes the
 * JSON object into a DataSet.
 */
using Newtonsoft.Json;
using System.Data;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 客户端工厂
    /// </summary>
    public abstract class ClientFactory<T>
    {
        public abstract Client<T> VisitFactory();
    }

    /// <summary>
    /// HTTP客户端工厂
    /// </summary>
    public class HttpClientFactory<T> : ClientFactory<T>
    {
        public override Client<T> VisitFactory()
        {
            return new Client<T>();
        }
    }

    /// <summary>
    /// 访问平台Web API的客户端
    /// </summary>
    public class Client<T>
    {
        /// <summary>
        /// 查询数据集：JSON对象的每个属性是一张表，失败返回null
        /// </summary>
        public DataSet GetDataSet(string url)
        {
            string json = DBHelpClass.GetString(url);
            // A successful reply with an empty body is also treated as failure and gives null, the
            // same as a request that GetString caught.
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<DataSet>(json);
        }
    }
}
