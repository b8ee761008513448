/*
 * Lets a user look up an inward transaction by its internal reference number, review its fees and
 * bank details, choose journal-voucher and cash/bank series, and save the result through an
 * asynchronous transactions service. Each service call subscribes its completion handler just
 * before the async request, and that handler detaches itself before doing anything else. The
 * transaction record is the control's DataContext, the fee list is the grid's ItemsSource and the
 * bank details are the group box's DataContext, so the handlers change the screen by replacing or
 * editing these three objects. IntializeCRUD must run before the toolbar is used, because it hands
 * the toolbar the Add, Edit, Save, Delete, Cancel, Validate and Clear callbacks defined here.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for ClientAccountOpening.xaml
    /// </summary>
    public partial class ClientAccountOpening : BaseControl, IBaseControl
    {
        /// <summary>
        /// The one service client shared by every request on this screen. Dispose aborts it and
        /// sets it to null.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient = null;
        /// <summary>
        /// The two series validators skip all checks and lookups while this is true. It is set only
        /// while the edit-mode response fills the form, so that loading stored series values starts
        /// no voucher-number requests.
        /// </summary>
        bool _IsLoading = false;
        #region CONSTRUCTOR

        /// <summary>
        /// InitializeComponent must run first so the named controls exist. The transaction model
        /// must be assigned before IntializePageData, which writes the financial year into it.
        /// </summary>
        public ClientAccountOpening()
        {
            InitializeComponent();

            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();

            // The property setter stores this object as the whole control's DataContext, so later
            // replacing it rebinds every field on the form.
            _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
            _InwardBankDetailsSC = new InwardBankDetailsSC();

            // The form starts locked. Editing opens only after a reference-number lookup succeeds.
            EnableControls(false);
            _Operations.SetEnable(ButtonType.Cancel, false);

            IntializePageData();

            cboState.ItemsSource = Data.States;
        }

        #endregion

        #region BINDING MODEL

        /// <summary>
        /// Because the value lives in DataContext, the getter returns null whenever DataContext
        /// holds anything other than this type.
        /// </summary>
        public InwardTransactionProcessingSC _InwardTransactionProcessingSC
        {
            get { return this.DataContext as InwardTransactionProcessingSC; }
            set { this.DataContext = value; }
        }

        // For Inward Transaction Fees Binding.

        public List<InwardTransactionFeesSC> _InwardTransactionFeesSCList
        {
            // Returns null if the grid's ItemsSource is not a List of this type, for example after
            // Dispose.
            get { return grdFees.ItemsSource as List<InwardTransactionFeesSC>; }
            set { grdFees.ItemsSource = value; }
        }

        // For Inward Bank Details Binding.

        public InwardBankDetailsSC _InwardBankDetailsSC
        {
            // The voucher-number handlers and the edit-mode response write into this object, so
            // the bank-details fields update through their bindings.
            get { return grpBankDetails.DataContext as InwardBankDetailsSC; }
            set { grpBankDetails.DataContext = value; }
        }
        #endregion
        #region METHODS
        /// <summary>
        /// Always applies the flag to every control in the named group first. Only when entering
        /// edit mode does it then decide the eleven charge and voucher controls by company
        /// parameter. With false, those eleven controls keep whatever state the group call gave
        /// them.
        /// </summary>
        private void EnableControls(bool p_IsEditMode)
        {
            MyControlManager.IsEnabled(this, FormLocalizedStrings.Common.FormRelatedControls, p_IsEditMode);

            if (p_IsEditMode == true)
            {
                // When up-front charges are off, the charge and voucher controls are forced
                // disabled even in edit mode, overriding what the group call set.
                if (Company.Parameters.CEnableUpFrontInstCharges == FormConstants.CY)
                {
                    txtUpFrontCharge.IsEnabled = p_IsEditMode;
                    txtTransactionCharge.IsEnabled = p_IsEditMode;
                    txtCDSLCharge.IsEnabled = p_IsEditMode;
                    txtClientCharge.IsEnabled = p_IsEditMode;
                    cboJVSeries.IsEnabled = p_IsEditMode;
                    txtJVDescription.IsEnabled = p_IsEditMode;
                    cboCBSeries.IsEnabled = p_IsEditMode;
                    cboCashBank.IsEnabled = p_IsEditMode;
                    txtCashBankVouNo.IsEnabled = p_IsEditMode;
                    txtFeeBankInstrumentNo.IsEnabled = p_IsEditMode;
                    txtCashBankDesc.IsEnabled = p_IsEditMode;
                }
                else
                {
                    txtUpFrontCharge.IsEnabled = false;
                    txtTransactionCharge.IsEnabled = false;
                    txtCDSLCharge.IsEnabled = false;
                    txtClientCharge.IsEnabled = false;
                    cboJVSeries.IsEnabled = false;
                    txtJVDescription.IsEnabled = false;
                    cboCBSeries.IsEnabled = false;
                    cboCashBank.IsEnabled = false;
                    txtCashBankVouNo.IsEnabled = false;
                    txtFeeBankInstrumentNo.IsEnabled = false;
                    txtCashBankDesc.IsEnabled = false;
                }                               
            }
        }

        /// <summary>
        /// Loads the three series and cash/bank lists only when up-front instrument charges are
        /// enabled. Otherwise the combos keep no ItemsSource, and both series validators return at
        /// once because their lists are null.
        /// </summary>
        private void IntializePageData()
        {
            if (Company.Parameters.CEnableUpFrontInstCharges == FormConstants.CY)
            {
                IsLoading = true;

                _InwardTransactionProcessingSC.CFinancialyear = Company.Current.CFINANCIALYEAR;

                // The handler is attached just before the call so the reply is not missed. The
                // handler removes itself, which works with a new delegate instance because
                // delegates compare equal by target and method.
                _TransactionsSrvClient.GetCBAndJVSeriesDetailsCompleted += new EventHandler<GetCBAndJVSeriesDetailsCompletedEventArgs>(_TransactionsSrvClient_GetCBAndJVSeriesDetailsCompleted);
                _TransactionsSrvClient.GetCBAndJVSeriesDetailsAsync(_InwardTransactionProcessingSC);
            }
        }

        /// <summary>
        /// Locks the editing controls but reopens firm and reference number, so the user can try
        /// another reference straight away. Save and Cancel stay off until a lookup succeeds.
        /// </summary>
        private void ClearForm()
        {            
            EnableControls(false);
            cboFirmNo.IsEnabled = true;
            txtInternalRefNo.IsEnabled = true;
            _Operations.SetEnable(ButtonType.Cancel, false);
            _Operations.SetEnable(ButtonType.Save, false);
        }

        #endregion
        #region EVENTS
        /// <summary>
        /// Returns without marking anything invalid if the list is not loaded, if _IsLoading is
        /// set, or if no series matches the value. Otherwise it checks the series date rule against
        /// the receipt date and, on a committed valid value, asks the service for the next journal
        /// voucher number.
        /// </summary>
        private void CboJVSeries_Validate(object sender, ValidationEventArgs e)
        {
            List<InwardJVSeriesSC> _InwardJVSeries = cboJVSeries.ItemsSource as List<InwardJVSeriesSC>;
            if (_InwardJVSeries != null)
            {
                if(_IsLoading == true)
                {
                    return;
                }
                // SingleOrDefault gives null when no code matches, which skips the checks, and
                // throws if two entries share the same code.
                var selectedSeriesData = _InwardJVSeries.Where(x => x.CSERIESCODE == Convert.ToString(e.Value)).SingleOrDefault();
                if (selectedSeriesData != null)
                {
                    //Check series entry date with receipt date
                    switch (selectedSeriesData.CSERIESTYPE)
                    {
                        case IMPORTRESTRICTION.Depository:
                            {
                                // The "MMMMyyyy" format gives the full month name followed by the
                                // four-digit year with no separator, using the current culture's
                                // month names. CSERIESMONTH must be stored in exactly that form to
                                // pass.
                                if (selectedSeriesData.CSERIESMONTH != _InwardTransactionProcessingSC.DRECEIPTDATE.ToString("MMMMyyyy"))
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = FormErrorMessageConstants.VOUCHERMONTHDOESNTMATCH;
                                }
                            }
                            break;
                        // AnyDate imposes no check. Any series type not listed here is also
                        // accepted unchecked.
                        case IMPORTRESTRICTION.AnyDate:

                            break;
                        case IMPORTRESTRICTION.SameDate:
                            // DateTime inequality compares the full value including time of day,
                            // so a series date carrying a different time fails even on the same
                            // day.
                            if (selectedSeriesData.DSERIESDATE != _InwardTransactionProcessingSC.DRECEIPTDATE)
                            {
                                e.IsValid = false;
                                e.ErrorContent = FormErrorMessageConstants.DATEDOESNTMATCH;
                            }
                            break;
                    }

                    if (e.IsValid == true)
                    {
                        if (e.ErrorContent == null)
                        {
                            // Skips the lookup on ValueChanging, so a service request is sent only
                            // when the value is committed, not on each intermediate change.
                            if (e.UpdateSource != DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                            {
                                e.ErrorContent = null;
                                e.IsValid = true;
                                //Print Ref No.
                                IsLoading = true;
                                _TransactionsSrvClient.GetJournalVoucherDataCompleted += new EventHandler<GetJournalVoucherDataCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDataCompleted);
                                // The request carries the JD tag, the chosen firm, the current
                                // financial year and the selected series code. The reply lands in
                                // NJVVOUCHERNO.
                                _TransactionsSrvClient.GetJournalVoucherDataAsync(new JournalVoucherSC()
                                {
                                    CSERIESTAG = TagConstants.JD,
                                    NFIRMNUMBER = cboFirmNo.SelectedFirmNumber,
                                    CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                                    CBCODE = Convert.ToString(e.Value)
                                });
                            }
                        }
                    }
                }           
            }
        }
        /// <summary>
        /// Works like the journal-series validator, with two differences: entries are matched on
        /// CBANKNAME rather than the series code, and the lookup uses the CR tag and fills
        /// CCASHBANKVOUCHER. The ErrorContent and IsValid tests are ordered differently but give
        /// the same outcome.
        /// </summary>
        private void CboCBSeries_Validate(object sender, ValidationEventArgs e)
        {
            List<InwardCashBankSC> _InwardCashBanks = cboCBSeries.ItemsSource as List<InwardCashBankSC>;
            if (_InwardCashBanks != null)
            {
                if (_IsLoading == true)
                {
                    return;
                }

                // The combo's value is compared with the bank name, so the editor's value member
                // must be the bank name for a match.
                var selectedSeriesData = _InwardCashBanks.Where(x => x.CBANKNAME == Convert.ToString(e.Value)).SingleOrDefault();
                if (selectedSeriesData != null)
                {
                    //Check series entry date with receipt date
                    switch (selectedSeriesData.CSERIESTYPE)
                    {
                        case IMPORTRESTRICTION.Depository:
                            {
                                if (selectedSeriesData.CSERIESMONTH != _InwardTransactionProcessingSC.DRECEIPTDATE.ToString("MMMMyyyy"))
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = FormErrorMessageConstants.VOUCHERMONTHDOESNTMATCH;
                                }
                            }
                            break;
                        case IMPORTRESTRICTION.AnyDate:

                            break;
                        case IMPORTRESTRICTION.SameDate:
                            if (selectedSeriesData.DSERIESDATE != _InwardTransactionProcessingSC.DRECEIPTDATE)
                            {
                                e.IsValid = false;
                                e.ErrorContent = FormErrorMessageConstants.DATEDOESNTMATCH;
                            }
                            break;
                    }
                    if (e.ErrorContent == null)
                    {
                        if (e.IsValid == true && e.UpdateSource != DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                        {
                            e.ErrorContent = null;
                            e.IsValid = true;
                            //Print Ref No.
                            IsLoading = true;
                            // The handler detaches itself on reply and clears IsLoading on every
                            // path.
                            _TransactionsSrvClient.GetCashBankDataCompleted += new EventHandler<GetCashBankDataCompletedEventArgs>(_TransactionsSrvClient_GetCashBankDataCompleted);
                            _TransactionsSrvClient.GetCashBankDataAsync(new CashBankReceiptPaymentSC()
                            {
                                CSERIESTAG = TagConstants.CR,
                                NFIRMNUMBER = cboFirmNo.SelectedFirmNumber,
                                CBCODE = Convert.ToString(e.Value),
                                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bank-group entries enable the three fee-bank fields and prefill them from the
        /// transaction's cash-pay bank code, account and cheque. Cash-group entries disable and
        /// empty those fields. Any other group code, or no selection, leaves the fields as they
        /// are.
        /// </summary>
        private void CboCashBank_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            InwardCashBankSC _SelectedInwardCashBankSC = cboCashBank.SelectedItem as InwardCashBankSC;
            if (_SelectedInwardCashBankSC != null)
            {
                switch (_SelectedInwardCashBankSC.CGROUPCODE)
                {
                    case FormConstants.BankCashGroupCode:
                        {
                            txtFeeBankCode.IsEnabled = true;
                            txtFeeBankAccount.IsEnabled = true;
                            txtFeeBankInstrumentNo.IsEnabled = true;

                            txtFeeBankCode.Text = _InwardTransactionProcessingSC.CASHPAYBANKCODE;
                            txtFeeBankAccount.Text = _InwardTransactionProcessingSC.CASHPAYBANKACCOUNT;
                            txtFeeBankInstrumentNo.Text = _InwardTransactionProcessingSC.CASHPAYCHEQUE;

                            // The radio buttons mirror the group type so the payment mode shown
                            // matches the selected cash/bank account.
                            rdbtnBank.IsChecked = true;
                        }
                        break;
                    case FormConstants.CashGroup:
                        {
                            txtFeeBankCode.IsEnabled = false;
                            txtFeeBankAccount.IsEnabled = false;
                            txtFeeBankInstrumentNo.IsEnabled = false;

                            txtFeeBankCode.Text = string.Empty;
                            txtFeeBankAccount.Text = string.Empty;
                            txtFeeBankInstrumentNo.Text = string.Empty;

                            rdbtnCash.IsChecked = true;
                        }
                        break;
                }

            }
        }

        /// <summary>
        /// Runs only for typed input or value-changing updates. For other update sources, and for a
        /// null or blank value, the validation result is left untouched.
        /// </summary>
        private void DtpReceivedOn_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // A direct cast, so it relies on the editor supplying a DateTime whenever the
                    // value is not blank.
                    DateTime _SelectedDate = (DateTime)e.Value;

                    // Cleared first so that an error from an earlier out-of-range date disappears
                    // once a valid date is chosen.
                    e.IsValid = true;
                    e.ErrorContent = null;

                    // Both bounds are inclusive. The financial year's start and end dates
                    // themselves are accepted.
                    if (_SelectedDate < Company.Current.DSTARTDATE || _SelectedDate > Company.Current.DENDDATE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = FormErrorMessageConstants.ENTEREDDATESHOULDBEWITHINFINANCIALYEAR;
                    }
                }
            }

        }

        /// <summary>
        /// Recomputes the bill total from the model each time any charge editor changes. For
        /// example, an OP amount of 1000 with service taxes of 90, 90, 0 and 0 gives 1180.
        /// </summary>
        private void TxtAllCharges_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (_InwardBankDetailsSC != null)
            {
                _InwardBankDetailsSC.NTOTALBILLAMT = _InwardBankDetailsSC.NOPAMT + _InwardBankDetailsSC.NSERVICETAXI + _InwardBankDetailsSC.NSERVICETAXII + _InwardBankDetailsSC.NSERVICETAXIII + _InwardBankDetailsSC.NSERVICETAXIV;
            }
        }


        #region RESPONSE EVENTS

        /// <summary>
        /// Expects slot 0 to hold the journal series list, slot 1 the cash/bank series list and
        /// slot 2 the cash/bank accounts. A slot holding another type gives that combo a null
        /// source through the as casts.
        /// </summary>
        private void _TransactionsSrvClient_GetCBAndJVSeriesDetailsCompleted(object sender, GetCBAndJVSeriesDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetCBAndJVSeriesDetailsCompleted -= new EventHandler<GetCBAndJVSeriesDetailsCompletedEventArgs>(_TransactionsSrvClient_GetCBAndJVSeriesDetailsCompleted);
            if (e.Error == null)
            {
                ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (_ListContainer != null)
                {
                    if (_ListContainer.Count > 0)
                    {
                        cboJVSeries.ItemsSource = _ListContainer[0] as List<InwardJVSeriesSC>;
                        cboCBSeries.ItemsSource = _ListContainer[1] as List<InwardCashBankSC>;
                        cboCashBank.ItemsSource = _ListContainer[2] as List<InwardCashBankSC>;
                    }
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            // Cleared on success and on error alike, so the busy state never outlives the request.
            IsLoading = false;
        }

        /// <summary>
        /// Clears the busy state first, then stores the returned voucher number as a 64-bit
        /// integer. A null result resets the number to 0, while a service error leaves the previous
        /// number in place.
        /// </summary>
        private void _TransactionsSrvClient_GetJournalVoucherDataCompleted(object sender, GetJournalVoucherDataCompletedEventArgs e)
        {
            IsLoading = false;
            _TransactionsSrvClient.GetJournalVoucherDataCompleted -= new EventHandler<GetJournalVoucherDataCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDataCompleted);
            if (e.Error == null)
            {
                JournalVoucherSC _JournalVoucherSC = e.Result as JournalVoucherSC;
                if (_JournalVoucherSC != null)
                {
                    _InwardBankDetailsSC.NJVVOUCHERNO = Convert.ToInt64(_JournalVoucherSC.NVOUCHERNO);
                }
                else
                {
                    _InwardBankDetailsSC.NJVVOUCHERNO = 0;
                }

            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Stores the returned voucher number as text. A null result stores an empty string, and a
        /// service error leaves the old value.
        /// </summary>
        private void _TransactionsSrvClient_GetCashBankDataCompleted(object sender, GetCashBankDataCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetCashBankDataCompleted -= new EventHandler<GetCashBankDataCompletedEventArgs>(_TransactionsSrvClient_GetCashBankDataCompleted);
            if (e.Error == null)
            {
                CashBankReceiptPaymentSC _CashBankReceiptPaymentSC = e.Result as CashBankReceiptPaymentSC;
                if (_CashBankReceiptPaymentSC != null)
                {
                    _InwardBankDetailsSC.CCASHBANKVOUCHER = Convert.ToString(_CashBankReceiptPaymentSC.NVOUCHERNO);
                }
                else
                {
                    _InwardBankDetailsSC.CCASHBANKVOUCHER = string.Empty;
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
                    
        }

        /// <summary>
        /// The string read by GetSourceOfType&lt;string&gt;(0) acts as a message: empty means the
        /// lookup succeeded, and anything else is shown and the form is cleared. The handler
        /// switches on e.UserState, expecting "A" for add and "E" for edit. Slot 0 holds the
        /// current transaction, 3 the fee combo source, 4 an already processed transaction, 5 saved
        /// bank details and 6 the fee cash/bank combo source.
        /// </summary>
        private void _TransactionsSrvClient_GetInwardClientDetailsCompleted(object sender, GetInwardClientDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.GetInwardClientDetailsCompleted -= new EventHandler<GetInwardClientDetailsCompletedEventArgs>(_TransactionsSrvClient_GetInwardClientDetailsCompleted);

            if (e.Error == null)
            {
                String _State = e.UserState as String;
                ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Is not checked for null, so a reply that fails to deserialize throws here rather
                // than showing a message.
                if (_ListContainer.GetSourceOfType<string>(0) == string.Empty)
                {
                    switch (_State)
                    {
                        // Add proceeds only when slot 4 holds no processed transaction. If one
                        // exists, the reference is reported as already set up and the form is
                        // cleared.
                        case "A":
                            {
                                if (_ListContainer[4] as InwardTransactionProcessingSC == null)
                                {
                                    _InwardTransactionFeesSCList = _ListContainer.GetSourceOfType<List<InwardTransactionFeesSC>>(0);
                                    _InwardTransactionProcessingSC = _ListContainer[0] as InwardTransactionProcessingSC;

                                    cboFees.ItemsSource = _ListContainer[3] as ComboBoxSource;
                                    cboFeeCashBank.ItemsSource = _ListContainer[6] as ComboBoxSource;

                                    _Operations.SetEnable(ButtonType.Save, true);
                                    EnableControls(true);
                                    txtInternalRefNo.IsEnabled = false;
                                    txtFeeBankInstrumentNo.IsEnabled = false;
                                }
                                else
                                {
                                    // The message uses the reference number from the model sent in
                                    // the request, because the model has not been replaced on this
                                    // path.
                                    ShowInformation(string.Format(FormErrorMessageConstants.CONSOLIDATEDTRANSACTIONSARENOTSETUP, _InwardTransactionProcessingSC.CDPINTERNALREFERENCENO));
                                    ClearForm();
                                }                                
                            }
                            break;
                        // Edit first rejects saved bank details that belong to another financial
                        // year, then requires a processed transaction in slot 4. Each rejection
                        // clears the form, locks the firm, clears IsLoading and returns before the
                        // common IsLoading reset at the end.
                        case "E":
                            {
                                InwardBankDetailsSC _InwardBankDetailsSCWIthNewFinancialYear = _ListContainer[5] as InwardBankDetailsSC;
                                if (_InwardBankDetailsSCWIthNewFinancialYear != null)
                                {
                                    if (_InwardBankDetailsSCWIthNewFinancialYear.CFinancialyear != Company.Current.CFINANCIALYEAR)
                                    {
                                        _InwardBankDetailsSCWIthNewFinancialYear = new InwardBankDetailsSC();
                                        ShowInformation(FormErrorMessageConstants.STOCKREVERSEENTRIESHAVEBEENPASSEDINCURRENTRP);
                                        ClearForm();
                                        cboFirmNo.IsEnabled = false;
                                        IsLoading = false;
                                        return;
                                    }
                                }

                                if (_ListContainer[4] as InwardTransactionProcessingSC == null)
                                {
                                    ShowInformation(FormErrorMessageConstants.NOINWARDSTATEMENTSAVAILABLE);
                                    ClearForm();
                                    cboFirmNo.IsEnabled = false;
                                    IsLoading = false;
                                    return;
                                }
                                // Raised while the stored series and voucher values are put into
                                // the form, so the series validators do not start voucher-number
                                // requests during loading.
                                _IsLoading = true;
                                _InwardTransactionFeesSCList = _ListContainer.GetSourceOfType<List<InwardTransactionFeesSC>>(0);
                                InwardTransactionProcessingSC _InwardTransactionProcessingSCOld;
                                _InwardTransactionProcessingSCOld = _ListContainer[0] as InwardTransactionProcessingSC;
                                cboFees.ItemsSource = _ListContainer[3] as ComboBoxSource;
                                cboFeeCashBank.ItemsSource = _ListContainer[6] as ComboBoxSource;

                                // The processed record becomes the bound model. Client, fee and
                                // cash-pay fields are then copied over from the current record in
                                // slot 0, so those values reflect the latest data rather than what
                                // was stored.
                                _InwardTransactionProcessingSC = _ListContainer[4] as InwardTransactionProcessingSC;
                                _InwardTransactionProcessingSC.CCLIENTBOID = _InwardTransactionProcessingSCOld.CCLIENTBOID;
                                _InwardTransactionProcessingSC.CCLIENTNAME = _InwardTransactionProcessingSCOld.CCLIENTNAME;
                                _InwardTransactionProcessingSC.CFEESECODE = _InwardTransactionProcessingSCOld.CFEESECODE;
                                _InwardTransactionProcessingSC.CFEESEDESC = _InwardTransactionProcessingSCOld.CFEESEDESC;
                                _InwardTransactionProcessingSC.CASHPAYBANKCODE = _InwardTransactionProcessingSCOld.CASHPAYBANKCODE;
                                _InwardTransactionProcessingSC.CASHPAYBANKACCOUNT = _InwardTransactionProcessingSCOld.CASHPAYBANKACCOUNT;
                                _InwardTransactionProcessingSC.CASHPAYCHEQUE = _InwardTransactionProcessingSCOld.CASHPAYCHEQUE;
                                _InwardTransactionProcessingSC.CASHBANKDESC = _InwardTransactionProcessingSCOld.CASHBANKDESC;

                                EnableControls(true);
                                txtInternalRefNo.IsEnabled = false;
                                txtFeeBankInstrumentNo.IsEnabled = false;

                                // With no saved bank details, a blank object is bound instead, so
                                // the code below never dereferences null.
                                _InwardBankDetailsSCWIthNewFinancialYear = _InwardBankDetailsSCWIthNewFinancialYear == null ? new InwardBankDetailsSC() : _InwardBankDetailsSCWIthNewFinancialYear;
                                _InwardBankDetailsSC = _InwardBankDetailsSCWIthNewFinancialYear;
                                if(!string.IsNullOrWhiteSpace(_InwardBankDetailsSCWIthNewFinancialYear.CJVSERIES))
                                {
                                    if(!string.IsNullOrWhiteSpace(_InwardBankDetailsSCWIthNewFinancialYear.COLDJOURNALVOUCHER))
                                    {
                                        // Strips the "JD" tag plus series from the stored voucher
                                        // text and parses the rest. For example, with series "A",
                                        // "JDA 125" becomes " 125", then "125", then 125. Anything
                                        // non-numeric left after stripping makes Convert.ToInt64
                                        // throw.
                                        _InwardBankDetailsSC.NJVVOUCHERNO = Convert.ToInt64(_InwardBankDetailsSCWIthNewFinancialYear.COLDJOURNALVOUCHER.Replace(TagConstants.JD + _InwardBankDetailsSCWIthNewFinancialYear.CJVSERIES, string.Empty).Trim());
                                    }
                                }

                                if(!string.IsNullOrWhiteSpace(_InwardBankDetailsSCWIthNewFinancialYear.CBSERIES))
                                {
                                    if(!string.IsNullOrWhiteSpace(_InwardBankDetailsSCWIthNewFinancialYear.COLDCASHBANKVOUCHER))
                                    {
                                        // Same stripping with the "CR" tag. The round trip through
                                        // Int64 drops leading zeros, so with series "B", "CRB 007"
                                        // becomes "7".
                                        _InwardBankDetailsSC.CCASHBANKVOUCHER = Convert.ToString(Convert.ToInt64(_InwardBankDetailsSCWIthNewFinancialYear.COLDCASHBANKVOUCHER.Replace(TagConstants.CR + _InwardBankDetailsSCWIthNewFinancialYear.CBSERIES, string.Empty).Trim()));
                                    }
                                }

                                // Bank code and account are kept only when a cash/bank description
                                // exists. Otherwise they are blanked so no stale bank data is
                                // saved with a cash entry.
                                _InwardBankDetailsSC.CCASHBANKNAME = _InwardTransactionProcessingSC.CASHBANKDESC;
                                if (string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CCASHBANKNAME))
                                {
                                    _InwardBankDetailsSC.CBANKCODE = string.Empty;
                                    _InwardBankDetailsSC.CBANKACCOUNTNUMBER = string.Empty;
                                }
                                else
                                {
                                    _InwardBankDetailsSC.CBANKCODE = _InwardTransactionProcessingSC.CASHPAYBANKCODE;
                                    _InwardBankDetailsSC.CBANKACCOUNTNUMBER = _InwardTransactionProcessingSC.CASHPAYBANKACCOUNT;
                                }

                                _InwardBankDetailsSC.CRECEIPTCHEQUENO = _InwardTransactionProcessingSC.CASHPAYCHEQUE;
                                // Narration is seeded from the saved entry description.
                                _InwardBankDetailsSC.CNARRATION = _InwardBankDetailsSC.CENTRYDESCRIPTION;

                                _Operations.SetEnable(ButtonType.Cancel, true);
                                _Operations.SetEnable(ButtonType.Save, true);
                                _IsLoading = false;
                            }
                            break;
                    }
                }
                else
                {
                    ShowInformation(_ListContainer.GetSourceOfType<string>(0));
                    ClearForm();
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            // Reached by every path except the two early returns in the edit branch, which clear
            // IsLoading themselves.
            IsLoading = false;
        }

        #region SAVE RESPONSE
        /// <summary>
        /// Serves both Save and Delete. On success it locks the form and binds fresh empty models,
        /// with firm and reference disabled so the user must choose Add or Edit again. On error the
        /// entered data stays on screen.
        /// </summary>
        private void _TransactionsSrvClient_SaveInwardClientDetailsCompleted(object sender, SaveInwardClientDetailsCompletedEventArgs e)
        {
            _TransactionsSrvClient.SaveInwardClientDetailsCompleted -= new EventHandler<SaveInwardClientDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveInwardClientDetailsCompleted);
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                EnableControls(false);
                _Operations.SetEnable(ButtonType.Cancel, false);
                _Operations.SetEnable(ButtonType.Save, false);
                _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
                _InwardTransactionFeesSCList = new List<InwardTransactionFeesSC>();
                _InwardBankDetailsSC = new InwardBankDetailsSC();
                cboFirmNo.IsEnabled = false;
                txtInternalRefNo.IsEnabled = false;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
        }
        #endregion
        #endregion
        #endregion
        #region COMMON TOOLBAR EVENTS

        /// <summary>
        /// Fires the lookup only for typed, non-blank text. The current model, with the financial
        /// year set, goes to the service together with the toolbar's form state, which decides the
        /// add or edit path in the response.
        /// </summary>
        private void TxtInternalRefNo_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput && !string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                IsLoading = true;
                _InwardTransactionProcessingSC.CFinancialyear = Company.Current.CFINANCIALYEAR;
                _TransactionsSrvClient.GetInwardClientDetailsCompleted += new EventHandler<GetInwardClientDetailsCompletedEventArgs>(_TransactionsSrvClient_GetInwardClientDetailsCompleted);
                _TransactionsSrvClient.GetInwardClientDetailsAsync(_InwardTransactionProcessingSC, _Operations.GetCurrentFormState());
            }
        }
        #region OPERATIONS
        /// <summary>
        /// Resets the transaction and fee list and locks the form. The bank-details object is left
        /// as it is.
        /// </summary>
        private bool btnFunc_RefreshClick()
        {
            _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
            _InwardTransactionFeesSCList = new List<InwardTransactionFeesSC>();
            EnableControls(false);
            return true;
        }        
        /// <summary>
        /// Fails when exactly one of the journal and cash/bank series is chosen. For example, a
        /// journal series with no cash/bank series asks for the cash/bank series and focuses that
        /// combo. Both chosen or both empty passes this step.
        /// </summary>
        private bool btnFunc_Validate()
        {
           
            if((string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES) && !string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CBSERIES)) || (!string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES) && string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CBSERIES)))
            {
                if(string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES))
                {
                    ShowInformation(FormErrorMessageConstants.SELECTJOURNALVOUCHERSERIES, () =>
                    {
                        cboJVSeries.Focus();
                    });
                }
                else
                {
                    ShowInformation(FormErrorMessageConstants.SELECTCASHBANKENTRYSERIES, () =>
                    {
                        cboCBSeries.Focus();
                    });
                }                
                return false;
            }

            // A non-zero journal voucher number needs a journal series to belong to.
            if (_InwardBankDetailsSC.NJVVOUCHERNO != 0)
            {
                if (string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES))
                {
                    ShowInformation(FormErrorMessageConstants.JOURNALSERIESISNOTSELECTED, () =>
                    {
                        cboJVSeries.Focus();
                    });
                    return false;
                }
            }

            // A non-blank cash/bank voucher likewise needs a cash/bank series.
            if (!string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CCASHBANKVOUCHER))
            {
                if (string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CBSERIES))
                {
                    ShowInformation(FormErrorMessageConstants.CASHBANKSERIESISNOTSELECTED, () =>
                    {
                        cboCBSeries.Focus();
                    });
                    return false;
                }
            }

            // Forces the date and series editors to validate again so their errors are current.
            // The overall result then comes from the control-wide validation helper.
            dtpReceivedOn.DoValidate();

            cboJVSeries.DoValidate();
            cboCBSeries.DoValidate();

            return MyValidationHelper.IsValid(this);
        }

        /// <summary>
        /// CancelEdit pairs with the BeginEdit calls in btnFunc_EditClick and runs before the
        /// models are replaced, so the objects being edited are the ones rolled back.
        /// </summary>
        private bool btnFunc_CancelClick()
        {
            EnableControls(false);
            _Operations.SetEnable(ButtonType.Cancel, false);
            _Operations.SetEnable(ButtonType.Save, false);
            cboFirmNo.IsEnabled = false;
            _InwardTransactionProcessingSC.CancelEdit();
            _InwardBankDetailsSC.CancelEdit();
            _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
            _InwardTransactionFeesSCList = new List<InwardTransactionFeesSC>();
            _InwardBankDetailsSC = new InwardBankDetailsSC();
            return true;
        }
        /// <summary>
        /// Delete goes through the same save call as Save. The toolbar form state sent along is the
        /// only thing that tells the two apart.
        /// </summary>
        private bool btnFunc_DeleteClick()
        {
            IsLoading = true;
            _InwardTransactionProcessingSC.CFinancialyear = Company.Current.CFINANCIALYEAR;

            // A blank bank-details object is sent when none is bound, so the request always
            // carries one.
            _InwardTransactionProcessingSC.InwardBankDetailsSCData = this._InwardBankDetailsSC == null ? new InwardBankDetailsSC() : this._InwardBankDetailsSC;
            _TransactionsSrvClient.SaveInwardClientDetailsCompleted += new EventHandler<SaveInwardClientDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveInwardClientDetailsCompleted);
            _TransactionsSrvClient.SaveInwardClientDetailsAsync(_InwardTransactionProcessingSC, _Operations.GetCurrentFormState());
            return true;
        }

        private bool btnFunc_SaveClick()
        {
            IsLoading = true;
            _InwardTransactionProcessingSC.CFinancialyear = Company.Current.CFINANCIALYEAR;
            // Financial year and bank details are attached to the transaction just before sending,
            // because the service receives only this one object.
            _InwardTransactionProcessingSC.InwardBankDetailsSCData = this._InwardBankDetailsSC == null ? new InwardBankDetailsSC() : this._InwardBankDetailsSC;
            _TransactionsSrvClient.SaveInwardClientDetailsCompleted += new EventHandler<SaveInwardClientDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveInwardClientDetailsCompleted);
            _TransactionsSrvClient.SaveInwardClientDetailsAsync(_InwardTransactionProcessingSC, _Operations.GetCurrentFormState());
            return true;
        }

        /// <summary>
        /// Starts edit tracking on both models and opens the reference field. Save and Cancel stay
        /// off until a lookup in edit mode enables them.
        /// </summary>
        private bool btnFunc_EditClick()
        {
            _InwardTransactionProcessingSC.BeginEdit();
            _InwardBankDetailsSC.BeginEdit();
            _Operations.SetEnable(ButtonType.Cancel, false);
            _Operations.SetEnable(ButtonType.Save, false);
            txtInternalRefNo.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Opens firm and reference so a new lookup can begin. Save and Cancel wait for a
        /// successful response.
        /// </summary>
        private bool btnFunc_AddClick()
        {
            _Operations.SetEnable(ButtonType.Cancel, false);
            _Operations.SetEnable(ButtonType.Save, false);
            cboFirmNo.IsEnabled = true;
            txtInternalRefNo.IsEnabled = true;
            return true;
        }


        #endregion
        #endregion
        #region IBaseControl Members

        #region EXCEL PARAMETERS

        /// <summary>
        /// This screen provides no backstage control.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No export parameters are offered.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }



        #endregion

        /// <summary>
        /// Aborts any pending request, detaches every service and editor handler, then releases the
        /// models and control references. After this the control cannot be used again.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.SaveInwardClientDetailsCompleted -= new EventHandler<SaveInwardClientDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveInwardClientDetailsCompleted);
                _TransactionsSrvClient.GetInwardClientDetailsCompleted -= new EventHandler<GetInwardClientDetailsCompletedEventArgs>(_TransactionsSrvClient_GetInwardClientDetailsCompleted);
                _TransactionsSrvClient.GetCashBankDataCompleted -= new EventHandler<GetCashBankDataCompletedEventArgs>(_TransactionsSrvClient_GetCashBankDataCompleted);
                _TransactionsSrvClient.GetJournalVoucherDataCompleted -= new EventHandler<GetJournalVoucherDataCompletedEventArgs>(_TransactionsSrvClient_GetJournalVoucherDataCompleted);
                _TransactionsSrvClient.GetCBAndJVSeriesDetailsCompleted -= new EventHandler<GetCBAndJVSeriesDetailsCompletedEventArgs>(_TransactionsSrvClient_GetCBAndJVSeriesDetailsCompleted);
                _TransactionsSrvClient = null;
            }
            cboJVSeries.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(CboJVSeries_Validate);
            cboCBSeries.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(CboCBSeries_Validate);
            cboCashBank.SelectedIndexChanged -= new RoutedEventHandler(CboCashBank_SelectedIndexChanged);
            dtpReceivedOn.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpReceivedOn_Validate);

            // The models must be released before grdFees and grpBankDetails are nulled, because
            // these property setters write through those two controls and would throw otherwise.
            this._InwardTransactionProcessingSC = null;
            this._InwardTransactionFeesSCList = null;
            this._InwardBankDetailsSC = null;
            cboFirmNo = null;
            dtpReceivedOn = null;
            txtProcessType = null;
            cboFees = null;
            txtInstitutionCode = null;
            txtInvestorCategory = null;
            txtPurchaseValue = null;
            txtSaleValue = null;
            txtLienValue = null;
            txtClientBOID = null;
            txtClientName = null;
            cboState = null;
            txtFeeCode = null;
            txtFeeDescription = null;
            cboFeeCashBank = null;
            txtFeeAmount = null;
            txtServiceTax = null;
            txtTotalFees = null;
            txtUpFrontCharge = null;
            txtTransactionCharge = null;
            txtClientCharge = null;
            txtCDSLCharge = null;
            txtJVVouNo = null;
            cboJVSeries = null;
            txtJVDescription = null;
            cboCBSeries = null;
            txtCashBankVouNo = null;
            cboCashBank = null;
            rdbtnCash = null;
            rdbtnBank = null;
            txtFeeBankCode = null;
            txtFeeBankAccount = null;
            txtFeeBankInstrumentNo = null;
            txtCashBankDesc = null;
            grdFees = null;
            cboFeeCashBank = null;
            tvFees = null;
            grpBankDetails = null;
            txtInternalRefNo = null;
            txtOtherCharge = null;
        }

        /// <summary>
        /// The title key comes from the nested FormTitles class.
        /// </summary>
        public string GetTitle()
        {
            return FormTitles.ClientAccountOpening;
        }

        /// <summary>
        /// Exposes the toolbar so the host can drive the CRUD callbacks wired in IntializeCRUD.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return _Operations;
        }

        /// <summary>
        /// Must be called before the toolbar is used; until then none of the button callbacks on
        /// this screen are attached.
        /// </summary>
        public void IntializeCRUD()
        {
            //Intialize Save and Edit functionlity.
            _Operations.AddFunc = btnFunc_AddClick;
            _Operations.EditFunc = btnFunc_EditClick;
            _Operations.SaveFunc = btnFunc_SaveClick;
            _Operations.DeleteFunc = btnFunc_DeleteClick;
            _Operations.CancelFunc = btnFunc_CancelClick;
            _Operations.ValidateFunc = btnFunc_Validate;
            _Operations.ClearFunc = btnFunc_RefreshClick;
        }

        /// <summary>
        /// Returns the first enabled control among firm and reference number, and falls back to the
        /// received-on date when both are locked, such as during editing.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (cboFirmNo.IsEnabled)
                {
                    return cboFirmNo;
                }
                else if (txtInternalRefNo.IsEnabled)
                {
                    return txtInternalRefNo;
                }
                else
                {
                    return dtpReceivedOn;
                }
            }
        }

        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class FormErrorMessageConstants
        {
            internal const string CASHBANKSERIESISNOTSELECTED = nameof(CASHBANKSERIESISNOTSELECTED);
            internal const string CONSOLIDATEDTRANSACTIONSARENOTSETUP = nameof(CONSOLIDATEDTRANSACTIONSARENOTSETUP);
            internal const string DATEDOESNTMATCH = nameof(DATEDOESNTMATCH);
            internal const string ENTEREDDATESHOULDBEWITHINFINANCIALYEAR = nameof(ENTEREDDATESHOULDBEWITHINFINANCIALYEAR);
            internal const string JOURNALSERIESISNOTSELECTED = nameof(JOURNALSERIESISNOTSELECTED);
            internal const string NOINWARDSTATEMENTSAVAILABLE = nameof(NOINWARDSTATEMENTSAVAILABLE);
            internal const string SELECTCASHBANKENTRYSERIES = nameof(SELECTCASHBANKENTRYSERIES);
            internal const string SELECTJOURNALVOUCHERSERIES = nameof(SELECTJOURNALVOUCHERSERIES);
            internal const string STOCKREVERSEENTRIESHAVEBEENPASSEDINCURRENTRP = nameof(STOCKREVERSEENTRIESHAVEBEENPASSEDINCURRENTRP);
            internal const string VOUCHERMONTHDOESNTMATCH = nameof(VOUCHERMONTHDOESNTMATCH);
        }
        /// <summary>
        /// Series types compared with CSERIESTYPE in both series validators. Each constant's value
        /// equals its name.
        /// </summary>
        internal static class IMPORTRESTRICTION
        {
            internal const string AnyDate = nameof(AnyDate);
            internal const string Depository = nameof(Depository);
            internal const string SameDate = nameof(SameDate);
        }
        /// <summary>
        /// Group codes used by the cash/bank selection, and the CY flag compared with the up-front
        /// charges company parameter.
        /// </summary>
        internal static class FormConstants
        {
            internal const string BankCashGroupCode = nameof(BankCashGroupCode);
            internal const string CY = nameof(CY);
            internal const string CashGroup = nameof(CashGroup);
        }
        /// <summary>
        /// Tags sent with voucher lookups and stripped, together with the series, from stored
        /// voucher text in the edit response.
        /// </summary>
        internal static class TagConstants
        {
            internal const string CR = nameof(CR);
            internal const string JD = nameof(JD);
        }
        /// <summary>
        /// Names the control group that EnableControls switches as a unit.
        /// </summary>
        internal static class FormLocalizedStrings
        {
            internal static class Common
            {
                internal const string FormRelatedControls = nameof(FormRelatedControls);
            }
        }
        /// <summary>
        /// Title key returned by GetTitle.
        /// </summary>
        internal static class FormTitles
        {
            internal const string ClientAccountOpening = nameof(ClientAccountOpening);
        }
    }
}
