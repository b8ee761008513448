using System.IO;
using System.IO.Compression;
using System.Text;
using BelmeRa.Model;
using Newtonsoft.Json;

namespace BelmeRa
{
    /// <summary>
    /// Packs what the program sends to the services and unpacks what they return: the object is
    /// written as JSON with its type names (so a ListContainer keeps the types of its slots) and
    /// gzip-compressed into the Data of a ServiceRequest or ServiceResponse.
    /// </summary>
    public static class Decompressor
    {
        /// <summary>
        /// Joins the fields of one record when a list is sent as CSV text, as MyMethods.GetCSV joins them.
        /// </summary>
        public const string Separator = ",";

        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All
        };

        public static ServiceRequest Serialize(this object vObject)
        {
            return new ServiceRequest { Data = Compress(vObject) };
        }

        public static ListContainer DeSerialize(this ServiceResponse vResponse)
        {
            return DeSerialize<ListContainer>(vResponse);
        }

        public static T DeSerialize<T>(this ServiceResponse vResponse)
        {
            if (vResponse == null)
                return default(T);
            return DeSerialize<T>(vResponse.Data);
        }

        public static T DeSerialize<T>(byte[] vData)
        {
            if (vData == null || vData.Length == 0)
                return default(T);
            using (var input = new MemoryStream(vData))
            using (var zip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(zip, Encoding.UTF8))
            {
                return (T)JsonConvert.DeserializeObject(reader.ReadToEnd(), typeof(T), Settings);
            }
        }

        public static byte[] Compress(object vObject)
        {
            var json = JsonConvert.SerializeObject(vObject, typeof(object), Settings);
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress))
                {
                    var bytes = Encoding.UTF8.GetBytes(json);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return output.ToArray();
            }
        }
    }
}
