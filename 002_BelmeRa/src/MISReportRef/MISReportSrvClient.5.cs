namespace BelmeRa.MISReportRef {
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        /// <summary>
        /// Each Completed event keeps no handler list of its own; add and remove pass straight
        /// through to the named delegate field, so handlers attached here are the ones that field
        /// invokes. Removing a handler that was never added leaves the field unchanged.
        /// </summary>
        public event System.EventHandler<GetActiveInactiveISINDataCompletedEventArgs> GetActiveInactiveISINDataCompleted {
            add { cf4d001630628d9525f6ab4cb22246d52 += value; }
            remove { cf4d001630628d9525f6ab4cb22246d52 -= value; }
        }
        public event System.EventHandler<GetDataForClientModifyReportCompletedEventArgs> GetDataForClientModifyReportCompleted {
            add { cf028a4add49e303ee34d06e6757879c6 += value; }
            remove { cf028a4add49e303ee34d06e6757879c6 -= value; }
        }
        public event System.EventHandler<GetDataForDPC2ReportCompletedEventArgs> GetDataForDPC2ReportCompleted {
            add { c53a36b229bd7fc6d189681a1abe69d1f += value; }
            remove { c53a36b229bd7fc6d189681a1abe69d1f -= value; }
        }
        public event System.EventHandler<GetCutomerStatusDataCompletedEventArgs> GetCutomerStatusDataCompleted {
            add { ca6d166f842c02f076b95dd8660062c26 += value; }
            remove { ca6d166f842c02f076b95dd8660062c26 -= value; }
        }
        public event System.EventHandler<GetDataForCourierCompletedEventArgs> GetDataForCourierCompleted {
            add { c591564911b0413a5beea521648c8c73e += value; }
            remove { c591564911b0413a5beea521648c8c73e -= value; }
        }
        public event System.EventHandler<GetDataForInstructScanImageCompletedEventArgs> GetDataForInstructScanImageCompleted {
            add { c502117f1fa9f95aa02a24dd3f65d9b15 += value; }
            remove { c502117f1fa9f95aa02a24dd3f65d9b15 -= value; }
        }
        public event System.EventHandler<GetInstructionStatusReportListCompletedEventArgs> GetInstructionStatusReportListCompleted {
            add { ce6d716de7d1ff1d505e7a397dca28453 += value; }
            remove { ce6d716de7d1ff1d505e7a397dca28453 -= value; }
        }
        public event System.EventHandler<GetDataForDPC2LetterReportCompletedEventArgs> GetDataForDPC2LetterReportCompleted {
            add { c061a0ef1c79ac96768fec0ee79781ca3 += value; }
            remove { c061a0ef1c79ac96768fec0ee79781ca3 -= value; }
        }
        public event System.EventHandler<GetBoDPC2SingleCompletedEventArgs> GetBoDPC2SingleCompleted {
            add { c2bf35d2e3d4e2af5af99a6ad92706384 += value; }
            remove { c2bf35d2e3d4e2af5af99a6ad92706384 -= value; }
        }
        public event System.EventHandler<GetDataForDPJ9CompletedEventArgs> GetDataForDPJ9Completed {
            add { cc9861087c37a93678b131f0e8abd4743 += value; }
            remove { cc9861087c37a93678b131f0e8abd4743 -= value; }
        }
        public event System.EventHandler<GetDataForPledgeRegCompletedEventArgs> GetDataForPledgeRegCompleted {
            add { c2eed37a4ce00556e587ff25ed8d66003 += value; }
            remove { c2eed37a4ce00556e587ff25ed8d66003 -= value; }
        }
        public event System.EventHandler<GetDataForMakerCheckerOtherThanInstCompletedEventArgs> GetDataForMakerCheckerOtherThanInstCompleted {
            add { cdf9e79c3792edce52355c693c5f1bc2f += value; }
            remove { cdf9e79c3792edce52355c693c5f1bc2f -= value; }
        }
        public event System.EventHandler<GetDataForAUMReportCompletedEventArgs> GetDataForAUMReportCompleted {
            add { cb36596737100bf3ebdd03312e76bdd9a += value; }
            remove { cb36596737100bf3ebdd03312e76bdd9a -= value; }
        }
        public event System.EventHandler<GetDataForDebitCreditAgingFOR3yearCompletedEventArgs> GetDataForDebitCreditAgingFOR3yearCompleted {
            add { cfda8079c48899603d436ec86d7709f92 += value; }
            remove { cfda8079c48899603d436ec86d7709f92 -= value; }
        }
        /// <summary>
        /// This event and the next take their argument types from BelmeRa.MastersRef rather than
        /// this namespace, so a handler here must be written against those types.
        /// </summary>
        public event System.EventHandler<BelmeRa.MastersRef.GetOffmktBuyersRegDataCompletedEventArgs> GetOffmktBuyersRegDataCompleted {
            add { c9d1057e92d239cd2c26382b7fab506d3 += value; }
            remove { c9d1057e92d239cd2c26382b7fab506d3 -= value; }
        }
        public event System.EventHandler<BelmeRa.MastersRef.GetDPU9DataCompletedEventArgs> GetDPU9DataCompleted {
            add { c6fb119f507b4ff9ec79246cdfe5a3329 += value; }
            remove { c6fb119f507b4ff9ec79246cdfe5a3329 -= value; }
        }
        /// <summary>
        /// The channel call sits inside a lambda, so nothing reaches the service in this method;
        /// Extensions.Task decides when and where the lambda runs. The method itself returns
        /// nothing, and userState, null by default, is passed through unchanged with the request.
        /// </summary>
        public void GetClientOpenCloseAsync(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetClientOpenCloseAsync(vClientStatusOpenCloseParam, userState));
        }

        /// <summary>
        /// Same first argument to Extensions.Task as the other two request methods; vWindowType
        /// goes to the service alongside the parameter object.
        /// </summary>
        public void GetBillingFrqSummaryAsync(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetBillingFrqSummaryAsync(vClientBillingFrqParam, vWindowType, userState));
        }

        /// <summary>
        /// Mirrors the summary request with the same arguments, but calls
        /// GetBilllingfreqDetailsAsync, whose spelling must match the service contract member.
        /// </summary>
        public void GetBilllingfreqDetailsAsync(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetBilllingfreqDetailsAsync(vClientBillingFrqParam, vWindowType, userState));
        }
    }
}
