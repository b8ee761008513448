/*
 * Fixed string keys and flag letters that model code, screens and reports share, plus one enum
 * that follows the report output kinds. Every string key except Y, N and YES is a const made with
 * nameof. Because these are const, each text is copied into the code that uses it when that code
 * is compiled. A rename therefore changes the text, and other assemblies see the change only after
 * they are rebuilt. The classes hold no state and need no call order.
 */
namespace BelmeRa.Model
{
    /// <summary>
    /// Keys and flag values that screens and reports name through the model. The texts are not in
    /// the source: each member returns a key of its own form (its name); a member whose name is its
    /// value (Y, N, YES) holds that value.
    /// </summary>
    public static class CommonBase
    {
        /// <summary>
        /// The same letter that YesNoText.DisplayText gives for YesNo.Y and YesNo.Yes, and the same
        /// text as BSECOMMON.AppFlag.YES, so a comparison against any of them gives one answer.
        /// </summary>
        public const string Y = "Y";
        /// <summary>
        /// What DisplayText gives for every YesNo value other than Y and Yes, so any other value
        /// reads as this letter.
        /// </summary>
        public const string N = "N";
    }

    /// <summary>Names of report parameters that screens and reports set (see CommonBase for the values).</summary>
    public static class ReportParam
    {
        /// <summary>
        /// Each name below is the member's own name, casing and underscores included, so a report
        /// that looks a parameter up by its text must use that exact spelling; renaming a member
        /// changes the name sent.
        /// </summary>
        public const string BRUNDATERUNTIME = nameof(BRUNDATERUNTIME);
        public const string CAUTHORISEDSIGNATORY = nameof(CAUTHORISEDSIGNATORY);
        public const string COMPANYADDRESS1 = nameof(COMPANYADDRESS1);
        public const string COMPANYADDRESS2 = nameof(COMPANYADDRESS2);
        public const string COMPANYADDRESS3 = nameof(COMPANYADDRESS3);
        public const string COMPANYCITY = nameof(COMPANYCITY);
        public const string COMPANYLETTERHEAD = nameof(COMPANYLETTERHEAD);
        public const string COMPANYNAME = nameof(COMPANYNAME);
        public const string COMPANYNAME1 = nameof(COMPANYNAME1);
        public const string COMPANYREGDDATE = nameof(COMPANYREGDDATE);
        public const string COMPANY_PAN_CIN = nameof(COMPANY_PAN_CIN);
        public const string COMPNAY_TELEX = nameof(COMPNAY_TELEX);
        public const string CPRINTSIGNATURE = nameof(CPRINTSIGNATURE);
        public const string CVOPTION = nameof(CVOPTION);
        public const string FILTEREDCLIENTS = nameof(FILTEREDCLIENTS);
        public const string FINANCIALYEAR = nameof(FINANCIALYEAR);
        public const string FLAGNAME = nameof(FLAGNAME);
        public const string FROMDATE = nameof(FROMDATE);
        /// <summary>
        /// Differs from FINANCIALYEAR only in case: an ordinal comparison keeps the two apart,
        /// while a case-insensitive lookup would treat them as one parameter.
        /// </summary>
        public const string FinancialYear = nameof(FinancialYear);
        public const string ISCLIENTWISEPDF = nameof(ISCLIENTWISEPDF);
        public const string NDPID = nameof(NDPID);
        public const string NHTMLPASSWORD = nameof(NHTMLPASSWORD);
        public const string NREPORTTOP = nameof(NREPORTTOP);
        public const string OUTPUTTYPE = nameof(OUTPUTTYPE);
        public const string PARAM_CDPID = nameof(PARAM_CDPID);
        public const string PARAM_NSORTROD = nameof(PARAM_NSORTROD);
        public const string PARAM_REPORTPARAMETERSC = nameof(PARAM_REPORTPARAMETERSC);
        public const string REPORTOUTPUTTYPE = nameof(REPORTOUTPUTTYPE);
        public const string TODATE = nameof(TODATE);
    }

    /// <summary>Names of application resources (see CommonBase for the values).</summary>
    public static class ResourceKeys
    {
        /// <summary>
        /// Resource names equal the member names, so a resource found by exact string must be
        /// stored under the same spelling and casing.
        /// </summary>
        public const string FeeChargesTuple = nameof(FeeChargesTuple);
        public const string FeeChargesSearchTupleExOpen = nameof(FeeChargesSearchTupleExOpen);
        public const string All = nameof(All);
        public const string Branch = nameof(Branch);
        public const string DCreditAmount = nameof(DCreditAmount);
        public const string DDebitAmount = nameof(DDebitAmount);
        public const string ExcelClickToToggle = nameof(ExcelClickToToggle);
        public const string Exclude = nameof(Exclude);
        public const string FromDate = nameof(FromDate);
        public const string FromDateToGreateer = nameof(FromDateToGreateer);
        public const string FromToDate = nameof(FromToDate);
        public const string Include = nameof(Include);
        public const string InvalidDate = nameof(InvalidDate);
        public const string LedgerProfileOf = nameof(LedgerProfileOf);
        public const string NILBalance = nameof(NILBalance);
        public const string PandL = nameof(PandL);
        public const string TrialBalReportFromTo = nameof(TrialBalReportFromTo);
        public const string TrialBalance = nameof(TrialBalance);
        public const string WRNG_008 = nameof(WRNG_008);
        public const string dgvClient = nameof(dgvClient);
    }

