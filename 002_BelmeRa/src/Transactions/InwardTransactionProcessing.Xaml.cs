/*
 * Loads, edits and saves an inward instruction record through an asynchronous transactions service
 * client, on a WPF/DevExpress form. The user first picks one of four instruction lines. That sets
 * _currentInstType and, for three of them, a fees code. Committing a serial number then requests
 * the stored details. The completion handler fills the main record, the fee grid, the branch combo
 * and the bank/voucher details, branching on the string that comes back in UserState. The CRUD
 * toolbar's delegates, wired in IntializeCRUD, drive add, edit, validate, save, delete, cancel and
 * refresh. Each request subscribes its completed handler just before the call, the handler
 * unsubscribes itself, and IsLoading is raised before the call and cleared in the handler.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using AppControls;

using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;
#endregion

namespace BelmeRa.Transactions {
/// <summary>
/// Interaction logic for InwardTransactionProcessing.xaml
/// </summary>
public partial class InwardTransactionProcessing:BaseControl, IBaseControl {
    #region FIELDS
    /// <summary>
    /// Single service client created in the constructor and shared by every request on this form.
    /// Dispose aborts it.
    /// </summary>
    TransactionsSrvClient _TransactionsSrvClient;
    /// <summary>
    /// Set only by ServiceType_CheckChanged. It supplies NFILETYPE for the lookup and the save, and
    /// decides whether the pledge-type checkboxes and the pledge branch in SaveData/DeleteData
    /// apply.
    /// </summary>
    BelmeRa.Model.Masters.Instructions _currentInstType;
    /// <summary>
    /// True only while the lookup handler copies a stored record into the bound objects. Both
    /// series validators return at once while it is set, so they start no voucher-number request
    /// during the copy.
    /// </summary>
    bool _FillingBankData;
    #endregion
    #region PROPERTIES
    /// <summary>
    /// The main record is the control's DataContext, so assigning a new instance rebinds every
    /// field bound at form level. The getter yields null when the DataContext holds another type,
    /// or after Dispose.
    /// </summary>
    public InwardTransactionProcessingSC _InwardTransactionProcessingSC {
        get { return this.DataContext as InwardTransactionProcessingSC; }
        set { this.DataContext = value; }
    }

    /// <summary>
    /// The fee list lives only as the grid's ItemsSource. The getter uses `as`, so any other source
    /// type reads back as null.
    /// </summary>
    public List<InwardTransactionFeesSC> _InwardTransactionFeesSCList {
        get { return this.grdFees.ItemsSource as List<InwardTransactionFeesSC>; }
        set { this.grdFees.ItemsSource = value; }
    }

    /// <summary>
    /// Bank and voucher details are bound to grpPayment, apart from the main record. They are
    /// attached to the main record only at save time, through InwardBankDetailsSCData.
    /// </summary>
    public InwardBankDetailsSC _InwardBankDetailsSC {
        get { return this.grpPayment.DataContext as InwardBankDetailsSC; }
        set { this.grpPayment.DataContext = value; }
    }
    #endregion
    #region CONSTRUCTORS
    /// <summary>
    /// InitializeComponent must run first, because every later step touches named controls. Empty
    /// records are created before the lookup so the three properties are non-null. The form then
    /// stays locked, with CRUD disabled, until an instruction line is checked.
    /// </summary>
    public InwardTransactionProcessing() {
        InitializeComponent();
        _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
        _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
        _InwardBankDetailsSC = new InwardBankDetailsSC();

        BOAccDetailsControl.BaseParent = this;
        BOAccDetailsControl.IsEnabled = false;
        this.CRUD.IsEnabled = false;
        SetFormState(false);
        this.CRUD.SetEnable(ButtonType.Edit, false);

        // Runs last because it writes the financial year into the main record created above and
        // sends that record as the request.
        FillDataForCBAndJVSeries();
    }
    #endregion

    #region METHODS

    /// <summary>
    /// Enables or disables the control group keyed by A.cfe94212e3(22440) through MyControlManager.
    /// When enabling, it then sets the charge, voucher and pledge controls one by one. When state
    /// is false only the group call runs, and those controls get no separate handling.
    /// </summary>
    void SetFormState(bool state) {
        MyControlManager.IsEnabled(this, A.cfe94212e3(22440), state);
        if (state) {
            // The charge and voucher inputs open only when the company parameter
            // CEnableUpFrontInstCharges equals A.cfe94212e3(4407). Otherwise they are forced off
            // even though the group call has just enabled the form.
            if(Company.Parameters.CEnableUpFrontInstCharges == A.cfe94212e3(4407)) {
                this.txtBrokerageRate.IsEnabled = state;
                this.txtDematCharges.IsEnabled = state;
                this.txtCourierCharges.IsEnabled = state;
                this.txtMiscCharges.IsEnabled = state;
                this.cboJVSeries.IsEnabled = state;
                this.txtJVVoucherNo.IsEnabled = state;
                this.cboCBSeries.IsEnabled = state;
                this.txtCBVoucherNo.IsEnabled = state;
                this.cboCashBank.IsEnabled = state;
                this.txtChequeNo.IsEnabled = state;
                this.txtChequeAmount.IsEnabled = state;
            } else {
                this.txtBrokerageRate.IsEnabled = false;
                this.txtDematCharges.IsEnabled = false;
                this.txtCourierCharges.IsEnabled = false;
                this.txtMiscCharges.IsEnabled = false;
                this.cboJVSeries.IsEnabled = false;
                this.txtJVVoucherNo.IsEnabled = false;
                this.cboCBSeries.IsEnabled = false;
                this.txtCBVoucherNo.IsEnabled = false;
                this.cboCashBank.IsEnabled = false;
                this.txtChequeNo.IsEnabled = false;
                this.txtChequeAmount.IsEnabled = false;
            }
            // Convert.ToString on the enum yields the member name. The pledge-type buttons open
            // only for the instruction matching A.cfe94212e3(62129).
            if(System.Convert.ToString(_currentInstType) == A.cfe94212e3(62129)) {
                this.ChkPba.IsEnabled = state;
                this.ChkPbh.IsEnabled = state;
            } else {
                this.ChkPba.IsEnabled = false;
                this.ChkPbh.IsEnabled = false;
            }
        }
    }

    /// <summary>
    /// Fills the three cash/bank and JV combos only when up-front charges are on. When they are
    /// off, the combos have no ItemsSource, so both series validators find a null list and do
    /// nothing.
    /// </summary>
    void FillDataForCBAndJVSeries() {
        if(Company.Parameters.CEnableUpFrontInstCharges == A.cfe94212e3(4407)) {
            IsLoading = true;
            _InwardTransactionProcessingSC.CFinancialyear = Company.Current.CFINANCIALYEAR;
            _TransactionsSrvClient.GetCBAndJVSeriesDetailsCompleted += _TransactionsSrvClient_GetCBAndJVSeriesDetailsCompleted;
            _TransactionsSrvClient.GetCBAndJVSeriesDetailsAsync( _InwardTransactionProcessingSC);
        }
    }

    /// <summary>
    /// Back to lookup mode: the whole form is locked except firm, lookup filter and serial number,
    /// and Edit/Save stay off until a lookup succeeds.
    /// </summary>
    void ResetSearchMode() {
        SetFormState(false);
        this.cboFirm.IsEnabled = true;
        this.txtLookupFilter.IsEnabled = true;
        this.txtSerialNo.IsEnabled = true;
        this.CRUD.SetEnable(ButtonType.Edit, false);
        this.CRUD.SetEnable(ButtonType.Save, false);
    }

    /// <summary>
    /// Acts only when L1 is true; an unchecked line changes nothing. The line's Tag text is parsed
    /// case-insensitively into the enum, and Enum.Parse throws ArgumentException if it matches no
    /// member. The chosen line gets AllowSelection false and the other three are disabled;
    /// Addworkingmode is what reopens all four.
    /// </summary>
    void ServiceType_CheckChanged(MyLine parmLine, bool L1) {
        if(L1) {
            _currentInstType = (BelmeRa.Model.Masters.Instructions)Enum.Parse(typeof(BelmeRa.Model.Masters.Instructions), parmLine.Tag.ToString(), true);
            this.CRUD.IsEnabled = true;
            switch(_currentInstType) {
            case BelmeRa.Model.Masters.Instructions.PledgeInvocation:
                RfrsPledge.AllowSelection = false;
                feesLine.IsEnabled = false;
                fnsLine.IsEnabled = false;
                ntsLine.IsEnabled = false;
                // The fees code is written into the bank details at selection time.
                // FeesTransactions writes none, so the bank details keep whatever code they
                // already held.
                _InwardBankDetailsSC.NFEESCODE = 9;
            break;
            case BelmeRa.Model.Masters.Instructions.FeesTransactions:
                RfrsPledge.IsEnabled = false;
                feesLine.AllowSelection = false;
                fnsLine.IsEnabled = false;
                ntsLine.IsEnabled = false;
                break;
            case BelmeRa.Model.Masters.Instructions.NonFinancialTransaction:
                RfrsPledge.IsEnabled = false;
                feesLine.IsEnabled = false;
                fnsLine.IsEnabled = false;
                ntsLine.AllowSelection = false;
                _InwardBankDetailsSC.NFEESCODE = 23;
            break;
            case BelmeRa.Model.Masters.Instructions.FinancialTransaction:
                RfrsPledge.IsEnabled = false;
                feesLine.IsEnabled = false;
                fnsLine.AllowSelection = false;
                ntsLine.IsEnabled = false;
                _InwardBankDetailsSC.NFEESCODE = 17;
            break;
            // Any other enum value leaves the whole toolbar disabled.
            default:
                this.CRUD.IsEnabled = false;
            break;
            }
        }
    }

    private void BtnClientInfo_Click(object sender, EventArgs e) {
        // Opens the client information form in the MDI host only when a client BO id has been
        // loaded; a blank id does nothing.
        if(!string.IsNullOrWhiteSpace(_InwardTransactionProcessingSC.CCLIENTBOID)) {
            var tm = new Masters.Client.ClientInformation(_InwardTransactionProcessingSC.CCLIENTBOID);
            ((MainMDI)this.MDI).MenuViewModel.GenerateForm(tm, string.Empty);
        }
    }

    void TxtSerialNo_Validate(object sender, ValidationEventArgs e) {
        // Fires only on an explicit DoValidate with a non-blank value, so typing in the serial box
        // sends no request.
        if(e.UpdateSource == UpdateEditorSource.DoValidate && !string.IsNullOrWhiteSpace(System.Convert.ToString(e.Value))) {
            IsLoading = true;
            // The file type is taken from the selected instruction, so choose the line before
            // looking up. The current form state goes with the request, and the handler later
            // branches on the string it gets back in UserState.
            _InwardTransactionProcessingSC.NFILETYPE = InstructionTypeSC.GetInstructionCode(_currentInstType);
            _TransactionsSrvClient.GetInwardTransactionProcessingDetailsCompleted += _TransactionsSrvClient_GetInwardTransactionProcessingDetailsCompleted;
            _TransactionsSrvClient.GetInwardTransactionProcessingDetailsAsync(_InwardTransactionProcessingSC, CRUD.GetCurrentFormState());
        }
    }

    /// <summary>
    /// Checks the chosen JV series against the received date and, when it passes, fetches the next
    /// JV voucher number. A null list, a running copy (_FillingBankData) or a code that matches no
    /// entry leaves e unchanged.
    /// </summary>
    private void CboJVSeries_Validate(object sender, ValidationEventArgs e) {
        List<InwardJVSeriesSC> SourceXList = this.cboJVSeries.ItemsSource as List<InwardJVSeriesSC>;
        if(SourceXList != null) {
            if(_FillingBankData) {
                return;
            }
            // SingleOrDefault throws InvalidOperationException if two entries share the same
            // series code.
            var jv = SourceXList.Where(s32 => s32.CSERIESCODE == System.Convert.ToString(e.Value)).SingleOrDefault();
            if(jv != null) {
                string seriesType = ((JournalVoucherSC)jv).CSERIESTYPE;
                // A CSERIESMONTH series must match the received date formatted with A.cfe94212e3(36061). A
                // series of type A.cfe94212e3(36050) must equal the received date exactly.
                if(seriesType == A.cfe94212e3(36035)) {
                    if(((JournalVoucherSC)jv).CSERIESMONTH != _InwardTransactionProcessingSC.DRECEIVEDDATE.ToString(A.cfe94212e3(36061))) {
                        e.IsValid = false;
                        e.ErrorContent = A.cfe94212e3(36066);
                    }
                } else if(seriesType == A.cfe94212e3(36050)) {
                    // A date-type series passes only when DSERIESDATE equals DRECEIVEDDATE
                    // exactly. For example, a series dated one day before the received date is
                    // rejected.
                    if(jv.DSERIESDATE != _InwardTransactionProcessingSC.DRECEIVEDDATE) {
                        e.IsValid = false;
                        e.ErrorContent = A.cfe94212e3(36153);
                    }
                }
                if(e.IsValid) {
                    // Skips the request while the value is still changing, so the voucher number
                    // is fetched once per committed choice, not on every keystroke.
                    if(e.ErrorContent == null && e.UpdateSource != UpdateEditorSource.ValueChanging) {
                        e.ErrorContent = null;
                        e.IsValid = true;
                        IsLoading = true;

                        _TransactionsSrvClient.GetJournalVoucherDataCompleted += _TransactionsSrvClient_GetJournalVoucherDataCompleted;
                        // The reply handler puts the returned voucher number into NJVVOUCHERNO, or
                        // 0 when the service returns nothing.
                        _TransactionsSrvClient.GetJournalVoucherDataAsync(new JournalVoucherSC {
                            CSERIESTAG = A.cfe94212e3(25500),
                            NFIRMNUMBER = cboFirm.SelectedFirmNumber,
                            CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                            CBCODE = System.Convert.ToString(e.Value)
                        });
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same checks as the JV validator, but it looks the entry up by CBANKNAME. The same edit value
    /// is then sent as CBCODE, tagged with A.cfe94212e3(36236).
    /// </summary>
    void CboCBSeries_Validate(object sender, ValidationEventArgs e) {
        List<InwardCashBankSC> SourceXList = this.cboCBSeries.ItemsSource as List<InwardCashBankSC>;
        if(SourceXList != null) {
            if(_FillingBankData) {
                return;
            }
            // SingleOrDefault throws InvalidOperationException if two entries share a bank name.
            var cb = SourceXList.Where(s33 => s33.CBANKNAME == System.Convert.ToString(e.Value)).SingleOrDefault();
            if(cb != null) {
                string seriesType = cb.CSERIESTYPE;
                if(seriesType == A.cfe94212e3(36035)) {
                    if(cb.CSERIESMONTH != _InwardTransactionProcessingSC.DRECEIVEDDATE.ToString(A.cfe94212e3(36061))) {
                        e.IsValid = false;
                        e.ErrorContent = A.cfe94212e3(36066);
                    }
                } else if(seriesType == A.cfe94212e3(36050)) {
                    if(cb.DSERIESDATE != _InwardTransactionProcessingSC.DRECEIVEDDATE) {
                        e.IsValid = false;
                        e.ErrorContent = A.cfe94212e3(36153);
                    }
                }
                // The voucher-number request goes out only when the checks above set no error and
                // the value has been committed.
                if(e.ErrorContent == null && e.IsValid) {
                    if(e.UpdateSource != UpdateEditorSource.ValueChanging) {
                        e.ErrorContent = null;
                        e.IsValid = true;
                        IsLoading = true;

                        _TransactionsSrvClient.GetCashBankDataCompleted += _TransactionsSrvClient_GetCashBankDataCompleted;
                        _TransactionsSrvClient.GetCashBankDataAsync(new CashBankReceiptPaymentSC {
                            CSERIESTAG = A.cfe94212e3(36236),
                            NFIRMNUMBER = cboFirm.SelectedFirmNumber,
                            CBCODE = System.Convert.ToString(e.Value),
                            CFINANCIALYEAR = Company.Current.CFINANCIALYEAR
                        });
                    }
                }
            }
        }
    }

    /// <summary>
    /// The group code of the chosen account decides between bank and cash. A bank account opens the
    /// bank fields, refills them from the main record's CASHPAY values and checks ChkCheck. A cash
    /// account locks and blanks them and checks ChkCash. Any other group code changes nothing.
    /// </summary>
    void CboCashBank_SelectedIndexChanged(object sender, RoutedEventArgs e) {
        InwardCashBankSC source = this.cboCashBank.SelectedItem as InwardCashBankSC;
        if(source != null) {
            string groupCode = source.CGROUPCODE;
            if(groupCode == A.cfe94212e3(36241)) {//BANK
                this.txtBankCode.IsEnabled = true;
                this.txtBankAccountNo.IsEnabled = true;
                // The cheque number opens only here. Both lookup branches lock it until a bank
                // account is chosen.
                this.txtChequeNo.IsEnabled = true;
                this.txtBankCode.Text = _InwardTransactionProcessingSC.CASHPAYBANKCODE;
                this.txtBankAccountNo.Text = _InwardTransactionProcessingSC.CASHPAYBANKACCOUNT;
                this.txtChequeNo.Text = _InwardTransactionProcessingSC.CASHPAYCHEQUE;
                ChkCheck.IsChecked = true;
            } else if(groupCode == A.cfe94212e3(36260)) {//CASH
                this.txtBankCode.IsEnabled = false;
                this.txtBankAccountNo.IsEnabled = false;
                this.txtChequeNo.IsEnabled = false;
                this.txtBankCode.Text = string.Empty;
                this.txtBankAccountNo.Text = string.Empty;
                this.txtChequeNo.Text = string.Empty;
                ChkCash.IsChecked = true;
            }
        }
    }

    void DtpReceivedOn_Validate(object sender, ValidationEventArgs e) {
        // Runs both on commit and while typing, so an out-of-range date is flagged as soon as it
        // is entered.
        if(e.UpdateSource == UpdateEditorSource.DoValidate || e.UpdateSource == UpdateEditorSource.ValueChanging) {
            if(!string.IsNullOrWhiteSpace(System.Convert.ToString(e.Value))) {
                // A non-blank value is cast straight to DateTime, which throws
                // InvalidCastException if the editor holds another type.
                var Temp = (DateTime)e.Value;
                // Clears any earlier error first, so a date corrected back into range becomes
                // valid again.
                e.IsValid = true;
                e.ErrorContent = null;
                // Both bounds are inclusive, so a date equal to DSTARTDATE or DENDDATE is
                // accepted.
                if(Temp < Company.Current.DSTARTDATE || Temp > Company.Current.DENDDATE) {
                    e.IsValid = false;
                    e.ErrorContent = A.cfe94212e3(36279);
                }
            }
        }
    }

    void TxtAllCharges_EditValueChanged(object sender, EditValueChangedEventArgs e) {
        // The null check covers the period after Dispose has cleared the bank details.
        if(_InwardBankDetailsSC != null) {
            // The total is the operation amount plus the four service-tax parts. For example, 100
            // + 10 + 5 + 0 + 0 gives 115.
            _InwardBankDetailsSC.NTOTALBILLAMT = _InwardBankDetailsSC.NOPAMT + _InwardBankDetailsSC.NSERVICETAXI + _InwardBankDetailsSC.NSERVICETAXII + _InwardBankDetailsSC.NSERVICETAXIII + _InwardBankDetailsSC.NSERVICETAXIV;
        }
    }
    #endregion

    #region EVENT HANDLER

    void _TransactionsSrvClient_GetInwardTransactionProcessingDetailsCompleted(object sender, GetInwardTransactionProcessingDetailsCompletedEventArgs e) {
        // Unsubscribes first, so the next lookup does not run this handler twice.
        _TransactionsSrvClient.GetInwardTransactionProcessingDetailsCompleted -= _TransactionsSrvClient_GetInwardTransactionProcessingDetailsCompleted;
        if(e.Error != null) {
            var option = MyMessageHelperEx.ShowServiceError(this, e.Error);
        } else {
            var Result = e.Result;
            string args = e.UserState as string;
            // Slot layout used below: string slot 0 holds an error message (empty on success).
            // Index 0 is the main record, index 4 a stored instruction and index 5 stored bank
            // details. Fees and branch lists are fetched by type.
            ListContainer OutPut = Decompressor.DeSerialize<ListContainer>(Result);
            if(OutPut.GetSourceOfType<string>(0) == string.Empty) {
                InwardBankDetailsSC IBankTemp = OutPut[5] as InwardBankDetailsSC;
                if(IBankTemp != null) {
                    if(!string.IsNullOrWhiteSpace(IBankTemp.CFinancialyear)) {
                        // Bank details saved under another financial year stop the load. The form
                        // returns to search mode with the firm locked.
                        if(IBankTemp.CFinancialyear != Company.Current.CFINANCIALYEAR) {
                            IBankTemp = new InwardBankDetailsSC();
                            this.ShowInformation(A.cfe94212e3(36421));
                            ResetSearchMode();
                            cboFirm.IsEnabled = false;
                            IsLoading = false;
                            return;
                        }
                    }
                }
                if(args == A.cfe94212e3(8473)) {
                    // A record at index 4 means a stored instruction exists. It blocks this
                    // branch, and the A.cfe94212e3(9899) branch requires it.
                    if(!(OutPut[4] is InwardTransactionProcessingSC)) {
                        // New-entry branch. The fee grid, main record and branch list come from
                        // the payload, and Save opens. The serial number, lookup filter and cheque
                        // number stay locked.
                        _InwardTransactionFeesSCList = OutPut.GetSourceOfType<List<InwardTransactionFeesSC>>(0);
                        _InwardTransactionProcessingSC = OutPut[0] as InwardTransactionProcessingSC;
                        this.cboServiceInstructionBranch.ItemsSource = OutPut.GetSourceOfType<ComboBoxSource>(0);
                        this.CRUD.SetEnable(ButtonType.Save, true);
                        SetFormState(true);
                        this.txtSerialNo.IsEnabled = false;
                        this.txtLookupFilter.IsEnabled = false;
                        this.txtChequeNo.IsEnabled = false;
                    } else {
                        // The message is formatted with the serial number of the record that was
                        // sent as the lookup criteria.
                        this.ShowInformation(string.Format(A.cfe94212e3(62148), this._InwardTransactionProcessingSC.NSERIALNO));
                        ResetSearchMode();
                    }
                }
                else if(args == A.cfe94212e3(9899)) {
                    // Edit branch. It needs a stored instruction at index 4; without one it shows
                    // a message and returns to search mode with the firm locked.
                    InwardTransactionProcessingSC inst = OutPut[4] as InwardTransactionProcessingSC;
                    if(inst == null) {
                        this.ShowInformation(A.cfe94212e3(36478));
                        ResetSearchMode();
                        cboFirm.IsEnabled = false;
                        IsLoading = false;
                        return;
                    } else {
                        // The flag is raised before any bound object is replaced and cleared only
                        // after the bank details are fully filled.
                        _FillingBankData = true;
                        _InwardTransactionFeesSCList = OutPut.GetSourceOfType<List<InwardTransactionFeesSC>>(0);
                        _InwardTransactionProcessingSC = OutPut[0] as InwardTransactionProcessingSC;
                        this.cboServiceInstructionBranch.ItemsSource = OutPut.GetSourceOfType<ComboBoxSource>(0);
                        // The fresh record from index 0 takes its identity and receipt fields
                        // (serial, count, quantity, operator, mode, date) from the stored
                        // instruction.
                        _InwardTransactionProcessingSC.NSERIALNO = inst.NSERIALNO;
                        _InwardTransactionProcessingSC.NOOFINSTRUCTION = inst.NOOFINSTRUCTION;
                        _InwardTransactionProcessingSC.NQUANTITY = inst.NQUANTITY;
                        _InwardTransactionProcessingSC.COPERATOR = inst.COPERATOR;
                        _InwardTransactionProcessingSC.NRECEIVEMODE = inst.NRECEIVEMODE;
                        _InwardTransactionProcessingSC.DRECEIVEDDATE = inst.DRECEIVEDDATE;
                        SetFormState(true);
                        this.txtSerialNo.IsEnabled = false;
                        this.txtLookupFilter.IsEnabled = false;
                        this.txtChequeNo.IsEnabled = false;

                        // Falls back to empty bank details, so the reads below never meet a null
                        // object when index 5 is missing.
                        IBankTemp = IBankTemp == null ? new InwardBankDetailsSC() : IBankTemp;
                        _InwardBankDetailsSC = IBankTemp;

                        if(!string.IsNullOrWhiteSpace(IBankTemp.CJVSERIES)) {
                            if(!string.IsNullOrWhiteSpace(IBankTemp.COLDJOURNALVOUCHER)) {
                                // The stored voucher text is the A.cfe94212e3(25500) tag plus the JV series,
                                // then a number. Removing that prefix and trimming leaves the
                                // digits, e.g. "<tag><series> 0042" gives 42. Convert.ToInt64
                                // throws a FormatException if anything other than a number is
                                // left.
                                _InwardBankDetailsSC.NJVVOUCHERNO = System.Convert.ToInt64(IBankTemp.COLDJOURNALVOUCHER.Replace(A.cfe94212e3(25500) + IBankTemp.CJVSERIES, string.Empty).Trim());
                            }
                        }
                        if(!string.IsNullOrWhiteSpace(IBankTemp.CBSERIES)) {
                            if(!string.IsNullOrWhiteSpace(IBankTemp.COLDCASHBANKVOUCHER)) {
                                // Same stripping with the A.cfe94212e3(36236) tag and the cash/bank series.
                                // The round trip through Int64 drops leading zeros, so "0042" is
                                // stored as "42".
                                _InwardBankDetailsSC.CCASHBANKVOUCHER = System.Convert.ToString(System.Convert.ToInt64(IBankTemp.COLDCASHBANKVOUCHER.Replace(A.cfe94212e3(36236) + IBankTemp.CBSERIES, string.Empty).Trim()));
                            }
                        }
                        _InwardBankDetailsSC.CNARRATION = _InwardBankDetailsSC.CENTRYDESCRIPTION;
                        // The cash/bank name comes from the main record. When it is blank, the
                        // bank code and account are blanked too, not copied.
                        _InwardBankDetailsSC.CCASHBANKNAME = _InwardTransactionProcessingSC.CASHBANKDESC;
                        if(string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CCASHBANKNAME)) {
                            _InwardBankDetailsSC.CBANKCODE = string.Empty;
                            _InwardBankDetailsSC.CBANKACCOUNTNUMBER = string.Empty;
                        } else {
                            _InwardBankDetailsSC.CBANKCODE = _InwardTransactionProcessingSC.CASHPAYBANKCODE;
                            _InwardBankDetailsSC.CBANKACCOUNTNUMBER = _InwardTransactionProcessingSC.CASHPAYBANKACCOUNT;
                        }
                        // Edit and Save open only once the stored record is fully loaded.
                        this.CRUD.SetEnable(ButtonType.Edit, true);
                        this.CRUD.SetEnable(ButtonType.Save, true);
                        _FillingBankData = false;
                    }
                }
            } else {
                this.ShowInformation(OutPut.GetSourceOfType<string>(0));
                ResetSearchMode();
            }
        }
        IsLoading = false;
    }

    void _TransactionsSrvClient_SaveInwardTransactionProcessingDetailsCompleted(object sender, SaveInwardTransactionProcessingDetailsCompletedEventArgs e) {
        // Unsubscribes before handling, like every completion handler in this class.
        _TransactionsSrvClient.SaveInwardTransactionProcessingDetailsCompleted -= _TransactionsSrvClient_SaveInwardTransactionProcessingDetailsCompleted;
        // On error nothing is reset, so the entered data stays on screen.
        if(e.Error != null) {
            MyMessageHelperEx.ShowServiceError(this, e.Error);
        } else {
            // After a successful save everything is replaced with empty records and locked, firm
            // and serial included, so a new entry starts from the toolbar's add action.
            this.ShowSavedSuccessfully(e.Result);
            SetFormState(false);
            this.CRUD.SetEnable(ButtonType.Edit, false);
            this.CRUD.SetEnable(ButtonType.Save, false);
            _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
            _InwardTransactionFeesSCList = new List<InwardTransactionFeesSC>();
            _InwardBankDetailsSC = new InwardBankDetailsSC();
            this.cboFirm.IsEnabled = false;
            this.txtSerialNo.IsEnabled = false;
            this.txtLookupFilter.IsEnabled = false;
        }
        IsLoading = false;
    }

    void _TransactionsSrvClient_GetCBAndJVSeriesDetailsCompleted(object sender, GetCBAndJVSeriesDetailsCompletedEventArgs e) {
        // Loads the three lists once at construction time; this request is not repeated elsewhere.
        _TransactionsSrvClient.GetCBAndJVSeriesDetailsCompleted -= _TransactionsSrvClient_GetCBAndJVSeriesDetailsCompleted;
        if(e.Error != null) {
            MyMessageHelperEx.ShowServiceError(this, e.Error);
        } else {
            ListContainer OutPut = Decompressor.DeSerialize<ListContainer>(e.Result);
            if(OutPut != null) {
                if(OutPut.Count > 0) {
                    // Slot 0 feeds the JV series combo, slot 1 the cash/bank series combo and slot
                    // 2 the cash/bank account combo. A slot of another type becomes a null
                    // ItemsSource.
                    this.cboJVSeries.ItemsSource = OutPut[0] as List<InwardJVSeriesSC>;
                    this.cboCBSeries.ItemsSource = OutPut[1] as List<InwardCashBankSC>;
                    this.cboCashBank.ItemsSource = OutPut[2] as List<InwardCashBankSC>;
                }
            }
        }
        IsLoading = false;
    }

    void _TransactionsSrvClient_GetJournalVoucherDataCompleted(object sender, GetJournalVoucherDataCompletedEventArgs e) {
        // IsLoading is cleared before the error check, so the early return below still leaves the
        // form usable.
        IsLoading = false;
        _TransactionsSrvClient.GetJournalVoucherDataCompleted -= _TransactionsSrvClient_GetJournalVoucherDataCompleted;
        if(e.Error != null) {
            MyMessageHelperEx.ShowServiceError(this, e.Error);
            return;
        }
        JournalVoucherSC JVDetails = e.Result;
        if(JVDetails != null) {
            // No result gives voucher number 0. ValidateVoucherSeries treats 0 as no JV voucher.
            _InwardBankDetailsSC.NJVVOUCHERNO = System.Convert.ToInt64(JVDetails.NVOUCHERNO);
        } else {
            _InwardBankDetailsSC.NJVVOUCHERNO = 0;
        }
    }

    void _TransactionsSrvClient_GetCashBankDataCompleted(object sender, GetCashBankDataCompletedEventArgs e) {
        _TransactionsSrvClient.GetCashBankDataCompleted -= _TransactionsSrvClient_GetCashBankDataCompleted;
        if(e.Error != null) {
            MyMessageHelperEx.ShowServiceError(this, e.Error);
        } else {
            CashBankReceiptPaymentSC CBDetails = e.Result;
            if(CBDetails != null) {
                // No result gives an empty string. ValidateVoucherSeries treats an empty value as
                // no cash/bank voucher.
                _InwardBankDetailsSC.CCASHBANKVOUCHER = System.Convert.ToString(CBDetails.NVOUCHERNO);
            } else {
                _InwardBankDetailsSC.CCASHBANKVOUCHER = string.Empty;
            }
        }
        IsLoading = false;
    }

    /// <summary>
    /// Refresh handler. It replaces the main record and the fee list, but the bank details object
    /// is kept. It unlocks, deselects and re-enables all four instruction lines, and disables the
    /// toolbar until a line is checked again.
    /// </summary>
    private bool Addworkingmode() {
        _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
        _InwardTransactionFeesSCList = new List<InwardTransactionFeesSC>();
        SetFormState(false);
        this.CRUD.IsEnabled = false;
        RfrsPledge.AllowSelection = true;
        feesLine.AllowSelection = true;
        fnsLine.AllowSelection = true;
        ntsLine.AllowSelection = true;
        RfrsPledge.IsSelected = false;
        feesLine.IsSelected = false;
        fnsLine.IsSelected = false;
        ntsLine.IsSelected = false;
        RfrsPledge.IsEnabled = true;
        feesLine.IsEnabled = true;
        fnsLine.IsEnabled = true;
        ntsLine.IsEnabled = true;
        return true;
    }

    /// <summary>
    /// The JV series and the cash/bank series must be both set or both blank. For example, a JV
    /// series with no cash/bank series shows the message for A.cfe94212e3(36576) and focuses
    /// cboCBSeries.
    /// </summary>
    private bool ValidateVoucherSeries() {
        if((string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES) && !string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CBSERIES)) || (!string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES) && string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CBSERIES))) {

            if(string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES)) {
                this.ShowInformation(A.cfe94212e3(36527), () => this.cboJVSeries.Focus());
            } else {
                this.ShowInformation(A.cfe94212e3(36576), () => this.cboCBSeries.Focus());
            }
            return false;
        } else if(_InwardBankDetailsSC.NJVVOUCHERNO != 0) {
            if(string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CJVSERIES)) {
                this.ShowInformation(A.cfe94212e3(36625), () => this.cboJVSeries.Focus());
                return false;
            }
        }
        // A cash/bank voucher number needs a cash/bank series.
        if(!string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CCASHBANKVOUCHER)) {
            if(string.IsNullOrWhiteSpace(_InwardBankDetailsSC.CBSERIES)) {
                this.ShowInformation(A.cfe94212e3(36696), () => this.cboCBSeries.Focus());
                return false;
            }
        }
        // Re-runs the date and both series validators, then returns the form-wide validity result.
        this.dtpReceivedOn.DoValidate();
        this.cboJVSeries.DoValidate();
        this.cboCBSeries.DoValidate();
        return this.IsValid();
    }

    /// <summary>
    /// CancelEdit reverts any changes since EditData's BeginEdit. It must run before the objects
    /// are replaced, because afterwards the edited instances are no longer referenced.
    /// </summary>
    private bool CancelMode() {
        SetFormState(false);
        this.CRUD.SetEnable(ButtonType.Edit, false);
        this.CRUD.SetEnable(ButtonType.Save, false);

        cboFirm.IsEnabled = false;
        txtSerialNo.IsEnabled = false;
        txtLookupFilter.IsEnabled = false;
        _InwardTransactionProcessingSC.CancelEdit();
        _InwardBankDetailsSC.CancelEdit();
        _InwardTransactionProcessingSC = new InwardTransactionProcessingSC();
        _InwardTransactionFeesSCList = new List<InwardTransactionFeesSC>();
        _InwardBankDetailsSC = new InwardBankDetailsSC();
        return true;
    }

    /// <summary>
    /// Builds the same request and makes the same save call as SaveData. Only the form state passed
    /// with it tells the two apart.
    /// </summary>
    private bool DeleteData() {
        IsLoading = true;
        _InwardTransactionProcessingSC.NFILETYPE = InstructionTypeSC.GetInstructionCode(_currentInstType);
        _InwardTransactionProcessingSC.CFinancialyear = Company.Current.CFINANCIALYEAR;
        // When bank details exist, the attached object is the same instance, so the fees code
        // written just below also reaches the request.
        _InwardTransactionProcessingSC.InwardBankDetailsSCData = _InwardBankDetailsSC == null ? new InwardBankDetailsSC() : _InwardBankDetailsSC;
        if(System.Convert.ToString(_currentInstType) == A.cfe94212e3(62129)) {
            // For the instruction matching A.cfe94212e3(62129), a checked ChkPba gives instruction
            // type 0 and fees code 13. Otherwise the type is 1 and the code 11. Every other
            // instruction sends type 0.
            _InwardTransactionProcessingSC.NINSTRUCTIONTYPE = ChkPba.IsChecked == true ? 0 : 1;
            _InwardBankDetailsSC.NFEESCODE = ChkPba.IsChecked == true ? 13 : 11;
        } else {
            _InwardTransactionProcessingSC.NINSTRUCTIONTYPE = 0;
        }
        _TransactionsSrvClient.SaveInwardTransactionProcessingDetailsCompleted += _TransactionsSrvClient_SaveInwardTransactionProcessingDetailsCompleted;
        _TransactionsSrvClient.SaveInwardTransactionProcessingDetailsAsync(_InwardTransactionProcessingSC, CRUD.GetCurrentFormState());
        return true;
    }

    /// <summary>
    /// Stamps the file type and financial year, attaches the bank details and sends one save
    /// request. The reply handler resets the form only on success.
    /// </summary>
    private bool SaveData() {
        IsLoading = true;
        _InwardTransactionProcessingSC.NFILETYPE = InstructionTypeSC.GetInstructionCode(_currentInstType);
        _InwardTransactionProcessingSC.CFinancialyear = Company.Current.CFINANCIALYEAR;
        _InwardTransactionProcessingSC.InwardBankDetailsSCData = _InwardBankDetailsSC == null ? new InwardBankDetailsSC() : _InwardBankDetailsSC;
        if(System.Convert.ToString(_currentInstType) == A.cfe94212e3(62129)) {
            _InwardTransactionProcessingSC.NINSTRUCTIONTYPE = ChkPba.IsChecked == true ? 0 : 1;
            _InwardBankDetailsSC.NFEESCODE = ChkPba.IsChecked == true ? 13 : 11;
        } else {
            _InwardTransactionProcessingSC.NINSTRUCTIONTYPE = 0;
        }
        _TransactionsSrvClient.SaveInwardTransactionProcessingDetailsCompleted += _TransactionsSrvClient_SaveInwardTransactionProcessingDetailsCompleted;
        _TransactionsSrvClient.SaveInwardTransactionProcessingDetailsAsync(_InwardTransactionProcessingSC, CRUD.GetCurrentFormState());
        return true;
    }

    /// <summary>
    /// BeginEdit snapshots both records so that CancelMode can revert them. The serial lookup
    /// reopens, and Edit/Save stay off until a lookup returns.
    /// </summary>
    private bool EditData() {
        _InwardTransactionProcessingSC.BeginEdit();
        _InwardBankDetailsSC.BeginEdit();

        this.txtSerialNo.IsEnabled = true;
        this.txtLookupFilter.IsEnabled = true;

        this.CRUD.SetEnable(ButtonType.Edit, false);
        this.CRUD.SetEnable(ButtonType.Save, false);
        return true;
    }

    /// <summary>
    /// Add handler. It opens the firm and lookup fields and closes Edit/Save until a lookup
    /// succeeds; focus moves to the filter only for multi-DP companies.
    /// </summary>
    private bool AddWorkingModeNew() {
        this.CRUD.SetEnable(ButtonType.Edit, false);
        this.CRUD.SetEnable(ButtonType.Save, false);
        cboFirm.IsEnabled = true;
        this.txtSerialNo.IsEnabled = true;
        this.txtLookupFilter.IsEnabled = true;

        if(Company.IsMultiDP) {
            SetFocus(this.txtLookupFilter);
        }
        return true;
    }

    #endregion

    public MyBackStage GetBackStageControl() {
        return null;
    }

    public object GetExcelParameters() {
        return null;
    }

    /// <summary>
    /// The client is aborted first, stopping in-flight requests before the fields their handlers
    /// use are cleared. The UI event handlers are then detached.
    /// </summary>
    public void Dispose() {
        if(_TransactionsSrvClient != null) { _TransactionsSrvClient.Abort(); }

        this.RfrsPledge.CheckChanged -= this.ServiceType_CheckChanged;
        this.feesLine.CheckChanged -= this.ServiceType_CheckChanged;
        this.fnsLine.CheckChanged -= this.ServiceType_CheckChanged;
        this.ntsLine.CheckChanged -= this.ServiceType_CheckChanged;
        this.cboJVSeries.Validate -= this.CboJVSeries_Validate;
        this.cboCBSeries.Validate -= this.CboCBSeries_Validate;
        this.cboCashBank.SelectedIndexChanged -= this.CboCashBank_SelectedIndexChanged;
        this.dtpReceivedOn.Validate -= this.DtpReceivedOn_Validate;

        // These setters write through grdFees, the DataContext and grpPayment, so they must run
        // before grdFees is nulled below.
        _InwardTransactionProcessingSC = null;
        _InwardTransactionFeesSCList = null;
        _InwardBankDetailsSC = null;

        this.cboFirm = null;
        this.dtpReceivedOn = null;
        this.cboServiceInstructionBranch = null;
        this.txtSerialNo = null;
        this.txtOldSerialNoIndicator = null;
        this.txtNoOfInstructions = null;
        this.BOAccDetailsControl = null;
        this.ChkPba = null;
        this.ChkPbh = null;
        this.txtClientName = null;
        this.cmdClientInfo = null;
        this.txtBrokerageRate = null;
        this.txtDematCharges = null;
        this.txtMiscCharges = null;
        this.txtCourierCharges = null;
        this.txtTotalCharges = null;
        this.cboJVSeries = null;
        this.txtJVVoucherNo = null;
        this.cboCBSeries = null;
        this.txtCBVoucherNo = null;
        this.cboCashBank = null;
        this.ChkCash = null;
        this.ChkCheck = null;
        this.txtBankCode = null;
        this.txtBankAccountNo = null;
        this.txtChequeNo = null;
        this.txtChequeAmount = null;
        this.grdFees = null;
    }

    public string GetTitle() {
        return A.cfe94212e3(62209);
    }

    public Operations GetCRUDControl() {
        return this.CRUD;
    }

    /// <summary>
    /// Maps the toolbar actions onto this form's methods. Validation goes through
    /// ValidateVoucherSeries and refresh through Addworkingmode.
    /// </summary>
    public void IntializeCRUD() {
        CRUD.AddFunc = AddWorkingModeNew;
        CRUD.EditFunc = EditData;
        CRUD.SaveFunc = SaveData;
        CRUD.DeleteFunc = DeleteData;
        CRUD.CancelFunc = CancelMode;
        CRUD.ValidateFunc = ValidateVoucherSeries;
        CRUD.RefreshFunc = Addworkingmode;
    }

    /// <summary>
    /// In View state, focus goes to the first instruction line. Otherwise it goes to the first
    /// enabled control among firm, lookup filter, serial number and received date, with the old
    /// serial indicator as the fallback.
    /// </summary>
    public System.Windows.Controls.Control DefaultFocusableControl {
        get {
            if(CRUD.CurrFormState == FormStates.View) { return RfrsPledge.FocusableControl; }
            if(cboFirm.IsEnabled) { return cboFirm; }
            if(txtLookupFilter.IsEnabled) { return txtLookupFilter; }
            if(txtSerialNo.IsEnabled) { return txtSerialNo; }
            if(dtpReceivedOn.IsEnabled) { return dtpReceivedOn; }
            return txtOldSerialNoIndicator;
        }
    }
}
}
