/*
 * Declares WCF client events for the TransactionsSrv service contract, seventeen public events in
 * all. Each event has its own strongly typed event-arguments class, so a subscriber's handler gets
 * data that matches that one event.
 */
namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
		/// <summary>
		/// These are field-like events, so each one is null until a handler subscribes, and any
		/// code that raises one must allow for having no subscribers.
		/// </summary>
		public event System.EventHandler<SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs> SaveConfiscateVerifyUnVerifyDetailsCompleted;
        
        public event System.EventHandler<GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs> GetExternalUnPledgorAcceptRejectDetailsCompleted;
        
        public event System.EventHandler<SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs> SaveExternalUnPledgorAcceptRejectDetailsCompleted;
        
        public event System.EventHandler<GetBOInternalRejectDataCompletedEventArgs> GetBOInternalRejectDataCompleted;
        
        public event System.EventHandler<SaveBOInternalRejectCompletedEventArgs> SaveBOInternalRejectCompleted;
        
        public event System.EventHandler<CheckInternalRefNoCompletedEventArgs> CheckInternalRefNoCompleted;
        
        public event System.EventHandler<GetBOInternalRevokeDataCompletedEventArgs> GetBOInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveBOInternalRevokeCompletedEventArgs> SaveBOInternalRevokeCompleted;
        
        public event System.EventHandler<GetInstructionRejectDetailsCompletedEventArgs> GetInstructionRejectDetailsCompleted;
        
        public event System.EventHandler<GetEditInstructionRejectDetailsCompletedEventArgs> GetEditInstructionRejectDetailsCompleted;
        
        public event System.EventHandler<SaveInstructionRejectCompletedEventArgs> SaveInstructionRejectCompleted;
        
        public event System.EventHandler<GetInstructionRevokeDetailsCompletedEventArgs> GetInstructionRevokeDetailsCompleted;
        
        public event System.EventHandler<GetTotalSlipDetailsCompletedEventArgs> GetTotalSlipDetailsCompleted;
        
        public event System.EventHandler<ValidateSlipNoCompletedEventArgs> ValidateSlipNoCompleted;
        
        public event System.EventHandler<SaveInstructionRevokeCompletedEventArgs> SaveInstructionRevokeCompleted;
        
        public event System.EventHandler<GetInternalRejectHelpDetailsCompletedEventArgs> GetInternalRejectHelpDetailsCompleted;
        
        public event System.EventHandler<GetInstructionRejectHelpDetailsCompletedEventArgs> GetInstructionRejectHelpDetailsCompleted;
    }
}