    /// <summary>What a report result stands for (ReportServiceResponse.Identity); see CommonBase for the values.</summary>
    public static class ReportIdentity
    {
        /// <summary>
        /// Several identities look alike but are separate texts: CLIENTLIST, Client_List,
        /// CLIENT_LIST, ClientList, RptClientList and ReportClientList each hold their own name.
        /// Under an ordinal comparison none equals another, though a case-insensitive one would
        /// match CLIENTLIST with ClientList.
        /// </summary>
        public const string CLIENTLIST = nameof(CLIENTLIST);
        public const string Client_List = nameof(Client_List);
        public const string ExceptionHoldReport = nameof(ExceptionHoldReport);
        public const string Client_Demat_Processed_Documents = nameof(Client_Demat_Processed_Documents);
        public const string APPROVALREADYLATER = nameof(APPROVALREADYLATER);
        public const string BOSetupReport = nameof(BOSetupReport);
        public const string BRD = nameof(BRD);
        public const string BillLedger = nameof(BillLedger);
        public const string BranchFamilyHoldingReport = nameof(BranchFamilyHoldingReport);
        public const string ByteStream = nameof(ByteStream);
        public const string CHEQUEBOOK_ISSUE_MAIN = nameof(CHEQUEBOOK_ISSUE_MAIN);
        public const string CLIENT_LIST = nameof(CLIENT_LIST);
        public const string COMBINED_BILL_WITH_CLIENT_LIST = nameof(COMBINED_BILL_WITH_CLIENT_LIST);
        public const string Client = nameof(Client);
        public const string ClientDetails = nameof(ClientDetails);
        public const string ClientList = nameof(ClientList);
        public const string ClientListPledgeSetupLetter = nameof(ClientListPledgeSetupLetter);
        public const string ClientSearchReport = nameof(ClientSearchReport);
        public const string DESTATSETUPANDREJECTIONLETTER = nameof(DESTATSETUPANDREJECTIONLETTER);
        public const string Data = nameof(Data);
        public const string Default = nameof(Default);
        public const string DematConfirmReject = nameof(DematConfirmReject);
        public const string DematPendingDefault = nameof(DematPendingDefault);
        public const string DematPendingRTALIST = nameof(DematPendingRTALIST);
        public const string Excel = nameof(Excel);
        public const string First = nameof(First);
        public const string Holding = nameof(Holding);
        public const string MAINTABLE = nameof(MAINTABLE);
        public const string MailContents = nameof(MailContents);
        public const string RTADematSetupLetter = nameof(RTADematSetupLetter);
        public const string RTALIST = nameof(RTALIST);
        /// <summary>
        /// Differs from RTALIST only in case, so the two identities match only when compared
        /// without regard to case.
        /// </summary>
        public const string RTAList = nameof(RTAList);
        public const string RTARematSetupAndRejectionLetterLetter = nameof(RTARematSetupAndRejectionLetterLetter);
        public const string RTAUPLOADLIST = nameof(RTAUPLOADLIST);
        public const string ReportClientList = nameof(ReportClientList);
        public const string ReportDetails = nameof(ReportDetails);
        public const string Report_rtaDematRejFIle = nameof(Report_rtaDematRejFIle);
        public const string RptClientList = nameof(RptClientList);
        public const string RptPledgeSetupClientReport = nameof(RptPledgeSetupClientReport);
        public const string RptPledgeSetupReport = nameof(RptPledgeSetupReport);
        public const string Transaction = nameof(Transaction);
        public const string TrnaactionHoldExc = nameof(TrnaactionHoldExc);
        public const string AccountStatement = nameof(AccountStatement);
        public const string InstructionLetter = nameof(InstructionLetter);
    }

    /// <summary>Column keys of instruction rows; see CommonBase for the values.</summary>
    public static class A
    {
        /// <summary>
        /// Column keys keep the mixed casing of their members: Isinno yields "Isinno", not an
        /// all-capital text, so a column matched by exact name must carry that casing.
        /// </summary>
        public static class CInstructionISIN
        {
            public const string Isinno = nameof(Isinno);
            public const string Cbeneficiarycd = nameof(Cbeneficiarycd);
            public const string Cdpstatus = nameof(Cdpstatus);
        }
    }

    /// <summary>Flags and periods as the report parameters carry them; see CommonBase for the values.</summary>
    public static class BSECOMMON
    {
        public static class AppFlag
        {
            /// <summary>
            /// A literal rather than nameof(YES): the value is "Y", not "YES", so it equals
            /// CommonBase.Y and the Y text of YesNoText, and a flag check with either gives the
            /// same result.
            /// </summary>
            public const string YES = "Y";
        }

        public static class NSEDatePeriods
        {
            /// <summary>
            /// Carries its own name as text: "THISWEEK".
            /// </summary>
            public const string THISWEEK = nameof(THISWEEK);
        }
    }

    /// <summary>
    /// File kinds a report may be written as; each has the number of the ReportOutputType of the
    /// same name, so that a cast between the two keeps the meaning.
    /// </summary>
    public enum FilterFieldTypes
    {
        /// <summary>
        /// The numbers come from ReportOutputType at compile time, so a change there reaches this
        /// enum only when it is rebuilt.
        /// </summary>
        PDF = BelmeRa.Model.Reports.ReportOutputType.PDF,
        RTF = BelmeRa.Model.Reports.ReportOutputType.RTF,
        ZIP = BelmeRa.Model.Reports.ReportOutputType.ZIP,
        /// <summary>
        /// A ReportOutputType value with no member of the same name here still casts to
        /// FilterFieldTypes without error and yields an unnamed number; Enum.IsDefined tells such a
        /// value apart.
        /// </summary>
        IMAGE = BelmeRa.Model.Reports.ReportOutputType.IMAGE
    }
}
