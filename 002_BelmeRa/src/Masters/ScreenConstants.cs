// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default. The add, update and delete
// modes that saves compare with GetCurrentFormState take its codes (MyStaticVariables).
namespace BelmeRa.Masters
{
    /// <summary>Constants of AMCChargesMaster; their values are not in the source.</summary>
    public static class CS
    {
        public const string IDS_SELECT = nameof(IDS_SELECT);
        public const string NO_DATA_AVAILABLE = nameof(NO_DATA_AVAILABLE);
        public const string Upload = nameof(Upload);
    }

    /// <summary>Constants of BenBuyerVerifyUnverify, CourierMaster; their values are not in the source.</summary>
    public static class LanguageStrings
    {
        public const string BETransactionUnverify = nameof(BETransactionUnverify);
        public const string BETransactionVerify = nameof(BETransactionVerify);
        public const string BOId = nameof(BOId);
        public const string BOMaintenanceUnverify = nameof(BOMaintenanceUnverify);
        public const string BOMaintenanceVerify = nameof(BOMaintenanceVerify);
        public const string CCLIENTBOID = nameof(CCLIENTBOID);
        public const string PackageErrorPointNotAvailable = nameof(PackageErrorPointNotAvailable);
        public const string SelectAtLeastOneRecord = nameof(SelectAtLeastOneRecord);
        public static readonly NumberedStrings Values = new NumberedStrings();
    }

    /// <summary>Constants of BSDACharges, RevokeStoppedInstruction; their values are not in the source.</summary>
    public static class GlobalConstants
    {
        public const string ADD_MODE = AppControls.MyStaticVariables.cAddNew;
        public const string ATTENDANCE_CODE_DETAILS = nameof(ATTENDANCE_CODE_DETAILS);
        public const string BSDA_CHARGES = nameof(BSDA_CHARGES);
        public const string DATETIME_WITH_SECONDS_FORMAT = nameof(DATETIME_WITH_SECONDS_FORMAT);
        public const string DATE_FORMAT = nameof(DATE_FORMAT);
        public const string DELETE_MODE = AppControls.MyStaticVariables.cDelete;
        public const string FEEMASTER = nameof(FEEMASTER);
        public const string FEES_CODE = nameof(FEES_CODE);
        public const string FEE_CODE_DETAILS = nameof(FEE_CODE_DETAILS);
        public const string FM = nameof(FM);
        public const string INHOUSE_WEBSITE_LOG_PATH = nameof(INHOUSE_WEBSITE_LOG_PATH);
        public const string FILE_SENT_SUCCESSFULLY = nameof(FILE_SENT_SUCCESSFULLY);
        public const string INHOUSE_WEB_INTERFACE_LOG = nameof(INHOUSE_WEB_INTERFACE_LOG);
        public const string LOG_SEPARATOR = nameof(LOG_SEPARATOR);
        public const string SHOW_COLUMN = nameof(SHOW_COLUMN);
        public const string UPLOAD_LOG_FOLDER = nameof(UPLOAD_LOG_FOLDER);
        public const string ValInformationToRevoke = nameof(ValInformationToRevoke);
        public const string ValNoSlipsToRevoke = nameof(ValNoSlipsToRevoke);
        public const string WINSERVICE_LOG = nameof(WINSERVICE_LOG);
    }

    /// <summary>Handler names of BSDACharges' uploads (ServiceFactory.GetWebHandlerUri); their values are not in the source.</summary>
    public static class ServiceURIType
    {
        public const string FEE_MASTER_UPLOAD_HANDLER = nameof(FEE_MASTER_UPLOAD_HANDLER);
    }

    /// <summary>Constants of BSDACharges; their values are not in the source.</summary>
    public static class MessageEx
    {
        public const string GENERAL_FEE_CODE_INVALID = nameof(GENERAL_FEE_CODE_INVALID);
    }

    /// <summary>Constants of CDSLLookupMaster; their values are not in the source.</summary>
    public static class ButtonElements
    {
        public const string MasterCDSL = nameof(MasterCDSL);
    }

    /// <summary>Constants of ChequebookMaster; their values are not in the source.</summary>
    public static class DBMode
    {
        public const string Add = AppControls.MyStaticVariables.cAddNew;
        public const string Delete = AppControls.MyStaticVariables.cDelete;
    }

