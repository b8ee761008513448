namespace BelmeRa.ReportConfigurationRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ReportConfigurationRef.ReportConfiguration")]
    public interface ReportConfiguration {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADematPendReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADematPendReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/RTADematPendReportConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] RTADematPendReportConfiguration(byte[] vRReportRTAPendingSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADematPendReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADematPendReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginRTADematPendReportConfiguration(byte[] vRReportRTAPendingSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndRTADematPendReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/AccountOpeningAndWelcomeLetterConfiguration", ReplyAction="urn:ReportConfiguration/AccountOpeningAndWelcomeLetterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/AccountOpeningAndWelcomeLetterConfigurationFaultDetailF" +
            "ault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] AccountOpeningAndWelcomeLetterConfiguration(byte[] vACOpenLetSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/AccountOpeningAndWelcomeLetterConfiguration", ReplyAction="urn:ReportConfiguration/AccountOpeningAndWelcomeLetterConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginAccountOpeningAndWelcomeLetterConfiguration(byte[] vACOpenLetSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndAccountOpeningAndWelcomeLetterConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADematSetupReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADematSetupReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/RTADematSetupReportConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] RTADematSetupReportConfiguration(byte[] vRReportRTASetupSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADematSetupReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADematSetupReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginRTADematSetupReportConfiguration(byte[] vRReportRTASetupSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndRTADematSetupReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADematRejLetReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADematRejLetReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/RTADematRejLetReportConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] RTADematRejLetReportConfiguration(byte[] vRptRTADematRejLetSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADematRejLetReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADematRejLetReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginRTADematRejLetReportConfiguration(byte[] vRptRTADematRejLetSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndRTADematRejLetReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/DematClientRejectionReportConfiguration", ReplyAction="urn:ReportConfiguration/DematClientRejectionReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/DematClientRejectionReportConfigurationFaultDetailFault" +
            "", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] DematClientRejectionReportConfiguration(byte[] vRptDematClientRejectionSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/DematClientRejectionReportConfiguration", ReplyAction="urn:ReportConfiguration/DematClientRejectionReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginDematClientRejectionReportConfiguration(byte[] vRptDematClientRejectionSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDematClientRejectionReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientPledgeRequestLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/ClientPledgeRequestLetterReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/ClientPledgeRequestLetterReportConfigurationFaultDetai" +
            "lFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] ClientPledgeRequestLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientPledgeRequestLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/ClientPledgeRequestLetterReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginClientPledgeRequestLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndClientPledgeRequestLetterReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/DematSetupLetterConfiguration", ReplyAction="urn:ReportConfiguration/DematSetupLetterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/DematSetupLetterConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] DematSetupLetterConfiguration(byte[] vRptDematSetupLetterParamSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/DematSetupLetterConfiguration", ReplyAction="urn:ReportConfiguration/DematSetupLetterConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginDematSetupLetterConfiguration(byte[] vRptDematSetupLetterParamSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDematSetupLetterConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientUnpledgeSetupLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/ClientUnpledgeSetupLetterReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/ClientUnpledgeSetupLetterReportConfigurationFaultDet" +
            "ailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] ClientUnpledgeSetupLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientUnpledgeSetupLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/ClientUnpledgeSetupLetterReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginClientUnpledgeSetupLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndClientUnpledgeSetupLetterReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientRematSetupAndRejectionConfiguration", ReplyAction="urn:ReportConfiguration/ClientRematSetupAndRejectionConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/ClientRematSetupAndRejectionConfigurationFaultDetai" +
            "lFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] ClientRematSetupAndRejectionConfiguration(byte[] vRptClientRematSetupAndRejectionParamSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientRematSetupAndRejectionConfiguration", ReplyAction="urn:ReportConfiguration/ClientRematSetupAndRejectionConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginClientRematSetupAndRejectionConfiguration(byte[] vRptClientRematSetupAndRejectionParamSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndClientRematSetupAndRejectionConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTARematSetupAndRejectionConfiguration", ReplyAction="urn:ReportConfiguration/RTARematSetupAndRejectionConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/RTARematSetupAndRejectionConfigurationFaultDetailF" +
            "ault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] RTARematSetupAndRejectionConfiguration(byte[] vRptRTARematSetupAndRejectionLetterParamSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTARematSetupAndRejectionConfiguration", ReplyAction="urn:ReportConfiguration/RTARematSetupAndRejectionConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginRTARematSetupAndRejectionConfiguration(byte[] vRptRTARematSetupAndRejectionLetterParamSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndRTARematSetupAndRejectionConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientDestatSetupAndRejectionLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/ClientDestatSetupAndRejectionLetterReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/ClientDestatSetupAndRejectionLetterReportConfigurati" +
            "onFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] ClientDestatSetupAndRejectionLetterReportConfiguration(byte[] vRptClientDestatLettersParamSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ClientDestatSetupAndRejectionLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/ClientDestatSetupAndRejectionLetterReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginClientDestatSetupAndRejectionLetterReportConfiguration(byte[] vRptClientDestatLettersParamSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndClientDestatSetupAndRejectionLetterReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/InternalRejectionLettersConfiguration", ReplyAction="urn:ReportConfiguration/InternalRejectionLettersConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/InternalRejectionLettersConfigurationFaultDetailFa" +
            "ult", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] InternalRejectionLettersConfiguration(byte[] vInternalRejectionLettersParamSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/InternalRejectionLettersConfiguration", ReplyAction="urn:ReportConfiguration/InternalRejectionLettersConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginInternalRejectionLettersConfiguration(byte[] vInternalRejectionLettersParamSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndInternalRejectionLettersConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADestatSetupAndRejectionLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADestatSetupAndRejectionLetterReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/RTADestatSetupAndRejectionLetterReportConfigurationFault" +
            "DetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] RTADestatSetupAndRejectionLetterReportConfiguration(byte[] vRptRTADestatLettersParamSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/RTADestatSetupAndRejectionLetterReportConfiguration", ReplyAction="urn:ReportConfiguration/RTADestatSetupAndRejectionLetterReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginRTADestatSetupAndRejectionLetterReportConfiguration(byte[] vRptRTADestatLettersParamSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndRTADestatSetupAndRejectionLetterReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/DormantCommonDebitDISCloseNoteLetterConfiguration", ReplyAction="urn:ReportConfiguration/DormantCommonDebitDISCloseNoteLetterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/DormantCommonDebitDISCloseNoteLetterConfigurationFaul" +
            "tDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] DormantCommonDebitDISCloseNoteLetterConfiguration(byte[] vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/DormantCommonDebitDISCloseNoteLetterConfiguration", ReplyAction="urn:ReportConfiguration/DormantCommonDebitDISCloseNoteLetterConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginDormantCommonDebitDISCloseNoteLetterConfiguration(byte[] vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndDormantCommonDebitDISCloseNoteLetterConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/HoldingReportConfiguration", ReplyAction="urn:ReportConfiguration/HoldingReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/HoldingReportConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] HoldingReportConfiguration(byte[] vHoldingSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/HoldingReportConfiguration", ReplyAction="urn:ReportConfiguration/HoldingReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginHoldingReportConfiguration(byte[] vHoldingSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndHoldingReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/GlobalBillReportConfiguration", ReplyAction="urn:ReportConfiguration/GlobalBillReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/GlobalBillReportConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] GlobalBillReportConfiguration(byte[] vGlobalBillSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/GlobalBillReportConfiguration", ReplyAction="urn:ReportConfiguration/GlobalBillReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginGlobalBillReportConfiguration(byte[] vGlobalBillSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGlobalBillReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/CombinedBillReportConfiguration", ReplyAction="urn:ReportConfiguration/CombinedBillReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/CombinedBillReportConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] CombinedBillReportConfiguration(byte[] vGlobalBillSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/CombinedBillReportConfiguration", ReplyAction="urn:ReportConfiguration/CombinedBillReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginCombinedBillReportConfiguration(byte[] vGlobalBillSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndCombinedBillReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/FinancialStatementConfiguration", ReplyAction="urn:ReportConfiguration/FinancialStatementConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/FinancialStatementConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] FinancialStatementConfiguration(byte[] vFinancialSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/FinancialStatementConfiguration", ReplyAction="urn:ReportConfiguration/FinancialStatementConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginFinancialStatementConfiguration(byte[] vFinancialSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndFinancialStatementConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/TransactionReportConfiguration", ReplyAction="urn:ReportConfiguration/TransactionReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/TransactionReportConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] TransactionReportConfiguration(byte[] vTransactionSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/TransactionReportConfiguration", ReplyAction="urn:ReportConfiguration/TransactionReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginTransactionReportConfiguration(byte[] vTransactionSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndTransactionReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/BranchFamilyHoldingReportConfiguration", ReplyAction="urn:ReportConfiguration/BranchFamilyHoldingReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/BranchFamilyHoldingReportConfigurationFaultDetai" +
            "lFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] BranchFamilyHoldingReportConfiguration(byte[] vIsinBranchFamilyHoldParamSC, BelmeRa.ReportConfigurationRef.WindowType vWindowType, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/BranchFamilyHoldingReportConfiguration", ReplyAction="urn:ReportConfiguration/BranchFamilyHoldingReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginBranchFamilyHoldingReportConfiguration(byte[] vIsinBranchFamilyHoldParamSC, BelmeRa.ReportConfigurationRef.WindowType vWindowType, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndBranchFamilyHoldingReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ExceptionHoldingReportConfiguration", ReplyAction="urn:ReportConfiguration/ExceptionHoldingReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/ExceptionHoldingReportConfigurationFaultDetailF" +
            "ault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] ExceptionHoldingReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, BelmeRa.ReportConfigurationRef.WindowType vWindowType, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ExceptionHoldingReportConfiguration", ReplyAction="urn:ReportConfiguration/ExceptionHoldingReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginExceptionHoldingReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, BelmeRa.ReportConfigurationRef.WindowType vWindowType, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndExceptionHoldingReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/TransactionHoldExcHoldReportConfiguration", ReplyAction="urn:ReportConfiguration/TransactionHoldExcHoldReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/TransactionHoldExcHoldReportConfigurationFaultDe" +
            "tailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] TransactionHoldExcHoldReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, BelmeRa.ReportConfigurationRef.WindowType vWindowType, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/TransactionHoldExcHoldReportConfiguration", ReplyAction="urn:ReportConfiguration/TransactionHoldExcHoldReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginTransactionHoldExcHoldReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, BelmeRa.ReportConfigurationRef.WindowType vWindowType, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndTransactionHoldExcHoldReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/TransIPOISINStatementReportConfiguration", ReplyAction="urn:ReportConfiguration/TransIPOISINStatementReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/TransIPOISINStatementReportConfigurationFaultD" +
            "etailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] TransIPOISINStatementReportConfiguration(byte[] vTransIPOISINStatementReportSCParam, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/TransIPOISINStatementReportConfiguration", ReplyAction="urn:ReportConfiguration/TransIPOISINStatementReportConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginTransIPOISINStatementReportConfiguration(byte[] vTransIPOISINStatementReportSCParam, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndTransIPOISINStatementReportConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ChqbookIssueInfoConfiguration", ReplyAction="urn:ReportConfiguration/ChqbookIssueInfoConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/ChqbookIssueInfoConfigurationFaultDetailFault" +
            "", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] ChqbookIssueInfoConfiguration(byte[] vCheqbookInfoSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/ChqbookIssueInfoConfiguration", ReplyAction="urn:ReportConfiguration/ChqbookIssueInfoConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginChqbookIssueInfoConfiguration(byte[] vCheqbookInfoSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndChqbookIssueInfoConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/BOSetupConfiguration", ReplyAction="urn:ReportConfiguration/BOSetupConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/BOSetupConfigurationFaultDetailFault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] BOSetupConfiguration(byte[] vBOSetupMasterSC);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/BOSetupConfiguration", ReplyAction="urn:ReportConfiguration/BOSetupConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginBOSetupConfiguration(byte[] vBOSetupMasterSC, System.AsyncCallback callback, object asyncState);
        
        byte[] EndBOSetupConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/POAAndNomineeRegisterConfiguration", ReplyAction="urn:ReportConfiguration/POAAndNomineeRegisterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action="urn:ReportConfiguration/POAAndNomineeRegisterConfigurationFaultDetail" +
            "Fault", Name="FaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Model")]
        byte[] POAAndNomineeRegisterConfiguration(byte[] vPoaAndNomineeRegisterParamSC, string vReportName);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ReportConfiguration/POAAndNomineeRegisterConfiguration", ReplyAction="urn:ReportConfiguration/POAAndNomineeRegisterConfigurationResponse", AsyncPattern=true)]
        System.IAsyncResult BeginPOAAndNomineeRegisterConfiguration(byte[] vPoaAndNomineeRegisterParamSC, string vReportName, System.AsyncCallback callback, object asyncState);
        
        byte[] EndPOAAndNomineeRegisterConfiguration(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/DownloadPDF", ReplyAction = "urn:ReportConfiguration/DownloadPDFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action = "urn:ReportConfiguration/DownloadPDFFaultDetailFault", Name = "FaultDetail", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
        byte[] DownloadPDF(string DocUrl, long Offset, int BufferSize);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/DownloadPDF", ReplyAction = "urn:ReportConfiguration/DownloadPDFResponse", AsyncPattern = true)]
        System.IAsyncResult BeginDownloadPDF(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState);

        byte[] EndDownloadPDF(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/DownloadDigitalFile", ReplyAction = "urn:ReportConfiguration/DownloadDigitalFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action = "urn:ReportConfiguration/DownloadDigitalFileFaultDetailFault", Name = "FaultDetail", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
        byte[] DownloadDigitalFile(out long DigitalFileSize, string DocUrl, long Offset, int BufferSize);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/DownloadDigitalFile", ReplyAction = "urn:ReportConfiguration/DownloadDigitalFileResponse", AsyncPattern = true)]
        System.IAsyncResult BeginDownloadDigitalFile(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState);

        byte[] EndDownloadDigitalFile(out long DigitalFileSize, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/ZipPDFFile", ReplyAction = "urn:ReportConfiguration/ZipPDFFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action = "urn:ReportConfiguration/ZipPDFFileFaultDetailFault", Name = "FaultDetail", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
        string ZipPDFFile(byte[] ServiceResponse);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/ZipPDFFile", ReplyAction = "urn:ReportConfiguration/ZipPDFFileResponse", AsyncPattern = true)]
        System.IAsyncResult BeginZipPDFFile(byte[] ServiceResponse, System.AsyncCallback callback, object asyncState);

        string EndZipPDFFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/ZipSinglePDFFile", ReplyAction = "urn:ReportConfiguration/ZipSinglePDFFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action = "urn:ReportConfiguration/ZipSinglePDFFileFaultDetailFault", Name = "FaultDetail", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
        void ZipSinglePDFFile(string vFileNameWithPath);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/ZipSinglePDFFile", ReplyAction = "urn:ReportConfiguration/ZipSinglePDFFileResponse", AsyncPattern = true)]
        System.IAsyncResult BeginZipSinglePDFFile(string vFileNameWithPath, System.AsyncCallback callback, object asyncState);

        void EndZipSinglePDFFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/ZipClientWisePDFFile", ReplyAction = "urn:ReportConfiguration/ZipClientWisePDFFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action = "urn:ReportConfiguration/ZipClientWisePDFFileFaultDetailFault", Name = "FaultDetail", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
        string ZipClientWisePDFFile(byte[] ServiceResponse);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/ZipClientWisePDFFile", ReplyAction = "urn:ReportConfiguration/ZipClientWisePDFFileResponse", AsyncPattern = true)]
        System.IAsyncResult BeginZipClientWisePDFFile(byte[] ServiceResponse, System.AsyncCallback callback, object asyncState);

        string EndZipClientWisePDFFile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/DirectCDSLReportConfiguration", ReplyAction = "urn:ReportConfiguration/DirectCDSLReportConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BelmeRa.ReportConfigurationRef.FaultDetail), Action = "urn:ReportConfiguration/DirectCDSLReportConfigurationFaultDetailFault", Name = "FaultDetail", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
        byte[] DirectCDSLReportConfiguration(byte[] vDIRECTCDSLParamSC);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReportConfiguration/DirectCDSLReportConfiguration", ReplyAction = "urn:ReportConfiguration/DirectCDSLReportConfigurationResponse", AsyncPattern = true)]
        System.IAsyncResult BeginDirectCDSLReportConfiguration(byte[] vDIRECTCDSLParamSC, System.AsyncCallback callback, object asyncState);

        byte[] EndDirectCDSLReportConfiguration(System.IAsyncResult result);
    }
}
