/*
 * Checks the RTA demat letter search criteria held in RRptRTADematLetterSC and fills the DRN and
 * RTA pickers that feed those criteria. Search-box edits for the DRN from/to boxes are checked
 * against a cached DRN list in _rtaDrnList when it exists; otherwise an asynchronous service
 * request is started instead. RTA lists are cached in _newRTADetails.ActualRTAs: MasterCheckBox
 * requests them once, GetList sorts and shows them, and DpDetailsChanged drops the cache so the
 * next MasterCheckBox call requests them again. The parameterless ValidateInputs runs the rules in
 * order and stops at the first one that fails.
 */
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptRTADematSetupAndPendingandRejLetter
    {
        /// <summary>
        /// Each failing rule shows an information message and returns false at once, so only the
        /// first problem is reported; true is returned only when every rule that applies passes.
        /// </summary>
        private bool ValidateInputs()
        {
            //SET UP UPDATE OR PERIOD MARKET SHOULD BE CHOSEN ONE
            if (this._windowType is WindowType.LetDematReport || this._windowType is WindowType.LetRTAMarketReport)
            {
                // The nested ifs fail only when both flags are false: demat and RTA market windows
                // need period or setup date, and also RTA-wise or ISIN-wise.
                if (!RRptRTADematLetterSC.IsPeriaod)
                {
                    if (!RRptRTADematLetterSC.IsSetupdate)
                    {
                        base.ShowInformation(A.cfe94212e3(167939));
                        return false;
                    }
                }
                if (!RRptRTADematLetterSC.IsRTAWISE)
                {
                    if (!RRptRTADematLetterSC.IsISINWISE)
                    {
                        base.ShowInformation(A.cfe94212e3(168062));
                        return false;
                    }
                }
            }
            // A UDS selection must hold at least one entry per CountDrgs; without UDS the stored
            // UDS RTA text is emptied so an earlier pick does not stay in the criteria.
            if (RRptRTADematLetterSC.RTAUDS)
            {
                if (CountDrgs() <= (int)MagicNumbers.Zero)
                {
                    base.ShowInformation(A.cfe94212e3(27989));
                    return false;
                }
            }
            else
            {
                RRptRTADematLetterSC.UDSRTAs = string.Empty;
            }
            // Fails when exactly one end of the DRN range is filled; both blank or both filled
            // pass here, and the message names the missing end.
            if (!string.IsNullOrWhiteSpace(RRptRTADematLetterSC.cDrnNoFrom) &&
                string.IsNullOrWhiteSpace(RRptRTADematLetterSC.cDrnNoTo) ||
                string.IsNullOrWhiteSpace(RRptRTADematLetterSC.cDrnNoFrom) &&
                !string.IsNullOrWhiteSpace(RRptRTADematLetterSC.cDrnNoTo))
            {
                if (string.IsNullOrWhiteSpace(RRptRTADematLetterSC.cDrnNoFrom))
                    base.ShowInformation(A.cfe94212e3(160627));
                else
                    base.ShowInformation(A.cfe94212e3(160668));
                return false;
            }
            if (!string.IsNullOrWhiteSpace(RRptRTADematLetterSC.cDrnNoFrom))
            {
                if (!string.IsNullOrWhiteSpace(RRptRTADematLetterSC.cDrnNoTo))
                {
                    // Both ends are parsed as Int64 and must not descend, e.g. from 500 to 300
                    // fails while 300 to 300 passes; Convert.ToInt64 throws on non-numeric text.
                    if (Convert.ToInt64(RRptRTADematLetterSC.cDrnNoTo) < Convert.ToInt64(RRptRTADematLetterSC.cDrnNoFrom))
                    {
                        base.ShowInformation(A.cfe94212e3(157628));
                        return false;
                    }
                }
            }
            // RTA code range follows the same pairing rule on null, then compares values, e.g.
            // from 20 to 10 fails.
            if (RRptRTADematLetterSC.RTACODE)
            {
                if ((RRptRTADematLetterSC.NFROMRTAID is not null && RRptRTADematLetterSC.NTORTAID is null) ||
                    (RRptRTADematLetterSC.NFROMRTAID is null && RRptRTADematLetterSC.NTORTAID is not null))
                {
                    if (string.IsNullOrWhiteSpace(RRptRTADematLetterSC.NFROMRTAID.ToString()))
                        base.ShowInformation(A.cfe94212e3(168151));
                    else
                        base.ShowInformation(A.cfe94212e3(168196));
                    return false;
                }
                if (!string.IsNullOrWhiteSpace(RRptRTADematLetterSC.NFROMRTAID.ToString()))
                {
                    if (!string.IsNullOrWhiteSpace(RRptRTADematLetterSC.NTORTAID.ToString()))
                    {
                        if (RRptRTADematLetterSC.NTORTAID < RRptRTADematLetterSC.NFROMRTAID)
                        {
                            base.ShowInformation(A.cfe94212e3(168237));
                            return false;
                        }
                    }
                }
            }
            // Names are compared ordinally by character code, so from "B" to "a" passes ('B' is
            // 66, 'a' is 97) but from "b" to "a" fails.
            if (RRptRTADematLetterSC.RTAALPHA)
            {
                if ((RRptRTADematLetterSC.CFROMRTANAME is not null && RRptRTADematLetterSC.CTORTANAME is null) ||
                    (RRptRTADematLetterSC.CFROMRTANAME is null && RRptRTADematLetterSC.CTORTANAME is not null))
                {
                    if (string.IsNullOrWhiteSpace(RRptRTADematLetterSC.CFROMRTANAME))
                        base.ShowInformation(A.cfe94212e3(168306));
                    else
                        base.ShowInformation(A.cfe94212e3(168196));
                    return false;
                }
                if (!string.IsNullOrWhiteSpace(RRptRTADematLetterSC.CFROMRTANAME))
                {
                    if (!string.IsNullOrWhiteSpace(RRptRTADematLetterSC.CTORTANAME))
                    {
                        if (string.Compare(RRptRTADematLetterSC.CTORTANAME, RRptRTADematLetterSC.CFROMRTANAME, StringComparison.Ordinal) < (int)MagicNumbers.Zero)
                        {
                            base.ShowInformation(A.cfe94212e3(168351));
                            return false;
                        }
                    }
                }
                // In name mode a UDS selection is checked again for at least one entry, with its
                // own message.
                if (RRptRTADematLetterSC.RTAUDS)
                {
                    if (CountDrgs() <= (int)MagicNumbers.Zero)
                    {
                        base.ShowInformation(A.cfe94212e3(168428));
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Hooks the UDS checkbox and the UDS grid key handling on the RTA entry view and sets two
        /// field names and their column headers.
        /// </summary>
        void InitUDS()
        {
            this._dgvRTAEntryView.chkUDS.EditValueChanged += chkUDS_EditValueChanged;
            this._dgvRTAEntryView.DgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            this._dgvRTAEntryView.SetFieldNames(A.cfe94212e3(168473), A.cfe94212e3(168490));
            this._dgvRTAEntryView.SetColumnHeaders(A.cfe94212e3(168507), A.cfe94212e3(168520));
        }

        /// <summary>
        /// Returns true, after a message, when RTACode occurs more than once in the UDS grid, e.g.
        /// codes 5, 7, 5 with RTACode 5 count 2; the cast throws if ItemsSource is not an
        /// ObservableCollection&lt;SelectedRTASC&gt;.
        /// </summary>
        private bool ValidateDrns(long RTACode)
        {
            if (((ObservableCollection<SelectedRTASC>)_dgvRTAEntryView.dgUDSSearchView.ItemsSource).Count(x => x.NRTACODE == RTACode) > (int)MagicNumbers.One)
            {

                base.ShowInformation(A.cfe94212e3(168537));
                return true;
            }
            return false;
        }
        private void ddpSearchboxClicked(object sender, SearchEditArgs e)
        {
            ValidateInputs(sender, e);
        }


        /// <summary>
        /// Handles both a typed value in the DRN from/to boxes and the dropdown button of a search
        /// box; other edit types do nothing.
        /// </summary>
        void ValidateInputs(object sender, SearchEditArgs e)
        {

            switch (e.SearchEditType)
            {
                // Only value changes and updates from the data control are handled; other update
                // sources fall through to break with no validity set.
                case SearchEditType.Searchbox when e.UpdateSource is UpdateEditorSource.ValueChanged || e.UpdateSource is UpdateEditorSource.DataControl:
                    var Name = ((MySearchEdit)sender).Name;
                    // The args and the box name travel together as the state object of the
                    // asynchronous request below.
                    var Data = new Tuple<SearchEditArgs, string>(e, Name);
                    if (Name == A.cfe94212e3(168594) || Name == A.cfe94212e3(168617))
                    {
                        // Clearing the From box clears both ends, since a To without a From would
                        // fail ValidateInputs; clearing To clears only To.
                        if (string.IsNullOrWhiteSpace(e.Value))
                        {
                            if (Name == A.cfe94212e3(168594))
                            {
                                RRptRTADematLetterSC.cDrnNoFrom = null;
                                RRptRTADematLetterSC.cDrnNoTo = null;
                            }
                            else
                            {
                                RRptRTADematLetterSC.cDrnNoTo = null;
                            }

                            e.IsValid = true;
                            return;
                        }
                        // Without a cached DRN list the typed number is sent to the service as a
                        // single DRN lookup, and e.IsValid is left unset here.
                        if (_rtaDrnList is null)
                        {
                            _mainReportSrvClient.GetLetRTADematRejListSingleDrnDataAsync(_windowType.ToString(), RRptRTADematLetterSC.NFIRMNUMBER, RRptRTADematLetterSC.DFROMDATE, RRptRTADematLetterSC.DTODATE, Convert.ToInt64(e.Value), Data);
                        }
                        else
                        {

                            // With the cache, a DRN accepted by ValidateDrn is stored in the
                            // matching end; a rejected one marks the editor invalid and clears
                            // ends as in the blank case.
                            if (ValidateDrn(Convert.ToInt64(e.Value), Name))
                            {

                                if (Name == A.cfe94212e3(168594))
                                {
                                    RRptRTADematLetterSC.cDrnNoFrom = e.Value;
                                }
                                else
                                {
                                    RRptRTADematLetterSC.cDrnNoTo = e.Value;

                                }
                                e.IsValid = true;
                            }
                            else
                            {
                                e.IsValid = false;
                                if (Name == A.cfe94212e3(168594))
                                {
                                    RRptRTADematLetterSC.cDrnNoFrom = null;
                                    RRptRTADematLetterSC.cDrnNoTo = null;
                                }
                                else
                                {
                                    RRptRTADematLetterSC.cDrnNoTo = null;
                                }
                                return;
                            }
                        }
                    }
                    break;
                // Without the cache the service is asked with DRN 0; with it, the search panel
                // shows the cached list in three columns of widths 120, 200 and 100, row
                // navigation, no selection box and a read-only first column.
                case SearchEditType.DropdownSearchbox:
                    if (_rtaDrnList is null)
                    {
                        var SearchBoxName = ((MySearchEdit)sender).Name;
                        var Searchdata = new Tuple<SearchEditArgs, string>(e, SearchBoxName);
                        _mainReportSrvClient.GetLetRTADematRejListSingleDrnDataAsync(_windowType.ToString(), RRptRTADematLetterSC.NFIRMNUMBER, RRptRTADematLetterSC.DFROMDATE, RRptRTADematLetterSC.DTODATE, 0, Searchdata);
                    }
                    else
                    {
                        var SName = ((MySearchEdit)sender).Name;
                        SearchPanel.Initialize(_rtaDrnList, SName);
                        SearchPanel.DgvSearchView.SelectionBoxVisible = false;
                        SearchPanel.GridControl.View.NavigationStyle = GridViewNavigationStyle.Row;
                        SearchPanel.SetColumnNames(A.cfe94212e3(168636), A.cfe94212e3(168649), A.cfe94212e3(168520));
                        SearchPanel.SetColumnWidth(120, 200, 100);
                        SearchPanel.GridControl.Columns[0].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        SearchPanel.ShowSearchPanel();
                    }
                    break;

                default:
                    break;
            }
        }



        /// <summary>
        /// With a cached list the DRN must be in it with a positive number; then it must be above
        /// zero, and for the To box not below From, e.g. From "400" and To 350 shows a message,
        /// clears To and returns false.
        /// </summary>
        private bool ValidateDrn(long DrnNo, string FieldName)
        {
            if (_rtaDrnList is not null)
            {
                RptRtaDrnSC ActualDrn1 = this._rtaDrnList.Where(x => x.NDEMATREQUESTNUMBER == DrnNo)?.FirstOrDefault();
                if (ActualDrn1 is null)
                    return false;
                else if (ActualDrn1.NDEMATREQUESTNUMBER <= (int)MagicNumbers.Zero)
                    return false;
            }
            // Without a cache only the sign and the range are checked; Convert.ToInt64 of a null
            // From gives 0, so any positive To then passes.
            if (DrnNo > 0)
            {
                if (FieldName == A.cfe94212e3(168617))
                {
                    if (DrnNo < Convert.ToInt64(RRptRTADematLetterSC.cDrnNoFrom))
                    {
                        base.ShowInformation(A.cfe94212e3(157628));

                        if (FieldName == A.cfe94212e3(168594))
                        {
                            RRptRTADematLetterSC.cDrnNoFrom = null;
                            RRptRTADematLetterSC.cDrnNoTo = null;
                        }
                        else
                        {
                            RRptRTADematLetterSC.cDrnNoTo = null;
                        }
                        return false;
                    }
                }
                return true;
            }
            return false;

        }
        /// <summary>
        /// Sorts the cached RTAs by name or by LONG_DUMMY_ID depending on the mode; if both flags
        /// are set the LONG_DUMMY_ID sort runs last and decides the order.
        /// </summary>
        private void GetList(string FieldName)
        {
            if (RRptRTADematLetterSC.RTAALPHA)
            {
                _newRTADetails.ActualRTAs = _newRTADetails.ActualRTAs?.OrderBy(x => x.CRTANAME).ToList();
            }
            if (RRptRTADematLetterSC.RTACODE)
            {
                _newRTADetails.ActualRTAs = _newRTADetails.ActualRTAs?.OrderBy(x => x.LONG_DUMMY_ID).ToList();
            }


            // In UDS mode, one specific field gets the sorted list in the RTA entry grid directly,
            // skipping the empty check and the ChkBoxEnable reset.
            if (RRptRTADematLetterSC.RTAUDS)
            {
                if (FieldName == A.cfe94212e3(135434))
                {
                    _actualRTAs = _newRTADetails.ActualRTAs;
                    _dgvRTAEntryView.SetRTACollection(_actualRTAs, FieldName);
                    return;
                }
            }

            if (_newRTADetails.ActualRTAs is not null)
            {
                // An empty loaded list shows a message and leaves the current items source
                // unchanged.
                if (_newRTADetails.ActualRTAs.Count is (int)MagicNumbers.Zero)
                {
                    base.ShowInformation(A.cfe94212e3(168662));
                    return;
                }
            }
            // ToList forces the Select, so ChkBoxEnable is set to false on each item; FilteredRTAs
            // is then replaced by the same items ordered by NRTACODE.
            FilteredRTAs = _newRTADetails.ActualRTAs.Select(x => { x.ChkBoxEnable = false; return x; }).ToList();

            FilteredRTAs = _newRTADetails.ActualRTAs.OrderBy(a => a.NRTACODE).ToList();
            _newRTADetails.SetItemsource(FilteredRTAs, FieldName);

        }
        /// <summary>
        /// Requests the RTA list only when nothing is cached, setting IsLoading and passing
        /// FieldName with the request; with a cached list it goes straight to GetList.
        /// </summary>
        void MasterCheckBox(string FieldName)
        {

            if (_newRTADetails.ActualRTAs is null)
            {
                this.IsLoading = true;
                _mainReportSrvClient.GetLetRTADematRejLISTSingleDataAsync(_windowType.ToString(), RRptRTADematLetterSC.NFIRMNUMBER, RRptRTADematLetterSC.DFROMDATE, RRptRTADematLetterSC.DTODATE, FieldName);
            }
            else
            {
                GetList(FieldName);
            }
        }

        /// <summary>
        /// Writes the picked DRN into From or To by comparing Identity with the box name; rows that
        /// are not RptRtaDrnSC, or a null Identity, change nothing, and the value is not run
        /// through ValidateDrn here.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem is not null && e.Identity is not null)
            {
                if (e.GridSelectedItem is RptRtaDrnSC Drn)
                {
                    {
                        if (Convert.ToString(e.Identity) == A.cfe94212e3(168594))
                        {
                            RRptRTADematLetterSC.cDrnNoFrom = Convert.ToString(Drn.NDEMATREQUESTNUMBER);
                        }
                    }
                }
                if (e.GridSelectedItem is RptRtaDrnSC Drn1)
                {

                    {
                        if (Convert.ToString(e.Identity) == A.cfe94212e3(168617))
                        {
                            RRptRTADematLetterSC.cDrnNoTo = Convert.ToString(Drn1.NDEMATREQUESTNUMBER);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Stores and enables the check editor on first load, then unsubscribes Loaded so a later
        /// Loaded event does not attach the value-changed handler a second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {

            _chkNormalAdvancedSlider = (DevExpress.Xpf.Editors.CheckEdit)sender;
            _chkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _chkNormalAdvancedSlider.IsEnabled = true;
            _chkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
        }
        /// <summary>
        /// Ticks the UDS checkbox on the RTA details whenever raised, whatever the sender's state.
        /// </summary>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            _newRTADetails.chkUDS.IsChecked = true;
        }
        /// <summary>
        /// Clears the RTA details and drops the cached list, so the next MasterCheckBox call sends
        /// a fresh service request.
        /// </summary>
        private void DpDetailsChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            _newRTADetails.ClearAll();
            _newRTADetails.ActualRTAs = null;
        }
    }

}
