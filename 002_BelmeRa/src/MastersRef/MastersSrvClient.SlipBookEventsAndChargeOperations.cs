/*
 * A client proxy for a masters service: each synchronous method passes its arguments unchanged to
 * the channel held by the ClientBase base class and returns the reply as it comes back. Read
 * methods return a BelmeRa.Model.ServiceResponse, and most save methods return a plain string.
 * Save methods take a user-action string (vUact) alongside a model object, but the argument order
 * differs between operations. No method here catches exceptions, so any channel or fault error
 * reaches the caller. Completion events and a user-context property are declared alongside the
 * forwarding calls.
 */
namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Each completion event is typed to its own EventArgs class, so a handler written for one
        /// operation cannot be attached to another without changing its signature.
        /// </summary>
        public event System.EventHandler<GetIssueSlipDetailsCompletedEventArgs> GetIssueSlipDetailsCompleted;

        public event System.EventHandler<GetDistintClientInstructionBookCompletedEventArgs> GetDistintClientInstructionBookCompleted;

        public event System.EventHandler<GetNextBookNoCompletedEventArgs> GetNextBookNoCompleted;

        public event System.EventHandler<GetNextBookNoDetailsCompletedEventArgs> GetNextBookNoDetailsCompleted;

        public event System.EventHandler<GetClientFeeDetailsCompletedEventArgs> GetClientFeeDetailsCompleted;

        public event System.EventHandler<GetAllClientDetCompletedEventArgs> GetAllClientDetCompleted;

        public event System.EventHandler<GetClientQueryColumnsCompletedEventArgs> GetClientQueryColumnsCompleted;

        public event System.EventHandler<GetQueryClientsCompletedEventArgs> GetQueryClientsCompleted;

        public event System.EventHandler<GetClientQueryHelpCompletedEventArgs> GetClientQueryHelpCompleted;

        public event System.EventHandler<GetDetailsCompletedEventArgs> GetDetailsCompleted;

        public event System.EventHandler<SaveClientFeeDetailsListCompletedEventArgs> SaveClientFeeDetailsListCompleted;

        public event System.EventHandler<ViewSpecificFeeDataCompletedEventArgs> ViewSpecificFeeDataCompleted;

        public event System.EventHandler<GetSpecificAMCFeesDetailsCompletedEventArgs> GetSpecificAMCFeesDetailsCompleted;

        public event System.EventHandler<SaveSpecificFeeAMCChargeDetailsCompletedEventArgs> SaveSpecificFeeAMCChargeDetailsCompleted;

        public event System.EventHandler<GetFilteredClientFeeDetailsCompletedEventArgs> GetFilteredClientFeeDetailsCompleted;

        /// <summary>
        /// Blocks until the service replies; the firm number and fee code reach the service
        /// unvalidated, so null or empty handling depends entirely on the service side.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetRemissierCharges(int vFirmnumber, string vIcremissierfeescode) {
            return base.Channel.GetRemissierCharges(vFirmnumber, vIcremissierfeescode);
        }
        
        /// <summary>
        /// Here the model object comes before vUact, unlike SaveNSDLDPMaster below; swapping the
        /// arguments will not compile, because their types differ.
        /// </summary>
        public string SaveRemissierCharges(BelmeRa.Model.Masters.RemiClosingParam vRemiClosingParam, string vUact) {
            return base.Channel.SaveRemissierCharges(vRemiClosingParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetNSDLDPMaster() {
            return base.Channel.GetNSDLDPMaster();
        }
        
        /// <summary>
        /// Starting with this method the order flips to vUact first, then the model; this pattern
        /// holds through SaveExternalPledgorMaster.
        /// </summary>
        public string SaveNSDLDPMaster(string vUact, BelmeRa.Model.Masters.NSDLDPMasterSC vNSDLDPMasterSC) {
            return base.Channel.SaveNSDLDPMaster(vUact, vNSDLDPMasterSC);
        }
        
        /// <summary>
        /// The firm number scopes the lookup; GetNSDLDPMaster and the external pledgee and pledgor
        /// reads take no firm number at all.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetChequebookMaster(int vFirmnumber) {
            return base.Channel.GetChequebookMaster(vFirmnumber);
        }
        
        public string SaveChequebookMaster(string vUact, BelmeRa.Model.Masters.ChequebookMasterSC vChequebookMasterSC) {
            return base.Channel.SaveChequebookMaster(vUact, vChequebookMasterSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetPledgePreferenceMaster(int vFirmnumber) {
            return base.Channel.GetPledgePreferenceMaster(vFirmnumber);
        }
        
        public string SavePledgePreferenceMaster(string vUact, BelmeRa.Model.Masters.PledgePreferenceMasterSC vPledgePreferenceMasterSC) {
            return base.Channel.SavePledgePreferenceMaster(vUact, vPledgePreferenceMasterSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetExcludeISINBilling(int vFirmnumber) {
            return base.Channel.GetExcludeISINBilling(vFirmnumber);
        }
        
        public string SaveExcludeISINBilling(string vUact, BelmeRa.Model.Masters.ExcludeISINforBillingSC vExcludeISINforBillingSC) {
            return base.Channel.SaveExcludeISINBilling(vUact, vExcludeISINforBillingSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetPromotersStock(int vFirmnumber, string vClientBOID) {
            return base.Channel.GetPromotersStock(vFirmnumber, vClientBOID);
        }
        
        /// <summary>
        /// The model-first order returns here and is used again by the rejection, group and
        /// debarred-entity saves.
        /// </summary>
        public string SavePromotersStock(BelmeRa.Model.Masters.PromotersStockParam vPromotersStockParam, string vUact) {
            return base.Channel.SavePromotersStock(vPromotersStockParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetExternalPledgeeMaster() {
            return base.Channel.GetExternalPledgeeMaster();
        }
        
        public string SaveExternalPledgeeMaster(string vUact, BelmeRa.Model.Masters.ExternalPledgeeMasterSC vExternalPledgeeMasterSC) {
            return base.Channel.SaveExternalPledgeeMaster(vUact, vExternalPledgeeMasterSC);
        }
        
        /// <summary>
        /// This lookup returns a string rather than a ServiceResponse, so callers must interpret
        /// the text themselves instead of reading response fields.
        /// </summary>
        public string GetDPNameList(string vDpID) {
            return base.Channel.GetDPNameList(vDpID);
        }

        public BelmeRa.Model.ServiceResponse GetExternalPledgorMaster() {
            return base.Channel.GetExternalPledgorMaster();
        }
        
        public string SaveExternalPledgorMaster(string vUact, BelmeRa.Model.Masters.ExternalPledgorMasterSC vExternalPledgorMasterSC) {
            return base.Channel.SaveExternalPledgorMaster(vUact, vExternalPledgorMasterSC);
        }
        
        /// <summary>
        /// The counterpart lookup for pledgors has the same shape as GetDPNameList: a DP id goes in
        /// and a string comes out.
        /// </summary>
        public string GetPledgorDPNameList(string vDpID) {
            return base.Channel.GetPledgorDPNameList(vDpID);
        }
        
        public BelmeRa.Model.ServiceResponse GetRejectionMaster() {
            return base.Channel.GetRejectionMaster();
        }
        
        public string SaveRejectionMaster(BelmeRa.Model.Masters.RejectionMasterSC vRejectionMasterSC, string vUact) {
            return base.Channel.SaveRejectionMaster(vRejectionMasterSC, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetGroupMaster(int vFirmNumber) {
            return base.Channel.GetGroupMaster(vFirmNumber);
        }
        
        public string SaveGroupMaster(BelmeRa.Model.Masters.GroupMasterSC vGroupMasterSC, string vUact) {
            return base.Channel.SaveGroupMaster(vGroupMasterSC, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetDebarredEntityMaster(int vFirmNumber) {
            return base.Channel.GetDebarredEntityMaster(vFirmNumber);
        }
        
        public string SaveDebarredEntityMaster(BelmeRa.Model.Masters.DebarredEntityMasterSC vDebarredEntityMasterSC, string vUact) {
            return base.Channel.SaveDebarredEntityMaster(vDebarredEntityMasterSC, vUact);
        }
        
        /// <summary>
        /// An import takes the same model type as SaveDebarredEntityMaster but returns a
        /// ServiceResponse, not a string, and has no vUact argument.
        /// </summary>
        public BelmeRa.Model.ServiceResponse ImportDebarred(BelmeRa.Model.Masters.DebarredEntityMasterSC vDebarredEntityMasterSC) {
            return base.Channel.ImportDebarred(vDebarredEntityMasterSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetSMSMessageMaster() {
            return base.Channel.GetSMSMessageMaster();
        }

        /// <summary>
        /// A private, get-only property; nothing in this class reads it, but every read has a side
        /// effect.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC UserSC
        {
            get
            {
                // The assignment expression both stores User.Current into
                // BLL.BLLPathHelper.vUserSC and yields that same value as the result. Each read
                // therefore overwrites the shared member with whatever user is current at that
                // moment, and a null current user is stored and returned as null.
                return BLL.BLLPathHelper.vUserSC = User.Current;
            }
        }
    }
}
