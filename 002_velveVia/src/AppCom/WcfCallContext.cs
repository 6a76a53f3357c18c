using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace velveVia.AppCom
{
    /// <summary>
    /// Under Mono a synchronous WCF call made on the UI thread can wait forever for a continuation that Mono's
    /// HTTP stack posts to the WinForms SynchronizationContext. The client endpoint (App.config) takes this
    /// behaviour: the UI context is set aside while a call is sent and put back when its reply arrives.
    /// </summary>
    public class WcfCallContext : BehaviorExtensionElement, IEndpointBehavior, IClientMessageInspector
    {
        public override Type BehaviorType => typeof(WcfCallContext);
        protected override object CreateBehavior() => new WcfCallContext();

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) => clientRuntime.MessageInspectors.Add(this);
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
}
