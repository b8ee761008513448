/*
 * Looks up a client from the code typed in the search box and loads it into the modification form.
 * The same form also serves as the IBaseControl host screen. Short codes are zero-padded and
 * matched against the cached client list (_mMainList). Otherwise they are converted and sent to
 * the CDAS lookup. Service replies then chain in order: the client list leads to GetClientData,
 * client details lead to GetMainNomineeDatails, and nominee details lead to GetFormvsDBValues.
 * Saving starts only after the upload completion counter reaches the uploaded file count.
 * Master_SaveClientModifyCompleted then detaches its own handler. Dispose aborts both service
 * proxies, detaches the handlers and clears the form's references.
 */
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System.ServiceModel;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Editors;
using AppControls;

namespace BelmeRa.Masters.ClientModify
{
    public partial class ClModifyMain : IBaseControl
    {
        private string gsClientName;
        private string gnHolderName;

        /// <summary>
        /// Holds the zero-padded code from the last short search. It is reset to empty when a
        /// client marked for deletion is rejected.
        /// </summary>
        private string gsMasterName;

        #region textedit click close

        /// <summary>
        /// Routes the trimmed code by radio choice and length. Other sources of validation are
        /// ignored because of the EditValue check below. With the client option and a cached list,
        /// codes of 8 characters or fewer use a prefix match, and 16-character codes use an exact
        /// match. Codes of 9 to 15 characters, or over 16, do nothing.
        /// </summary>
        private void cTxtBoSearch_Validate(object sender, ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue)
            {
                var boid = e.Value.ToString().Trim();

                if (rdoBtnClient.IsChecked == true)
                {
                    if (_mMainList != null)
                    {
                        // Codes of up to 8 characters are zero-padded and matched as a prefix,
                        // so "123" becomes "00000123".
                        if (boid.Length <= 8 & !String.IsNullOrWhiteSpace(boid))
                        {
                            gsMasterName = boid.PadLeft(8, '0');

                            // More than one match goes to Filterlist instead of loading directly.
                            // For example, "12" pads to "00000012", which may prefix several
                            // cached codes.
                            List<ClientDetailsSC> clients = _mMainList.Where(x => x.CCLIENTBOID.StartsWith(gsMasterName)).ToList();

                            if (clients.Count > 1)
                            {
                                Filterlist(clients);
                            }
                            else if (clients.Count == 1)
                            {
                                // When ShowReactivateStatus returns true for the client's status
                                // description, the load stops here and no firm number or details
                                // are set.
                                if (ShowReactivateStatus(clients[0].CDPSTATUSDESCRIPTION)) { return; }

                                _nFirmNumber = clients[0].NFIRMNUMBER;

                                GetClientData(clients[0].CCLIENTBOID, validation: "Correct");

                                return;
                            }
                            else
                            {
                                ShowInformation("Select valid access code.");
                                return;
                            }
                        }
                        else if (boid.Length == 16)
                        {
                            // A 16-character code must equal a cached CCLIENTBOID exactly. No
                            // padding or prefix matching is applied.
                            ClientDetailsSC client = _mMainList.Where(c => c.CCLIENTBOID == boid).FirstOrDefault() as ClientDetailsSC;

                            if (client != null)
                            {
                                if (ShowReactivateStatus(client.CDPSTATUSDESCRIPTION)) { return; }

                                _nFirmNumber = client.NFIRMNUMBER;

                                GetClientData(client.CCLIENTBOID, validation: "Correct");

                                return;
                            }
                            else
                            {
                                ShowInformation("Select valid access code.");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // With no cached list, short codes are expanded with
                        // AppHelpers.ConvertToBOID for Company.Current before the CDAS lookup.
                        // 16-character codes are sent as typed. Codes of 9 to 14 characters get a
                        // warning. Length 15, or over 16, falls through with no action.
                        if (boid.Length <= 8)
                        {
                            boid = AppHelpers.ConvertToBOID(boid, Company.Current);

                            GetCDASData(boid, validation: "Correct");
                        }
                        else if (boid.Length == 16)
                        {
                            GetCDASData(boid, validation: "Correct");
                        }
                        else if (boid.Length < 15 & boid.Length > 8)
                        {
                            ShowInformation("Select valid access code.");
                            return;
                        }
                    }
                }
                else
                {
                    // When the client option is not checked, the trimmed text goes to GetCDASData
                    // with no length check.
                    GetCDASData(boid, validation: "Correct");
                }
            }
        }

        /// <summary>
        /// Handles the client-list reply. IsLoading is cleared before the error check so the busy
        /// state ends in every case. On an error or an empty deserialization, focus returns to the
        /// search box.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, BelmeRa.HelpersRef.GetClientListCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.cTxtBoSearch.Focus();
                return;
            }
            // This local list shadows the _mMainList field. The field is only replaced in the
            // FocusLeave branch, so other replies leave the cache as it was.
            List<ClientDetailsSC> _mMainList = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
            if (_mMainList == null)
            {


                ShowInformation(Consts.InvalidAccessCode + this.cTxtBoSearch.Text + Consts.Plzenteravalidaccesscode);
                this.cTxtBoSearch.Text = string.Empty;
                this.cTxtBoSearch.Focus();
                return;
            }



