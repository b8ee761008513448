/*
 * Declares the completion events of a WCF client class, which derives from
 * System.ServiceModel.ClientBase<FileSrv> and implements FileSrv, covering import, upload-status
 * and export operations. Each event has explicit add and remove accessors over its own private
 * delegate field, so that field holds the whole subscriber list. The events share no state: each
 * accessor pair touches only its own field. Any code that raises one of these events reads the
 * field, which stays null until a handler is added.
 */
namespace BelmeRa.FileRef
{
    public partial class FileSrvClient : System.ServiceModel.ClientBase<FileSrv>, FileSrv
    {
        /// <summary>
        /// Starts null. Each add appends the new handler to the end of the delegate chain, so
        /// handlers run in the order they subscribed.
        /// </summary>
        private System.EventHandler<ImportBankStatementCompletedEventArgs> importBankStatementCompleted;

        /// <summary>
        /// Subscribers are held in the field importBankStatementCompleted, not in a
        /// compiler-generated one. Each event below follows the same rule: add and remove must name
        /// the same field, or unsubscribing leaves the handler attached.
        /// </summary>
        public event System.EventHandler<ImportBankStatementCompletedEventArgs> ImportBankStatementCompleted
        {
            // Adding the same handler twice puts it in the chain twice, and one raise then calls
            // it twice.
            add { importBankStatementCompleted += value; }
            // Removes only the last matching entry. If h is subscribed twice and removed once, h
            // still runs once per raise. Removing a handler that was never added leaves the field
            // unchanged, and removing the last handler sets the field back to null.
            remove { importBankStatementCompleted -= value; }
        }

        /// <summary>
        /// Holds the subscribers of GetFailedInstructionCompleted and is written through the
        /// accessors just below.
        /// </summary>
        private System.EventHandler<GetFailedInstructionCompletedEventArgs> getFailedInstructionCompleted;

        public event System.EventHandler<GetFailedInstructionCompletedEventArgs> GetFailedInstructionCompleted
        {
            // Adding null leaves the field as it was, because combining a delegate with null
            // returns the other operand.
            add { getFailedInstructionCompleted += value; }
            remove { getFailedInstructionCompleted -= value; }
        }

        /// <summary>
        /// The field's generic argument must match the event's type, because the accessors assign
        /// the combined delegate straight back to the field.
        /// </summary>
        private System.EventHandler<GetImportBillFilecodeDataCompletedEventArgs> getImportBillFilecodeDataCompleted;

        public event System.EventHandler<GetImportBillFilecodeDataCompletedEventArgs> GetImportBillFilecodeDataCompleted
        {
            add { getImportBillFilecodeDataCompleted += value; }
            remove { getImportBillFilecodeDataCompleted -= value; }
        }

        private System.EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs> getImportCashBankExcelDetailsCompleted;

        public event System.EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs> GetImportCashBankExcelDetailsCompleted
        {
            add { getImportCashBankExcelDetailsCompleted += value; }
            remove { getImportCashBankExcelDetailsCompleted -= value; }
        }

        /// <summary>
        /// The check and import cash-bank events use separate fields. A handler attached to
        /// CheckImportCashBankFileCompleted is therefore not in importCashBankExcelCompleted and is
        /// not called when that field is invoked.
        /// </summary>
        private System.EventHandler<CheckImportCashBankFileCompletedEventArgs> checkImportCashBankFileCompleted;

        public event System.EventHandler<CheckImportCashBankFileCompletedEventArgs> CheckImportCashBankFileCompleted
        {
            add { checkImportCashBankFileCompleted += value; }
            remove { checkImportCashBankFileCompleted -= value; }
        }

        private System.EventHandler<ImportCashBankExcelCompletedEventArgs> importCashBankExcelCompleted;

        public event System.EventHandler<ImportCashBankExcelCompletedEventArgs> ImportCashBankExcelCompleted
        {
            add { importCashBankExcelCompleted += value; }
            remove { importCashBankExcelCompleted -= value; }
        }

        private System.EventHandler<GetInstTranReasonCodeCompletedEventArgs> getInstTranReasonCodeCompleted;

        public event System.EventHandler<GetInstTranReasonCodeCompletedEventArgs> GetInstTranReasonCodeCompleted
        {
            add { getInstTranReasonCodeCompleted += value; }
            remove { getInstTranReasonCodeCompleted -= value; }
        }

        private System.EventHandler<UpdateEInvoiceDetCompletedEventArgs> updateEInvoiceDetCompleted;

        public event System.EventHandler<UpdateEInvoiceDetCompletedEventArgs> UpdateEInvoiceDetCompleted
        {
            add { updateEInvoiceDetCompleted += value; }
            remove { updateEInvoiceDetCompleted -= value; }
        }

