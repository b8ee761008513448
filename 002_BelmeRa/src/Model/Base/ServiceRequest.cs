using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// What service operations that take a packed object receive (see BelmeRa.Decompressor).
    /// </summary>
    [DataContract]
    public class ServiceRequest
    {
        [DataMember]
        public byte[] Data { get; set; }

        /// <summary>The packed bytes, for the service operations whose contract takes them as a plain byte array.</summary>
        public static implicit operator byte[](ServiceRequest vRequest)
        {
            return vRequest?.Data;
        }
    }
}
