/*
 * Loads and filters status rows for one of four window modes fixed at construction. The
 * constructor subscribes to the service's completion event, sets the criteria object as
 * DataContext and lays out the grid. RefreshData then puts the mode's option code into the
 * criteria and starts the asynchronous service call. The completion handler deserializes the reply
 * into _lstDetails and calls ShowData, which filters that cached list by NOPTION and mode, so
 * changing the selection re-filters locally without a new call. Dispose detaches handlers and
 * nulls fields, so no member should be used after it.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for StatusForm.xaml
    /// </summary>
    public partial class StatusForm : BaseControl, IBaseControl
    {
        /// <summary>
        /// Set only in the constructor; it picks the option code sent to the service, the row
        /// filters, the column layout and the title.
        /// </summary>
        private WindowType _vWindowType;
        private string _CREDITDATE;
        private TransactionsSrvClient _service = null;
        /// <summary>
        /// The last full list returned by the service; ShowData filters it. It is null before the
        /// first reply and after Dispose.
        /// </summary>
        List<DematStatusSC> _lstDetails;
        public StatusForm(WindowType vWindowType)
        {
            InitializeComponent();

            // The handler is attached before any call can be made, so the first reply is not
            // missed.
            _service = ServiceFactory.GetTransactionsSrvClient();
            _service.GetDrStatusDetailsCompleted += _TransactionsSrvClient_GetDrStatusDetailsCompleted;
           // This assigns the DataContext; NOPTION 0 makes ShowData show the whole list.
           StatusFormData = new StatusFormSC() { NOPTION = 0, CFINANCIALYEAR = Company.Current.CFINANCIALYEAR };
            line1.IsSelected = true;
            _vWindowType = vWindowType;
            this._CREDITDATE = DateTime.Now.ToString(TRNConstants.ppDateFormat);
            // Seeded from the company parameter; in physical mode RefreshData overwrites it from
            // the checkbox before each call.
            this.StatusFormData.CPRINTTRANNO = Company.Parameters.CPrintPhyShareTranNo;
          
            if (this._vWindowType == WindowType.STATUS_PHYSICAL)
            {
                this.chkPrintTranNo.Visibility = Visibility.Visible;
                // The checkbox shows only in physical mode and starts checked when the parameter
                // equals "Y".
                this.chkPrintTranNo.IsChecked = Company.Parameters.CPrintPhyShareTranNo == "Y" ? true : false;
            }
            // Visibility is set first, then the buy-mode header renames, which reuse columns 23
            // and 24.
            SetGridColumns();
            if (_vWindowType == WindowType.STATUS_OFF_MARKET_BUY)
            {
                SetBuySlipBookColumnNames();
            }
        }

        #region DataSource
        /// <summary>
        /// Wraps DataContext, so it returns null if the DataContext holds another type or after
        /// Dispose clears it.
        /// </summary>
        public StatusFormSC StatusFormData
        {
            get
            {
                return this.DataContext as StatusFormSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Returns true once the asynchronous call has started, not once data has arrived.
        /// </summary>
        private bool RefreshFunc()
        {
            RefreshData();
            return true;
        }

        private bool ExcelFunc()
        {
            // Exports the table view, which holds whatever ShowData last bound, so the active
            // filter carries over.
            tableview1.ExportToExcel(true);
            return true;
        }

        private void ShowData()
        {
            // With no cached list, ItemsSource is left unchanged, and the empty check below still
            // runs on whatever the grid holds.
            if (_lstDetails != null)
            {
                // Only NOPTION 0 to 3 are handled. A mode without a branch for the chosen option,
                // such as receipt mode with option 2 or 3, keeps the previous ItemsSource.
                switch (this.StatusFormData.NOPTION)
                {
                    case 0:
                        dgvDetails.ItemsSource = _lstDetails;
                        break;
                    case 1:
                        if (_vWindowType == WindowType.STATUS_PHYSICAL)
                        {
                            // The null test must come before Trim. ppFourEight is compared
                            // untrimmed while ppSuccess is compared after trimming.
                            dgvDetails.ItemsSource = _lstDetails.Where(x => x.CREJECTIONCODE != null && x.CREJECTIONCODE != TRNConstants.ppFourEight && x.CREJECTIONCODE.Trim() != TRNConstants.ppSuccess).ToList();
                        }
                        else if (_vWindowType == WindowType.STATUS_OFF_MARKET_RECEIPT)
                        {
                            dgvDetails.ItemsSource = _lstDetails.Where(x => x.CSTATUSFLAG == TRNConstants.ppN).ToList();
                        }
                        else if (_vWindowType == WindowType.STATUS_OFF_MARKET_BUY)
                        {
                            dgvDetails.ItemsSource = _lstDetails.Where(x => x.CDEMATPENDINGSTATUS == TRNConstants.ppN).ToList();
                        }
                        else if (_vWindowType == WindowType.STATUS_ISSUER_ACCEPTANCE_CDSL)
                        {
                            dgvDetails.ItemsSource = _lstDetails.Where(x => x.CREJECTIONCODE != null).ToList();
                        }
                        break;
                    case 2:
                        if (_vWindowType == WindowType.STATUS_PHYSICAL)
                        {
                            // Needs a non-blank CDEMATPENDINGSTATUS and a CDRNSTATUS equal to pp.
                            dgvDetails.ItemsSource = _lstDetails.Where(x => !string.IsNullOrWhiteSpace(x.CDEMATPENDINGSTATUS) && x.CDRNSTATUS == TRNConstants.pp).ToList();
                        }
                        else if (_vWindowType == WindowType.STATUS_OFF_MARKET_BUY)
                        {
                            dgvDetails.ItemsSource = _lstDetails.Where(x => !string.IsNullOrWhiteSpace(x.CDEMATPENDINGSTATUS) && x.CDEMATPENDINGSTATUS == TRNConstants.pp).ToList();
                        }
                        else if (_vWindowType == WindowType.STATUS_ISSUER_ACCEPTANCE_CDSL)
                        {
                            dgvDetails.ItemsSource = _lstDetails.Where(x => x.CDRNSTATUS == TRNConstants.pp).ToList();
                        }
                        break;
                    case 3:
                        if (_vWindowType == WindowType.STATUS_PHYSICAL)
                        {
                            // Keeps rows with a non-blank pending status, a CDRNSTATUS other than
                            // pp, and a rejection code that is null, ppSuccess or ppFourEight,
                            // compared untrimmed.
                            dgvDetails.ItemsSource = _lstDetails.Where(x => !string.IsNullOrWhiteSpace(x.CDEMATPENDINGSTATUS) && x.CDRNSTATUS != TRNConstants.pp && (x.CREJECTIONCODE == null || x.CREJECTIONCODE == TRNConstants.ppSuccess || x.CREJECTIONCODE == TRNConstants.ppFourEight)).ToList();
                        }
                        else if (_vWindowType == WindowType.STATUS_OFF_MARKET_BUY)
                        {
                            // Either condition is enough: a row with status ppS and zero accepted
                            // quantity still shows, as does a row with accepted quantity 5 and any
                            // status.
                            dgvDetails.ItemsSource = _lstDetails.Where(x => x.CDEMATPENDINGSTATUS == TRNConstants.ppS || x.NDEMATACCEPTEDQTY > 0).ToList();
                        }
                        else if (_vWindowType == WindowType.STATUS_ISSUER_ACCEPTANCE_CDSL)
                        {
                            dgvDetails.ItemsSource = _lstDetails.Where(x => x.CDRNSTATUS != TRNConstants.pp && (x.CREJECTIONCODE == null || x.CREJECTIONCODE == TRNConstants.ppSuccess)).ToList();
                        }
                        break;
                }
            }

            // Filtered results are List instances and so cast to IList. Zero rows shows the
            // message while the empty grid stays bound.
            IList items = dgvDetails.ItemsSource as IList;
            if (items != null && items.Count == 0)
            {
                ShowInformation(TRNConstants.ppRecordNotFound);
            }
            // Only an explicit false hides column 8; a null (indeterminate) check state leaves the
            // column as it was.
            if (chkShowValue.IsChecked == false)
            {
                dgvDetails.Columns[8].Visible = false;
            }

        }

        private void RefreshData()
        {
            // Cleared in the completion handler on both the error and success paths.
            this.IsLoading = true;

                // Receipt and buy modes leave CPRINTTRANNO at the value the constructor gave it.
                if (this._vWindowType == WindowType.STATUS_PHYSICAL)
                {
                    StatusFormData.COPTION = TRNConstants.ppListForPhysical;
                    StatusFormData.CPRINTTRANNO = chkPrintTranNo.IsChecked == true ? TRNConstants.ppY : TRNConstants.ppN;
                }
                else if (this._vWindowType == WindowType.STATUS_ISSUER_ACCEPTANCE_CDSL)
                {
                    StatusFormData.COPTION = TRNConstants.ppListForIssuer;
                }
                else if (this._vWindowType == WindowType.STATUS_OFF_MARKET_RECEIPT)
                {
                    this.StatusFormData.COPTION = TRNConstants.ppListForReceipt;
                }
                else if (this._vWindowType == WindowType.STATUS_OFF_MARKET_BUY)
                {
                    this.StatusFormData.COPTION = TRNConstants.ppListForBuySlip;
                }

            // Returns at once; rows arrive in _TransactionsSrvClient_GetDrStatusDetailsCompleted.
            _service.GetDrStatusDetailsAsync(StatusFormData);
        }
        #endregion

        #region GridChanges
        private void SetGridColumns()
        {
            // Indexes follow the grid's declared column order, so reordering the columns in XAML
            // changes which ones are shown. Column 24 is hidden only in the else branch; in
            // physical and issuer modes it keeps its declared visibility.
            if (this._vWindowType == WindowType.STATUS_PHYSICAL || this._vWindowType == WindowType.STATUS_ISSUER_ACCEPTANCE_CDSL)
            {
                this.dgvDetails.Columns[6].Visible = true;
                this.dgvDetails.Columns[22].Visible = true;
                this.dgvDetails.Columns[23].Visible = true;
            }
            else
            {
                this.dgvDetails.Columns[6].Visible = false;
                this.dgvDetails.Columns[22].Visible = false;
                this.dgvDetails.Columns[23].Visible = false;
                this.dgvDetails.Columns[24].Visible = false;
            }
        }
        private void SetBuySlipBookColumnNames()
        {
            // In buy mode, columns 4 and 23 to 27 are relabelled with buy-slip headers.
            dgvDetails.Columns[4].Header = "Buy Slip No";
            dgvDetails.Columns[23].Header = "Buy Slip Date";
            dgvDetails.Columns[24].Header = "Expiry Date";
            dgvDetails.Columns[25].Header = "Tran No";
            dgvDetails.Columns[26].Header = "Acceptable";
            dgvDetails.Columns[27].Header = "Tran Date";
        }
        #endregion 
        #region Events
        private void ChkShowValue_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
                // A null new value leaves column 8 as it was.
                if (e.NewValue != null)
                {
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        dgvDetails.Columns[8].Visible = true;
                    }
                    else
                    {
                        dgvDetails.Columns[8].Visible = false;
                    }
                }           
        }

        private void DgvDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                // Rows come from the DematStatusSC lists bound by ShowData. Copying the two names
                // into the criteria object lets fields bound to it show the selected row.
                DematStatusSC _currenttacode = e.NewItem as DematStatusSC;
                this.StatusFormData.CCLIENTNAME = _currenttacode.CCLIENTNAME;
                this.StatusFormData.CRTAFIRSTNAME = _currenttacode.CRTAFIRSTNAME;
            }
        }

        /// <summary>
        /// Re-filters the cached list only; no service call is made.
        /// </summary>
        private void line_CheckChanged(MyLine sender, bool value)
        {
            ShowData();
        }
        private void _TransactionsSrvClient_GetDrStatusDetailsCompleted(object sender, GetDrStatusDetailsCompletedEventArgs e)
        {
            // Cleared before the error check so that both outcomes end the loading state.
            IsLoading = false;
            if (e.Error != null)
            {
                var value = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a serialized ListContainer; its source at index 0 holds the row list.
            var result = Decompressor.DeSerialize<ListContainer>(e.Result);

            _lstDetails = result.GetSourceOfType<List<DematStatusSC>>(0);


            // A null or empty list skips ShowData and shows the message, leaving the grid's
            // previous rows bound.
            if (_lstDetails != null)
            {
                if (_lstDetails.Count > 0)
                {
                    ShowData();
                    return;
                }
            }

            ShowInformation("No Records Found.");

        }
        #endregion

        public void Dispose()
        {
            // Aborting the client and detaching the handler keeps a late reply from reaching the
            // disposed form.
            _service.Do(v => { v.Abort(); v.GetDrStatusDetailsCompleted -= _TransactionsSrvClient_GetDrStatusDetailsCompleted; });
            _service = null;
            chkShowValue.EditValueChanged -= ChkShowValue_EditValueChanged;
            dgvDetails.CurrentItemChanged -= DgvDetails_CurrentItemChanged;
            // Delegates compare equal by target and method, so a new Action removes an earlier
            // subscription of line_CheckChanged.
            line1.CheckChanged -= new Action<MyLine, bool>(line_CheckChanged);
            _lstDetails = null;
            // This clears the DataContext through the property setter.
            StatusFormData = null;
            tableview1 = null;
            // ItemsSource must be cleared before dgvDetails is nulled; reversing the two lines
            // would throw.
            dgvDetails.ItemsSource = null;
            dgvDetails = null;
        }
        public string GetTitle()
        {
            // Any mode outside the four listed gets a null title.
            switch (_vWindowType)
            {
                case WindowType.STATUS_PHYSICAL:
                    return TRNConstants.ppStatusPhysical;
                case WindowType.STATUS_ISSUER_ACCEPTANCE_CDSL:
                    return TRNConstants.ppStatusIssuer;
                case WindowType.STATUS_OFF_MARKET_RECEIPT:
                    return TRNConstants.ppStatusExMarket;
                case WindowType.STATUS_OFF_MARKET_BUY:
                    return TRNConstants.ppStatusExMarBuySlip;
                default:
                    return null;
            }
        }
        public Operations GetCRUDControl()
        {
            return this.operations1;
        }
        /// <summary>
        /// The form has no back-stage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Connects the toolbar's refresh and export actions to RefreshFunc and ExcelFunc.
        /// </summary>
        public void IntializeCRUD()
        {
            this.operations1.RefreshFunc = new Func<bool>(RefreshFunc);
            this.operations1.ExcelFunc = new Func<bool>(ExcelFunc);
        }
        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the DP combo takes first focus; otherwise the from-date editor
                // does.
                if (Company.IsMultiDP)
                {
                    return cbdp;
                }
                return dpFromDate;
            }
        }
        /// <summary>
        /// No extra parameters are supplied for export.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class TRNConstants
        {
            /// <summary>
            /// RefreshData sends these values and ShowData compares rows against them, so changing
            /// one changes which rows each filter matches.
            /// </summary>
            internal const string pp = nameof(pp);
            internal const string ppDateFormat = nameof(ppDateFormat);
            internal const string ppFourEight = nameof(ppFourEight);
            internal const string ppListForBuySlip = nameof(ppListForBuySlip);
            internal const string ppListForIssuer = nameof(ppListForIssuer);
            internal const string ppListForPhysical = nameof(ppListForPhysical);
            internal const string ppListForReceipt = nameof(ppListForReceipt);
            internal const string ppN = nameof(ppN);
            internal const string ppRecordNotFound = nameof(ppRecordNotFound);
            internal const string ppS = nameof(ppS);
            internal const string ppStatusExMarBuySlip = nameof(ppStatusExMarBuySlip);
            internal const string ppStatusExMarket = nameof(ppStatusExMarket);
            internal const string ppStatusIssuer = nameof(ppStatusIssuer);
            internal const string ppStatusPhysical = nameof(ppStatusPhysical);
            internal const string ppSuccess = nameof(ppSuccess);
            internal const string ppY = nameof(ppY);
        }
    }
}
