/*
 * Async wrappers for the utilities service client. Each XAsync method passes an anonymous delegate
 * to Extensions.Task, together with this client's WorkerCaller. Most of these delegates call the
 * synchronous method of the same name, passing the original arguments plus userState. The last
 * three instead build a request object with Client set to this client and call Execute on it. None
 * of these methods returns a value, so any result has to come back through the called method or
 * request, with userState passed along to tell the calls apart.
 */
namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<BelmeRa.UtilitiesRef.UtilitiesSrv>, BelmeRa.UtilitiesRef.UtilitiesSrv {

    /// <summary>
    /// The delegate captures the parameters themselves rather than copies. Nothing here reassigns
    /// them, so the inner call sees the values the caller passed in. userState defaults to null and
    /// is passed on unchanged.
    /// </summary>
    public void SaveMultiBranchChangeAsync(int vFirmNumber, string vICUAct, string vCFinancialYear, string vFileDirectory, string vCInfoString, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            SaveMultiBranchChange(vFirmNumber, vICUAct, vCFinancialYear, vFileDirectory, vCInfoString, userState);
        });
        }

    public void GetSendEmailDetailsAsync(int vFirmNumber, string vEndDate, string vOption, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            GetSendEmailDetails(vFirmNumber, vEndDate, vOption, userState);
        });
        }
        
    /// <summary>
    /// Unlike the other wrappers, this one takes model objects instead of plain values and hands
    /// them on as they are.
    /// </summary>
    public void SendMailAsync(BelmeRa.Model.ServiceRequest vServiceRequest, BelmeRa.Model.Utilities.SendMailSC vSendEmailData, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            SendMail(vServiceRequest, vSendEmailData, userState);
        });
        }

    public void GetAuditTrailAsync(BelmeRa.Model.Utilities.AuditTrailStruc vAuditTrailStruc, BelmeRa.Model.Utilities.AuditTrailFormStatus vFormStat, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            GetAuditTrail(vAuditTrailStruc, vFormStat, userState);
        });
        }

    public void UpdateLdDematAsync(int vFirmNumber, string vUact, string vFromDate, string vToDate, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            UpdateLdDemat(vFirmNumber, vUact, vFromDate, vToDate, userState);
        });
        }

    /// <summary>
    /// The arguments must stay in the same order as DeleteLdDemat's signature, since they are
    /// passed by position, with vSelectedIndex coming after vOption.
    /// </summary>
    public void DeleteLdDematAsync(int vFirmNumber, string vUact, string vFromDate, string vToDate, string vOption, int vSelectedIndex, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            DeleteLdDemat(vFirmNumber, vUact, vFromDate, vToDate, vOption, vSelectedIndex, userState);
        });
        }

    public void ClientAccountVerifyAsync(int vFirmNumber, string vLdFirmNumber, string vcdpid, string vcCurFinYear, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            ClientAccountVerify(vFirmNumber, vLdFirmNumber, vcdpid, vcCurFinYear, userState);
        });
        }
        
    /// <summary>
    /// Seven values plus userState are passed by position, so their order must match
    /// UpdateIxreVanCode exactly.
    /// </summary>
    public void UpdateIxreVanCodeAsync(int vFirmNumber, string vUact, string vFileDirectory, string vFileName, string vChangeCode, string vcCurFinYear, string vLDCLoseFileName, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            UpdateIxreVanCode(vFirmNumber, vUact, vFileDirectory, vFileName, vChangeCode, vcCurFinYear, vLDCLoseFileName, userState);
        });
        }

    /// <summary>
    /// Here the values go into named request properties, each named like the parameter without its
    /// leading v. For example, vNFirmNumber fills NFirmNumber. Client = this links the request to
    /// this client before Execute runs.
    /// </summary>
    public void GetJVDetailsAsync(int vNFirmNumber, string vCLDFirmNumber, string vCCDSLJVSeries, string vCLDJVSeries, string vCCDSLFinYear, int vNLDFinYear, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            new GetJVDetailsRequest { Client = this, NFirmNumber = vNFirmNumber, CLDFirmNumber = vCLDFirmNumber, CCDSLJVSeries = vCCDSLJVSeries, CLDJVSeries = vCLDJVSeries, CCDSLFinYear = vCCDSLFinYear, NLDFinYear = vNLDFinYear, UserState = userState }.Execute();
        });
        }

    /// <summary>
    /// Only the firm number and userState go into this request.
    /// </summary>
    public void GetBalAdjAcctAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            new GetBalAdjAcctRequest { Client = this, FirmNumber = vFirmNumber, UserState = userState }.Execute();
        });
        }

    /// <summary>
    /// The upper-case properties follow the same rule of dropping the v, so vICDIRECTORY fills
    /// ICDIRECTORY and vICBALADJACCT fills ICBALADJACCT.
    /// </summary>
    public void GetExportOpeningBalanceAsync(int vFirmNumber, string vIUACT, string vICOLDFINYEAR, string vICDIRECTORY, string vICNEWFINYEAR, string vICBALADJACCT, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            new GetExportOpeningBalanceRequest { Client = this, FirmNumber = vFirmNumber, IUACT = vIUACT, ICOLDFINYEAR = vICOLDFINYEAR, ICDIRECTORY = vICDIRECTORY, ICNEWFINYEAR = vICNEWFINYEAR, ICBALADJACCT = vICBALADJACCT, UserState = userState }.Execute();
        });
        }
    }
}
