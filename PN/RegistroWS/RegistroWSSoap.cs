namespace PN.RegistroWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RegistroWS.RegistroWSSoap")]
    public interface RegistroWSSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/liberarProfit", ReplyAction="*")]
        PN.RegistroWS.liberarProfitResponse liberarProfit(PN.RegistroWS.liberarProfitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/liberarProfit2", ReplyAction="*")]
        PN.RegistroWS.liberarProfit2Response liberarProfit2(PN.RegistroWS.liberarProfit2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Profit", ReplyAction="*")]
        PN.RegistroWS.ProfitResponse Profit(PN.RegistroWS.ProfitRequest request);
    }
}
