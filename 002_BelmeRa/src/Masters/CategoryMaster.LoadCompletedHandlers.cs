/*
 * Completion handlers for the masters service client's asynchronous lookups, each run when a
 * request for one master list returns. Every handler first unhooks itself from its completed
 * event. If the call reported no error, it decompresses and deserializes the payload into a
 * ListContainer and stores the list from the first slot in a field of this control. On failure the
 * error goes to MyMessageHelperEx.ShowServiceError and the field is left as it was. The pledge
 * subtype and CDSL pledge subtype handlers also bind a combo box to the returned list. Because
 * each handler unhooks itself, it must be hooked again before each new request if that result is
 * to be handled.
 */
using System;
using System.Collections.Generic;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CategoryMaster.xaml
    /// </summary>
    public partial class CategoryMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Stores the billing frequency master list in _CboCaseModeList; the steps here are shared
        /// by every handler below and are explained once.
        /// </summary>
        void _MastersSrvClient_GetBillingFrequencyMasterCompleted(object sender, MastersRef.GetBillingFrequencyMasterCompletedEventArgs e)
        {
            // Unhooks this handler first, so one subscription yields exactly one run. A freshly
            // built delegate still removes the earlier one, because delegates compare equal by
            // target and method. If the handler was hooked twice, only one copy is removed and the
            // other fires again on the next completion.
            _MastersSrvClient.GetBillingFrequencyMasterCompleted -= new EventHandler<MastersRef.GetBillingFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetBillingFrequencyMasterCompleted);

            // Error is checked before Result because, on the generated completed-event arguments,
            // reading Result after a failed call throws instead of returning data.
            if (e.Error == null)
            {
                // The service returns the lists compressed and serialized; Decompressor rebuilds
                // the ListContainer, which can carry several lists by index.
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Slot 0 holds the single list this operation returns, and it replaces whatever
                // the field held before.
                _CboCaseModeList = com.GetSourceOfType<List<BillingFrequencyMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Same flow for the case mode master: on success the slot 0 list goes to
        /// _CboTradingExperienceList, and on error nothing is stored and the failure is shown
        /// against this control.
        /// </summary>
        void _MastersSrvClient_GetCaseModeMasterCompleted(object sender, MastersRef.GetCaseModeMasterCompletedEventArgs e)
        {
            // Removing the subscription here means a later GetCaseModeMaster completion is ignored
            // unless the handler is attached again first.
            _MastersSrvClient.GetCaseModeMasterCompleted -= new EventHandler<MastersRef.GetCaseModeMasterCompletedEventArgs>(_MastersSrvClient_GetCaseModeMasterCompleted);

            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboTradingExperienceList = com.GetSourceOfType<List<CaseModeMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the preferred DP master lookup; on success the slot 0 list is kept in
        /// _CboPreferedRoutingLookupList.
        /// </summary>
        void _MastersSrvClient_GetPreferedDPMasterCompleted(object sender, MastersRef.GetPreferedDPMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetPreferedDPMasterCompleted -= new EventHandler<MastersRef.GetPreferedDPMasterCompletedEventArgs>(_MastersSrvClient_GetPreferedDPMasterCompleted);

            // When Error is set, Result is never touched, so the field keeps its previous contents
            // rather than being cleared.
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboPreferedRoutingLookupList = com.GetSourceOfType<List<PreferedDPMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the case flag master lookup, placing the slot 0 list in _CboCaseReasonList.
        /// </summary>
        void _MastersSrvClient_GetCaseFlagMasterCompleted(object sender, MastersRef.GetCaseFlagMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetCaseFlagMasterCompleted -= new EventHandler<MastersRef.GetCaseFlagMasterCompletedEventArgs>(_MastersSrvClient_GetCaseFlagMasterCompleted);

            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboCaseReasonList = com.GetSourceOfType<List<CaseFlagMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the AMC description master lookup; the slot 0 list lands in
        /// _CboCurrentModeOfPaymentList.
        /// </summary>
        void _MastersSrvClient_GetAMCDescriptionMasterCompleted(object sender, MastersRef.GetAMCDescriptionMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetAMCDescriptionMasterCompleted -= new EventHandler<MastersRef.GetAMCDescriptionMasterCompletedEventArgs>(_MastersSrvClient_GetAMCDescriptionMasterCompleted);

            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboCurrentModeOfPaymentList = com.GetSourceOfType<List<AMCDescriptionMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the bonafied flag master lookup and keeps the slot 0 list in
        /// _CboBonafiedFlagMasterLookupList.
        /// </summary>
        void _MastersSrvClient_GetBonafiedFlagMasterCompleted(object sender, MastersRef.GetBonafiedFlagMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetBonafiedFlagMasterCompleted -= new EventHandler<MastersRef.GetBonafiedFlagMasterCompletedEventArgs>(_MastersSrvClient_GetBonafiedFlagMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboBonafiedFlagMasterLookupList = com.GetSourceOfType<List<BonafiedFlagMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the BO closure balance master lookup; the slot 0 list is stored in
        /// _CboBOClosureBalanceList.
        /// </summary>
        void _MastersSrvClient_GetBOClosureBalanceMasterCompleted(object sender, MastersRef.GetBOClosureBalanceMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetBOClosureBalanceMasterCompleted -= new EventHandler<MastersRef.GetBOClosureBalanceMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureBalanceMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboBOClosureBalanceList = com.GetSourceOfType<List<BOClosureBalanceMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the BO closure type master lookup, storing the slot 0 list in
        /// _CboBOClosureTypeLookupList.
        /// </summary>
        void _MastersSrvClient_GetBOClosureTypeMasterCompleted(object sender, MastersRef.GetBOClosureTypeMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetBOClosureTypeMasterCompleted -= new EventHandler<MastersRef.GetBOClosureTypeMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureTypeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboBOClosureTypeLookupList = com.GetSourceOfType<List<BOClosureTypeMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the BO closure reason master lookup; the slot 0 list goes to
        /// _CboBOClosureReasonLookupList.
        /// </summary>
        void _MastersSrvClient_GetBOClosureReasonMasterCompleted(object sender, MastersRef.GetBOClosureReasonMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetBOClosureReasonMasterCompleted -= new EventHandler<MastersRef.GetBOClosureReasonMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureReasonMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboBOClosureReasonLookupList = com.GetSourceOfType<List<BOClosureReasonMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the change name reason master lookup and keeps the slot 0 list in
        /// _CboCNRUltimateReasonList.
        /// </summary>
        void _MastersSrvClient_GetChangeNameReasonMasterCompleted(object sender, MastersRef.GetChangeNameReasonMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetChangeNameReasonMasterCompleted -= new EventHandler<MastersRef.GetChangeNameReasonMasterCompletedEventArgs>(_MastersSrvClient_GetChangeNameReasonMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboCNRUltimateReasonList = com.GetSourceOfType<List<ChangeNameReasonMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the document type master lookup; the slot 0 list is stored in
        /// _CboCNRDocumentTypeList.
        /// </summary>
        void _MastersSrvClient_GetDocumentTypeMasterCompleted(object sender, MastersRef.GetDocumentTypeMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetDocumentTypeMasterCompleted -= new EventHandler<MastersRef.GetDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetDocumentTypeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboCNRDocumentTypeList = com.GetSourceOfType<List<DocumentTypeMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the pledge type lookup, storing the slot 0 list in _CboPledgeTypeMasterList1
        /// without binding any control.
        /// </summary>
        void _MastersSrvClient_GetpledgetypeMasterCompleted(object sender, MastersRef.GetpledgetypeMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetpledgetypeMasterCompleted -= new EventHandler<MastersRef.GetpledgetypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgetypeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboPledgeTypeMasterList1 = com.GetSourceOfType<List<pledgetypeMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Unlike most handlers here, this one also fills the pledge subtype combo, binding it to the
        /// same slot the field is read from.
        /// </summary>
        void _MastersSrvClient_GetpledgeSubtypeMasterCompleted(object sender, MastersRef.GetpledgeSubtypeMasterCompletedEventArgs e)
        {
            // The handler is unhooked before the combo is touched, so even a failure while binding
            // cannot leave it attached for a later call.
            _MastersSrvClient.GetpledgeSubtypeMasterCompleted -= new EventHandler<MastersRef.GetpledgeSubtypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgeSubtypeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Slot 0 is read with an as-cast rather than GetSourceOfType. If slot 0 holds some
                // other type, the field becomes null without an exception, while the combo below
                // is still bound to whatever slot 0 holds.
                _CboPledgeTypeMasterList2 = (com[0] as List<pledgeSubtypeMasterSC>);
                // Slot 0 is bound to the combo, so the combo shows the same list kept in the
                // field. Touching the control here assumes the completion runs on the UI thread.
                // The event-based WCF client arranges that when the call was started there.
                cmbpledgesubtype.ItemsSource = com[0];
                // Selects the first entry, so when the list has items the combo opens with one
                // chosen instead of blank.
                cmbpledgesubtype.SelectedIndex = 0;
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the client document type master lookup; the slot 0 list is kept in
        /// _CboClientDocumentTypeList.
        /// </summary>
        void _MastersSrvClient_GetClientDocumentTypeMasterCompleted(object sender, MastersRef.GetClientDocumentTypeMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetClientDocumentTypeMasterCompleted -= new EventHandler<MastersRef.GetClientDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetClientDocumentTypeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboClientDocumentTypeList = com.GetSourceOfType<List<ClientDocumentTypeMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the DIS cancel master lookup, placing the slot 0 list in
        /// _CboDISCancelReasonList.
        /// </summary>
        void _MastersSrvClient_GetDISCancelMasterCompleted(object sender, MastersRef.GetDISCancelMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetDISCancelMasterCompleted -= new EventHandler<MastersRef.GetDISCancelMasterCompletedEventArgs>(_MastersSrvClient_GetDISCancelMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboDISCancelReasonList = com.GetSourceOfType<List<DISCancelMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the dispatch mode master lookup; the slot 0 list goes to
        /// _CboDispatchInstructionsModeLookupList.
        /// </summary>
        void _MastersSrvClient_GetDispatchModeMasterCompleted(object sender, MastersRef.GetDispatchModeMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetDispatchModeMasterCompleted -= new EventHandler<MastersRef.GetDispatchModeMasterCompletedEventArgs>(_MastersSrvClient_GetDispatchModeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboDispatchInstructionsModeLookupList = com.GetSourceOfType<List<DispatchModeMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the DIS status master lookup and keeps the slot 0 list in
        /// _CboDispatchInstructionStatusLocalLookupList.
        /// </summary>
        void _MastersSrvClient_GetDISStatusMasterCompleted(object sender, MastersRef.GetDISStatusMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetDISStatusMasterCompleted -= new EventHandler<MastersRef.GetDISStatusMasterCompletedEventArgs>(_MastersSrvClient_GetDISStatusMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboDispatchInstructionStatusLocalLookupList = com.GetSourceOfType<List<DISStatusMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the freeze activation type lookup; the slot 0 list, typed as
        /// FreezeActivationTypesSC, is stored in _CboFreezeActivationList.
        /// </summary>
        void _MastersSrvClient_GetFreezeActivationTypeMasterCompleted(object sender, MastersRef.GetFreezeActivationTypeMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezeActivationTypeMasterCompleted -= new EventHandler<MastersRef.GetFreezeActivationTypeMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeActivationTypeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboFreezeActivationList = com.GetSourceOfType<List<FreezeActivationTypesSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the freezed-for master lookup, storing the slot 0 list in
        /// _CboFreezeActivationForMasterList.
        /// </summary>
        void _MastersSrvClient_GetFreezedForMasterCompleted(object sender, MastersRef.GetFreezedForMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezedForMasterCompleted -= new EventHandler<MastersRef.GetFreezedForMasterCompletedEventArgs>(_MastersSrvClient_GetFreezedForMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboFreezeActivationForMasterList = com.GetSourceOfType<List<FreezedForMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the freeze initiated-by lookup; the slot 0 list, typed as FreezeInititatedBySC,
        /// goes to _CboFreezeActivationModeHolder.
        /// </summary>
        void _MastersSrvClient_GetFreezeInitiatedByCompleted(object sender, MastersRef.GetFreezeInitiatedByCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezeInitiatedByCompleted -= new EventHandler<MastersRef.GetFreezeInitiatedByCompletedEventArgs>(_MastersSrvClient_GetFreezeInitiatedByCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboFreezeActivationModeHolder = com.GetSourceOfType<List<FreezeInititatedBySC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the freeze quantity type lookup and keeps the slot 0 list in
        /// _CboFreezeActivationQuantityType.
        /// </summary>
        void _MastersSrvClient_GetFreezeQuantityTypeCompleted(object sender, MastersRef.GetFreezeQuantityTypeCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezeQuantityTypeCompleted -= new EventHandler<MastersRef.GetFreezeQuantityTypeCompletedEventArgs>(_MastersSrvClient_GetFreezeQuantityTypeCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboFreezeActivationQuantityType = com.GetSourceOfType<List<FreezeQuantityTypeSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the instruction payment mode lookup; the slot 0 list is stored in
        /// _CboFreezeActivationSettlementModeList.
        /// </summary>
        void _MastersSrvClient_GetInstructionPaymentModeCompleted(object sender, MastersRef.GetInstructionPaymentModeCompletedEventArgs e)
        {
            _MastersSrvClient.GetInstructionPaymentModeCompleted -= new EventHandler<MastersRef.GetInstructionPaymentModeCompletedEventArgs>(_MastersSrvClient_GetInstructionPaymentModeCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboFreezeActivationSettlementModeList = com.GetSourceOfType<List<InstructionPaymentModeSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the instruction mode lookup, placing the slot 0 list in
        /// _CboFreezeActivationStatusList.
        /// </summary>
        void _MastersSrvClient_GetInstructionModeCompleted(object sender, MastersRef.GetInstructionModeCompletedEventArgs e)
        {
            _MastersSrvClient.GetInstructionModeCompleted -= new EventHandler<MastersRef.GetInstructionModeCompletedEventArgs>(_MastersSrvClient_GetInstructionModeCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboFreezeActivationStatusList = com.GetSourceOfType<List<InstructionModeSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the freeze reason master lookup; the slot 0 list goes to _CboReasonMasterList.
        /// </summary>
        void _MastersSrvClient_GetFreezeReasonMasterCompleted(object sender, MastersRef.GetFreezeReasonMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezeReasonMasterCompleted -= new EventHandler<MastersRef.GetFreezeReasonMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeReasonMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboReasonMasterList = com.GetSourceOfType<List<FreezeReasonMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the freeze sub-option master lookup and keeps the slot 0 list in
        /// _CboReasonTypeMasterList.
        /// </summary>
        void _MastersSrvClient_GetFreezeSubOptionMasterCompleted(object sender, MastersRef.GetFreezeSubOptionMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetFreezeSubOptionMasterCompleted -= new EventHandler<MastersRef.GetFreezeSubOptionMasterCompletedEventArgs>(_MastersSrvClient_GetFreezeSubOptionMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboReasonTypeMasterList = com.GetSourceOfType<List<FreezeSubOptionMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the geographical master lookup; the slot 0 list is stored in
        /// _CboGeographicalGroupMasterList.
        /// </summary>
        void _MastersSrvClient_GetGeographicalMasterCompleted(object sender, MastersRef.GetGeographicalMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetGeographicalMasterCompleted -= new EventHandler<MastersRef.GetGeographicalMasterCompletedEventArgs>(_MastersSrvClient_GetGeographicalMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboGeographicalGroupMasterList = com.GetSourceOfType<List<GeographicalMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the statement frequency master lookup, placing the slot 0 list in
        /// _CboFrequencyOfStatementsLookupList.
        /// </summary>
        void _MastersSrvClient_GetStatementFrequencyMasterCompleted(object sender, MastersRef.GetStatementFrequencyMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetStatementFrequencyMasterCompleted -= new EventHandler<MastersRef.GetStatementFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetStatementFrequencyMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboFrequencyOfStatementsLookupList = com.GetSourceOfType<List<StatementFrequencyMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the account type master lookup; the slot 0 list goes to
        /// _CboAccountTypeLookupList2.
        /// </summary>
        void _MastersSrvClient_GetAccountTypeMasterCompleted(object sender, MastersRef.GetAccountTypeMasterCompletedEventArgs e)
        {
            _MastersSrvClient.GetAccountTypeMasterCompleted -= new EventHandler<MastersRef.GetAccountTypeMasterCompletedEventArgs>(_MastersSrvClient_GetAccountTypeMasterCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboAccountTypeLookupList2 = com.GetSourceOfType<List<AccountTypeMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the CDSL pledge subtype lookup; besides storing the list, it is one of the two
        /// handlers that binds a combo.
        /// </summary>
        void _MastersSrvClient_GetCdslPledgeSubTypeCompleted(object sender, MastersRef.GetCdslPledgeSubTypeCompletedEventArgs e)
        {
            _MastersSrvClient.GetCdslPledgeSubTypeCompleted -= new EventHandler<MastersRef.GetCdslPledgeSubTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeSubTypeCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The typed list is kept in _CboCdslPledgeSubTypeLookupList, read through
                // GetSourceOfType just as in the plain handlers.
                _CboCdslPledgeSubTypeLookupList = com.GetSourceOfType<List<CdslPledgeSubTypeSC>>(0);
                // The combo is bound to the raw slot 0 object, the same source the field was read
                // from. No item is selected here, unlike the pledge subtype combo, so the combo
                // keeps whatever selection the rebinding leaves.
                cmbpledgesubtypeCDSL.ItemsSource = com[0];
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the CDSL pledge type lookup; only the field _CboCdslPledgeTypeLookupList is set
        /// and no control is bound.
        /// </summary>
        void _MastersSrvClient_GetCdslPledgeTypeCompleted(object sender, MastersRef.GetCdslPledgeTypeCompletedEventArgs e)
        {
            _MastersSrvClient.GetCdslPledgeTypeCompleted -= new EventHandler<MastersRef.GetCdslPledgeTypeCompletedEventArgs>(_MastersSrvClient_GetCdslPledgeTypeCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboCdslPledgeTypeLookupList = com.GetSourceOfType<List<CdslPledgeTypeSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
        /// <summary>
        /// Handles the instruction transfer lookup, storing the slot 0 list in
        /// _CboReasonForTransferToOtherBoidLookupList; like the others, it runs once per
        /// subscription.
        /// </summary>
        void _MastersSrvClient_GetInstructionTransferCompleted(object sender, MastersRef.GetInstructionTransferCompletedEventArgs e)
        {
            _MastersSrvClient.GetInstructionTransferCompleted -= new EventHandler<MastersRef.GetInstructionTransferCompletedEventArgs>(_MastersSrvClient_GetInstructionTransferCompleted);
            if (e.Error == null)
            {
                ListContainer com = Decompressor.DeSerialize<ListContainer>(e.Result);
                _CboReasonForTransferToOtherBoidLookupList = com.GetSourceOfType<List<InstructionTransferSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
        }
    }
}
