using System.Runtime.Serialization;

namespace BelmeRa.Model.Masters.Client
{
    /// <summary>
    /// The counter (target) account of an account-closing instruction row: the DP id and the
    /// account name that the closing screens' F2 helps write into the ISIN grid.
    /// </summary>
    [DataContract]
    public class AccInstructionSourceDetailsSC
    {
        [DataMember] public string CCLTDPID { get; set; }
        [DataMember] public string CCLTACCTNAME { get; set; }
    }
}
