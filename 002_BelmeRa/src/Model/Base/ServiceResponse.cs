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

        /// <summary>The packed payload, for callers that cast a result to its bytes.</summary>
        public static explicit operator byte[](ServiceResponse vResponse)
        {
            return vResponse == null ? null : vResponse.Data;
        }
    }
}
