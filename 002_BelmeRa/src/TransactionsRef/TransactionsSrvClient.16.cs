namespace BelmeRa.TransactionsRef {
    using System.Threading.Tasks;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using BelmeRa.Model.Transactions;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {

        #region Pledge
        /// <summary>
        /// vUact is forwarded without any check or mapping. Whatever the caller passes, including
        /// null, is what the service receives.
        /// </summary>
        public void SavePledgeVerifyUnverifyDetailsAsync(PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SavePledgeVerifyUnverifyDetailsAsync(vPledgeVerifyUnVerifyParam, vUact, userState));
        }

        public void SaveMarginePledgeVerifyUnverifyDetailsAsync(MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveMarginePledgeVerifyUnverifyDetailsAsync(vMarginePledgeVerifyUnVerifyParam, vUact, userState));
        }
        #endregion

        #region UnPledge

        public void GetUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetUnPledgeDetailsAsync(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveUnPledgeDetailsAsync(vUnPledgeParam, vUact, userState));
        }

        public void GetMargineRePledgeDetailsAsync(MargineRePledgeParam vMargineRePledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetMargineRePledgeDetailsAsync(vMargineRePledgeParam, userState));
        }

        public void SaveMargineRePledgeDetailsAsync(MargineRePledgeParam vMargineRePledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveMargineRePledgeDetailsAsync(vMargineRePledgeParam, vUact, userState));
        }

        public void GetUnPledgeEditDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetUnPledgeEditDetailsAsync(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeEditDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveUnPledgeEditDetailsAsync(vUnPledgeParam, vUact, userState));
        }

        public void GetUnPledgeVerifyUnVerifyDetailsAsync(UnPledgeVerifyUnVerifySC vUnPledgeVerifyUnVerifySC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetUnPledgeVerifyUnVerifyDetailsAsync(vUnPledgeVerifyUnVerifySC, userState));
        }
        #endregion

        #region Confiscate transaction
        public void GetConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetConfiscateDetailsAsync(vConfiscateParam, userState));
        }

        public void GetConfiscateEditDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetConfiscateEditDetailsAsync(vConfiscateParam, userState));
        }

        public void SaveConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveConfiscateDetailsAsync(vConfiscateParam, vUact, userState));
        }

        public void GetConfiscateVerifyUnverifyDetailsAsync(ConfiscateVerifyUnverifySC vConfiscateVerifyUnverifySC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetConfiscateVerifyUnverifyDetailsAsync(vConfiscateVerifyUnverifySC, userState));
        }
        #endregion

        #region Confiscate transaction
        public void SaveConfiscateVerifyUnVerifyDetailsAsync(ConfiscateVerifyUnverifyParam vConfiscateVerifyUnverifyParam, string vUact, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveConfiscateVerifyUnVerifyDetailsAsync(vConfiscateVerifyUnverifyParam, vUact, userState));
        }
        #endregion

        #region ExternalUnPledgor transaction
        public void GetExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetExternalUnPledgorAcceptRejectDetailsAsync(vExternalUnPledgorAcceptRejectParam, userState));
        }

        public void SaveExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveExternalUnPledgorAcceptRejectDetailsAsync(vExternalUnPledgorAcceptRejectParam, vUact, userState));
        }
        #endregion

        #region Revoke External Unpledgor
        public void GetBOInternalRejectDataAsync(int vFirmnumber, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetBOInternalRejectDataAsync(vFirmnumber, userState));
        }
        #endregion
    }
}
