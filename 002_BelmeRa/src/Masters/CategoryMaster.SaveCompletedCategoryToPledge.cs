/*
 * Handles the replies of the masters service client for the category screen. Two handlers load
 * segment and consent-flag lookup rows into combo lists, and the rest finish the save of one
 * master or lookup record. Every handler first detaches itself from its Completed event, so each
 * attach made before a service call yields one callback. On success, a save handler shows the
 * service's message, appends the edited row held in a field such as vCategoryMasterSC to a combo
 * list, attaches the matching Get handler, requests the full list again with a null argument, and
 * calls LostFocusGrid(false). Errors go to MyMessageHelperEx.ShowServiceError, and the save
 * handlers clear IsLoading whether the save succeeded or failed.
 */
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CategoryMaster.xaml
    /// </summary>
    public partial class CategoryMaster : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region SegmentMaster
        /// <summary>
        /// Receives the segment list reply and keeps the rows in _CboSegmentMasterList.
        /// </summary>
        private void _MastersSrvClient_GetSegmentMasterCompleted(object sender, GetSegmentMasterCompletedEventArgs e)
        {
            // The handler removes itself before doing anything else, so it runs once per attach.
            // If it stayed attached and were attached again for a later request, one reply would
            // run it twice. Removal works with a fresh delegate because delegates compare equal by
            // target and method.
            _MastersSrvClient.GetSegmentMasterCompleted -= new EventHandler<GetSegmentMasterCompletedEventArgs>(_MastersSrvClient_GetSegmentMasterCompleted);
            // Only a reply without Error is read. On error the combo list keeps whatever it held
            // before, and a message is shown instead.
            if (e.Error == null)
            {
                // Decompressor.DeSerialize turns e.Result into a ListContainer. The segment rows
                // are expected as the source at position 0 of that container.
                ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The field is reassigned, not merged, so rows the previous list object held are
                // no longer referenced here.
                _CboSegmentMasterList = lc.GetSourceOfType<List<SegmentMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
        }
        #endregion
        #region ConsentFlagMaster
        /// <summary>
        /// Same pattern as the segment handler, for consent flags kept in _CboConsentFlagList.
        /// </summary>
        private void _MastersSrvClient_GetConsentFlagCompleted(object sender, GetConsentFlagCompletedEventArgs e)
        {
            // Same one-shot detach as the segment handler. Neither load handler touches IsLoading,
            // unlike the save handlers below.
            _MastersSrvClient.GetConsentFlagCompleted -= new EventHandler<GetConsentFlagCompletedEventArgs>(_MastersSrvClient_GetConsentFlagCompleted);
            // A failed call leaves _CboConsentFlagList unchanged and reports the error.
            if (e.Error == null)
            {
                ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Position 0 of the container must hold a List<ConsentFlagSC>. The previous list
                // is replaced as a whole.
                _CboConsentFlagList = lc.GetSourceOfType<List<ConsentFlagSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
        }
        #endregion


        #region Save Category Master
        /// <summary>
        /// This is the reference form of the save reply. Later summaries that say "same steps as
        /// the category save" mean the sequence traced in this method.
        /// </summary>
        private void _MastersSrvClient_SaveCategoryMasterDetailsCompleted(object sender, SaveCategoryMasterDetailsCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detaching first means a second save attaches the handler again and still receives
            // exactly one callback for its own reply.
            _MastersSrvClient.SaveCategoryMasterDetailsCompleted -= new EventHandler<SaveCategoryMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveCategoryMasterDetailsCompleted);
            // Everything that changes the lists depends on Error being null. A failed save neither
            // adds the row nor refreshes.
            if (e.Error == null)
            {

                // e.Result is handed straight to ShowSavedSuccessfully. The CaseFlag-style
                // handlers further down instead unpack a string list and check it first.
                base.ShowSavedSuccessfully(e.Result);
                // Adds whatever vCategoryMasterSC refers to at the moment the reply arrives.
                // Nothing here checks which row the service saved, so the field must still hold
                // the row that was sent.
                _CboCategoryList.Add(vCategoryMasterSC);
                // The Get handler is attached before the request goes out, so the refreshed list
                // has a receiver when its reply comes back.
                _MastersSrvClient.GetCategoryMasterDetailsCompleted += new EventHandler<GetCategoryMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetCategoryMasterDetailsCompleted);
                // Every refresh in this file passes null as the argument. The call returns at
                // once, and the reply arrives later through the handler attached above.
                _MastersSrvClient.GetCategoryMasterDetailsAsync(null);
                // Runs right after the refresh is requested and before its reply arrives, since
                // the Get call does not wait.
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Sits after the if/else, so the busy state clears on success and on a service error
            // alike.
            this.IsLoading = false;
        }

        #endregion

        #region Save Product Master
        /// <summary>
        /// Same steps as the category save, for products, using _CboSubCategoryList and
        /// vProductMasterSC.
        /// </summary>
        private void _MastersSrvClient_SaveProductMasterDetailsCompleted(object sender, SaveProductMasterDetailsCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach, as in the category save.
            _MastersSrvClient.SaveProductMasterDetailsCompleted -= new EventHandler<SaveProductMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveProductMasterDetailsCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // The product row is added before the refreshed product list arrives, so it is
                // available to the combo at once.
                _CboSubCategoryList.Add(vProductMasterSC);
                _MastersSrvClient.GetProductMasterDetailsCompleted += new EventHandler<GetProductMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetProductMasterDetailsCompleted);
                // Refresh goes through GetProductMasterDetails, with the handler attached just
                // before the call.
                _MastersSrvClient.GetProductMasterDetailsAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both paths, as in the category save.
            this.IsLoading = false;
        }

        #endregion

        #region Save Status Master
        /// <summary>
        /// Finishes a status save. The new vStatusMasterSC row goes into _CboeducationCategoryList,
        /// and the refresh runs through GetStatusMasterDetails.
        /// </summary>
        private void _MastersSrvClient_SaveStatusMasterDetailsCompleted(object sender, SaveStatusMasterDetailsCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach first so one save yields one callback.
            _MastersSrvClient.SaveStatusMasterDetailsCompleted -= new EventHandler<SaveStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveStatusMasterDetailsCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // The list receives the row held in vStatusMasterSC at reply time, so that field
                // must not be reassigned while the save is in flight.
                _CboeducationCategoryList.Add(vStatusMasterSC);
                _MastersSrvClient.GetStatusMasterDetailsCompleted += new EventHandler<GetStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetStatusMasterDetailsCompleted);
                // The refresh request is sent only after the Get handler is attached on the line
                // above.
                _MastersSrvClient.GetStatusMasterDetailsAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Reached after success and after a reported error, so the busy state never stays on
            // after a failed save that raises no exception.
            this.IsLoading = false;
        }
        #endregion

        #region Save Sub Status Master
        /// <summary>
        /// Finishes a sub-status save. The row from vSubStatusMasterSC is appended to
        /// _CboStateOfWorkList, then GetSubStatusMasterDetails is requested again.
        /// </summary>
        private void _MastersSrvClient_SaveSubStatusMasterDetailsCompleted(object sender, SaveSubStatusMasterDetailsCompletedEventArgs e)
        {
            List<string> strMsg = new List<string>();
            // One-shot detach, so repeated saves do not stack callbacks.
            _MastersSrvClient.SaveSubStatusMasterDetailsCompleted -= new EventHandler<SaveSubStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveSubStatusMasterDetailsCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // Appended locally so the combo shows the row before the refreshed list comes
                // back.
                _CboStateOfWorkList.Add(vSubStatusMasterSC);
                _MastersSrvClient.GetSubStatusMasterDetailsCompleted += new EventHandler<GetSubStatusMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetSubStatusMasterDetailsCompleted);
                _MastersSrvClient.GetSubStatusMasterDetailsAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both branches.
            this.IsLoading = false;
        }
        #endregion

        #region Save Education Master
        /// <summary>
        /// Finishes an education save. The row from vEducationMasterSC goes into
        /// _CboIncomeCategoryList, followed by a GetEducationMasterDetails refresh.
        /// </summary>
        private void _MastersSrvClient_SaveEducationMasterDetailsCompleted(object sender, SaveEducationMasterDetailsCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach before handling, as in every handler here.
            _MastersSrvClient.SaveEducationMasterDetailsCompleted -= new EventHandler<SaveEducationMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveEducationMasterDetailsCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // The row added is the field's current value, not something read from the reply.
                _CboIncomeCategoryList.Add(vEducationMasterSC);
                _MastersSrvClient.GetEducationMasterDetailsCompleted += new EventHandler<GetEducationMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetEducationMasterDetailsCompleted);
                _MastersSrvClient.GetEducationMasterDetailsAsync(null);
                LostFocusGrid(false);


            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Busy state cleared whether or not the save succeeded.
            this.IsLoading = false;
        }

        #endregion

        #region Save Nationality Master
        /// <summary>
        /// Finishes a nationality save. vNationalityMasterSC is appended to _CboCurrencyLookupList
        /// and GetNationalityMasterDetails is requested again.
        /// </summary>
        private void _MastersSrvClient_SaveNationalityMasterDetailsCompleted(object sender, SaveNationalityMasterDetailsCompletedEventArgs e)
        {
            // One-shot detach.
            _MastersSrvClient.SaveNationalityMasterDetailsCompleted -= new EventHandler<SaveNationalityMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveNationalityMasterDetailsCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
              
                // Added only after ShowSavedSuccessfully, inside the success branch. A failed save
                // leaves _CboCurrencyLookupList untouched.
                _CboCurrencyLookupList.Add(vNationalityMasterSC);
                _MastersSrvClient.GetNationalityMasterDetailsCompleted += new EventHandler<GetNationalityMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetNationalityMasterDetailsCompleted);
                // Refresh with a null argument, the handler attached just before.
                _MastersSrvClient.GetNationalityMasterDetailsAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both paths.
            this.IsLoading = false;
        }
        #endregion

        #region Save Language Lookup
        /// <summary>
        /// Finishes a language lookup save. vLanguageLookupSC is appended to
        /// _CboAccountTypeLookupList, then GetLanguageLookup runs again.
        /// </summary>
        private void _MastersSrvClient_SaveLanguageLookupCompleted(object sender, SaveLanguageLookupCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach first, so a second save gets its own single callback.
            _MastersSrvClient.SaveLanguageLookupCompleted -= new EventHandler<SaveLanguageLookupCompletedEventArgs>(_MastersSrvClient_SaveLanguageLookupCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);

                // The local add and the refresh both happen, so the combo shows the new row even
                // before the Get reply is handled.
                _CboAccountTypeLookupList.Add(vLanguageLookupSC);
                _MastersSrvClient.GetLanguageLookupCompleted += new EventHandler<GetLanguageLookupCompletedEventArgs>(_MastersSrvClient_GetLanguageLookupCompleted);
                _MastersSrvClient.GetLanguageLookupAsync(null);
                LostFocusGrid(false);


            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on success and on error.
            this.IsLoading = false;
        }

        #endregion

        #region Save Annual Lookup
        /// <summary>
        /// Finishes an annual lookup save. vAnnualLookupSC goes into _CboPriorityCaseTagLookupList,
        /// and GetAnnualLookup is called again.
        /// </summary>
        private void _MastersSrvClient_SaveAnnualLookupCompleted(object sender, SaveAnnualLookupCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach.
            _MastersSrvClient.SaveAnnualLookupCompleted -= new EventHandler<SaveAnnualLookupCompletedEventArgs>(_MastersSrvClient_SaveAnnualLookupCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
 
                // Uses the field's value at reply time, so it must still be the row that was sent.
                _CboPriorityCaseTagLookupList.Add(vAnnualLookupSC);
                _MastersSrvClient.GetAnnualLookupCompleted += new EventHandler<GetAnnualLookupCompletedEventArgs>(_MastersSrvClient_GetAnnualLookupCompleted);
                _MastersSrvClient.GetAnnualLookupAsync(null);
                LostFocusGrid(false);



            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Busy state cleared on both branches.
            this.IsLoading = false;
        }

        #endregion

        #region Save Billing Frequency Master
        /// <summary>
        /// Finishes a billing frequency save. vBillingFrequencyMasterSC is appended to
        /// _CboCaseModeList and GetBillingFrequencyMaster is requested again.
        /// </summary>
        private void _MastersSrvClient_SaveBillingFrequencyMasterCompleted(object sender, SaveBillingFrequencyMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach before handling.
            _MastersSrvClient.SaveBillingFrequencyMasterCompleted -= new EventHandler<SaveBillingFrequencyMasterCompletedEventArgs>(_MastersSrvClient_SaveBillingFrequencyMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);

                _CboCaseModeList.Add(vBillingFrequencyMasterSC);
                _MastersSrvClient.GetBillingFrequencyMasterCompleted += new EventHandler<GetBillingFrequencyMasterCompletedEventArgs>(_MastersSrvClient_GetBillingFrequencyMasterCompleted);
                // Attach-then-call order, as in the category save, so the refresh reply has a
                // handler.
                _MastersSrvClient.GetBillingFrequencyMasterAsync(null);
                LostFocusGrid(false);



            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both branches.
            this.IsLoading = false;
        }

        #endregion


        #region Save Case Mode Master
        /// <summary>
        /// Finishes a case mode save. vCaseModeMasterSC is appended to _CboTradingExperienceList,
        /// then GetCaseModeMaster runs again.
        /// </summary>
        private void _MastersSrvClient_SaveCaseModeMasterCompleted(object sender, SaveCaseModeMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach.
            _MastersSrvClient.SaveCaseModeMasterCompleted -= new EventHandler<SaveCaseModeMasterCompletedEventArgs>(_MastersSrvClient_SaveCaseModeMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);

                // Added locally before the refreshed list arrives.
                _CboTradingExperienceList.Add(vCaseModeMasterSC);
                _MastersSrvClient.GetCaseModeMasterCompleted += new EventHandler<GetCaseModeMasterCompletedEventArgs>(_MastersSrvClient_GetCaseModeMasterCompleted);
                _MastersSrvClient.GetCaseModeMasterAsync(null);
                LostFocusGrid(false);


            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on success and on error.
            this.IsLoading = false;
        }

        #endregion

        #region Save PreferedDP Master
        /// <summary>
        /// Finishes a preferred DP save. vPreferedDPMasterSC goes into
        /// _CboPreferedRoutingLookupList, then GetPreferedDPMaster is requested.
        /// </summary>
        private void _MastersSrvClient_SavePreferedDPMasterCompleted(object sender, SavePreferedDPMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach first.
            _MastersSrvClient.SavePreferedDPMasterCompleted -= new EventHandler<SavePreferedDPMasterCompletedEventArgs>(_MastersSrvClient_SavePreferedDPMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);

                _CboPreferedRoutingLookupList.Add(vPreferedDPMasterSC);
                _MastersSrvClient.GetPreferedDPMasterCompleted += new EventHandler<GetPreferedDPMasterCompletedEventArgs>(_MastersSrvClient_GetPreferedDPMasterCompleted);
                // Refresh request after the handler is attached.
                _MastersSrvClient.GetPreferedDPMasterAsync(null);
                LostFocusGrid(false);


            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both paths.
            this.IsLoading = false;
        }

        #endregion

        #region Save CaseFlag Master
        /// <summary>
        /// Unlike the handlers above, this one unpacks the reply itself and acts only when it
        /// carries a non-blank message. The same rule applies to the AMCDescription, BonafiedFlag,
        /// BOClosureBalance and BOClosureType handlers below.
        /// </summary>
        private void _MastersSrvClient_SaveCaseFlagMasterCompleted(object sender, SaveCaseFlagMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach before reading the reply.
            _MastersSrvClient.SaveCaseFlagMasterCompleted -= new EventHandler<SaveCaseFlagMasterCompletedEventArgs>(_MastersSrvClient_SaveCaseFlagMasterCompleted);
            if (e.Error == null)
            {
                // e.Result is turned into a ListContainer, and the string list at position 0 is
                // taken. Its first string is the message shown on success.
                msgText = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<string>>(0);
                // Index 0 is read without a count check, so the reply must carry at least one
                // string. A blank or whitespace first string skips the message, the add, the
                // refresh and LostFocusGrid, while IsLoading is still cleared below. Example: a
                // list holding "Saved" shows it and refreshes, while a list holding " " changes
                // nothing visible.
                if (!string.IsNullOrWhiteSpace(msgText[0]))
                {
                    // The unpacked string is shown, not e.Result itself.
                    base.ShowSavedSuccessfully(msgText[0]);

                    // vCaseFlagMasterSC is appended to _CboCaseReasonList only after the message
                    // check passes.
                    _CboCaseReasonList.Add(vCaseFlagMasterSC);
                    _MastersSrvClient.GetCaseFlagMasterCompleted += new EventHandler<GetCaseFlagMasterCompletedEventArgs>(_MastersSrvClient_GetCaseFlagMasterCompleted);
                    // Refresh of the case flag list, attached just before.
                    _MastersSrvClient.GetCaseFlagMasterAsync(null);
                    LostFocusGrid(false);

                }
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on success, on a blank message and on a service error.
            this.IsLoading = false;
        }
        #endregion

        #region Save AMCDescription Master
        /// <summary>
        /// Finishes an AMC description save with the same message check as the CaseFlag handler.
        /// The row goes into _CboCurrentModeOfPaymentList.
        /// </summary>
        private void _MastersSrvClient_SaveAMCDescriptionMasterCompleted(object sender, SaveAMCDescriptionMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach.
            _MastersSrvClient.SaveAMCDescriptionMasterCompleted -= new EventHandler<SaveAMCDescriptionMasterCompletedEventArgs>(_MastersSrvClient_SaveAMCDescriptionMasterCompleted);
            if (e.Error == null)
            {
                // Position 0 of the unpacked container must be a List<string> holding at least one
                // entry.
                msgText = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<string>>(0);
                // A blank first message ends the success path without adding or refreshing.
                if (!string.IsNullOrWhiteSpace(msgText[0]))
                {
                    base.ShowSavedSuccessfully(msgText[0]);

                    // vAMCDescriptionMasterSC is added after the message is shown.
                    _CboCurrentModeOfPaymentList.Add(vAMCDescriptionMasterSC);
                    _MastersSrvClient.GetAMCDescriptionMasterCompleted += new EventHandler<GetAMCDescriptionMasterCompletedEventArgs>(_MastersSrvClient_GetAMCDescriptionMasterCompleted);
                    _MastersSrvClient.GetAMCDescriptionMasterAsync(null);
                    LostFocusGrid(false);

                }
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on every branch.
            this.IsLoading = false;
        }
        #endregion

        #region Save BonafiedFlag Master
        /// <summary>
        /// Finishes a bonafied flag save with the non-blank message check. The row from
        /// vBonafiedFlagMasterSC goes into _CboBonafiedFlagMasterLookupList.
        /// </summary>
        private void _MastersSrvClient_SaveBonafiedFlagMasterCompleted(object sender, SaveBonafiedFlagMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach first.
            _MastersSrvClient.SaveBonafiedFlagMasterCompleted -= new EventHandler<SaveBonafiedFlagMasterCompletedEventArgs>(_MastersSrvClient_SaveBonafiedFlagMasterCompleted);
            if (e.Error == null)
            {
                msgText = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<string>>(0);
                // Whitespace-only text counts as blank and skips the rest of the success work.
                if (!string.IsNullOrWhiteSpace(msgText[0]))
                {
                    base.ShowSavedSuccessfully(msgText[0]);

                    _CboBonafiedFlagMasterLookupList.Add(vBonafiedFlagMasterSC);
                    _MastersSrvClient.GetBonafiedFlagMasterCompleted += new EventHandler<GetBonafiedFlagMasterCompletedEventArgs>(_MastersSrvClient_GetBonafiedFlagMasterCompleted);
                    // Refresh via GetBonafiedFlagMaster with a null argument.
                    _MastersSrvClient.GetBonafiedFlagMasterAsync(null);
                    LostFocusGrid(false);

                }
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on every branch.
            this.IsLoading = false;
        }
        #endregion

        #region Save BOClosureBalance Master
        /// <summary>
        /// Finishes a BO closure balance save with the message check. vBOClosureBalanceMasterSC is
        /// appended to _CboBOClosureBalanceList.
        /// </summary>
        private void _MastersSrvClient_SaveBOClosureBalanceMasterCompleted(object sender, SaveBOClosureBalanceMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach.
            _MastersSrvClient.SaveBOClosureBalanceMasterCompleted -= new EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureBalanceMasterCompleted);
            if (e.Error == null)
            {
                msgText = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<string>>(0);
                // The first string decides whether the save counts as done on this screen.
                if (!string.IsNullOrWhiteSpace(msgText[0]))
                {
                    base.ShowSavedSuccessfully(msgText[0]);

                    _CboBOClosureBalanceList.Add(vBOClosureBalanceMasterSC);
                    _MastersSrvClient.GetBOClosureBalanceMasterCompleted += new EventHandler<GetBOClosureBalanceMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureBalanceMasterCompleted);
                    // Refresh after the handler is attached.
                    _MastersSrvClient.GetBOClosureBalanceMasterAsync(null);
                    LostFocusGrid(false);

                }
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on every branch.
            this.IsLoading = false;
        }
        #endregion

        #region Save BOClosureType Master
        /// <summary>
        /// Finishes a BO closure type save with the message check. vBOClosureTypeMasterSC goes into
        /// _CboBOClosureTypeLookupList.
        /// </summary>
        private void _MastersSrvClient_SaveBOClosureTypeMasterCompleted(object sender, SaveBOClosureTypeMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach first.
            _MastersSrvClient.SaveBOClosureTypeMasterCompleted -= new EventHandler<SaveBOClosureTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureTypeMasterCompleted);
            if (e.Error == null)
            {
                msgText = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<string>>(0);
                // A blank first string skips the add and the refresh.
                if (!string.IsNullOrWhiteSpace(msgText[0]))
                {
                    base.ShowSavedSuccessfully(msgText[0]);

                    _CboBOClosureTypeLookupList.Add(vBOClosureTypeMasterSC);
                    _MastersSrvClient.GetBOClosureTypeMasterCompleted += new EventHandler<GetBOClosureTypeMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureTypeMasterCompleted);
                    // Refresh via GetBOClosureTypeMaster.
                    _MastersSrvClient.GetBOClosureTypeMasterAsync(null);
                    LostFocusGrid(false);

                }
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on every branch.
            this.IsLoading = false;
        }
        #endregion

        #region Save BOClosureReason Master
        /// <summary>
        /// Same steps as the category save. The service message is shown as returned, and the row
        /// goes into _CboBOClosureReasonLookupList.
        /// </summary>
        private void _MastersSrvClient_SaveBOClosureReasonMasterCompleted(object sender, SaveBOClosureReasonMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach.
            _MastersSrvClient.SaveBOClosureReasonMasterCompleted -= new EventHandler<SaveBOClosureReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveBOClosureReasonMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // The row comes from vBOClosureReasonMasterSCP, read at reply time.
                _CboBOClosureReasonLookupList.Add(vBOClosureReasonMasterSCP);
                _MastersSrvClient.GetBOClosureReasonMasterCompleted += new EventHandler<GetBOClosureReasonMasterCompletedEventArgs>(_MastersSrvClient_GetBOClosureReasonMasterCompleted);
                // Refresh after the handler is attached on the line above.
                _MastersSrvClient.GetBOClosureReasonMasterAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both paths.
            this.IsLoading = false;
        }
        #endregion

        #region Save ChangeName Master
        /// <summary>
        /// Same steps as the category save, for change-name reasons, adding to
        /// _CboCNRUltimateReasonList.
        /// </summary>
        private void _MastersSrvClient_SaveChangeNameReasonMasterCompleted(object sender, SaveChangeNameReasonMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // Detach first so one save yields one callback.
            _MastersSrvClient.SaveChangeNameReasonMasterCompleted -= new EventHandler<SaveChangeNameReasonMasterCompletedEventArgs>(_MastersSrvClient_SaveChangeNameReasonMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // Appended before the refreshed list arrives.
                _CboCNRUltimateReasonList.Add(vChangeNameReasonMasterSCP);
                _MastersSrvClient.GetChangeNameReasonMasterCompleted += new EventHandler<GetChangeNameReasonMasterCompletedEventArgs>(_MastersSrvClient_GetChangeNameReasonMasterCompleted);
                _MastersSrvClient.GetChangeNameReasonMasterAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both paths.
            this.IsLoading = false;
        }
        #endregion
        #region Save DocumentType Master
        /// <summary>
        /// Same steps as the category save, for document types, adding to
        /// _CboCNRDocumentTypeList.
        /// </summary>
        private void _MastersSrvClient_SaveDocumentTypeMasterCompleted(object sender, SaveDocumentTypeMasterCompletedEventArgs e)
        {
            List<string> msgText = new List<string>();
            // One-shot detach.
            _MastersSrvClient.SaveDocumentTypeMasterCompleted -= new EventHandler<SaveDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_SaveDocumentTypeMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // Uses vDocumentTypeMasterSCP as it stands when the reply arrives.
                _CboCNRDocumentTypeList.Add(vDocumentTypeMasterSCP);
                _MastersSrvClient.GetDocumentTypeMasterCompleted += new EventHandler<GetDocumentTypeMasterCompletedEventArgs>(_MastersSrvClient_GetDocumentTypeMasterCompleted);
                _MastersSrvClient.GetDocumentTypeMasterAsync(null);
                LostFocusGrid(false);


            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both paths.
            this.IsLoading = false;
        }
        #endregion

        #region Save pledgetype Master
        /// <summary>
        /// Same steps as the category save, for pledge types, adding to _CboPledgeTypeMasterList1.
        /// </summary>
        private void _MastersSrvClient_SavepledgetypeMasterCompleted(object sender, SavepledgetypeMasterCompletedEventArgs e)
        {
            // Detach before handling.
            _MastersSrvClient.SavepledgetypeMasterCompleted -= new EventHandler<SavepledgetypeMasterCompletedEventArgs>(_MastersSrvClient_SavepledgetypeMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // vpledgetypeMasterSCP is added only on success.
                _CboPledgeTypeMasterList1.Add(vpledgetypeMasterSCP);
                _MastersSrvClient.GetpledgetypeMasterCompleted += new EventHandler<GetpledgetypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgetypeMasterCompleted);
                // Refresh via GetpledgetypeMaster with a null argument.
                _MastersSrvClient.GetpledgetypeMasterAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared on both paths.
            this.IsLoading = false;
        }
        #endregion

        #region Save pledgeSubtype Master
        /// <summary>
        /// Same steps as the category save, for pledge subtypes, adding to
        /// _CboPledgeTypeMasterList2.
        /// </summary>
        private void _MastersSrvClient_SavepledgeSubtypeMasterCompleted(object sender, SavepledgeSubtypeMasterCompletedEventArgs e)
        {
            // One-shot detach.
            _MastersSrvClient.SavepledgeSubtypeMasterCompleted -= new EventHandler<SavepledgeSubtypeMasterCompletedEventArgs>(_MastersSrvClient_SavepledgeSubtypeMasterCompleted);
            if (e.Error == null)
            {

                base.ShowSavedSuccessfully(e.Result);
                // vpledgeSubtypeMasterSCP is added only on success.
                _CboPledgeTypeMasterList2.Add(vpledgeSubtypeMasterSCP);
                _MastersSrvClient.GetpledgeSubtypeMasterCompleted += new EventHandler<GetpledgeSubtypeMasterCompletedEventArgs>(_MastersSrvClient_GetpledgeSubtypeMasterCompleted);
                // Refresh via GetpledgeSubtypeMaster, the handler attached first.
                _MastersSrvClient.GetpledgeSubtypeMasterAsync(null);
                LostFocusGrid(false);

            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            // Cleared whether the save succeeded or failed.
            this.IsLoading = false;
        }
        #endregion



    }
}
