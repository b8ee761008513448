/*
 * Handles the completion callbacks of the asynchronous save calls that CategoryMaster makes
 * through _MastersSrvClient, one handler per lookup master. Each handler first detaches itself
 * from the client's completed event. If the call returned no error, it reports e.Result through
 * ShowSavedSuccessfully, appends the record held in the matching SCP field to that master's combo
 * list, then attaches the matching Get completion handler and starts the Get call to reload the
 * lookup. Ten handlers also call DownloadData(false) at that point, and the other ten stop after
 * the Get call. Errors go to MyMessageHelperEx.ShowServiceError, and IsLoading is cleared on both
 * paths.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using System.ServiceModel;
using DevExpress.Xpf.Docking;
using DevExpress.Data;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Grid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Bars;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
		public partial class CategoryMaster : BaseControl, IBaseControl
		{
				#region Services and Event Subscription
				/// <summary>
				/// Runs when the save of a client document type finishes; it is the model the later
				/// handlers follow, differing only in event type, SCP field, target list and
				/// whether DownloadData is called.
				/// </summary>
				private void _MastersSrvClient_SaveClientDocumentTypeMasterCompleted(object sender, SaveClientDocumentTypeMasterCompletedEventArgs e)
				{
						// Detaches before anything else, so this subscription fires once. A fresh
						// delegate removes the attached one because delegate equality compares
						// target and method. If the handler stayed attached, a second subscription
						// would add another delegate and the next completion would run this code
						// twice.
						_MastersSrvClient.SaveClientDocumentTypeMasterCompleted -= new EventHandler<SaveClientDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveClientDocumentTypeMasterCompleted);
						// Generated completion arguments throw from Result when Error is set, so
						// e.Result is read only inside this branch.
						if (e.Error == null)
						{
								// The service's result value is passed on as it is, and
								// ShowSavedSuccessfully decides what the user sees.
								ShowSavedSuccessfully(e.Result);
								// The saved record goes into the combo list at once, before the
								// Get reply arrives. The later reload then works on a list that
								// already holds it.
								_CboClientDocumentTypeList.Add(vClientDocumentTypeMasterSCP);
								// Attaching before starting the Get call means the completion
								// cannot be raised while no handler is listening.
								_MastersSrvClient.GetClientDocumentTypeMasterCompleted += new EventHandler<GetClientDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetClientDocumentTypeMasterCompleted);
								// The null argument is passed as it is to the Get call for this
								// master, and the reply is handled by
								// _MastersSrvClient_GetClientDocumentTypeMasterCompleted.
								_MastersSrvClient.GetClientDocumentTypeMasterAsync(null);
								// Starts right after the Get call without waiting for it, so both
								// requests can be outstanding at once, and their replies may
								// arrive in either order.
								DownloadData(false);
						}
						else
						{
								// A failed save leaves the combo list unchanged and starts no
								// reload, so the list keeps its earlier entries.
								MyMessageHelperEx.ShowServiceError(this, e.Error);
						}
						// Cleared on both paths so a failed save does not leave the control busy.
						// On success this runs before the Get reply and any DownloadData work come
						// back.
						IsLoading = false;
				}

				/// <summary>
				/// Same sequence for a DIS cancel reason, ending with a reload of the DIS cancel
				/// master and DownloadData(false).
				/// </summary>
				private void _MastersSrvClient_SaveDISCancelMasterCompleted(object sender, SaveDISCancelMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveDISCancelMasterCompleted -= new EventHandler<SaveDISCancelMasterCompletedEventArgs>(_MastersSrvClient_SaveDISCancelMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The cancel-reason combo receives vDISCancelMasterSCP as soon as
								// the save succeeds.
								_CboDISCancelReasonList.Add(vDISCancelMasterSCP);
								// The matching Get handler is attached before the async call, as
								// in the first handler.
								_MastersSrvClient.GetDISCancelMasterCompleted += new EventHandler<GetDISCancelMasterCompletedEventArgs>(_MastersSrvClient_GetDISCancelMasterCompleted);
								_MastersSrvClient.GetDISCancelMasterAsync(null);
								// As with the client document type, this refresh overlaps the
								// pending Get call.
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a dispatch mode save, which refreshes the dispatch-instructions
				/// mode lookup and then calls DownloadData(false).
				/// </summary>
				private void _MastersSrvClient_SaveDispatchModeMasterCompleted(object sender, SaveDispatchModeMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveDispatchModeMasterCompleted -= new EventHandler<SaveDispatchModeMasterCompletedEventArgs>(_MastersSrvClient_SaveDispatchModeMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The dispatch mode record goes into the dispatch-instructions
								// mode lookup list.
								_CboDispatchInstructionsModeLookupList.Add(vDispatchModeMasterSCP);
								_MastersSrvClient.GetDispatchModeMasterCompleted += new EventHandler<GetDispatchModeMasterCompletedEventArgs>(_MastersSrvClient_GetDispatchModeMasterCompleted);
								_MastersSrvClient.GetDispatchModeMasterAsync(null);
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a DIS status save, which feeds the local dispatch-instruction
				/// status lookup.
				/// </summary>
				private void _MastersSrvClient_SaveDISStatusMasterCompleted(object sender, SaveDISStatusMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveDISStatusMasterCompleted -= new EventHandler<SaveDISStatusMasterCompletedEventArgs>(_MastersSrvClient_SaveDISStatusMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The list that receives vDISStatusMasterSCP is the local status
								// lookup, not one of the combo lists named after the master.
								_CboDispatchInstructionStatusLocalLookupList.Add(vDISStatusMasterSCP);
								_MastersSrvClient.GetDISStatusMasterCompleted += new EventHandler<GetDISStatusMasterCompletedEventArgs>(_MastersSrvClient_GetDISStatusMasterCompleted);
								_MastersSrvClient.GetDISStatusMasterAsync(null);
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a freeze activation type save, which updates the freeze activation
				/// combo and downloads again.
				/// </summary>
				private void _MastersSrvClient_SaveFreezeActivationTypeMasterCompleted(object sender, SaveFreezeActivationTypeMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveFreezeActivationTypeMasterCompleted -= new EventHandler<SaveFreezeActivationTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeActivationTypeMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// vFreezeActivationTypesSCP is the record added here.
								_CboFreezeActivationList.Add(vFreezeActivationTypesSCP);
								_MastersSrvClient.GetFreezeActivationTypeMasterCompleted += new EventHandler<GetFreezeActivationTypeMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeActivationTypeMasterCompleted);
								_MastersSrvClient.GetFreezeActivationTypeMasterAsync(null);
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a freezed-for master save, which follows the same steps and adds
				/// to the freeze activation-for list.
				/// </summary>
				private void _MastersSrvClient_SaveFreezedForMasterCompleted(object sender, SaveFreezedForMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveFreezedForMasterCompleted -= new EventHandler<SaveFreezedForMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezedForMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								_CboFreezeActivationForMasterList.Add(vFreezedForMasterSCP);
								_MastersSrvClient.GetFreezedForMasterCompleted += new EventHandler<GetFreezedForMasterCompletedEventArgs>(_MastersSrvClient_GetFreezedForMasterCompleted);
								_MastersSrvClient.GetFreezedForMasterAsync(null);
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a freeze-initiated-by save, whose record is added to
				/// _CboFreezeActivationModeHolder.
				/// </summary>
				private void _MastersSrvClient_SaveFreezeInitiatedByCompleted(object sender, SaveFreezeInitiatedByCompletedEventArgs e)
				{
						_MastersSrvClient.SaveFreezeInitiatedByCompleted -= new EventHandler<SaveFreezeInitiatedByCompletedEventArgs>(_MastersSrvClient_SaveFreezeInitiatedByCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The target here is _CboFreezeActivationModeHolder, whose name
								// does not end in List like most of the others.
								_CboFreezeActivationModeHolder.Add(vFreezeInititatedBySCP);
								_MastersSrvClient.GetFreezeInitiatedByCompleted += new EventHandler<GetFreezeInitiatedByCompletedEventArgs>(_MastersSrvClient_GetFreezeInitiatedByCompleted);
								_MastersSrvClient.GetFreezeInitiatedByAsync(null);
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a freeze quantity type save, which adds to the quantity-type combo
				/// and reloads.
				/// </summary>
				private void _MastersSrvClient_SaveFreezeQuantityTypeCompleted(object sender, SaveFreezeQuantityTypeCompletedEventArgs e)
				{
						_MastersSrvClient.SaveFreezeQuantityTypeCompleted -= new EventHandler<SaveFreezeQuantityTypeCompletedEventArgs>(_MastersSrvClient_SaveFreezeQuantityTypeCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								_CboFreezeActivationQuantityType.Add(vFreezeQuantityTypeSCP);
								_MastersSrvClient.GetFreezeQuantityTypeCompleted += new EventHandler<GetFreezeQuantityTypeCompletedEventArgs>(_MastersSrvClient_GetFreezeQuantityTypeCompleted);
								_MastersSrvClient.GetFreezeQuantityTypeAsync(null);
								// This is the last handler in the order shown that follows its Get
								// call with DownloadData(false) before the freeze reason handler.
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a freeze reason save. Unlike the handlers above it, it reloads
				/// only the reason lookup and does not call DownloadData.
				/// </summary>
				private void _MastersSrvClient_SaveFreezeReasonMasterCompleted(object sender, SaveFreezeReasonMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveFreezeReasonMasterCompleted -= new EventHandler<SaveFreezeReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeReasonMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								_CboReasonMasterList.Add(vFreezeReasonMasterSCP);
								_MastersSrvClient.GetFreezeReasonMasterCompleted += new EventHandler<GetFreezeReasonMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeReasonMasterCompleted);
								// The freeze reason lookup reload is the only request started on
								// success.
								_MastersSrvClient.GetFreezeReasonMasterAsync(null);
						}
						else
						{
								MyMessageHelperEx.ShowServiceError(this, e.Error);
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of an instruction payment mode save, which goes back to the fuller
				/// pattern with DownloadData(false).
				/// </summary>
				private void _MastersSrvClient_SaveInstructionPaymentModeCompleted(object sender, SaveInstructionPaymentModeCompletedEventArgs e)
				{
						_MastersSrvClient.SaveInstructionPaymentModeCompleted -= new EventHandler<SaveInstructionPaymentModeCompletedEventArgs>(_MastersSrvClient_SaveInstructionPaymentModeCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The payment mode record is added to the freeze activation
								// settlement mode list.
								_CboFreezeActivationSettlementModeList.Add(vInstructionPaymentModeSCP);
								_MastersSrvClient.GetInstructionPaymentModeCompleted += new EventHandler<GetInstructionPaymentModeCompletedEventArgs>(_MastersSrvClient_GetInstructionPaymentModeCompleted);
								_MastersSrvClient.GetInstructionPaymentModeAsync(null);
								DownloadData(false);
						}
						else
						{
								MyMessageHelperEx.ShowServiceError(this, e.Error);
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of an instruction mode save, whose record goes into the freeze
				/// activation status list and which then downloads again.
				/// </summary>
				private void _MastersSrvClient_SaveInstructionModeCompleted(object sender, SaveInstructionModeCompletedEventArgs e)
				{
						_MastersSrvClient.SaveInstructionModeCompleted -= new EventHandler<SaveInstructionModeCompletedEventArgs>(_MastersSrvClient_SaveInstructionModeCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// vInstructionModeSCP ends up in _CboFreezeActivationStatusList.
								_CboFreezeActivationStatusList.Add(vInstructionModeSCP);
								_MastersSrvClient.GetInstructionModeCompleted += new EventHandler<GetInstructionModeCompletedEventArgs>(_MastersSrvClient_GetInstructionModeCompleted);
								_MastersSrvClient.GetInstructionModeAsync(null);
								DownloadData(false);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}
				/// <summary>
				/// Completion of a freeze sub-option save. This handler and each one after it
				/// reload only their own lookup and never call DownloadData.
				/// </summary>
				private void _MastersSrvClient_SaveFreezeSubOptionMasterCompleted(object sender, SaveFreezeSubOptionMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveFreezeSubOptionMasterCompleted -= new EventHandler<SaveFreezeSubOptionMasterCompletedEventArgs>(_MastersSrvClient_SaveFreezeSubOptionMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The sub-option record is added to the reason type list.
								_CboReasonTypeMasterList.Add(vFreezeSubOptionMasterSCP);
								_MastersSrvClient.GetFreezeSubOptionMasterCompleted += new EventHandler<GetFreezeSubOptionMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeSubOptionMasterCompleted);
								_MastersSrvClient.GetFreezeSubOptionMasterAsync(null);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a geographical master save, which updates the geographical group
				/// combo and reloads only that lookup.
				/// </summary>
				private void _MastersSrvClient_SaveGeographicalMasterCompleted(object sender, SaveGeographicalMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveGeographicalMasterCompleted -= new EventHandler<SaveGeographicalMasterCompletedEventArgs>(_MastersSrvClient_SaveGeographicalMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The geographical record is added to the group list before the
								// reload.
								_CboGeographicalGroupMasterList.Add(vGeographicalMasterSCP);
								_MastersSrvClient.GetGeographicalMasterCompleted += new EventHandler<GetGeographicalMasterCompletedEventArgs>(_MastersSrvClient_GetGeographicalMasterCompleted);
								_MastersSrvClient.GetGeographicalMasterAsync(null);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a statement frequency save, which feeds the
				/// frequency-of-statements lookup.
				/// </summary>
				private void _MastersSrvClient_SaveStatementFrequencyMasterCompleted(object sender, SaveStatementFrequencyMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveStatementFrequencyMasterCompleted -= new EventHandler<SaveStatementFrequencyMasterCompletedEventArgs>(_MastersSrvClient_SaveStatementFrequencyMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The statement frequency record is added to the
								// frequency-of-statements lookup list.
								_CboFrequencyOfStatementsLookupList.Add(vStatementFrequencyMasterSCP);
								_MastersSrvClient.GetStatementFrequencyMasterCompleted += new EventHandler<GetStatementFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetStatementFrequencyMasterCompleted);
								_MastersSrvClient.GetStatementFrequencyMasterAsync(null);
						}
						else
						{
								MyMessageHelperEx.ShowServiceError(this, e.Error);
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of an account type save, which adds the record to the second account
				/// type lookup list.
				/// </summary>
				private void _MastersSrvClient_SaveAccountTypeMasterCompleted(object sender, SaveAccountTypeMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveAccountTypeMasterCompleted -= new EventHandler<SaveAccountTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveAccountTypeMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The target is _CboAccountTypeLookupList2, and no other account
								// type list is touched here.
								_CboAccountTypeLookupList2.Add(vAccountTypeMasterSCP);
								_MastersSrvClient.GetAccountTypeMasterCompleted += new EventHandler<GetAccountTypeMasterCompletedEventArgs>(_MastersSrvClient_GetAccountTypeMasterCompleted);
								_MastersSrvClient.GetAccountTypeMasterAsync(null);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of an instruction transfer save, which feeds the list of reasons for
				/// transfer to another BOID.
				/// </summary>
				private void _MastersSrvClient_SaveInstructionTransferCompleted(object sender, SaveInstructionTransferCompletedEventArgs e)
				{
						_MastersSrvClient.SaveInstructionTransferCompleted -= new EventHandler<SaveInstructionTransferCompletedEventArgs>(_MastersSrvClient_SaveInstructionTransferCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// vInstructionTransferSCP is the record added to the
								// transfer-reason lookup.
								_CboReasonForTransferToOtherBoidLookupList.Add(vInstructionTransferSCP);
								_MastersSrvClient.GetInstructionTransferCompleted += new EventHandler<GetInstructionTransferCompletedEventArgs>(_MastersSrvClient_GetInstructionTransferCompleted);
								_MastersSrvClient.GetInstructionTransferAsync(null);
						}
						else
						{
								MyMessageHelperEx.ShowServiceError(this, e.Error);
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a CDSL pledge type save, which adds to the pledge type lookup and
				/// reloads it.
				/// </summary>
				private void _MastersSrvClient_SaveCdslPledgeTypeCompleted(object sender, SaveCdslPledgeTypeCompletedEventArgs e)
				{
						_MastersSrvClient.SaveCdslPledgeTypeCompleted -= new EventHandler<SaveCdslPledgeTypeCompletedEventArgs>(_MastersSrvClient_SaveCdslPledgeTypeCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The pledge type record is added to its lookup list.
								_CboCdslPledgeTypeLookupList.Add(vCdslPledgeTypeSCP);
								_MastersSrvClient.GetCdslPledgeTypeCompleted += new EventHandler<GetCdslPledgeTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeTypeCompleted);
								_MastersSrvClient.GetCdslPledgeTypeAsync(null);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a CDSL pledge sub-type save, which follows the same steps as the
				/// pledge type handler but with the sub-type list and events.
				/// </summary>
				private void _MastersSrvClient_SaveCdslPledgeSubTypeCompleted(object sender, SaveCdslPledgeSubTypeCompletedEventArgs e)
				{
						_MastersSrvClient.SaveCdslPledgeSubTypeCompleted -= new EventHandler<SaveCdslPledgeSubTypeCompletedEventArgs>(_MastersSrvClient_SaveCdslPledgeSubTypeCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The sub-type record is added to its own list, kept apart from
								// the pledge type list.
								_CboCdslPledgeSubTypeLookupList.Add(vCdslPledgeSubTypeSCP);
								_MastersSrvClient.GetCdslPledgeSubTypeCompleted += new EventHandler<GetCdslPledgeSubTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeSubTypeCompleted);
								_MastersSrvClient.GetCdslPledgeSubTypeAsync(null);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a consent flag save, which updates the consent flag combo and
				/// reloads that lookup.
				/// </summary>
				private void _MastersSrvClient_SaveConsentFlagCompleted(object sender, SaveConsentFlagCompletedEventArgs e)
				{
						_MastersSrvClient.SaveConsentFlagCompleted -= new EventHandler<SaveConsentFlagCompletedEventArgs>(_MastersSrvClient_SaveConsentFlagCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// The consent flag record is added to _CboConsentFlagList.
								_CboConsentFlagList.Add(vConsentFlagSCP);
								_MastersSrvClient.GetConsentFlagCompleted += new EventHandler<GetConsentFlagCompletedEventArgs>(_MastersSrvClient_GetConsentFlagCompleted);
								_MastersSrvClient.GetConsentFlagAsync(null);
						}
						else
						{
								MyMessageHelperEx.ShowServiceError(this, e.Error);
						}
						IsLoading = false;
				}

				/// <summary>
				/// Completion of a segment master save, the last handler here, which adds to the
				/// segment list and reloads the segment lookup.
				/// </summary>
				private void _MastersSrvClient_SaveSegmentMasterCompleted(object sender, SaveSegmentMasterCompletedEventArgs e)
				{
						_MastersSrvClient.SaveSegmentMasterCompleted -= new EventHandler<SaveSegmentMasterCompletedEventArgs>(_MastersSrvClient_SaveSegmentMasterCompleted);
						if (e.Error == null)
						{
								ShowSavedSuccessfully(e.Result);
								// vSegmentMasterSCP goes into the segment combo before the segment
								// master Get call is made.
								_CboSegmentMasterList.Add(vSegmentMasterSCP);
								_MastersSrvClient.GetSegmentMasterCompleted += new EventHandler<GetSegmentMasterCompletedEventArgs>(_MastersSrvClient_GetSegmentMasterCompleted);
								_MastersSrvClient.GetSegmentMasterAsync(null);
						}
						else
						{
								ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error); ;
						}
						// As in every handler here, the busy flag clears after either outcome,
						// without waiting for the segment reload to finish.
						IsLoading = false;
				}
				#endregion
		}
}
