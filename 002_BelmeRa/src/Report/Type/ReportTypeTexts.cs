namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Texts read as Variables.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Variables
    {
        public const string All = nameof(All);
        public const string CIN = nameof(CIN);
        public const string ClientIdRangeShouldPrevied = nameof(ClientIdRangeShouldPrevied);
        public const string CreditBalance = nameof(CreditBalance);
        public const string DateFormatToLower = nameof(DateFormatToLower);
        public const string DebitBalance = nameof(DebitBalance);
        public const string DefaltDateTinString = nameof(DefaltDateTinString);
        public const string DoyouwantSavehasDOSFile = nameof(DoyouwantSavehasDOSFile);
        public const string Email = nameof(Email);
        public const string Fax = nameof(Fax);
        public const string FinancialSummary = nameof(FinancialSummary);
        public const string Incometaxpanno = nameof(Incometaxpanno);
        public const string NetPosition = nameof(NetPosition);
        public const string No = nameof(No);
        public const string Preview = nameof(Preview);
        public const string Regddate = nameof(Regddate);
        public const string ReportSaveformatEXL = nameof(ReportSaveformatEXL);
        public const string STDOBTAINED2 = nameof(STDOBTAINED2);
        public const string STDOBTAINED3 = nameof(STDOBTAINED3);
        public const string Screen = nameof(Screen);
        public const string Space = nameof(Space);
        public const string WebSite = nameof(WebSite);
    }

    /// <summary>
    /// Texts read as KeyConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class KeyConstants
    {
        public const string AddressLine1 = nameof(AddressLine1);
        public const string AddressLine2 = nameof(AddressLine2);
        public const string AddressLine3 = nameof(AddressLine3);
        public const string CityAndPin = nameof(CityAndPin);
        public const string CompanyAddress = nameof(CompanyAddress);
        public const string CompanyName = nameof(CompanyName);
        public const string CompanyNameAddressReports = nameof(CompanyNameAddressReports);
        public const string CompanyRegd = nameof(CompanyRegd);
        public const string FileName = nameof(FileName);
        public const string FolderName = nameof(FolderName);
        public const string FromDate = nameof(FromDate);
        public const string IncludeTabNoNoneActive = nameof(IncludeTabNoNoneActive);
        public const string ParamReport = nameof(ParamReport);
        public const string PrePrinted = nameof(PrePrinted);
        public const string RegdDate = nameof(RegdDate);
        public const string ReportOutType = nameof(ReportOutType);
        public const string ReportRunDate = nameof(ReportRunDate);
        public const string ReportTop = nameof(ReportTop);
        public const string SortType = nameof(SortType);
        public const string ToDate = nameof(ToDate);
    }

    /// <summary>
    /// Texts read as BelmeRaResource.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class BelmeRaResource
    {
        public const string BoId = nameof(BoId);
        public const string ClientDetails_List_StoreProc_Format = nameof(ClientDetails_List_StoreProc_Format);
        public const string Client_Name = nameof(Client_Name);
        public const string Column_BoId = nameof(Column_BoId);
        public const string Column_ClientName = nameof(Column_ClientName);
        public const string Column_Hidden = nameof(Column_Hidden);
        public const string Column_Visible = nameof(Column_Visible);
        public const string DHolders_Label_HolderType = nameof(DHolders_Label_HolderType);
        public const string DHolders_Validation_MultiClients = nameof(DHolders_Validation_MultiClients);
        public const string Holders_Label_AllHolders = nameof(Holders_Label_AllHolders);
        public const string Holders_Label_JointHolders = nameof(Holders_Label_JointHolders);
        public const string Holders_Label_SingelHolders = nameof(Holders_Label_SingelHolders);
        public const string MenuID_ClientDetails = nameof(MenuID_ClientDetails);
        public const string MenuID_HoldingWiseReport = nameof(MenuID_HoldingWiseReport);
        public const string Report_ClosingBalanceDate = nameof(Report_ClosingBalanceDate);
        public const string Report_Title_CFromCode = nameof(Report_Title_CFromCode);
        public const string Report_Title_ClientCode = nameof(Report_Title_ClientCode);
        public const string Report_Title_ClosingBalanceWiseReport = nameof(Report_Title_ClosingBalanceWiseReport);
        public const string Report_Title_DPId = nameof(Report_Title_DPId);
        public const string Report_Title_HoldingWiseReport = nameof(Report_Title_HoldingWiseReport);
        public const string TXT_File_Type = nameof(TXT_File_Type);
        public const string Title_HoldingWiseReport = nameof(Title_HoldingWiseReport);
    }

    /// <summary>
    /// Another form of the program's string table, read by key (TrialBalanceReportScreen): the table
    /// is not in the source, DisplayText returns the key it is given.
    /// </summary>
    /// <summary>
    /// The display name of a report, read from the string table, which is not in the source: each
    /// report returns its own name as its key.
    /// </summary>
    internal static class ReportNamesText
    {
        public static string GetStringValue(this BelmeRa.Model.ReportNames vReport)
        {
            return vReport.ToString();
        }
    }

    internal static class MySession
    {
        public static string DisplayText(string key)
        {
            return key;
        }

        public static string DisplayText(string key, string vArgument)
        {
            return key;
        }
    }

    /// <summary>
    /// Texts read as StringKeys.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class StringKeys
    {
        public const string CrudControlTag = nameof(CrudControlTag);
        public const string FileTypeOption1Caption = nameof(FileTypeOption1Caption);
        public const string FileTypeOption2Caption = nameof(FileTypeOption2Caption);
        public const string FileTypeOption3Caption = nameof(FileTypeOption3Caption);
        public const string FileTypeOption4Caption = nameof(FileTypeOption4Caption);
        public const string FileTypeOption5Caption = nameof(FileTypeOption5Caption);
        public const string InstructionVerificationStatusReportTitle = nameof(InstructionVerificationStatusReportTitle);
        public const string ToDateBeforeFromDateMessage = nameof(ToDateBeforeFromDateMessage);
    }

    /// <summary>
    /// Another form of the string table's accessor, with the number in text (ReportRemissier): the
    /// table is not in the source, each call returns a key of its own form ("#" + n).
    /// </summary>
    internal static class LanguageManager
    {
        public static string GetMessage(string n)
        {
            return "#" + n;
        }
    }

    /// <summary>
    /// More forms of the string table's accessor that the screens under Report/Type call with the
    /// number in text: the table is not in the source, each call returns a key of its own form
    /// ("#" + n). DPManager.GetTitle returns the title it is given.
    /// </summary>
    internal static class BusinessLogic
    {
        public static string GetMessageValue(string n)
        {
            return "#" + n;
        }
    }

    internal static class DPManager
    {
        public static string GetTitle(string title)
        {
            return title;
        }
    }

    /// <summary>
    /// Texts read as LocalReportSC.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LocalReportSC
    {
        public const string C_CISINCODE = nameof(C_CISINCODE);
        public const string C_CISINSHORTNAME = nameof(C_CISINSHORTNAME);
        public const string C_NBALANCE = nameof(C_NBALANCE);
        public const string C_NPROSPCTSLEASE = nameof(C_NPROSPCTSLEASE);
        public const string C_NUNITSCREDIT = nameof(C_NUNITSCREDIT);
        public const string C_NUNITSDEBIT = nameof(C_NUNITSDEBIT);
    }

    /// <summary>
    /// Texts read as ValueKeys.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ValueKeys
    {
        public const string FileTypeOption1Value = nameof(FileTypeOption1Value);
        public const string FileTypeOption2Value = nameof(FileTypeOption2Value);
        public const string FileTypeOption3Value = nameof(FileTypeOption3Value);
        public const string FileTypeOption4Value = nameof(FileTypeOption4Value);
        public const string FileTypeOption5Value = nameof(FileTypeOption5Value);
    }

    /// <summary>
    /// Texts read as MyFieldConstant.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class MyFieldConstant
    {
        public const string BALANCE = nameof(BALANCE);
        public const string BOID = nameof(BOID);
        public const string NAME = nameof(NAME);
    }

    /// <summary>
    /// Texts read as UIControls.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class UIControls
    {
        public const string NOCLIENTFOUND = nameof(NOCLIENTFOUND);
    }

    /// <summary>
    /// Texts read as AA.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class AA
    {
        public const string LD = nameof(LD);
    }

    /// <summary>
    /// Texts read as InformationMessages.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class InformationMessages
    {
        public const string ar_FromBranchIsGreater = nameof(ar_FromBranchIsGreater);
        public const string ar_SelectRow = nameof(ar_SelectRow);
        public const string ar_UDSIsNotSelected = nameof(ar_UDSIsNotSelected);
    }

    /// <summary>
    /// Texts read as LedgerConstant.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LedgerConstant
    {
        public const string Ccode = nameof(Ccode);
        public const string Cdesc = nameof(Cdesc);
        public const string OpeningBalanceMasterTitle = nameof(OpeningBalanceMasterTitle);
    }

    /// <summary>
    /// Texts read as LanguageConstantCode.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LanguageConstantCode
    {
        public const string BtnSeparateFileWrite = nameof(BtnSeparateFileWrite);
        public const string C30480_Code = nameof(C30480_Code);
        public const string C30481_Description = nameof(C30481_Description);
        public const string DoYouWantCreateOpeningBalanceMaster = nameof(DoYouWantCreateOpeningBalanceMaster);
        public const string UDSMorethanselectedUDSSelectionwillresetasperthe = nameof(UDSMorethanselectedUDSSelectionwillresetasperthe);
        public const string UDSSelectionsetonOthersCheckboxcheckedUncheckwill = nameof(UDSSelectionsetonOthersCheckboxcheckedUncheckwill);
    }

    /// <summary>
    /// Texts read as Validations.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Validations
    {
        public const string ISIN_FROM_CODE_SMALLER = nameof(ISIN_FROM_CODE_SMALLER);
        public const string NO_DATA_FOUND_ON_ISIN_CODE = nameof(NO_DATA_FOUND_ON_ISIN_CODE);
    }

    /// <summary>
    /// Texts read as Confirmations.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Confirmations
    {
        public const string RESET_UDS_FROM_IMPORT = nameof(RESET_UDS_FROM_IMPORT);
        public const string RESET_UDS_FROM_SELECTED_CLIENT = nameof(RESET_UDS_FROM_SELECTED_CLIENT);
    }

    /// <summary>
    /// Texts read as Headers.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Headers
    {
        public const string CLIENT_CODE = nameof(CLIENT_CODE);
        public const string TRANSACTION = nameof(TRANSACTION);
    }

    /// <summary>Places of the tables in a service ListContainer, named for their number (ReportBillSummary).</summary>
    internal static class TableIndex
    {
        public const int Table0 = 0;
    }

    /// <summary>
    /// Texts read as ApplicationStrings.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ApplicationStrings
    {
        public const string dlg_CaseNoRequire = nameof(dlg_CaseNoRequire);
        public const string dlg_information_ValidToVoucherWithFromVoucher = nameof(dlg_information_ValidToVoucherWithFromVoucher);
        public const string dlg_information_VoucherPrefix = nameof(dlg_information_VoucherPrefix);
        public const string dlg_information_msg_PreviewForDownload = nameof(dlg_information_msg_PreviewForDownload);
    }

    /// <summary>
    /// Texts read as BLLMessage.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class BLLMessage
    {
        public const string NoRecord1 = nameof(NoRecord1);
    }

    /// <summary>
    /// Texts read as BOMASTER.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    /// <summary>
    /// Texts read as ConstClient.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ConstClient
    {
        public const string NcPrePrinted = nameof(NcPrePrinted);
    }

    /// <summary>
    /// Texts read as Dictionary.Message.Member. The string table is not in the source: each member
    /// returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class Dictionary
    {
        internal static class Message
        {
            public const string Msg_NO_RECORDS_FOUND = nameof(Msg_NO_RECORDS_FOUND);
        }
    }

    /// <summary>
    /// Texts read as LocationManager.Instance.LangRes.Member. The string table is not in the
    /// source: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal sealed class LocationManager
    {
        public static LocationManager Instance { get; } = new LocationManager();
        public LanguageResources LangRes { get; } = new LanguageResources();

        internal sealed class LanguageResources
        {
            public string NoDataError => nameof(NoDataError);
            public string ClientMinorToMajorScreen => nameof(ClientMinorToMajorScreen);
        }
    }

    /// <summary>
    /// Field names read as nameof(UDSSC.Member): each member stands for the field of its own name.
    /// </summary>
    internal static class UDSSC
    {
        public const string CITY = nameof(CITY);
        internal static class BOMASTER
        {
            public const string CCLIENTID = nameof(CCLIENTID);
            public const string CCLIENTNAME = nameof(CCLIENTNAME);
        }
    }

    internal static class BOMASTER
    {
        public const string CCLIENTID = nameof(CCLIENTID);
        public const string CCLIENTNAME = nameof(CCLIENTNAME);
    }

    /// <summary>
    /// Texts read as CBrimelinReportColumnNames.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class CBrimelinReportColumnNames
    {
        public const string CHEADQUARTER = nameof(CHEADQUARTER);
        public const string CRETAILBRANCH = nameof(CRETAILBRANCH);
        public const string DNEWDATE = nameof(DNEWDATE);
    }

    /// <summary>
    /// Texts read as CConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class CConstants
    {
        public const string REPORT_RUNDATE_OPTION_RUNTIME = nameof(REPORT_RUNDATE_OPTION_RUNTIME);
    }

    /// <summary>
    /// Texts read as CDSLImageName.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class CDSLImageName
    {
        public const string Details48x48 = nameof(Details48x48);
        public const string Summary48x48 = nameof(Summary48x48);
    }

    /// <summary>
    /// Texts read as ComboBoxText.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ComboBoxText
    {
        public const string ChkListBoxText_Header_Client = nameof(ChkListBoxText_Header_Client);
    }

    /// <summary>
    /// Texts read as CommonConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class CommonConstants
    {
        public const string DateFormat = nameof(DateFormat);
    }

    /// <summary>
    /// Texts read as DataKeys.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class DataKeys
    {
        public const string BranchFAMISINHoldListKey = nameof(BranchFAMISINHoldListKey);
    }

    /// <summary>
    /// Texts read as EntityConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class EntityConstants
    {
        public const string Holding = nameof(Holding);
    }

    /// <summary>
    /// Texts read as FIELD_CAPTION.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class FIELD_CAPTION
    {
        public const string CP_CODE_FAMILY = nameof(CP_CODE_FAMILY);
        public const string CP_DESCRIPTION_FAMILY = nameof(CP_DESCRIPTION_FAMILY);
    }

    /// <summary>
    /// Texts read as FieldNames.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class FieldNames
    {
        public const string CCRN = nameof(CCRN);
    }

    /// <summary>
    /// Texts read as FirmInterfaceType.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class FirmInterfaceType
    {
        public const string AppClosure = nameof(AppClosure);
    }

    /// <summary>
    /// Texts read as FormKeys.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class FormKeys
    {
        public const string HOLDING_FORM = nameof(HOLDING_FORM);
        public const string PARAMETER = nameof(PARAMETER);
    }

    /// <summary>
    /// Texts read as Formatter.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Formatter
    {
        public const string DateTimeFormat = nameof(DateTimeFormat);
    }

    /// <summary>
    /// Texts read as GlobalConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class GlobalConstants
    {
        public const string TopLayoutGroupName = nameof(TopLayoutGroupName);
    }

    /// <summary>
    /// Texts read as GlobalReportConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class GlobalReportConstants
    {
        public const string NoDataMatchingWithCritaria = nameof(NoDataMatchingWithCritaria);
    }

    /// <summary>
    /// Texts read as GridColumnNames.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class GridColumnNames
    {
        public const string CDPPM = nameof(CDPPM);
        public const string CNAME = nameof(CNAME);
    }

    /// <summary>
    /// Texts read as GroupsReports.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class GroupsReports
    {
        public const string RematRejectionLetter = nameof(RematRejectionLetter);
        public const string RematSetupLetter = nameof(RematSetupLetter);
    }

    /// <summary>
    /// Texts read as HoldingType.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class HoldingType
    {
        public const string ALL = nameof(ALL);
    }

    /// <summary>
    /// Texts read as HoldingTypeDesc.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class HoldingTypeDesc
    {
        public const string ALL = nameof(ALL);
        public const string CATEGORY = nameof(CATEGORY);
    }

    /// <summary>
    /// Texts read as LanguageString.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LanguageString
    {
        public const string ReportModule_OpeningBalance_ReportTitle = nameof(ReportModule_OpeningBalance_ReportTitle);
        public const string UDSNoSelection = nameof(UDSNoSelection);
    }

    /// <summary>
    /// Texts read as ListContainerType.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ListContainerType
    {
        // A place in the service's ListContainer: int's default (GetSourceOfType finds the list by its type).
        public const int IsinPledge = 0;
    }

    /// <summary>
    /// Texts read as LocalizeResource.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LocalizeResource
    {
        public const string File_TransactionStatus_Report = nameof(File_TransactionStatus_Report);
        public const string Info_DPId_Full = nameof(Info_DPId_Full);
    }

    /// <summary>
    /// Texts read as MessageText.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class MessageText
    {
        public const string InvalidClientsExists = nameof(InvalidClientsExists);
    }

    /// <summary>
    /// Texts read as ParameterNames.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ParameterNames
    {
        public const string ReportParamSC = nameof(ReportParamSC);
    }

    /// <summary>
    /// Texts read as ReportParameterField.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ReportParameterField
    {
        public const string params_object = nameof(params_object);
    }

    /// <summary>
    /// Texts read as ReportPrefix.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ReportPrefix
    {
        public const string BM = nameof(BM);
        public const string CM = nameof(CM);
    }

    /// <summary>
    /// Texts read as ReportSize.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ReportSize
    {
        public const string Letter = nameof(Letter);
    }

    /// <summary>
    /// Texts read as SharedStrings.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class SharedStrings
    {
        public const string NO_RECORDS = nameof(NO_RECORDS);
    }

    /// <summary>
    /// Texts read as StaticMaster.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class StaticMaster
    {
        public const string RecordNotFound = nameof(RecordNotFound);
    }

    /// <summary>Place of a list in a service ListContainer; int's default (GetSourceOfType finds the list by its type).</summary>
    internal static class RecorDType
    {
        public const int Normal = 0;
    }

    /// <summary>
    /// The resource table read by key (TransactionEODStatus) is not in the source: GetResValue
    /// returns the key it is given.
    /// </summary>
    internal static class Localize
    {
        public static string GetResValue(string key)
        {
            return key;
        }
    }

    /// <summary>
    /// Values of ScreenReportCheckBookMaster: YES is the flag letter; the date format's text is not in
    /// the source and returns its own name.
    /// </summary>
    internal static class MyConst
    {
        public const string YES = "Y";
        public const string DATE_FORMAT_STD = nameof(DATE_FORMAT_STD);
    }
}

