/*
 * Handles client selection, validation and output for a group of closing-note and dormant letters
 * that all share one parameter object, _RptDormantCommonDebitDISCloseNoteLetterParamSC. Client
 * lists come back from the report service asynchronously. Their completion handler stores them in
 * clientDetails.ActualClients and calls ProceedViewReport, which sorts and filters them and sends
 * the result to either the UDS grid or the main client grid. ValidateForView checks the parameters
 * against the current window type and the company's financial year. The report-data completion
 * handler picks the data list for the window type and sends it to the printer, to Excel or to a
 * file export, depending on REPORTOUTPUTTYPE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.MainReportRef;
using BelmeRa.Report.Controls;
using BelmeRa.Report.ReportConfiguration.Letters;
using _datacontrols = BelmeRa.DataControls;
using BelmeRa.Report.PrintFile;
using Microsoft.Win32;
using System.IO;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for RptDormantCommonDebitDISCloseNoteLetter.xaml
    /// </summary>
    public partial class RptDormantCommonDebitDISCloseNoteLetter : BaseControl, IBaseControl
    {
        /// <summary>
        /// Set only when the slider checkbox raises Loaded. TotalSelectedClient reads IsChecked
        /// from it, so that method relies on the checkbox having loaded first.
        /// </summary>
        private CheckEdit _ChkNormalAdvancedSlider;
        private string _title;
        private int TabNameCount;
        #region Private Method
        /// <summary>
        /// Sorts the cached client list, then sends filtered results either to the UDS grid or to
        /// the main client grid. OrderBy is applied twice rather than ThenBy, so if both ALPHA and
        /// CODE are set, the second sort replaces the first. The final order is by ACCODE, and the
        /// name order survives only among clients with equal codes.
        /// </summary>
        private void ProceedViewReport(string searchIndicator)
        {
            if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.ALPHA)
            {
                clientDetails.ActualClients = clientDetails.ActualClients.OrderBy(o => o.CLIENTNAME).ToList();
            }
            if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.CODE)
            {
                clientDetails.ActualClients = clientDetails.ActualClients.OrderBy(o => o.ACCODE).ToList();
            }

            // A UDS search fills _UDSClients and returns early, so FilteredClients and the main
            // grid keep their previous contents.
            if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.UDS)
            {
                if (searchIndicator == "cmdUDSSearch")
                {
                    _UDSClients = GetFilteredClients();
                    udsControl.UpdateClientCollection(_UDSClients, searchIndicator);

                    return;
                }
            }

            FilteredClients = GetFilteredClients();

            // An empty result stops here with a message. A null result skips this check.
            if (FilteredClients != null)
            {
                if (FilteredClients.Count == 0)
                {
                    ShowInformation("No clients found.");
                    return;
                }

            }

            // Copies DATE1 into DATE3 on each client, then sorts ascending by that date. The main
            // grid therefore lists clients oldest-first by DATE1, whatever ALPHA or CODE sort was
            // applied above.
            FilteredClients = FilteredClients.Select(x => { x.DATE3 = x.DATE1; return x; }).ToList();
            FilteredClients = FilteredClients.OrderBy(o => o.DATE3).ToList();

            clientDetails.UpdateClientCollection(FilteredClients, searchIndicator);
        }

        /// <summary>
        /// Returns false at the first rule that fails, after showing its message. Returns true only
        /// if every rule for the current window type passes.
        /// </summary>
        private bool ValidateForView()
        {

            if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.UDS)
            {
                // TotalSelectedClient also rebuilds UDSClients from the UDS grid as a side effect,
                // so this call must happen before the parameters are sent.
                if (TotalSelectedClient() <= 0)
                {
                    ShowInformation("Please select the client");
                    return false;
                }
            }
            else
            {
                // Clears any list left from an earlier UDS selection, so it is not sent when UDS
                // is off.
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.UDSClients = string.Empty;
            }


            if (_LocalWindowType == WindowType.LetterCommonDebitDISCloseNoteLetter)
            {
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.IncludeFinance)
                {
                    // For the debit letter, a missing ledger date counts as an error only when
                    // nLedgerBal is non-zero.
                    if (!_RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE.HasValue && _RptDormantCommonDebitDISCloseNoteLetterParamSC.nLedgerBal != 0)
                    {
                        ShowInformation("Please enter Date for Ledger Balance.");
                        return false;
                    }
                    else if (!(_RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE >= Company.Current.DSTARTDATE &&
                   _RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE <= Company.Current.DENDDATE))
                    {
                        ShowInformation("Ledger date is not in current finance year.");
                        return false;
                    }
                }
            }

            if (_LocalWindowType == WindowType.LetterCommonCreditDISCloseNoteLetter)
            {
                if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.IncludeFinance)
                {
                    // For the credit letter, the ledger date must be present and its date part
                    // must fall within DSTARTDATE to DENDDATE, with both ends included.
                    if (!_RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE.HasValue || (_RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE.Value.Date < Company.Current.DSTARTDATE
                     || _RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE.Value.Date > Company.Current.DENDDATE))
                    {
                        ShowInformation("Ledger date is not in current finance year.");
                        return false;
                    }
                }
                else
                {
                    // Without IncludeFinance, any entered ledger date is rejected rather than
                    // ignored.
                    if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.DLDBALANCEDATE.HasValue)
                    {
                        ShowInformation("Not Applicable. Theoratical Balance is not included.");
                        return false;
                    }
                }
            }

            if (_LocalWindowType == WindowType.LetterFullTransferDormantCommonDebitDISCloseNoteLetter)
            {
                // For the full-transfer dormant letter, both the valuation date and the balance
                // date must lie inside the current financial year, with both ends included.
                if (!(_RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE >= Company.Current.DSTARTDATE && _RptDormantCommonDebitDISCloseNoteLetterParamSC.DFROMDATE <= Company.Current.DENDDATE))
                {
                    ShowInformation("Valuation Date is not in current finance year.");
                    return false;
                }

                if (!(_RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.Date >= Company.Current.DSTARTDATE && _RptDormantCommonDebitDISCloseNoteLetterParamSC.DTODATE.Date <= Company.Current.DENDDATE))
                {
                    ShowInformation("Balance as on Date is not in current finance year.");
                    return false;
                }
            }

            //From Open Close Client
            if ((!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CFROMCLIENTNAME) && (string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CTOCLIENTNAME))) ||
                (!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CTOCLIENTNAME) && (string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CFROMCLIENTNAME))))
            {
                // Reached when exactly one of the from/to client names is filled. Leaving both
                // empty or filling both passes.
                ShowInformation("From and To CLient are Required.ie Both.");
                return false;
            }

            if ((!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CFROMCLIENTID) && (string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CTOCLIENTID))) ||
                (!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CTOCLIENTID) && (string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.CFROMCLIENTID))))
            {
                // Same pairing rule for client IDs: one bound without the other fails.
                ShowInformation("Invalid FROM CLIENTID !!!!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts the selected UDS clients. For imported clients, any non-blank UDSClients string
        /// counts as 1 however many IDs it holds, and a blank one counts as 0.
        /// </summary>
        private int TotalSelectedClient()
        {
            if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.IsImportedClient)
            {
                if (!string.IsNullOrWhiteSpace(_RptDormantCommonDebitDISCloseNoteLetterParamSC.UDSClients))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            else
            {
                // An unchecked slider yields 0, which makes UDS validation fail.
                if (_ChkNormalAdvancedSlider.IsChecked.Value)
                {
                    if (udsControl.UDSClientCollection.Count > 0)
                    {
                        // Builds a SQL-style quoted list with each apostrophe doubled. For
                        // example, BOIDs A1 and O'B become 'A1','O''B'. A null BOID ends up as an
                        // empty pair of quotes.
                        _RptDormantCommonDebitDISCloseNoteLetterParamSC.UDSClients = string.Format("'{0}'", string.Join("','", udsControl.UDSClientCollection.Select(o => o.BOID?.Replace("'", "''")).ToArray()));
                    }
                    // With an empty grid, UDSClients keeps whatever value it had before, but the
                    // zero count still makes ValidateForView fail.
                    return udsControl.UDSClientCollection.Count;
                }
                return 0;
            }
        }
        #endregion


        #region Client Slider
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Passes the sender search control's name as the search indicator.
            GetClientList(((MySimpleSearchEdit)sender).Name);
        }

        #endregion


        #region UDS Click and Event

        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            // "cmdUDSSearch" is the indicator ProceedViewReport checks to send results to the UDS
            // grid instead of the main one.
            GetClientList("cmdUDSSearch");
        }

        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            // Keeps the checkbox for TotalSelectedClient and hooks its value change.
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsEnabled = true;
            // Detaches itself so that a later Loaded event does not attach EditValueChanged a
            // second time.
            _ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;

        }


        #endregion

        #region UDS


        //delete uds row and remove it from the master collection as well
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                var objsel = e.Row as SelectedClientSC;
                if (_UDSClients != null)
                {
                    // ToList takes a snapshot first, because removing items from _UDSClients while
                    // enumerating it directly would throw. Every element that Equals the deleted
                    // row is removed, including duplicates.
                    _UDSClients.Where(x => x.Equals(objsel)).ToList().ForEach(x => _UDSClients.Remove(x));
                }
            }
        }

        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative handle means no ordinary data row has focus, so the key is ignored.
            if (udsControl.dgvUDSSearchView.FocusedRowHandle < 0) { return; }

            // F2 on the CLIENTID column opens the client search again, and its results go to the
            // UDS grid.
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (udsControl.gridCloseUDS.CurrentColumn.FieldName == "CLIENTID")
                {
                    GetClientList("cmdUDSSearch");
                }
            }
        }
        /// <summary>
        /// Turning UDS on loads the client list if none is cached yet; that completion then runs
        /// ProceedViewReport. Otherwise the cached list is reused straight away. Turning UDS off
        /// checks the simple client search option again.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue) //New Value has been Changed to UDS
                {
                    if (clientDetails.ActualClients == null)
                    {
                        GetClientList("cmdUDSSearch");
                        return;
                    }
                    ProceedViewReport("cmdUDSSearch");
                    return;
                }
                else
                {
                    clientDetails.SimpleSearchEditClient.IsChecked = true;
                }
            }
        }
        #endregion

        #region Textfield validation
        private void DtpDebitDate_Validate(object sender, ValidationEventArgs e)
        {

        }
        #endregion


        #region Process Event Call Methods

        /// <summary>
        /// IsLoading is cleared before the error check, so a failed call also ends the loading
        /// state.
        /// </summary>
        private void _MainReportSrvClient_GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted(object sender, GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs e)
        {

            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }


            // The search indicator comes back as UserState. A non-string value becomes null, which
            // never matches the UDS path.
            string strSearchIndicator = e.UserState as string;


            // Replaces the cached list on every call. ProceedViewReport sorts and filters this
            // list.
            clientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

            if (clientDetails.ActualClients != null)
            {
                ProceedViewReport(strSearchIndicator);
            }
            else
            {
                ShowInformation("No data is found. Please try with another parameter.");
            }


        }

        /// <summary>
        /// Deserializes a ListContainer, chooses the data list for _LocalWindowType and sends it to
        /// the output type in the parameters. A null container ends the method without a message.
        /// </summary>
        private void _MainReportSrvClient_GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted(object sender, GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                List<RptDormantCommonDebitDISCloseNoteLetterSC> _LstData = null;
                List<RptCommonLetterSC> _LstCommLetterSC = null;
                ListContainer objList = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (objList == null)
                {
                    return;
                }

                // Default list taken by type. The window types listed below replace it with a list
                // looked up by key. Because "as" is used, a missing or mismatched key leaves it
                // null.
                _LstData = objList.GetSourceOfType<List<RptDormantCommonDebitDISCloseNoteLetterSC>>();
                _PrintAuthoriseSignName = objList.GetSourceOfType<PrintAuthoriseSignNameSC>();

                if (_LocalWindowType == WindowType.LetterCommonDebitDISCloseNoteLetter)
                {
                    // The common debit letter keeps the typed list above and also reads its letter
                    // list from LSTCOMMLETTER.
                    _LstCommLetterSC = objList.GetSourceOfKey(SCConstants.LSTCOMMLETTER) as List<RptCommonLetterSC>;
                }
                else
                {

                    if (_LocalWindowType == WindowType.LetterFullTransferDormantCommonDebitDISCloseNoteLetter)
                    { _LstData = objList.GetSourceOfKey(SCConstants.LSTFULLDORMANTLETTER) as List<RptDormantCommonDebitDISCloseNoteLetterSC>; }

                    if (_LocalWindowType == WindowType.LetterCommonCreditDISCloseNoteLetter)
                    { _LstData = objList.GetSourceOfKey(SCConstants.LSTDORMANTCOMMONCREDIT) as List<RptDormantCommonDebitDISCloseNoteLetterSC>; }

                    if (_LocalWindowType == WindowType.LetterFullTransferCreditDISCloseNoteLetter)
                    { _LstData = objList.GetSourceOfKey(SCConstants.LSTDORMANTFULLCOMMONCREDIT) as List<RptDormantCommonDebitDISCloseNoteLetterSC>; }

                    if (_LocalWindowType == WindowType.LetterFreezeUnfreezeCommonDebitDISCloseNoteLetter)
                    { _LstData = objList.GetSourceOfKey(SCConstants.LSTDORMANTFRIZUFRIZ) as List<RptDormantCommonDebitDISCloseNoteLetterSC>; }

                    if (_LocalWindowType == WindowType.LetterFullTransferCommonDebitDISCloseNoteLetter)
                    { _LstData = objList.GetSourceOfKey(SCConstants.LSTFULLCOMMONDEBITLETTER) as List<RptDormantCommonDebitDISCloseNoteLetterSC>; }

                }

                if (objList != null)
                {
                    // Printer output stores the list in _ItemSource and registers MsBoxClose on
                    // MyMessageHelper.Closed before showing the alignment confirmation.
                    // Registering first ensures the close of that box reaches MsBoxClose.
                    if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PRINTER)
                    {
                        BOBackgroung = null;
                        objPrinting = new PrintingLetters();

                        if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PRINTER)
                        {
                            _ItemSource = _LstData;
                            _MsgClose = new EventHandler(MsBoxClose);
                            MyMessageHelper.Closed += _MsgClose;
                            MyMessageBox ms = MyMessageHelper.ShowConfirmation("Check the printer Allignment.");
                        }
                    }
                    else if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.EXCEL)
                    {
                        // Excel output renders the common letter list for the debit window and the
                        // dormant list for every other window.
                        if (_LocalWindowType == WindowType.LetterCommonDebitDISCloseNoteLetter)
                        {
                            RenderCommonDebitDISCloseNoteLetter(_LstCommLetterSC);
                        }
                        else
                        {
                            RenderExportedDocumentViewer(_LstData);
                        }
                    }
                    else
                    {
                        // Every other output type first builds _lstResponse through the
                        // configuration class that matches the window type.
                        string Foldername;
                        if (_LocalWindowType == WindowType.LetterCommonDebitDISCloseNoteLetter)
                        {
                            CommonLetterConfig CommladetterC = new CommonLetterConfig();
                            _lstResponse = CommladetterC.CommonLetterConfiguration(_LstCommLetterSC, _RptDormantCommonDebitDISCloseNoteLetterParamSC);
                        }
                        else
                        {
                            DormantCommonDebitDISCloseNoteLetterConfig Cladetter = new DormantCommonDebitDISCloseNoteLetterConfig();
                            _lstResponse = Cladetter.DormantCommonDebitDISCloseNoteLetterConfiguration(_LstData, _RptDormantCommonDebitDISCloseNoteLetterParamSC);
                        }

                        Foldername = string.Empty;

                        if (_RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.HTML || _RptDormantCommonDebitDISCloseNoteLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                        {
                            // The suggested name is CFILENAME, an underscore, and the current time
                            // in yyyyMMdd_HHmmss form. This gives each export a distinct default
                            // name to the second.
                            string Fileshare = string.Format("{0}_{1}", _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME, DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                            SaveFileDialog ObjSFD = new SaveFileDialog() { FileName = Fileshare };
                            if (ObjSFD.ShowDialog() == true)
                            {
                                // The chosen path is treated as a folder. A new path is created as
                                // a directory. An existing file resolves to its parent directory,
                                // and an existing directory is used as it is. Cancelling the
                                // dialog renders nothing.
                                if (!Directory.Exists(ObjSFD.FileName) && !System.IO.File.Exists(ObjSFD.FileName))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(ObjSFD.FileName);
                                    Foldername = ObjSFD.FileName;
                                }
                                else
                                {
                                    Foldername = System.IO.File.Exists(ObjSFD.FileName) ? Path.GetDirectoryName(ObjSFD.FileName) : ObjSFD.FileName;
                                }
                                RenderExportedLetter(Foldername);
                            }
                        }
                        else
                        {
                            // Output types other than HTML and PDF render without a target folder.
                            RenderExportedLetter(null);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
