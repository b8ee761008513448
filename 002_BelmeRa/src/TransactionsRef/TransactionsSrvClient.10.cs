/*
 * Declares completion events on a WCF client proxy. The proxy derives from ClientBase over the
 * TransactionsSrv contract and also implements that contract. Every member shown is a field-like
 * event whose handler receives its own typed EventArgs class, so callers subscribe separately to
 * each operation. Because the class is partial, code in any of its parts can raise these events,
 * but outside code can only add or remove handlers.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    using System.ServiceModel;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        /// <summary>
        /// As a field-like event, this stays null until a handler is added, so code that raises it
        /// must check for null first.
        /// </summary>
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveRestatInternalRejectCompletedEventArgs> SaveRestatInternalRejectCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetRestatInternalRevokeDataCompletedEventArgs> GetRestatInternalRevokeDataCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveRestatInternalRevokeCompletedEventArgs> SaveRestatInternalRevokeCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetInwardTransactionProcessingDetailsCompletedEventArgs> GetInwardTransactionProcessingDetailsCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetDataForInwardOutwardCompletedEventArgs> GetDataForInwardOutwardCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveInwardOutwardRegisterCompletedEventArgs> SaveInwardOutwardRegisterCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveInwardTransactionProcessingDetailsCompletedEventArgs> SaveInwardTransactionProcessingDetailsCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetCBAndJVSeriesDetailsCompletedEventArgs> GetCBAndJVSeriesDetailsCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetInwardClientDetailsCompletedEventArgs> GetInwardClientDetailsCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveInwardClientDetailsCompletedEventArgs> SaveInwardClientDetailsCompleted;
        
        /// <summary>
        /// The bank reconciliation events form list, data and save groups, one set for the
        /// automatic flow and one for the manual flow, and each uses its own args type.
        /// </summary>
        public event System.EventHandler<BelmeRa.TransactionsRef.GetListForBankRecoCompletedEventArgs> GetListForBankRecoCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetDataForAutoBankRecoCompletedEventArgs> GetDataForAutoBankRecoCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveBankAutoRecoCompletedEventArgs> SaveBankAutoRecoCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetListForManualBankRecoCompletedEventArgs> GetListForManualBankRecoCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.GetDataForManualBankRecoCompletedEventArgs> GetDataForManualBankRecoCompleted;
        
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveManualRecoCompletedEventArgs> SaveManualRecoCompleted;
        
        /// <summary>
        /// Keep the event name exactly as spelled, because handlers subscribe by this member name
        /// and renaming it breaks every subscriber.
        /// </summary>
        public event System.EventHandler<BelmeRa.TransactionsRef.GetListForDoucumentIdPodStatusCompletedEventArgs> GetListForDoucumentIdPodStatusCompleted;
    }
}
