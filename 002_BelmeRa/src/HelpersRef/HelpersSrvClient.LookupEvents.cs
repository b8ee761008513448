/*
 * Keeps subscriber lists for the completion notifications of a service client that derives from
 * the WCF ClientBase over the HelpersSrv contract. Each notification pairs a private delegate
 * field with a public event whose add and remove accessors combine handlers into that field or
 * take them out of it. The events here only store handlers. Invoking one means calling its field,
 * which is null until a first handler is added. Every pair follows the same pattern, so a new
 * completion event is added by copying one pair and changing the EventArgs type and names.
 */
using System;

namespace BelmeRa.HelpersRef
{
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<HelpersSrv>, HelpersSrv
    {
        /// <summary>
        /// Backing store for GetClientNameCompleted. It holds the combined invocation list, or null
        /// when nothing is subscribed, so code that invokes it must test for null first.
        /// </summary>
        private EventHandler<GetClientNameCompletedEventArgs> getClientNameCompleted;

        /// <summary>
        /// Explicit accessors send subscriptions to this private field instead of a
        /// compiler-generated one, so the field name is what the invoking code must use.
        /// </summary>
        public event EventHandler<GetClientNameCompletedEventArgs> GetClientNameCompleted
        {
            // Combining appends to the invocation list. Adding the same handler twice makes it run
            // twice per completion, and adding null leaves the list unchanged.
            add { getClientNameCompleted += value; }
            // Removal takes out only the last matching occurrence. Removing a handler that was
            // never added does nothing, and removing the only one sets the field back to null.
            remove { getClientNameCompleted -= value; }
        }

        /// <summary>
        /// Same field-and-event pair as above, here for GetDPNameCompleted; its handlers receive
        /// GetDPNameCompletedEventArgs.
        /// </summary>
        private EventHandler<GetDPNameCompletedEventArgs> getDPNameCompleted;

        public event EventHandler<GetDPNameCompletedEventArgs> GetDPNameCompleted
        {
            add { getDPNameCompleted += value; }
            remove { getDPNameCompleted -= value; }
        }

        private EventHandler<GetServerDateCompletedEventArgs> getServerDateCompleted;

        public event EventHandler<GetServerDateCompletedEventArgs> GetServerDateCompleted
        {
            add { getServerDateCompleted += value; }
            remove { getServerDateCompleted -= value; }
        }

        private EventHandler<GetValidDateCompletedEventArgs> getValidDateCompleted;

        public event EventHandler<GetValidDateCompletedEventArgs> GetValidDateCompleted
        {
            add { getValidDateCompleted += value; }
            remove { getValidDateCompleted -= value; }
        }

        private EventHandler<GetBanksCompletedEventArgs> getBanksCompleted;

        public event EventHandler<GetBanksCompletedEventArgs> GetBanksCompleted
        {
            add { getBanksCompleted += value; }
            remove { getBanksCompleted -= value; }
        }

        private EventHandler<GetSettlementDetailsCompletedEventArgs> getSettlementDetailsCompleted;

        public event EventHandler<GetSettlementDetailsCompletedEventArgs> GetSettlementDetailsCompleted
        {
            add { getSettlementDetailsCompleted += value; }
            remove { getSettlementDetailsCompleted -= value; }
        }

        private EventHandler<GetSlipBookNoListCompletedEventArgs> getSlipBookNoListCompleted;

        public event EventHandler<GetSlipBookNoListCompletedEventArgs> GetSlipBookNoListCompleted
        {
            add { getSlipBookNoListCompleted += value; }
            remove { getSlipBookNoListCompleted -= value; }
        }

        /// <summary>
        /// The field and event types must stay in step, because the accessors only compile when the
        /// field's delegate type matches the event's EventHandler type argument.
        /// </summary>
        private EventHandler<GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs> getUnpledgeAcceptRejectSeqDetailsCompleted;

        public event EventHandler<GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs> GetUnpledgeAcceptRejectSeqDetailsCompleted
        {
            add { getUnpledgeAcceptRejectSeqDetailsCompleted += value; }
            remove { getUnpledgeAcceptRejectSeqDetailsCompleted -= value; }
        }

        private EventHandler<GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs> getExternalUnpledgorAcceptRejectDetailsCompleted;

        public event EventHandler<GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs> GetExternalUnpledgorAcceptRejectDetailsCompleted
        {
            add { getExternalUnpledgorAcceptRejectDetailsCompleted += value; }
            remove { getExternalUnpledgorAcceptRejectDetailsCompleted -= value; }
        }

        private EventHandler<GetBankDetailsCompletedEventArgs> getBankDetailsCompleted;

        public event EventHandler<GetBankDetailsCompletedEventArgs> GetBankDetailsCompleted
        {
            add { getBankDetailsCompleted += value; }
            remove { getBankDetailsCompleted -= value; }
        }

        private EventHandler<GetUnFreezeClientListCompletedEventArgs> getUnFreezeClientListCompleted;

        public event EventHandler<GetUnFreezeClientListCompletedEventArgs> GetUnFreezeClientListCompleted
        {
            add { getUnFreezeClientListCompleted += value; }
            remove { getUnFreezeClientListCompleted -= value; }
        }

        private EventHandler<GetUnFreezeISINClientListCompletedEventArgs> getUnFreezeISINClientListCompleted;

        public event EventHandler<GetUnFreezeISINClientListCompletedEventArgs> GetUnFreezeISINClientListCompleted
        {
            add { getUnFreezeISINClientListCompleted += value; }
            remove { getUnFreezeISINClientListCompleted -= value; }
        }

        private EventHandler<GetCDSLChargeCodeCompletedEventArgs> getCDSLChargeCodeCompleted;

        public event EventHandler<GetCDSLChargeCodeCompletedEventArgs> GetCDSLChargeCodeCompleted
        {
            add { getCDSLChargeCodeCompleted += value; }
            remove { getCDSLChargeCodeCompleted -= value; }
        }

        private EventHandler<GetChangeNameReasonListCompletedEventArgs> getChangeNameReasonListCompleted;

        public event EventHandler<GetChangeNameReasonListCompletedEventArgs> GetChangeNameReasonListCompleted
        {
            add { getChangeNameReasonListCompleted += value; }
            remove { getChangeNameReasonListCompleted -= value; }
        }

        private EventHandler<GetPanExemptionListCompletedEventArgs> getPanExemptionListCompleted;

        public event EventHandler<GetPanExemptionListCompletedEventArgs> GetPanExemptionListCompleted
        {
            add { getPanExemptionListCompleted += value; }
            remove { getPanExemptionListCompleted -= value; }
        }

        /// <summary>
        /// Handlers for GetFileBytesCompleted are held in this field in subscription order, and a
        /// multicast delegate invokes them in that order.
        /// </summary>
        private EventHandler<GetFileBytesCompletedEventArgs> getFileBytesCompleted;

        public event EventHandler<GetFileBytesCompletedEventArgs> GetFileBytesCompleted
        {
            add { getFileBytesCompleted += value; }
            remove { getFileBytesCompleted -= value; }
        }

        /// <summary>
        /// SendSmsCompleted and SendingSMSCompleted are separate events with separate fields, so a
        /// handler attached to one does not receive the other's notifications.
        /// </summary>
        private EventHandler<SendSmsCompletedEventArgs> sendSmsCompleted;

        public event EventHandler<SendSmsCompletedEventArgs> SendSmsCompleted
        {
            add { sendSmsCompleted += value; }
            remove { sendSmsCompleted -= value; }
        }

        private EventHandler<SendingSMSCompletedEventArgs> sendingSMSCompleted;

        public event EventHandler<SendingSMSCompletedEventArgs> SendingSMSCompleted
        {
            add { sendingSMSCompleted += value; }
            remove { sendingSMSCompleted -= value; }
        }

        /// <summary>
        /// Last pair in the set, for SendingReportEmailCompleted; it follows the same
        /// add-and-remove pattern as the other pairs.
        /// </summary>
        private EventHandler<SendingReportEmailCompletedEventArgs> sendingReportEmailCompleted;

        public event EventHandler<SendingReportEmailCompletedEventArgs> SendingReportEmailCompleted
        {
            add { sendingReportEmailCompleted += value; }
            remove { sendingReportEmailCompleted -= value; }
        }
    }
}
