using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace BelmeRa
{
    /// <summary>
    /// The endpoint behavior that ServiceFactory adds to every client it builds from the data
    /// string. Its callers only add it to the endpoint; nothing in the source says what it changes
    /// on the channel, so it leaves the endpoint as it is.
    /// </summary>
    internal class CustomBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
