namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<BelmeRa.UtilitiesRef.UtilitiesSrv>, BelmeRa.UtilitiesRef.UtilitiesSrv {

    /// <summary>
    /// Four of these five arguments are adjacent strings, so only their position keeps the year,
    /// the directory and the info string apart. Swapping two of them still compiles.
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

    /// <summary>
    /// The dates are strings here, unlike the DateTime pair used by the branch-change and POA
    /// calls. Their format is whatever the caller builds, because nothing here parses it.
    /// </summary>
    public void UpdateLdDematAsync(int vFirmNumber, string vUact, string vFromDate, string vToDate, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            UpdateLdDemat(vFirmNumber, vUact, vFromDate, vToDate, userState);
        });
        }

    /// <summary>
    /// vSelectedIndex is forwarded as a raw int with no bounds check.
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
    /// Six string arguments in a row means the compiler cannot catch a swapped file name, directory
    /// or code, so the argument order must match the service exactly.
    /// </summary>
    public void UpdateIxreVanCodeAsync(int vFirmNumber, string vUact, string vFileDirectory, string vFileName, string vChangeCode, string vcCurFinYear, string vLDCLoseFileName, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            UpdateIxreVanCode(vFirmNumber, vUact, vFileDirectory, vFileName, vChangeCode, vcCurFinYear, vLDCLoseFileName, userState);
        });
        }

    /// <summary>
    /// The CDSL year is a string and the LD year an int, the same split as the two transfer
    /// lookups. The two JV series are adjacent strings, so their order must not be swapped.
    /// </summary>
    public void GetJVDetailsAsync(int vNFirmNumber, string vCLDFirmNumber, string vCCDSLJVSeries, string vCLDJVSeries, string vCCDSLFinYear, int vNLDFinYear, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            new cabc9c3d5e82883e396344cc470f14c57 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c2b267348ac7ce097ce0d5a04a566608f = vNFirmNumber, cbb4f3f9ce83aed4ccb1b2ad82727421a = vCLDFirmNumber, cf5465677cb3f3307ed3b3701ef402596 = vCCDSLJVSeries, c2ae9ec69078a0b82313908cf17c0d020 = vCLDJVSeries, c4b92b2359a768a37bae7b3ba96c35551 = vCCDSLFinYear, cad167d5d588dbf76f1a86c42f7faf259 = vNLDFinYear, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c6e0c6f57fd9c5eaebf5d70efae380215();
        });
        }

    public void GetBalAdjAcctAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            new c856239593e3e69b4eb976dc24ad3541b { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c0644522edede8559891175b2eb37d0b0 = vFirmNumber, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cda43eb85f0552cf9347462bc350faf30();
        });
        }

    /// <summary>
    /// The old year, the directory and the new year are consecutive strings. Position is the only
    /// thing that keeps the old and new financial years from being exchanged.
    /// </summary>
    public void GetExportOpeningBalanceAsync(int vFirmNumber, string vIUACT, string vICOLDFINYEAR, string vICDIRECTORY, string vICNEWFINYEAR, string vICBALADJACCT, object userState = null) {
            Extensions.Task(this.WorkerCaller, delegate() {
            new c8a17aca7223afadbefac9313a920eac3 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c0644522edede8559891175b2eb37d0b0 = vFirmNumber, c113bef2addca25acbc4c69a4f8ab81c4 = vIUACT, caba019af1d0994295dcecf5a74eb8aa2 = vICOLDFINYEAR, c1485906d3044f3501bd975d0a9ce9b9c = vICDIRECTORY, cb9048d37b578aa4770b49e1ac8e7d1f1 = vICNEWFINYEAR, cea6b633271dff34eda46bca03b60a9cd = vICBALADJACCT, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c95a614a28a3d99e77d09157d500be63e();
        });
        }
    }
}
