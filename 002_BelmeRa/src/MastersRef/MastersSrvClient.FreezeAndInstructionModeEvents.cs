/*
 * Declares the completion events on one part of a partial client class for the MastersSrv service,
 * built on System.ServiceModel.ClientBase. The events cover freeze, instruction-mode,
 * instruction-payment-mode, geographical, statement-frequency and account-type master operations.
 * Each event has its own CompletedEventArgs type, so a handler gets results typed for one
 * operation. Nothing in this part raises the events. They are field-like events, so each holds
 * null until a handler is attached.
 */
namespace BelmeRa.MastersRef {
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// As with any field-like event, attaching the same handler twice makes it run twice per
        /// raise, and removing a handler that was never attached does nothing.
        /// </summary>
        public event System.EventHandler<BelmeRa.MastersRef.SaveFreezeInitiatedByCompletedEventArgs> SaveFreezeInitiatedByCompleted;
        
        /// <summary>
        /// From here the Get and Save events come in pairs per master, each with a different args
        /// type, so a handler written for one cannot be attached to the other.
        /// </summary>
        public event System.EventHandler<BelmeRa.MastersRef.GetFreezeQuantityTypeCompletedEventArgs> GetFreezeQuantityTypeCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveFreezeQuantityTypeCompletedEventArgs> SaveFreezeQuantityTypeCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.GetInstructionPaymentModeCompletedEventArgs> GetInstructionPaymentModeCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveInstructionPaymentModeCompletedEventArgs> SaveInstructionPaymentModeCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.GetInstructionModeCompletedEventArgs> GetInstructionModeCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveInstructionModeCompletedEventArgs> SaveInstructionModeCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.GetFreezeReasonMasterCompletedEventArgs> GetFreezeReasonMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveFreezeReasonMasterCompletedEventArgs> SaveFreezeReasonMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.GetFreezeSubOptionMasterCompletedEventArgs> GetFreezeSubOptionMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveFreezeSubOptionMasterCompletedEventArgs> SaveFreezeSubOptionMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.GetGeographicalMasterCompletedEventArgs> GetGeographicalMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveGeographicalMasterCompletedEventArgs> SaveGeographicalMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.GetStatementFrequencyMasterCompletedEventArgs> GetStatementFrequencyMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveStatementFrequencyMasterCompletedEventArgs> SaveStatementFrequencyMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.GetAccountTypeMasterCompletedEventArgs> GetAccountTypeMasterCompleted;
        
        public event System.EventHandler<BelmeRa.MastersRef.SaveAccountTypeMasterCompletedEventArgs> SaveAccountTypeMasterCompleted;
        
        /// <summary>
        /// This one uses GetInstructionTransferCompletedEventArgs, so its handlers are typed
        /// separately from the instruction-mode handlers above.
        /// </summary>
        public event System.EventHandler<BelmeRa.MastersRef.GetInstructionTransferCompletedEventArgs> GetInstructionTransferCompleted;
    }
}
