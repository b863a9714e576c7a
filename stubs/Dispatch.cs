// 服务替身(stand-in)的SOAP分派:按消息体选择操作,用XmlSerializer读写请求/响应。
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Serialization;

namespace DeskBindStub
{
    //契约中所有操作的Action都为"":按消息体的包装元素名(即操作名)选择操作,
    //并用XmlSerializer直接读写请求/响应的包装元素(Mono服务端的默认格式化器读不出不限定命名空间的arg0..)
    class BodySelector : IEndpointBehavior, IDispatchOperationSelector
    {
        //Mono读取选择前的原消息,故请求体留给BodyFormatter从此副本读取
        [ThreadStatic]
        public static MessageBuffer request;

        public string SelectOperation(ref Message message)
        {
            request = message.CreateBufferedCopy(int.MaxValue);
            message = request.CreateMessage();
            XmlDictionaryReader reader = request.CreateMessage().GetReaderAtBodyContents();
            reader.MoveToContent();
            return reader.LocalName;
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.OperationSelector = this;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }

    class BodyFormatter : IOperationBehavior, IDispatchMessageFormatter
    {
        private readonly XmlSerializer request, reply;

        public BodyFormatter(Type requestType, Type replyType)
        {
            request = serializer(requestType);
            reply = serializer(replyType);
        }

        //包装元素名即消息契约的WrapperName,命名空间http://webs/
        private static XmlSerializer serializer(Type type)
        {
            MessageContractAttribute mc = (MessageContractAttribute)Attribute.GetCustomAttribute(type, typeof(MessageContractAttribute));
            return new XmlSerializer(type, new XmlRootAttribute(mc.WrapperName) { Namespace = mc.WrapperNamespace });
        }

        //在XmlSerializerFormat之后应用,替换其格式化器
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            dispatchOperation.Formatter = this;
        }

        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation) { }
        public void Validate(OperationDescription operationDescription) { }

        public void DeserializeRequest(Message message, object[] parameters)
        {
            parameters[0] = request.Deserialize(BodySelector.request.CreateMessage().GetReaderAtBodyContents());
        }

        public Message SerializeReply(MessageVersion version, object[] parameters, object result)
        {
            return Message.CreateMessage(version, "*", new Body(reply, result));
        }

        class Body : BodyWriter
        {
            private readonly XmlSerializer serializer;
            private readonly object result;

            public Body(XmlSerializer serializer, object result) : base(true)
            {
                this.serializer = serializer;
                this.result = result;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                serializer.Serialize(writer, result);
            }
        }
    }
}
