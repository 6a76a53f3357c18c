using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace velveVia.AppCom
{
    /// <summary>
    /// Under Mono a synchronous WCF call made on the UI thread can wait forever for a continuation that Mono's
    /// HTTP stack posts to the WinForms SynchronizationContext. The client endpoint (App.config) takes this
    /// behaviour: the UI context is set aside while a call is sent and put back when its reply arrives.
    /// Mono also sends a Task-returning operation as an operation of its own and reads its reply as a Task that never
    /// completes; such an operation's reply is read here as the Task's result and handed back as a completed Task.
    /// </summary>
    public class WcfCallContext : BehaviorExtensionElement, IEndpointBehavior, IClientMessageInspector
    {
        public override Type BehaviorType => typeof(WcfCallContext);
        protected override object CreateBehavior() => new WcfCallContext();

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
            foreach (var od in endpoint.Contract.Operations)
                if (od.SyncMethod != null && typeof(Task).IsAssignableFrom(od.SyncMethod.ReturnType) && clientRuntime.Operations.Contains(od.Name))
                    clientRuntime.Operations[od.Name].Formatter = new TaskReply { Inner = clientRuntime.Operations[od.Name].Formatter, Type = od.SyncMethod.ReturnType };
        }
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            var state = Tuple.Create(Thread.CurrentThread, SynchronizationContext.Current);
            SynchronizationContext.SetSynchronizationContext(null);
            return state;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            var state = (Tuple<Thread, SynchronizationContext>)correlationState;
            if (state.Item1 == Thread.CurrentThread) SynchronizationContext.SetSynchronizationContext(state.Item2);
        }
    }

    class TaskReply : IClientMessageFormatter
    {
        public IClientMessageFormatter Inner; public Type Type;

        public Message SerializeRequest(MessageVersion version, object[] parameters) => Inner.SerializeRequest(version, parameters);

        public object DeserializeReply(Message message, object[] parameters)
        {
            if (!Type.IsGenericType) return Task.CompletedTask;
            Type t = Type.GetGenericArguments()[0];
            var r = message.GetReaderAtBodyContents();
            r.ReadStartElement();
            r.MoveToContent();
            object v = new DataContractSerializer(t, r.LocalName, r.NamespaceURI).ReadObject(r);
            return typeof(Task).GetMethod("FromResult").MakeGenericMethod(t).Invoke(null, new[] { v });
        }
    }
}
