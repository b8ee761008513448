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
    }
}
