using System.Runtime.Serialization;

namespace BelmeRa.Model
{
    /// <summary>
    /// The detail of a service fault (FaultException&lt;FaultDetail&gt;), as the services send it:
    /// the members of the contract copy in ReportConfigurationRef/ProxyWrapperForReportConfigurationRef.cs.
    /// </summary>
    [DataContract]
    public class FaultDetail
    {
        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public string ExceptionDetails { get; set; }

        [DataMember]
        public string ExceptionMessage { get; set; }

        [DataMember]
        public string ExceptionStackTrace { get; set; }

        [DataMember]
        public ExceptionType ExceptionType { get; set; }

        [DataMember]
        public string Header { get; set; }

        [DataMember]
        public string LogError { get; set; }
    }
}