            // A FocusLeave reply always caches the list and hands it to Filterlist, even if it
            // holds one client or none.
            if (Convert.ToString(e.UserState) == "FocusLeave")
            {
                this._mMainList = _mMainList;
                Filterlist(this._mMainList);
                return;
            }
            if (_mMainList.Count > 1)
            {
                Filterlist(_mMainList);
            }
            else if (_mMainList.Count == 1)
            {
                if (ShowReactivateStatus(_mMainList[0].CDPSTATUSDESCRIPTION))
                {
                    return;
                }

                _nFirmNumber = _mMainList[0].NFIRMNUMBER;

                GetClientData(_mMainList[0].CCLIENTBOID, validation: "Correct");
                return;
            }
            else
            {
                ShowInformation("Select a valid access code..");
                return;
            }

        }

        /// <summary>
        /// Handles the client-details reply. The "ClientBasic" entry of the container decides
        /// whether editing is allowed and becomes this.Data. Its CCLIENTBOID is written back into
        /// the search box, so a padded short code shows in full.
        /// </summary>
        private void _MastersSrvClient_GetClientDetailsCompleted(object sender, BelmeRa.MastersRef.GetClientDetailsCompletedEventArgs e)
        {

            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer mList = Decompressor.DeSerialize(e.Result);

            ClientBaseSC mClientHolder = mList.GetSourceOfKey<ClientBaseSC>("ClientBasic");

            if (mClientHolder != null)
            {
                ucOperations.AllowEditing = true;

                this.Data = mClientHolder;
                cTxtBoSearch.Text = this.Data.CCLIENTBOID;
            }
            else if (mClientHolder == null)
            {
                ucOperations.AllowEditing = false;
            }

            // A FocusLeave reply only copies holder data. Any other reply sets validation errors
            // and then requests the nominee details, continuing the load chain.
            if (Convert.ToString(e.UserState) == "FocusLeave")
            {
                CopyHoldersData(mList);
            }
            else
            {
                SetAllValidationError(mList);
                GetMainNomineeDatails();
            }

            // A client flagged for deletion with batch number 0, whose status is "Rejected" or
            // "Pending for BO Branch Approval", is not kept on screen. The message names the code,
            // then the back stage view and style list are reset and the search is cleared.
            if (this.Data.CFHDELETEFLAG == "Y" && this.Data.NBATCHNO == 0)
            {
                if (this.Data.CSTATUSFLAG == "Rejected" || this.Data.CSTATUSFLAG == "Pending for BO Branch Approval")
                {
                    MyMessageBox mb = MyMessageHelper.ShowMessage(Consts.ThisClientIsMarkedForDeletion + this.Data.CCLIENTBOID);
                    ShowClientDetails_BackStageView();
                    LoadStyleList(false);
                    cTxtBoSearch.Text = "";
                    gsMasterName = "";

                    return;
                }
            }
        }

        #endregion
        #region 3. MASTER MODIFY REQUEST - LOAD STYLE LIST

