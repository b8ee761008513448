/*
 * Builds the internal rejection letter reports and fills the from/to range and client selection
 * that feed them. Generate walks each service response in _staticReportMessage and sends
 * client-list responses to ReportModel and all others to GenerateStatement. The range ends come
 * from search edits named FIRSTFILE and LASTFILE. Each end is checked against the cached
 * _mySelection list or fetched by an asynchronous service call picked by CurrWindowType, and the
 * completion handlers here pass the result on with a Tuple of edit name and a cache flag. The
 * shared parameter object _RptInternalRejectionAndClientModifyLetterParamSC is written by all of
 * these paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using System.Linq;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Editors.Validation.Native;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for InternalRejectionLetters.xaml
    /// </summary>
    public partial class InternalRejectionLetters : ReportLogic, IBaseControl
    {
        /// <summary>
        /// Check editor captured by chkSlider_Loaded; until that runs, _ChkUDS_Changed returns
        /// without touching the parameters.
        /// </summary>
        private DevExpress.Xpf.Editors.CheckEdit _ChkNormalAdvancedSlider;
        /// <summary>
        /// Passed unchanged to ReportModel.CallXtraReportClientlist as its header/footer argument.
        /// </summary>
        private string _headerFooterName;
        /// <summary>
        /// Produces one output per response: BRD responses each get a fresh ReportModel and the
        /// client-list report, and every other identity is treated as statement data. The as-casts
        /// yield null when DataList holds a different list type, and PasswordScheme is passed
        /// through untouched.
        /// </summary>
        void Generate(string PasswordScheme = null)
        {
            foreach (ReportServiceResponse resp in _staticReportMessage)
            {
                if (resp.Identity == ReportIdentity.BRD)
                {
                   
                    ReportModel _ReportModel = new ReportModel();
                    // The tab title passed on is Constants.Report joined to base.TabHeader, and
                    // the whole response list goes along with the current one.
                    _ReportModel.CallXtraReportClientlist(resp.DataList as List<ReportClientListSC>, PasswordScheme, resp.FileName, _RptInternalRejectionAndClientModifyLetterParamSC, _mySelectedCompanySC, this, _staticReportMessage, _headerFooterName, Constants.Report + base.TabHeader);

                }
                else
                {
                    GenerateStatement(resp.DataList as List<RptInternalRejectionAndClientModifyLetterSC>, PasswordScheme, resp.FileName);
                }
            }

        }

        /// <summary>
        /// Applies the normal/UDS switch to the parameters. Both branches set NONE true and CODE
        /// and ALPHA false; only UDS differs. Unchecked cancels any grid edit and plays HideSearch.
        /// Checked starts a fresh client list, opens the grid for editing and plays ShowSearch.
        /// IsChecked must hold a value here, because .Value on a null bool? throws.
        /// </summary>
        void _ChkUDS_Changed()
        {
            if (_ChkNormalAdvancedSlider == null) return;

            if (!_ChkNormalAdvancedSlider.IsChecked.Value)
            {
                _RptInternalRejectionAndClientModifyLetterParamSC.UDS = false;
                _RptInternalRejectionAndClientModifyLetterParamSC.NONE = true;
                _RptInternalRejectionAndClientModifyLetterParamSC.CODE = false;
                _RptInternalRejectionAndClientModifyLetterParamSC.ALPHA = false;
                udsControl.dgvUDSSearchView.CancelEdit();
                (Resources["HideSearch"] as Storyboard).Begin();
            }
            else
            {
                _RptInternalRejectionAndClientModifyLetterParamSC.UDS = true;

                _RptInternalRejectionAndClientModifyLetterParamSC.NONE = true;
                _RptInternalRejectionAndClientModifyLetterParamSC.CODE = false;
                _RptInternalRejectionAndClientModifyLetterParamSC.ALPHA = false;
                // An empty collection makes each UDS session start with no clients carried over
                // from the last one.
                udsControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                udsControl.dgvUDSSearchView.BeginEdit();
                (Resources["ShowSearch"] as Storyboard).Begin();
            }
        }

        /// <summary>
        /// Keeps the selected-clients list in step with the UDS grid. Deleting a row unchecks every
        /// entry in _mySelectedClientsCollection whose nClientId matches, so duplicates of one
        /// client are all cleared.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                SelectedClientSC toRmv = e.Row as SelectedClientSC;
                if (_mySelectedClientsCollection != null)
                {
                    // ToList is needed because ForEach exists on List, not on the IEnumerable that
                    // Where returns.
                    _mySelectedClientsCollection.Where(t => t.nClientId == toRmv.nClientId).ToList()
                        .ForEach(t => t.IsChecked = false);
                }
            }
        }

        /// <summary>
        /// F2 in the BOID column reloads clients. A negative focused row handle means no ordinary
        /// data row is focused, so the key is ignored.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (udsControl.dgvUDSSearchView.FocusedRowHandle < 0) return;

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (udsControl.dgvUDSSearch.CurrentColumn.FieldName == "BOID")
                {
                    LoadSelectedClients(Constants.FromClientFolioNo);
                }
            }
        }



        /// <summary>
        /// When switched on, fetches the client list from the service only if
        /// AllClientDetails.ActualClients has not been loaded yet, and otherwise reuses it. When
        /// switched off, it checks chkAll. A null new value is ignored, and any non-null value must
        /// be a bool for the cast.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    if (AllClientDetails.ActualClients == null)
                    {
                        LoadSelectedClients(Constants.FromClientFolioNo);
                    }
                    else
                    {
                        GetClientListForInternalRejection(Constants.FromClientFolioNo);
                    }
                }
                else
                {
                    AllClientDetails.chkAll.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Called when a row is picked in the search panel. Identity FIRSTFILE sets SelectionFrom
        /// and LASTFILE sets SelectionTo. Any other identity, or an item that is not an
        /// RptInternalRejectionSelectionSC, changes nothing.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                if (e.Identity != null)
                {
                    RptInternalRejectionSelectionSC RejectionParam = e.GridSelectedItem as RptInternalRejectionSelectionSC;
                    if (RejectionParam != null)
                    {
                        if (Convert.ToString(e.Identity) == "FIRSTFILE")
                        {
                            _RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom = Convert.ToString(RejectionParam.Selection);
                        }
                    }

                    if (RejectionParam != null)
                    {
                        if (Convert.ToString(e.Identity) == "LASTFILE")
                        {
                            _RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo = Convert.ToString(RejectionParam.Selection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the edit loses focus or Enter is pressed, and skips blank text. With
        /// _mySelection cached, the text is matched locally. Without it, the text goes to the
        /// service as a filter, and the answer arrives later through the completion handlers.
        /// </summary>
        private void TxtFrom_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed
                )
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (_mySelection != null)
                    {
                        // Exact string match on Selection; FirstOrDefault gives null when nothing
                        // matches, which clears that end of the range before the message appears.
                        RptInternalRejectionSelectionSC RejectionNo = _mySelection.Where(t => t.Selection == Convert.ToString(e.Value)).FirstOrDefault();

                        // Only the names FIRSTFILE and LASTFILE are handled; an edit with any
                        // other name is validated against nothing.
                        if ((sender as MySimpleSearchEdit).Name == "FIRSTFILE")
                        {
                            ValidateRejectionfrommessage(RejectionNo);
                            if (RejectionNo == null)
                            {
                                ShowInformation(Constants.InvalidFeedingFrom);
                                return;
                            }
                        }
                        else if ((sender as MySimpleSearchEdit).Name == "LASTFILE")
                        {
                            ValidateRejectionTomessage(RejectionNo);
                            if (RejectionNo == null)
                            {
                                ShowInformation(Constants.InvalidFeedingTo);
                                return;
                            }
                        }
                    }

                    else
                    {

                        // The completion handlers clear IsLoading when the reply arrives.
                        IsLoading = true;
                        // Item1 names the edit that asked; Item2 false tells
                        // GetselectionDetailsForInternalReject not to cache the reply in
                        // _mySelection.
                        Tuple<string, bool> InfoToPass = new Tuple<string, bool>((sender as MySimpleSearchEdit).Name, false);

                        // Each window type maps to one service method. The DRF variants take the
                        // text as a string filter, while the serial and pledge variants below also
                        // send nInstId and need the text to be an integer, since Convert.ToInt32
                        // throws on non-numeric text.
                        if (CurrWindowType == WindowType.INTERNALREJECTIONDEMATLETTER)
                        {
                            _reportService.GetDRFDetailsForInternalRejectionDematLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, Convert.ToString(e.Value), InfoToPass);
                        }

                        if (CurrWindowType == WindowType.INTERNALREJECTIONREMATLETTER)
                        {

                            _reportService.GetDRFDetailsForInternalRejectionRematLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, Convert.ToString(e.Value), InfoToPass);
                        }


                        if (CurrWindowType == WindowType.DESTATINTERNALREJECTION)
                        {

                            _reportService.GetDRFDetailsForInternalRejectionDestatLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, Convert.ToString(e.Value), InfoToPass);
                        }

                        if (CurrWindowType == WindowType.RESTATINTERNALREJECTION)
                        {

                            _reportService.GetDRFDetailsForInternalRejectionRestatLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, Convert.ToString(e.Value), InfoToPass);
                        }

                        if (CurrWindowType == WindowType.SERIALCERTIFICATEINTERNALREJECTIONADDDEMATLETTER)
                        {

                            _reportService.GetSerialNoDetailsForInternalRejectionDematLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, _RptInternalRejectionAndClientModifyLetterParamSC.nInstId, Convert.ToInt32(e.Value), InfoToPass);



                        }

                        if (CurrWindowType == WindowType.PLEDGEINTERNALREJECTIONADDDEMATLETTER)
                        {

                            _reportService.GetPledgeNoDetailsForInternalRejectionPledgeLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, _RptInternalRejectionAndClientModifyLetterParamSC.nInstId, Convert.ToInt32(e.Value), InfoToPass);



                        }


                    }

                }
            }
        }

        /// <summary>
        /// With no cached list, LoadData fetches the full list and opens the panel once it arrives.
        /// With a cached list, the panel opens at once over it.
        /// </summary>
        private void TxtFrom_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_mySelection == null)
                LoadData(true, (sender as MySimpleSearchEdit).Name);
            else
            {
                SearchPanel_RowSearched(_mySelection, (sender as MySimpleSearchEdit).Name);
            }
        }

        /// <summary>
        /// Same dispatch by CurrWindowType as TxtFrom_Validate but with a null filter, so the full
        /// list is requested. IsShowInformation travels as Item2. When it is true, the reply is
        /// cached in _mySelection and shown in the search panel.
        /// </summary>
        private void LoadData(bool IsShowInformation, string _ID = null)
        {
            IsLoading = true;
            Tuple<string, bool> InfoToPass = new Tuple<string, bool>(_ID, IsShowInformation);
            if (CurrWindowType == WindowType.INTERNALREJECTIONDEMATLETTER)
            {

                _reportService.GetDRFDetailsForInternalRejectionDematLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, null, InfoToPass);
            }

            if (CurrWindowType == WindowType.INTERNALREJECTIONREMATLETTER)
            {

                _reportService.GetDRFDetailsForInternalRejectionRematLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, null, InfoToPass);
            }


            if (CurrWindowType == WindowType.DESTATINTERNALREJECTION)
            {

                _reportService.GetDRFDetailsForInternalRejectionDestatLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, null, InfoToPass);
            }

            if (CurrWindowType == WindowType.RESTATINTERNALREJECTION)
            {

                _reportService.GetDRFDetailsForInternalRejectionRestatLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, null, InfoToPass);
            }

            if (CurrWindowType == WindowType.SERIALCERTIFICATEINTERNALREJECTIONADDDEMATLETTER)
            {

                _reportService.GetSerialNoDetailsForInternalRejectionDematLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, _RptInternalRejectionAndClientModifyLetterParamSC.nInstId, null, InfoToPass);


            }

            if (CurrWindowType == WindowType.PLEDGEINTERNALREJECTIONADDDEMATLETTER)
            {

                _reportService.GetPledgeNoDetailsForInternalRejectionPledgeLetterAsync(_RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, _RptInternalRejectionAndClientModifyLetterParamSC.nInstId, null, InfoToPass);


            }
        }

        /// <summary>
        /// Copies the chosen record's Selection into SelectionFrom, or clears it when given null.
        /// </summary>
        void ValidateRejectionfrommessage(RptInternalRejectionSelectionSC RejectionNo)
        {
            if (RejectionNo != null)
            {
                _RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom = RejectionNo.Selection;
            }
            else
                _RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom = null;

        }

        /// <summary>
        /// Same as the from variant, for SelectionTo.
        /// </summary>
        void ValidateRejectionTomessage(RptInternalRejectionSelectionSC RejectionNo)
        {
            if (RejectionNo != null)
            {
                _RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo = RejectionNo.Selection;
            }

            else
                _RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo = null;
        }

        /// <summary>
        /// Routes a service reply. With Item2 true the list is cached, even when null, and shown.
        /// Otherwise more than one match opens the panel so the user can choose, exactly one fills
        /// the end, and none shows NoRecordFound and clears the end. For example, text "12"
        /// matching three records opens the panel, and matching one sets that end to its Selection.
        /// Any Item1 other than FIRSTFILE is treated as the to end.
        /// </summary>
        void GetselectionDetailsForInternalReject(List<RptInternalRejectionSelectionSC> RejectList, Tuple<string, bool> infoPassed)
        {
            if (infoPassed.Item2 == true)
            {                
                _mySelection = RejectList;
                SearchPanel_RowSearched(_mySelection, infoPassed.Item1);
            }
            else
            {
                if (RejectList != null)
                {
                    if (RejectList.Count > 1)
                    {
                        SearchPanel_RowSearched(RejectList, infoPassed.Item1);
                        return;
                    }

                }
                if (infoPassed.Item1 == "FIRSTFILE")
                {
                    if (RejectList == null || RejectList.Count == 0)
                    {
                        ShowInformation(Constants.NoRecordFound);
                        ValidateRejectionfrommessage(null);
                    }
                    else
                    {
                        ValidateRejectionfrommessage(RejectList[0]);
                    }
                        
                }

                else
                {
                    if (RejectList == null || RejectList.Count == 0)
                    {
                        ShowInformation(Constants.NoRecordFound);
                        ValidateRejectionTomessage(null);
                    }
                    else
                    {
                        ValidateRejectionTomessage(RejectList[0]);

                    }
                        
                }                
            }
        }

        /// <summary>
        /// The panel is initialized with the list and column name before it is shown.
        /// </summary>
        void SearchPanel_RowSearched(IList dataList, string columnname)
        {
            SearchPanel.Initialize(dataList, columnname);
            SearchPanel.ShowSearchPanel();
        }

        #region service events

        /// <summary>
        /// Captures the check editor, hooks its value change, enables it and then unhooks Loaded.
        /// WPF can raise Loaded more than once, and without the unhook each extra raise would add
        /// another EditValueChanged handler.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            _ChkNormalAdvancedSlider.IsEnabled = true;
            _ChkNormalAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        #endregion

        #region UI events
        #region checkbox
        /// <summary>
        /// Guards the normal/UDS switch. If any from/to client id or name is filled, rm is hooked
        /// to MyMessageHelper.Closed through _handler and a discard confirmation is shown.
        /// Otherwise, if clients are already selected, rn is hooked and ClearDataSet is confirmed.
        /// With nothing to lose, the switch is applied at once. A null new value is ignored.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;
            _ChkNormalAdvancedSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;
            if (!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CFROMCLIENTNAME))
            {
                _handler = new EventHandler(rm);
                MyMessageHelper.Closed += _handler;

                MyMessageBox msg = MyMessageHelper.ShowConfirmation("Changing option will discard Account Id entered. Do you want to continue? ");
            }
            else
            {
                if (_mySelectedClientsCollection != null && _mySelectedClientsCollection.Count > 0)
                {
                    _handler = new EventHandler(rn);
                    MyMessageHelper.Closed += _handler;
                    MyMessageHelper.ShowConfirmation(Constants.ClearDataSet);
                }
                else
                    _ChkUDS_Changed();
            }
        }
        #endregion
        #region uds search

        /// <summary>
        /// The UDS search button loads clients keyed on Constants.FromClientFolioNo, like F2 in the
        /// BOID column.
        /// </summary>
        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            LoadSelectedClients(Constants.FromClientFolioNo);
        }
        #endregion
        /// <summary>
        /// Passes the edit's own name, so the loaded list is tied to the edit that asked for it.
        /// </summary>
        void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadSelectedClients((sender as MySimpleSearchEdit).Name);
        }


        #endregion

        #region dataservice events

        /// <summary>
        /// Clears IsLoading first so an error does not leave the busy state on. Error is checked
        /// before Result because reading Result of a failed async call throws. UserState carries
        /// the requesting edit name.
        /// </summary>
        void _MainReportSrvClient_GetClientListForInternalRejectionLettersCompleted(object sender, GetClientListForInternalRejectionLettersCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            string ss = e.UserState as string;
            // ActualClients doubles as the cache that chkUDS_EditValueChanged tests before calling
            // the service again; a null result shows NoRecordFound.
            AllClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            if (AllClientDetails.ActualClients != null)
            {
                GetClientListForInternalRejection(ss);
                return;
            }

            ShowInformation(Constants.NoRecordFound);
        }

        /// <summary>
        /// Unpacks the pledge reply. The rejection list is the first source (index 0) in the
        /// ListContainer, and UserState is the Tuple sent with the request, which decides how the
        /// list is used.
        /// </summary>
        void _MainReportSrvClient_GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted(object sender, GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer ls = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptInternalRejectionSelectionSC> RejectionList = ls.GetSourceOfType<List<RptInternalRejectionSelectionSC>>(0);
            Tuple<string, bool> InfoPass = (Tuple<string, bool>)e.UserState;
            GetselectionDetailsForInternalReject(RejectionList, InfoPass);


        }
        /// <summary>
        /// Same shape as the pledge handler, for the demat DRF reply.
        /// </summary>
        void _MainReportSrvClient_GetDRFDetailsForInternalRejectionDematLetterCompleted(object sender, GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer ls = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptInternalRejectionSelectionSC> RejectionList = ls.GetSourceOfType<List<RptInternalRejectionSelectionSC>>(0);
            Tuple<string, bool> InfoPass = (Tuple<string, bool>)e.UserState;
            GetselectionDetailsForInternalReject(RejectionList, InfoPass);
        }
        #endregion
    }

}
