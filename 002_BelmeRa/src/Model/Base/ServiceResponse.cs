using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// What most service operations answer: the packed payload (see BelmeRa.Decompressor).
    /// </summary>
    [DataContract]
    public class ServiceResponse
    {
        [DataMember]
        public byte[] Data { get; set; }
    }
}
