namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {

        /// <summary>
        /// Each Async method returns as soon as its work is handed to Extensions.Task, so the call
        /// itself yields no result. Every method passes the same onBeginOpenDelegate
        /// field, plus a lambda that calls the matching Run method with the arguments in the same
        /// order. userState defaults to null and is passed on as is.
        /// </summary>
        public void GetAdvcalstampdutyAsync(BelmeRa.Model.Transactions.AdvStampdutyParam vAdvStampdutyParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => RunGetAdvcalstampduty(vAdvStampdutyParam, userState));
        }

        public void GetDematAsync(int vFirmNumber, string vDdrfNumber, string vSearchList, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => RunGetDemat(vFirmNumber, vDdrfNumber, vSearchList, userState));
        }

        /// <summary>
        /// The lambda captures the parameters rather than copying the objects they refer to. A
        /// model object the caller changes before the Run method executes may be read in its
        /// changed state, so callers should not reuse vDematParamSC until the request completes.
        /// </summary>
        public void SaveDematAsync(string vUact, BelmeRa.Model.Transactions.DematParamSC vDematParamSC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => RunSaveDemat(vUact, vDematParamSC, userState));
        }

        public void CheckDematDetailsAsync(int vFIRMNUMBER, string vCCLIENTBOID, string CurrYear, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => RunCheckDematDetails(vFIRMNUMBER, vCCLIENTBOID, CurrYear, vUact, userState));
        }
    }
}
