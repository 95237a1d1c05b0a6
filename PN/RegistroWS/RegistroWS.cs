namespace PN.RegistroWS
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    [GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class liberarProfitRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0, Name="liberarProfit")]
        public liberarProfitRequestBody Body;
        
        public liberarProfitRequest()
        {
        }
        
        public liberarProfitRequest(liberarProfitRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [DataContract(Namespace="http://tempuri.org/")]
    [GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class liberarProfitRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string p1;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string p2;
        
        public liberarProfitRequestBody()
        {
        }
        
        public liberarProfitRequestBody(string p1, string p2)
        {
            this.p1 = p1;
            this.p2 = p2;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class liberarProfitResponse
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0, Name="liberarProfitResponse")]
        public liberarProfitResponseBody Body;
        
        public liberarProfitResponse()
        {
        }
        
        public liberarProfitResponse(liberarProfitResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class liberarProfitResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string liberarProfitResult;
        
        public liberarProfitResponseBody()
        {
        }
        
        public liberarProfitResponseBody(string liberarProfitResult)
        {
            this.liberarProfitResult = liberarProfitResult;
        }
    }
    
    [MessageContract(IsWrapped=false), GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class liberarProfit2Request
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0, Name="liberarProfit2")]
        public liberarProfit2RequestBody Body;
        
        public liberarProfit2Request()
        {
        }
        
        public liberarProfit2Request(liberarProfit2RequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [DataContract(Namespace="http://tempuri.org/"), GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class liberarProfit2RequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string p1;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string p2;
        
        public liberarProfit2RequestBody()
        {
        }
        
        public liberarProfit2RequestBody(string p1, string p2)
        {
            this.p1 = p1;
            this.p2 = p2;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class liberarProfit2Response
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0, Name="liberarProfit2Response")]
        public liberarProfit2ResponseBody Body;
        
        public liberarProfit2Response()
        {
        }
        
        public liberarProfit2Response(liberarProfit2ResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [DataContract(Namespace="http://tempuri.org/"), GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class liberarProfit2ResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string liberarProfit2Result;
        
        public liberarProfit2ResponseBody()
        {
        }
        
        public liberarProfit2ResponseBody(string liberarProfit2Result)
        {
            this.liberarProfit2Result = liberarProfit2Result;
        }
    }
    
    [MessageContract(IsWrapped=false), GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class ProfitRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0, Name="Profit")]
        public ProfitRequestBody Body;
        
        public ProfitRequest()
        {
        }
        
        public ProfitRequest(ProfitRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [DataContract(Namespace="http://tempuri.org/"), GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class ProfitRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string p1;
        
        public ProfitRequestBody()
        {
        }
        
        public ProfitRequestBody(string p1)
        {
            this.p1 = p1;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class ProfitResponse
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0, Name="ProfitResponse")]
        public ProfitResponseBody Body;
        
        public ProfitResponse()
        {
        }
        
        public ProfitResponse(ProfitResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [DataContract(Namespace="http://tempuri.org/"), GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class ProfitResponseBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string ProfitResult;
        
        public ProfitResponseBody()
        {
        }
        
        public ProfitResponseBody(string ProfitResult)
        {
            this.ProfitResult = ProfitResult;
        }
    }
    
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class RegistroWSSoapClient : ClientBase<RegistroWSSoap>, RegistroWSSoap
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        liberarProfitResponse RegistroWSSoap.liberarProfit(liberarProfitRequest request)
        {
            return base.Channel.liberarProfit(request);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        liberarProfit2Response RegistroWSSoap.liberarProfit2(liberarProfit2Request request)
        {
            return base.Channel.liberarProfit2(request);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ProfitResponse RegistroWSSoap.Profit(ProfitRequest request)
        {
            return base.Channel.Profit(request);
        }
        
        public string liberarProfit(string p1, string p2)
        {
            liberarProfitRequest request = new liberarProfitRequest();
            request.Body = new liberarProfitRequestBody();
            request.Body.p1 = p1;
            request.Body.p2 = p2;
            return ((RegistroWSSoap) this).liberarProfit(request).Body.liberarProfitResult;
        }
        
        public string liberarProfit2(string p1, string p2)
        {
            liberarProfit2Request request = new liberarProfit2Request();
            request.Body = new liberarProfit2RequestBody();
            request.Body.p1 = p1;
            request.Body.p2 = p2;
            return ((RegistroWSSoap) this).liberarProfit2(request).Body.liberarProfit2Result;
        }
        
        public string Profit(string p1)
        {
            ProfitRequest request = new ProfitRequest();
            request.Body = new ProfitRequestBody();
            request.Body.p1 = p1;
            return ((RegistroWSSoap) this).Profit(request).Body.ProfitResult;
        }
        
        public RegistroWSSoapClient()
        {
        }
        
        public RegistroWSSoapClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        
        public RegistroWSSoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public RegistroWSSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public RegistroWSSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }
    }
}
