using System;

namespace BelmeRa.AddOnUtilityRef
{
    #region Client
    /// <summary>
    /// Class AddOnUtilitySrvClient.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AddOnUtilitySrvClient : global::System.ServiceModel.ClientBase<AddOnUtilitySrv>, AddOnUtilitySrv
    {
        private global::System.ComponentModel.BackgroundWorker backgroundWorker;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddOnUtilitySrvClient"/> class.
        /// </summary>
        public AddOnUtilitySrvClient()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AddOnUtilitySrvClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        public AddOnUtilitySrvClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AddOnUtilitySrvClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public AddOnUtilitySrvClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AddOnUtilitySrvClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public AddOnUtilitySrvClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AddOnUtilitySrvClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public AddOnUtilitySrvClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Gets the change fees description details.
        /// </summary>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetChangeFeesDescriptionDetails()
        {
            // Every operation in this class goes through base.Channel, which ClientBase creates
            // and opens on first use. Each call blocks the calling thread until the service
            // replies or the binding's send timeout expires. Called from the WPF UI thread, the
            // window freezes for that whole time.
            return base.Channel.GetChangeFeesDescriptionDetails();
        }

        /// <summary>
        /// Saves the change fees description details.
        /// </summary>
        /// <param name="vCFileName">Name of the v c file.</param>
        /// <param name="vCUact">The v c uact.</param>
        /// <returns>string.</returns>
        public string SaveChangeFeesDescriptionDetails(string vCFileName, string vCUact)
        {
            // A service fault or transport error reaches the caller as an exception, and the
            // client is then usually in the Faulted state. Further calls throw, and Close or
            // Dispose throws as well, so a faulted instance has to be aborted and replaced rather
            // than reused.
            return base.Channel.SaveChangeFeesDescriptionDetails(vCFileName, vCUact);
        }

        /// <summary>
        /// Gets the set and remove flag details.
        /// </summary>
        /// <param name="vNFIRMNUMBER">The v n f i r m n u m b e r.</param>
        /// <param name="VCSETFLAG">The vcs e t f l ag.</param>
        /// <param name="vWindowType">Type of the v window.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetSetAndRemoveFlagDetails(int vNFIRMNUMBER, string VCSETFLAG, string vWindowType)
        {
            return base.Channel.GetSetAndRemoveFlagDetails(vNFIRMNUMBER, VCSETFLAG, vWindowType);
        }

        /// <summary>
        /// Saves the set and remove flag details.
        /// </summary>
        /// <param name="vSetAndRemoveFlagSCParam">The v set and remove flag sc parameter.</param>
        /// <returns>string.</returns>
        public string SaveSetAndRemoveFlagDetails(BelmeRa.Model.ServiceRequest vSetAndRemoveFlagSCParam)
        {
            return base.Channel.SaveSetAndRemoveFlagDetails(vSetAndRemoveFlagSCParam);
        }

        /// <summary>
        /// Gets the batch detail no.
        /// </summary>
        /// <param name="vImportedfromJallaLorDetailSC">The v imported from l d back office detail sc.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetbatchDetailNo(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC)
        {
            return base.Channel.GetbatchDetailNo(vImportedfromJallaLorDetailSC);
        }

        /// <summary>
        /// Saves the instruction delete details.
        /// </summary>
        /// <param name="vImportedfromJallaLorDetailSC">The v imported from l d back office detail sc.</param>
        /// <param name="vCUact">The v c uact.</param>
        /// <returns>string.</returns>
        public string SaveInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact)
        {
            return base.Channel.SaveInstructionDeleteDetails(vImportedfromJallaLorDetailSC, vCUact);
        }

        /// <summary>
        /// Gets the jv series combo.
        /// </summary>
        /// <param name="vFirmnumber">The v firmnumber.</param>
        /// <param name="vOption">The v option.</param>
        /// <param name="vFinYear">The v fin year.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetJVSeriesCombo(int vFirmnumber, string vOption, string vFinYear)
        {
            return base.Channel.GetJVSeriesCombo(vFirmnumber, vOption, vFinYear);
        }

