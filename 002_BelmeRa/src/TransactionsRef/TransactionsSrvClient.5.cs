namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <remarks/>
        public event System.EventHandler<CheckInstructionEntryDateCompletedEventArgs> CheckInstructionEntryDateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveInstructionCompletedEventArgs> SaveInstructionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetInstructionDetailsCompletedEventArgs> GetInstructionDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetPOAInstructionDetailsCompletedEventArgs> GetPOAInstructionDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetImportPOAInstCSVCompletedEventArgs> GetImportPOAInstCSVCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetImportNormalInstCSVCompletedEventArgs> GetImportNormalInstCSVCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetNSDLDPNameCompletedEventArgs> GetNSDLDPNameCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetCMIDNameCompletedEventArgs> GetCMIDNameCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetEarlyPayInBOIDAndCMIDCompletedEventArgs> GetEarlyPayInBOIDAndCMIDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CheckCMIDDetailsCompletedEventArgs> CheckCMIDDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CheckSettlementDetailsCompletedEventArgs> CheckSettlementDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<CheckISINDetailsCompletedEventArgs> CheckISINDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSlipReconciliationCompletedEventArgs> GetSlipReconciliationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetSlipGridDetailsCompletedEventArgs> GetSlipGridDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveSlipRecoCompletedEventArgs> SaveSlipRecoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetInstructionsStatusDetailsCompletedEventArgs> GetInstructionsStatusDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetInstructionStatusGridCompletedEventArgs> GetInstructionStatusGridCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetBOHoldingDetailsForLooseSlipCompletedEventArgs> GetBOHoldingDetailsForLooseSlipCompleted;
    }
}
