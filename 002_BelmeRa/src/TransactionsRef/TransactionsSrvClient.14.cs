namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {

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
    }
}