        /// <summary>
        /// Imports the jv file.
        /// </summary>
        /// <param name="vJVSeries">The v jv series.</param>
        /// <param name="vJVNumber">The v jv number.</param>
        /// <param name="vImportFormat">The v import format.</param>
        /// <param name="vBulkJVImportParam">The v bulk jv import parameter.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse ImportJVFile(string vJVSeries, string vJVNumber, string vImportFormat, BelmeRa.Model.AddOnUtility.BulkJVImportParam vBulkJVImportParam)
        {
            return base.Channel.ImportJVFile(vJVSeries, vJVNumber, vImportFormat, vBulkJVImportParam);
        }

        /// <summary>
        /// Gets the reset signature details.
        /// </summary>
        /// <param name="vReImportSignatureParam">The v re import signature parameter.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetResetSignatureDetails(BelmeRa.Model.AddOnUtility.ReImportSignatureParam vReImportSignatureParam)
        {
            return base.Channel.GetResetSignatureDetails(vReImportSignatureParam);
        }

        /// <summary>
        /// Gets the delete bulk import.
        /// </summary>
        /// <param name="vBulkJVDeleteParam">The v bulk jv delete parameter.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetDeleteBulkImport(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam vBulkJVDeleteParam)
        {
            return base.Channel.GetDeleteBulkImport(vBulkJVDeleteParam);
        }

        /// <summary>
        /// Saves the delete bulk import.
        /// </summary>
        /// <param name="vBulkJVDeleteParam">The v bulk jv delete parameter.</param>
        /// <param name="vIUACT">The v iuact.</param>
        /// <returns>string.</returns>
        public string SaveDeleteBulkImport(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam vBulkJVDeleteParam, string vIUACT)
        {
            return base.Channel.SaveDeleteBulkImport(vBulkJVDeleteParam, vIUACT);
        }

        /// <summary>
        /// Saves the cash bank delete.
        /// </summary>
        /// <param name="vBulkJVDeleteParam">The v bulk jv delete parameter.</param>
        /// <param name="vIUACT">The v iuact.</param>
        /// <returns>string.</returns>
        public string SaveCashBankDelete(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam vBulkJVDeleteParam, string vIUACT)
        {
            return base.Channel.SaveCashBankDelete(vBulkJVDeleteParam, vIUACT);
        }

        /// <summary>
        /// Imports the cash bank file.
        /// </summary>
        /// <param name="vSeries">The v series.</param>
        /// <param name="vBulkJVImportParam">The v bulk jv import parameter.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse ImportCashBankFile(string vSeries, BelmeRa.Model.AddOnUtility.BulkJVImportParam vBulkJVImportParam)
        {
            return base.Channel.ImportCashBankFile(vSeries, vBulkJVImportParam);
        }

        /// <summary>
        /// Gets the client list for password generation.
        /// </summary>
        /// <param name="vFirmnumber">The v firmnumber.</param>
        /// <param name="vFromdate">The v fromdate.</param>
        /// <param name="vTodate">The v todate.</param>
        /// <param name="vIncludeinstabo">The v includeinstabo.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetClientListForPasswordGeneration(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vIncludeinstabo)
        {
            // Both bounds are passed as given, with no check here that vFromdate is not later than
            // vTodate.
            return base.Channel.GetClientListForPasswordGeneration(vFirmnumber, vFromdate, vTodate, vIncludeinstabo);
        }

        /// <summary>
        /// Generates the password.
        /// </summary>
        /// <param name="vClientPasswordGenerationSC">The v client password generation sc.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GeneratePassword(BelmeRa.Model.AddOnUtility.ClientPasswordGenerationSC vClientPasswordGenerationSC)
        {
            return base.Channel.GeneratePassword(vClientPasswordGenerationSC);
        }

        /// <summary>
        /// Gets the change exe date.
        /// </summary>
        /// <param name="vFirmNumber">The v firm number.</param>
        /// <param name="vAllDP">The v all dp.</param>
        /// <param name="vICOption">The v ic option.</param>
        /// <param name="ICExeDate">The ic exe date.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetChangeExeDate(int vFirmNumber, string vAllDP, string vICOption, string ICExeDate)
        {
            // The date here is a plain string, as are the dates in SaveChangeExeDate. This client
            // neither parses nor validates them, so their text must already be in the form the
            // service expects.
            return base.Channel.GetChangeExeDate(vFirmNumber, vAllDP, vICOption, ICExeDate);
        }

