namespace BelmeRa.TransactionsRef {

    // The data contract that CheckInstructionEntryDate returns (a Tuple<string, DateTime> on the service side);
    // TransactionsSrvClient.Operations.cs and TransactionsSrvClient.RestatAndInstructionAsyncCalls.cs name it and read m_Item1 / m_Item2, and no file declared it.
    [System.Runtime.Serialization.DataContractAttribute(Name="TupleOfstringdateTime", Namespace="http://schemas.datacontract.org/2004/07/System")]
    public partial class TupleOfstringdateTime : object {

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string m_Item1 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime m_Item2 { get; set; }
    }
}
