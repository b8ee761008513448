/*
 * These methods run add-on utility operations and report their results through Completed events.
 * Each one picks a path from ModuleHelper's flags. When IsBranchLogin or IsCloudDatabase is set,
 * it calls the matching operation on this service client. Otherwise it builds a business-logic
 * class with CurrentUser and calls that class in-process. A thrown exception is caught and kept
 * rather than rethrown. The result and any error are then posted to the WPF application
 * dispatcher, which raises the operation's event with a one-element result array, the error, false
 * and the caller's userState.
 */
namespace BelmeRa.AddOnUtilityRef {
    using System.ServiceModel;
    using System;
    
    
    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<AddOnUtilitySrv>, AddOnUtilitySrv {
        
        /// <summary>
        /// Both paths return a string. The service call goes through this client's
        /// SaveChangeFeesDescriptionDetails, while the local path uses ChangeFeesDescriptionBLL,
        /// built with CurrentUser.
        /// </summary>
        private void RunSaveChangeFeesDescriptionDetails(string AddOnFilesXml, string UserName, object userState)
        {
            // Result and error both start null. A failure therefore leaves result null, and a
            // success leaves error null. The lambda below captures both variables.
            string result = null;
            Exception error = null;

            try
            {
                // This branch condition is the same in every method here: either flag sends the
                // call to the service, and only when both are false does the in-process class run.
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = SaveChangeFeesDescriptionDetails(AddOnFilesXml, UserName);
                else
                    result = new BLL.AddOnUtility.ChangeFeesDescriptionBLL(CurrentUser).SaveChangeFeesDescriptionDetails(AddOnFilesXml, UserName);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Subscribers receive it through the event args
                // built below, paired with a null result.
                error = ex;
            }

            // BeginInvoke queues the lambda and does not wait, so this method returns before any
            // handler runs. The handlers then run on the application dispatcher's thread.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The null check skips raising the event when nothing is subscribed.
                if (SaveChangeFeesDescriptionDetailsCompleted != null)
                    SaveChangeFeesDescriptionDetailsCompleted(this, new SaveChangeFeesDescriptionDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                // This reset runs only after the handlers have returned. The args already passed
                // to them keep their own reference to the exception.
                error = null;
            }));
        }
        
        /// <summary>
        /// Mode, Vouchers and Remarks go unchanged to either path. A ServiceResponse comes back
        /// either way.
        /// </summary>
        private void RunGetSetAndRemoveFlagDetails(int Mode, string Vouchers, string Remarks, object userState)
        {
            // A null result reaches subscribers when either path throws.
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;

            try
            {
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = GetSetAndRemoveFlagDetails(Mode, Vouchers, Remarks);
                else
                    result = new BLL.AddOnUtility.SetAndRemoveFlagBLL(CurrentUser).GetSetAndRemoveFlagDetails(Mode, Vouchers, Remarks);
            }
            catch (Exception ex)
            {
                error = ex;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (GetSetAndRemoveFlagDetailsCompleted != null)
                    GetSetAndRemoveFlagDetailsCompleted(this, new GetSetAndRemoveFlagDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                error = null;
            }));
        }
        
        /// <summary>
        /// The service path forwards the ServiceRequest message as it is. The local path has to
        /// unpack it first.
        /// </summary>
        private void RunSaveSetAndRemoveFlagDetails(BelmeRa.Model.ServiceRequest SCDBMessage, object userState)
        {
            string result = null;
            Exception error = null;

            try
            {
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = SaveSetAndRemoveFlagDetails(SCDBMessage);
                else
                {
                    // BLLCompressor.DeSerialize turns the message into a SetAndRemoveFlagSCParam,
                    // because SetAndRemoveFlagBLL takes that typed value. A failure here is caught
                    // by the same handler as a failure in the BLL call.
                    var Detail = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.AddOnUtility.SetAndRemoveFlagSCParam>(SCDBMessage);
                    result = new BLL.AddOnUtility.SetAndRemoveFlagBLL(CurrentUser).SaveSetAndRemoveFlagDetails(Detail);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (SaveSetAndRemoveFlagDetailsCompleted != null)
                    SaveSetAndRemoveFlagDetailsCompleted(this, new SaveSetAndRemoveFlagDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                error = null;
            }));
        }
        
        /// <summary>
        /// The service method is named GetbatchDetailNo and the BLL method GetBatchDetailNo. The
        /// same ImportedfromJallaLorDetailSC argument goes to whichever runs.
        /// </summary>
        private void RunGetbatchDetailNo(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC ReferencVoucheNo, object userState)
        {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;

            try
            {
                // In the local path, a new DeleteInstructionImportedfromJallaLorBLL is created for
                // every call.
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = GetbatchDetailNo(ReferencVoucheNo);
                else
                    result = new BLL.AddOnUtility.DeleteInstructionImportedfromJallaLorBLL(CurrentUser).GetBatchDetailNo(ReferencVoucheNo);
            }
            catch (Exception ex)
            {
                error = ex;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (GetbatchDetailNoCompleted != null)
                    GetbatchDetailNoCompleted(this, new GetbatchDetailNoCompletedEventArgs(new object[] { result }, error, false, userState));
                error = null;
            }));
        }
        
        /// <summary>
        /// This shares the DeleteInstructionImportedfromJallaLorBLL class and the
        /// ImportedfromJallaLorDetailSC argument with RunGetbatchDetailNo.
        /// </summary>
        private void RunSaveInstructionDeleteDetails(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC ReferencVoucheNo, string DeleteRemarks, object userState)
        {
            // A string comes back here, unlike the ServiceResponse from the batch-detail lookup
            // that shares this BLL class.
            string result = null;
            Exception error = null;

            try
            {
                // DeleteRemarks is passed alongside the detail argument on both paths.
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = SaveInstructionDeleteDetails(ReferencVoucheNo, DeleteRemarks);
                else
                    result = new BLL.AddOnUtility.DeleteInstructionImportedfromJallaLorBLL(CurrentUser).SaveInstructionDeleteDetails(ReferencVoucheNo, DeleteRemarks);
            }
            catch (Exception ex)
            {
                error = ex;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (SaveInstructionDeleteDetailsCompleted != null)
                    SaveInstructionDeleteDetailsCompleted(this, new SaveInstructionDeleteDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                error = null;
            }));
        }
        
        /// <summary>
        /// Mode, Branches and BData go unchanged to BulkJVImportBLL or to the service. The combo
        /// data comes back wrapped in a ServiceResponse.
        /// </summary>
        private void RunGetJVSeriesCombo(int Mode, string Branches, string BData, object userState)
        {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;

            try
            {
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = GetJVSeriesCombo(Mode, Branches, BData);
                else
                    result = new BLL.AddOnUtility.BulkJVImportBLL(CurrentUser).GetJVSeriesCombo(Mode, Branches, BData);
            }
            catch (Exception ex)
            {
                // The stored exception reaches subscribers through
                // GetJVSeriesComboCompletedEventArgs.
                error = ex;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (GetJVSeriesComboCompleted != null)
                    GetJVSeriesComboCompleted(this, new GetJVSeriesComboCompletedEventArgs(new object[] { result }, error, false, userState));
                error = null;
            }));
        }
        
        /// <summary>
        /// All four import arguments, including the ImportJVParam object, go to the service or to
        /// BulkJVImportBLL.ImportJVFile.
        /// </summary>
        private void RunImportJVFile(string BranchData, string UserID, string FileName, BelmeRa.Model.AddOnUtility.BulkJVImportParam ImportJVParam, object userState)
        {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;

            try
            {
                // The same BulkJVImportBLL class also serves GetJVSeriesCombo. A fresh instance is
                // created for this call.
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = ImportJVFile(BranchData, UserID, FileName, ImportJVParam);
                else
                    result = new BLL.AddOnUtility.BulkJVImportBLL(CurrentUser).ImportJVFile(BranchData, UserID, FileName, ImportJVParam);
            }
            catch (Exception ex)
            {
                error = ex;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The event raised here is the field importJVFileCompleted, which starts with a
                // lowercase letter unlike most of the events in this file.
                if (importJVFileCompleted != null)
                    importJVFileCompleted(this, new ImportJVFileCompletedEventArgs(new object[] { result }, error, false, userState));
                error = null;
            }));
        }
        
        /// <summary>
        /// The ReImportSignatureParam goes as one object to the service or to ReImportSignatureBLL.
        /// </summary>
        private void RunGetResetSignatureDetails(BelmeRa.Model.AddOnUtility.ReImportSignatureParam Param, object userState)
        {
            BelmeRa.Model.ServiceResponse result = null;
            Exception error = null;

            try
            {
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    result = GetResetSignatureDetails(Param);
                else
                    result = new BLL.AddOnUtility.ReImportSignatureBLL(CurrentUser).GetResetSignatureDetails(Param);
            }
            catch (Exception ex)
            {
                error = ex;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                // This raises getResetSignatureDetailsCompleted, also lowercase. Its args wrap the
                // ServiceResponse, the error, false and userState in the same way as the other
                // methods.
                if (getResetSignatureDetailsCompleted != null)
                    getResetSignatureDetailsCompleted(this, new GetResetSignatureDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                error = null;
            }));
        }
    }
}
