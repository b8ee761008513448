// ParameterConstant: the names that Report/Rpt/MainReports/Letters/RptClientRematConfirmation.2.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ParameterConstant
    {
        public const string ReportOutputTypeParam = nameof(ReportOutputTypeParam);
        public const string ChkRemoveCompanyAdd = nameof(ChkRemoveCompanyAdd);
        public const string HeightFromTopPdf = nameof(HeightFromTopPdf);
        public const string ChkIncludeClientLetterHead = nameof(ChkIncludeClientLetterHead);
        public const string NDPID = nameof(NDPID);
        public const string HighLightTextTotalPage = nameof(HighLightTextTotalPage);
        public const string HighLightTextPageNoOfTotalPage = nameof(HighLightTextPageNoOfTotalPage);
        public const string Digitally_Signed_By = nameof(Digitally_Signed_By);
        public const string PdfExportFolderPath = nameof(PdfExportFolderPath);
        public const string DefaultLoggingExt = nameof(DefaultLoggingExt);
        public const string PdfPasswordType = nameof(PdfPasswordType);
        public const string WriteMailCheckFile = nameof(WriteMailCheckFile);
        public const string NBITASMASTERID = nameof(NBITASMASTERID);
        public const string TemplateEmailDetails = nameof(TemplateEmailDetails);
        public const string DateFormatExpected = nameof(DateFormatExpected);
        public const string Signature_JPG = nameof(Signature_JPG);
        public const string TemplateEmailAddContent = nameof(TemplateEmailAddContent);
        public const string TemplateEmailAdd1Content = nameof(TemplateEmailAdd1Content);
    }
}
