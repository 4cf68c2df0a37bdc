// Stand-in for WCF workflow services (System.ServiceModel.Activities 4.0), which Mono lacks and no
// served package brings. The host answers SOAP 1.1 on an HttpListener, reading and writing the bodies
// with Message and DataContractSerializer; Send posts through WCF's own HTTP request channel. Contracts
// are in http://tempuri.org/, and actions are that namespace, the contract and the operation.
using System.Activities;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Text;
using System.Threading;
using System.Windows.Markup;
using System.Xml;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/servicemodel", "System.ServiceModel.Activities")]

namespace System.ServiceModel.Activities
{
    // What the host hands the workflow instance: the request, and the reply that SendReply gives.
    sealed class ServiceRequest
    {
        internal string Action;
        internal Message Message;
        internal Message Reply;

        // A SOAP 1.1 message whose body is the serialized value, serialized first so that a null value
        // is written as a nil element, as WCF does, not as an empty body.
        internal static Message Create(string action, object value, Type type)
        {
            var body = new IO.MemoryStream();
            new DataContractSerializer(type).WriteObject(body, value);
            body.Position = 0;
            return Message.CreateMessage(MessageVersion.Soap11, action, XmlReader.Create(body));
        }
    }

    [ContentProperty("Content")]
    public sealed class Receive : CodeActivity
    {
        public string OperationName { get; set; }

        public string ServiceContractName { get; set; }

        public bool CanCreateInstance { get; set; }

        public Argument Content { get; set; }

        internal string Action { get { return WorkflowServiceHost.Namespace + ServiceContractName + "/" + OperationName; } }

        // Each request starts a new instance, so only a Receive that can create one takes it.
        protected override bool CanStart(ActivityContext context)
        {
            var request = context.GetExtension<ServiceRequest>();
            return CanCreateInstance && request != null && request.Action == Action;
        }

        protected override void Execute(CodeActivityContext context)
        {
            var body = context.GetExtension<ServiceRequest>().Message.GetReaderAtBodyContents();
            context.SetValue(Content, new DataContractSerializer(Content.ArgumentType).ReadObject(body));
        }
    }

    [ContentProperty("Content")]
    public sealed class SendReply : CodeActivity
    {
        public Receive Request { get; set; }

        public Argument Content { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            context.GetExtension<ServiceRequest>().Reply = ServiceRequest.Create(Request.Action + "Response", context.GetValue(Content), Content.ArgumentType);
        }
    }

    [ContentProperty("Content")]
    public sealed class Send : CodeActivity
    {
        internal Message Reply;

        public string Action { get; set; }

        public string EndpointConfigurationName { get; set; }

        public Argument Content { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            var endpoint = client.Endpoints.Cast<ChannelEndpointElement>().First(e => e.Name == EndpointConfigurationName);
            // Only the endpoint's address is taken from configuration and the binding is always a
            // default BasicHttpBinding, while WF's Send builds the endpoint from its named
            // configuration, binding included.
            var factory = new BasicHttpBinding().BuildChannelFactory<IRequestChannel>();
            try
            {
                factory.Open();
                var channel = factory.CreateChannel(new EndpointAddress(endpoint.Address));
                channel.Open();
                var request = ServiceRequest.Create(Action, context.GetValue(Content), Content.ArgumentType);
                Reply = channel.Request(request).CreateBufferedCopy(int.MaxValue).CreateMessage();
            }
            finally
            {
                factory.Abort();
            }
        }
    }

    [ContentProperty("Content")]
    public sealed class ReceiveReply : CodeActivity
    {
        public Send Request { get; set; }

        public Argument Content { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var reply = Request.Reply;
            if (reply.IsFault) throw new FaultException(MessageFault.CreateFault(reply, int.MaxValue), reply.Headers.Action);
            context.SetValue(Content, new DataContractSerializer(Content.ArgumentType).ReadObject(reply.GetReaderAtBodyContents()));
        }
    }

    public class WorkflowServiceHost : IDisposable
    {
        internal const string Namespace = "http://tempuri.org/";
        readonly Activity activity;
        readonly Uri address;
        readonly HttpListener listener = new HttpListener();

        public WorkflowServiceHost(Activity activity, params Uri[] baseAddresses)
        {
            this.activity = activity;
            // Only the first base address is used, and an empty array throws here, while WCF's
            // host adds default endpoints for each of its base addresses.
            address = baseAddresses[0];
            Description = new ServiceDescription();
        }

        public ServiceDescription Description { get; private set; }

