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
            Extensions.Task(onBeginOpenDelegate, () => SavePledgeVerifyUnverifyDetailsWorker(vPledgeVerifyUnVerifyParam, vUact, userState));
        }

        public void SaveMarginePledgeVerifyUnverifyDetailsAsync(MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => SaveMarginePledgeVerifyUnverifyDetailsWorker(vMarginePledgeVerifyUnVerifyParam, vUact, userState));
        }
        #endregion

        #region UnPledge

        public void GetUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => GetUnPledgeDetailsWorker(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => SaveUnPledgeDetailsWorker(vUnPledgeParam, vUact, userState));
        }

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

        public void GetUnPledgeVerifyUnVerifyDetailsAsync(UnPledgeVerifyUnVerifySC vUnPledgeVerifyUnVerifySC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => GetUnPledgeVerifyUnVerifyDetailsWorker(vUnPledgeVerifyUnVerifySC, userState));
        }
        #endregion

        #region Confiscate transaction
        public void GetConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.GetConfiscateDetails(vConfiscateParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetConfiscateDetailsCompleted != null) this.GetConfiscateDetailsCompleted(this, new GetConfiscateDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }

        public void GetConfiscateEditDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.GetConfiscateEditDetails(vConfiscateParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetConfiscateEditDetailsCompleted != null) this.GetConfiscateEditDetailsCompleted(this, new GetConfiscateEditDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }

        public void SaveConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.SaveConfiscateDetails(vConfiscateParam, vUact); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.SaveConfiscateDetailsCompleted != null) this.SaveConfiscateDetailsCompleted(this, new SaveConfiscateDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }

        public void GetConfiscateVerifyUnverifyDetailsAsync(ConfiscateVerifyUnverifySC vConfiscateVerifyUnverifySC, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.GetConfiscateVerifyUnverifyDetails(vConfiscateVerifyUnverifySC); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetConfiscateVerifyUnverifyDetailsCompleted != null) this.GetConfiscateVerifyUnverifyDetailsCompleted(this, new GetConfiscateVerifyUnverifyDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        #endregion

        #region Confiscate transaction
        public void SaveConfiscateVerifyUnVerifyDetailsAsync(ConfiscateVerifyUnverifyParam vConfiscateVerifyUnverifyParam, string vUact, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.SaveConfiscateVerifyUnVerifyDetails(vConfiscateVerifyUnverifyParam, vUact); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.SaveConfiscateVerifyUnVerifyDetailsCompleted != null) this.SaveConfiscateVerifyUnVerifyDetailsCompleted(this, new SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        #endregion

        #region ExternalUnPledgor transaction
        public void GetExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.GetExternalUnPledgorAcceptRejectDetails(vExternalUnPledgorAcceptRejectParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetExternalUnPledgorAcceptRejectDetailsCompleted != null) this.GetExternalUnPledgorAcceptRejectDetailsCompleted(this, new GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }

        public void SaveExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, string vUact, object userState = null) {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.SaveExternalUnPledgorAcceptRejectDetails(vExternalUnPledgorAcceptRejectParam, vUact); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.SaveExternalUnPledgorAcceptRejectDetailsCompleted != null) this.SaveExternalUnPledgorAcceptRejectDetailsCompleted(this, new SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        #endregion

        #region Revoke External Unpledgor
        public void GetBOInternalRejectDataAsync(int vFirmnumber, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () => { object result = null; System.Exception error = null; try { result = base.Channel.GetBOInternalRejectData(vFirmnumber); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetBOInternalRejectDataCompleted != null) this.GetBOInternalRejectDataCompleted(this, new GetBOInternalRejectDataCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        #endregion
    }
}
