using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace BelmeRa.Model
{
    /// <summary>
    /// Writes model objects with the data contract serializer and reads them back: as bytes (or
    /// their Base64 text, as the report parameters carry them) and, under DataContract, as XML text
    /// (as the user settings keep them).
    /// </summary>
    public static class SerializationHelper
    {
        public static byte[] Serialize(object vObject)
        {
            if (vObject == null)
                return null;
            var serializer = new DataContractSerializer(vObject.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, vObject);
                return stream.ToArray();
            }
        }

        public static T DeSerialize<T>(byte[] vData)
        {
            if (vData == null || vData.Length == 0)
                return default(T);
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream(vData))
                return (T)serializer.ReadObject(stream);
        }

        /// <summary>Reads the Base64 text of what Serialize wrote.</summary>
        public static T DeSerialize<T>(string vBase64)
        {
            if (string.IsNullOrEmpty(vBase64))
                return default(T);
            return DeSerialize<T>(Convert.FromBase64String(vBase64));
        }

        public static class DataContract
        {
            public static string Serialize(object vObject)
            {
                byte[] data = SerializationHelper.Serialize(vObject);
                return data == null ? null : Encoding.UTF8.GetString(data);
            }

            public static T Deserialize<T>(string vXml)
            {
                if (string.IsNullOrEmpty(vXml))
                    return default(T);
                return DeSerialize<T>(Encoding.UTF8.GetBytes(vXml));
            }
        }
    }
}
