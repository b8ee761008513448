/*
 * Unlike the ModelBase-derived contracts beside it, this class has no base type and makes no
 * SetValue calls. Its auto-properties are read and written directly, so assigning one runs no
 * base-class logic at all.
 */
using System.Runtime.Serialization;

namespace BelmeRa.Model.Authentication
{
    /// <summary>
    /// The application's configured values that the server sends with the signed-in user
    /// (UserSC.ApplicationValues): transfer and transaction codes, account-status groups and
    /// the integration switches that the account-closing CSV export reads.
    /// </summary>
    [DataContract]
    public class ApplicationValuesSC
    {
        /// <summary>
        /// The account-status values are ints that default to 0. A new instance, or one
        /// deserialized from data that leaves a status out, therefore reports 0 for that status.
        /// </summary>
        [DataMember] public int AccountStatusForNormalAccountInD0 { get; set; }
        [DataMember] public int AccountStatusFrozenInD0 { get; set; }
        [DataMember] public int AccountStatusNegativePickListInD0 { get; set; }
        [DataMember] public int AccountStatusPMSInD0 { get; set; }
        [DataMember] public int AccountStatusSuspenceInD0 { get; set; }
        [DataMember] public string ClientBoIdGroupForCorporatesInD0 { get; set; }
        /// <summary>
        /// The bool switches default to false and the string codes to null, so code reading them
        /// must treat a missing value as off or absent.
        /// </summary>
        [DataMember] public bool CreateNormalInvestorICTransactionIsActive { get; set; }
        [DataMember] public string DateFormat { get; set; }
        [DataMember] public string IfCDSLDeleteICTransactionAction { get; set; }
        [DataMember] public string IfCDSLUpdateICTransactionAction { get; set; }
        [DataMember] public string IfRTADeleteICTransactionAction { get; set; }
        [DataMember] public string IfRTAUpdateICTransactionAction { get; set; }
        [DataMember] public string InvestorCategoryCodeForCorporates { get; set; }
        [DataMember] public bool IsExternalIntegrationActive { get; set; }
        [DataMember] public bool IsWindowsServiceAppliccation { get; set; }
        [DataMember] public string SyncPath2 { get; set; }
        [DataMember] public bool TradingMemberInstantTransferPermitted { get; set; }
        [DataMember] public string TransactionTypeCodeDeMat { get; set; }
        [DataMember] public string TransactionTypeIdCloseAccountWithSameClientSameDP { get; set; }
        [DataMember] public string TransferCodeCloseAccountWithoutHolding { get; set; }
        [DataMember] public string TransferCodeExtinguishMergerDeMerger { get; set; }
    }
}
