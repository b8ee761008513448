/*
 * Handles editor events and asynchronous service replies for the client master form. Product
 * changes decide which back-office MTF fields are enabled, and the search option buttons
 * reconfigure the search text box. Each service handler checks e.Error first, then deserializes
 * the compressed result and pushes it into the form's grids, combos and Data object; most of them
 * detach themselves from the service event before acting. How a reply is applied depends on shared
 * form state: itemOperations.CurrFormState, CurrWindowType, the cached ClientDetails list and the
 * c6f77766fd0318ab51a15a3394774e567 and _CalledOption flags. The save and reference-check replies
 * clear IsLoading at the end, and the lookup replies clear the wait cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Data;
using DevExpress.Xpf.Docking;
using BelmeRa.Masters.Client;
using Newtonsoft.Json;
using System.ServiceModel;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientBase.xaml
    /// </summary>
    public partial class ClientBase : BaseControl, IBaseControl
    {
        /// <summary>
        /// Compares the product code as a string. Two codes enable the whole MTF group and two
        /// other codes enable only ccMTFNSE; any other value, or null, disables all of them. For
        /// example "129" enables ccMTFNSE while valFlag stays false, so its exempt and reason
        /// fields stay disabled.
        /// </summary>
        private void leProduct_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            bool valFlag = false;
            if (e.NewValue != null && (e.NewValue.ToString() == "099" || e.NewValue.ToString() == "177"))
                valFlag = true;

            // ccMTFNSE is enabled for either set of codes; the nine controls below follow valFlag
            // only.
            if (e.NewValue != null && (e.NewValue.ToString() == "129" || e.NewValue.ToString() == "177b"))
            {
                oclientbaseBackofficeFirst.ccMTFNSE.IsEnabled = true;
            }
            else
            {
                oclientbaseBackofficeFirst.ccMTFNSE.IsEnabled = valFlag;
            }
            oclientbaseBackofficeFirst.ccReasoneasedecirelyn.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccExemptReasonMTFNSE.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccReasonMTFNSE.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccMTFCSE.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccExemptReasonMTFCSE.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccReasonMTFCSE.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccMTFMSEI.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccExemptReasonMTFMSEI.IsEnabled = valFlag;
            oclientbaseBackofficeFirst.ccReasonMTFMSEI.IsEnabled = valFlag;
        }

        private void OptByBoid_Checked(object sender, RoutedEventArgs e)
        {
            // Guards against txtSearchValue not yet being assigned when the Checked event fires.
            if (txtSearchValue != null)
            {
                MyControlManager.SetStringLength(txtSearchValue, "16");

                // If the MyTextEditStyle resource is missing, the as-cast yields null and the
                // editor's style is cleared.
                txtSearchValue.Style = Application.Current.Resources["MyTextEditStyle"] as Style;
            }
        }

        private void OptByRefNo_Checked(object sender, RoutedEventArgs e)
        {
            if (txtSearchValue != null)
            {
                MyControlManager.SetStringLength(txtSearchValue, "20");

                txtSearchValue.MaskType = MaskType.Custom;
                // The pattern admits only letters, digits and spaces, in any count.
                txtSearchValue.Mask = @"^[a-zA-Z0-9 ]*";
            }
        }


        private void cboInstaBOID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // This handler is attached only in the AddClientDetails branch of the internal
            // reference check, so the chosen insta BOID becomes the client BOID.
            Data.CCLIENTBOID = Data.CINSTABOID;
        }
        #region "Service Handlers"

        /// <summary>
        /// Seeds the new-client grids with one default row each after an add request. The first
        /// list entry is split at its first '~'. For example "F01~27" gives the code "F01" for the
        /// fee and AMC rows and the GST state "27". A blank code falls back to the "--DEFAULT--"
        /// placeholder.
        /// </summary>
        private void Master_GetDefaultOnAddCompleted(object sender, MastersRef.GetDefaultOnAddCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            List<string> objLst = Decompressor.DeSerialize<List<string>>(e.Result);

            FeesMainCodeSC objFees = new FeesMainCodeSC();
            // Text before the first '~' becomes the fee main code.
            string feestrno = objLst[0].Substring(0, objLst[0].IndexOf('~'));
             // Text after the first '~' becomes the GST state code.
             string stateCode = objLst[0].Substring(objLst[0].IndexOf('~') + 1);
            if (!string.IsNullOrWhiteSpace(feestrno))
            {
                objFees.CFEESMAINCODE = feestrno;
            }
            else
            {
                objFees.CFEESMAINCODE = "--DEFAULT--";
            }
            // The fee row starts now and runs to a fixed far-future end date.
            objFees.DFROMDATE = DateTime.Now;
            objFees.DTODATE = Convert.ToDateTime("01/01/2099");
            ucPOADetails.grdMaintFees.AddNewEmptyRow(objFees);

            CLIENTAMCFEESSC objAMC = new CLIENTAMCFEESSC();
            // The AMC scheme code is read from the same text before the '~' as the fee code.
            string schemeno = objLst[0].Substring(0, objLst[0].IndexOf('~'));
            if (!string.IsNullOrWhiteSpace(schemeno))
            {
                objAMC.CAMCSCHEMECODE = schemeno;
            }
            else
            {
                objAMC.CAMCSCHEMECODE = "--DEFAULT--";
            }
            objAMC.DFROMDATE = Convert.ToDateTime("01/04/2023");
            objAMC.DTODATE = Convert.ToDateTime("01/01/2099");
            ucAMCFeesDetails.grdAMCDetails.AddNewEmptyRow(objAMC);

            // The state code is written to the fourth back-office tab's Data, not to this form's
            // Data.
            oclientbaseBackofficeFourth.Data.CGSTSTATE = stateCode;

            AdditionalKYCSC objAddKyc = new AdditionalKYCSC();
            // One blank additional-KYC row is added, numbered 1.
            objAddKyc.NASNUMBER = 1;
            objAddKyc.CASNAME = string.Empty;
            objAddKyc.CKYCNUMBER = string.Empty;
            ucAdditionalKYC.grdAdditionalKYC.AddNewEmptyRow(objAddKyc);
            

            SetFocus(DefaultFocusableControl);
        }

        /// <summary>
        /// After a successful save, builds a summary row from the current Data and updates the
        /// cached ClientDetails list. When updating, entries with the same BOID are removed; when
        /// adding, the summary is appended. The form is then returned to view mode with its key
        /// grid columns locked.
        /// </summary>
        private void Master_SaveClientDetailsCompleted(object sender, MastersRef.SaveClientDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.SaveClientDetailsCompleted -= Master_SaveClientDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ClientDetailsSC objClientDet = new ClientDetailsSC
                {
                    CBRANCHCODE = Data.CBRANCHCODE,
                    CBRANCHNAME = Data.CBRANCHNAME,
                    CFAMILYCODE = Data.CFAMILYCODE,
                    CFAMILYNAME = Data.CFAMILYNAME,
                    CCLIENTBOID = Data.CCLIENTBOID,
                    NFIRMNUMBER = Data.NFIRMNUMBER,
                    CCLIENTNAME = string.Format("{0} {1}", Data.CCLIENTFIRSTNAME, Data.CCLIENTLASTNAME),
                    CINTERNALREFERENCENO = Data.CDPINTERNALREFERENCENO
                };

                // Updating removes the cached entries with this BOID and does not re-add the
                // summary. With no cached list, the form is reset to an empty ClientBaseSC
                // instead.
                if (itemOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (ClientDetails != null && ClientDetails.Count > 0)
                    {
                        ClientDetails.RemoveAll(p => p.CCLIENTBOID == objClientDet.CCLIENTBOID);
                    }
                    else
                    {
                        this.Data = new ClientBaseSC();
                        SetControlDefaults();
                    }
                }
                else if (itemOperations.CurrFormState == FormStates.AddingNew)
                {
                    // The cache is created on the first successful add.
                    if (ClientDetails == null)
                    {
                        ClientDetails = new List<ClientDetailsSC>();
                    }
                    ClientDetails.Add(objClientDet);

                    // In the add-details window the saved BOID is removed from the insta-BOID
                    // combo's list, so it cannot be picked again.
                    if (CurrWindowType == WindowType.AddClientDetails)
                    {
                        (cboInstaBOID.ItemsSource as List<string>).Remove(objClientDet.CCLIENTBOID);
                    }

                }
                
                // The message is built from the service result.
                ShowSavedSuccessfully(e.Result);

                EnableControlsOnSave(false);

                DisableControlsOnView(false);

                ResetControlsAfterSave(true);

                // From here on, the fee, AMC, UCC and KYC grids and columns are made read-only so
                // the saved values cannot be edited in view mode.
                ucPOADetails.SetGridColumns(DevExpress.Utils.DefaultBoolean.False);
                ucBackOfficeII.SetGridColumns(DevExpress.Utils.DefaultBoolean.False);
                oclientbaseBackofficeThird.MasterList.Columns["CFEESMAINCODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                ucUCCDetails.MasterList.Columns["CAMCSCHEMECODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                ucUCCDetails.MasterList.Columns["DFROMDATE"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                ucUCCDetails.MasterList.Columns["CAMCCONTRACTNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                ucUCCDetails.MasterList.Columns["CAMCCORPORATECODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                ucUCCDetails.MasterList.Columns["CAMCEXEMPTED"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                ucUCCDetails.MasterList.Columns["CAMCWAIVER"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                // Returns the backstage to its first tab.
                bckStage.SelectedTabIndex = 0;
                ucAMCFeesDetails.SetGridColumns(DevExpress.Utils.DefaultBoolean.False);
                ucAdditionalKYC.SetGridColumns(DevExpress.Utils.DefaultBoolean.False);
            }
            // Runs whether the save succeeded or failed.
            IsLoading = false;
        }


        /// <summary>
        /// Applies a client lookup reply; the first matching branch wins. A user state of "N" fills
        /// the search list and opens the search panel. The ClientHistory window loads history
        /// values and filters the fee, POA and remisier combos. Otherwise the reply is loaded
        /// according to ClientDetails, c6f77766fd0318ab51a15a3394774e567 and _CalledOption.
        /// Finally, a record with status V or P, delete flag N and batch number 0 is rejected
        /// outside the history window.
        /// </summary>
        void mClient_GetClientDetailsCompleted(object sender, MastersRef.GetClientDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetClientDetailsCompleted -= mClient_GetClientDetailsCompleted;
            ListContainer objMainContainer = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                SetWaitCursor(false);
            }
            else
            {
                objMainContainer = Decompressor.DeSerialize(e.Result);
                // The user state is the value passed with the async call; Convert.ToString turns a
                // null state into an empty string rather than throwing.
                if (Convert.ToString(e.UserState) == "N")
                {
                    // A missing list becomes an empty one, so the search panel always gets a
                    // source.
                    ClientDetails = objMainContainer.GetSourceOfType<List<ClientDetailsSC>>(0) ?? new List<ClientDetailsSC>();

                    c1d3c17487a1ce7b031e4a221811376d1.IsChecked = true;

                    SearchPanel.Initialize(ClientDetails, "Client Search");
                    SearchPanel.View.DataRowTemplate = Resources["MyGridRowTemplate"] as DataTemplate;
                    SearchPanel.ShowSearchPanel();
                }
                else if (CurrWindowType == WindowType.ClientHistory)
                {
                    setvaluesClientHistory(objMainContainer);
                    if (ucPOADetails.FeesCodeMaster != null)
                    {
                        // Only fee codes whose scheme code is "--DEFAULT--" are offered.
                        List<FeesMasterSC> feesMasterlst = ucPOADetails.FeesCodeMaster.Where(p => p.CFEESSCHEMECODE == "--DEFAULT--").ToList();
                        AppHelpers.SetComboSource(ucPOADetails.dbFeescode, "CFEESMAINCODE", feesMasterlst);
                    }

                    if (ucPOADetails.MasterPoaID != null)
                    {
                        // Keeps POA entries that are withdrawn on or before today, are not the
                        // default and are not deleted.
                        var oldPOA = ucPOADetails.MasterPoaID.Where(p => Convert.ToDateTime(p.DWITHDRAWAL) <= DateTime.Now.Date && p.CPOADEFAULT == "0" && p.CPOADELETEFLAG == "N").ToList();
                        AppHelpers.SetComboSource(ucPOADetails.dbPOAID, "NPOAID", oldPOA);

                        if (ucBackOfficeII.RemisserCode != null)
                        {
                            // Only remisier codes with CDEFULT "0" are offered, and only when the
                            // POA list is present, because this check is nested inside that one.
                            List<RemissierCodeSC> remlst = ucBackOfficeII.RemisserCode.Where(p => p.CDEFULT == "0").ToList();
                            AppHelpers.SetComboSource(ucBackOfficeII.dbRemCode, "NREMCODE", remlst);
                        }
                    }
                    LoadClientData(objMainContainer);
                }
                else if (ClientDetails == null && c6f77766fd0318ab51a15a3394774e567)
                {
                    // Only history values are applied. Data is then replaced by a fresh
                    // ClientBaseSC further down, because the flag is still set.
                    setvaluesClientHistory(objMainContainer);
                }
                else if (_CalledOption)
                {
                    // Index 1 of the container holds the client record; when it is null, nothing
                    // is loaded and a message is shown.
                    if (objMainContainer[1] == null)
                    {
                        ShowInformation("MsgCouldNotProess");

                    }
                    else
                    {
                        setvaluesClientHistory(objMainContainer);
                        LoadClientData(objMainContainer);
                    }
                }
                else if (!c6f77766fd0318ab51a15a3394774e567)
                {
                    if (objMainContainer[1] == null)
                    {
                        // Outside called mode, closing the message starts a new entry through
                        // NewClick.
                        ShowInformation("MsgCouldNotProess", () => { NewClick(null, null);});
                    }
                    else
                    {
                        LoadClientData(objMainContainer);
                    }
                }

                DisableControlsOnView(false);
                if (c6f77766fd0318ab51a15a3394774e567)
                    this.Data = new ClientBaseSC();

                SetWaitCursor(false);

                // The flag is cleared after one reply, so later replies take the normal paths.
                c6f77766fd0318ab51a15a3394774e567 = false;
                // For a client in progress, the message key is built by appending the BOID. For
                // example, BOID "X" gives the key "ClientRecinProgressX". The form is then reset.
                if (this.Data != null)
                {
                    if (this.Data.CSTATUSFLAG == "V" || this.Data.CSTATUSFLAG == "P")
                    {
                        if (this.Data.CFHDELETEFLAG == "N")
                        {
                            if (this.Data.NBATCHNO == 0)
                            {
                                if (CurrWindowType != WindowType.ClientHistory)
                                {
                                    MyMessageBox objBox = MyMessageHelper.ShowMessage("ClientRecinProgress" + this.Data.CCLIENTBOID, LdMessageType.IsInformation);
                                    this.Data = new ClientBaseSC();
                                    SetControlDefaults();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles three outcomes of the internal reference check. A fault blocks saving. A result
        /// that deserializes to a client means the reference already exists, so that client is
        /// loaded and saving is blocked. A null result means the reference is free, so the form is
        /// opened for entry and saving is allowed.
        /// </summary>
        void Master_CheckInternalRefNoCompleted(object sender, MastersRef.CheckInternalRefNoCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // For a FaultDetail fault of type Other, its Header is shown at the reference box,
                // saving is blocked and the reference is cleared so it must be entered again.
                FaultException<FaultDetail> ex = e.Error as FaultException<FaultDetail>;
                if (ex != null)
                {
                    if (ex.Detail.ExceptionType == ExceptionType.Other)
                    {
                        ShowInformation(ex.Detail.Header, cTxtIntRefno);
                        itemOperations.AllowSaving = false;
                        this.Data.CDPINTERNALREFERENCENO = null;
                    }
                    else
                    {
                        MyMessageHelperEx.ShowServiceError(this, e.Error);
                    }
                }
                else
                {
                    ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                }
            }
            else if (Decompressor.DeSerialize<ClientBaseSC>(e.Result) != null)
            {
                // The existing client is loaded, and the reference number is cleared after the
                // message.
                this.Data = Decompressor.DeSerialize<ClientBaseSC>(e.Result);
                itemOperations.AllowSaving = false;
                ShowInformation("ClientVerified", cTxtIntRefno);
                this.Data.CDPINTERNALREFERENCENO = null;
            }
            else
            {
                itemOperations.AllowSaving = true;

                DisableControlsOnView(true);
                // The co-holder group starts unchecked and disabled, and the joint-account combo
                // starts at its first item.
                PrimaryDetail.rdgrpCoh.IsChecked = false;
                PrimaryDetail.ccgrpCoh.IsEnabled = false;
                mdlCLFGSHSJOINT.cboCohAccount.SelectedIndex = 0;

                EnableControlsOnSave(true);
                // The checked reference is locked so it cannot change after validation.
                cTxtIntRefno.IsEnabled = false;
                if (CurrWindowType == WindowType.AddClientDetails)
                {
                    // Detaching before attaching keeps exactly one subscription when the check
                    // runs more than once.
                    cboInstaBOID.SelectedIndexChanged -= cboInstaBOID_SelectedIndexChanged;
                    cboInstaBOID.SelectedIndexChanged += cboInstaBOID_SelectedIndexChanged;
                    this.Data.CCLIENTBOID = null;
                }
                else
                {
                    // Outside the add-details window, the BOID mirrors the internal reference
                    // number.
                    this.Data.CCLIENTBOID = this.Data.CDPINTERNALREFERENCENO;
                }
            }

            IsLoading = false;
            // Focus moves to the BOID dropdown in the add-details window and to
            // leProduct otherwise.
            SetFocus(CurrWindowType == WindowType.AddClientDetails ? cboInstaBOID : leProduct);
        }

        /// <summary>
        /// Once the server has built the export, the file named by ExcelFileName is downloaded,
        /// with DBDownloadFilesCallBack passed as the callback.
        /// </summary>
        private void _MastersSrvClient_ExportToExcelForClientMasterSetupCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _MastersSrvClient.ExportToExcelForClientMasterSetupCompleted -= _MastersSrvClient_ExportToExcelForClientMasterSetupCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                AppHelpers.DBDownloadFiles(ExcelFileName, true, DBDownloadFilesCallBack);
            }
        }

        /// <summary>
        /// Resolves a client search. A null or empty result shows a message, more than one match
        /// opens the search panel, and exactly one match fetches that client's details directly by
        /// BOID and firm number.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, HelpersRef.GetClientListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetClientListCompleted -= Helpers_GetClientListCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                SetWaitCursor(false);
            }
            else
            {
                // The wait cursor is cleared before any result is shown.
                SetWaitCursor(false);
                var objClientDetails = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

                if (objClientDetails is null || objClientDetails.Count == 0)
                    ShowInformation("MsgCouldNotProess");
                else
                {
                    if (objClientDetails.Count > 1)
                    {
                        SearchPanel.Initialize(objClientDetails, "Client Search");
                        SearchPanel.View.DataRowTemplate = Resources["MyGridRowTemplate"] as DataTemplate;
                        SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        var objClientDetail = objClientDetails[0];

                        GetClientDetails(objClientDetail.CCLIENTBOID, objClientDetail.NFIRMNUMBER, "OLD", "N", "N", "OLD");

                    }
                }
            }
        }

        /// <summary>
        /// The first list in the reply becomes the user-defined tab's label identifier data.
        /// </summary>
        void _MastersSrvClient_GetLabelIdentifierDetailsCompleted(object sender, MastersRef.GetLabelIdentifierDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetLabelIdentifierDetailsCompleted -= _MastersSrvClient_GetLabelIdentifierDetailsCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer mainContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            oclientbaseUserDefined.ModClientUserDefineds = mainContainer.GetSourceOfType<List<ModClientUserDefined>>(0);

        }

        #endregion

        #region "IBase Members"

        /// <summary>
        /// Exposes the form's backstage control through IBaseControl.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return this.bckStage;
        }

        /// <summary>
        /// This form supplies no Excel parameters, so null is returned.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
