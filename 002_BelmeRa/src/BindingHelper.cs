using System;
using System.ServiceModel;
using System.Xml;

namespace BelmeRa
{
    /// <summary>
    /// The binding that ServiceFactory gives a client when it builds the address from the data
    /// string. It matches the basicHttpBinding configuration in App.config, so a client built
    /// either way can carry the same message sizes.
    /// </summary>
    internal static class BindingHelper
    {
        internal static BasicHttpBinding CreateBasicHttpBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.SendTimeout = TimeSpan.FromMinutes(10);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            return binding;
        }
    }
}
