#pragma warning disable 1591

namespace BelmeRa.UtilitiesRef {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Xml.Serialization;
    using System.Windows.Controls;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using BelmeRa.Model;
    using BelmeRa.Model.Utilities;
    using BelmeRa.Model.Authentication;
    using BelmeRa.BLL;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {
        private System.ComponentModel.BackgroundWorker WorkerCaller;
        private System.EventHandler<ViewErrorLogCompletedEventArgs> viewErrorLogCompleted;
        private System.EventHandler<DeleteErrorLogCompletedEventArgs> deleteErrorLogCompleted;
        private System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> getReInitializeBatchDetailsCompleted;
        private System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> saveReInitializeBActhDetailsCompleted;
        private System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> saveBranchChangeDetailsCompleted;
        private System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> getBranchChangeDetailsCompleted;
        private System.EventHandler<GetIDMismatchedCompletedEventArgs> getIDMismatchedCompleted;
        private System.EventHandler<GetDataForLdFinancialTranDataCompletedEventArg> getDataForLdFinancialTranDataCompleted;
        private System.EventHandler<GetTransferTOCDSLDetailsCompletedEventArgs> getTransferTOCDSLDetailsCompleted;
        private System.EventHandler<GetTransferToLDdetailsCompletedEventArgs> getTransferToLDdetailsCompleted;
        private System.EventHandler<SaveDebitFinancialTransferToLDCompletedEventArgs> saveDebitFinancialTransferToLDCompleted;
        private System.EventHandler<SaveDebitFinancialTransferToLDJVIndividualCompletedEventArgs> saveDebitFinancialTransferToLDJVIndividualCompleted;
        private System.EventHandler<SaveCreditFinancialTransferToLDCompletedEventArgs> saveCreditFinancialTransferToLDCompleted;
        private System.EventHandler<GetJVDetailsCompletedEventArgs> getJVDetailsCompleted;
        private System.EventHandler<GetBalAdjAcctCompletedEventArgs> getBalAdjAcctCompleted;
        private System.EventHandler<GetExportOpeningBalanceCompletedEventArgs> getExportOpeningBalanceCompleted;
        private System.EventHandler<SaveExportOpeningBalanceCompletedEventArgs> saveExportOpeningBalanceCompleted;
        private System.EventHandler<GetClientDataCompletedEventArgs> getClientDataCompleted;
        private System.EventHandler<GetSmsDetailsCompletedEventArgs> getSmsDetailsCompleted;
        private System.EventHandler<GetDataCompletedEventArgs> getDataCompleted;
        private System.EventHandler<GetSMSSendingResponseCompletedEventArgs> getSMSSendingResponseCompleted;
        private System.EventHandler<GetEmailSendingResponseCompletedEventArgs> getEmailSendingResponseCompleted;
        private System.EventHandler<SaveTranEmailBodyDetailsCompletedEventArgs> saveTranEmailBodyDetailsCompleted;
        private System.EventHandler<GetDailyHitsDetailsCompletedEventArgs> getDailyHitsDetailsCompleted;

        private UserSC CurrentUser {
            get {
                return BLL.BLLPathHelper.vUserSC = User.Current;
            }
        }
        
        public UtilitiesSrvClient() {
        }
        
        public UtilitiesSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UtilitiesSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UtilitiesSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UtilitiesSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #region ViewErrorLog

        /// <summary>
        /// Sending data to SRV - Used For Viewing Error Log
        /// </summary>
        public BelmeRa.Model.ServiceResponse ViewErrorLog(string vUsername) {
            return base.Channel.ViewErrorLog(vUsername);
        }        

        #endregion

        #region DeleteErrorLog
        /// <summary>
        /// Sending data to SRV - Used For Deleting Error Log
        /// </summary>
        public string DeleteErrorLog(string vErrIds) {
            return base.Channel.DeleteErrorLog(vErrIds);
        }
        #endregion 

        #region GetReInitializeBatchDetails
        /// <summary>
        /// Sending data to SRV - Used For Getting ReInitialize Batch Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetReInitializeBatchDetails(BelmeRa.Model.Utilities.InitializeBatchNoSC vInitializeParam, BelmeRa.Model.Utilities.FormStatus vStatus) {
            return base.Channel.GetReInitializeBatchDetails(vInitializeParam, vStatus);
        }
        #endregion 

