/*
 * Checks, saves and looks up data for an account-closing transfer form that runs either as a plain
 * account closing or as a one-to-many transfer, depending on WindowType. ValidateForm reconciles
 * the selected holdings against the ISIN instruction rows and renumbers them. Save then builds
 * instruction text through ValidateContract and either queues it on the upload control or sends
 * AccountData to the masters service. Lookups go through fnSearch: cached lists are shown at once,
 * otherwise an async service call is started with IsLoading set, and results come back through
 * completion events such as the NSDL handler subscribed here. AccountData is the shared record
 * that the change handlers fill or clear, and the "EDIT" form state from
 * Extensions.GetCurrentFormState(operations) switches on the quantity checks and the instruction
 * text.
 */
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AccountClosingTrfOnetoMany.xaml
    /// </summary>
    public partial class AccountClosingTrfOnetoMany : BaseControl
    {
        /// <summary>
        /// initializing the function to validate all the conditions
        /// </summary>
        /// <returns></returns>
        private bool ValidateForm()
        {
            // Control-level validation runs first, so any binding or field error stops the save
            // before the business rules are checked.
            if (!MyValidationHelper.IsValid(this))
                return false;
            // An empty holding list is accepted only when the closure type is MAF or MTF; every
            // other closure type needs at least one security.
            if (HoldingList == null || HoldingList.Count == 0)
            {
                if (AccountData.CCLOSURETYPE != ClosureTypes.MAF && AccountData.CCLOSURETYPE != ClosureTypes.MTF)
                {
                    base.ShowInformation("Please select atleast one security for closing the account.");
                    return false;
                }
            }
            if (WindowType == WindowType.AccountClosingTransferOneToMany)
            {
                // Quantity reconciliation applies only to the one-to-many window in EDIT state;
                // other modes skip straight to renumbering.
                if (Extensions.GetCurrentFormState(operations) == "EDIT")
                {
                    // Zero-quantity instruction rows are dropped first, so they neither count
                    // toward the sums below nor get a row number.
                    InstructionISIN.RemoveAll(c => c.NQUANTITY == 0);
                    if (HoldingList != null && HoldingList.Count > 0)
                    {
                        if (InstructionISIN != null && InstructionISIN.Count > 0)
                        {
                            foreach (var SelectedHolding in HoldingList)
                            {
                                // Adds up NHOLDINGQTY over the instruction rows that match this
                                // holding on holding type, ISIN short name and ISIN code. For a
                                // holding of 100, rows of 60 and 40 give 100 and pass, rows of 60
                                // and 30 give 90 and fail, and no rows at all give 0.
                                var bb = InstructionISIN.Where(ii => ii.CHOLDINGTYPEDESCRIPTION == SelectedHolding.CHOLDINGTYPEDESCRIPTION && ii.CISINSHORTNAME == SelectedHolding.CISINSHORTNAME && ii.CISINCODE == SelectedHolding.CISINCODE).Sum(x => double.Parse(x.NHOLDINGQTY.ToString()));
                                // A total of 0 means no quantity was entered for this holding, so
                                // that case gets its own message before the mismatch check.
                                if (bb == 0)
                                {
                                    base.ShowInformation("Please Enter the ISIN Free Qty for "+ SelectedHolding.CISINCODE+ " "+ SelectedHolding.CISINSHORTNAME + " "+ SelectedHolding.CHOLDINGTYPEDESCRIPTION);
                                    return false;
                                }
                                else if (bb != SelectedHolding.NHOLDINGQTY)
                                {
                                    // A non-zero total that differs from the holding's NHOLDINGQTY
                                    // is rejected, and the comparison is an exact equality on the
                                    // summed double.
                                    base.ShowInformation("Account Closing Qty Does Not Match with the No Of share Selected at ISIN " + SelectedHolding.CISINCODE + " " + SelectedHolding.CISINSHORTNAME + " " + SelectedHolding.CHOLDINGTYPEDESCRIPTION);
                                    return false;
                                }
                               
                            }
                            // When c51ad02796433b6a66c7cb815dec6516e is checked, every remaining
                            // instruction row must carry a non-zero NFREE.
                            if (c51ad02796433b6a66c7cb815dec6516e.IsChecked == true)
                            {
                                if (InstructionISIN.Any(c => c.NFREE == 0))
                                {
                                    base.ShowInformation("Please Enter the Free Qty for Client CDSL");
                                    return false;
                                }
                            }
                            // When c84a17cacaa326c2c01217643361b51cf is checked, every remaining
                            // row must carry a non-zero NHOLDINGQTY instead.
                            if (c84a17cacaa326c2c01217643361b51cf.IsChecked == true)
                            {
                                if (InstructionISIN.Any(c => c.NHOLDINGQTY == 0))
                                {
                                    base.ShowInformation("Please Enter the Free Qty for Client CDSL");
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // Rows are renumbered from 1 in their current order after the zero rows are removed,
            // so three surviving rows get ROWNO 1, 2 and 3, and the rowNo field ends equal to the
            // row count.
            rowNo = 0;
            foreach (var item in InstructionISIN)
            {
                item.ROWNO = rowNo + 1; rowNo++;
            }

            return true;
        }
        /// <summary>
        /// Initializing the function to get the BODetails
        /// </summary>
        /// <returns></returns>
        private bool fnGetBODetails()
        {
            // closureMode is reset to MAF on every call, whatever the window type.
            closureMode = ClosureTypes.MAF;
            if (WindowType == WindowType.AccountClosing)
            {
                // For the AccountClosing window, a non-empty cached _ClientDet is shown straight
                // away; otherwise the BO list is requested with "ACTM". The method returns true on
                // every path.
                if ((_ClientDet != null) && (_ClientDet.Count > 0))
                {
                    fnSearch(_ClientDet, "BoSearch");
                }
                else
                {
                    base.IsLoading = true;
                    _MastersSrvClient.GetBoDetailsAsync(cboDP.SelectedFirmNumber, "", "ACTM");
                }
            }

            return true;
        }
        /// <summary>
        /// Initializing the function to process record
        /// </summary>
        /// <param name="vVoucherType"></param>
        /// <param name="vVoucherDate"></param>
        /// <param name="vVoucherNo"></param>
        private void fnDigitalProcessRecord(string vVoucherType, string vVoucherDate, string vVoucherNo)
        {
            // Builds one tilde-separated log line from the voucher type, today's date as
            // dd-MM-yyyy, the current time as HH:mm:ss and the voucher number, for example
            // "MA~dd-MM-yyyy~HH:mm:ss~AccountClosingTransferOneToMany" for the call made in Save.
            var vCreateLine =  string.Concat(vVoucherType, "~", 
                Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MM-yyyy"), "~", 
                Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss"), "~", vVoucherNo);

            // The file name is the vVoucherDate argument followed by today's date and ".txt",
            // placed under the application base directory. The caller passes a name prefix here,
            // so each prefix gets one file per day.
            var vFilePath = string.Concat(System.AppDomain.CurrentDomain.BaseDirectory, Path.DirectorySeparatorChar, vVoucherDate,
                Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MM-yyyy"), ".txt");
            // Append mode creates the file if it is missing and adds to it otherwise, and
            // FileShare.ReadWrite lets other handles keep the file open while this line is
            // written.
            using (var vStream = new StreamWriter(System.IO.File.Open(vFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                vStream.WriteLine(vCreateLine);
                vStream.Close();
            }
        }
        /// <summary>
        /// Initializing the function to generate the new file name
        /// </summary>
        /// <returns></returns>
        string fnNewFileName()
        {
            // The name is a yyyyMMddHHmmss timestamp followed by a new GUID and ".pdf"; the GUID
            // keeps names distinct within the same second. The name is also stored in
            // tempFileName, so each call overwrites the previous value.
            tempFileName = (String.Format(@"{0:yyyyMMddHHmmss}" + "{1}", DateTime.Now, Guid.NewGuid().ToString() + ".pdf"));
            return tempFileName;
        }
        /// <summary>
        /// Initializing the function to save the data
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            c2119e40cb0fb5aa1ecbee552523ba937 = true;
            if (c2119e40cb0fb5aa1ecbee552523ba937)
            {
                var _vFilePath = fnNewFileName();
                // For these four NDPID values the save goes through the upload control instead of
                // a direct service call.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    AccountData.CFILENAME = ValidateContract();
                    // Failures to write the log line are swallowed, so an IO or access error does
                    // not stop the upload from being queued.
                    try
                    {
                        fnDigitalProcessRecord("MA", "AccClsTrfOneToMany", "AccountClosingTransferOneToMany");
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    // Points the upload control at the client-master handler and makes it visible
                    // before the item is added.
                    UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("/Handler/ClientMasterOpeningHandler.ashx");
                    UploadControl.Visibility = Visibility.Visible;
                    strFileName = string.Empty;
                    // A fresh name is generated for the upload, which also replaces tempFileName;
                    // the instruction text from ValidateContract is passed in as the item content.
                    strFileName = fnNewFileName();
                    this.UploadControl.AddItem(AccountData.CFILENAME, strFileName, true);
                }
                else
                {
                    AccountData.CFILENAME = ValidateContract();
                    base.IsLoading = true;

                    // Every other DP saves AccountData together with the current form state
                    // through the async masters call; IsLoading is raised just before the request
                    // is sent.
                    _MastersSrvClient.SaveAcClosingTrnsfOneToOneAsync(AccountData, Extensions.GetCurrentFormState(operations));
                }
            }
            return true;
        }
        /// <summary>
        /// Initializing the function to get the account closing transfer details
        /// </summary>
        private void FngetAccountClosingTransferDetails()
        {
            base.IsLoading = true;
            // The window type maps to the option string: AccountClosing sends "AccountClosing",
            // and any other type sends "TransferOneToMany".
            _MastersSrvClient.GetAccountClosingDefaultDetailsAsync(WindowType == WindowType.AccountClosing ? "AccountClosing" : "TransferOneToMany");
        }
        /// <summary>
        /// function to set the grid properties
        /// </summary>
        /// <param name="isEditable"></param>
        private void fnSetGridProp(bool isEditable)
        {
            // The named grid and cd840799df8e20d149a7a1705a221cfef are enabled or disabled
            // together from the same flag.
            MyControlManager.IsEnabled(this, "gridbotrf", isEditable);
            cd840799df8e20d149a7a1705a221cfef.IsEnabled = isEditable;
        }
        /// <summary>
        /// Initializing the function to get the client transfer parameters
        /// </summary>
        /// <returns></returns>
        private AcClsTranfOnetoOneParam fnGetParameters()
        {
            // ICOPTION is always "AccountClosing" here, whatever the window type; the request is
            // keyed by the client BOID and NTRANNO already in AccountData, plus the financial
            // year, firm and form state.
            return new AcClsTranfOnetoOneParam() {ICOPTION = "AccountClosing",CCLIENTBOID = AccountData.CCLIENTBOID, CFINANCIALYEAR = Company.Current.CFINANCIALYEAR, NFIRMNUMBER = cboDP.SelectedFirmNumber, UACT = Extensions.GetCurrentFormState(operations), NTRANNO = AccountData.NTRANNO };
        }
        /// <summary>
        /// Initializing the function to search
        /// </summary>
        /// <param name="lstData"></param>
        /// <param name="vSearchType"></param>
        private void fnSearch(IList lstData, string vSearchType)
        {
            // The panel is initialized with the list before any column or width changes, and it is
            // shown last. "StatusWiseSearch" maps the closure code and description columns, and
            // "BoSearch" widens the grid to 500 and refreshes it.
            SearchPanel.Initialize(lstData, vSearchType);
            if (vSearchType == "StatusWiseSearch")
            {
                SearchPanel.SetColumnNames("CCLOSURECODE", "CCLOSUREDESC");
            }
            if (vSearchType == "BoSearch")
            {
                SearchPanel.grid.Width = 500;
                SearchPanel.DgvSearch.RefreshData();
            }
            SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Initializing the function if the selected dpid changes
        /// </summary>
        /// <param name="losilist"></param>
        void cdFaDPID_CustomEventOnDPIDChanged(NSDLDetailsSC losilist)
        {

            // Nothing happens until AccountData exists. A null selection clears the DP ID and
            // name, so a cleared lookup leaves no stale DP on the record.
            if (AccountData != null)
            {
                if (losilist != null)
                {
                    AccountData.CDPID = losilist.CDPID;
                    AccountData.CDPNAME = losilist.CDPNAME;
                }
                else
                {
                    AccountData.CDPID = null;
                    AccountData.CDPNAME = null;
                }
            }
        }
        /// <summary>
        /// Initializing the function to selected client id changes
        /// </summary>
        /// <param name="losilist"></param>
        void cdTransfertoAccount_CustomEventOnBOIdChanged(ClientDetailsSC losilist)
        {
            // Works the same way as the DP handler, but fills or clears the transfer-to client ID
            // and name instead.
            if (AccountData != null)
            {
                if (losilist != null)
                {
                    AccountData.TRANSFERTOCLIENTID = losilist.CCLIENTBOID;
                    AccountData.TRANSFERTOCLIENTNAME = losilist.CCLIENTNAME;
                }
                else
                {
                    AccountData.TRANSFERTOCLIENTID = null;
                    AccountData.TRANSFERTOCLIENTNAME = null;
                }
            }
        }
        /// <summary>
        /// Initializing the function if the selected account changes
        /// </summary>
        private void cbexportotherfacilityID_CustomEventOnOtherFacilityIdChanged()
        {
            // Assumes AccountData is set. When the other facility changes, both the DP and the
            // transfer-to client are cleared together, since they were chosen for the previous
            // facility.
            AccountData.CDPID = null;
            AccountData.CDPNAME = null;
            AccountData.TRANSFERTOCLIENTID = null;
            AccountData.TRANSFERTOCLIENTNAME = null;
        }
        /// <summary>
        /// method to build the instruction text of the selected ISINs
        /// </summary>
        /// <returns></returns>
        string ValidateContract()
        {
            // Instruction text is built only in EDIT state; in any other state the method returns
            // an empty string, and Save stores that in CFILENAME.
            var isEditInstruction = Extensions.GetCurrentFormState(operations) == "EDIT";
            var qualifier = string.Empty;
            // One line per ISIN row, joined with Environment.NewLine. With
            // c51ad02796433b6a66c7cb815dec6516e checked, a row with 50 accepted shares becomes
            // "<ISIN> 50 shares self"; otherwise it becomes "<ISIN> 0 shares 50".
            if (isEditInstruction) qualifier = c51ad02796433b6a66c7cb815dec6516e.IsChecked == true ? string.Join(Environment.NewLine, InstructionISIN.Select((ic) => $"{ic.CISINCODE} {ic.NACCEPTEDQTY} shares self").ToArray()) : string.Join(Environment.NewLine, InstructionISIN.Select((ic) => $"{ic.CISINCODE} 0 shares {ic.NACCEPTEDQTY}").ToArray());
            return qualifier;
        }
        /// <summary>
        /// Initializing the function to search the client details
        /// </summary>
        /// <param name="vSearchType"></param>
        private void fnGetClientDetails(string vSearchType)
        {
            // The client lookup is offered only while c51ad02796433b6a66c7cb815dec6516e is
            // checked; a loaded _ClientList is reused, and otherwise it is fetched asynchronously.
            if (c51ad02796433b6a66c7cb815dec6516e.IsChecked == true)
            {
                if (_ClientList != null)
                {
                    fnSearch(_ClientList, vSearchType);
                }
                else
                {
                    base.IsLoading = true;
                    _HelpersSrvClient.GetClientListAsync(cboDP.SelectedFirmNumber, string.Empty, false);
                }
            }
        }
        /// <summary>
        /// Initializing the function to search the dp details
        /// </summary>
        /// <param name="vSearchType"></param>
        private void fnGetNSDLDetails(string vSearchType)
        {
            // A cached NSDL list is shown directly. Otherwise SearchIdentity records which search
            // asked for it, and the completion handler is attached before the async call starts.
            if (_NSDLDetails != null)
            {
                fnSearch(_NSDLDetails, vSearchType);
            }
            else
            {
                SearchIdentity = vSearchType;
                base.IsLoading = true;
                _HelpersSrvClient.GetNSDLDPDetailsCompleted += _HelpersSrvClient_GetNSDLDPDetailsCompleted;
                _HelpersSrvClient.GetNSDLDPDetailsAsync(cboDP.SelectedFirmNumber, string.Empty, false);
            }
        }
        /// <summary>
        /// function to set the control visibility for the window type
        /// </summary>
        private void fnSetControlVisibility()
        {
            // The one-to-many window swaps c2561f12b0cca02dea08f4097223eb9b3 for
            // c8dd26621649454dbf7b328f5926c86bc, while every other window type hides four items
            // through Visible.
            if (WindowType == WindowType.AccountClosingTransferOneToMany)
            {
                c2561f12b0cca02dea08f4097223eb9b3.Visibility = Visibility.Collapsed;
                c8dd26621649454dbf7b328f5926c86bc.Visibility = Visibility.Visible;
            }
            else
            {
                c5e86187050be93e1ca25c198cfd9cf66.Visible = false;
                cb53932661a11069d5239317d7e71df5e.Visible = false;
                c89ab20fda9df9d602898a8a18db02e69.Visible = false;
                c52bfb5011c7939c9343e3aa5d64ce8af.Visible = false;
            }
        }
        /// <summary>
        /// Initializing the function to check clinet id
        /// </summary>
        /// <param name="vClientBOID"></param>
        /// <returns></returns>
        public bool IsValidClient(string vClientBOID)
        {
            // With no client details loaded, every ID is rejected.
            if ((_ClientDet != null) && (_ClientDet.Count > 0))
            {
                // When the ID belongs to the transaction already loaded (NTRANNO above 0), the
                // client only has to be present in the list; its status is not checked.
                if (AccountData.CCLIENTBOID == vClientBOID && AccountData.NTRANNO > 0)
                {
                    return _ClientDet.Any(c => (c.CCLIENTBOID == vClientBOID));
                }
                else
                {
                    // IDs shorter than 16 characters are passed through AppHelpers.ConvertToBOID
                    // before the lookup. The matching client must then have both its client status
                    // and its equity brokerage status set to "ACTIVE".
                    if (vClientBOID.Length < 16)
                    {
                        vClientBOID = AppHelpers.ConvertToBOID(vClientBOID);
                    }

                    return _ClientDet.Any(c => (c.CCLIENTBOID == vClientBOID) && c.CCLIENTSTATUS == "ACTIVE" && c.CEQUITYBROKERAGESTATUS == "ACTIVE");
                }
            }
            return false;
        }
        /// <summary>
        /// event to get correct id while losing focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BOEditControl_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            // A resolved client triggers a load of the transfer details, built by fnGetParameters
            // from the values already in AccountData. An unresolved one resets AccountData with
            // the current login as maker, empties the holding and ISIN lists and clears the BOID
            // on cfd55087e7f3993e50a7d9234f15c7158.
            if (e.ClientDetailsSC != null)
            {
                base.IsLoading = true;
                _MastersSrvClient.GetAccountClosingTransferDetailsAsync(fnGetParameters());
            }
            else
            {
                AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
                HoldingList = new List<InstructionBOHoldingSC>();
                InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                cfd55087e7f3993e50a7d9234f15c7158.BOID = null;
                
            }
        }
        /// <summary>
        /// event to search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The reason search opens over tempbatch only after batchgrid has been loaded.
            if (batchgrid != null)
            {
                fnSearch(tempbatch, "StatusWiseSearch");
            }
        }
        /// <summary>
        /// Initializing the function to validate the edittext
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Validation runs only for non-blank text typed in the editor; other update sources
            // and empty values pass through unchanged.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorKeyUp)
            {
                if (batchgrid != null)
                {
                    // The typed text is matched against the closure descriptions ignoring case. On
                    // no match, the reason code and description are cleared and focus returns to
                    // cdff317e68fd049d29695db7286208377.
                    if (!batchgrid.Any(c=> c.CCLOSUREDESC.ToUpper() == e.Value.ToString().ToUpper()))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Please select a valid reason desc";
                        AccountData.CCLOSUREREASONCODE = null;
                        AccountData.CCLOSUREREASONDESC = null;
                        SetFocus(cdff317e68fd049d29695db7286208377);
                        return;

                    }
                    else
                    {
                        // SingleOrDefault throws if two reasons share the same description
                        // ignoring case. A single match copies both the code and the description
                        // into AccountData and clears the error.
                        AcTransferReasonSC reasonCode = tempbatch.Where(c => c.CCLOSUREDESC.ToUpper() == e.Value.ToString().ToUpper()).SingleOrDefault();
                        if (reasonCode != null)
                        {
                            AccountData.CCLOSUREREASONCODE = reasonCode.CCLOSURECODE;
                            AccountData.CCLOSUREREASONDESC = reasonCode.CCLOSUREDESC;
                            e.IsValid = true;
                            e.ErrorContent = null;


                        }
                    }
                }
            }
        }
        /// <summary>
        /// Initializing the function to dpid search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtDPID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The DP search always uses the "DpidSearch" identity, which fnGetNSDLDetails keeps in
            // SearchIdentity when it has to fetch the list.
            fnGetNSDLDetails("DpidSearch");
        }
    }
}
