using System.Runtime.Serialization;

namespace BelmeRa.Model.Utilities
{
    /// <summary>A lock-in detail row that FinancialTransferToLD lists for transfer.</summary>
    [DataContract]
    public class TransfertoCDSLlockdetails : ModelBase<TransfertoCDSLlockdetails>
    {
    }
}