        /// <summary>
        /// Like every field here, this one is private, so outside code can only subscribe or
        /// unsubscribe through the event and cannot invoke or overwrite the list.
        /// </summary>
        private System.EventHandler<GetBoModifyFilesDataCompletedEventArgs> getBoModifyFilesDataCompleted;

        public event System.EventHandler<GetBoModifyFilesDataCompletedEventArgs> GetBoModifyFilesDataCompleted
        {
            add { getBoModifyFilesDataCompleted += value; }
            remove { getBoModifyFilesDataCompleted -= value; }
        }

        private System.EventHandler<CheckUploadStatusCompletedEventArgs> checkUploadStatusCompleted;

        public event System.EventHandler<CheckUploadStatusCompletedEventArgs> CheckUploadStatusCompleted
        {
            add { checkUploadStatusCompleted += value; }
            remove { checkUploadStatusCompleted -= value; }
        }

        private System.EventHandler<GetExportBoRecordsCompletedEventArgs> getExportBoRecordsCompleted;

        public event System.EventHandler<GetExportBoRecordsCompletedEventArgs> GetExportBoRecordsCompleted
        {
            add { getExportBoRecordsCompleted += value; }
            remove { getExportBoRecordsCompleted -= value; }
        }

        /// <summary>
        /// The export and get-export record events use separate fields. A handler must subscribe to
        /// each event it wants to receive.
        /// </summary>
        private System.EventHandler<ExportBoRecordsCompletedEventArgs> exportBoRecordsCompleted;

        public event System.EventHandler<ExportBoRecordsCompletedEventArgs> ExportBoRecordsCompleted
        {
            add { exportBoRecordsCompleted += value; }
            remove { exportBoRecordsCompleted -= value; }
        }

        private System.EventHandler<GetExportBOPOASinaturesCompletedEventArgs> getExportBOPOASinaturesCompleted;

        public event System.EventHandler<GetExportBOPOASinaturesCompletedEventArgs> GetExportBOPOASinaturesCompleted
        {
            add { getExportBOPOASinaturesCompleted += value; }
            remove { getExportBOPOASinaturesCompleted -= value; }
        }

        private System.EventHandler<GetExportCommonFileUploadRecordsCompletedEventArgs> getExportCommonFileUploadRecordsCompleted;

        public event System.EventHandler<GetExportCommonFileUploadRecordsCompletedEventArgs> GetExportCommonFileUploadRecordsCompleted
        {
            add { getExportCommonFileUploadRecordsCompleted += value; }
            remove { getExportCommonFileUploadRecordsCompleted -= value; }
        }

        private System.EventHandler<GetFtpAutoResponseCompletedEventArgs> getFtpAutoResponseCompleted;

        public event System.EventHandler<GetFtpAutoResponseCompletedEventArgs> GetFtpAutoResponseCompleted
        {
            add { getFtpAutoResponseCompleted += value; }
            remove { getFtpAutoResponseCompleted -= value; }
        }

        private System.EventHandler<ExportCommonFileRecordsCompletedEventArgs> exportCommonFileRecordsCompleted;

        public event System.EventHandler<ExportCommonFileRecordsCompletedEventArgs> ExportCommonFileRecordsCompleted
        {
            add { exportCommonFileRecordsCompleted += value; }
            remove { exportCommonFileRecordsCompleted -= value; }
        }

        /// <summary>
        /// Delegates are immutable. A copy of this field taken before invoking it is therefore not
        /// changed by handlers that add or remove themselves during the call.
        /// </summary>
        private System.EventHandler<ExportODINFileCompletedEventArgs> exportODINFileCompleted;

        /// <summary>
        /// Add and remove here must both name exportODINFileCompleted. Pointing remove at
        /// another field would leave handlers subscribed with no error.
        /// </summary>
        public event System.EventHandler<ExportODINFileCompletedEventArgs> ExportODINFileCompleted
        {
            add { exportODINFileCompleted += value; }
            remove { exportODINFileCompleted -= value; }
        }

        /// <summary>
        /// This is the last event in the pattern. Any new event for this client needs its own
        /// field, plus add and remove accessors that both name that field.
        /// </summary>
        private System.EventHandler<ExportOtherFrontEndFileCompletedEventArgs> exportOtherFrontEndFileCompleted;

        public event System.EventHandler<ExportOtherFrontEndFileCompletedEventArgs> ExportOtherFrontEndFileCompleted
        {
            add { exportOtherFrontEndFileCompleted += value; }
            // After this remove, the field is null once no handlers remain, so invoking it then
            // needs a null check.
            remove { exportOtherFrontEndFileCompleted -= value; }
        }
    }
}
