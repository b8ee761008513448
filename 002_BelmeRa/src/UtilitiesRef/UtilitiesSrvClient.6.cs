namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {
        /// <summary>
        /// These Async methods do not run in the background. Each lookup or save finishes on the
        /// calling thread, and only the completed event is deferred. A caller on the UI thread
        /// therefore waits for the whole call, including any service round trip.
        /// </summary>
        public void UpdateIxreVanCodeAsync(System.Nullable<int> ClientDetailID, string UlinNo, string Name, string ProductMappingName, string PinCode, object userState) {
            string UpdatedULIN = default(string);
            System.Exception error = default(System.Exception);
            try {
                // This routing rule is shared by every method here. Only a session that is neither
                // a branch login nor on a cloud database uses the in-process BLL. Any other
                // session goes through the WCF service.
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    // Unlike the other BLLs in this class, this one is built without
                    // connectionContext.
                    BLL.Utilities.UtilitiesBLL PKG_Utilities = new BLL.Utilities.UtilitiesBLL();
                    // .Value throws InvalidOperationException when ClientDetailID is null. The
                    // catch below reports that as the event's error. The remote path passes the
                    // nullable on unchanged.
                    UpdatedULIN = PKG_Utilities.UpdateIxreVanCode(ClientDetailID.Value, UlinNo, Name, ProductMappingName, PinCode);
                }
                else {
                    // This goes straight through base.Channel, while the other methods call this
                    // client's own synchronous members.
                    UpdatedULIN = base.Channel.UpdateIxreVanCode(ClientDetailID, UlinNo, Name, ProductMappingName, PinCode);
                }
            }
            catch (System.Exception e) {
                // A failure on either path is never rethrown. It reaches the caller only as the
                // Error of the completed event, and the result stays at its default of null.
                error = e;
            }
            // BeginInvoke queues the raise on the application dispatcher, so the event never fires
            // before this method returns, even when called from the UI thread. This line sits
            // outside the try, so if Application.Current is missing the exception goes straight to
            // the caller.
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        // The handler check runs when the queued action executes, so only handlers
                        // attached by then are raised. If none are attached, the result and any
                        // error are dropped without notice.
                        if ((this.UpdateIxreVanCodeCompleted != null)) {
                            // The result travels as a one-element object array. The cancelled flag
                            // is always false, because nothing here offers cancellation.
                            this.UpdateIxreVanCodeCompleted(this, new UpdateIxreVanCodeCompletedEventArgs(new object[] {
                                            UpdatedULIN}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This follows the same local-or-remote pattern as UpdateIxreVanCodeAsync. startDate and
        /// endDate go through unchanged on both paths.
        /// </summary>
        public void PoaAccountVerifyAsync(int ClientDetailId, string UserName, string CertificateName, string CaAgency, System.DateTime startDate, System.DateTime endDate, string userType, object userState) {
            BelmeRa.Model.ServiceResponse PoaDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PoaAccountVerifyBLL PKG_Utilities = new BLL.Utilities.PoaAccountVerifyBLL(this.connectionContext);
                    PoaDetails = PKG_Utilities.PoaAccountVerify(ClientDetailId, UserName, CertificateName, CaAgency, startDate, endDate, userType);
                }
                else {
                    // This is the client's synchronous PoaAccountVerify, so remote latency blocks
                    // the calling thread.
                    PoaDetails = this.PoaAccountVerify(ClientDetailId, UserName, CertificateName, CaAgency, startDate, endDate, userType);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.PoaAccountVerifyCompleted != null)) {
                            this.PoaAccountVerifyCompleted(this, new PoaAccountVerifyCompletedEventArgs(new object[] {
                                            PoaDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This follows the same pattern. UserId and UserType are forwarded so both paths receive
        /// who made the change.
        /// </summary>
        public void UpdateLdPoaCodeAsync(int ClientDetailID, string CrmMemberId, string ClientName, string PoaName, string UserId, string UserType, object userState) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PoaAccountVerifyBLL PKG_Utilities = new BLL.Utilities.PoaAccountVerifyBLL(this.connectionContext);
                    result = PKG_Utilities.UpdateLdPoaCode(ClientDetailID, CrmMemberId, ClientName, PoaName, UserId, UserType);
                }
                else {
                    result = this.UpdateLdPoaCode(ClientDetailID, CrmMemberId, ClientName, PoaName, UserId, UserType);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.UpdateLdPoaCodeCompleted != null)) {
                            this.UpdateLdPoaCodeCompleted(this, new UpdateLdPoaCodeCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This is a read with the same routing as above. The returned ServiceResponse is handed to
        /// GetLockUnlockDetailsCompleted as-is.
        /// </summary>
        public void GetLockUnlockDetailsAsync(int clientDetailId, object userState) {
            BelmeRa.Model.ServiceResponse lockDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.LockUnlockDetailsBLL lockUnlockDetailsBLL = new BLL.Utilities.LockUnlockDetailsBLL(this.connectionContext);
                    lockDetails = lockUnlockDetailsBLL.getLockUnlockDetails(clientDetailId);
                }
                else {
                    lockDetails = this.GetLockUnlockDetails(clientDetailId);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetLockUnlockDetailsCompleted != null)) {
                            this.GetLockUnlockDetailsCompleted(this, new GetLockUnlockDetailsCompletedEventArgs(new object[] {
                                            lockDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// The LockUnlockDetailsSC object is forwarded untouched to whichever path runs. Any check
        /// on it happens in the BLL or on the service.
        /// </summary>
        public void SaveLockUnlockDetailsAsync(BelmeRa.Model.Utilities.LockUnlockDetailsSC objLockUnlockDetailsSC, string UserId, string UserType, object userState) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.LockUnlockDetailsBLL lockUnlockDetailsBLL = new BLL.Utilities.LockUnlockDetailsBLL(this.connectionContext);
                    result = lockUnlockDetailsBLL.SaveLockUnlockDetails(objLockUnlockDetailsSC, UserId, UserType);
                }
                else {
                    result = this.SaveLockUnlockDetails(objLockUnlockDetailsSC, UserId, UserType);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.SaveLockUnlockDetailsCompleted != null)) {
                            this.SaveLockUnlockDetailsCompleted(this, new SaveLockUnlockDetailsCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This is the outward-restriction read, paired with SaveRestrictOutwardDetailsAsync. It
        /// uses the same clientDetailId key as the lock details.
        /// </summary>
        public void GetRestrictOutwardDetailsAsync(int clientDetailId, object userState) {
            BelmeRa.Model.ServiceResponse restrictOutwardDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.LDRestrictOutwardsDetailsBLL restrictOutwardsDetailsBLL = new BLL.Utilities.LDRestrictOutwardsDetailsBLL(this.connectionContext);
                    restrictOutwardDetails = restrictOutwardsDetailsBLL.getRestrictOutwardDetails(clientDetailId);
                }
                else {
                    restrictOutwardDetails = this.GetRestrictOutwardDetails(clientDetailId);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetRestrictOutwardDetailsCompleted != null)) {
                            this.GetRestrictOutwardDetailsCompleted(this, new GetRestrictOutwardDetailsCompletedEventArgs(new object[] {
                                            restrictOutwardDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// rarStatus and partyAlias are passed through as given. Nothing here checks their values.
        /// </summary>
        public void SaveRestrictOutwardDetailsAsync(int clientDetailId, string userId, string rarStatus, string partyAlias, object userState) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.LDRestrictOutwardsDetailsBLL restrictOutwardsDetailsBLL = new BLL.Utilities.LDRestrictOutwardsDetailsBLL(this.connectionContext);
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
                        if ((this.SaveRestrictOutwardDetailsCompleted != null)) {
                            this.SaveRestrictOutwardDetailsCompleted(this, new SaveRestrictOutwardDetailsCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// utlDetailId and painNo reach both paths unchanged. Any failure in the check arrives only
        /// as the event's error.
        /// </summary>
        public void GetPANCrossVerificationAsync(int utlDetailId, string painNo, object userState) {
            BelmeRa.Model.ServiceResponse PANCrossVerification = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PANCrossVerificationBLL PAncrossverificationBLL = new BLL.Utilities.PANCrossVerificationBLL(this.connectionContext);
                    PANCrossVerification = PAncrossverificationBLL.getPANCrossVerification(utlDetailId, painNo);
                }
                else {
                    PANCrossVerification = this.GetPANCrossVerification(utlDetailId, painNo);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetPANCrossVerificationCompleted != null)) {
                            this.GetPANCrossVerificationCompleted(this, new GetPANCrossVerificationCompletedEventArgs(new object[] {
                                            PANCrossVerification}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This takes the same utlDetailId and painNo pair as the PAN check. Its result is reported
        /// through GetIsinStatusCompleted.
        /// </summary>
        public void GetIsinStatusAsync(int utlDetailId, string painNo, object userState) {
            BelmeRa.Model.ServiceResponse isinstatus = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.IsinStatusBLL IsinstatusBLL = new BLL.Utilities.IsinStatusBLL(this.connectionContext);
                    isinstatus = IsinstatusBLL.getIsinStatus(utlDetailId, painNo);
                }
                else {
                    isinstatus = this.GetIsinStatus(utlDetailId, painNo);
                }
            }
            catch (System.Exception e) {
                error = e;
            }
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetIsinStatusCompleted != null)) {
                            this.GetIsinStatusCompleted(this, new GetIsinStatusCompletedEventArgs(new object[] {
                                            isinstatus}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
    }
}
