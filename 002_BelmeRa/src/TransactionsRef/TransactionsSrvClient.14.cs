namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
		/// <summary>
		/// The add and remove accessors forward to a private delegate field, so completion handlers
		/// live in that field and run when it is invoked. Adding the same handler twice makes it
		/// run twice. Removing a handler that was never added leaves the list unchanged.
		/// </summary>
		public event System.EventHandler<SaveExternalMarginInvocationReqDetailsCompletedEventArgs> SaveExternalMarginInvocationReqDetailsCompleted {
            add { c5ae0dbb60ccdf611719766373c24a372 += value; }
            remove { c5ae0dbb60ccdf611719766373c24a372 -= value; }
        }

		/// <summary>
		/// Same forwarding as above; only the backing field differs.
		/// </summary>
		public event System.EventHandler<GetFIUTransactionRemarkDetailsCompletedEventArgs> GetFIUTransactionRemarkDetailsCompleted {
            add { c68a284fd1b3b7a2e619a8529062e185b += value; }
            remove { c68a284fd1b3b7a2e619a8529062e185b -= value; }
        }

		/// <summary>
		/// Same forwarding as above; only the backing field differs.
		/// </summary>
		public event System.EventHandler<SaveFIUTransactionRemarkDetailsCompletedEventArgs> SaveFIUTransactionRemarkDetailsCompleted {
            add { cb831bf158f616a4f1880ac7f6d0e0760 += value; }
            remove { cb831bf158f616a4f1880ac7f6d0e0760 -= value; }
        }

		public event System.EventHandler<GetExternalMargineRePledgeDetailsCompletedEventArgs> GetExternalMargineRePledgeDetailsCompleted {
            add { c59a52a9bdf54522703ab8ad22471316a += value; }
            remove { c59a52a9bdf54522703ab8ad22471316a -= value; }
        }

		public event System.EventHandler<SaveExternalMargineRePledgeDetailsCompletedEventArgs> SaveExternalMargineRePledgeDetailsCompleted {
            add { c223c2b6542d2e061e407e235a0cd7ce5 += value; }
            remove { c223c2b6542d2e061e407e235a0cd7ce5 -= value; }
        }

		public event System.EventHandler<GetAdvcalstampdutyCompletedEventArgs> GetAdvcalstampdutyCompleted {
            add { cd1195a770b299b18c0b89434bc2327e3 += value; }
            remove { cd1195a770b299b18c0b89434bc2327e3 -= value; }
        }

        /// <summary>
        /// Each Async method returns as soon as its work is handed to Extensions.Task, so the call
        /// itself yields no result. Every method passes the same c1cef1906bd87539de0d4324aeca6a874
        /// field, plus a lambda that calls the matching Run method with the arguments in the same
        /// order. userState defaults to null and is passed on as is.
        /// </summary>
        public void GetAdvcalstampdutyAsync(BelmeRa.Model.Transactions.AdvStampdutyParam vAdvStampdutyParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetAdvcalstampduty(vAdvStampdutyParam, userState));
        }

        public void GetDematAsync(int vFirmNumber, string vDdrfNumber, string vSearchList, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetDemat(vFirmNumber, vDdrfNumber, vSearchList, userState));
        }

        /// <summary>
        /// The lambda captures the parameters rather than copying the objects they refer to. A
        /// model object the caller changes before the Run method executes may be read in its
        /// changed state, so callers should not reuse vDematParamSC until the request completes.
        /// </summary>
        public void SaveDematAsync(string vUact, BelmeRa.Model.Transactions.DematParamSC vDematParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveDemat(vUact, vDematParamSC, userState));
        }

        public void CheckDematDetailsAsync(int vFIRMNUMBER, string vCCLIENTBOID, string CurrYear, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunCheckDematDetails(vFIRMNUMBER, vCCLIENTBOID, CurrYear, vUact, userState));
        }

        public void CheckDRFNoAsync(string vDRFNo, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunCheckDRFNo(vDRFNo, vFirmNumber, userState));
        }

        public void CheckPanStatusAsync(int vFIRMNUMBER, string vCCLIENTBOID, string vOpttion, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunCheckPanStatus(vFIRMNUMBER, vCCLIENTBOID, vOpttion, userState));
        }

        public void GetDrStatusDetailsAsync(BelmeRa.Model.Transactions.StatusFormSC vStatusFormSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetDrStatusDetails(vStatusFormSC, userState));
        }

        public void GetDematVerifyUnverifyAsync(int vFirmNumber, BelmeRa.Model.WindowType vType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetDematVerifyUnverify(vFirmNumber, vType, userState));
        }

        public void SaveDematVerifyUnverifyAsync(int vFirmNumber, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC vDematVerifyUnVerifyParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveDematVerifyUnverify(vFirmNumber, vDematVerifyUnVerifyParamSC, vWindowType, userState));
        }

        public void SaveDematVerifyRejectionAsync(int vFirmnumber, string vDRFNo, BelmeRa.Model.Transactions.DematVerifyUnverifySC vDematVerifyUnverifySC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveDematVerifyRejection(vFirmnumber, vDRFNo, vDematVerifyUnverifySC, userState));
        }

        public void GetDematRejectRemarkDetailsAsync(int vFirmnumber, BelmeRa.Model.Transactions.DematRejectRemarkSC vDematRejectRemarkSC, string vlcOption, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetDematRejectRemarkDetails(vFirmnumber, vDematRejectRemarkSC, vlcOption, userState));
        }

        public void SaveDematRejectRemarkDetailsAsync(int vFirmnumber, string vFileName, string vOption, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveDematRejectRemarkDetails(vFirmnumber, vFileName, vOption, userState));
        }

        public void GetRematDetailsAsync(BelmeRa.Model.Transactions.RematParamSC vRematParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetRematDetails(vRematParam, userState));
        }

        /// <summary>
        /// Both model objects are captured by reference in the lambda, as with SaveDemat. Keep them
        /// unchanged until the request completes.
        /// </summary>
        public void SaveRematAsync(BelmeRa.Model.Transactions.RematParamSC vRematParam, BelmeRa.Model.Transactions.RematSC vRematSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveRemat(vRematParam, vRematSC, userState));
        }

        public void GetRematVerifyUnverifyAsync(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetRematVerifyUnverify(vFirmNumber, vWindowType, userState));
        }

        public void SaveRematVerifyUnverifyAsync(int vFirmnumber, BelmeRa.Model.Transactions.RematVerifyUnverifyParamSC vRematVerifyUnverifyParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveRematVerifyUnverify(vFirmnumber, vRematVerifyUnverifyParamSC, vWindowType, userState));
        }

        public void GetDestatAsync(int vFirmnumber, string vClientBOID, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetDestat(vFirmnumber, vClientBOID, userState));
        }

        public void CheckDestatDRFNoAsync(string vDRFNo, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunCheckDestatDRFNo(vDRFNo, vFirmNumber, userState));
        }

        public void SaveDestatAsync(string vICUACT, string vFileName, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveDestat(vICUACT, vFileName, userState));
        }

        public void GetDestatVerifyUnverifyAsync(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetDestatVerifyUnverify(vFirmNumber, vWindowType, userState));
        }

        /// <summary>
        /// Here the window type comes before the parameter object, while the demat and remat
        /// SaveVerifyUnverify methods take it last. The types differ, so a caller copying one call
        /// shape to the other gets a compile error rather than a misrouted request.
        /// </summary>
        public void SaveDestatVerifyUnverifyAsync(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC vDematVerifyUnVerifyParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveDestatVerifyUnverify(vFirmNumber, vWindowType, vDematVerifyUnVerifyParamSC, userState));
        }

        public void GetRestatDetailsAsync(int vFirmnumber, string vICUACT, string vRRFNo, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetRestatDetails(vFirmnumber, vICUACT, vRRFNo, userState));
        }

        public void SaveRestatAsync(BelmeRa.Model.Transactions.RestateParamSC vRestateParamSC, BelmeRa.Model.Transactions.RestateSC vRestateSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunSaveRestat(vRestateParamSC, vRestateSC, userState));
        }

        public void GetRestatVerifyUnverifyAsync(int vFirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => RunGetRestatVerifyUnverify(vFirmnumber, vWindowType, userState));
        }
    }
}
