// Stand-in for the server's business layer (BelmeRa.BLL.File): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.File
{
    public class BoModifyFilesUsingAPIBLL
    {
        public BoModifyFilesUsingAPIBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoModifyFilesData(BelmeRa.Model.Import.BoModifyFilesUsingAPISC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string CheckUploadStatus(string a0, string a1, string a2, string a3, string a4, string a5, long a6, int a7, string a8, string a9, string a10, string a11, string a12, string a13, string a14) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class eInvoiceResponseBLL
    {
        public eInvoiceResponseBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string UpdateEInvoiceDet(System.Collections.Generic.List<BelmeRa.Model.Import.modeInvoiceDetailsSC> a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportAldeRiaBLL
    {
        public ExportAldeRiaBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string ExportOffMktLTCG(BelmeRa.Model.Export.ExportAldeRiaSC a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string ExportRightsLTCG(BelmeRa.Model.Export.ExportAldeRiaSC a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportBLL
    {
        public ExportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataToExport(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportBOPOASinaturesBLL
    {
        public ExportBOPOASinaturesBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetExportBOPOASinatures(BelmeRa.Model.Export.TempBOPOAParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportBSDABLL
    {
        public ExportBSDABLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse ExportBSDAList(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetExportBSDAPANDetails(int a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportCommonFileUploadBLL
    {
        public ExportCommonFileUploadBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse ExportCommonFileRecords(BelmeRa.Model.Export.CommonFileUploadSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetExportCommonFileUploadRecords(BelmeRa.Model.Export.CommonFileUploadSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFtpAutoResponse(string a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportMilesHoldingBLL
    {
        public ExportMilesHoldingBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string ExportMilesHolding(BelmeRa.Model.Export.TempExportMilesTransSC a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportMilesTransactionBLL
    {
        public ExportMilesTransactionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string ExportMilesTransaction(BelmeRa.Model.Export.TempExportMilesTransSC a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportODINFileBLL
    {
        public ExportODINFileBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string ExportODINFile(BelmeRa.Model.Export.TempODINFileSC a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportOtherFrontEndFileBLL
    {
        public ExportOtherFrontEndFileBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string ExportOtherFrontEndFile(BelmeRa.Model.Export.TempExportOtherFrontEndFileParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ImportBLL
    {
        public ImportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetFailedInstruction(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetImportBillFilecodeData() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstTranReasonCode(BelmeRa.Model.Transactions.InstructionsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ImportBankStatement(BelmeRa.Model.Import.TempBankStatementParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ImportFiles(BelmeRa.Model.Import.ImportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ImportInstructionsData(BelmeRa.Model.Import.InstructionsParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse RecentImports<T>(System.Enum a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveClCASModeCharges(byte[] a0, int a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ImportCashBankExcelBLL
    {
        public ImportCashBankExcelBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse CheckImportCashBankFile(byte[] a0, BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetImportCashBankExcelDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ImportCashBankExcel(string a0, BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