        static IEnumerable<Activity> All(Activity activity)
        {
            return new[] { activity }.Concat(WorkflowInspectionServices.GetActivities(activity).SelectMany(All));
        }

        static MessageDescription Describe(string action, MessageDirection direction, Type type)
        {
            var message = new MessageDescription(action, direction);
            var element = new XsdDataContractExporter().GetRootElementName(type);
            message.Body.Parts.Add(new MessagePartDescription(element.Name, element.Namespace) { Type = type });
            return message;
        }

        // One basicHttpBinding endpoint at the base address for each contract that the workflow's
        // Receive activities make up.
        public void AddDefaultEndpoints()
        {
            var activities = All(activity).ToList();
            foreach (var receives in activities.OfType<Receive>().GroupBy(r => r.ServiceContractName))
            {
                var contract = new ContractDescription(receives.Key, Namespace);
                foreach (var receive in receives)
                {
                    var reply = activities.OfType<SendReply>().First(s => s.Request == receive);
                    var operation = new OperationDescription(receive.OperationName, contract);
                    operation.Messages.Add(Describe(receive.Action, MessageDirection.Input, receive.Content.ArgumentType));
                    operation.Messages.Add(Describe(receive.Action + "Response", MessageDirection.Output, reply.Content.ArgumentType));
                    operation.Behaviors.Add(new DataContractSerializerOperationBehavior(operation));
                    contract.Operations.Add(operation);
                }
                Description.Endpoints.Add(new ServiceEndpoint(contract, new BasicHttpBinding(), new EndpointAddress(address)));
            }
        }

        public void Open()
        {
            listener.Prefixes.Add(address.AbsoluteUri.TrimEnd('/') + "/");
            listener.Start();
            new Thread(() =>
            {
                try { while (true) Answer(listener.GetContext()); }
                catch (HttpListenerException) { }
            }) { IsBackground = true }.Start();
        }

        // Runs a new instance of the workflow on the request; an exception in it becomes the fault.
        Message Invoke(ServiceRequest request)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            var instance = new WorkflowInstance(activity)
            {
                OnCompleted = e => done.Set(),
                OnUnhandledException = e => { error = e.UnhandledException; return UnhandledExceptionAction.Terminate; }
            };
            instance.Extensions.Add(request);
            instance.Run();
            done.WaitOne();
            if (error != null) throw error;
            return request.Reply;
        }

        void Answer(HttpListenerContext context)
        {
            using (var response = context.Response)
            {
                response.ContentType = "text/xml; charset=utf-8";
                var metadata = Description.Behaviors.Find<ServiceMetadataBehavior>();
                if (context.Request.HttpMethod == "GET")
                {
                    // Any other GET gets 404 here, where WCF by default answers a plain GET of the
                    // address with a help page.
                    if (metadata == null || !metadata.HttpGetEnabled || context.Request.Url.Query.ToLowerInvariant() != "?wsdl")
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    var exporter = new WsdlExporter();
                    exporter.ExportEndpoints(Description.Endpoints, new XmlQualifiedName(activity.GetType().Name, Namespace));
                    var wsdl = exporter.GeneratedWsdlDocuments.Cast<Web.Services.Description.ServiceDescription>().First();
                    // The schemas are inlined into one WSDL document here, where WCF's ?wsdl
                    // imports them from separate ?xsd=xsdN addresses.
                    foreach (Xml.Schema.XmlSchema schema in exporter.GeneratedXmlSchemas.Schemas()) wsdl.Types.Schemas.Add(schema);
                    wsdl.Write(response.OutputStream);
                    return;
                }
                Message reply;
                try
                {
                    reply = Invoke(new ServiceRequest
                    {
                        Action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"'),
                        Message = Message.CreateMessage(XmlReader.Create(context.Request.InputStream), int.MaxValue, MessageVersion.Soap11)
                    });
                }
                catch (Exception e)
                {
                    // The exception's own message goes to the client here, whereas WCF, without
                    // IncludeExceptionDetailInFaults, sends a generic internal-error fault reason.
                    reply = Message.CreateMessage(MessageVersion.Soap11, MessageFault.CreateFault(new FaultCode("Receiver"), e.Message),
                        "http://schemas.microsoft.com/net/2005/12/windowscommunicationfoundation/dispatcher/fault");
                }
                response.StatusCode = reply.IsFault ? 500 : 200;
                using (var writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    reply.WriteMessage(writer);
            }
        }

        public void Close()
        {
            listener.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
