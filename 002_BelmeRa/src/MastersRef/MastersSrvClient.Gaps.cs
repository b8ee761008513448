namespace BelmeRa.MastersRef {
    using System;
    using System.ComponentModel;
    using BelmeRa.Model;

    // The client side of the two operations in MastersSrv.Gaps.cs, in the proxy's own form (as
    // GetSingleCMChargeList: synchronous wrapper, asynchronous call on the background worker, completion event).
    public partial class MastersSrvClient {

        public event System.EventHandler<GetListOfLd_ChargesSCCompletedEventArgs> GetListOfLd_ChargesSCCompleted;

        public event System.EventHandler<LoadTeamCompletedEventArgs> LoadTeamCompleted;

        public ServiceResponse GetListOfLd_ChargesSC(int vUserID, string vChargeID)
        {
            return base.Channel.GetListOfLd_ChargesSC(vUserID, vChargeID);
        }

        public ServiceResponse LoadTeam(int vCompanyId, string vChargeName)
        {
            return base.Channel.LoadTeam(vCompanyId, vChargeName);
        }

        public void GetListOfLd_ChargesSCAsync(int vUserID, string vChargeID, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetListOfLd_ChargesSC(vUserID, vChargeID);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetListOfLd_ChargesSCCompleted", results);
            });
        }

        public void LoadTeamAsync(int vCompanyId, string vChargeName, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.LoadTeam(vCompanyId, vChargeName);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "LoadTeamCompleted", results);
            });
        }
    }

    /// <summary>
    /// Completion data for the charge list of a charge type. Slot 0 holds a ServiceResponse.
    /// </summary>
    public class GetListOfLd_ChargesSCCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetListOfLd_ChargesSCCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the team list of a charge. Slot 0 holds a ServiceResponse.
    /// </summary>
    public class LoadTeamCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public LoadTeamCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
