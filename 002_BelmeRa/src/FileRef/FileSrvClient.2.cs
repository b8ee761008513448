namespace BelmeRa.FileRef
{
    public partial class FileSrvClient : System.ServiceModel.ClientBase<FileSrv>, FileSrv
    {
        private System.EventHandler<ImportBankStatementCompletedEventArgs> c0ee1c38cc906bf709d68e135219b3654;

        /// <summary>
        /// Subscribers are held in the field c0ee1c38cc906bf709d68e135219b3654, not in a
        /// compiler-generated one. Each event below follows the same rule: add and remove must name
        /// the same field, or unsubscribing leaves the handler attached.
        /// </summary>
        public event System.EventHandler<ImportBankStatementCompletedEventArgs> ImportBankStatementCompleted
        {
            // Adding null leaves the subscriber list as it was, because combining a delegate with
            // null returns the other delegate.
            add { c0ee1c38cc906bf709d68e135219b3654 += value; }
            // Removing a handler that was never added changes nothing. If the same handler was
            // added twice, one remove drops only its last copy, so it still runs once.
            remove { c0ee1c38cc906bf709d68e135219b3654 -= value; }
        }

        private System.EventHandler<GetFailedInstructionCompletedEventArgs> cfb1929ce6620dcf86c92928e4714e55e;

        /// <summary>
        /// Each event has its own field, so subscribers to one completion never receive another
        /// operation's arguments.
        /// </summary>
        public event System.EventHandler<GetFailedInstructionCompletedEventArgs> GetFailedInstructionCompleted
        {
            add { cfb1929ce6620dcf86c92928e4714e55e += value; }
            remove { cfb1929ce6620dcf86c92928e4714e55e -= value; }
        }

        private System.EventHandler<GetImportBillFilecodeDataCompletedEventArgs> c0363218032b4435eaeeba0374062bc72;

        public event System.EventHandler<GetImportBillFilecodeDataCompletedEventArgs> GetImportBillFilecodeDataCompleted
        {
            add { c0363218032b4435eaeeba0374062bc72 += value; }
            remove { c0363218032b4435eaeeba0374062bc72 -= value; }
        }

        private System.EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs> c7af04a2a6020999eb54af5dbcf03774e;

        public event System.EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs> GetImportCashBankExcelDetailsCompleted
        {
            add { c7af04a2a6020999eb54af5dbcf03774e += value; }
            remove { c7af04a2a6020999eb54af5dbcf03774e -= value; }
        }

        private System.EventHandler<CheckImportCashBankFileCompletedEventArgs> c9a5be682c96396e66ab550bbd4ce0f9a;

        public event System.EventHandler<CheckImportCashBankFileCompletedEventArgs> CheckImportCashBankFileCompleted
        {
            add { c9a5be682c96396e66ab550bbd4ce0f9a += value; }
            remove { c9a5be682c96396e66ab550bbd4ce0f9a -= value; }
        }

        private System.EventHandler<ImportCashBankExcelCompletedEventArgs> c7160d598a617c4ceced4ae08b43105dc;

        public event System.EventHandler<ImportCashBankExcelCompletedEventArgs> ImportCashBankExcelCompleted
        {
            add { c7160d598a617c4ceced4ae08b43105dc += value; }
            remove { c7160d598a617c4ceced4ae08b43105dc -= value; }
        }

        private System.EventHandler<GetInstTranReasonCodeCompletedEventArgs> c5f7e0029d223335ff172fa888819078d;

        public event System.EventHandler<GetInstTranReasonCodeCompletedEventArgs> GetInstTranReasonCodeCompleted
        {
            add { c5f7e0029d223335ff172fa888819078d += value; }
            remove { c5f7e0029d223335ff172fa888819078d -= value; }
        }

        private System.EventHandler<UpdateEInvoiceDetCompletedEventArgs> ce662f4bcb920b52d28e8447058b201cf;

        public event System.EventHandler<UpdateEInvoiceDetCompletedEventArgs> UpdateEInvoiceDetCompleted
        {
            add { ce662f4bcb920b52d28e8447058b201cf += value; }
            remove { ce662f4bcb920b52d28e8447058b201cf -= value; }
        }

        private System.EventHandler<GetBoModifyFilesDataCompletedEventArgs> c0922cb42fbc7cd27d78e91094d7d1764;

        public event System.EventHandler<GetBoModifyFilesDataCompletedEventArgs> GetBoModifyFilesDataCompleted
        {
            add { c0922cb42fbc7cd27d78e91094d7d1764 += value; }
            remove { c0922cb42fbc7cd27d78e91094d7d1764 -= value; }
        }

        private System.EventHandler<CheckUploadStatusCompletedEventArgs> cebac5a4a3d81cca642119b2baa8e55a2;

        public event System.EventHandler<CheckUploadStatusCompletedEventArgs> CheckUploadStatusCompleted
        {
            add { cebac5a4a3d81cca642119b2baa8e55a2 += value; }
            remove { cebac5a4a3d81cca642119b2baa8e55a2 -= value; }
        }

        private System.EventHandler<GetExportBoRecordsCompletedEventArgs> c34949dfeab35ed5aad9cea6f0682e8d0;

        public event System.EventHandler<GetExportBoRecordsCompletedEventArgs> GetExportBoRecordsCompleted
        {
            add { c34949dfeab35ed5aad9cea6f0682e8d0 += value; }
            remove { c34949dfeab35ed5aad9cea6f0682e8d0 -= value; }
        }

        private System.EventHandler<ExportBoRecordsCompletedEventArgs> cb81679131450d0db0fbdf43593105235;

        public event System.EventHandler<ExportBoRecordsCompletedEventArgs> ExportBoRecordsCompleted
        {
            add { cb81679131450d0db0fbdf43593105235 += value; }
            remove { cb81679131450d0db0fbdf43593105235 -= value; }
        }

        private System.EventHandler<GetExportBOPOASinaturesCompletedEventArgs> c9688099778d1fc72284b508ada50f84d;

        public event System.EventHandler<GetExportBOPOASinaturesCompletedEventArgs> GetExportBOPOASinaturesCompleted
        {
            add { c9688099778d1fc72284b508ada50f84d += value; }
            remove { c9688099778d1fc72284b508ada50f84d -= value; }
        }

        private System.EventHandler<GetExportCommonFileUploadRecordsCompletedEventArgs> c15f7df601315908c2047f79e814fd97e;

        public event System.EventHandler<GetExportCommonFileUploadRecordsCompletedEventArgs> GetExportCommonFileUploadRecordsCompleted
        {
            add { c15f7df601315908c2047f79e814fd97e += value; }
            remove { c15f7df601315908c2047f79e814fd97e -= value; }
        }

        private System.EventHandler<GetFtpAutoResponseCompletedEventArgs> c07227a50e37f5da3325e180fc0c7d1d5;

        public event System.EventHandler<GetFtpAutoResponseCompletedEventArgs> GetFtpAutoResponseCompleted
        {
            add { c07227a50e37f5da3325e180fc0c7d1d5 += value; }
            remove { c07227a50e37f5da3325e180fc0c7d1d5 -= value; }
        }

        private System.EventHandler<ExportCommonFileRecordsCompletedEventArgs> ccedd251df06dcbfe8b12e2f55e13723d;

        public event System.EventHandler<ExportCommonFileRecordsCompletedEventArgs> ExportCommonFileRecordsCompleted
        {
            add { ccedd251df06dcbfe8b12e2f55e13723d += value; }
            remove { ccedd251df06dcbfe8b12e2f55e13723d -= value; }
        }

        private System.EventHandler<ExportODINFileCompletedEventArgs> c5483e397df832110391b704370dfdf36;

        /// <summary>
        /// Add and remove here must both name c5483e397df832110391b704370dfdf36. Pointing remove at
        /// another field would leave handlers subscribed with no error.
        /// </summary>
        public event System.EventHandler<ExportODINFileCompletedEventArgs> ExportODINFileCompleted
        {
            add { c5483e397df832110391b704370dfdf36 += value; }
            remove { c5483e397df832110391b704370dfdf36 -= value; }
        }

        private System.EventHandler<ExportOtherFrontEndFileCompletedEventArgs> cf49bebfc96cc500ee97a7fdacd26df2f;

        public event System.EventHandler<ExportOtherFrontEndFileCompletedEventArgs> ExportOtherFrontEndFileCompleted
        {
            add { cf49bebfc96cc500ee97a7fdacd26df2f += value; }
            remove { cf49bebfc96cc500ee97a7fdacd26df2f -= value; }
        }
    }
}
