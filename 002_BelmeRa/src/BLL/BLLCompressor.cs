using BelmeRa.Model;

namespace BelmeRa.BLL
{
    /// <summary>
    /// The service side of Decompressor: unpacks what a ServiceRequest carries when the service
    /// logic runs in process.
    /// </summary>
    public static class BLLCompressor
    {
        public static T DeSerialize<T>(ServiceRequest vRequest)
        {
            return Decompressor.DeSerialize<T>(vRequest == null ? null : vRequest.Data);
        }
    }
}