    /// <summary>Constants of ClientUserDefineMaster; their values are not in the source.</summary>
    public static class LabelIType
    {
        public const string lt_MultipleBox = nameof(lt_MultipleBox);
        public const string lt_Num = nameof(lt_Num);
        public const string lt_Text = nameof(lt_Text);
    }

    /// <summary>Constants of CMAccountMaster; their values are not in the source.</summary>
    public static class ViewOperationModes
    {
        public const string Delete = AppControls.MyStaticVariables.cDelete;
        public const string New = AppControls.MyStaticVariables.cAddNew;
    }

    /// <summary>Constants of CourierMaster; their values are not in the source.</summary>
    public static class Languages
    {
        public const string EP0194 = nameof(EP0194);
        public const string EP0239 = nameof(EP0239);

        /// <summary>Messages of AccountClosingTrfOnetoMany, read by number; the key is returned.</summary>
        public static class FunctionResourceMessage
        {
            public static string Message(string vKey)
            {
                return vKey;
            }
        }
    }

    /// <summary>Constants of CourierPODStatusAndDocumentType; their values are not in the source.</summary>
    public static class CActions
    {
        public const string Delete = AppControls.MyStaticVariables.cDelete;
        public const string Insert = AppControls.MyStaticVariables.cAddNew;
        public const string Update = AppControls.MyStaticVariables.cUpdate;
    }

    /// <summary>Constants of CourierPODStatusAndDocumentType; their values are not in the source.</summary>
    public enum CResult
    {
        DetailList
    }

    /// <summary>Constants of DebarredEntityMaster; their values are not in the source.</summary>
    public static class FormActions
    {
        public const string Add = AppControls.MyStaticVariables.cAddNew;
        public const string Delete = AppControls.MyStaticVariables.cDelete;
    }

    /// <summary>Constants of DISVerifyUnverify; their values are not in the source.</summary>
    public static class GlobalResources
    {
        public const string IsEditableGridColum = nameof(IsEditableGridColum);
        public const string UnverifyDIS = nameof(UnverifyDIS);
        public const string UnverifyLockInDIS = nameof(UnverifyLockInDIS);
        public const string UnverifyPOADIS = nameof(UnverifyPOADIS);
        public const string VerifyDIS = nameof(VerifyDIS);
        public const string VerifyLockInDIS = nameof(VerifyLockInDIS);
        public const string VerifyPOADIS = nameof(VerifyPOADIS);
    }

    /// <summary>Constants of DISVerifyUnverify; their values are not in the source.</summary>
    public static class StatusConstants
    {
        public const string Activated = nameof(Activated);
        public const string NotActivated = nameof(NotActivated);
    }

    /// <summary>Constants of ExcludeISINforBilling; their values are not in the source.</summary>
    public static class CommonMessages
    {
        public const string AccountSearch = nameof(AccountSearch);
        public const string ExculdeISINForBilling = nameof(ExculdeISINForBilling);
        public const string ISINCode = nameof(ISINCode);
        public const string ISINName = nameof(ISINName);
        public const string ISINNotFound = nameof(ISINNotFound);
        public const string Invalid = nameof(Invalid);
        public const string InfoNoRecordsFound = nameof(InfoNoRecordsFound);
    }

    /// <summary>Constants of ExternalPledgorMaster; their values are not in the source.</summary>
    public static class ControlType
    {
        public const string DataEntry = nameof(DataEntry);
    }

    /// <summary>Constants of FamilyMaster; their values are not in the source.</summary>
    public static class FormResources
    {
        public const string EntryExist = nameof(EntryExist);
        public const string FamilyMasterTitle = nameof(FamilyMasterTitle);
    }

    /// <summary>Constants of GroupMaster; their values are not in the source.</summary>
    public static class AppControlsResource
    {
        public const string DataLayout = nameof(DataLayout);
    }

    /// <summary>Constants of GroupMaster; their values are not in the source.</summary>
    public static class ScreenInfoRessources
    {
        public const string GroupMaster = nameof(GroupMaster);
    }

    /// <summary>Constants of HolidayMaster; their values are not in the source.</summary>
    public static class BaseFormState
    {
        public const string Delete = AppControls.MyStaticVariables.cDelete;
        public const string New = AppControls.MyStaticVariables.cAddNew;
    }

