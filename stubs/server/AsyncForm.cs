// Stand-in (server): the Mono client sends a Task-based operation X under X's Action but wraps it as <XAsync> and reads
// the reply from <XAsyncResponse><XAsyncResult>; this endpoint behaviour hands such a call to X and names its reply so.
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Linq;

namespace velveViaServer
{
    class AsyncForm : IEndpointBehavior, IDispatchMessageInspector
    {
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher dispatcher) => dispatcher.DispatchRuntime.MessageInspectors.Add(this);
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection parameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime runtime) { }
        public void Validate(ServiceEndpoint endpoint) { }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext context)
        {
            string action = request.Headers.Action ?? "", op = action.Substring(action.LastIndexOf('/') + 1);
            var copy = request.CreateBufferedCopy(int.MaxValue);
            request = copy.CreateMessage();
            using (var r = copy.CreateMessage().GetReaderAtBodyContents())
                if (r.MoveToContent() != System.Xml.XmlNodeType.Element || r.LocalName != op + "Async") return null;
            request = Rename(copy.CreateMessage(), op + "Async", op);
            return op;
        }

        public void BeforeSendReply(ref Message reply, object op)
        {
            if (op != null && !reply.IsFault) reply = Rename(reply, (string)op, op + "Async");
        }

        // The body's element and its children named <from>, <from>Response or <from>Result take <to> in place of <from>.
        static Message Rename(Message m, string from, string to)
        {
            var body = XElement.Load(m.GetReaderAtBodyContents());
            foreach (var e in new[] { body }.Concat(body.Elements()))
                if (e.Name.LocalName.StartsWith(from) && new[] { "", "Response", "Result" }.Contains(e.Name.LocalName.Substring(from.Length)))
                    e.Name = e.Name.Namespace + (to + e.Name.LocalName.Substring(from.Length));
            var n = Message.CreateMessage(m.Version, null, body.CreateReader());
            n.Headers.CopyHeadersFrom(m);
            n.Properties.CopyProperties(m.Properties);
            return n;
        }
    }
}
