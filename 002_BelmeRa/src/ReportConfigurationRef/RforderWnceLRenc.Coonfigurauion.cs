namespace BelmeRa.ReportConfigurationRef {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionType", Namespace="http://schemas.datacontract.org/2004/07/Model")]
    public enum ExceptionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnHandled = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Custom = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Message = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnHandledOracleException = 3,
    }
}