        /// <summary>
        /// Starts the nominee request for the loaded client's firm number and code. The reply
        /// arrives in _MastersSrvClient_GetMainNomineeDetailsCompleted.
        /// </summary>
        private void GetMainNomineeDatails()
        {
            IsLoading = true;
            _MService.GetMainNomineeDetailsAsync(this.Data.NFIRMNUMBER, this.Data.CCLIENTBOID);
            return;
        }

        /// <summary>
        /// Only a reply without an error is read. Each value is the first source of its type in the
        /// container: the nominee details and the stored POA holder list.
        /// </summary>
        private void _MastersSrvClient_GetMainNomineeDetailsCompleted(object sender, BelmeRa.MastersRef.GetMainNomineeDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                ListContainer contData = BelmeRa.Decompressor.DeSerialize<ListContainer>(e.Result);
                mMainNomineeDetails = contData.GetSourceOfType<ClientModifyMainNomineeDetailsSC>(0);
                _mHoldersDetails = contData.GetSourceOfType<List<BOPOAHolderSC>>(0);

                if (_mHoldersDetails != null)
                {
                    if (_mHoldersDetails.Count > 0)
                    {

                        // Marks each holder on the form with CCOMPARER "Y" when its PAN is already
                        // in the stored holder list, and "N" otherwise. AllowDeleteButton is
                        // rewritten on each pass, so it ends up reflecting the last holder in
                        // BOPOAHoldersNew.
                        foreach (var item in POAHolderDetails.BOPOAHoldersNew)
                        {
                            if (_mHoldersDetails.Any(c => c.CPAN == item.CPAN))
                            {
                                item.CCOMPARER = "Y";

                                POAHolderDetails.cPermanentAccountNumber.AllowDeleteButton = false;
                            }
                            else
                            {
                                item.CCOMPARER = "N";

                                POAHolderDetails.cPermanentAccountNumber.AllowDeleteButton = true;

                            }
                        }
                    }
                }

                // The form-versus-database comparison runs whether or not any stored holders came
                // back.
                GetFormvsDBValues();

            }
        }

        #endregion
        #region 6. Save Operations

        /// <summary>
        /// Completes a save started by UploadControl_FileUploadCompleted, clearing the busy state
        /// and gbClientDetails first.
        /// </summary>
        private void Master_SaveClientModifyCompleted(object sender, BelmeRa.MastersRef.SaveClientModifyCompletedEventArgs e)
        {
            IsLoading = false;

            gbClientDetails = false;

            // The upload handler adds this handler before each save. Removing it here keeps a
            // later save from raising this method more than once.
            _MService.SaveClientModifyCompleted -= new EventHandler<BelmeRa.MastersRef.SaveClientModifyCompletedEventArgs>(Master_SaveClientModifyCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }


            // ShowSavedSuccessfully receives the service result with OtherOpenBranchesData as the
            // follow-up action.
            ShowSavedSuccessfully(e.Result, new Action(OtherOpenBranchesData));
        }

        #endregion
        #region 7. LOAD BACK STAGE VIEW USER CONTROLS

        public MyBackStage GetBackStageControl()
        {
            return bckStage;
        }

        #endregion
        #region 9. EXCEL EXPORT

        /// <summary>
        /// Excel export options are fixed to the master-modify window type.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.MasterModify);
        }

        #endregion
        #region 10. DISPOSE CONTROL

        /// <summary>
        /// Abort closes each service channel immediately without waiting for pending calls. The
        /// completion handlers are then detached, so the proxies no longer hold a reference to this
        /// control.
        /// </summary>
        public void Dispose()
        {
            if (_MService != null)
            {
                _MService.Abort();
                _MService.GetClientDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetClientDetailsCompletedEventArgs>(_MastersSrvClient_GetClientDetailsCompleted);
                _MService.GetMainNomineeDetailsCompleted -= new EventHandler<BelmeRa.MastersRef.GetMainNomineeDetailsCompletedEventArgs>(_MastersSrvClient_GetMainNomineeDetailsCompleted);
                _MService = null;
            }
            if (_HService != null)
            {
                _HService.Abort();
                _HService.GetClientListCompleted -= new EventHandler<HelpersRef.GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
                _HService = null;
            }
            // UI event handlers are detached before the controls are set to null, while the
            // references are still valid.
            btnCDAS.Click -= new RoutedEventHandler(BtnCDAS_Click);
            this.Loaded -= new RoutedEventHandler(ClModifyMain_Loaded);
            bckStage.SelectedTabChanged -= new RibbonPropertyChangedEventHandler(bckStage_SelectedTabChanged);
            cTxtBoSearch.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(cTxtBoSearch_SearchClicked);
            cTxtBoSearch.Validate -= cTxtBoSearch_Validate;
            Ackcode_List = null;
            AuthorisedSignatory = null;
            BankDetails = null;
            bckStage = null;
            digitalSignature = null;
            BOSignatureDetails = null;
            btnCDAS = null;
            chkConfirm = null;
            layoutControlMain = null;
            uploadedGrp = null;
            ucOperations = null;
            dtpFromDate = null;
            txtBankAccount = null;
            cTxtBoSearch = null;
            txtAccountNumber = null;
            txtHolderName = null;
            txtIFSCCode = null;
            txtMailID = null;
            Data = null;
            BeniDateRange = null;
            cccBeni = null;
            ucHolderOne = null;
            grpDpAccount = null;
            gsClientName = null;
            gnHolderName = null;
            mChkNomineeDetails = null;
            gsMasterName = null;
            MinorDetails = null;
            _mHoldersDetails = null;
            mMainNomineeDetails = null;
            MUCCDetails = null;
            NomineeDetails = null;
            rdoBtnClient = null;
            rdoBtnCD = null;
            OtherDetails = null;
            OtherDetails2 = null;
            PermanentAddress = null;
            pName = null;
            POAHolderDetails = null;
            Holder2 = null;
            tabItem10 = null;
            tabItem5 = null;
            tabItem12 = null;
            tabItem1 = null;
            tabItem9 = null;
            tabItem8 = null;
            tabItem6 = null;
            tabItem7 = null;
            tabItem4 = null;
            tabItem11 = null;
            tabItem2 = null;
            tabItem3 = null;
            tabItem13 = null;
            Holder3 = null;
            Holder4 = null;
            Holder5 = null;
            Holder6 = null;
            Holder7 = null;
            Holder8 = null;
            Holder9 = null;
            Holder10 = null;
        }

        #endregion
        #region 11. 1.MASTERS MODIFY
        public string GetTitle()
        {
            return "Client Modification";
        }

        #endregion
        #region BO CRUD OPERATIONS

        public Operations GetCRUDControl()
        {
            return ucOperations;
        }

        /// <summary>
        /// Maps the Operations control's save, cancel, edit and validate callbacks onto this form's
        /// methods.
        /// </summary>
        public void IntializeCRUD()
        {

            ucOperations.SaveFunc = YyPreSave;
            ucOperations.CancelFunc = ExecuteUndoDetail;
            ucOperations.EditFunc = YyPreModify;
            ucOperations.ValidateFunc = ClientDetailCheckedChanged;
        }
        /// <summary>
        /// Focus goes to the search box only while it is enabled. Otherwise null is returned and no
        /// default control is offered.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (cTxtBoSearch.IsEnabled)
                    return cTxtBoSearch;
                else
                    return null;
            }
        }

        #endregion
        #region Upload Control

        /// <summary>
        /// Runs once per finished upload and starts the save when _colorassigncount equals
        /// _nuploadedfilescount. The counter grows after the check. For example, with the counter
        /// at 2 and the count at 3, this completion only raises the counter to 3. The next
        /// completion finds them equal, hides the upload panel and calls SaveClientModifyAsync.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (_colorassigncount == _nuploadedfilescount)
            {
                this.myuploadcollabMngmntImport.Visibility = System.Windows.Visibility.Collapsed;
                // The completion handler is attached right before the save call, so it is in place
                // when the reply arrives. It removes itself on completion.
                _MService.SaveClientModifyCompleted += new EventHandler<BelmeRa.MastersRef.SaveClientModifyCompletedEventArgs>(Master_SaveClientModifyCompleted);
                _MService.SaveClientModifyAsync(_Param, this.Data.NFIRMNUMBER, ucOperations.GetCurrentFormState(), "");
            }
            _colorassigncount++;
        }

        #endregion
    }
}
