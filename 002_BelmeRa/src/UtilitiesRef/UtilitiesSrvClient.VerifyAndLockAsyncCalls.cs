/*
 * Runs seven client-detail utility operations (power-of-attorney verification and code update,
 * lock/unlock details, restrict-outward details, PAN cross-verification and ISIN status) and
 * reports each outcome through a completion event. Every method reads two ModuleHelper flags: when
 * both are false it builds the matching BLL object with CurrentUser and calls it directly,
 * otherwise it calls this client's own same-named synchronous operation. The work runs on the
 * calling thread before the method returns. Only afterwards is the completed event queued onto the
 * application dispatcher, carrying the result, any caught exception, a false cancelled flag and
 * the caller's userState.
 */
namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {
        
        /// <summary>
        /// This follows the same local-or-remote pattern as UpdateIxreVanCodeAsync. startDate and
        /// endDate go through unchanged on both paths.
        /// </summary>
        public void PoaAccountVerifyAsync(int ClientDetailId, string UserName, string CertificateName, string CaAgency, System.DateTime startDate, System.DateTime endDate, string userType, object userState = null) {
            // Starts at null so that a failing call still leaves a defined value to put in the
            // event arguments.
            BelmeRa.Model.ServiceResponse PoaDetails = default(BelmeRa.Model.ServiceResponse);
            // Captured by the dispatcher lambda below, so the exception caught here is the one the
            // handler sees.
            System.Exception error = default(System.Exception);
            try {
                // Both flags must be false to take the in-process BLL path. Branch login alone, or
                // a cloud database alone, sends the call to the client operation instead.
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    // A new BLL instance is built on every call and is scoped to the current user.
                    BLL.Utilities.PoaAccountVerifyBLL PKG_Utilities = new BLL.Utilities.PoaAccountVerifyBLL(this.CurrentUser);
                    PoaDetails = PKG_Utilities.PoaAccountVerify(ClientDetailId, UserName, CertificateName, CaAgency, startDate, endDate, userType);
                }
                else {
                    // This call blocks until the client operation returns. Despite the Async name,
                    // nothing here moves the work off the calling thread.
                    PoaDetails = this.PoaAccountVerify(ClientDetailId, UserName, CertificateName, CaAgency, startDate, endDate, userType);
                }
            }
            catch (System.Exception e) {
                // Exceptions from either path are not rethrown. The caller learns of a failure
                // only through the completed event's error, with the result left null.
                error = e;
            }
            // BeginInvoke queues the callback instead of running it inline. Handlers therefore run
            // on the application's dispatcher thread after this method has already returned to its
            // caller.
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        // The subscription is checked when the dispatcher runs the callback, not
                        // when the method was called. A handler attached in between still receives
                        // the result, and if none is attached the result is dropped.
                        if ((this.poaAccountVerifyCompleted != null)) {
                            // The result goes in as the only element of the object array. The
                            // third argument always reports the call as not cancelled.
                            this.poaAccountVerifyCompleted(this, new PoaAccountVerifyCompletedEventArgs(new object[] {
                                            PoaDetails}, error, false, userState));
                        }
                        // Runs after the handler returns and resets only the captured local.
                        // Exception objects already handed to event arguments are unaffected.
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// Returns a string result rather than a ServiceResponse. In every other respect it follows
        /// the same branch, catch and dispatch steps as the verification call above.
        /// </summary>
        public void UpdateLdPoaCodeAsync(int ClientDetailID, string CrmMemberId, string ClientName, string PoaName, string UserId, string UserType, object userState = null) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                // The same two-flag test is repeated in each method, so a change to the routing
                // rule has to be made in all seven.
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PoaAccountVerifyBLL PKG_Utilities = new BLL.Utilities.PoaAccountVerifyBLL(this.CurrentUser);
                    result = PKG_Utilities.UpdateLdPoaCode(ClientDetailID, CrmMemberId, ClientName, PoaName, UserId, UserType);
                }
                else {
                    // If this throws, result stays null and the exception is delivered through
                    // updateLdPoaCodeCompleted.
                    result = this.UpdateLdPoaCode(ClientDetailID, CrmMemberId, ClientName, PoaName, UserId, UserType);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            // Raised even when the update failed, so handlers must inspect the error before using
            // the string.
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.updateLdPoaCodeCompleted != null)) {
                            this.updateLdPoaCodeCompleted(this, new UpdateLdPoaCodeCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        // Clearing the local after dispatch has no effect on the handler that
                        // already ran.
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// Read operation keyed only by the client detail id. Its ServiceResponse reaches
        /// subscribers of getLockUnlockDetailsCompleted.
        /// </summary>
        public void GetLockUnlockDetailsAsync(int clientDetailId, object userState = null) {
            BelmeRa.Model.ServiceResponse lockDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    // The lock/unlock getter uses a lowercase method name on the BLL, while the
                    // client path below uses GetLockUnlockDetails.
                    BLL.Utilities.LockUnlockDetailsBLL lockUnlockDetailsBLL = new BLL.Utilities.LockUnlockDetailsBLL(this.CurrentUser);
                    lockDetails = lockUnlockDetailsBLL.getLockUnlockDetails(clientDetailId);
                }
                else {
                    lockDetails = this.GetLockUnlockDetails(clientDetailId);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            // Here the DispatcherOperation is not stored. Queuing and delivery work the same as in
            // the methods that keep it.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.getLockUnlockDetailsCompleted != null)) {
                            this.getLockUnlockDetailsCompleted(this, new GetLockUnlockDetailsCompletedEventArgs(new object[] {
                                            lockDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// Passes the search-criteria object through unchanged on both paths. Nothing here checks
        /// it for null before handing it on.
        /// </summary>
        public void SaveLockUnlockDetailsAsync(BelmeRa.Model.Utilities.LockUnlockDetailsSC objLockUnlockDetailsSC, string UserId, string UserType, object userState = null) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    // Shares the LockUnlockDetailsBLL type with the getter above, but each call
                    // builds its own instance.
                    BLL.Utilities.LockUnlockDetailsBLL lockUnlockDetailsBLL = new BLL.Utilities.LockUnlockDetailsBLL(this.CurrentUser);
                    result = lockUnlockDetailsBLL.SaveLockUnlockDetails(objLockUnlockDetailsSC, UserId, UserType);
                }
                else {
                    result = this.SaveLockUnlockDetails(objLockUnlockDetailsSC, UserId, UserType);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            // The saved outcome string arrives in the event's single-element result array, or null
            // if the save threw.
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.saveLockUnlockDetailsCompleted != null)) {
                            this.saveLockUnlockDetailsCompleted(this, new SaveLockUnlockDetailsCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// Read counterpart to SaveRestrictOutwardDetailsAsync. It follows the same lookup-by-id
        /// shape as GetLockUnlockDetailsAsync.
        /// </summary>
        public void GetRestrictOutwardDetailsAsync(int clientDetailId, object userState = null) {
            BelmeRa.Model.ServiceResponse restrictOutwardDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    // The in-process path goes through LDRestrictOutwardsDetailsBLL, spelled with
                    // "Outwards", which differs from the method name.
                    BLL.Utilities.LDRestrictOutwardsDetailsBLL restrictOutwardsDetailsBLL = new BLL.Utilities.LDRestrictOutwardsDetailsBLL(this.CurrentUser);
                    restrictOutwardDetails = restrictOutwardsDetailsBLL.getRestrictOutwardDetails(clientDetailId);
                }
                else {
                    restrictOutwardDetails = this.GetRestrictOutwardDetails(clientDetailId);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            // Like the lock/unlock getter, it discards the dispatcher operation and relies only on
            // the event for completion.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.getRestrictOutwardDetailsCompleted != null)) {
                            this.getRestrictOutwardDetailsCompleted(this, new GetRestrictOutwardDetailsCompletedEventArgs(new object[] {
                                            restrictOutwardDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// rarStatus and partyAlias are forwarded as given to whichever path runs. The returned
        /// string is the only outcome reported.
        /// </summary>
        public void SaveRestrictOutwardDetailsAsync(int clientDetailId, string userId, string rarStatus, string partyAlias, object userState = null) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    // A fresh BLL instance is built here as well, so no state carries over from an
                    // earlier GetRestrictOutwardDetailsAsync call.
                    BLL.Utilities.LDRestrictOutwardsDetailsBLL restrictOutwardsDetailsBLL = new BLL.Utilities.LDRestrictOutwardsDetailsBLL(this.CurrentUser);
                    result = restrictOutwardsDetailsBLL.SaveRestrictOutwardDetails(clientDetailId, userId, rarStatus, partyAlias);
                }
                else {
                    result = this.SaveRestrictOutwardDetails(clientDetailId, userId, rarStatus, partyAlias);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.saveRestrictOutwardDetailsCompleted != null)) {
                            this.saveRestrictOutwardDetailsCompleted(this, new SaveRestrictOutwardDetailsCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// Takes a detail id plus the painNo string and forwards both unchanged on either path.
        /// </summary>
        public void GetPANCrossVerificationAsync(int utlDetailId, string painNo, object userState = null) {
            BelmeRa.Model.ServiceResponse PANCrossVerification = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PANCrossVerificationBLL PAncrossverificationBLL = new BLL.Utilities.PANCrossVerificationBLL(this.CurrentUser);
                    // On the local path the BLL's lowercase getPANCrossVerification produces the
                    // ServiceResponse.
                    PANCrossVerification = PAncrossverificationBLL.getPANCrossVerification(utlDetailId, painNo);
                }
                else {
                    PANCrossVerification = this.GetPANCrossVerification(utlDetailId, painNo);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            // The verification response is wrapped in GetPANCrossVerificationCompletedEventArgs,
            // with userState handed back so callers can match overlapping requests.
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.getPANCrossVerificationCompleted != null)) {
                            this.getPANCrossVerificationCompleted(this, new GetPANCrossVerificationCompletedEventArgs(new object[] {
                                            PANCrossVerification}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// Same parameter list as GetPANCrossVerificationAsync, but the values go to the ISIN
        /// status lookup and its own completed event.
        /// </summary>
        public void GetIsinStatusAsync(int utlDetailId, string painNo, object userState = null) {
            BelmeRa.Model.ServiceResponse isinstatus = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    // Built with the current user like every other BLL in this class. The lookup
                    // runs synchronously before the event is queued.
                    BLL.Utilities.IsinStatusBLL IsinstatusBLL = new BLL.Utilities.IsinStatusBLL(this.CurrentUser);
                    isinstatus = IsinstatusBLL.getIsinStatus(utlDetailId, painNo);
                }
                else {
                    isinstatus = this.GetIsinStatus(utlDetailId, painNo);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            // The last handler to run for this call. If nothing subscribes to
            // getIsinStatusCompleted, the ISIN status response is discarded.
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.getIsinStatusCompleted != null)) {
                            this.getIsinStatusCompleted(this, new GetIsinStatusCompletedEventArgs(new object[] {
                                            isinstatus}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
    }
}
