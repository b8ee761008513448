namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {
        
        /// <summary>
        /// This follows the same local-or-remote pattern as UpdateIxreVanCodeAsync. startDate and
        /// endDate go through unchanged on both paths.
        /// </summary>
        public void PoaAccountVerifyAsync(int ClientDetailId, string UserName, string CertificateName, string CaAgency, System.DateTime startDate, System.DateTime endDate, string userType, object userState = null) {
            BelmeRa.Model.ServiceResponse PoaDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PoaAccountVerifyBLL PKG_Utilities = new BLL.Utilities.PoaAccountVerifyBLL(this.CurrentUser);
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
                        if ((this.c1858fd129ea15ad2e5412785849c4b1e != null)) {
                            this.c1858fd129ea15ad2e5412785849c4b1e(this, new PoaAccountVerifyCompletedEventArgs(new object[] {
                                            PoaDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This follows the same pattern. UserId and UserType are forwarded so both paths receive
        /// who made the change.
        /// </summary>
        public void UpdateLdPoaCodeAsync(int ClientDetailID, string CrmMemberId, string ClientName, string PoaName, string UserId, string UserType, object userState = null) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PoaAccountVerifyBLL PKG_Utilities = new BLL.Utilities.PoaAccountVerifyBLL(this.CurrentUser);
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
                        if ((this.ce9822f79db3707bb52bfedcdd523f651 != null)) {
                            this.ce9822f79db3707bb52bfedcdd523f651(this, new UpdateLdPoaCodeCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This is a read with the same routing as above. The returned ServiceResponse is handed to
        /// GetLockUnlockDetailsCompleted as-is.
        /// </summary>
        public void GetLockUnlockDetailsAsync(int clientDetailId, object userState = null) {
            BelmeRa.Model.ServiceResponse lockDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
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
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.c5254dd229c9c1bd121091afa0483cd58 != null)) {
                            this.c5254dd229c9c1bd121091afa0483cd58(this, new GetLockUnlockDetailsCompletedEventArgs(new object[] {
                                            lockDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// The LockUnlockDetailsSC object is forwarded untouched to whichever path runs. Any check
        /// on it happens in the BLL or on the service.
        /// </summary>
        public void SaveLockUnlockDetailsAsync(BelmeRa.Model.Utilities.LockUnlockDetailsSC objLockUnlockDetailsSC, string UserId, string UserType, object userState = null) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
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
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.cd2df54d886a5a91661ca6a64ce08173b != null)) {
                            this.cd2df54d886a5a91661ca6a64ce08173b(this, new SaveLockUnlockDetailsCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This is the outward-restriction read, paired with SaveRestrictOutwardDetailsAsync. It
        /// uses the same clientDetailId key as the lock details.
        /// </summary>
        public void GetRestrictOutwardDetailsAsync(int clientDetailId, object userState = null) {
            BelmeRa.Model.ServiceResponse restrictOutwardDetails = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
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
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.cc24ec452c2161093d128a51afbd4d803 != null)) {
                            this.cc24ec452c2161093d128a51afbd4d803(this, new GetRestrictOutwardDetailsCompletedEventArgs(new object[] {
                                            restrictOutwardDetails}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// rarStatus and partyAlias are passed through as given. Nothing here checks their values.
        /// </summary>
        public void SaveRestrictOutwardDetailsAsync(int clientDetailId, string userId, string rarStatus, string partyAlias, object userState = null) {
            string result = default(string);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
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
                        if ((this.cecfaa7e6a98e3657d6b03d2fd8f6cf66 != null)) {
                            this.cecfaa7e6a98e3657d6b03d2fd8f6cf66(this, new SaveRestrictOutwardDetailsCompletedEventArgs(new object[] {
                                            result}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// utlDetailId and painNo reach both paths unchanged. Any failure in the check arrives only
        /// as the event's error.
        /// </summary>
        public void GetPANCrossVerificationAsync(int utlDetailId, string painNo, object userState = null) {
            BelmeRa.Model.ServiceResponse PANCrossVerification = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
                    BLL.Utilities.PANCrossVerificationBLL PAncrossverificationBLL = new BLL.Utilities.PANCrossVerificationBLL(this.CurrentUser);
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
                        if ((this.c66f0ee18055ba5345cffe1a57c62b5b2 != null)) {
                            this.c66f0ee18055ba5345cffe1a57c62b5b2(this, new GetPANCrossVerificationCompletedEventArgs(new object[] {
                                            PANCrossVerification}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
        
        /// <summary>
        /// This takes the same utlDetailId and painNo pair as the PAN check. Its result is reported
        /// through GetIsinStatusCompleted.
        /// </summary>
        public void GetIsinStatusAsync(int utlDetailId, string painNo, object userState = null) {
            BelmeRa.Model.ServiceResponse isinstatus = default(BelmeRa.Model.ServiceResponse);
            System.Exception error = default(System.Exception);
            try {
                if (((ModuleHelper.IsBranchLogin == false) 
                            && (ModuleHelper.IsCloudDatabase == false))) {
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
            System.Windows.Threading.DispatcherOperation dispOpr = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.c8d86ce1163887972c0cd5003c7f31e94 != null)) {
                            this.c8d86ce1163887972c0cd5003c7f31e94(this, new GetIsinStatusCompletedEventArgs(new object[] {
                                            isinstatus}, error, false, userState));
                        }
                        error = null;
                    }), null);
        }
    }
}
