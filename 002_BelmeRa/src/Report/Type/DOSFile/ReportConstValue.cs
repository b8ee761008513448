namespace BelmeRa.Report.Type.DOSFile
{
    /// <summary>
    /// Fixed texts of the printer-text reports. The texts themselves are not in the source: each
    /// member returns a key of its own form (its name), except where the name says the value
    /// (runs of spaces, the number formats with their decimal places, the flag letters, the form feed).
    /// </summary>
    public static class ReportConstValue
    {
        public const string Space2 = "  ";
        public const string Space22 = "                      ";
        public const string Space25 = "                         ";
        public const string NumberFormatWithDecPlaces2 = "{0:0.00}";
        public const string NumberFormatWithDecPlaces5 = "{0:0.00000}";
        public const string Y = "Y";
        public const string D = "D";
        public const string PreprintedFormFeed = "\f";
        public const string OpeningBalance = nameof(OpeningBalance);
        public const string ISINWiseStatementofAccounts = nameof(ISINWiseStatementofAccounts);
        public const string UnTradedExceptional = nameof(UnTradedExceptional);
        public const string UnConfirmedExceptional = nameof(UnConfirmedExceptional);
        public const string TransactionPeriod = nameof(TransactionPeriod);
        public const string Quantity = nameof(Quantity);
        public const string In = nameof(In);
        public const string EarlyPayinSLIP = nameof(EarlyPayinSLIP);
    }

    /// <summary>
    /// Keys of the lists in the ListContainer that the report service returns; the keys are not in
    /// the source, each member returns its own name.
    /// </summary>
    public static class KeyValue
    {
        public const string ReportDataSourceKey = nameof(ReportDataSourceKey);
        public const string ReportNoteKey = nameof(ReportNoteKey);
        public const string ExceptionHoldRPTDataSource = nameof(ExceptionHoldRPTDataSource);
        public const string TransactionRPTDataSource = nameof(TransactionRPTDataSource);
        public const string ExceptionRPTDataSource = nameof(ExceptionRPTDataSource);
    }

    /// <summary>
    /// Keys of the lists in the ListContainer of the branch/family holding report; not in the
    /// source, each member returns its own name.
    /// </summary>
    public static class ReportConstPara
    {
        public const string RP_BranchFAMISINHoldingJob = nameof(RP_BranchFAMISINHoldingJob);
        public const string RP_ComapnyJob = nameof(RP_ComapnyJob);
    }

    /// <summary>
    /// Tab titles of the printer-text reports; not in the source, each member returns its own name.
    /// </summary>
    public static class ReportAlis
    {
        public const string C_ISINBranchFAMHoldReport = nameof(C_ISINBranchFAMHoldReport);
        public const string C_ISINBranchFAMHoldDOSFile = nameof(C_ISINBranchFAMHoldDOSFile);
    }

    /// <summary>
    /// Texts and line formats of the branch/family holding printer-text report. The texts are not in
    /// the source: each member returns its own name, except the blank space that its name states.
    /// </summary>
    public static class ConstantMessages
    {
        public const string C_AsOnDate = nameof(C_AsOnDate);
        public const string C_BlankSpace = " ";
        public const string C_BranchFAMDOSFileHeader = nameof(C_BranchFAMDOSFileHeader);
        public const string C_BranchFAMReportHeader = nameof(C_BranchFAMReportHeader);
        public const string C_CAMT = nameof(C_CAMT);
        public const string C_CCLIENTNAME = nameof(C_CCLIENTNAME);
        public const string C_CISINSHORTNAME = nameof(C_CISINSHORTNAME);
        public const string C_CISINcode = nameof(C_CISINcode);
        public const string C_CRATE = nameof(C_CRATE);
        public const string C_ClientBOID = nameof(C_ClientBOID);
        public const string C_ComapnyCityPinAndState = nameof(C_ComapnyCityPinAndState);
        public const string C_CompanyContactDetails = nameof(C_CompanyContactDetails);
        public const string C_CompanyRegNo = nameof(C_CompanyRegNo);
        public const string C_CompanyRegister = nameof(C_CompanyRegister);
        public const string C_DatePrintList = nameof(C_DatePrintList);
        public const string C_DatePrintListDOSFile = nameof(C_DatePrintListDOSFile);
        public const string C_DatePrintListViewDOSFile = nameof(C_DatePrintListViewDOSFile);
        public const string C_DateSeperator = nameof(C_DateSeperator);
        public const string C_GrandTotalMsg = nameof(C_GrandTotalMsg);
        public const string C_IsinCodeAndName = nameof(C_IsinCodeAndName);
        public const string C_NHOLDINGQTY = nameof(C_NHOLDINGQTY);
        public const string C_TotalIsinMsg = nameof(C_TotalIsinMsg);
        public const string C_TotalMsg = nameof(C_TotalMsg);
        public const string C_clientName = nameof(C_clientName);
        public const string C_regnonominal = nameof(C_regnonominal);
    }
}