    /// <summary>Constants of MarketType; their values are not in the source.</summary>
    public static class CommonEnums
    {
        public const int Exchange = 0;
        public const int MStype = 0;
        public const int MtDetails = 0;
        public const int Status = 0;
    }

    /// <summary>Constants of MarketType; their values are not in the source.</summary>
    public static class CommonValues
    {
        public const string ADD = nameof(ADD);
        public const string EDIT = nameof(EDIT);
        public const string EXCHANGECODE = nameof(EXCHANGECODE);
        public const string EXCHANGEID = nameof(EXCHANGEID);
        public const string L = nameof(L);
        public const string MARCODE = nameof(MARCODE);
        public const string MARDESC = nameof(MARDESC);
        public const string MTDETAILS = nameof(MTDETAILS);
        public const string SEGMENTCODEList = nameof(SEGMENTCODEList);
        public const string SEGMENT_CODE = nameof(SEGMENT_CODE);
        public const string SUBTYPE = nameof(SUBTYPE);
        public const string TYPE = nameof(TYPE);
    }

    /// <summary>Constants of MarketType; their values are not in the source.</summary>
    public static class ControlInfoEntities
    {
        public const string TITLE_MARKET_TYPE = nameof(TITLE_MARKET_TYPE);
    }

    /// <summary>Constants of MarketType; their values are not in the source.</summary>
    public static class MFMessageEntities
    {
        public const string CMARKETCODE = nameof(CMARKETCODE);
        public const string EXCHANGECodeisNotExist = nameof(EXCHANGECodeisNotExist);
        public const string MarketTypeIsExist = nameof(MarketTypeIsExist);
        public const string NoMatchFoundForTheSegmentCode = nameof(NoMatchFoundForTheSegmentCode);
    }

    /// <summary>Constants of POAMaster; their values are not in the source.</summary>
    public static class EnumSource
    {
        public const int List = 0;
    }

    /// <summary>Constants of POAMaster; their values are not in the source.</summary>
    public static class EnumTableNames
    {
        public const string MASTERPOA = nameof(MASTERPOA);
    }

    /// <summary>Constants of RejectionMaster; their values are not in the source.</summary>
    public static class Captions
    {
        public const string RejectionMaster = nameof(RejectionMaster);
    }

    /// <summary>Constants of RemissierMaster; their values are not in the source.</summary>
    public static class Globals
    {
        public const string ADD_OPERATION = AppControls.MyStaticVariables.cAddNew;
        public const string DELETE_OPERATION = AppControls.MyStaticVariables.cDelete;
    }

    /// <summary>Constants of SettlementMaster; their values are not in the source.</summary>
    public static class VarConstants
    {
        public const string RCS_MASTERS_SETTLEMENTINCLEARANCE_TITLE = nameof(RCS_MASTERS_SETTLEMENTINCLEARANCE_TITLE);
    }

    /// <summary>Constants of SlipInformation; their values are not in the source.</summary>
    public static class MenuCode
    {
        public const string SlipInformation = nameof(SlipInformation);
    }

    /// <summary>Constants of SpecificAMCCharges; their values are not in the source.</summary>
    public static class AppNames
    {
        public const string Amendment = nameof(Amendment);
    }

    /// <summary>Constants of StopDestroySlip; their values are not in the source.</summary>
    public static class ColConstants
    {
        public const string COLUMN_CUSERNAME = nameof(COLUMN_CUSERNAME);
        public const string COLUMN_STOPDATE = nameof(COLUMN_STOPDATE);
    }

    /// <summary>Constants of VoucherSeriesMaster; their values are not in the source.</summary>
    public static class ErrorConstants
    {
        public const string NoRowsInGrid = nameof(NoRowsInGrid);
    }

    /// <summary>Constants of VoucherSeriesMaster; their values are not in the source.</summary>
    public static class WordConstants
    {
        public const string Add = AppControls.MyStaticVariables.cAddNew;
        public const string CDPBANKNAME = nameof(CDPBANKNAME);
        public const string Delete = AppControls.MyStaticVariables.cDelete;
        public const string Edit = AppControls.MyStaticVariables.cUpdate;
        public const string VoucherSeriesOthers = nameof(VoucherSeriesOthers);
        public const string VoucherSeriesOurs = nameof(VoucherSeriesOurs);
        public const string VoucherSeriesTheirs = nameof(VoucherSeriesTheirs);
    }

