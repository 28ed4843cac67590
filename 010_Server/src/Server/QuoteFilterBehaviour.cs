using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Linq;

namespace Server
{
    /// <summary>
    /// Puts itself on the endpoint as the message inspector that refuses a GetQuote request
    /// whose id is empty; every other request passes unchanged.
    /// </summary>
    public class QuoteFilterBehaviour : IEndpointBehavior, IDispatchMessageInspector
    {
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // The body can be read once, so the filter reads a copy and passes another on.
            MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
            request = buffer.CreateMessage();
            XElement body = XElement.Load(buffer.CreateMessage().GetReaderAtBodyContents());
            if (body.Name.LocalName == "GetQuote" && body.Value.Length == 0)
                throw new FaultException("A quote id is required.");
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
