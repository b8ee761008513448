namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<BelmeRa.UtilitiesRef.UtilitiesSrv>, BelmeRa.UtilitiesRef.UtilitiesSrv {

    /// <summary>
    /// Every wrapper here follows one pattern. The channel call is handed as a delegate to
    /// Extensions.Task together with c1cef1906bd87539de0d4324aeca6a874, and the method itself
    /// returns nothing, so no reply or error comes back to the caller through this method.
    /// </summary>
    public void ViewErrorLogAsync(string vUsername, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            // base.Channel is read inside the delegate, so it is the client's channel at the
            // moment the delegate runs. If the client is closed or faulted by then, WCF throws
            // from inside the delegate.
            base.Channel.ViewErrorLogAsync(vUsername);
        });
        }

    /// <summary>
    /// Several ids travel as one string. Nothing here splits, trims or checks it, so an empty or
    /// null value is sent as given.
    /// </summary>
    public void DeleteErrorLogAsync(string vErrIds, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.DeleteErrorLogAsync(vErrIds);
        });
        }

    /// <summary>
    /// The model objects are captured by reference in the delegate. If the delegate runs after this
    /// method returns, any changes the caller makes to them in the meantime are what gets sent.
    /// </summary>
    public void GetReInitializeBatchDetailsAsync(BelmeRa.Model.Utilities.InitializeBatchNoSC vInitializeParam, BelmeRa.Model.Utilities.FormStatus vStatus, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetReInitializeBatchDetailsAsync(vInitializeParam, vStatus);
        });
        }

    public void SaveReInitializeBActhDetailsAsync(BelmeRa.Model.Utilities.InitializeBatchNoSC vInitializeParam, string vUact, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveReInitializeBActhDetailsAsync(vInitializeParam, vUact);
        });
        }

    public void SaveBranchChangeDetailsAsync(BelmeRa.Model.Utilities.BranchParamSC vBranchChangeParam, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveBranchChangeDetailsAsync(vBranchChangeParam);
        });
        }

    /// <summary>
    /// Nothing checks the date pair or the BOID on this side, so a vFromDate later than vTodate, or
    /// an empty vSingleBOID, goes to the service unchanged.
    /// </summary>
    public void GetBranchChangeDetailsAsync(int vFirmNumber, bool vOnload, System.DateTime vFromDate, System.DateTime vTodate, string vSingleBOID, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetBranchChangeDetailsAsync(vFirmNumber, vOnload, vFromDate, vTodate, vSingleBOID);
        });
        }

    public void CheckInitialDetailsAsync(int vFirmNumber, string vFinancialYear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.CheckInitialDetailsAsync(vFirmNumber, vFinancialYear);
        });
        }

    /// <summary>
    /// Four of these five arguments are adjacent strings, so only their position keeps the year,
    /// the directory and the info string apart. Swapping two of them still compiles.
    /// </summary>
    public void SaveMultiBranchChangeAsync(int vFirmNumber, string vICUAct, string vCFinancialYear, string vFileDirectory, string vCInfoString, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveMultiBranchChangeAsync(vFirmNumber, vICUAct, vCFinancialYear, vFileDirectory, vCInfoString);
        });
        }

    public void GetSendEmailDetailsAsync(int vFirmNumber, string vEndDate, string vOption, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetSendEmailDetailsAsync(vFirmNumber, vEndDate, vOption);
        });
        }
        
    public void SendMailAsync(BelmeRa.Model.ServiceRequest vServiceRequest, BelmeRa.Model.Utilities.SendMailSC vSendEmailData, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SendMailAsync(vServiceRequest, vSendEmailData);
        });
        }

    public void GetAuditTrailAsync(BelmeRa.Model.Utilities.AuditTrailStruc vAuditTrailStruc, BelmeRa.Model.Utilities.AuditTrailFormStatus vFormStat, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetAuditTrailAsync(vAuditTrailStruc, vFormStat);
        });
        }

    /// <summary>
    /// The dates are strings here, unlike the DateTime pair used by the branch-change and POA
    /// calls. Their format is whatever the caller builds, because nothing here parses it.
    /// </summary>
    public void UpdateLdDematAsync(int vFirmNumber, string vUact, string vFromDate, string vToDate, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.UpdateLdDematAsync(vFirmNumber, vUact, vFromDate, vToDate);
        });
        }

    /// <summary>
    /// vSelectedIndex is forwarded as a raw int with no bounds check.
    /// </summary>
    public void DeleteLdDematAsync(int vFirmNumber, string vUact, string vFromDate, string vToDate, string vOption, int vSelectedIndex, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.DeleteLdDematAsync(vFirmNumber, vUact, vFromDate, vToDate, vOption, vSelectedIndex);
        });
        }

    public void ClientAccountVerifyAsync(int vFirmNumber, string vLdFirmNumber, string vcdpid, string vcCurFinYear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.ClientAccountVerifyAsync(vFirmNumber, vLdFirmNumber, vcdpid, vcCurFinYear);
        });
        }
        
    /// <summary>
    /// Six string arguments in a row means the compiler cannot catch a swapped file name, directory
    /// or code, so the argument order must match the service exactly.
    /// </summary>
    public void UpdateIxreVanCodeAsync(int vFirmNumber, string vUact, string vFileDirectory, string vFileName, string vChangeCode, string vcCurFinYear, string vLDCLoseFileName, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.UpdateIxreVanCodeAsync(vFirmNumber, vUact, vFileDirectory, vFileName, vChangeCode, vcCurFinYear, vLDCLoseFileName);
        });
        }

    public void PoaAccountVerifyAsync(int vFirmNumber, string vLdFirmNumber, string vcdpid, string vcCurFinYear, System.DateTime vFromDate, System.DateTime vToDate, string vcClientStatus, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.PoaAccountVerifyAsync(vFirmNumber, vLdFirmNumber, vcdpid, vcCurFinYear, vFromDate, vToDate, vcClientStatus);
        });
        }

    public void UpdateLdPoaCodeAsync(int vFirmNumber, string vUact, string vFileDirectory, string vFileName, string vLdFirmNumber, string vcCurFinYear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.UpdateLdPoaCodeAsync(vFirmNumber, vUact, vFileDirectory, vFileName, vLdFirmNumber, vcCurFinYear);
        });
        }

    public void GetLockUnlockDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetLockUnlockDetailsAsync(vFirmNumber);
        });
        }

    public void SaveLockUnlockDetailsAsync(BelmeRa.Model.Utilities.LockUnlockDetailsSC vLockUnlockDetailsSC, string vICUACT, string vICFINANCIALYEAR, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveLockUnlockDetailsAsync(vLockUnlockDetailsSC, vICUACT, vICFINANCIALYEAR);
        });
        }

    public void GetRestrictOutwardDetailsAsync(int vFirmnumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetRestrictOutwardDetailsAsync(vFirmnumber);
        });
        }

    public void SaveRestrictOutwardDetailsAsync(int vFirmnumber, string vICUACT, string vICFileDirectory, string vICImportantFileName, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveRestrictOutwardDetailsAsync(vFirmnumber, vICUACT, vICFileDirectory, vICImportantFileName);
        });
        }

    public void GetPANCrossVerificationAsync(int vFirmNumber, string vLDFirmNumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetPANCrossVerificationAsync(vFirmNumber, vLDFirmNumber);
        });
        }
        
    public void GetIsinStatusAsync(int vFirmNumber, string vLDFirmNumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetIsinStatusAsync(vFirmNumber, vLDFirmNumber);
        });
        }
        
    public void SaveIsinStatusAsync(string vLDFirmNumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveIsinStatusAsync(vLDFirmNumber);
        });
        }

    /// <summary>
    /// The financial year is an int here but a string in CheckInitialDetailsAsync and the lock and
    /// client-code calls. The caller has to supply whichever form each signature asks for.
    /// </summary>
    public void GetIDMismatchedAsync(int vFirmNumber, string vLDFirmNumber, string vDPID, int vFinancialYear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetIDMismatchedAsync(vFirmNumber, vLDFirmNumber, vDPID, vFinancialYear);
        });
        }

    public void GetDataForLdFinancialTranDataAsync(BelmeRa.Model.Utilities.LDFinancialTranStatusReportSC vReportData, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetDataForLdFinancialTranDataAsync(vReportData);
        });
        }

    /// <summary>
    /// This is the mirror of GetTransferToLDdetailsAsync with the types swapped. Here the firm
    /// number is an int and the year a string; there the firm number is a string and the year an
    /// int.
    /// </summary>
    public void GetTransferTOCDSLDetailsAsync(int infirmnumber, string icseriestag, string icfinancialyear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetTransferTOCDSLDetailsAsync(infirmnumber, icseriestag, icfinancialyear);
        });
        }
        
    public void GetTransferToLDdetailsAsync(string icfirmnumber, string icseriestag, int infinancialyear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetTransferToLDdetailsAsync(icfirmnumber, icseriestag, infinancialyear);
        });
        }
        
    /// <summary>
    /// The three FinancialTransferToLD saves take the same FinancialTransferToLDSC type, so calling
    /// the wrong one compiles. Only the method name selects the debit, debit-JV-individual or
    /// credit operation on the service.
    /// </summary>
    public void SaveDebitFinancialTransferToLDAsync(BelmeRa.Model.Utilities.FinancialTransferToLDSC vFinancialTransferToLDSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveDebitFinancialTransferToLDAsync(vFinancialTransferToLDSC);
        });
        }
        
    public void SaveDebitFinancialTransferToLDJVIndividualAsync(BelmeRa.Model.Utilities.FinancialTransferToLDSC vFinancialTransferToLDSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveDebitFinancialTransferToLDJVIndividualAsync(vFinancialTransferToLDSC);
        });
        }

    public void SaveCreditFinancialTransferToLDAsync(BelmeRa.Model.Utilities.FinancialTransferToLDSC vFinancialTransferToLDSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.SaveCreditFinancialTransferToLDAsync(vFinancialTransferToLDSC);
        });
        }

    /// <summary>
    /// The CDSL year is a string and the LD year an int, the same split as the two transfer
    /// lookups. The two JV series are adjacent strings, so their order must not be swapped.
    /// </summary>
    public void GetJVDetailsAsync(int vNFirmNumber, string vCLDFirmNumber, string vCCDSLJVSeries, string vCLDJVSeries, string vCCDSLFinYear, int vNLDFinYear, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetJVDetailsAsync(vNFirmNumber, vCLDFirmNumber, vCCDSLJVSeries, vCLDJVSeries, vCCDSLFinYear, vNLDFinYear);
        });
        }

    public void GetBalAdjAcctAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetBalAdjAcctAsync(vFirmNumber);
        });
        }

    /// <summary>
    /// The old year, the directory and the new year are consecutive strings. Position is the only
    /// thing that keeps the old and new financial years from being exchanged.
    /// </summary>
    public void GetExportOpeningBalanceAsync(int vFirmNumber, string vIUACT, string vICOLDFINYEAR, string vICDIRECTORY, string vICNEWFINYEAR, string vICBALADJACCT, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate() {
            base.Channel.GetExportOpeningBalanceAsync(vFirmNumber, vIUACT, vICOLDFINYEAR, vICDIRECTORY, vICNEWFINYEAR, vICBALADJACCT);
        });
        }
    }
}
