/*
 * Exposes completion events on the MastersSrv service client for instruction books, cheque books,
 * branches, clients, POA records, slips and nominee details. There is one event per operation, and
 * each is typed with that operation's own completed-event arguments class. The class derives from
 * ClientBase<MastersSrv> and also implements MastersSrv.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : ClientBase<MastersSrv>, MastersSrv
    {
        /// <summary>
        /// As a field-like event, it stays null until a handler is added, so any code that raises
        /// it must check for null first.
        /// </summary>
        public event EventHandler<SaveClientInstructionBookCompletedEventArgs> SaveClientInstructionBookCompleted;
        public event EventHandler<SavePOAInstructionBookCompletedEventArgs> SavePOAInstructionBookCompleted;
        public event EventHandler<SaveBranchInstructionBookCompletedEventArgs> SaveBranchInstructionBookCompleted;
        public event EventHandler<GetChqBookInwardMstCompletedEventArgs> GetChqBookInwardMstCompleted;
        public event EventHandler<GetExchangeMasterCompletedEventArgs> GetExchangeMasterCompleted;
        public event EventHandler<GetBranchDetailsCompletedEventArgs> GetBranchDetailsCompleted;
        /// <summary>
        /// The lower-case first letter is the member's actual name, and C# is case-sensitive, so
        /// subscribers must use exactly saveBranchDetailsCompleted.
        /// </summary>
        public event EventHandler<saveBranchDetailsCompletedEventArgs> saveBranchDetailsCompleted;
        public event EventHandler<GetChqBookIssuedToCompletedEventArgs> GetChqBookIssuedToCompleted;
        public event EventHandler<GetInstructionBookDetailsCompletedEventArgs> GetInstructionBookDetailsCompleted;
        public event EventHandler<GetUnusedSlipCompletedEventArgs> GetUnusedSlipCompleted;
        public event EventHandler<GetSlipInfoByNoCompletedEventArgs> GetSlipInfoByNoCompleted;
        public event EventHandler<GetClientRecordCompletedEventArgs> GetClientRecordCompleted;
        public event EventHandler<GetBranchRecordCompletedEventArgs> GetBranchRecordCompleted;
        public event EventHandler<GetPOARecordCompletedEventArgs> GetPOARecordCompleted;
        public event EventHandler<GetBranchToClientCompletedEventArgs> GetBranchToClientCompleted;
        public event EventHandler<CheckInternalRefNoCompletedEventArgs> CheckInternalRefNoCompleted;
        public event EventHandler<GetClientDetailsCompletedEventArgs> GetClientDetailsCompleted;
        public event EventHandler<GetMainNomineeDetailsCompletedEventArgs> GetMainNomineeDetailsCompleted;
    }
}