        /// <summary>
        /// Saves the change exe date.
        /// </summary>
        /// <param name="vFirmNumber">The v firm number.</param>
        /// <param name="vICUAct">The v ic uact.</param>
        /// <param name="ICOption">The ic option.</param>
        /// <param name="IDDateOfIssue">The id date of issue.</param>
        /// <param name="IDExeDate">The id exe date.</param>
        /// <param name="IMultiDP">The i multi dp.</param>
        /// <returns>string.</returns>
        public string SaveChangeExeDate(int vFirmNumber, string vICUAct, string ICOption, string IDDateOfIssue, string IDExeDate, string IMultiDP)
        {
            return base.Channel.SaveChangeExeDate(vFirmNumber, vICUAct, ICOption, IDDateOfIssue, IDExeDate, IMultiDP);
        }

        /// <summary>
        /// Gets the cb list.
        /// </summary>
        /// <param name="vFirmnumber">The v firmnumber.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetCBList(long vFirmnumber)
        {
            // Firm numbers are long here and in GetClientListForPasswordGeneration, GetData and
            // DeleteData, but int in most other operations. A value outside the int range cannot
            // be passed to those.
            return base.Channel.GetCBList(vFirmnumber);
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="vFirmnumber">The v firmnumber.</param>
        /// <param name="vFromdate">The v fromdate.</param>
        /// <param name="vTodate">The v todate.</param>
        /// <param name="vBankCode">The v bank code.</param>
        /// <param name="IsUnRecpOnly">if set to <c>true</c> [is un recp only].</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetData(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vBankCode, bool IsUnRecpOnly)
        {
            return base.Channel.GetData(vFirmnumber, vFromdate, vTodate, vBankCode, IsUnRecpOnly);
        }

        /// <summary>
        /// Deletes the data.
        /// </summary>
        /// <param name="vFirmNumber">The v firm number.</param>
        /// <param name="vIUCAct">The v iuc act.</param>
        /// <param name="vICBankCode">The v ic bank code.</param>
        /// <param name="vIBUNRECOONLY">The v ibunrecoonly.</param>
        /// <param name="vIDStartDate">The v id start date.</param>
        /// <param name="vIDEndDate">The v id end date.</param>
        /// <returns>string.</returns>
        public string DeleteData(long vFirmNumber, string vIUCAct, string vICBankCode, string vIBUNRECOONLY, string vIDStartDate, string vIDEndDate)
        {
            // GetData takes the IsUnRecpOnly choice as a bool and its dates as DateTime, but here
            // vIBUNRECOONLY and both dates are strings. When a caller deletes what it just
            // fetched, it has to convert them to match, or the deletion can cover a different set
            // than the one shown.
            return base.Channel.DeleteData(vFirmNumber, vIUCAct, vICBankCode, vIBUNRECOONLY, vIDStartDate, vIDEndDate);
        }

        /// <summary>
        /// Gets the bill delete datecheck.
        /// </summary>
        /// <param name="vInFirmNumber">The v in firm number.</param>
        /// <param name="vBsda">The v BSDA.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetBillDeleteDatecheck(int vInFirmNumber, string vBsda)
        {
            return base.Channel.GetBillDeleteDatecheck(vInFirmNumber, vBsda);
        }

        /// <summary>
        /// Saves the bill delete.
        /// </summary>
        /// <param name="vBillDeletionParamSC">The v bill deletion parameter sc.</param>
        /// <returns>string.</returns>
        public string SaveBillDelete(BelmeRa.Model.AddOnUtility.BillDeletionParamSC vBillDeletionParamSC)
        {
            return base.Channel.SaveBillDelete(vBillDeletionParamSC);
        }

        /// <summary>
        /// Gets the cas file delete.
        /// </summary>
        /// <param name="vInFirmNumber">The v in firm number.</param>
        /// <param name="vOption">The v option.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetCASFileDelete(int vInFirmNumber, string vOption)
        {
            return base.Channel.GetCASFileDelete(vInFirmNumber, vOption);
        }

        /// <summary>
        /// Saves the cas file delete.
        /// </summary>
        /// <param name="vCASFileDeletionParamSC">The v cas file deletion parameter sc.</param>
        /// <returns>string.</returns>
        public string SaveCASFileDelete(BelmeRa.Model.AddOnUtility.CASFileDeletionParamSC vCASFileDeletionParamSC)
        {
            return base.Channel.SaveCASFileDelete(vCASFileDeletionParamSC);
        }

        /// <summary>
        /// Saves the reset signature details.
        /// </summary>
        /// <param name="vFirmNumber">The v firm number.</param>
        /// <param name="vICUact">The v ic uact.</param>
        /// <param name="vOption">The v option.</param>
        /// <param name="vSignCriteria">The v sign criteria.</param>
        /// <param name="vFile">The v file.</param>
        /// <param name="vOutputFolder">The v output folder.</param>
        /// <returns>string.</returns>
        public string SaveResetSignatureDetails(int vFirmNumber, string vICUact, string vOption, string vSignCriteria, string vFile, string vOutputFolder)
        {
            // vFile and vOutputFolder are sent as text, and this client neither reads nor checks
            // those paths. Whatever they name is used on the service side.
            return base.Channel.SaveResetSignatureDetails(vFirmNumber, vICUact, vOption, vSignCriteria, vFile, vOutputFolder);
        }

        /// <summary>
        /// Gets the settlement details.
        /// </summary>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetSettlementDetails()
        {
            return base.Channel.GetSettlementDetails();
        }

        /// <summary>
        /// Gets the AMC details.
        /// </summary>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetAMCDetails()
        {
            return base.Channel.GetAMCDetails();
        }

        /// <summary>
        /// Gets the report information for authorised sign.
        /// </summary>
        /// <param name="vFirmNumber">The v firm number.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetReportInfoForAuthorisedSign(int vFirmNumber)
        {
            return base.Channel.GetReportInfoForAuthorisedSign(vFirmNumber);
        }

        /// <summary>
        /// Sends the signatory name, file name and scanned images in one call and returns the
        /// service's string reply without interpreting it.
        /// </summary>
        public string SaveAuthorisedSignature(int vFirmNumber, string vUact, string vAuthorisedSignatory, string vFileName, System.Collections.Generic.Dictionary<string, byte[]> vScanImage)
        {
            // All scanned images travel in one message with the other arguments, so their total
            // size is capped by the message size and reader quota limits of the configured
            // binding. A call that exceeds them fails with an exception rather than a returned
            // string.
            return base.Channel.SaveAuthorisedSignature(vFirmNumber, vUact, vAuthorisedSignatory, vFileName, vScanImage);
        }

        /// <summary>
        /// Gets the intrest calculation.
        /// </summary>
        /// <param name="vIntrestParamSC">The v intrest parameter sc.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetIntrestCalculation(BelmeRa.Model.AddOnUtility.IntrestParamSC vIntrestParamSC)
        {
            return base.Channel.GetIntrestCalculation(vIntrestParamSC);
        }

        /// <summary>
        /// Gets the intrest calculation details.
        /// </summary>
        /// <param name="vIntrestParamSC">The v intrest parameter sc.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetIntrestCalculationDetails(BelmeRa.Model.AddOnUtility.IntrestParamSC vIntrestParamSC)
        {
            return base.Channel.GetIntrestCalculationDetails(vIntrestParamSC);
        }

        /// <summary>
        /// Passes the firm number and file name through unchanged. Nothing is checked here, so an
        /// empty file name reaches the service as is.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForRemoveInactiveClient(int vFirmNumber, string vICFileName)
        {
            return base.Channel.GetDataForRemoveInactiveClient(vFirmNumber, vICFileName);
        }

        public string SaveRemoveInactiveClient(byte[] lcFileContent, string FileName, BelmeRa.Model.RemoveInactiveClientSC vRemoveInactiveClientSC)
        {
            // The whole file is sent as a single byte array in the same message as the name and
            // criteria, so the binding's message size limit also caps the file size. This method
            // does not check for a null array or an empty name.
            return base.Channel.SaveRemoveInactiveClient(lcFileContent, FileName, vRemoveInactiveClientSC);
        }

        /// <summary>
        /// Gets the margin batch detail no.
        /// </summary>
        /// <param name="vImportedfromJallaLorDetailSC">The v imported from l d back office detail sc.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetMarginBatchDetailNo(BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC)
        {
            return base.Channel.GetMarginBatchDetailNo(vImportedfromJallaLorDetailSC);
        }

        /// <summary>
        /// Saves the instruction delete margin details.
        /// </summary>
        /// <param name="vImportedfromJallaLorDetailSC">The v imported from l d back office detail sc.</param>
        /// <param name="vCUact">The v c uact.</param>
        /// <returns>string.</returns>
        public string SaveMarginInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact)
        {
            return base.Channel.SaveMarginInstructionDeleteDetails(vImportedfromJallaLorDetailSC, vCUact);
        }

