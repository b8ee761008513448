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
    internal static class MySession
    {
        public static string DisplayText(string key)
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
    /// Other forms of the program's string table's accessor (see A.cs), read by number: the table is
    /// not in the source, each call returns a key of its own form ("#" + n).
    /// </summary>
    internal static class Strings
    {
        public static string Get(int n)
        {
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }
    }

    internal static class Languages
    {
        public static string FindString(int n)
        {
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }
    }

    internal static class LanguageManager
    {
        public static string GetMessage(string n)
        {
            return "#" + n;
        }
    }
}