        #region SaveReInitializeBActhDetails
        /// <summary>
        /// Sending data to SRV - Used For Saving ReInitialize Batch Details
        /// </summary>
        public string SaveReInitializeBActhDetails(BelmeRa.Model.Utilities.InitializeBatchNoSC vInitializeParam, string vUact) {
            return base.Channel.SaveReInitializeBActhDetails(vInitializeParam, vUact);
        }
        #endregion 

        #region SaveBranchChangeDetails
        /// <summary>
        /// Sending data to SRV - Used For Saving Branch Change Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse SaveBranchChangeDetails(BelmeRa.Model.Utilities.BranchParamSC vBranchChangeParam) {
            return base.Channel.SaveBranchChangeDetails(vBranchChangeParam);
        }
        #endregion 

        #region GetBranchChangeDetails
        /// <summary>
        /// Sending data to SRV - Used For Getting Branch Change Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetBranchChangeDetails(int vFirmNumber, bool vOnload, System.DateTime vFromDate, System.DateTime vTodate, string vSingleBOID) {
            return base.Channel.GetBranchChangeDetails(vFirmNumber, vOnload, vFromDate, vTodate, vSingleBOID);
        }
        #endregion 

        #region CheckInitialDetails
        /// <summary>
        /// Sending data to SRV - Used For Checking Initial Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse CheckInitialDetails(int vFirmNumber, string vFinancialYear) {
            return base.Channel.CheckInitialDetails(vFirmNumber, vFinancialYear);
        }
        #endregion

        #region SaveMultiBranchChange
        /// <summary>
        /// Sending data to SRV - Used For Saving Multi Branch Change
        /// </summary>
        public string SaveMultiBranchChange(int vFirmNumber, string vICUAct, string vCFinancialYear, string vFileDirectory, string vCInfoString) {
            return base.Channel.SaveMultiBranchChange(vFirmNumber, vICUAct, vCFinancialYear, vFileDirectory, vCInfoString);
        }
        #endregion 

        #region GetSendEmailDetails
        /// <summary>
        /// Sending data to SRV - Used For Getting Send Email Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetSendEmailDetails(int vFirmNumber, string vEndDate, string vOption) {
            return base.Channel.GetSendEmailDetails(vFirmNumber, vEndDate, vOption);
        }
        #endregion 

        #region SendMail
        /// <summary>
        /// Sending data to SRV - used for Send Email
        /// </summary>
        public string SendMail(BelmeRa.Model.ServiceRequest vServiceRequest,  BelmeRa.Model.Utilities.SendMailSC vSendEmailData) {
            return base.Channel.SendMail(vServiceRequest, vSendEmailData);
        }
        #endregion

        #region GetAuditTrail
        /// <summary>
        /// Sending data to SRV - Used For Get Audit Trail
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetAuditTrail(BelmeRa.Model.Utilities.AuditTrailStruc vAuditTrailStruc, BelmeRa.Model.Utilities.AuditTrailFormStatus vFormStat) {
            return base.Channel.GetAuditTrail(vAuditTrailStruc, vFormStat);
        }

        #endregion

        #region UpdateLdDemat
        /// <summary>
        /// Sending data to SRV - Used For Update to Ld Demat
        /// </summary>
        public BelmeRa.Model.ServiceResponse UpdateLdDemat(int vFirmNumber, string vUact, string vFromDate, string vToDate) {
            return base.Channel.UpdateLdDemat(vFirmNumber, vUact, vFromDate, vToDate);
        }
        #endregion 

        #region DeleteLdDemat
        /// <summary>
        /// Sending data to SRV - Used For Call Delete Ld Demat
        /// </summary>
        public BelmeRa.Model.ServiceResponse DeleteLdDemat(int vFirmNumber, string vUact, string vFromDate, string vToDate, string vOption, int vSelectedIndex) {
            return base.Channel.DeleteLdDemat(vFirmNumber, vUact, vFromDate, vToDate, vOption, vSelectedIndex);
        }
        #endregion 

        #region ClientAccountVerify
        /// <summary>
        /// Sending data to SRV - Used To Verify Client Account Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse ClientAccountVerify(int vFirmNumber, string vLdFirmNumber, string vcdpid, string vcCurFinYear) {
            return base.Channel.ClientAccountVerify(vFirmNumber, vLdFirmNumber, vcdpid, vcCurFinYear);
        }
        #endregion 

        #region UpdateIxreVanCode
        /// <summary>
        /// Sending data to SRV - Used To Update Ld Client Code Details
        /// </summary>
        public string UpdateIxreVanCode(int vFirmNumber, string vUact, string vFileDirectory, string vFileName, string vChangeCode, string vcCurFinYear, string vLDCLoseFileName) {
            return base.Channel.UpdateIxreVanCode(vFirmNumber, vUact, vFileDirectory, vFileName, vChangeCode, vcCurFinYear, vLDCLoseFileName);
        }
        #endregion 

        #region PoaAccountVerify
        /// <summary>
        /// Sending data to SRV - Used To AccountVerify Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse PoaAccountVerify(int vFirmNumber, string vLdFirmNumber, string vcdpid, string vcCurFinYear, System.DateTime vFromDate, System.DateTime vToDate, string vcClientStatus) {
            return base.Channel.PoaAccountVerify(vFirmNumber, vLdFirmNumber, vcdpid, vcCurFinYear, vFromDate, vToDate, vcClientStatus);
        }
        #endregion 

        #region UpdateLdPoaCode
        /// <summary>
        /// Sending data to SRV - Used To Update LdPoa Code Details
        /// </summary>
        public string UpdateLdPoaCode(int vFirmNumber, string vUact, string vFileDirectory, string vFileName, string vLdFirmNumber, string vcCurFinYear) {
            return base.Channel.UpdateLdPoaCode(vFirmNumber, vUact, vFileDirectory, vFileName, vLdFirmNumber, vcCurFinYear);
        }
        #endregion 

        #region GetLockUnlockDetails
        /// <summary>
        /// Sending data to SRV - Used To Get Ld Lock Unlock Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetLockUnlockDetails(int vFirmNumber) {
            return base.Channel.GetLockUnlockDetails(vFirmNumber);
        }
        #endregion 

        #region SaveLockUnlockDetails
        /// <summary>
        /// Sending data to SRV - Used To Save Lock Unlock Details
        /// </summary>
        public string SaveLockUnlockDetails(BelmeRa.Model.Utilities.LockUnlockDetailsSC vLockUnlockDetailsSC, string vICUACT, string vICFINANCIALYEAR) {
            return base.Channel.SaveLockUnlockDetails(vLockUnlockDetailsSC, vICUACT, vICFINANCIALYEAR);
        }
        #endregion 

        #region GetRestrictOutwardDetails
        /// <summary>
        /// Sending data to SRV - Used To Get GetRestrictOutwardDetails
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetRestrictOutwardDetails(int vFirmnumber) {
            return base.Channel.GetRestrictOutwardDetails(vFirmnumber);
        }
        #endregion 

        #region SaveRestrictOutwardDetails
        /// <summary>
        /// Sending data to SRV - Used To Save Restrict Outward Details
        /// </summary>
        public string SaveRestrictOutwardDetails(int vFirmnumber, string vICUACT, string vICFileDirectory, string vICImportantFileName) {
            return base.Channel.SaveRestrictOutwardDetails(vFirmnumber, vICUACT, vICFileDirectory, vICImportantFileName);
        }
        #endregion

        #region GetPANCrossVerification
        /// <summary>
        /// Sending data to SRV - Used To GetPANCrossVerification
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetPANCrossVerification(int vFirmNumber, string vLDFirmNumber) {
            return base.Channel.GetPANCrossVerification(vFirmNumber, vLDFirmNumber);
        }
        #endregion

        #region GetIsinStatus
        /// <summary>
        /// Sending data to SRV - Used To Get GetIsinStatus Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetIsinStatus(int vFirmNumber, string vLDFirmNumber) {
            return base.Channel.GetIsinStatus(vFirmNumber, vLDFirmNumber);
        }
        #endregion 

        #region SaveIsinStatus
        /// <summary>
        /// Sending data to SRV - Used To Save Isin Details
        /// </summary>
        public string SaveIsinStatus(string vLDFirmNumber) {
            return base.Channel.SaveIsinStatus(vLDFirmNumber);
        }
        #endregion 

        #region GetIDMismatched
        /// <summary>
        /// Sending data to SRV - Used To Getting GetIDMismatched Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetIDMismatched(int vFirmNumber, string vLDFirmNumber, string vDPID, int vFinancialYear) {
            return base.Channel.GetIDMismatched(vFirmNumber, vLDFirmNumber, vDPID, vFinancialYear);
        }
        #endregion 

        #region GetDataForLdFinancialTranData
        /// <summary>
        /// Sending data to SRV - Used To Getting GetDataForLdFinancialTranData Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForLdFinancialTranData(BelmeRa.Model.Utilities.LDFinancialTranStatusReportSC vReportData) {
            return base.Channel.GetDataForLdFinancialTranData(vReportData);
        }
        #endregion 

        #region GetTransferTOCDSLDetails
        /// <summary>
        /// Sending data to SRV - Used To Getting GetTransferTOCDSLDetails Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetTransferTOCDSLDetails(int infirmnumber, string icseriestag, string icfinancialyear) {
            return base.Channel.GetTransferTOCDSLDetails(infirmnumber, icseriestag, icfinancialyear);
        }
        #endregion 

        #region GetTransferToLDdetails
        /// <summary>
        /// Sending data to SRV - Used To Getting GetTransferToLDdetails Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetTransferToLDdetails(string icfirmnumber, string icseriestag, int infinancialyear) {
            return base.Channel.GetTransferToLDdetails(icfirmnumber, icseriestag, infinancialyear);
        }
        #endregion 

        #region SaveDebitFinancialTransferToLD
        /// <summary>
        /// Sending data to SRV - Used To Save Debit Financial Transfer To LD Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse SaveDebitFinancialTransferToLD(BelmeRa.Model.Utilities.FinancialTransferToLDSC vFinancialTransferToLDSC) {
            return base.Channel.SaveDebitFinancialTransferToLD(vFinancialTransferToLDSC);
        }
        #endregion 

        #region SaveDebitFinancialTransferToLDJVIndividual
        /// <summary>
        /// Sending data to SRV - Used To Save Debit Financial Transfer To LD Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse SaveDebitFinancialTransferToLDJVIndividual(BelmeRa.Model.Utilities.FinancialTransferToLDSC vFinancialTransferToLDSC) {
            return base.Channel.SaveDebitFinancialTransferToLDJVIndividual(vFinancialTransferToLDSC);
        }
        #endregion 

        #region SaveCreditFinancialTransferToLD
        /// <summary>
        /// Sending data to SRV - Used To Save Credit Financial Transfer To LD Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse SaveCreditFinancialTransferToLD(BelmeRa.Model.Utilities.FinancialTransferToLDSC vFinancialTransferToLDSC) {
            return base.Channel.SaveCreditFinancialTransferToLD(vFinancialTransferToLDSC);
        }
        #endregion

        #region GetJVDetails
        /// <summary>
        /// Sending data to SRV - Used For Getting GetJVDetails Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetJVDetails(int vNFirmNumber, string vCLDFirmNumber, string vCCDSLJVSeries, string vCLDJVSeries, string vCCDSLFinYear, int vNLDFinYear) {
            return base.Channel.GetJVDetails(vNFirmNumber, vCLDFirmNumber, vCCDSLJVSeries, vCLDJVSeries, vCCDSLFinYear, vNLDFinYear);
        }
        #endregion 

        #region GetBalAdjAcct
        /// <summary>
        /// Sending data to SRV - Used To Getting GetBalAdjAcct Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetBalAdjAcct(int vFirmNumber) {
            return base.Channel.GetBalAdjAcct(vFirmNumber);
        }
        #endregion 

        #region GetExportOpeningBalance
        /// <summary>
        /// Sending data to SRV - Used To Getting Export Opening Balance
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetExportOpeningBalance(int vFirmNumber, string vIUACT, string vICOLDFINYEAR, string vICDIRECTORY, string vICNEWFINYEAR, string vICBALADJACCT) {
            return base.Channel.GetExportOpeningBalance(vFirmNumber, vIUACT, vICOLDFINYEAR, vICDIRECTORY, vICNEWFINYEAR, vICBALADJACCT);
        }
        #endregion 

        #region SaveExportOpeningBalance
        /// <summary>
        /// Sending data to SRV - Used To Save Export Opening Balance
        /// </summary>
        public string SaveExportOpeningBalance(int vFirmNumber, string vIUACT, string vICFILENAME, string vICDIRECTORY, string vICNEWFINYEAR, string vICBALADJACCT) {
            return base.Channel.SaveExportOpeningBalance(vFirmNumber, vIUACT, vICFILENAME, vICDIRECTORY, vICNEWFINYEAR, vICBALADJACCT);
        }
        #endregion

        #region GetClientData
        /// <summary>
        /// Sending data to SRV - Used To Getting Client Data
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetClientData(BelmeRa.Model.Utilities.MailingLabelsParamSC vMailingLabelsParamSC) {
            return base.Channel.GetClientData(vMailingLabelsParamSC);
        }
        #endregion 

        #region GetSmsDetails
        /// <summary>
        /// Sending data to SRV - Used To Getting Sms Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetSmsDetails(BelmeRa.Model.Utilities.SendsmsParamSC vSendsmsParamSC, long ndpid, string vSelectedOption) {
            return base.Channel.GetSmsDetails(vSendsmsParamSC, ndpid, vSelectedOption);
        }
        #endregion 

        #region GetData

        public BelmeRa.Model.ServiceResponse GetData(BelmeRa.Model.Utilities.SendsmsParamSC vSendsmsParamSC) {
            return base.Channel.GetData(vSendsmsParamSC);
        }

        #endregion

        #region GetSMSSendingResponse
        /// <summary>
        /// Sending data to SRV - Used To GetSMSSendingResponse
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetSMSSendingResponse(int vFirmNumber, string vFileName, int vSMSType) {
            return base.Channel.GetSMSSendingResponse(vFirmNumber, vFileName, vSMSType);
        }                
        #endregion 

        #region GetEmailSendingResponse

        public BelmeRa.Model.ServiceResponse GetEmailSendingResponse(int vFirmNumber, string vFileName, int vSMSType) {
            return base.Channel.GetEmailSendingResponse(vFirmNumber, vFileName, vSMSType);
        }

        #endregion

        #region SaveTranEmailBodyDetails
        /// <summary>
        /// Sending data to SRV - Used To Save TranEmailBody Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse SaveTranEmailBodyDetails(BelmeRa.Model.Utilities.EmailTranBodySC vEmailTranBodySC) {
            return base.Channel.SaveTranEmailBodyDetails(vEmailTranBodySC);
        }                 
        #endregion 

        #region GetDailyHitsDetails
        /// <summary>
        /// Sending data to SRV - Used To Getting DailyHits Details
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDailyHitsDetails(BelmeRa.Model.Utilities.DailyHitReportParamSC vDailyHitReportParamSC) {
            return base.Channel.GetDailyHitsDetails(vDailyHitReportParamSC);
        }
        #endregion       

        #region Events

        /// <summary>
        /// Sending data to SRV - Used For Viewing Error Log
        /// </summary>
        public event System.EventHandler<ViewErrorLogCompletedEventArgs> ViewErrorLogCompleted {
            add {
                System.EventHandler<ViewErrorLogCompletedEventArgs> inval = this.viewErrorLogCompleted;
                System.EventHandler<ViewErrorLogCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<ViewErrorLogCompletedEventArgs> newval = (System.EventHandler<ViewErrorLogCompletedEventArgs>) System.Delegate.Combine(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref viewErrorLogCompleted,newval,wrapval);
                } while ((inval != wrapval));
            } 
            remove { 
                System.EventHandler<ViewErrorLogCompletedEventArgs> inval = this.viewErrorLogCompleted;
                System.EventHandler<ViewErrorLogCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<ViewErrorLogCompletedEventArgs> newval = (System.EventHandler<ViewErrorLogCompletedEventArgs>) System.Delegate.Remove(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref viewErrorLogCompleted,newval,wrapval);
                } while ((inval != wrapval));
            }
        }

        /// <summary>
        /// Sending data to SRV - Used For Deleting Error Log
        /// </summary>
        public event System.EventHandler<DeleteErrorLogCompletedEventArgs> DeleteErrorLogCompleted {
            add {
                System.EventHandler<DeleteErrorLogCompletedEventArgs> inval = this.deleteErrorLogCompleted;
                System.EventHandler<DeleteErrorLogCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<DeleteErrorLogCompletedEventArgs> newval = (System.EventHandler<DeleteErrorLogCompletedEventArgs>) System.Delegate.Combine(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref deleteErrorLogCompleted,newval,wrapval);
                } while ((inval != wrapval));
            } 
            remove { 
                System.EventHandler<DeleteErrorLogCompletedEventArgs> inval = this.deleteErrorLogCompleted;
                System.EventHandler<DeleteErrorLogCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<DeleteErrorLogCompletedEventArgs> newval = (System.EventHandler<DeleteErrorLogCompletedEventArgs>) System.Delegate.Remove(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref deleteErrorLogCompleted,newval,wrapval);
                } while ((inval != wrapval));
            }
        }

        /// <summary>
        /// Sending data to SRV - Used For Getting ReInitialize Batch Details
        /// </summary>
        public event System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> GetReInitializeBatchDetailsCompleted {
            add {
                System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> inval = this.getReInitializeBatchDetailsCompleted;
                System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> newval = (System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs>) System.Delegate.Combine(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref getReInitializeBatchDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            } 
            remove { 
                System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> inval = this.getReInitializeBatchDetailsCompleted;
                System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs> newval = (System.EventHandler<GetReInitializeBatchDetailsCompletedEventArgs>) System.Delegate.Remove(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref getReInitializeBatchDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            }
        }

        /// <summary>
        /// Sending data to SRV - Used For Saving ReInitialize BActh Details
        /// </summary>
        public event System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> SaveReInitializeBActhDetailsCompleted {
            add {
                System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> inval = this.saveReInitializeBActhDetailsCompleted;
                System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> newval = (System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs>) System.Delegate.Combine(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref saveReInitializeBActhDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            } 
            remove { 
                System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> inval = this.saveReInitializeBActhDetailsCompleted;
                System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs> newval = (System.EventHandler<SaveReInitializeBActhDetailsCompletedEventArgs>) System.Delegate.Remove(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref saveReInitializeBActhDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            }
        }

        /// <summary>
        /// Sending data to SRV - Used For Saving BranchChageDetails
        /// </summary>
        public event System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> SaveBranchChangeDetailsCompleted {
            add {
                System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> inval = this.saveBranchChangeDetailsCompleted;
                System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> newval = (System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs>) System.Delegate.Combine(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref saveBranchChangeDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            } 
            remove { 
                System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> inval = this.saveBranchChangeDetailsCompleted;
                System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs> newval = (System.EventHandler<SaveBranchChangeDetailsCompletedEventArgs>) System.Delegate.Remove(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref saveBranchChangeDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            }
        }

        /// <summary>
        /// Sending data to SRV - Used For Getting BranchChageDetails
        /// </summary>
        public event System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> GetBranchChangeDetailsCompleted {
            add {
                System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> inval = this.getBranchChangeDetailsCompleted;
                System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> newval = (System.EventHandler<GetBranchChangeDetailsCompletedEventArgs>) System.Delegate.Combine(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref getBranchChangeDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            } 
            remove { 
                System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> inval = this.getBranchChangeDetailsCompleted;
                System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> wrapval;
                do {
                    wrapval = inval;
                    System.EventHandler<GetBranchChangeDetailsCompletedEventArgs> newval = (System.EventHandler<GetBranchChangeDetailsCompletedEventArgs>) System.Delegate.Remove(wrapval,value);
                    inval = System.Threading.Interlocked.CompareExchange(ref getBranchChangeDetailsCompleted,newval,wrapval);
                } while ((inval != wrapval));
            }
        }
        #endregion

    }
}
#pragma warning restore 1591
