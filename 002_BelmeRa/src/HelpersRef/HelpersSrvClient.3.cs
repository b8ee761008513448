using System;

namespace BelmeRa.HelpersRef
{
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<HelpersSrv>, HelpersSrv
    {
        private EventHandler<GetClientNameCompletedEventArgs> c5a750df464af94e79a11285eda523a39;

        /// <summary>
        /// Explicit accessors send subscriptions to a private delegate field. Each completion event
        /// has its own field, so a handler attached here is never reached through any other event
        /// of this client.
        /// </summary>
        public event EventHandler<GetClientNameCompletedEventArgs> GetClientNameCompleted
        {
            // Delegates are immutable, so += stores a new combined instance and a list captured
            // earlier keeps its old handlers. Adding null leaves the list unchanged, and adding
            // the same handler twice makes it run twice.
            add { c5a750df464af94e79a11285eda523a39 += value; }
            // Only the last matching occurrence is removed. Removing null, or a handler that was
            // never added, changes nothing and throws no exception.
            remove { c5a750df464af94e79a11285eda523a39 -= value; }
        }

        private EventHandler<GetDPNameCompletedEventArgs> c58b0cba4358455409d90a451c15a306f;

        public event EventHandler<GetDPNameCompletedEventArgs> GetDPNameCompleted
        {
            add { c58b0cba4358455409d90a451c15a306f += value; }
            remove { c58b0cba4358455409d90a451c15a306f -= value; }
        }

        private EventHandler<GetServerDateCompletedEventArgs> c7c949ec459eee0d8361e6b51500e3fb0;

        public event EventHandler<GetServerDateCompletedEventArgs> GetServerDateCompleted
        {
            add { c7c949ec459eee0d8361e6b51500e3fb0 += value; }
            remove { c7c949ec459eee0d8361e6b51500e3fb0 -= value; }
        }

        private EventHandler<GetValidDateCompletedEventArgs> ca816b837b489706412444d41ce6fa59a;

        public event EventHandler<GetValidDateCompletedEventArgs> GetValidDateCompleted
        {
            add { ca816b837b489706412444d41ce6fa59a += value; }
            remove { ca816b837b489706412444d41ce6fa59a -= value; }
        }

        private EventHandler<GetBanksCompletedEventArgs> c2ed7ed8c60a890173052bd10a92e1dca;

        public event EventHandler<GetBanksCompletedEventArgs> GetBanksCompleted
        {
            add { c2ed7ed8c60a890173052bd10a92e1dca += value; }
            remove { c2ed7ed8c60a890173052bd10a92e1dca -= value; }
        }

        private EventHandler<GetSettlementDetailsCompletedEventArgs> cae1a483b5d2f958f49b2539885b651c0;

        public event EventHandler<GetSettlementDetailsCompletedEventArgs> GetSettlementDetailsCompleted
        {
            add { cae1a483b5d2f958f49b2539885b651c0 += value; }
            remove { cae1a483b5d2f958f49b2539885b651c0 -= value; }
        }

        private EventHandler<GetSlipBookNoListCompletedEventArgs> c0a51071f102c423670f8a8d706bbe65e;

        public event EventHandler<GetSlipBookNoListCompletedEventArgs> GetSlipBookNoListCompleted
        {
            add { c0a51071f102c423670f8a8d706bbe65e += value; }
            remove { c0a51071f102c423670f8a8d706bbe65e -= value; }
        }

        private EventHandler<GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs> c51efda89b40679beee6343cb8e7c353e;

        public event EventHandler<GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs> GetUnpledgeAcceptRejectSeqDetailsCompleted
        {
            add { c51efda89b40679beee6343cb8e7c353e += value; }
            remove { c51efda89b40679beee6343cb8e7c353e -= value; }
        }

        private EventHandler<GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs> cff6f31b717ffe6abdc6899cd644ea2f4;

        public event EventHandler<GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs> GetExternalUnpledgorAcceptRejectDetailsCompleted
        {
            add { cff6f31b717ffe6abdc6899cd644ea2f4 += value; }
            remove { cff6f31b717ffe6abdc6899cd644ea2f4 -= value; }
        }

        private EventHandler<GetBankDetailsCompletedEventArgs> c5d09c090021cf8b81a51d1e597bc2a4f;

        public event EventHandler<GetBankDetailsCompletedEventArgs> GetBankDetailsCompleted
        {
            add { c5d09c090021cf8b81a51d1e597bc2a4f += value; }
            remove { c5d09c090021cf8b81a51d1e597bc2a4f -= value; }
        }

        private EventHandler<GetUnFreezeClientListCompletedEventArgs> c54940e1938a250a250e4b12485f25f4b;

        public event EventHandler<GetUnFreezeClientListCompletedEventArgs> GetUnFreezeClientListCompleted
        {
            add { c54940e1938a250a250e4b12485f25f4b += value; }
            remove { c54940e1938a250a250e4b12485f25f4b -= value; }
        }

        private EventHandler<GetUnFreezeISINClientListCompletedEventArgs> c6085b2365192f61b5880f7beb508c8de;

        public event EventHandler<GetUnFreezeISINClientListCompletedEventArgs> GetUnFreezeISINClientListCompleted
        {
            add { c6085b2365192f61b5880f7beb508c8de += value; }
            remove { c6085b2365192f61b5880f7beb508c8de -= value; }
        }

        private EventHandler<GetCDSLChargeCodeCompletedEventArgs> c865093efd2749c4e98698205514f1890;

        public event EventHandler<GetCDSLChargeCodeCompletedEventArgs> GetCDSLChargeCodeCompleted
        {
            add { c865093efd2749c4e98698205514f1890 += value; }
            remove { c865093efd2749c4e98698205514f1890 -= value; }
        }

        private EventHandler<GetChangeNameReasonListCompletedEventArgs> c0a53bcf8f764c530b0d1f427b3872fed;

        public event EventHandler<GetChangeNameReasonListCompletedEventArgs> GetChangeNameReasonListCompleted
        {
            add { c0a53bcf8f764c530b0d1f427b3872fed += value; }
            remove { c0a53bcf8f764c530b0d1f427b3872fed -= value; }
        }

        private EventHandler<GetPanExemptionListCompletedEventArgs> c683182340da21b8e3fdaea6bbff047b6;

        public event EventHandler<GetPanExemptionListCompletedEventArgs> GetPanExemptionListCompleted
        {
            add { c683182340da21b8e3fdaea6bbff047b6 += value; }
            remove { c683182340da21b8e3fdaea6bbff047b6 -= value; }
        }

        private EventHandler<GetFileBytesCompletedEventArgs> c7788c2af0f112b3092a496bc64b2883f;

        public event EventHandler<GetFileBytesCompletedEventArgs> GetFileBytesCompleted
        {
            add { c7788c2af0f112b3092a496bc64b2883f += value; }
            remove { c7788c2af0f112b3092a496bc64b2883f -= value; }
        }

        private EventHandler<SendSmsCompletedEventArgs> c81cc3fb5d756cc9b093d5048b5cd1420;

        /// <summary>
        /// SendSmsCompleted and SendingSMSCompleted below use separate fields and separate argument
        /// types, so a handler on one never fires for the other.
        /// </summary>
        public event EventHandler<SendSmsCompletedEventArgs> SendSmsCompleted
        {
            add { c81cc3fb5d756cc9b093d5048b5cd1420 += value; }
            remove { c81cc3fb5d756cc9b093d5048b5cd1420 -= value; }
        }

        private EventHandler<SendingSMSCompletedEventArgs> ccffb930012b595195bf487ea663db1ef;

        public event EventHandler<SendingSMSCompletedEventArgs> SendingSMSCompleted
        {
            add { ccffb930012b595195bf487ea663db1ef += value; }
            remove { ccffb930012b595195bf487ea663db1ef -= value; }
        }

        private EventHandler<SendingReportEmailCompletedEventArgs> cda78af792e51eb779261c4927a8b0e40;

        /// <summary>
        /// The same add and remove rules hold for every event in this file, because each accessor
        /// only combines with or removes from its own field.
        /// </summary>
        public event EventHandler<SendingReportEmailCompletedEventArgs> SendingReportEmailCompleted
        {
            add { cda78af792e51eb779261c4927a8b0e40 += value; }
            remove { cda78af792e51eb779261c4927a8b0e40 -= value; }
        }
    }
}
