/*
 * Declares the lookup keys used by the voucher printing screen as string constants, each equal to
 * its own identifier. A caller writes CBJvVoucharPrintingReport_Resources.Filter and gets
 * "Filter". Using the constants rather than typed literals lets the compiler catch a misspelt key.
 * Renaming a member changes its value in the same step.
 */
namespace BelmeRa.Report.Type.VoucharPrinting
{
    /// <summary>
    /// The string table of the voucher printing screen is not in the source. This declaration only
    /// stands for it: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class CBJvVoucharPrintingReport_Resources
    {
        public const string CCODE = nameof(CCODE);
        public const string CNAME = nameof(CNAME);
        /// <summary>
        /// The triple underscores are part of the identifier and therefore of the key.
        /// Cash___Bank_Payment_Voucher yields exactly "Cash___Bank_Payment_Voucher", with nothing
        /// substituted for the underscores.
        /// </summary>
        public const string Cash___Bank_Payment_Voucher = nameof(Cash___Bank_Payment_Voucher);
        public const string Cash___Bank_Receipt_Voucher = nameof(Cash___Bank_Receipt_Voucher);
        public const string DirectPrintArgument = nameof(DirectPrintArgument);
        public const string Filter = nameof(Filter);
        /// <summary>
        /// The Format_ suffixes run 1, 2, then 23 to 27. The number is only part of each name, and
        /// nothing here maps a running index to a key, so the keys are not a range to loop over.
        /// </summary>
        public const string Format_1 = nameof(Format_1);
        public const string Format_2 = nameof(Format_2);
        public const string Format_23 = nameof(Format_23);
        public const string Format_24 = nameof(Format_24);
        public const string Format_25 = nameof(Format_25);
        public const string Format_26 = nameof(Format_26);
        public const string Format_27 = nameof(Format_27);
        public const string ISRUNDATETIME = nameof(ISRUNDATETIME);
        public const string LoginId = nameof(LoginId);
        /// <summary>
        /// The suffixes are 0 to 3 and 5 to 7, and no MyMessageBox_Center_4 is declared. Code that
        /// built "MyMessageBox_Center_" plus a number would get an undeclared key for 4, whereas
        /// naming each constant keeps the compiler checking it.
        /// </summary>
        public const string MyMessageBox_Center_0 = nameof(MyMessageBox_Center_0);
        public const string MyMessageBox_Center_1 = nameof(MyMessageBox_Center_1);
        public const string MyMessageBox_Center_2 = nameof(MyMessageBox_Center_2);
        public const string MyMessageBox_Center_3 = nameof(MyMessageBox_Center_3);
        public const string MyMessageBox_Center_5 = nameof(MyMessageBox_Center_5);
        public const string MyMessageBox_Center_6 = nameof(MyMessageBox_Center_6);
        public const string MyMessageBox_Center_7 = nameof(MyMessageBox_Center_7);
        public const string Om__Handle_CBReceiptPaymentContra_LoadCurrencyCodes_1 = nameof(Om__Handle_CBReceiptPaymentContra_LoadCurrencyCodes_1);
        public const string Om__Handle_CBReceiptPaymentContra_PostClick = nameof(Om__Handle_CBReceiptPaymentContra_PostClick);
        public const string Om__Handle_CBReceiptPaymentContra_txtProce = nameof(Om__Handle_CBReceiptPaymentContra_txtProce);
        public const string ReportType = nameof(ReportType);
        public const string Tab_Title_Prefix = nameof(Tab_Title_Prefix);
        public const string UDSCollapseStoryboard = nameof(UDSCollapseStoryboard);
        public const string UDSExpandStoryboard = nameof(UDSExpandStoryboard);
        /// <summary>
        /// A leading underscore stays in the value, so _xrcCompanyName yields "_xrcCompanyName".
        /// That key differs from xrcCompanyName further down, whose value has no underscore.
        /// </summary>
        public const string _CNARRATION = nameof(_CNARRATION);
        public const string _CVOUCHERFROM = nameof(_CVOUCHERFROM);
        public const string _D = nameof(_D);
        public const string _Form_1 = nameof(_Form_1);
        public const string _Form_2 = nameof(_Form_2);
        public const string _N = nameof(_N);
        public const string _Om__Handle_CBReceiptPaymentContra_ButtonView_2 = nameof(_Om__Handle_CBReceiptPaymentContra_ButtonView_2);
        public const string _Opening_Balance = nameof(_Opening_Balance);
        public const string _Search = nameof(_Search);
        public const string _Voucher_List__PAYMN = nameof(_Voucher_List__PAYMN);
        public const string _Voucher_List__REJCT = nameof(_Voucher_List__REJCT);
        public const string _contra = nameof(_contra);
        public const string _credit = nameof(_credit);
        public const string _dat = nameof(_dat);
        public const string _nOrderBy = nameof(_nOrderBy);
        public const string _print__viewFileName_ = nameof(_print__viewFileName_);
        public const string _txtType = nameof(_txtType);
        public const string _xrcAddress = nameof(_xrcAddress);
        public const string _xrcAddress11 = nameof(_xrcAddress11);
        public const string _xrcAddress12 = nameof(_xrcAddress12);
        public const string _xrcAddress13 = nameof(_xrcAddress13);
        public const string _xrcCompanyName = nameof(_xrcCompanyName);
        public const string _xrcContactDetail = nameof(_xrcContactDetail);
        public const string _xrlAllBranch = nameof(_xrlAllBranch);
        public const string _xrlFromDate = nameof(_xrlFromDate);
        public const string _xrlToDate = nameof(_xrlToDate);
        public const string _xrlprePrinted = nameof(_xrlprePrinted);
        public const string cCLIENTLIST = nameof(cCLIENTLIST);
        /// <summary>
        /// The value is the identifier text "dd_MM_yyyy", underscores included. It is a key, not
        /// the text looked up under it.
        /// </summary>
        public const string dd_MM_yyyy = nameof(dd_MM_yyyy);
        public const string n = nameof(n);
        public const string saveFileName = nameof(saveFileName);
        public const string www = nameof(www);
        public const string xrcCINandPAN = nameof(xrcCINandPAN);
        public const string xrcCompanyName = nameof(xrcCompanyName);
        public const string xrptVoucherFile = nameof(xrptVoucherFile);
    }
}
