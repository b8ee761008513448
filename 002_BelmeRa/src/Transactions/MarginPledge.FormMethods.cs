/*
 * Holds the helper steps behind a margin pledge form: checking the pledge rows against the grid
 * columns that are shown, resetting form and grid state, and building the parameter objects sent
 * to the transaction service. The form keeps shared state in PledgeData, DgvISINData,
 * DgvHoldingData, MarginPledgeList and the cached client list, and most methods read or replace
 * these rather than pass values along. Loading runs through asynchronous service calls (client
 * list, pledge details), with lists shown for picking in the shared SearchPanel. SetControlStatus
 * switches between locking the grid and enabling the panel items, and several methods return true
 * only so callers can chain them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using Ionic.Zip;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.API.Native;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using BelmeRa.Model.Masters.Client;
using System.Data;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for MarginPledge.xaml
    /// </summary>
    public partial class MarginPledge : BaseControl, IBaseControl
    {     
        /// <summary>
        /// Walks every row of DgvISINData in order and stops at the first failing check, showing
        /// that one message and returning false. Each check applies only while its column is
        /// visible, so hiding a column drops that requirement. An empty collection passes and
        /// returns true.
        /// </summary>
        private bool ValidateMandatoryFields()
        {
            using (var item = DgvISINData.GetEnumerator())
            {
                while (item.MoveNext())
                {
                    var Pledge = item.Current;

                    // The quantity is checked as text so that an unset value reads as blank; the
                    // certificate and demat columns test the same field but show different
                    // messages.
                    if (dgvClmCertificateNo.Visible)
                    {
                        if (string.IsNullOrWhiteSpace((Convert.ToString(Pledge.NQUANTITY))))
                        {
                            ShowInformation(GeneralMessages.MandatoryFieldsMessage);
                            return false;
                        }
                    }

                    if (dgvClmDematQty.Visible)
                    {
                        if (string.IsNullOrWhiteSpace((Convert.ToString(Pledge.NQUANTITY))))
                        {
                            ShowInformation(MarginPledgeMessages.EnterQty);
                            return false;
                        }
                    }

                    // The pledge type is required only for rows whose identifier is still null and
                    // only while its column is shown.
                    if(Pledge.CIdentifier == null)
                    {
                        if (dgvClmIsinPledgeType.Visible)
                        {                                
                            if (string.IsNullOrWhiteSpace((Convert.ToString(Pledge.CIdentifier))))
                            {
                                ShowInformation(MarginPledgeMessages.SelectPledgeType);
                                return false;
                            } 
                        }
                    }                                             

                    // The checks below run only for rows of the two margin pledge kinds; rows of
                    // any other identifier skip them.
                    if (Pledge.CIdentifier == DataIdentifier.MarginPledge || Pledge.CIdentifier == DataIdentifier.MarginPledgeMultiple)
                    {
                        if (dgvClmCMASeries.Visible)
                        {
                            // This compares against the literal text "NULL", not a null reference,
                            // so a series that is actually null passes this check.
                            if (Pledge.CEXCHANGEDID == "NULL")
                            {
                                ShowInformation(MarginPledgeMessages.SelectIsinSeries);
                                return false;
                            }
                        }
                        if (dgvClmNCCID.Visible)
                        {
                            // A CMA id of zero counts as not entered.
                            if (Pledge.NCCID == 0)
                            {
                                ShowInformation(MarginPledgeMessages.EnterCMAID);
                                return false;
                            }
                        }
                        if (dgvClmCUCC.Visible)
                        {
                            if (string.IsNullOrWhiteSpace(Convert.ToString(Pledge.CUCC)))
                            {
                                ShowInformation(GeneralMessages.SelectUCC);
                                return false;
                            }
                        }
                        if (dgvClmCSEGMENTCODE.Visible)
                        {
                            if (string.IsNullOrWhiteSpace(Convert.ToString(Pledge.CSEGMENTCODE)))
                            {
                                ShowInformation(MarginPledgeMessages.ProfileErrorMessage);
                                return false;
                            }
                        }
                        if (dgvClmCCMID.Visible)
                        {
                            if (string.IsNullOrWhiteSpace(Convert.ToString(Pledge.CCMID)))
                            {
                                ShowInformation(MarginPledgeMessages.EnterCmOrTm);
                                return false;
                            }
                        }
                        if (dgvClmCTMID.Visible)
                        {
                            if (string.IsNullOrWhiteSpace(Convert.ToString(Pledge.CTMID)))
                            {
                                ShowInformation(MarginPledgeMessages.InvalidUCCError);
                                return false;
                            }
                        }

                        if (Pledge.CIdentifier == DataIdentifier.MarginPledge || Pledge.CIdentifier == DataIdentifier.MarginPledgeMultiple)
                        {
                            // The TMID is trimmed before its length is tested, so " AB1234567 "
                            // trims to nine characters and is rejected, while a null TMID passes.
                            if (Pledge.CTMID != null && Pledge.CTMID.Trim().Length > 8)
                            {
                                ShowInformation(MarginPledgeMessages.UCCLenghtMessage);
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Pending edits are cancelled only when a saved record is loaded (PRFNO set and non-zero),
        /// and before PledgeData is replaced, since the old object is no longer reachable
        /// afterwards. The form then ends locked, with the profile button off, an empty record, an
        /// unbound grid and no current detail. Always returns true.
        /// </summary>
        private bool ClearForm()
        {

            if (PledgeData.PRFNO != null)
                if (PledgeData.PRFNO != 0)
                {
                    PledgeData.CancelEdit();
                    MyTableView.CancelEditExtended();
                }

            // With OnlyPanel left false this locks the grid, its add and delete buttons and the
            // three editable columns.
            SetControlStatus(false);

            btnProfile.IsEnabled = false;
            PledgeData = new MarginPledgeDetailsSC();
            dgvGrid.ItemsSource = null;
            CurrentDetailSC = null;

            return true;
        }

        /// <summary>
        /// With no list, an empty list or a single pledge, details are requested directly with the
        /// "LOAD" pager option; with two or more, the list is shown in the search panel keyed on
        /// sequence number so one can be picked.
        /// </summary>
        private bool PledgeApprove()
        {
            if (MarginPledgeList == null || MarginPledgeList.Count == 0 || MarginPledgeList.Count == 1)
            {
                PledgeSeries(null, "LOAD", null);
            }
            else
            {
                SearchDataNew(MarginPledgeList,"NPLEDGESEQUENCENO");
            }
            return true;
        }

        /// <summary>
        /// The ISIN rows become null rather than an empty collection, while the holding and UCC
        /// lists get fresh empty collections and the record is replaced. SomeDataChanges runs this
        /// when its warning closes.
        /// </summary>
        private bool ClearDgvISINData()
        {
            DgvISINData = null;
            DgvHoldingData = new ObservableCollection<MarginPledgeHoldingSC>();
            DgvUcc = new ObservableCollection<UCCClientInfoSC>();
            PledgeData = new MarginPledgeDetailsSC();
            return true;
        }

        /// <summary>
        /// Appends one line of the form "message : MM-dd-yyyy : HH:mm:ss tt : param" to a daily
        /// file named LogPath plus the date as MMddyyyy plus ".log" under CDSLD\Log in the
        /// application folder. The date is turned to text and parsed back only to reformat it. The
        /// file is opened for append with read and write sharing so other writers can keep it open.
        /// File.Open throws if the folder does not exist.
        /// </summary>
        private void CreateLog(string MessageOrCreated, string LogPath, string Param)
        {
            string message = MessageOrCreated + " : " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("MM-dd-yyyy") + " : " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss tt") + " : " + Param;
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"\CDSLD\Log\" + LogPath + Convert.ToDateTime(DateTime.Today.ToString()).ToString("MMddyyyy") + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            { sw.WriteLine(message); sw.Close(); }
        }

        /// <summary>
        /// Each call builds a new value from the current date-time text, a new GUID and a trailing
        /// "n", stores it in webpledgepassword and returns it.
        /// </summary>
        private string webpledgeparam()
        {
            webpledgepassword = String.Format("{0}{1}", DateTime.Now, Guid.NewGuid().ToString() + "n");
            return webpledgepassword;
        }

        /// <summary>
        /// Returns false only on the approve screen when a maker is recorded and differs from the
        /// current login name; a record with no maker, or any other screen, gives true.
        /// </summary>
        private bool CheckCurrentCurrentScreenCondition()
        {
            if (CurrentScreen == DataIdentifier.MarginPledgeApproveData)
            {
                if (PledgeData.CMAKER != null)
                {
                    if (PledgeData.CMAKER != User.Current.LoginName)
                    {
                        return false;
                    }
                }

                return true;
            }

            return true;
        }

        /// <summary>
        /// Rows marked D are dropped before building the text, so deleted rows are never sent. The
        /// result is also kept in mMarginPledgeParam.
        /// </summary>
        private MarginPledgeParam GetPledgeParam()
        {
            Dictionary<MarginPledgeISINSC, RowState> RowStates = MyTableView.GetRowStates<MarginPledgeISINSC>(true);
            Dictionary<MarginPledgeISINSC, RowState> PledgeRows = RowStates.Where(t => t.Value != RowState.D).ToDictionary(t => t.Key, t => t.Value);

            mMarginPledgeParam = new MarginPledgeParam
            {
                SerialNo = PledgeData.PRFNO,
                FirmNumber = cboDpId.SelectedFirmNumber,
                ClientBoid = PledgeData.CPLEDGORBOID
            };

            string PDC = PledgeData.DPLEDGEEXPDATE.ToString("MM-dd-yyyy");

            // A null agreement number is replaced on PledgeData itself, not just in the text built
            // below.
            if (PledgeData.CAGREEMENTNO == null)
                PledgeData.CAGREEMENTNO = string.Empty;

            mMarginPledgeParam.IFileName =
                string.Join(Environment.NewLine,
                    PledgeRows.Select(item =>
                                            item.Value == RowState.I
                                            ? item.Key.CFEESCODE
                                            : item.Key.CFIELD920 + "|" +
                                            item.Key.CSTATUSCODE + "|" +
                                            item.Key.CTRADINGENABLE + "|" +
                                            item.Key.CTRADINGCODE1 + "|" +
                                            item.Key.CTRADINGCODE2 + "|" +
                                            item.Key.CSEGMENT + "|" +
                                            item.Key.NMIN + "|" +
                                            item.Key.NMAX + "|" +
                                            Math.Round(item.Key.NREQQTY, 0) + "|" +
                                            PDC + "|" +
                                            PledgeData.CAGREEMENTNO
                    ).ToArray()
                );

            return mMarginPledgeParam;
        }

        /// <summary>
        /// Copies the BOID, name and fees code from the chosen client, or clears all three when the
        /// selection is null; nothing changes when there is no PledgeData.
        /// </summary>
        private void ClientSelected(ClientDetailsSC SelectedClient)
        {
            if (PledgeData != null)
            {
                if (SelectedClient != null)
                {
                    PledgeData.CPLEDGORBOID = SelectedClient.CCLIENTBOID;
                    PledgeData.CCLIENTNAME = SelectedClient.CCLIENTNAME;
                    PledgeData.CFEESCODE = SelectedClient.CFEESCODE;
                }
                else
                {
                    PledgeData.CPLEDGORBOID = null;
                    PledgeData.CCLIENTNAME = null;
                    PledgeData.CFEESCODE = null;
                }
            }
        }
     
        /// <summary>
        /// Shared by the client and pledge pickers: the panel is loaded with the list and the
        /// column path, given two column widths and then shown.
        /// </summary>
        private void SearchDataNew(IList Hierarchyrecords, string ColPath)
        {

            SearchPanel.Initialize(Hierarchyrecords, ColPath);
            SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// The first call subscribes the completion handler and starts an asynchronous fetch for
        /// the selected firm; IsLoading is reset here only on the cached path, where the stored
        /// _Clients list is shown at once.
        /// </summary>
        private void LoadClient()
        {
            IsLoading = true;

            if (_Clients == null)
            {
                HelpersSrv.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
                HelpersSrv.GetClientListAsync(cboDpId.SelectedFirmNumber, null, true, false);
            }
            else
            {
                SearchDataNew(_Clients,"NewAccordion");
                IsLoading = false;
            }
        }

        /// <summary>
        /// The two modes are exclusive: with OnlyPanel false only the grid, its add and delete
        /// buttons and the three editable columns follow Flag. With OnlyPanel true only the panel
        /// items follow Flag, while btnAdd takes the opposite value.
        /// </summary>
        private void SetControlStatus( bool Flag, bool OnlyPanel = false)
        {
            if (!OnlyPanel)
            {
                MyControlManager.IsEnabled(this, "dgvGrid", Flag);
                MyTableView.AllowAddButton = Flag;
                MyTableView.AllowDeleteButton = Flag;

                if (Flag) 
                {
                    // These column lookups use the DataIdentifier keys, so those keys must match
                    // the grid's column names.
                    dgvGrid.Columns[DataIdentifier.colnameInputQty].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    dgvGrid.Columns[DataIdentifier.colnameConfirmedQty].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    dgvGrid.Columns[DataIdentifier.colnameStatusDescription].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                }               
                else
                {
                    dgvGrid.Columns[DataIdentifier.colnameInputQty].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    dgvGrid.Columns[DataIdentifier.colnameConfirmedQty].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    dgvGrid.Columns[DataIdentifier.colnameStatusDescription].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                }

            }
            else
            {
                MarginPledgeProfile.IsEnabled = Flag; 
                MarginPledgeSome.IsEnabled = Flag;
                MarginPledgeHistory.IsEnabled = Flag;
                MarginPledgeSelectedDateSummary.IsEnabled = Flag;
                btnAdd.IsEnabled = !Flag;
                MarginPledgeAllOrSome.IsEnabled = Flag; 
                MarginPledgeAllOrSomeSelectedDate.IsEnabled = Flag;
                MarginPledgeSummary.IsEnabled = Flag;
            }

        }

        /// <summary>
        /// With a pledge, the request targets that pledge's firm, serial, BOID and sequence number.
        /// Without one, serial and sequence are zero and the firm is zero for multi-DP companies,
        /// otherwise the current firm. For example, PledgeApprove passes no pledge with "LOAD" and
        /// no conformload, so CONFORMLOAD stays null and "LOAD" is sent as the second argument.
        /// </summary>
        private void PledgeSeries(MarginPledgeSC objPledge, string PagerOption, string conformload = null)
        {
            MarginPledgeParam objParam;
            if (objPledge != null)
            {
                objParam = new MarginPledgeParam()
                {
                    FirmNumber = objPledge.NFIRMNUMBER,
                    SerialNo = objPledge.NSERIALNO.Value,
                    ClientBoid = objPledge.CPLEDGORBOID,
                    PagerOption = PagerOption,
                    SequenceNo = objPledge.NPLEDGESEQUENCENO
                };
            }
            else
            {
                objParam = new MarginPledgeParam()
                {
                    FirmNumber = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                    SerialNo = 0,
                    SequenceNo = 0,
                    PagerOption = PagerOption,
                    CONFORMLOAD = string.IsNullOrEmpty(conformload) ? null : "LOAD"
                };

            }
            // The second argument is conformload when given, otherwise the pager option.
            TransactionsSrv.GetMarginPledgeDetailsAsync(objParam, string.IsNullOrEmpty(conformload) ? PagerOption : conformload);

        }

        /// <summary>
        /// All three lists are read from index 0 of the container by type. The chosen subtype is
        /// the first with type code 1, or null when none matches, and the pledge types are bound to
        /// dgvPledgeType.
        /// </summary>
        private void MarginPledgeGridDataProcessing(ListContainer ListData)
        {
            MarginPledgeList = ListData.GetSourceOfType<List<MarginPledgeSC>>(0);
            mPledgeType = ListData.GetSourceOfType<List<MarginPledgeTypeSC>>(0);
            mPledgeSubType = ListData.GetSourceOfType<List<MarginPledgeSubTypeSC>>(0);
            if(mPledgeSubType != null)
            {
                mSelectedPledgeSubType = mPledgeSubType.Where(t => t.NMARGINPLEDGETYPECODE == 1).FirstOrDefault();
            }
            

            dgvPledgeType.ItemsSource = mPledgeType;
            
        }

        /// <summary>
        /// The row is matched to a holding by ISIN; without a match it is left untouched. With a
        /// holding of 100, an imported 120 flags the row and shows a warning that clears the ISIN
        /// data on closing, while 100 clears the flag.
        /// </summary>
        private void SomeDataChanges(MarginPledgeISINSC Pledge, double NqtyExcel)
        {
            var objCMSS = DgvHoldingData.Where(t => t.CHOLDINGISIN == Pledge.CISINCODE).FirstOrDefault();
            if (objCMSS != null)
            {
                if (NqtyExcel > objCMSS.NHOLDINGQTY)
                {
                    Pledge.Metadata = true;
                    ShowInformation(GeneralMessages.PledgeExceed, vOnClosingAction: () => { ClearDgvISINData(); });
                }
                else
                {
                    Pledge.Metadata = false;
                }
            }

        }


        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class DataIdentifier
        {
            internal const string MarginPledge = nameof(MarginPledge);
            internal const string MarginPledgeApproveData = nameof(MarginPledgeApproveData);
            internal const string MarginPledgeMultiple = nameof(MarginPledgeMultiple);
            internal const string colnameConfirmedQty = nameof(colnameConfirmedQty);
            internal const string colnameInputQty = nameof(colnameInputQty);
            internal const string colnameStatusDescription = nameof(colnameStatusDescription);
        }
        internal static class MarginPledgeMessages
        {
            internal const string EnterCMAID = nameof(EnterCMAID);
            internal const string EnterCmOrTm = nameof(EnterCmOrTm);
            internal const string EnterQty = nameof(EnterQty);
            internal const string InvalidUCCError = nameof(InvalidUCCError);
            internal const string ProfileErrorMessage = nameof(ProfileErrorMessage);
            internal const string SelectIsinSeries = nameof(SelectIsinSeries);
            internal const string SelectPledgeType = nameof(SelectPledgeType);
            internal const string UCCLenghtMessage = nameof(UCCLenghtMessage);
        }
        internal static class GeneralMessages
        {
            internal const string MandatoryFieldsMessage = nameof(MandatoryFieldsMessage);
            internal const string PledgeExceed = nameof(PledgeExceed);
            internal const string SelectUCC = nameof(SelectUCC);
        }
    }


}
