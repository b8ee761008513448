/*
 * Starts pledge, unpledge, margin re-pledge, confiscation, external unpledgor and reject-data
 * operations on the TransactionsSrv client, and none of these methods returns a value to its
 * caller. Each public method wraps its call in a lambda and passes that lambda to Extensions.Task,
 * together with the shared onBeginOpenDelegate field, so the helper decides when the target runs.
 * Arguments are forwarded unchanged, and the optional userState goes along with them. The calls
 * take one of two shapes: a ...Worker method that takes the parameters first and userState last,
 * or an On...OperationCompleted method that takes userState first.
 */
namespace BelmeRa.TransactionsRef {
    using System.Threading.Tasks;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using BelmeRa.Model.Transactions;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {

        #region Pledge
        /// <summary>
        /// The method returns as soon as Extensions.Task has the lambda, so
        /// SavePledgeVerifyUnverifyDetailsWorker is not called directly here. When the caller omits
        /// userState, null is forwarded.
        /// </summary>
        public void SavePledgeVerifyUnverifyDetailsAsync(PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => SavePledgeVerifyUnverifyDetailsWorker(vPledgeVerifyUnVerifyParam, vUact, userState));
        }

        /// <summary>
        /// Works like the pledge save but uses the margin-specific parameter type and its own
        /// worker; vUact is forwarded in the same position.
        /// </summary>
        public void SaveMarginePledgeVerifyUnverifyDetailsAsync(MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => SaveMarginePledgeVerifyUnverifyDetailsWorker(vMarginePledgeVerifyUnVerifyParam, vUact, userState));
        }
        #endregion

        #region UnPledge

        /// <summary>
        /// Get calls in this region forward only the parameter object and userState; vUact is
        /// passed only by the Save calls.
        /// </summary>
        public void GetUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => GetUnPledgeDetailsWorker(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => SaveUnPledgeDetailsWorker(vUnPledgeParam, vUact, userState));
        }

        /// <summary>
        /// The margin re-pledge read follows the same worker shape as the unpledge read: the
        /// parameter object first, then userState.
        /// </summary>
        public void GetMargineRePledgeDetailsAsync(MargineRePledgeParam vMargineRePledgeParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => GetMargineRePledgeDetailsWorker(vMargineRePledgeParam, userState));
        }

        public void SaveMargineRePledgeDetailsAsync(MargineRePledgeParam vMargineRePledgeParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => SaveMargineRePledgeDetailsWorker(vMargineRePledgeParam, vUact, userState));
        }

        public void GetUnPledgeEditDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => GetUnPledgeEditDetailsWorker(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeEditDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => SaveUnPledgeEditDetailsWorker(vUnPledgeParam, vUact, userState));
        }

        /// <summary>
        /// Uses an UnPledgeVerifyUnVerifySC value rather than UnPledgeParam, but otherwise follows
        /// the same read shape.
        /// </summary>
        public void GetUnPledgeVerifyUnVerifyDetailsAsync(UnPledgeVerifyUnVerifySC vUnPledgeVerifyUnVerifySC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => GetUnPledgeVerifyUnVerifyDetailsWorker(vUnPledgeVerifyUnVerifySC, userState));
        }
        #endregion

        #region Confiscate transaction
        /// <summary>
        /// These calls forward to On...OperationCompleted methods rather than to workers, with
        /// userState as the first argument, then the parameter object, and vUact last for saves.
        /// Keep this order when adding calls of this shape.
        /// </summary>
        public void GetConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => OnGetConfiscateDetailsOperationCompleted(userState, vConfiscateParam));
        }

        public void GetConfiscateEditDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => OnGetConfiscateEditDetailsOperationCompleted(userState, vConfiscateParam));
        }

        public void SaveConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => OnSaveConfiscateDetailsOperationCompleted(userState, vConfiscateParam, vUact));
        }

        public void GetConfiscateVerifyUnverifyDetailsAsync(ConfiscateVerifyUnverifySC vConfiscateVerifyUnverifySC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => OnGetConfiscateVerifyUnverifyDetailsOperationCompleted(userState, vConfiscateVerifyUnverifySC));
        }
        #endregion

        #region Confiscate transaction
        /// <summary>
        /// Follows the confiscate save shape: userState, then the verify/unverify parameter object,
        /// then vUact.
        /// </summary>
        public void SaveConfiscateVerifyUnVerifyDetailsAsync(ConfiscateVerifyUnverifyParam vConfiscateVerifyUnverifyParam, string vUact, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () => OnSaveConfiscateVerifyUnVerifyDetailsOperationCompleted(userState, vConfiscateVerifyUnverifyParam, vUact));
        }
        #endregion

        #region ExternalUnPledgor transaction
        /// <summary>
        /// The external unpledgor read passes userState and the accept/reject parameter object,
        /// with no vUact.
        /// </summary>
        public void GetExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => OnGetExternalUnPledgorAcceptRejectDetailsOperationCompleted(userState, vExternalUnPledgorAcceptRejectParam));
        }

        /// <summary>
        /// The save adds vUact after the parameter object, as the confiscate saves do.
        /// </summary>
        public void SaveExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => OnSaveExternalUnPledgorAcceptRejectDetailsOperationCompleted(userState, vExternalUnPledgorAcceptRejectParam, vUact));
        }
        #endregion

        #region Revoke External Unpledgor
        /// <summary>
        /// Takes a plain int firm number instead of a parameter object. The parameter is never
        /// reassigned, so the lambda forwards the value that the caller passed.
        /// </summary>
        public void GetBOInternalRejectDataAsync(int vFirmnumber, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () => OnGetBOInternalRejectDataOperationCompleted(userState, vFirmnumber));
        }
        #endregion
    }
}
