// Stand-in for the server's business layer (BelmeRa.BLL.AddOnUtility): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.AddOnUtility
{
    public class BankDeleteBLL
    {
        public BankDeleteBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCBList(long a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetData(long a0, System.DateTime a1, System.DateTime a2, string a3, bool a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string DeleteData(long a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BillDeletionBLL
    {
        public BillDeletionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBillDeleteDatecheck(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBillDelete(BelmeRa.Model.AddOnUtility.BillDeletionParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BulkJVImportBLL
    {
        public BulkJVImportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetJVSeriesCombo(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse ImportJVFile(string a0, string a1, string a2, BelmeRa.Model.AddOnUtility.BulkJVImportParam a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CASFileDeletionBLL
    {
        public CASFileDeletionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCASFileDelete(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCASFileDelete(BelmeRa.Model.AddOnUtility.CASFileDeletionParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ChangeExecutionDateBLL
    {
        public ChangeExecutionDateBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string SaveChangeExeDate(int a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ChangeFeesDescriptionBLL
    {
        public ChangeFeesDescriptionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string SaveChangeFeesDescriptionDetails(string a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DeleteInstructionImportedfromJallaLorBLL
    {
        public DeleteInstructionImportedfromJallaLorBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBatchDetailNo(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DeleteMarginInstructionImportedfromJallaLorBLL
    {
        public DeleteMarginInstructionImportedfromJallaLorBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetMarginBatchDetailNo(BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveMarginInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DeleteMTFInstrucImportedfromJallaLorBLL
    {
        public DeleteMTFInstrucImportedfromJallaLorBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetMTFBatchDetailNo(BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveMTFInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class IntrestCalculationBLL
    {
        public IntrestCalculationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetIntrestCalculation(BelmeRa.Model.AddOnUtility.IntrestParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetIntrestCalculationDetails(BelmeRa.Model.AddOnUtility.IntrestParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PrintAuthorisedSignatureInReportBLL
    {
        public PrintAuthorisedSignatureInReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetReportInfoForAuthorisedSign(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveAuthorisedSignatureInReport(int a0, string a1, string a2, string a3, System.Collections.Generic.Dictionary<string, byte[]> a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReImportSignatureBLL
    {
        public ReImportSignatureBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetResetSignatureDetails(BelmeRa.Model.AddOnUtility.ReImportSignatureParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RemoveInactiveClientBLL
    {
        public RemoveInactiveClientBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForRemoveInactiveClient(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRemoveInactiveClient(byte[] a0, string a1, BelmeRa.Model.RemoveInactiveClientSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ResetScanInstructionBLL
    {
        public ResetScanInstructionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetResetScanInstructionDetails(BelmeRa.Model.AddOnUtility.ResetScanInstructionSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveResetScanInstruction(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SetAndRemoveFlagBLL
    {
        public SetAndRemoveFlagBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetSetAndRemoveFlagDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSetAndRemoveFlagDetails(BelmeRa.Model.AddOnUtility.SetAndRemoveFlagSCParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SettlementDetailsBLL
    {
        public SettlementDetailsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetSettlementDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