    /// <summary>Labels of AMCChargesMaster; the label text is not in the source, so a label is its key.</summary>
    public static class CWB
    {
        public static string GetLabel(object vKey)
        {
            return System.Convert.ToString(vKey);
        }
    }

    /// <summary>The AMC settings that AMCChargesMaster reads; each returns its own name as its key.</summary>
    public sealed class ConfigurationManager
    {
        public static ConfigurationManager Current { get; } = new ConfigurationManager();

        public string AMC_AMCChargesMaster_Exists { get { return nameof(AMC_AMCChargesMaster_Exists); } }
        public string AMC_Config_MasterWindow { get { return nameof(AMC_Config_MasterWindow); } }
        public string AMC_MasterDateTest { get { return nameof(AMC_MasterDateTest); } }
        public string AMC_Master_Grpbox { get { return nameof(AMC_Master_Grpbox); } }
        public string AMC_Scheme_Code { get { return nameof(AMC_Scheme_Code); } }
        public string AMC_Without_Once_Off_Fee { get { return nameof(AMC_Without_Once_Off_Fee); } }
        public string APPMODULE { get { return nameof(APPMODULE); } }
        public string SaveTransaction { get { return nameof(SaveTransaction); } }
    }

    /// <summary>Resource lookup of FeeCharges; a resource is its key.</summary>
    public static class ResourceHelper
    {
        public static string GetResourceValue(string vKey)
        {
            return vKey;
        }
    }

    /// <summary>Texts of ISINMaster; each returns its own name as its key.</summary>
    public static class MastersTexts
    {
        public static class Resources
        {
            public const string ISINMain = nameof(ISINMain);
            public const string ISINMainTable = nameof(ISINMainTable);
        }
    }

    /// <summary>Section and screen names of LetterReportMessage.</summary>
    public static class MyEnum
    {
        public enum RefSections
        {
            AppScreenControlMessageFormat
        }

        public enum AppScreen
        {
            LetterReportMessage
        }
    }

    public static class MyEnumExtensions
    {
        /// <summary>The name of the value, as its key.</summary>
        public static string GetValue(this System.Enum vValue)
        {
            return vValue.ToString();
        }
    }

    /// <summary>Numbered strings of PromotersStock; a string is its key "#" + number.</summary>
    public static class Cla
    {
        public static string AsTranslate(int vNumber)
        {
            return "#" + vNumber;
        }
    }

    /// <summary>Numbered strings of CourierMaster: LanguageStrings.Values[n] is the key "#" + n.</summary>
    public sealed class NumberedStrings
    {
        public string this[int vNumber]
        {
            get { return "#" + vNumber; }
        }
    }

    /// <summary>Constants of BSDACharges; their values are not in the source.</summary>
    public enum DataSources
    {
        Source0
    }

    /// <summary>Constants of ExternalPledgeeMaster; their values are not in the source.</summary>
    public static class myConstants
    {
        public const string frmExternalPledgee = nameof(frmExternalPledgee);
        public const string LayoutControl1 = nameof(LayoutControl1);
    }

    /// <summary>Messages of GroupMaster's checks; their values are not in the source.</summary>
    public static class ErrorHandler
    {
        public static class MessageRessources
        {
            public const string DuplicateCodeAlreadyExistsInsideCompanyannju = nameof(DuplicateCodeAlreadyExistsInsideCompanyannju);
        }
    }

    /// <summary>
    /// The notification texts of the session by number (PledgePreferenceMaster's title). The table is not in
    /// the source: each entry's text is a key of its own form ("#" + number).
    /// </summary>
    public static class Session
    {
        public static readonly NotificationTable Notifications = new NotificationTable();

        public sealed class NotificationTable
        {
            public Notification this[int vNumber]
            {
                get { return new Notification { NOTTYDESCRIPTION = "#" + vNumber }; }
            }
        }

        public sealed class Notification
        {
            public string NOTTYDESCRIPTION { get; set; }
        }
    }

    /// <summary>The localised text of a message key; the translations are not in the source, so the key stands for it.</summary>
    public static class LocalisedStrings
    {
        public static string GetLocalisedString(this string vKey)
        {
            return vKey;
        }
    }
}
