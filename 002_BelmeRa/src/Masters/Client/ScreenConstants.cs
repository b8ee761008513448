// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.Masters.Client
{
    /// <summary>Constants of CBJVZoom; their values are not in the source.</summary>
    public static class Products
    {
        public const string CashVoucherPayment = nameof(CashVoucherPayment);
        public const string PDCReceipts = nameof(PDCReceipts);
        public const string Receipt = nameof(Receipt);
    }

    /// <summary>Constants of ClientQuery; their values are not in the source.</summary>
    public static class GlobalMessage
    {
        public const string NO_RECORDS_FOUND = nameof(NO_RECORDS_FOUND);
    }

    /// <summary>Constants of DocumentsReceived; their values are not in the source.</summary>
    public static class DecisionType
    {
        public const string Yes = nameof(Yes);
    }

    /// <summary>Constants of DocumentsReceived; their values are not in the source.</summary>
    public static class DPDetails
    {
        public const string DPIDValue = nameof(DPIDValue);
    }

    /// <summary>Constants of DocumentsReceived; their values are not in the source.</summary>
    public static class LengthConstants
    {
        public const int BoIDLength = 0;
        public const int ClientBOIDLength = 0;
    }

    /// <summary>Constants of DocumentsReceived; their values are not in the source.</summary>
    public static class PanTypeCode
    {
        public const string Individual = nameof(Individual);
    }

    /// <summary>Constants of FirstHolder; their values are not in the source.</summary>
    public static class BelmeRaResource
    {
        public const string Message_BankIFSCNotFound = nameof(Message_BankIFSCNotFound);
        public const string Message_InvalidCorrespondenceCountry = nameof(Message_InvalidCorrespondenceCountry);
        public const string Message_InvalidCorrespondencePin = nameof(Message_InvalidCorrespondencePin);
        public const string Message_InvalidGroupCode = nameof(Message_InvalidGroupCode);
    }

    /// <summary>Constants of FourthFifthHolder; their values are not in the source.</summary>
    public static class GlobalVariables
    {
        public const string CLIENT_SUB_STATUS_CDSL_WAIT = nameof(CLIENT_SUB_STATUS_CDSL_WAIT);
        public const string FourthHoldePANValidation = nameof(FourthHoldePANValidation);
        public const string InvalidPANMatch = nameof(InvalidPANMatch);
        public const string VerfiyPan = nameof(VerfiyPan);
    }

    /// <summary>Constants of FourthFifthHolder; their values are not in the source.</summary>
    public static class HelpIDList
    {
        public const string FINISH_222_ID_COUNTRYLIST = nameof(FINISH_222_ID_COUNTRYLIST);
        public const string FINISH_222_ID_PINLIST = nameof(FINISH_222_ID_PINLIST);
    }

    /// <summary>Constants of FreezeAccounts; their values are not in the source.</summary>
    public enum PermissionControlTags
    {
        FreezeAccounts
    }

    /// <summary>Constants of FreezeClientISIN; their values are not in the source.</summary>
    public static class ClientIdentity
    {
        public const string CLIENT_IDENTITY = nameof(CLIENT_IDENTITY);
    }

    /// <summary>Constants of FreezeClientISIN; their values are not in the source.</summary>
    public static class DateTimeConvertor
    {
        public const string DATE_FORMAT_FRAGMENT = nameof(DATE_FORMAT_FRAGMENT);
        public const string DATE_FORMAT_WITHOUT_TIME = nameof(DATE_FORMAT_WITHOUT_TIME);
    }

    /// <summary>Constants of FreezeClientISIN; their values are not in the source.</summary>
    public static class StatusType
    {
        public const string VERIFIED = nameof(VERIFIED);
    }

    /// <summary>Constants of QueryFinder; their values are not in the source.</summary>
    public static class FensalioStringResources
    {
        public const string StrASDClient = nameof(StrASDClient);
        public const string StrBO = nameof(StrBO);
        public const string StrBirthDayofContactPerson = nameof(StrBirthDayofContactPerson);
        public const string StrClientDOB = nameof(StrClientDOB);
        public const string StrClientLimit = nameof(StrClientLimit);
        public const string StrClientString = nameof(StrClientString);
        public const string StrClientStringTrim = nameof(StrClientStringTrim);
        public const string StrClientWithNoOperation = nameof(StrClientWithNoOperation);
        public const string StrClones = nameof(StrClones);
        public const string StrDPInfo = nameof(StrDPInfo);
        public const string StrDateCheck = nameof(StrDateCheck);
        public const string StrDateFromTo = nameof(StrDateFromTo);
        public const string StrEqualToZero = nameof(StrEqualToZero);
        public const string StrExcelFileFilter = nameof(StrExcelFileFilter);
        public const string StrGroupPerformace = nameof(StrGroupPerformace);
        public const string StrHighestEquityHolder = nameof(StrHighestEquityHolder);
        public const string StrImportFromCSV = nameof(StrImportFromCSV);
        public const string StrInLastXDays = nameof(StrInLastXDays);
        public const string StrInLastXDaysMobileNo = nameof(StrInLastXDaysMobileNo);
        public const string StrInLastXDaysNIDBirthCertificate = nameof(StrInLastXDaysNIDBirthCertificate);
        public const string StrInLastXDaysPhoneNo = nameof(StrInLastXDaysPhoneNo);
        public const string StrInValidExcelFileFormat = nameof(StrInValidExcelFileFormat);
        public const string StrIncreastDepositService = nameof(StrIncreastDepositService);
        public const string StrInvestmentFor = nameof(StrInvestmentFor);
        public const string StrInvestmentFrequently = nameof(StrInvestmentFrequently);
        public const string StrLoss = nameof(StrLoss);
        public const string StrNoDataFound = nameof(StrNoDataFound);
        public const string StrNoFileSelected = nameof(StrNoFileSelected);
        public const string StrNoOfDays = nameof(StrNoOfDays);
        public const string StrNonTaxable = nameof(StrNonTaxable);
        public const string StrNotEqualToZero = nameof(StrNotEqualToZero);
        public const string StrOtherThanEquity = nameof(StrOtherThanEquity);
        public const string StrPortfolioService = nameof(StrPortfolioService);
        public const string StrQuit = nameof(StrQuit);
        public const string StrSignatureChangeDate = nameof(StrSignatureChangeDate);
        public const string StrTaxable = nameof(StrTaxable);
        public const string StrcharE = nameof(StrcharE);
    }

    /// <summary>Constants of TenthHolder; their values are not in the source.</summary>
    public enum DBLookupTypes
    {
        CLIENTSTATUS
    }

    /// <summary>Constants of UCCDetails; their values are not in the source.</summary>
    public static class BankAccountTransaction
    {
        public const string MkeInActive = nameof(MkeInActive);
    }

    /// <summary>Constants of UCCDetails; their values are not in the source.</summary>
    public static class CXL
    {
        public const string ChkStrNA = nameof(ChkStrNA);
        public const string EmptyString = null;
        public const string Etl = nameof(Etl);
        public const string NoDataToDisplay = nameof(NoDataToDisplay);
    }

    /// <summary>Constants of UCCDetails; their values are not in the source.</summary>
    public static class SubscriptionEngine
    {
        public const string CCALLFROM_CEXCH = nameof(CCALLFROM_CEXCH);
        public const string CCALLFROM_CMID = nameof(CCALLFROM_CMID);
        public const string CCALLFROM_CONSENT = nameof(CCALLFROM_CONSENT);
        public const string CCALLFROM_CSEGMENT = nameof(CCALLFROM_CSEGMENT);
        public const string CCALLFROM_CTMID = nameof(CCALLFROM_CTMID);
        public const string CCALLFROM_UCC = nameof(CCALLFROM_UCC);
    }

    /// <summary>The system date of AMCFeesDetails; its value is not in the source.</summary>
    public static class MyBase
    {
        public static System.DateTime SystemDate
        {
            get { return default(System.DateTime); }
        }
    }

    /// <summary>Numbered messages of DocumentsReceived; a message is its key "#" + number.</summary>
    public static class MyAppSession
    {
        public static string ConvertErrorIDToErrorMessage(int vErrorID)
        {
            return "#" + vErrorID;
        }
    }

    /// <summary>Keyed data of EighthNinethHolder; the data behind a key is not in the source.</summary>
    public static class MyCommonHelper
    {
        public static string GetDataForKey(string vKey)
        {
            return vKey;
        }

        public static string GetDataForKey(BelmeRa.Model.ClientStatus vKey)
        {
            return GetDataForKey(vKey.ToString());
        }
    }

    /// <summary>Display values of SixthSeventHolder; a value's display text is its name.</summary>
    public static class CSQLHELP
    {
        public static class Helpers
        {
            public static string GetDisplayValue(object vValue)
            {
                return System.Convert.ToString(vValue);
            }
        }
    }

    /// <summary>Database lookups of TenthHolder; the lookup table is not in the source, so a code is
    /// its own value.</summary>
    public static class DBLookupEx
    {
        public static string GetDBLookup(int vLookupType, string vCode)
        {
            return vCode;
        }
    }

    /// <summary>Constants of PMSDetails; their values are not in the source.</summary>
    public static class Helper
    {
        public static class Constants
        {
            public const string EMAIL = nameof(EMAIL);
            public const string Empty = null;
            public const string MOBILE = nameof(MOBILE);
        }
    }

    /// <summary>Messages of ClientInformation; each returns its own name as its key.</summary>
    public static class messageException
    {
        public const string Message12 = nameof(Message12);
        public const string Message13 = nameof(Message13);
        public const string Message14 = nameof(Message14);
        public const string Message26 = nameof(Message26);
        public const string Message52 = nameof(Message52);
        public const string Message57 = nameof(Message57);
    }

    /// <summary>Keys of the lists that ClientBase reads from its ListContainer (each key is the member's name).</summary>
    public static class AppSources
    {
        public const string BankCommonMasterList = nameof(BankCommonMasterList);
        public const string BranchListSC = nameof(BranchListSC);
        public const string ChequeDpetailsMasterList = nameof(ChequeDpetailsMasterList);
        public const string ClientASSETMANAGEMENTSERVICESMasterList = nameof(ClientASSETMANAGEMENTSERVICESMasterList);
        public const string ClientAccountingMasterList = nameof(ClientAccountingMasterList);
        public const string ClientActiveMasterList = nameof(ClientActiveMasterList);
        public const string ClientBOSegmentCommonMasterList = nameof(ClientBOSegmentCommonMasterList);
        public const string ClientBillingMasterList = nameof(ClientBillingMasterList);
        public const string ClientCDSLDPTypeMasterList = nameof(ClientCDSLDPTypeMasterList);
        public const string ClientCaList = nameof(ClientCaList);
        public const string ClientCommissionMasterList = nameof(ClientCommissionMasterList);
        public const string ClientDPMasterList = nameof(ClientDPMasterList);
        public const string ClientDPPOSITIONTYPEMasterList = nameof(ClientDPPOSITIONTYPEMasterList);
        public const string ClientDPPositiontMasterList = nameof(ClientDPPositiontMasterList);
        public const string ClientDealingExcutive = nameof(ClientDealingExcutive);
        public const string ClientDealingModeMasterList = nameof(ClientDealingModeMasterList);
        public const string ClientDealingTypeMasterList = nameof(ClientDealingTypeMasterList);
        public const string ClientDormantMasterList = nameof(ClientDormantMasterList);
        public const string ClientDprestrictionMasterList = nameof(ClientDprestrictionMasterList);
        public const string ClientFatcaMasterList = nameof(ClientFatcaMasterList);
        public const string ClientFilterCommonMasterList = nameof(ClientFilterCommonMasterList);
        public const string ClientFlagTypeMasterList = nameof(ClientFlagTypeMasterList);
        public const string ClientGroupMasterList = nameof(ClientGroupMasterList);
        public const string ClientIncomeRangeMasterList = nameof(ClientIncomeRangeMasterList);
        public const string ClientMTFSOMMasterList = nameof(ClientMTFSOMMasterList);
        public const string ClientMarginMasterList = nameof(ClientMarginMasterList);
        public const string ClientOccupationMasterList = nameof(ClientOccupationMasterList);
        public const string ClientOnDemandPaymentCommonMasterList = nameof(ClientOnDemandPaymentCommonMasterList);
        public const string ClientProportionateMasterList = nameof(ClientProportionateMasterList);
        public const string ClientREDEMPTIONPAYOUTMasterList = nameof(ClientREDEMPTIONPAYOUTMasterList);
        public const string ClientReasonMasterList = nameof(ClientReasonMasterList);
        public const string ClientRemissierType = nameof(ClientRemissierType);
        public const string ClientRescrtictionMasterList = nameof(ClientRescrtictionMasterList);
        public const string ClientSURVEILLANCEMasterList = nameof(ClientSURVEILLANCEMasterList);
        public const string ClientSettlementMasterList = nameof(ClientSettlementMasterList);
        public const string ClientSourceMasterList = nameof(ClientSourceMasterList);
        public const string ClientStatusTypeMasterList = nameof(ClientStatusTypeMasterList);
        public const string ClientSuspendedMasterList = nameof(ClientSuspendedMasterList);
        public const string ClientTradeSettlementMasterList = nameof(ClientTradeSettlementMasterList);
        public const string ClientTredingRestrictionMasterList = nameof(ClientTredingRestrictionMasterList);
        public const string ClientYesNoMasterList = nameof(ClientYesNoMasterList);
        public const string ClientsignupdateCommonMasterList = nameof(ClientsignupdateCommonMasterList);
        public const string CommonMasterList = nameof(CommonMasterList);
        public const string CountryMasterList = nameof(CountryMasterList);
        public const string DealingCodeCommonMasterList = nameof(DealingCodeCommonMasterList);
        public const string FamilyListSC = nameof(FamilyListSC);
        public const string GenderMasterList = nameof(GenderMasterList);
        public const string MaritalStatusMasterList = nameof(MaritalStatusMasterList);
        public const string MasterAiCodeList = nameof(MasterAiCodeList);
        public const string MasterBifillicationCommonMasterList = nameof(MasterBifillicationCommonMasterList);
        public const string MasterFeesCommonMasterList = nameof(MasterFeesCommonMasterList);
        public const string MasterOperationModeList = nameof(MasterOperationModeList);
        public const string MasterPOACommonMasterList = nameof(MasterPOACommonMasterList);
        public const string MasterPoaFlag = nameof(MasterPoaFlag);
        public const string MasterRemiFeesRemisser = nameof(MasterRemiFeesRemisser);
        public const string MasterStatusList = nameof(MasterStatusList);
        public const string MasterSubStatusList = nameof(MasterSubStatusList);
        public const string PanelFiveTypeMasterList = nameof(PanelFiveTypeMasterList);
        public const string PanelFourFirstTypeMasterList = nameof(PanelFourFirstTypeMasterList);
        public const string PanelFourSecondTypeMasterList = nameof(PanelFourSecondTypeMasterList);
        public const string PanelOneFirstTypeMasterList = nameof(PanelOneFirstTypeMasterList);
        public const string PanelOneSecondTypeMasterList = nameof(PanelOneSecondTypeMasterList);
        public const string PanelThreeFirstTypeMasterList = nameof(PanelThreeFirstTypeMasterList);
        public const string PanelThreeSecondTypeMasterList = nameof(PanelThreeSecondTypeMasterList);
        public const string PanelTwoFirstTypeMasterList = nameof(PanelTwoFirstTypeMasterList);
        public const string PanelTwoSecondTypeMasterList = nameof(PanelTwoSecondTypeMasterList);
        public const string ProductList = nameof(ProductList);
        public const string ResidenceStatusMasterList = nameof(ResidenceStatusMasterList);
        public const string SearchTypeCommonMasterList = nameof(SearchTypeCommonMasterList);
        public const string StateMasterList = nameof(StateMasterList);
        public const string TitleMasterList = nameof(TitleMasterList);
        public const string TradingPreferenceMasterList = nameof(TradingPreferenceMasterList);
        public const string UserMasterList = nameof(UserMasterList);
        // The window type of the client module; its value is not in the source, so it takes the type's default.
        public static readonly BelmeRa.Model.WindowType ClientModuleWindowType;
    }

    /// <summary>Constants of ClientBase; their values are not in the source.</summary>
    public static class CommonFunctions
    {
        public static string GetConstant(string vKey)
        {
            return vKey;
        }
    }
}