        /// <summary>
        /// Gets the mtf batch detail no.
        /// </summary>
        /// <param name="vImportedfromJallaLorDetailSC">The v imported from l d back office detail sc.</param>
        /// <returns>BelmeRa.Model.ServiceResponse.</returns>
        public BelmeRa.Model.ServiceResponse GetMTFBatchDetailNo(BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC)
        {
            return base.Channel.GetMTFBatchDetailNo(vImportedfromJallaLorDetailSC);
        }

        /// <summary>
        /// Saves the instruction delete mtf details.
        /// </summary>
        /// <param name="vImportedfromJallaLorDetailSC">The v imported from l d back office detail sc.</param>
        /// <param name="vCUact">The v c uact.</param>
        /// <returns>string.</returns>
        public string SaveMTFInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact)
        {
            return base.Channel.SaveMTFInstructionDeleteDetails(vImportedfromJallaLorDetailSC, vCUact);
        }

        public BelmeRa.Model.ServiceResponse GetResetScanInstructionDetails(BelmeRa.Model.AddOnUtility.ResetScanInstructionSC vResetScanInstructionSC)
        {
            return base.Channel.GetResetScanInstructionDetails(vResetScanInstructionSC);
        }

        /// <summary>
        /// As in SaveResetSignatureDetails, the file and output folder are passed through as text,
        /// and no path is opened or checked on this machine.
        /// </summary>
        public string SaveResetScanInstruction(int vFirmNumber, string vFile, string vOutputFolder)
        {
            return base.Channel.SaveResetScanInstruction(vFirmNumber, vFile, vOutputFolder);
        }

        private BelmeRa.Model.Authentication.UserSC CurrentUser
        {
            get
            {
                // Every read also stores User.Current into BLLPathHelper.vUserSC before returning
                // it, so reading this property overwrites whatever user that field held. A null
                // User.Current is stored and returned as null.
                return BLL.BLLPathHelper.vUserSC = User.Current;
            }
        }

        /// <summary>
        /// These are field-like events, so each stays null until a handler is attached. Code that
        /// raises one must check for null first, for example with ?.Invoke.
        /// </summary>
        public event EventHandler<GetChangeFeesDescriptionDetailsCompletedEventArgs> GetChangeFeesDescriptionDetailsCompleted;

        public event EventHandler<SaveChangeFeesDescriptionDetailsCompletedEventArgs> SaveChangeFeesDescriptionDetailsCompleted;

        public event EventHandler<GetSetAndRemoveFlagDetailsCompletedEventArgs> GetSetAndRemoveFlagDetailsCompleted;

        public event EventHandler<SaveSetAndRemoveFlagDetailsCompletedEventArgs> SaveSetAndRemoveFlagDetailsCompleted;

        public event EventHandler<GetbatchDetailNoCompletedEventArgs> GetbatchDetailNoCompleted;

        public event EventHandler<SaveInstructionDeleteDetailsCompletedEventArgs> SaveInstructionDeleteDetailsCompleted;

        public event EventHandler<GetJVSeriesComboCompletedEventArgs> GetJVSeriesComboCompleted;
    }
    #endregion
}
