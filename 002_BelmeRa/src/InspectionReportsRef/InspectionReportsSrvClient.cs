namespace BelmeRa.InspectionReportsRef {
    using BelmeRa.Model;
    using BelmeRa.Model.InspectionReports;
    using BelmeRa.Model.Reports.InspectionReports;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InspectionReportsSrvClient : System.ServiceModel.ClientBase<BelmeRa.InspectionReportsRef.InspectionReportsSrv>, BelmeRa.InspectionReportsRef.InspectionReportsSrv {
        
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        private System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> getDataForBSDAHoldingCompleted;

        private System.EventHandler<GeneratedAMCReportCompletedEventArgs> generatedAMCReportCompleted;

        private System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> getDataForIncomeValueTransactionCompleted;

        private System.EventHandler<GetQuarterListCompletedEventArgs> getQuarterListCompleted;

        private System.EventHandler<GetQuarterlyDataCompletedEventArgs> getQuarterlyDataCompleted;

        private System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> getDataReportFIUTransactionCompleted;

        private System.EventHandler<GetReportAlertSummaryCompletedEventArgs> getReportAlertSummaryCompleted;

        private System.EventHandler<GetReportAlertLookupCompletedEventArgs> getReportAlertLookupCompleted;

        private System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> saveReportAlertFrequencyDtlsCompleted;

        private System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> getZoomAlertSummaryCompleted;

        private System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> saveZoomAlertSummaryCompleted;

        private System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> getRiskAssesmentTemplateListCompleted;

        private System.EventHandler<GetFIUAlertDataCompletedEventArgs> getFIUAlertDataCompleted;

        private System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> getChargesZoomDetailsCompleted;

        private System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> getotalTransZoomDetailsCompleted;
        
        public InspectionReportsSrvClient() {
        }
        
        public InspectionReportsSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InspectionReportsSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionReportsSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionReportsSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForBSDAHolding(BelmeRa.Model.InspectionReports.BSDAHoldingSC vBSDAHoldingSC) {
            return base.Channel.GetDataForBSDAHolding(vBSDAHoldingSC);
        }
        
        public BelmeRa.Model.ServiceResponse GeneratedAMCReport(BelmeRa.Model.InspectionReports.AMCHistoryReportSC vAMCHistoryReportSC) {
            return base.Channel.GeneratedAMCReport(vAMCHistoryReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForIncomeValueTransaction(BelmeRa.Model.Reports.InspectionReports.IncomeValueTransactionSC vIncomeValueTransactionSC) {
            return base.Channel.GetDataForIncomeValueTransaction(vIncomeValueTransactionSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetQuarterList(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC) {
            return base.Channel.GetQuarterList(vSTPIQuarterlyReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetQuarterlyData(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC) {
            return base.Channel.GetQuarterlyData(vSTPIQuarterlyReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetChargesZoomDetails(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC) {
            return base.Channel.GetChargesZoomDetails(vSTPIQuarterlyReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetotalTransZoomDetails(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC) {
            return base.Channel.GetotalTransZoomDetails(vSTPIQuarterlyReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataReportFIUTransaction(BelmeRa.Model.InspectionReports.RptFIUTransactionSC vRptFIUTransactionSC) {
            return base.Channel.GetDataReportFIUTransaction(vRptFIUTransactionSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetReportAlertSummaryList(BelmeRa.Model.InspectionReports.ReportAlertSummarySC vReportAlertSummarySC) {
            return base.Channel.GetReportAlertSummaryList(vReportAlertSummarySC);
        }
        
        public BelmeRa.Model.ServiceResponse GetZoomAlertSummary(BelmeRa.Model.InspectionReports.ReportAlertSummarySC vReportAlertSummary) {
            return base.Channel.GetZoomAlertSummary(vReportAlertSummary);
        }
        
        public string SaveZoomAlertSummary(byte[] lcFileContent, int vFirmNumber) {
            return base.Channel.SaveZoomAlertSummary(lcFileContent, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetFIUAlertData(BelmeRa.Model.InspectionReports.CDSLFIUAlertsParamSC vCDSLFIUAlertsParamSC) {
            return base.Channel.GetFIUAlertData(vCDSLFIUAlertsParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetReportAlertLookupDetls(BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetReportAlertLookupDetls(vWindowType);
        }
        
        public string SaveReportAlertFrequencyDtls(BelmeRa.Model.InspectionReports.ReportAlertThemeSC ReportAlertThemeParam) {
            return base.Channel.SaveReportAlertFrequencyDtls(ReportAlertThemeParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetRiskAssesmentTemplateList(BelmeRa.Model.InspectionReports.RiskAssesmentTemplateSC vRiskAssesmentTemplateSC) {
            return base.Channel.GetRiskAssesmentTemplateList(vRiskAssesmentTemplateSC);
        }
        
        private BelmeRa.Model.Authentication.UserSC CurrentUser {
            get {
                return BLL.BLLPathHelper.vUserSC= User.Current;
            }
        }
        
        public event System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> GetDataForBSDAHoldingCompleted {
            add {
                System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> inspected = this.getDataForBSDAHoldingCompleted;
                System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> updatedHandler = ((System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getDataForBSDAHoldingCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> inspected = this.getDataForBSDAHoldingCompleted;
                System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs> updatedHandler = ((System.EventHandler<GetDataForBSDAHoldingCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getDataForBSDAHoldingCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GeneratedAMCReportCompletedEventArgs> GeneratedAMCReportCompleted {
            add {
                System.EventHandler<GeneratedAMCReportCompletedEventArgs> inspected = this.generatedAMCReportCompleted;
                System.EventHandler<GeneratedAMCReportCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GeneratedAMCReportCompletedEventArgs> updatedHandler = ((System.EventHandler<GeneratedAMCReportCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.generatedAMCReportCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GeneratedAMCReportCompletedEventArgs> inspected = this.generatedAMCReportCompleted;
                System.EventHandler<GeneratedAMCReportCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GeneratedAMCReportCompletedEventArgs> updatedHandler = ((System.EventHandler<GeneratedAMCReportCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.generatedAMCReportCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> GetDataForIncomeValueTransactionCompleted {
            add {
                System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> inspected = this.getDataForIncomeValueTransactionCompleted;
                System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> updatedHandler = ((System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getDataForIncomeValueTransactionCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> inspected = this.getDataForIncomeValueTransactionCompleted;
                System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs> updatedHandler = ((System.EventHandler<GetDataForIncomeValueTransactionCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getDataForIncomeValueTransactionCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetQuarterListCompletedEventArgs> GetQuarterListCompleted {
            add {
                System.EventHandler<GetQuarterListCompletedEventArgs> inspected = this.getQuarterListCompleted;
                System.EventHandler<GetQuarterListCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetQuarterListCompletedEventArgs> updatedHandler = ((System.EventHandler<GetQuarterListCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getQuarterListCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetQuarterListCompletedEventArgs> inspected = this.getQuarterListCompleted;
                System.EventHandler<GetQuarterListCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetQuarterListCompletedEventArgs> updatedHandler = ((System.EventHandler<GetQuarterListCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getQuarterListCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetQuarterlyDataCompletedEventArgs> GetQuarterlyDataCompleted {
            add {
                System.EventHandler<GetQuarterlyDataCompletedEventArgs> inspected = this.getQuarterlyDataCompleted;
                System.EventHandler<GetQuarterlyDataCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetQuarterlyDataCompletedEventArgs> updatedHandler = ((System.EventHandler<GetQuarterlyDataCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getQuarterlyDataCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetQuarterlyDataCompletedEventArgs> inspected = this.getQuarterlyDataCompleted;
                System.EventHandler<GetQuarterlyDataCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetQuarterlyDataCompletedEventArgs> updatedHandler = ((System.EventHandler<GetQuarterlyDataCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getQuarterlyDataCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> GetDataReportFIUTransactionCompleted {
            add {
                System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> inspected = this.getDataReportFIUTransactionCompleted;
                System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> updatedHandler = ((System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getDataReportFIUTransactionCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> inspected = this.getDataReportFIUTransactionCompleted;
                System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs> updatedHandler = ((System.EventHandler<GetDataReportFIUTransactionCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getDataReportFIUTransactionCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetReportAlertSummaryCompletedEventArgs> GetReportAlertSummaryCompleted {
            add {
                System.EventHandler<GetReportAlertSummaryCompletedEventArgs> inspected = this.getReportAlertSummaryCompleted;
                System.EventHandler<GetReportAlertSummaryCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetReportAlertSummaryCompletedEventArgs> updatedHandler = ((System.EventHandler<GetReportAlertSummaryCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getReportAlertSummaryCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetReportAlertSummaryCompletedEventArgs> inspected = this.getReportAlertSummaryCompleted;
                System.EventHandler<GetReportAlertSummaryCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetReportAlertSummaryCompletedEventArgs> updatedHandler = ((System.EventHandler<GetReportAlertSummaryCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getReportAlertSummaryCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetReportAlertLookupCompletedEventArgs> GetReportAlertLookupCompleted {
            add {
                System.EventHandler<GetReportAlertLookupCompletedEventArgs> inspected = this.getReportAlertLookupCompleted;
                System.EventHandler<GetReportAlertLookupCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetReportAlertLookupCompletedEventArgs> updatedHandler = ((System.EventHandler<GetReportAlertLookupCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getReportAlertLookupCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetReportAlertLookupCompletedEventArgs> inspected = this.getReportAlertLookupCompleted;
                System.EventHandler<GetReportAlertLookupCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetReportAlertLookupCompletedEventArgs> updatedHandler = ((System.EventHandler<GetReportAlertLookupCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getReportAlertLookupCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> SaveReportAlertFrequencyDtlsCompleted {
            add {
                System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> inspected = this.saveReportAlertFrequencyDtlsCompleted;
                System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> updatedHandler = ((System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.saveReportAlertFrequencyDtlsCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> inspected = this.saveReportAlertFrequencyDtlsCompleted;
                System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs> updatedHandler = ((System.EventHandler<SaveReportAlertFrequencyDtlsCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.saveReportAlertFrequencyDtlsCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> GetZoomAlertSummaryCompleted {
            add {
                System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> inspected = this.getZoomAlertSummaryCompleted;
                System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> updatedHandler = ((System.EventHandler<GetZoomAlertSummaryCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getZoomAlertSummaryCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> inspected = this.getZoomAlertSummaryCompleted;
                System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetZoomAlertSummaryCompletedEventArgs> updatedHandler = ((System.EventHandler<GetZoomAlertSummaryCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getZoomAlertSummaryCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> SaveZoomAlertSummaryCompleted {
            add {
                System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> inspected = this.saveZoomAlertSummaryCompleted;
                System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> updatedHandler = ((System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.saveZoomAlertSummaryCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> inspected = this.saveZoomAlertSummaryCompleted;
                System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs> updatedHandler = ((System.EventHandler<SaveZoomAlertSummaryCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.saveZoomAlertSummaryCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> GetRiskAssesmentTemplateListCompleted {
            add {
                System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> inspected = this.getRiskAssesmentTemplateListCompleted;
                System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> updatedHandler = ((System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getRiskAssesmentTemplateListCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> inspected = this.getRiskAssesmentTemplateListCompleted;
                System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs> updatedHandler = ((System.EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getRiskAssesmentTemplateListCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetFIUAlertDataCompletedEventArgs> GetFIUAlertDataCompleted {
            add {
                System.EventHandler<GetFIUAlertDataCompletedEventArgs> inspected = this.getFIUAlertDataCompleted;
                System.EventHandler<GetFIUAlertDataCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetFIUAlertDataCompletedEventArgs> updatedHandler = ((System.EventHandler<GetFIUAlertDataCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getFIUAlertDataCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetFIUAlertDataCompletedEventArgs> inspected = this.getFIUAlertDataCompleted;
                System.EventHandler<GetFIUAlertDataCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetFIUAlertDataCompletedEventArgs> updatedHandler = ((System.EventHandler<GetFIUAlertDataCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getFIUAlertDataCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> GetChargesZoomDetailsCompleted {
            add {
                System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> inspected = this.getChargesZoomDetailsCompleted;
                System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> updatedHandler = ((System.EventHandler<GetChargesZoomDetailsCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getChargesZoomDetailsCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> inspected = this.getChargesZoomDetailsCompleted;
                System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetChargesZoomDetailsCompletedEventArgs> updatedHandler = ((System.EventHandler<GetChargesZoomDetailsCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getChargesZoomDetailsCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public event System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> GetotalTransZoomDetailsCompleted {
            add {
                System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> inspected = this.getotalTransZoomDetailsCompleted;
                System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> updatedHandler = ((System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs>)(System.Delegate.Combine(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getotalTransZoomDetailsCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
            remove {
                System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> inspected = this.getotalTransZoomDetailsCompleted;
                System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> assumed;
                do {
                    assumed = inspected;
                    System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs> updatedHandler = ((System.EventHandler<GetotalTransZoomDetailsCompletedEventArgs>)(System.Delegate.Remove(assumed, value)));
                    inspected = System.Threading.Interlocked.CompareExchange(ref this.getotalTransZoomDetailsCompleted, updatedHandler, assumed);
                }
                while ((object.ReferenceEquals(inspected, assumed) != true));
            }
        }
        
        public void GetDataForBSDAHoldingAsync(BelmeRa.Model.InspectionReports.BSDAHoldingSC vBSDAHoldingSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.BSDAHoldingBLL(this.CurrentUser).GetDataForBSDAHolding(vBSDAHoldingSC);
                        }
                        else {
                            retVal = this.GetDataForBSDAHolding(vBSDAHoldingSC);
                        }
                    }
                    else {
                        retVal = this.GetDataForBSDAHolding(vBSDAHoldingSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetDataForBSDAHoldingCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetDataForBSDAHoldingCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getDataForBSDAHoldingCompleted != null)) {
                this.getDataForBSDAHoldingCompleted(this, new GetDataForBSDAHoldingCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GeneratedAMCReportAsync(BelmeRa.Model.InspectionReports.AMCHistoryReportSC vAMCHistoryReportSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.AMCHistoryReportBLL(this.CurrentUser).GeneratedAMCReport(vAMCHistoryReportSC);
                        }
                        else {
                            retVal = this.GeneratedAMCReport(vAMCHistoryReportSC);
                        }
                    }
                    else {
                        retVal = this.GeneratedAMCReport(vAMCHistoryReportSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGeneratedAMCReportCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGeneratedAMCReportCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.generatedAMCReportCompleted != null)) {
                this.generatedAMCReportCompleted(this, new GeneratedAMCReportCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetDataForIncomeValueTransactionAsync(BelmeRa.Model.Reports.InspectionReports.IncomeValueTransactionSC vIncomeValueTransactionSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.Reports.InspectionReports.IncomeValueTransactionBLL(this.CurrentUser).GetDataForIncomeValueTransaction(vIncomeValueTransactionSC);
                        }
                        else {
                            retVal = this.GetDataForIncomeValueTransaction(vIncomeValueTransactionSC);
                        }
                    }
                    else {
                        retVal = this.GetDataForIncomeValueTransaction(vIncomeValueTransactionSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetDataForIncomeValueTransactionCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetDataForIncomeValueTransactionCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getDataForIncomeValueTransactionCompleted != null)) {
                this.getDataForIncomeValueTransactionCompleted(this, new GetDataForIncomeValueTransactionCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetQuarterListAsync(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.STPIQuarterlyReportBLL(this.CurrentUser).GetQuarterList(vSTPIQuarterlyReportSC);
                        }
                        else {
                            retVal = this.GetQuarterList(vSTPIQuarterlyReportSC);
                        }
                    }
                    else {
                        retVal = this.GetQuarterList(vSTPIQuarterlyReportSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetQuarterListCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetQuarterListCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getQuarterListCompleted != null)) {
                this.getQuarterListCompleted(this, new GetQuarterListCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetQuarterlyDataAsync(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.STPIQuarterlyReportBLL(this.CurrentUser).GetQuarterlyData(vSTPIQuarterlyReportSC);
                        }
                        else {
                            retVal = this.GetQuarterlyData(vSTPIQuarterlyReportSC);
                        }
                    }
                    else {
                        retVal = this.GetQuarterlyData(vSTPIQuarterlyReportSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetQuarterlyDataCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetQuarterlyDataCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getQuarterlyDataCompleted != null)) {
                this.getQuarterlyDataCompleted(this, new GetQuarterlyDataCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetChargesZoomDetailsAsync(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.STPIQuarterlyReportBLL(this.CurrentUser).GetChargesZoomDetails(vSTPIQuarterlyReportSC);
                        }
                        else {
                            retVal = this.GetChargesZoomDetails(vSTPIQuarterlyReportSC);
                        }
                    }
                    else {
                        retVal = this.GetChargesZoomDetails(vSTPIQuarterlyReportSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetChargesZoomDetailsCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetChargesZoomDetailsCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getChargesZoomDetailsCompleted != null)) {
                this.getChargesZoomDetailsCompleted(this, new GetChargesZoomDetailsCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetotalTransZoomDetailsAsync(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC vSTPIQuarterlyReportSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.STPIQuarterlyReportBLL(this.CurrentUser).GetotalTransZoomDetails(vSTPIQuarterlyReportSC);
                        }
                        else {
                            retVal = this.GetotalTransZoomDetails(vSTPIQuarterlyReportSC);
                        }
                    }
                    else {
                        retVal = this.GetotalTransZoomDetails(vSTPIQuarterlyReportSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetotalTransZoomDetailsCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetotalTransZoomDetailsCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getotalTransZoomDetailsCompleted != null)) {
                this.getotalTransZoomDetailsCompleted(this, new GetotalTransZoomDetailsCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetDataReportFIUTransactionAsync(BelmeRa.Model.InspectionReports.RptFIUTransactionSC vRptFIUTransactionSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.ReportFIUTransactionBLL(this.CurrentUser).GetDataReportFIUTransaction(vRptFIUTransactionSC);
                        }
                        else {
                            retVal = this.GetDataReportFIUTransaction(vRptFIUTransactionSC);
                        }
                    }
                    else {
                        retVal = this.GetDataReportFIUTransaction(vRptFIUTransactionSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetDataReportFIUTransactionCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetDataReportFIUTransactionCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getDataReportFIUTransactionCompleted != null)) {
                this.getDataReportFIUTransactionCompleted(this, new GetDataReportFIUTransactionCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetReportAlertSummaryAsync(BelmeRa.Model.InspectionReports.ReportAlertSummarySC vInstructionStatusReportSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.ReportAlertSummaryBLL(this.CurrentUser).GetReportAlertSummaryList(vInstructionStatusReportSC);
                        }
                        else {
                            retVal = this.GetReportAlertSummaryList(vInstructionStatusReportSC);
                        }
                    }
                    else {
                        retVal = this.GetReportAlertSummaryList(vInstructionStatusReportSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetReportAlertSummaryCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetReportAlertSummaryCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getReportAlertSummaryCompleted != null)) {
                this.getReportAlertSummaryCompleted(this, new GetReportAlertSummaryCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetReportAlertLookupAsync(BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.ReportAlertLookupBLL(this.CurrentUser).GetReportAlertLookupDetls(vWindowType);
                        }
                        else {
                            retVal = this.GetReportAlertLookupDetls(vWindowType);
                        }
                    }
                    else {
                        retVal = this.GetReportAlertLookupDetls(vWindowType);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetReportAlertLookupCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetReportAlertLookupCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getReportAlertLookupCompleted != null)) {
                this.getReportAlertLookupCompleted(this, new GetReportAlertLookupCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void SaveReportAlertFrequencyDtlsAsync(BelmeRa.Model.InspectionReports.ReportAlertThemeSC ReportAlertThemeParam, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                string retVal = string.Empty;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.ReportAlertLookupBLL(this.CurrentUser).SaveReportAlertFrequencyDtls(ReportAlertThemeParam);
                        }
                        else {
                            retVal = this.SaveReportAlertFrequencyDtls(ReportAlertThemeParam);
                        }
                    }
                    else {
                        retVal = this.SaveReportAlertFrequencyDtls(ReportAlertThemeParam);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseSaveReportAlertFrequencyDtlsCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseSaveReportAlertFrequencyDtlsCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.saveReportAlertFrequencyDtlsCompleted != null)) {
                this.saveReportAlertFrequencyDtlsCompleted(this, new SaveReportAlertFrequencyDtlsCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetZoomAlertSummaryAsync(BelmeRa.Model.InspectionReports.ReportAlertSummarySC vReportAlertSummary, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.ReportAlertSummaryBLL(this.CurrentUser).GetZoomAlertSummary(vReportAlertSummary);
                        }
                        else {
                            retVal = this.GetZoomAlertSummary(vReportAlertSummary);
                        }
                    }
                    else {
                        retVal = this.GetZoomAlertSummary(vReportAlertSummary);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetZoomAlertSummaryCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetZoomAlertSummaryCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getZoomAlertSummaryCompleted != null)) {
                this.getZoomAlertSummaryCompleted(this, new GetZoomAlertSummaryCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void SaveZoomAlertSummaryAsync(byte[] lcFileContent, int vFirmNumber, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                string retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.ReportAlertSummaryBLL(this.CurrentUser).SaveZoomAlertSummary(lcFileContent, vFirmNumber);
                        }
                        else {
                            retVal = this.SaveZoomAlertSummary(lcFileContent, vFirmNumber);
                        }
                    }
                    else {
                        retVal = this.SaveZoomAlertSummary(lcFileContent, vFirmNumber);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseSaveZoomAlertSummaryCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseSaveZoomAlertSummaryCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.saveZoomAlertSummaryCompleted != null)) {
                this.saveZoomAlertSummaryCompleted(this, new SaveZoomAlertSummaryCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetRiskAssesmentTemplateListAsync(BelmeRa.Model.InspectionReports.RiskAssesmentTemplateSC vRiskAssesmentTemplateSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.RiskAssesmentTemplateBLL(this.CurrentUser).GetRiskAssesmentTemplateList(vRiskAssesmentTemplateSC);
                        }
                        else {
                            retVal = this.GetRiskAssesmentTemplateList(vRiskAssesmentTemplateSC);
                        }
                    }
                    else {
                        retVal = this.GetRiskAssesmentTemplateList(vRiskAssesmentTemplateSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetRiskAssesmentTemplateListCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetRiskAssesmentTemplateListCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getRiskAssesmentTemplateListCompleted != null)) {
                this.getRiskAssesmentTemplateListCompleted(this, new GetRiskAssesmentTemplateListCompletedEventArgs(results, error, cancelled, userState));
            }
        }
        
        public void GetFIUAlertDataAsync(BelmeRa.Model.InspectionReports.CDSLFIUAlertsParamSC vCDSLFIUAlertsParamSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            retVal= new BLL.InspectionReports.CDSLFIUAlertsBLL(this.CurrentUser).GetFIUAlertData(vCDSLFIUAlertsParamSC);
                        }
                        else {
                            retVal = this.GetFIUAlertData(vCDSLFIUAlertsParamSC);
                        }
                    }
                    else {
                        retVal = this.GetFIUAlertData(vCDSLFIUAlertsParamSC);
                    }
                }
                catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.RaiseGetFIUAlertDataCompleted(new object[1] {
                                retVal}
                            , error, false, userState)));
            }

            );
        }
        
        private void RaiseGetFIUAlertDataCompleted(object[] results, System.Exception error, bool cancelled, object userState) {
            if ((this.getFIUAlertDataCompleted != null)) {
                this.getFIUAlertDataCompleted(this, new GetFIUAlertDataCompletedEventArgs(results, error, cancelled, userState));
            }
        }
    }
}
