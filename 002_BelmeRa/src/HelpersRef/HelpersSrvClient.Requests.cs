/*
 * Runs each helper-service operation as a request object whose Run method picks a data path,
 * records the outcome, and hands completion back to the WPF dispatcher. Every Run checks the same
 * ModuleHelper flags: it either calls a BLL class directly with the client's CurrentUser, or calls
 * the matching method on HelpersSrvClient itself. Any exception from either path is caught and
 * stored instead of thrown. Run then queues the paired result object's RaiseCompleted on
 * Application.Current.Dispatcher, which raises the client's matching Completed event with the
 * result, the error, Cancelled set to false and the request's UserState.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<BelmeRa.HelpersRef.HelpersSrv>, BelmeRa.HelpersRef.HelpersSrv {
        private sealed partial class GetCourierDetailsRequest {
            /// <summary>
            /// Makes the call synchronously on whatever thread invokes Run; only the completion
            /// event is moved to the dispatcher thread. The other Run methods here follow the same
            /// steps with their own inputs.
            /// </summary>
            internal void Run() {
                // The result object keeps a back reference to this request, so RaiseCompleted can
                // later reach Client for the event and UserState for the event args.
                HelpersSrvClient.CourierDetailsResult strongTyping = new HelpersSrvClient.CourierDetailsResult();
                strongTyping.Request = this;
                // Both start null. If the call throws, Result stays null and Error holds the
                // exception; if it returns, Error stays null and Result holds whatever was
                // returned, which may itself be null.
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    // The local path is taken when this is not a branch login, or when the plant
                    // value is not 1 and the database is not cloud. Example: branch login, plant
                    // 2, not cloud gives false || (true && true) = true, so local. Branch login
                    // with plant 1 gives false || (false && ...) = false, so the else branch runs;
                    // branch login, plant 2, cloud also takes the else branch.
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // The local business call also receives Client.CurrentUser, which the
                        // client method in the else branch does not take.
                        strongTyping.Result = BLL.BLLHelpList.GetCourierDetails(FirmNumber, CourierCode, Client.CurrentUser);
                    }
                    else {
                        // Calls the client's own GetCourierDetails with the same firm number and
                        // courier code; its return value becomes the result just as the local one
                        // does.
                        strongTyping.Result = Client.GetCourierDetails(FirmNumber, CourierCode);
                    }
                }
                catch (Exception e) {
                    // The exception is kept rather than rethrown, so the failure reaches
                    // subscribers only through the Error property of the event args.
                    strongTyping.Error = e;
                }
                // BeginInvoke queues RaiseCompleted and returns at once, so handlers run later on
                // the dispatcher's thread. This line is reached on both success and failure,
                // because the catch swallows the exception.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries one call's outcome from Run to the dispatcher thread; Run creates a new instance
        /// each time, so overlapping calls do not share outcome state.
        /// </summary>
        private sealed class CourierDetailsResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.GetCourierDetailsRequest Request;

            public CourierDetailsResult() {
            }

            internal void RaiseCompleted() {
                // The event is skipped when nothing is subscribed. Cancelled is always false, and
                // Result travels as the only element of the results array.
                Request.Client.GetCourierDetailsCompleted?.Invoke(Request.Client, new GetCourierDetailsCompletedEventArgs(new System.Object[] {
                            Result}, Error, false, Request.UserState));
            }
        }

        /// <summary>
        /// Request object for the PAN card list call; Run reads Id and Client, and RaiseCompleted
        /// reads Client and UserState.
        /// </summary>
        private sealed class PanCardListRequest {
            public int Id;

            public HelpersSrvClient Client;

            public System.Object UserState;

            public PanCardListRequest() {
            }

            /// <summary>
            /// Uses the same routing and error capture as the courier call. The local path also
            /// passes the client's CurrentUser member.
            /// </summary>
            internal void Run() {
                HelpersSrvClient.PanCardListResult strongTyping = new HelpersSrvClient.PanCardListResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // The local path goes through BLLHelpList.GetPanCardList; the else branch
                        // calls the client's GetPanCardList with only Id.
                        strongTyping.Result = BLL.BLLHelpList.GetPanCardList(Id, Client.CurrentUser);
                    }
                    else {
                        strongTyping.Result = Client.GetPanCardList(Id);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        /// <summary>
        /// Holds the PAN card list outcome; its RaiseCompleted targets GetPanCardListCompleted.
        /// </summary>
        private sealed class PanCardListResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.PanCardListRequest Request;

            public PanCardListResult() {
            }

            /// <summary>
            /// Runs on the dispatcher thread; the client is passed as sender, and the request's
            /// UserState lets a subscriber match this completion to its call.
            /// </summary>
            internal void RaiseCompleted() {
                Request.Client.GetPanCardListCompleted?.Invoke(Request.Client, new GetPanCardListCompletedEventArgs(new System.Object[] {
                            Result}, Error, false, Request.UserState));
            }
        }

        /// <summary>
        /// Request object for the signature list call; it carries two string options in addition to
        /// Id and Filter.
        /// </summary>
        private sealed class SignatureListRequest {
            public int Id;

            public string Filter;

            public HelpersSrvClient Client;

            public string FirstOption;

            public string SecondOption;

            public System.Object UserState;

            public SignatureListRequest() {
            }

            internal void Run() {
                HelpersSrvClient.SignatureListResult strongTyping = new HelpersSrvClient.SignatureListResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // The local path uses BLL.BussinessLogic rather than BLLHelpList and
                        // inserts CurrentUser between Filter and the two options. FirstOption and
                        // SecondOption share a type, so swapping them would not be caught by the
                        // compiler.
                        strongTyping.Result = BLL.BussinessLogic.GetSignatureList(Id, Filter, Client.CurrentUser, FirstOption, SecondOption);
                    }
                    else {
                        // The client method takes the same values without CurrentUser, in the
                        // order Id, Filter, FirstOption, SecondOption.
                        strongTyping.Result = Client.GetSignatureList(Id, Filter, FirstOption, SecondOption);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        /// <summary>
        /// Holds the signature list outcome for GetSignatureListCompleted.
        /// </summary>
        private sealed class SignatureListResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.SignatureListRequest Request;

            public SignatureListResult() {
            }

            internal void RaiseCompleted() {
                // The event is skipped when nothing is subscribed.
                if ((Request.Client.GetSignatureListCompleted != null)) {
                    Request.Client.GetSignatureListCompleted(Request.Client, new GetSignatureListCompletedEventArgs(new System.Object[] {
                                Result}, Error, false, Request.UserState));
                }
            }
        }

        /// <summary>
        /// Request object for the lock-in details call, carrying only Id besides Client and
        /// UserState.
        /// </summary>
        private sealed class LockInDetailsRequest {
            public int Id;

            public HelpersSrvClient Client;

            public System.Object UserState;

            public LockInDetailsRequest() {
            }

            internal void Run() {
                HelpersSrvClient.LockInDetailsResult strongTyping = new HelpersSrvClient.LockInDetailsResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // The local path maps to BLLHelpList.GetLockinCode, while the else branch
                        // calls the client's GetLockInDetails; both take Id.
                        strongTyping.Result = BLL.BLLHelpList.GetLockinCode(Id, Client.CurrentUser);
                    }
                    else {
                        strongTyping.Result = Client.GetLockInDetails(Id);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        private sealed class LockInDetailsResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.LockInDetailsRequest Request;

            public LockInDetailsResult() {
            }

            internal void RaiseCompleted() {
                Request.Client.GetLockInDetailsCompleted?.Invoke(Request.Client, new GetLockInDetailsCompletedEventArgs(new System.Object[] {
                            Result}, Error, false, Request.UserState));
            }
        }

        /// <summary>
        /// Request object for the rejection details call, with the same shape as the lock-in
        /// request.
        /// </summary>
        private sealed class RejectionDetailsRequest {
            public int Id;

            public HelpersSrvClient Client;

            public System.Object UserState;

            public RejectionDetailsRequest() {
            }

            internal void Run() {
                HelpersSrvClient.RejectionDetailsResult strongTyping = new HelpersSrvClient.RejectionDetailsResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        strongTyping.Result = BLL.BLLHelpList.GetRejectionDetails(Id, Client.CurrentUser);
                    }
                    else {
                        strongTyping.Result = Client.GetRejectionDetails(Id);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                // Queues RaiseCompleted on the dispatcher as the other Run methods do; Run does
                // not wait for it.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        private sealed class RejectionDetailsResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.RejectionDetailsRequest Request;

            public RejectionDetailsResult() {
            }

            internal void RaiseCompleted() {
                Request.Client.GetRejectionDetailsCompleted?.Invoke(Request.Client, new GetRejectionDetailsCompletedEventArgs(new System.Object[] {
                            Result}, Error, false, Request.UserState));
            }
        }

        /// <summary>
        /// Request object for Excel generation; its only input is an ExcelOptionSC passed unchanged
        /// to whichever path runs.
        /// </summary>
        private sealed class GenerateExcelRequest {
            public HelpersSrvClient Client;

            public BelmeRa.Model.ExcelOptionSC Options;

            public System.Object UserState;

            public GenerateExcelRequest() {
            }

            internal void Run() {
                HelpersSrvClient.GenerateExcelResult strongTyping = new HelpersSrvClient.GenerateExcelResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // A new ExportExcelBLL is built for each call with CurrentUser, and
                        // GenerateExcel then runs on it.
                        strongTyping.Result = (new BLL.ExportExcelBLL(Client.CurrentUser)).GenerateExcel(Options);
                    }
                    else {
                        strongTyping.Result = Client.GenerateExcel(Options);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        /// <summary>
        /// Unlike the other results, Result here is a string, the value GenerateExcel returns on
        /// either path.
        /// </summary>
        private sealed class GenerateExcelResult {
            public string Result;

            public System.Exception Error;

            public HelpersSrvClient.GenerateExcelRequest Request;

            public GenerateExcelResult() {
            }

            internal void RaiseCompleted() {
                Request.Client.GenerateExcelCompleted?.Invoke(Request.Client, new GenerateExcelCompletedEventArgs(new System.Object[] {
                            Result}, Error, false, Request.UserState));
                // Error is cleared only after the event handlers have returned. The event args
                // were built with the exception already, so handlers still see it.
                Error = null;
            }
        }

        /// <summary>
        /// Request object for saving a report template; TemplateData is a byte array handed as-is,
        /// together with Settings and three strings, to either path.
        /// </summary>
        private sealed class SaveReportTemplateRequest {
            public HelpersSrvClient Client;

            public byte[] TemplateData;

            public BelmeRa.Model.Helpers.ReportSettingSC Settings;

            public string FirstText;

            public string SecondText;

            public string ThirdText;

            public System.Object UserState;

            public SaveReportTemplateRequest() {
            }

            internal void Run() {
                HelpersSrvClient.SaveReportTemplateResult strongTyping = new HelpersSrvClient.SaveReportTemplateResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // The local path builds a ReportSettingBLL with CurrentUser. The argument
                        // order TemplateData, Settings, FirstText, SecondText, ThirdText is the
                        // same on both paths, and the three texts share a type, so swapping them
                        // would not be caught by the compiler.
                        strongTyping.Result = (new BLL.Helpers.ReportSettingBLL(Client.CurrentUser)).SaveReportTemplate(TemplateData, Settings, FirstText, SecondText, ThirdText);
                    }
                    else {
                        BelmeRa.HelpersRef.HelpersSrv service = BelmeRa.ServiceFactory.GetHelpersSrvClient();
                        // Result comes from the client's SaveReportTemplate with the same five
                        // arguments.
                        strongTyping.Result = Client.SaveReportTemplate(TemplateData, Settings, FirstText, SecondText, ThirdText);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        private sealed class SaveReportTemplateResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.SaveReportTemplateRequest Request;

            public SaveReportTemplateResult() {
            }

            internal void RaiseCompleted() {
                if ((Request.Client.SaveReportTemplateCompleted != null)) {
                    Request.Client.SaveReportTemplateCompleted(Request.Client, new SaveReportTemplateCompletedEventArgs(new System.Object[] {
                                Result}, Error, false, Request.UserState));
                }
                // As in GenerateExcelResult, Error is cleared after the handlers run, and the
                // event args keep their own reference to it.
                Error = null;
            }
        }

        /// <summary>
        /// Request object for listing all templates for one Id.
        /// </summary>
        private sealed class AllTemplatesRequest {
            public HelpersSrvClient Client;

            public int Id;

            public System.Object UserState;

            public AllTemplatesRequest() {
            }

            internal void Run() {
                HelpersSrvClient.AllTemplatesResult strongTyping = new HelpersSrvClient.AllTemplatesResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // The local path builds a fresh ReportSettingBLL with CurrentUser and
                        // calls GetAllTemplates with Id.
                        strongTyping.Result = (new BLL.Helpers.ReportSettingBLL(Client.CurrentUser)).GetAllTemplates(Id);
                    }
                    else {
                        BelmeRa.HelpersRef.HelpersSrv service = BelmeRa.ServiceFactory.GetHelpersSrvClient();
                        strongTyping.Result = Client.GetAllTemplates(Id);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        private sealed class AllTemplatesResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.AllTemplatesRequest Request;

            public AllTemplatesResult() {
            }

            internal void RaiseCompleted() {
                if ((Request.Client.GetAllTemplatesCompleted != null)) {
                    Request.Client.GetAllTemplatesCompleted(Request.Client, new GetAllTemplatesCompletedEventArgs(new System.Object[] {
                                Result}, Error, false, Request.UserState));
                }
                // Cleared after the handlers run, as in the other template results.
                Error = null;
            }
        }

        /// <summary>
        /// Request object for choosing a template. TemplateId and Id are both ints and FirstText
        /// and SecondText are both strings, so each pair must be passed in the order shown.
        /// </summary>
        private sealed class UpdateSelectedTemplateRequest {
            public HelpersSrvClient Client;

            public int TemplateId;

            public string FirstText;

            public string SecondText;

            public int Id;

            public System.Object UserState;

            public UpdateSelectedTemplateRequest() {
            }

            internal void Run() {
                HelpersSrvClient.UpdateSelectedTemplateResult strongTyping = new HelpersSrvClient.UpdateSelectedTemplateResult();
                strongTyping.Request = this;
                strongTyping.Error = null;
                strongTyping.Result = null;
                try {
                    if (!(ModuleHelper.IsBranchLogin) || (!(ModuleHelper.IsPlantID == 1) &&
                        !(ModuleHelper.IsCloudDatabase))) {
                        // Both paths take TemplateId, FirstText, SecondText and Id in that order;
                        // only the local one also gets the user, through the ReportSettingBLL
                        // constructor.
                        strongTyping.Result = (new BLL.Helpers.ReportSettingBLL(Client.CurrentUser)).UpdateSelectedTemplate(TemplateId, FirstText, SecondText, Id);
                    }
                    else {
                        strongTyping.Result = Client.UpdateSelectedTemplate(TemplateId, FirstText, SecondText, Id);
                    }
                }
                catch (Exception e) {
                    strongTyping.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(strongTyping.RaiseCompleted));
            }
        }

        private sealed class UpdateSelectedTemplateResult {
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public HelpersSrvClient.UpdateSelectedTemplateRequest Request;

            public UpdateSelectedTemplateResult() {
            }

            internal void RaiseCompleted() {
                // The event is skipped when nothing is subscribed.
                Request.Client.UpdateSelectedTemplateCompleted?.Invoke(Request.Client, new UpdateSelectedTemplateCompletedEventArgs(new System.Object[] {
                            Result}, Error, false, Request.UserState));
                // Error is reset after the handlers return; the args already hold the exception.
                Error = null;
            }
        }

        private sealed partial class GetCourierDetailsRequest {
            /// <summary>
            /// This part of the partial class holds the fields that GetCourierDetailsRequest.Run
            /// reads. Client supplies CurrentUser on the local path, makes the call on the other
            /// path, and raises the event.
            /// </summary>
            public HelpersSrvClient Client;

            /// <summary>
            /// FirmNumber and CourierCode are passed unchanged to either path.
            /// </summary>
            public int FirmNumber;

            public string CourierCode;

            /// <summary>
            /// Run does not read UserState; it is only copied into the completion event args, so a
            /// subscriber can match the event to its call.
            /// </summary>
            public System.Object UserState;

            public GetCourierDetailsRequest() {
            }
        }
    }
}
