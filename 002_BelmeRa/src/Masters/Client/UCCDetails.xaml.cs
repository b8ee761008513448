/*
 * Edits a grid of UCCSC rows and fills their exchange, CMID, CTMID, consent and segment cells from
 * a helper service. A typed cell value or an F2 press stores a UCCPARAMSC in ucCPARAMSC, attaches
 * the reply handler and calls GetUCCListAsync. The handler detaches itself and branches on the
 * COPTION of that same stored request. When CCALLFROM marks a typed check, the first match is
 * written into the current row through a CallFrom method; otherwise the list goes to the parent's
 * search panel, whose picked row returns through SearchPanel_RowSearchedClicked. CurrParent must
 * be set before Loaded, and Set_Cleanup tears everything down.
 */
using AppControls;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for UCCDetails.xaml
    /// </summary>
    public partial class UCCDetails : UserControl
    {
        /// <summary>
        /// Parameters of the most recent lookup request. The reply handler reads this field to
        /// decide how to decode and apply e.Result, so it must still describe the request whose
        /// reply is arriving.
        /// </summary>
        private UCCPARAMSC ucCPARAMSC;
        /// <summary>
        /// Last decoded lookup lists, one per lookup kind. Each is reset and refilled only when a
        /// reply with its COPTION arrives, and Set_Cleanup nulls them all.
        /// </summary>
        private List<UCCCMID> mCurrentCCMIDSC;
        private List<UCCCEXCH> mCurrentCCCEXCHSC;
        private List<UCCCONSENT> mCurrentCCCONSENT;
        private List<UCCTMID> mCurrentCCCTMID;
        private List<UCCSEGMENT> mCurrentCCSEGMENT;
        /// <summary>
        /// Service proxy created in UCCDetails_Loaded. Every lookup call and the reply subscription
        /// go through it until Set_Cleanup aborts and drops it.
        /// </summary>
        private HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// When null, F2 asks the service for a fresh list; otherwise F2 goes through
        /// ShowEditResult instead.
        /// </summary>
        private UCCSC _CurrData;
        public UCCDetails()
        {
            InitializeComponent();
            this.Loaded += UCCDetails_Loaded;
        }

        /// <summary>
        /// The grid's item source. The getter yields null when ItemsSource is not an
        /// ObservableCollection of UCCSC, and both accessors go through grdUCC, so they work only
        /// while grdUCC is set.
        /// </summary>
        public ObservableCollection<UCCSC> UCCSCList
        {
            get { return (grdUCC.ItemsSource as ObservableCollection<UCCSC>); }
            set { grdUCC.ItemsSource = value; }
        }

        ClientBase _Parent;
        public ClientBase CurrParent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        /// <summary>
        /// Row bound as DataContext. The getter is a direct cast, so a non-null DataContext of any
        /// other type throws InvalidCastException.
        /// </summary>
        public UCCSC UCCData
        {
            get { return (UCCSC)this.DataContext; }
            set { this.DataContext = value; }
        }


        /// <summary>
        /// CurrParent must be assigned before the control loads, since its search panel is
        /// subscribed here. The lookup reply handler is attached by each request, not here.
        /// </summary>
        private void UCCDetails_Loaded(object sender, RoutedEventArgs e)
        {
            // Lookups depend on this proxy, so they are available only after Loaded has run.
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            CurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        /// <summary>
        /// Makes every grid column editable only when ClientStatus equals CXL.Etl. An empty or
        /// different status leaves each column's AllowEditing as it was.
        /// </summary>
        public void SetGridColumns(DefaultBoolean vValue, string ClientStatus = "")
        {
            if (!string.IsNullOrEmpty(ClientStatus))
            {
                if (ClientStatus.Equals(CXL.Etl))
                    foreach (var column in grdUCC.Columns)
                        column.AllowEditing = DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Writes a looked-up CMID into the grid's current row, or sets it to null when no match
        /// was found. Does nothing if the current item is not a UCCSC.
        /// </summary>
        private void CallFromCMID(UCCCMID _Selected)
        {
            UCCSC _Current = grdUCC.CurrentItem as UCCSC;
            if (_Current != null)
            {
                if (_Selected != null)
                {
                    _Current.CCMID = _Selected.CCMID;
                }
                else
                {
                    _Current.CCMID = null;
                }
            }
        }


        /// <summary>
        /// Copies the exchange id and short code from the match into the current row. For a typed
        /// exchange check (CCALLFROM is CCALLFROM_UCC) whose old and new cell values differ, CMID
        /// and CTMID are blanked, because those lookups are filtered by the row's exchange.
        /// Example: exchange edited from A to B clears both ids, while an old and new value that
        /// are both A keeps them. With no match, the id becomes CXL.ChkStrNA and the short code
        /// becomes empty.
        /// </summary>
        private void CallFromCEXCH(UCCCEXCH _Selected, UCCPARAMSC _CCPARAMSC)
        {
            UCCSC _Current = grdUCC.CurrentItem as UCCSC;
            if (_Current != null)
            {
                if (_Selected != null)
                {
                    _Current.CEXCHANGEDID = _Selected.CEXCHANGEID;
                    _Current.CEXCHSHORTCODE = _Selected.CEXCHSHORTCODE;
                    if (_CCPARAMSC.CCALLFROM == SubscriptionEngine.CCALLFROM_UCC)
                    {
                        if (_CCPARAMSC.COLDVALUE != _CCPARAMSC.CNEWVALUE)
                        {
                            _Current.CCMID = CXL.EmptyString;
                            _Current.CTMID = CXL.EmptyString;
                        }
                    }
                }
                else
                {
                    _Current.CEXCHANGEDID = CXL.ChkStrNA;
                    _Current.CEXCHSHORTCODE = "";
                }
            }
        }

        /// <summary>
        /// Sets the current row's consent flag from the match, or to CXL.ChkStrNA when there is
        /// none. Does nothing without a current UCCSC row.
        /// </summary>
        private void CallFromCONSENT(UCCCONSENT _Selected)
        {
            UCCSC _Current = grdUCC.CurrentItem as UCCSC;
            if (_Current != null)
            {
                if (_Selected != null)
                    _Current.CCONSENTFLAG = _Selected.CCONSENTFLAG;
                else
                    _Current.CCONSENTFLAG = CXL.ChkStrNA;
            }
        }

        /// <summary>
        /// Copies the segment code and description together so they stay paired. Both become empty
        /// strings when no match exists.
        /// </summary>
        private void CallFromCSEGMENT(UCCSEGMENT _Selected)
        {
            UCCSC _Current = grdUCC.CurrentItem as UCCSC;
            if (_Current != null)
            {
                if (_Selected != null)
                {
                    _Current.CSEGMENTCODE = _Selected.CSEGMENTCODE;
                    _Current.CSEGMENTDESC = _Selected.CSEGMENTDESC;
                }
                else
                {
                    _Current.CSEGMENTCODE = "";
                    _Current.CSEGMENTDESC = "";
                }
            }
        }

        /// <summary>
        /// Sets or blanks CTMID on the current row. Unlike CallFromCMID, a missing match gives an
        /// empty string rather than null.
        /// </summary>
        private void CallFromCTMID(UCCTMID _Selected)
        {
            UCCSC _Current = grdUCC.CurrentItem as UCCSC;
            if (_Current != null)
            {
                if (_Selected != null)
                {
                    _Current.CTMID = _Selected.CTMID;
                }
                else
                {
                    _Current.CTMID = "";
                }
            }
        }
        string mStrMIds;
        /// <summary>
        /// CMID editor text captured by DgvUccDetailView_CellValueChanging while that cell is being
        /// edited. It is null when the edit value is null.
        /// </summary>
        string mStrCMIds = null;
        private void GetResult(object oResult, string Identity)
        {


        }

        /// <summary>
        /// Called by the F2 handler when _CurrData is set. It hands the cached mCurrentCCMIDSC list
        /// to GetResult, tagged as a CMID lookup, instead of asking the service again.
        /// </summary>
        private void ShowEditResult()
        {
            object _CurrItem = grdUCC.CurrentItem;
            if (!string.IsNullOrWhiteSpace(mStrCMIds))
            {
                var _Mids = mCurrentCCMIDSC;
                GetResult(_Mids, SubscriptionEngine.CCALLFROM_CMID);
            }
            else
            {
                GetResult(mCurrentCCMIDSC, SubscriptionEngine.CCALLFROM_CMID);
            }
        }

        /// <summary>
        /// Im using this method for unsubscribing..
        /// </summary>
        internal void Set_Cleanup()
        {

            /**
             * Service object still broadcasting even if the tab is closed
             * make sure that the service will be killed when close the tab
             * **/
            if (_HelpersSrvClient != null)
            {
                // Abort closes the channel without waiting for pending calls. The reply handler is
                // then detached so a late completion cannot run against the torn-down grid, and
                // the proxy is released.
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
                _HelpersSrvClient = null;
            }
            dgvUccDetailView.CellValueChanged -= DgvUccDetailView_CellValueChanged;
            dgvUccDetailView.CellValueChanging -= DgvUccDetailView_CellValueChanging;
            dgvUccDetailView.GridRowDeleted -= DgvUccDetailView_GridRowDeleted;
            dgvUccDetailView.ValidateRow -= DgvUccDetailView_ValidateRow;
            dgvUccDetailView.ValidateCell -= DgvUccDetailView_ValidateCell;
            dgvUccDetailView.PreviewKeyPressed -= DgvUccDetailView_PreviewKeyPressed;
            dgvUccDetailView.GridRowStateChanged -= DgvUccDetailView_GridRowStateChanged;

            // The list is cleared and detached before grdUCC is set to null, because the UCCSCList
            // getter and setter go through grdUCC.
            UCCData = null;
            if (UCCSCList != null)
            {
                UCCSCList.Clear();
                UCCSCList = null;
            }

            this.mCurrentCCCEXCHSC = null;
            this.mCurrentCCCONSENT = null;
            this.mCurrentCCCTMID = null;
            this.mCurrentCCMIDSC = null;
            this.mCurrentCCSEGMENT = null;
            this.ucCPARAMSC = null;
            // Every member that touches grdUCC or dgvUccDetailView fails after this point, so no
            // other method of this control may run once cleanup is done.
            grdUCC = null;
            dgvUccDetailView = null;

            this.mStrMIds = null;
            this.mStrCMIds = null;
        }
        #region SearchPanel Event
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Cell-change handling is switched off while the picked value is copied in, so any
            // change event raised by these writes is not turned into a fresh lookup. It is
            // switched back on at the end.
            dgvUccDetailView.CellValueChanged -= DgvUccDetailView_CellValueChanged;
            // e.Identity tells which lookup the picked row came from. A null selection changes
            // nothing, and the current item is cast to UCCSC.
            if (Convert.ToString(e.Identity) == "CMID")
                if (e.GridSelectedItem != null)
                {
                    UCCCMID _Selected = (UCCCMID)e.GridSelectedItem;
                    (grdUCC.CurrentItem as UCCSC).CCMID = _Selected.CCMID;
                }
            // Picking an exchange here copies only the id and short code. Unlike the typed path
            // through CallFromCEXCH, it leaves CMID and CTMID as they are.
            if (Convert.ToString(e.Identity) == "CEXCH")
                if (e.GridSelectedItem != null)
                {
                    UCCCEXCH _Selected = (UCCCEXCH)e.GridSelectedItem;
                    UCCSC _Curr = grdUCC.CurrentItem as UCCSC;
                    _Curr.CEXCHANGEDID = _Selected.CEXCHANGEID;
                    _Curr.CEXCHSHORTCODE = _Selected.CEXCHSHORTCODE;
                }
            if (Convert.ToString(e.Identity) == "CONSENT")
                if (e.GridSelectedItem != null)
                {
                    UCCCONSENT _Selected = (UCCCONSENT)e.GridSelectedItem;
                    (grdUCC.CurrentItem as UCCSC).CCONSENTFLAG = _Selected.CCONSENTFLAG;
                }
            // The segment code and description are copied together from the same picked row.
            if (Convert.ToString(e.Identity) == "CSEGMENT")
                if (e.GridSelectedItem != null)
                {
                    UCCSEGMENT _Selected = (UCCSEGMENT)e.GridSelectedItem;
                    UCCSC _Curr = grdUCC.CurrentItem as UCCSC;
                    _Curr.CSEGMENTCODE = _Selected.CSEGMENTCODE;
                    _Curr.CSEGMENTDESC = _Selected.CSEGMENTDESC;
                }
            if (Convert.ToString(e.Identity) == "CTMID")
                if (e.GridSelectedItem != null)
                {
                    UCCTMID _Selected = (UCCTMID)e.GridSelectedItem;
                    (grdUCC.CurrentItem as UCCSC).CTMID = _Selected.CTMID;
                }
            dgvUccDetailView.CellValueChanged += DgvUccDetailView_CellValueChanged;
        }

        #endregion

        #region GRID EVENTS

        /// <summary>
        /// Each supported column with a non-blank value starts a validation lookup and returns.
        /// Blank values and other columns send nothing. The CCALLFROM set here makes the reply
        /// handler write the first match straight into the row instead of opening the search panel.
        /// </summary>
        private void DgvUccDetailView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CEXCHANGEDID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The exchange check sends the cell's display text as CCHKDATA and carries the
                    // old and new raw values so CallFromCEXCH can detect a real change. Example:
                    // old "A" and new "B" give COLDVALUE "A" and CNEWVALUE "B", so CMID and CTMID
                    // are cleared when the match is applied. This request's CCALLFROM is
                    // CCALLFROM_UCC, not CCALLFROM_CEXCH.
                    string vData = grdUCC.GetCellDisplayText(e.RowHandle,e.Column);
                    ucCPARAMSC = new UCCPARAMSC()
                    {
                        COPTION = SubscriptionEngine.CCALLFROM_CEXCH,
                        CCHKDATA = vData,
                        CCALLFROM = SubscriptionEngine.CCALLFROM_UCC,
                        COLDVALUE = Convert.ToString(e.OldValue),
                        CNEWVALUE = e.Value.ToString()
                    };
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(
                        Company.Current.NFIRMNUMBER,
                        ucCPARAMSC);
                    return;
                }
            }
            if (e.Column.FieldName == "CMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // CMID lookups send the typed CMID together with the focused row's exchange
                    // id, which is read from the grid rather than from e.
                    string _ExchInRowFocusVal = Convert.ToString(grdUCC.GetCellValue(dgvUccDetailView.FocusedRowHandle, "CEXCHANGEDID"));
                    ucCPARAMSC = new UCCPARAMSC()
                    {
                        COPTION = SubscriptionEngine.CCALLFROM_CMID,
                        CCHKDATA = e.Value.ToString(),
                        CCALLFROM = SubscriptionEngine.CCALLFROM_CMID,
                        CEXCHANGEDID = _ExchInRowFocusVal
                    };
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(
                        Company.Current.NFIRMNUMBER,
                        ucCPARAMSC);
                    return;
                }
            }
            if (e.Column.FieldName == "CTMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // As in the CMID case, the typed CTMID is sent together with the focused row's
                    // exchange id.
                    string _ExchInRowFocusVal = Convert.ToString(grdUCC.GetCellValue(dgvUccDetailView.FocusedRowHandle, "CEXCHANGEDID"));
                    ucCPARAMSC = new UCCPARAMSC()
                    {
                        COPTION = SubscriptionEngine.CCALLFROM_CTMID,
                        CCHKDATA = e.Value.ToString(),
                        CCALLFROM = SubscriptionEngine.CCALLFROM_CTMID,
                        CEXCHANGEDID = _ExchInRowFocusVal
                    };
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(
                        Company.Current.NFIRMNUMBER,
                        ucCPARAMSC);
                    return;

                }
            }
            // Consent and segment checks send only the typed text, with no exchange filter.
            if (e.Column.FieldName == "CONSENT")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    ucCPARAMSC = new UCCPARAMSC()
                    {
                        COPTION = SubscriptionEngine.CCALLFROM_CONSENT,
                        CCHKDATA = e.Value.ToString(),
                        CCALLFROM = SubscriptionEngine.CCALLFROM_CONSENT
                    };
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(
                        Company.Current.NFIRMNUMBER,
                        ucCPARAMSC);
                    return;
                }
            }
            if (e.Column.FieldName == "CSEGMENT")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    ucCPARAMSC = new UCCPARAMSC()
                    {
                        COPTION = SubscriptionEngine.CCALLFROM_CSEGMENT,
                        CCHKDATA = e.Value.ToString(),
                        CCALLFROM = SubscriptionEngine.CCALLFROM_CSEGMENT
                    };
                    _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                    _HelpersSrvClient.GetUCCListAsync(
                        Company.Current.NFIRMNUMBER,
                        ucCPARAMSC);
                    return;

                }
            }
        }

        /// <summary>
        /// Keeps the in-progress CMID editor text in mStrCMIds. A null value resets it to null, and
        /// other columns leave it untouched.
        /// </summary>
        private void DgvUccDetailView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CMID")
            {
                if (e.Value != null)
                {
                    mStrCMIds = Convert.ToString(e.Value);
                    return;
                }
                mStrCMIds = null;
            }
        }

        /// <summary>
        /// Sets the removed row's CROWFLAG to the inactive marker, so anything still holding the
        /// row object can see it as deleted. Nothing is flagged when the list is already empty.
        /// </summary>
        private void DgvUccDetailView_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            if (UCCSCList.Count > 0)
                (e.DeletedRow as UCCSC).CROWFLAG = BankAccountTransaction.MkeInActive;
        }

        private void DgvUccDetailView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            UCCSC _Curr = e.Row as UCCSC;
            if (grdUCC.Columns["CEXCHANGEDID"].Visible)
                if (!string.IsNullOrWhiteSpace(Convert.ToString(_Curr.CEXCHANGEDID)))
                {
                }
            if (grdUCC.Columns["CONSENT"].Visible)
            {
                if (string.IsNullOrWhiteSpace(_Curr.CCONSENTFLAG))
                {
                }
            }
            if (grdUCC.Columns["CSEGMENT"].Visible)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(_Curr.CSEGMENTCODE)))
                {
                }
            }
        }

        /// <summary>
        /// Limits the trimmed length of CUCCCODE to 11 characters and of CMID and CTMID to 8.
        /// Example: CMID "ABCDEFGHI" trims to 9, which is more than 8, so the cell is marked
        /// invalid with E.CHRCTERMORE followed by the field name. A blank value is forced valid
        /// with an empty message. A non-blank value within the limit leaves IsValid as the grid set
        /// it.
        /// </summary>
        private void DgvUccDetailView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (e.Column.FieldName == "CUCCCODE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Trim runs before counting, so surrounding spaces do not count toward the
                    // limit. For example, " 12345678901 " counts as 11 and passes.
                    if (Convert.ToString(e.Value).Trim().Length > 11)
                    {
                        e.IsValid = false;
                        e.ErrorContent = AppControls.E.CHRCTERMORE + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = CXL.EmptyString;
                }
            }
            else if (e.Column.FieldName == "CMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = AppControls.E.CHRCTERMORE + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = CXL.EmptyString;
                }
            }
            else if (e.Column.FieldName == "CTMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = AppControls.E.CHRCTERMORE + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = CXL.EmptyString;
                }
            }
        }

        /// <summary>
        /// Only F2 is handled. For the focused column, when _CurrData is null, a full list is
        /// requested and the method returns; otherwise ShowEditResult is used. These requests never
        /// set CCALLFROM, unlike the cell-change path, so the reply handler uses the direct-write
        /// branch only if the default value equals the tag it checks.
        /// </summary>
        private void DgvUccDetailView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {

            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (grdUCC.CurrentColumn.FieldName == "CEXCHANGEDID")
                {
                    if (this._CurrData == null)
                    {
                        // The exchange list request carries CXL.ChkStrNA as CEXCHANGEDID rather
                        // than the current row's exchange id.
                        ucCPARAMSC = new UCCPARAMSC()
                        {
                            COPTION = SubscriptionEngine.CCALLFROM_CEXCH,
                            CEXCHANGEDID = CXL.ChkStrNA
                        };
                        _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        var vCurr = grdUCC.CurrentItem;
                        _HelpersSrvClient.GetUCCListAsync(
                            Company.Current.NFIRMNUMBER,
                            ucCPARAMSC
                            );
                        return;
                    }
                    ShowEditResult();
                }
                if (grdUCC.CurrentColumn.FieldName == "CMID")
                {
                    if (this._CurrData == null)
                    {
                        _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        // The CMID list, like the CTMID list below, is requested for the current
                        // row's exchange id.
                        UCCSC _Curr = grdUCC.CurrentItem as UCCSC;
                        ucCPARAMSC = new UCCPARAMSC()
                        {
                            COPTION = SubscriptionEngine.CCALLFROM_CMID,
                            CEXCHANGEDID = _Curr.CEXCHANGEDID,
                        };
                        _HelpersSrvClient.GetUCCListAsync(
                            Company.Current.NFIRMNUMBER,
                            ucCPARAMSC
                            );
                        return;
                    }
                    ShowEditResult();
                }
                if (grdUCC.CurrentColumn.FieldName == "CTMID")
                {
                    if (this._CurrData == null)
                    {
                        _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        UCCSC _Curr = grdUCC.CurrentItem as UCCSC;
                        ucCPARAMSC = new UCCPARAMSC()
                        {
                            COPTION = SubscriptionEngine.CCALLFROM_CTMID,
                            CEXCHANGEDID = _Curr.CEXCHANGEDID,
                        };
                        _HelpersSrvClient.GetUCCListAsync(
                            Company.Current.NFIRMNUMBER,
                            ucCPARAMSC
                            );
                        return;
                    }
                    ShowEditResult();
                }
                // Consent and segment lists are requested with no filter beyond the option.
                if (grdUCC.CurrentColumn.FieldName == "CONSENT")
                {
                    if (this._CurrData == null)
                    {
                        _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        var vCurr = grdUCC.CurrentItem;
                        ucCPARAMSC = new UCCPARAMSC()
                        {
                            COPTION = SubscriptionEngine.CCALLFROM_CONSENT,
                        };
                        _HelpersSrvClient.GetUCCListAsync(
                            Company.Current.NFIRMNUMBER,
                            ucCPARAMSC
                            );
                        return;
                    }
                    ShowEditResult();
                }
                if (grdUCC.CurrentColumn.FieldName == "CSEGMENT")
                {
                    if (this._CurrData == null)
                    {
                        _HelpersSrvClient.GetUCCListCompleted += _HelpersSrvClient_GetUCCListCompleted;
                        var vCurr = grdUCC.CurrentItem;
                        ucCPARAMSC = new UCCPARAMSC()
                        {
                            COPTION = SubscriptionEngine.CCALLFROM_CSEGMENT,
                        };
                        _HelpersSrvClient.GetUCCListAsync(
                            Company.Current.NFIRMNUMBER,
                            ucCPARAMSC
                            );
                        return;
                    }
                    ShowEditResult();
                }
            }
        }

        private void DgvUccDetailView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Runs once per request because it unsubscribes itself first; each call site adds it again
        /// before calling GetUCCListAsync. Loading is switched off before the error check, so a
        /// failed call also ends the busy state.
        /// </summary>
        private void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {

            _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;

            CurrParent.IsLoading = false;

            // On a service error, the message is shown and every cache is left as it was.
            if (e.Error != null)
            {
                var _SepcialErrorType = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
                return;
            }
            // Branches on the COPTION of the stored request. In each branch, a null decoded list
            // shows "no data" and clears the row's field. A typed check writes the first match, or
            // on an empty list shows "no data", clears the field and reopens the editor. Any other
            // request fills and opens the parent's search panel, even when the list is empty.
            if (ucCPARAMSC.COPTION == SubscriptionEngine.CCALLFROM_CMID)
            {
                mCurrentCCMIDSC = null;
                // The cache is replaced, not merged, so the search panel and ShowEditResult see
                // only this reply's rows.
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);

                if (mCurrentCCMIDSC == null)
                {
                    CurrParent.ShowInformation(CXL.NoDataToDisplay);
                    CallFromCMID(null);
                    return;
                }
                else
                {
                    if (ucCPARAMSC.CCALLFROM == SubscriptionEngine.CCALLFROM_CMID)
                    {
                        // Example: a typed CMID with two matches writes the first match's CMID.
                        // With zero matches, CMID is set to null and the CMID editor is reopened
                        // for another entry.
                        if (mCurrentCCMIDSC.Count > 0)
                        {
                            UCCCMID _Selected = mCurrentCCMIDSC.FirstOrDefault();

                            CallFromCMID(_Selected);
                        }
                        else
                        {
                            CurrParent.ShowInformation(CXL.NoDataToDisplay);
                            CallFromCMID(null);
                            dgvUccDetailView.ShowEditor(SubscriptionEngine.CCALLFROM_CMID);
                        }
                        return;
                    }
                    else
                    {
                        // The panel receives the list tagged with CCALLFROM_CMID, and the user's
                        // pick comes back through SearchPanel_RowSearchedClicked.
                        CurrParent.SearchPanel.Initialize(mCurrentCCMIDSC, SubscriptionEngine.CCALLFROM_CMID);
                        CurrParent.SearchPanel.ShowSearchPanel();
                    }
                    return;
                }
            }


            if (ucCPARAMSC.COPTION == SubscriptionEngine.CCALLFROM_CEXCH)
            {
                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);

                // Unlike the other branches, the exchange branch also reopens its editor when the
                // decoded list is null.
                if (mCurrentCCCEXCHSC == null)
                {
                    CurrParent.ShowInformation(CXL.NoDataToDisplay);
                    CallFromCEXCH(null, ucCPARAMSC);
                    dgvUccDetailView.ShowEditor(SubscriptionEngine.CCALLFROM_CEXCH);
                    return;
                }
                else
                {

                    // The typed-exchange test compares against CCALLFROM_UCC, which the exchange
                    // cell-change request sets, rather than CCALLFROM_CEXCH.
                    if (ucCPARAMSC.CCALLFROM == SubscriptionEngine.CCALLFROM_UCC)
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            // CallFromCEXCH also receives the stored request, so it can compare
                            // COLDVALUE with CNEWVALUE before deciding to clear CMID and CTMID.
                            UCCCEXCH _Selected = mCurrentCCCEXCHSC.FirstOrDefault();
                            CallFromCEXCH(_Selected, ucCPARAMSC);
                        }
                        else
                        {
                            CurrParent.ShowInformation(CXL.NoDataToDisplay);
                            CallFromCEXCH(null, ucCPARAMSC);
                            dgvUccDetailView.ShowEditor(SubscriptionEngine.CCALLFROM_CEXCH);
                        }
                        return;
                    }
                    CurrParent.SearchPanel.Initialize(mCurrentCCCEXCHSC, SubscriptionEngine.CCALLFROM_CEXCH);
                    CurrParent.SearchPanel.ShowSearchPanel();
                    return;
                }
            }
            if (ucCPARAMSC.COPTION == SubscriptionEngine.CCALLFROM_CONSENT)
            {
                mCurrentCCCONSENT = null;
                mCurrentCCCONSENT = Decompressor.DeSerialize<List<UCCCONSENT>>(e.Result);

                if (mCurrentCCCONSENT == null)
                {
                    CurrParent.ShowInformation(CXL.NoDataToDisplay);
                    CallFromCONSENT(null);
                    return;
                }
                else
                {

                    // Consent follows the CMID pattern: the first match is written on a typed
                    // check, and the editor is reopened when the list is empty.
                    if (ucCPARAMSC.CCALLFROM == SubscriptionEngine.CCALLFROM_CONSENT)
                    {
                        if (mCurrentCCCONSENT.Count > 0)
                        {
                            UCCCONSENT _Selected = mCurrentCCCONSENT.FirstOrDefault();

                            CallFromCONSENT(_Selected);
                        }
                        else
                        {
                            CurrParent.ShowInformation(CXL.NoDataToDisplay);
                            CallFromCONSENT(null);
                            dgvUccDetailView.ShowEditor(SubscriptionEngine.CCALLFROM_CONSENT);
                        }
                        return;
                    }
                    CurrParent.SearchPanel.Initialize(mCurrentCCCONSENT, SubscriptionEngine.CCALLFROM_CONSENT);
                    CurrParent.SearchPanel.ShowSearchPanel();
                    return;
                }
            }
            if (ucCPARAMSC.COPTION == SubscriptionEngine.CCALLFROM_CSEGMENT)
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);

                if (mCurrentCCSEGMENT == null)
                {
                    CurrParent.ShowInformation(CXL.NoDataToDisplay);
                    CallFromCSEGMENT(null);
                    return;
                }
                else
                {

                    // Segment replies write the code and description of the first match on a typed
                    // check; other requests show the full list in the search panel.
                    if (ucCPARAMSC.CCALLFROM == SubscriptionEngine.CCALLFROM_CSEGMENT)
                    {
                        if (mCurrentCCSEGMENT.Count > 0)
                        {
                            UCCSEGMENT _Selected = mCurrentCCSEGMENT.FirstOrDefault();

                            CallFromCSEGMENT(_Selected);
                        }
                        else
                        {
                            CurrParent.ShowInformation(CXL.NoDataToDisplay);
                            CallFromCSEGMENT(null);
                            dgvUccDetailView.ShowEditor(SubscriptionEngine.CCALLFROM_CSEGMENT);
                        }
                        return;
                    }
                    CurrParent.SearchPanel.Initialize(mCurrentCCSEGMENT, SubscriptionEngine.CCALLFROM_CSEGMENT);
                    CurrParent.SearchPanel.ShowSearchPanel();
                    return;
                }
            }
            if (ucCPARAMSC.COPTION == SubscriptionEngine.CCALLFROM_CTMID)
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);

                if (mCurrentCCCTMID == null)
                {
                    CurrParent.ShowInformation(CXL.NoDataToDisplay);
                    CallFromCTMID(null);
                    return;
                }
                else
                {
                    // A typed CTMID check writes or blanks CTMID. Other requests fill the search
                    // panel with the CTMID tag.
                    if (ucCPARAMSC.CCALLFROM == SubscriptionEngine.CCALLFROM_CTMID)
                    {
                        if (mCurrentCCCTMID.Count > 0)
                        {
                            UCCTMID _Selected = mCurrentCCCTMID.FirstOrDefault();

                            CallFromCTMID(_Selected);
                        }
                        else
                        {
                            CurrParent.ShowInformation(CXL.NoDataToDisplay);
                            CallFromCTMID(null);
                            dgvUccDetailView.ShowEditor(SubscriptionEngine.CCALLFROM_CTMID);
                        }
                        return;
                    }
                    CurrParent.SearchPanel.Initialize(mCurrentCCCTMID, SubscriptionEngine.CCALLFROM_CTMID);
                    CurrParent.SearchPanel.ShowSearchPanel();
                    return;
                }
            }
        }
    }
}