namespace BelmeRa.Report
{
    /// <summary>
    /// Texts named BelmeRa.Report.Language.Member (Report/Type/ISINBranchFamilyHoldingReportScreen.cs).
    /// The string table is not in the source: each member returns its own name as its key.
    /// </summary>
    internal static class Language
    {
        public const string AllTransTypes = nameof(AllTransTypes);
        public const string BranchCodeFromTo = nameof(BranchCodeFromTo);
        public const string ClickToViewDetail = nameof(ClickToViewDetail);
        public const string ClientCodeFromTo = nameof(ClientCodeFromTo);
        public const string CreditQty = nameof(CreditQty);
        public const string DebitQty = nameof(DebitQty);
        public const string FamilyCodeFromTo = nameof(FamilyCodeFromTo);
        public const string ISINCodeCannotBeNull = nameof(ISINCodeCannotBeNull);
        public const string IsinCode = nameof(IsinCode);
        public const string UptoToday = nameof(UptoToday);
    }
}

namespace c007
{
    /// <summary>
    /// The string table that BillSummaryScreen reads as one block is not in the source: c005 hands
    /// back keys of their own form ("#" + the first number + "." + position), one per position the
    /// screen reads, never the texts behind them.
    /// </summary>
    internal static class c007
    {
        public static T[] c005<T>(int n, int m)
        {
            var keys = new T[64];
            for (int i = 0; i < keys.Length; i++)
                keys[i] = (T)(object)("#" + n + "." + i);
            return keys;
        }
    }
}
