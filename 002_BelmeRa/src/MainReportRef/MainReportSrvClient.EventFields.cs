/*
 * Declares, on the report service client built on the WCF ClientBase and the MainReportSrv
 * contract, one private EventHandler field per report or setup operation, each typed by that
 * operation's own completed-event-argument class. The fields are only declared here, so as
 * delegate fields they start null and hold whatever handlers other code assigns or combines into
 * them.
 */
namespace BelmeRa.MainReportRef {
    using System;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        /// <summary>
        /// Like every field below, its generic argument fixes the argument type its handlers
        /// receive, so a handler written for another operation's arguments cannot be stored here
        /// without a compile error.
        /// </summary>
        private System.EventHandler<GetBoSetupSingleCompletedEventArgs> getBoSetupSingleCompleted;
        
        private System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> getBoSetupClientStatusListCompleted;
        
        private System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> getBoSetupDataPrintCompleted;
        
        private System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> getClientAndNomineeMinorCompleted;
        
        private System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> getDorrotroExportAnnexure1and2Completed;
        
        private System.EventHandler<GetChargeMasterSingleCompletedEventArgs> getChargeMasterSingleCompleted;
        
        private System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> getChargeMasterDataPrintCompleted;
        
        private System.EventHandler<GetVoucherDataPrintCompletedEventArgs> getVoucherDataPrintCompleted;
        
        private System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> getClientListForPOAAndNomineeReportsCompleted;
        
        private System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> getPOAAndNomineeReportsDataCompleted;

        private System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> getFamilyMasterDataPrintCompleted;

        private System.EventHandler<GetDataForCourierMasterCompletedEventArgs> getDataForCourierMasterCompleted;

        private System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> getDataForGeneralMasterReportCompleted;
        
        private System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> getDataForOpeningBalanceMasterReportCompleted;
        
        private System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> getClientFreezeUnFreezeDataCompleted;
        
        private System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> getRiskCategorywiseSummaryCompleted;
        
        /// <summary>
        /// Last of the seventeen fields; each name pairs one operation with its argument class, a
        /// pattern a new operation would follow.
        /// </summary>
        private System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> getDataForBillSummaryReportCompleted;
    }
}
