/*
 * Shows a client's UCC rows in two DevExpress grids, an old grid for reference and a new grid for
 * editing, and checks the lookup columns of the new grid against the helpers service. Editing a
 * lookup cell, or pressing F2 on it, builds a UCCPARAMSC, stores it in the shared _UCCPARAMSC
 * field and calls GetUCCListAsync. The completion handler reads that field to pick which list to
 * deserialize. It then either writes the first match into the current row or opens the parent's
 * search panel, whose row click returns through SearchPanel_RowSearchedClicked. A revert checkbox
 * reloads the new grid from the masters service and tags every row with the chosen view mode.
 * CurrParent must be set before Loaded fires, because Loaded subscribes to the parent's search
 * panel.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.HelpersRef;
using BelmeRa.Masters;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for MUCCDetails.xaml
    /// </summary>
    public partial class MUCCDetails : BaseControl, IBaseControl
    {
        /// <summary>Keys of this section; BLANKSTR is the blank text, the others' values are not in the source.</summary>
        internal static class AppConstants
        {
            /// <summary>
            /// Used to clear CCMID, CTMID and CUCC after a changed exchange or a duplicate row, and
            /// to reset ErrorContent for blank cells.
            /// </summary>
            public const string BLANKSTR = "";
            /// <summary>
            /// nameof makes each value the constant's own name, and that text is what gets written
            /// into and compared against UCCSC.CGridStateStatus.
            /// </summary>
            public const string INSERTSTATUS = nameof(INSERTSTATUS);
            public const string MODIFIEDSTATUS = nameof(MODIFIEDSTATUS);
        }

        /// <summary>
        /// Created in the Loaded handler, not in the constructor, and used for every lookup call;
        /// handlers that run before Loaded would find it unset.
        /// </summary>
        HelpersSrvClient _HelpersSrvClient;
        MastersSrvClient masterServiceClient;
        /// <summary>
        /// Parameters of the most recent lookup request. GetUCCListCompleted reads COPTION and
        /// CCALLFROM from here, so it always reflects whichever request was sent last.
        /// </summary>
        UCCPARAMSC? _UCCPARAMSC;
        /// <summary>
        /// View mode chosen by the revert checkbox; the revert completion handler stamps it onto
        /// every loaded row.
        /// </summary>
        string? mChkRevertStatus = string.Empty;
        /// <summary>
        /// The last result list of each lookup kind, replaced each time the completion handler
        /// deserializes a response of that kind.
        /// </summary>
        private List<UCCCMID> mCurrentCCMIDSC1;
        private List<UCCCEXCH> mCurrentCCCEXCHSC1;
        private List<UCCCONSENT> mCurrentCCCONSENT1;
        private List<UCCTMID> mCurrentCCCTMID1;
        private List<UCCSEGMENT> mCurrentCCSEGMENT1;
        /// <summary>
        /// Parent screen, which supplies the search panel, the message boxes, the loading flag and
        /// the Data carrying firm number and client id.
        /// </summary>
        private ClModifyMain? CurrParent1;

        #region PROPERTIES
        private List<UCCCMID> mCurrentCCMIDSC { get => mCurrentCCMIDSC1; set => mCurrentCCMIDSC1 = value; }
        private List<UCCCEXCH> mCurrentCCCEXCHSC { get => mCurrentCCCEXCHSC1; set => mCurrentCCCEXCHSC1 = value; }
        private List<UCCCONSENT> mCurrentCCCONSENT { get => mCurrentCCCONSENT1; set => mCurrentCCCONSENT1 = value; }
        private List<UCCTMID> mCurrentCCCTMID { get => mCurrentCCCTMID1; set => mCurrentCCCTMID1 = value; }
        private List<UCCSEGMENT> mCurrentCCSEGMENT { get => mCurrentCCSEGMENT1; set => mCurrentCCSEGMENT1 = value; }
        /// <summary>
        /// The record bound to this control, kept in DataContext; the as cast returns null when
        /// DataContext holds anything other than a UCCSC.
        /// </summary>
        public UCCSC? Data
        {
            get
            {
                return this.DataContext as UCCSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        public ClModifyMain? CurrParent { get => CurrParent1; set => CurrParent1 = value; }
        /// <summary>
        /// The new grid's items source; the getter returns null whenever that source is not an
        /// ObservableCollection of UCCSC.
        /// </summary>
        public ObservableCollection<UCCSC>? UCCSCNew { get => this.DgvUCCNew.ItemsSource as ObservableCollection<UCCSC>; set => this.DgvUCCNew.ItemsSource = value; }
        public ObservableCollection<UCCSC>? UCCSCOld { get => this.DgvUCCOld.ItemsSource as ObservableCollection<UCCSC>; set => this.DgvUCCOld.ItemsSource = value; }
        #endregion
        /// <summary>
        /// The masters client is subscribed once for the life of the control, while the helpers
        /// client is fetched later in Loaded.
        /// </summary>
        public MUCCDetails()
        {
            InitializeComponent();
            masterServiceClient = ServiceFactory.GetMastersSrvClient();
            masterServiceClient.GetRevertDetailsCompleted += new EventHandler<GetRevertDetailsCompletedEventArgs>(_MastersSrvClient_GetRevertDetailsCompleted);

            this.Loaded += MUCCDetails_Loaded;
        }
        /// <summary>
        /// Runs on every Loaded event, and each run adds another handler to the parent's search
        /// panel; CurrParent must already be assigned.
        /// </summary>
        private void MUCCDetails_Loaded(object sender, RoutedEventArgs e)
        {
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            CurrParent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }

        /// <summary>
        /// Receives the row picked in the search panel. e.Identity is the identity string that
        /// GetUCCListCompleted passed to SearchPanel.Initialize, for example "CEXCHANGEID" for the
        /// exchange list. CellValueChanged is detached while the picked values are copied, so
        /// writing them does not start another lookup round; it is reattached at the end. For
        /// example, picking an exchange copies CEXCHANGEID into CEXCHANGEDID and CEXCHSHORTCODE
        /// straight into the row, with no service call.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            this.DgvUCCViewNew.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvUCCViewNew_CellValueChanged);

            if (Convert.ToString(e.Identity) == "CCMID")
            {
                if (e.GridSelectedItem != null)
                {
                    var objUCCCMID = e.GridSelectedItem as UCCCMID;

                    // The row written is the new grid's current item, which is the row that was
                    // focused when F2 opened the panel.
                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem as UCCSC;
                    CurrEditingCustomerSC.CCMID = objUCCCMID.CCMID;
                }
            }

            if (Convert.ToString(e.Identity) == "CEXCHANGEID")
            {
                if (e.GridSelectedItem != null)
                {
                    var objUCCCEXCH = e.GridSelectedItem as UCCCEXCH;
                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem as UCCSC;
                    CurrEditingCustomerSC.CEXCHANGEDID = objUCCCEXCH.CEXCHANGEID;
                    CurrEditingCustomerSC.CEXCHSHORTCODE = objUCCCEXCH.CEXCHSHORTCODE;
                }
            }
            if (Convert.ToString(e.Identity) == "CCONSENTFLAG")
            {
                if (e.GridSelectedItem != null)
                {
                    var objUCCCONSENT = e.GridSelectedItem as UCCCONSENT;

                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem as UCCSC;
                    CurrEditingCustomerSC.CCONSENTFLAG = objUCCCONSENT.CCONSENTFLAG;
                }
            }

            if (Convert.ToString(e.Identity) == "CSEGMENTCODE")
            {
                if (e.GridSelectedItem != null)
                {
                    var objUCCSEGMENT = e.GridSelectedItem as UCCSEGMENT;
                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem as UCCSC;
                    CurrEditingCustomerSC.CSEGMENTCODE = objUCCSEGMENT.CSEGMENTCODE;
                    CurrEditingCustomerSC.CSEGMENTDESC = objUCCSEGMENT.CSEGMENTDESC;
                }
            }
            if (Convert.ToString(e.Identity) == "CTMID")
            {
                if (e.GridSelectedItem != null)
                {
                    var objUCCTMID = e.GridSelectedItem as UCCTMID;

                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem as UCCSC;
                    CurrEditingCustomerSC.CTMID = objUCCTMID.CTMID;
                }
            }
            this.DgvUCCViewNew.CellValueChanged += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(DgvUCCViewNew_CellValueChanged);
        }

        /// <summary>
        /// Resets the bound record and gives both grids fresh empty collections. Each new source
        /// raises ItemsSourceChanged, which reapplies the CCOMPARER combo.
        /// </summary>
        public void ClearData()
        {
            this.Data = new UCCSC();
            UCCSCNew = new ObservableCollection<UCCSC>();
            UCCSCOld = new ObservableCollection<UCCSC>();
        }

        #region COMBOBOX SOURCE METHOD

        /// <summary>
        /// Builds a two-entry list for the CCOMPARER column, "0" shown as Old Data and "1" as
        /// Revert Data, and applies it to both grids.
        /// </summary>
        private void SetComboSource()
        {
            ComboBoxSource CCOMPARERSource = new ComboBoxSource();

            CCOMPARERSource = new ComboBoxSource() {
                new ComboBoxData() {  CValueMember="0",DisplayMember="Old Data"},
                new ComboBoxData() {  CValueMember="1",DisplayMember="Revert Data"}
            };

            AppHelpers.SetComboSource(DgvUCCOld, "CCOMPARER", CCOMPARERSource);
            AppHelpers.SetComboSource(DgvUCCNew, "CCOMPARER", CCOMPARERSource);
        }
        #endregion
        #region SET DATA METHODS
        /// <summary>
        /// Applies a clearing-member lookup result to the new grid's current row. A null argument
        /// means nothing was found, so CCMID is cleared and its editor reopened for another entry.
        /// Nothing happens when there is no current row.
        /// </summary>
        private void SetUCCCMIDData(UCCCMID? objUCCCMIDSC)
        {
            UCCSC? objUCCSC = this.DgvUCCNew.CurrentItem as UCCSC;

            if (objUCCSC != null)
            {
                if (objUCCCMIDSC != null)
                {
                    objUCCSC.CCMID = objUCCCMIDSC.CCMID;
                }
                else
                {
                    objUCCSC.CCMID = null;
                    
                    this.DgvUCCViewNew.ShowEditor("CCMID");
                }
            }
        }

        /// <summary>
        /// Applies an exchange lookup result to the current row. The UCCPARAMSC parameter hides the
        /// field of the same name, and it is read only when a match exists.
        /// </summary>
        private void SetUCCCEXCHData(UCCCEXCH? objUCCCEXCHSC, UCCPARAMSC? _UCCPARAMSC)
        {
            UCCSC? objUCCSC = this.DgvUCCNew.CurrentItem as UCCSC;

            if (objUCCSC != null)
            {
                if (objUCCCEXCHSC != null)
                {
                    objUCCSC.CEXCHANGEDID = objUCCCEXCHSC.CEXCHANGEID;
                    objUCCSC.CEXCHSHORTCODE = objUCCCEXCHSC.CEXCHSHORTCODE;

                    // Only when the call came from editing the exchange cell and the value really
                    // changed are CCMID and CTMID cleared. Those codes are looked up per exchange,
                    // because CMID and TMID requests pass CEXCHANGEDID. Old "A" and new "B" clears
                    // both; old and new equal keeps them.
                    if (_UCCPARAMSC.CCALLFROM == "CEXCHANGEDID")
                    {
                        if(_UCCPARAMSC.COLDVALUE != _UCCPARAMSC.CNEWVALUE)
                        {
                            // while changing exchange reset clearing and trading member codes
                            objUCCSC.CCMID = AppConstants.BLANKSTR;
                            objUCCSC.CTMID = AppConstants.BLANKSTR;
                        }
                    }
                }
                else
                {
                    // Not found: the exchange falls back to MyExtendedMethods.NOEXCHANGE, the
                    // short code is blanked and the exchange editor reopens.
                    objUCCSC.CEXCHANGEDID = MyExtendedMethods.NOEXCHANGE;
                    objUCCSC.CEXCHSHORTCODE = "";
                    this.DgvUCCViewNew.ShowEditor("CEXCHANGEDID");
                }
            }
        }
        /// <summary>
        /// Same pattern for the consent flag; when nothing is found the flag is set to
        /// MyExtendedMethods.NOEXCHANGE and its editor reopens.
        /// </summary>
        private void SetUCCCONSENTData(UCCCONSENT? objUCCCONSENTSC)
        {
            UCCSC? objUCCSC = this.DgvUCCNew.CurrentItem as UCCSC;

            if (objUCCSC != null)
            {
                if (objUCCCONSENTSC != null)
                {
                    objUCCSC.CCONSENTFLAG = objUCCCONSENTSC.CCONSENTFLAG;
                }
                else
                {
                    objUCCSC.CCONSENTFLAG = MyExtendedMethods.NOEXCHANGE;
                    this.DgvUCCViewNew.ShowEditor("CCONSENTFLAG");
                }
            }
        }
        /// <summary>
        /// A segment match copies both code and description; not found blanks both and reopens the
        /// segment code editor.
        /// </summary>
        private void SetUCCSEGMENTData(UCCSEGMENT? objUCCSEGMENTSC)
        {
            UCCSC? objUCCSC = this.DgvUCCNew.CurrentItem as UCCSC;

            if (objUCCSC != null)
            {
                if (objUCCSEGMENTSC != null)
                {
                    objUCCSC.CSEGMENTCODE = objUCCSEGMENTSC.CSEGMENTCODE;
                    objUCCSC.CSEGMENTDESC = objUCCSEGMENTSC.CSEGMENTDESC;
                }
                else
                {
                    objUCCSC.CSEGMENTCODE = "";
                    objUCCSC.CSEGMENTDESC = "";
                    this.DgvUCCViewNew.ShowEditor("CSEGMENTCODE");
                }
            }
        }

        /// <summary>
        /// A trading-member match copies CTMID; not found blanks it and reopens its editor.
        /// </summary>
        private void SetUCCCTMIDData(UCCTMID? objUCCTMIDSC)
        {
            UCCSC? objUCCSC = this.DgvUCCNew.CurrentItem as UCCSC;

            if (objUCCSC != null)
            {
                if (objUCCTMIDSC != null)
                {
                    objUCCSC.CTMID = objUCCTMIDSC.CTMID;
                }
                else
                {
                    objUCCSC.CTMID = "";
                    this.DgvUCCViewNew.ShowEditor("CTMID");
                }
            }
        }
        #endregion

        #region Grids
        /// <summary>
        /// F2 on a lookup column asks for the full list: the request has no CCHKDATA and no
        /// CCALLFROM, so the completion handler takes its search-panel branch. Each branch
        /// subscribes the completion handler before sending, and the handler removes one
        /// subscription when it runs. COPTION "Segmentcode" in mixed case requests exchanges, while
        /// "SEGMENTCODE" requests segments. CMID and TMID lists are filtered by the current row's
        /// exchange.
        /// </summary>
        private void DgvUCCViewNew_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (DgvUCCNew.CurrentColumn.FieldName == "CEXCHANGEDID")
                {
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "Segmentcode", CEXCHANGEDID = MyExtendedMethods.NOEXCHANGE };

                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem;
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }

                if (DgvUCCNew.CurrentColumn.FieldName == "CCMID")
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    UCCSC editingCurSC = this.DgvUCCNew.CurrentItem as UCCSC;
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "CMID", CEXCHANGEDID = editingCurSC.CEXCHANGEDID };
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }

                if (DgvUCCNew.CurrentColumn.FieldName == "CCONSENTFLAG")
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem;
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "CONSENTFLAG" };
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
                if (DgvUCCNew.CurrentColumn.FieldName == "CSEGMENTCODE")
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

                    var CurrEditingCustomerSC = this.DgvUCCNew.CurrentItem;
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "SEGMENTCODE" };
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
                if (DgvUCCNew.CurrentColumn.FieldName == "CTMID")
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    UCCSC editingCurSC = this.DgvUCCNew.CurrentItem as UCCSC;
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "TMID", CEXCHANGEDID = editingCurSC.CEXCHANGEDID };
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
        }
        private void DgvUCCOld_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after each edit in the new grid. It first flags the row as modified, then, for
        /// lookup columns with a non-blank value, sends a lookup whose CCALLFROM names the column.
        /// The completion handler then checks the typed value and writes back the first match.
        /// Clearing a lookup cell to blank sends no request.
        /// </summary>
        private void DgvUCCViewNew_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            UCCSC? objUCCSC = e.Row as UCCSC;

            // Only a non-null new value marks the row. A row added through the grid keeps
            // INSERTSTATUS, and a row whose status is "1" keeps that status.
            if(e.Value != null)
            {
                if (objUCCSC.CGridStateStatus != AppConstants.INSERTSTATUS) { 
                    // there was a bug in PROD While new record is added
                    //  two records were added to grid once we save and bring it a back
                    // since value changed event is firing while assigning source
                    if (objUCCSC.CGridStateStatus != "1")
                    {
                        objUCCSC.CGridStateStatus = AppConstants.MODIFIEDSTATUS;
                    }
                }
            }
        
            if (e.Column.FieldName == "CEXCHANGEDID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // For the exchange, CCHKDATA gets the cell's display text rather than its raw
                    // value. COLDVALUE and CNEWVALUE carry the raw values so SetUCCCEXCHData can
                    // tell whether the exchange really changed.
                    string strDisplayValue = DgvUCCNew.GetCellDisplayText(e.RowHandle, e.Column) as string;

                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "Segmentcode", CCHKDATA = strDisplayValue, CCALLFROM = "CEXCHANGEDID",COLDVALUE=Convert.ToString(e.OldValue),CNEWVALUE = e.Value.ToString() };
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
            if (e.Column.FieldName == "CCMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The exchange filter for the clearing-member check is read from the focused
                    // row of the new grid, the row just edited.
                    string? strExchangenew = Convert.ToString(this.DgvUCCNew.GetCellValue(this.DgvUCCViewNew.FocusedRowHandle, "CEXCHANGEDID"));
                 
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "CMID", CCHKDATA = e.Value.ToString(), CCALLFROM = "CCMID", CEXCHANGEDID = strExchangenew };
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
            if (e.Column.FieldName == "CCONSENTFLAG")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "CONSENTFLAG", CCHKDATA = e.Value.ToString(), CCALLFROM = "CCONSENTFLAG" };
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
            if (e.Column.FieldName == "CSEGMENTCODE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "SEGMENTCODE", CCHKDATA = e.Value.ToString(), CCALLFROM = "CSEGMENTCODE" };
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
            if (e.Column.FieldName == "CTMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The trading-member check is also filtered by the focused row's exchange,
                    // read the same way as for CCMID.
                    _UCCPARAMSC = new UCCPARAMSC() { COPTION = "TMID", CCHKDATA = e.Value.ToString(), CCALLFROM = "CTMID", CEXCHANGEDID = Convert.ToString(this.DgvUCCNew.GetCellValue(this.DgvUCCViewNew.FocusedRowHandle, "CEXCHANGEDID")) };
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, _UCCPARAMSC);
                }
            }
        }
        /// <summary>
        /// A new row that passed validation gets CCDSLStatus "0" and INSERTSTATUS. That status
        /// stops CellValueChanged from later relabelling it as modified.
        /// </summary>
        private void DgvUCCViewNew_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (e.HasErrors) return;

            if (e.RowState == RowState.I)
            {
                var uccNew = (UCCSC)e.NewItem;
                uccNew.CCDSLStatus = "0";
                uccNew.CGridStateStatus = AppConstants.INSERTSTATUS;
                return;
            }
        }

        /// <summary>
        /// Reapplies the CCOMPARER combo each time the new grid receives a new items source, such
        /// as after ClearData or a revert reload.
        /// </summary>
        private void DgvUCNew_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            SetComboSource();
        }

        /// <summary>
        /// Keeps Data pointing at the focused row of the new grid; a null new item is ignored, so
        /// Data keeps the previous row.
        /// </summary>
        private void DgvUCNew_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                this.Data = (UCCSC)e.NewItem;
            }
        }
        private void viewMaster_HiddenEditor(object sender, EditorEventArgs e)
        {
        }

        private void viewMaster_ShownEditor(object sender, EditorEventArgs e)
        {
        }

        /// <summary>
        /// Restores the default editing state of the six lookup and key columns, undoing the lock
        /// set by DgvUCCViewNew_ShowingEditor. The delete button is then disabled for rows whose
        /// CCOMPARER equals MyExtendedMethods.UCCDataview and enabled for every other row.
        /// </summary>
        private void DgvUCCViewNew_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            foreach (var name in new[] { "CUCC", "CEXCHANGEDID", "CCONSENTFLAG", "CSEGMENTCODE", "CCMID", "CTMID" })
                DgvUCCNew.Columns[name].AllowEditing = DevExpress.Utils.DefaultBoolean.Default;
            if (e.NewRow != null)
            {
                if ((e.NewRow as UCCSC).CCOMPARER == MyExtendedMethods.UCCDataview)
                {
                    DgvUCCViewNew.AllowDeleteButton = false;
                }
                else
                {
                    DgvUCCViewNew.AllowDeleteButton = true;
                }
            }
        }
        private void DgvUCCOld_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            SetComboSource();
        }
        #endregion

        /// <summary>
        /// Rejects a row whose CUCC, exchange, segment, CMID and TMID all equal those of another
        /// row in UCCSCNew; CCONSENTFLAG is not part of this key. A count above one is treated as a
        /// repeat, so a single match, which can be the row itself, passes. When the user closes the
        /// message, CUCC is blanked and its editor reopened.
        /// </summary>
        private void viewMaster_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            UCCSC? objrow = (UCCSC)e.Row;

            // The cast is a hard cast, so a null row arrives here as null and is let through.
            if (objrow == null) return;

            if (UCCSCNew.Where(s=>s.CUCC== objrow.CUCC && s.CEXCHANGEDID == objrow.CEXCHANGEDID && s.CSEGMENTCODE == objrow.CSEGMENTCODE && s.CCMID == objrow.CCMID && s.CTMID == objrow.CTMID).Count() > 1)
            {
                e.IsValid = false;
                CurrParent.ShowInformation(String.Format("REPEAT_UCC_DATA_INFORMATION_2329", objrow.CUCC, objrow.CEXCHANGEDID), () =>
                {
                    objrow.CUCC = AppConstants.BLANKSTR;
                    this.DgvUCCViewNew.ShowEditor("CUCC");
                });
                return;
            }
            e.IsValid = true;
            e.ErrorContent = null;
        }

        private void DgvUCCViewNew_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            // Rows whose CCOMPARER equals UCCDataview cannot have their key fields edited.
            // AllowEditing is set per column, so it locks these columns for every row until
            // DgvUCCViewNew_FocusedRowChanged resets it on the next focus change.
            if ((e.Row as UCCSC).CCOMPARER == MyExtendedMethods.UCCDataview)
            {
                // Trying to edit any of these five key columns on a locked row triggers the lock;
                // CCONSENTFLAG is not a trigger but is locked along with them.
                if (e.Column.FieldName == "CUCC" ||
                    e.Column.FieldName == "CEXCHANGEDID" ||
                    e.Column.FieldName == "CSEGMENTCODE" ||
                    e.Column.FieldName == "CCMID" ||
                    e.Column.FieldName == "CTMID"
                    )
                {
                    DgvUCCViewNew.AllowDeleteButton = false;
                    DgvUCCNew.Columns["CUCC"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    DgvUCCNew.Columns["CEXCHANGEDID"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    DgvUCCNew.Columns["CCONSENTFLAG"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    DgvUCCNew.Columns["CSEGMENTCODE"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    DgvUCCNew.Columns["CCMID"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    DgvUCCNew.Columns["CTMID"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Ignore tells the grid to show no message of its own for an invalid row; duplicates are
        /// reported through CurrParent.ShowInformation instead.
        /// </summary>
        private void viewMaster_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        /// <summary>
        /// Checking the box switches to revert view, disables the control named by
        /// MyExtendedMethods.CCDSLSTATUS and requests revert details. Unchecking switches back to
        /// the normal view only when the parent's CRUD control reports a non-blank form state.
        /// Either request sets IsLoading, which the completion handler clears. A null value does
        /// nothing.
        /// </summary>
        private void ChkUCCRevertDetails_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    mChkRevertStatus = MyExtendedMethods.UCCRevertDataview;
                    MyControlManager.IsEnabled(this, MyExtendedMethods.CCDSLSTATUS, false);
                    base.IsLoading = true;
                    // The firm number and client id come from the parent's Data, and the request
                    // asks for the mode just stored in mChkRevertStatus.
                    masterServiceClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "'16'", MyExtendedMethods.UCCRevertDataview);
                }
            }
            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        mChkRevertStatus = MyExtendedMethods.UCCDataview;
                        MyControlManager.IsEnabled(this, MyExtendedMethods.CCDSLSTATUS, true);
                        base.IsLoading = true;
                        masterServiceClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "'16'", MyExtendedMethods.UCCDataview);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the new grid with the revert-details response. On an error, the message is shown
        /// and the status reset only when the bound record is in revert view; otherwise the error
        /// is dropped silently.
        /// </summary>
        private void _MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error != null)
            {

                if (Data.CUCCRevertStatus == MyExtendedMethods.UCCRevertDataview)
                {
                    ExceptionType? Err = this.ShowServiceError(e.Error);

                    Data.CUCCRevertStatus = MyExtendedMethods.UCCDataview;
                }
                
                return;
            }
            // The response is deserialized into a ListContainer, and the UCC rows are taken from
            // its DataSource.UCC entry.
            ListContainer? objUCCData = Decompressor.DeSerialize(e.Result);
            List<UCCSC>? objUCCSC = objUCCData.GetSourceOfType<List<UCCSC>>(DataSource.UCC);
            if (objUCCSC != null)
            {
                // A non-empty list is stamped with the mode held in mChkRevertStatus and replaces
                // the grid source. For example, three rows loaded in revert mode all get
                // UCCRevertDataview. An empty list, or a mode matching neither value, leaves the
                // grid as it was.
                if (objUCCSC.Count > 0)
                {
                    if (mChkRevertStatus == MyExtendedMethods.UCCRevertDataview)
                    {
                        foreach (var item in objUCCSC)
                            item.CUCCRevertStatus = MyExtendedMethods.UCCRevertDataview;
                        UCCSCNew = objUCCSC.ToObservableCollection();
                        return;
                    }
                    else if (mChkRevertStatus == MyExtendedMethods.UCCDataview)
                    {
                        foreach (var item in objUCCSC)
                            item.CUCCRevertStatus = MyExtendedMethods.UCCDataview;
                        UCCSCNew = objUCCSC.ToObservableCollection();
                        return;
                    }
                }
            }
            else
            {
                // A missing UCC list clears the new grid's source entirely.
                UCCSCNew = null;
            }
          }
        #region WCF METHODS
        /// <summary>
        /// Handles every lookup response. It first removes one subscription, matching the one added
        /// just before each request, then clears the parent's loading flag. It branches on
        /// _UCCPARAMSC.COPTION. A null list shows an invalid-search message and takes the Set
        /// method's not-found path. When CCALLFROM names the edited column, the first match is
        /// written back, or a no-values message is shown for an empty list. Otherwise the list goes
        /// to the search panel.
        /// </summary>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)

        {
            _HelpersSrvClient.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            CurrParent.IsLoading = false;

            if (e.Error != null)
            {
               
                ExceptionType? Err = CurrParent.ShowServiceError(e.Error);
                return;
            }
            // TMID
            if (_UCCPARAMSC.COPTION == "TMID")
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);
                if (mCurrentCCCTMID == null)
                {
                    CurrParent.ShowInformation("INVALID SEARCH_INFORMATION_2336");
                    SetUCCCTMIDData(null);
                    return;
                }
                if (_UCCPARAMSC.CCALLFROM == "CTMID")
                {
                    if (mCurrentCCCTMID.Count > 0)
                    {
                        // Count is already known to be above zero, so this takes the first
                        // returned trading member.
                        var objUCCTMID = mCurrentCCCTMID.FirstOrDefault();
                        SetUCCCTMIDData(objUCCTMID);
                    }
                    else
                    {
                        CurrParent.ShowInformation("NO_VALUES_IN_SEARCH_INFORMATION_2337");
                        SetUCCCTMIDData(null);
                    }
                }
                else
                {
                    // Opens the search panel with identity "CTMID", which
                    // SearchPanel_RowSearchedClicked uses to write the picked code into CTMID.
                    CurrParent.SearchPanel.Initialize(mCurrentCCCTMID, "CTMID");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            if (_UCCPARAMSC.COPTION == "CMID")
            {
                mCurrentCCMIDSC = null;
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);
                if (mCurrentCCMIDSC == null)
                {
                    CurrParent.ShowInformation("INVALID SEARCH_INFORMATION_2336");
                    SetUCCCMIDData(null);
                }
                else if (_UCCPARAMSC.CCALLFROM == "CCMID")
                {
                    if (mCurrentCCMIDSC.Count > 0)
                    {
                        var objUCCCMID = mCurrentCCMIDSC.FirstOrDefault();
                        SetUCCCMIDData(objUCCCMID);
                    }
                    else
                    {
                        CurrParent.ShowInformation("NO_VALUES_IN_SEARCH_INFORMATION_2337");
                        SetUCCCMIDData(null);
                    }
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(mCurrentCCMIDSC, "CCMID");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }

            // "Segmentcode" in mixed case is the exchange lookup. An empty exchange list shows the
            // invalid-search message rather than a no-values message.
            if (_UCCPARAMSC.COPTION == "Segmentcode")
            {
                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);
                if (mCurrentCCCEXCHSC == null)
                {
                    CurrParent.ShowInformation("INVALID SEARCH_INFORMATION_2336");
                    SetUCCCEXCHData(null, _UCCPARAMSC);
                    this.DgvUCCViewNew.ShowEditor("CEXCHANGEID");

                }
                else if (_UCCPARAMSC.CCALLFROM == "CEXCHANGEDID")
                {
                    if (mCurrentCCCEXCHSC.Count > 0)
                    {
                        var objUCCCEXCH = mCurrentCCCEXCHSC.FirstOrDefault();
                        SetUCCCEXCHData(objUCCCEXCH, _UCCPARAMSC);
                    }
                    else
                    {
                        CurrParent.ShowInformation("INVALID SEARCH_INFORMATION_2336");
                        SetUCCCEXCHData(null, _UCCPARAMSC);
                    }
                }
                else
                {
                    // The exchange list is shown under identity "CEXCHANGEID", the value
                    // SearchPanel_RowSearchedClicked tests for.
                    CurrParent.SearchPanel.Initialize(mCurrentCCCEXCHSC, "CEXCHANGEID");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            //CONSENT
            if (_UCCPARAMSC.COPTION == "CONSENTFLAG")
            {
                mCurrentCCCONSENT = null;
                mCurrentCCCONSENT = Decompressor.DeSerialize<List<UCCCONSENT>>(e.Result);
                if (mCurrentCCCONSENT == null)
                {
                    CurrParent.ShowInformation("INVALID CONSENT_FLAG_INFORMATION_2338");
                    SetUCCCONSENTData(null);
                }
                else if (_UCCPARAMSC.CCALLFROM == "CCONSENTFLAG")
                {
                    if (mCurrentCCCONSENT.Count > 0)
                    {
                        var objUCCCONSENT = mCurrentCCCONSENT.FirstOrDefault();
                        SetUCCCONSENTData(objUCCCONSENT);
                    }
                    else
                    {
                        CurrParent.ShowInformation("NO_VALUES_IN_CONSENT_FLAG_INFORMATION_2339");
                        SetUCCCONSENTData(null);
                    }
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(mCurrentCCCONSENT, "CCONSENTFLAG");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            // SEGMENTCODE
            if (_UCCPARAMSC.COPTION == "SEGMENTCODE")
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                if (mCurrentCCSEGMENT == null)
                {
                    CurrParent.ShowInformation("INVALID SEGMENT_INFORMATION_2340");
                    SetUCCSEGMENTData(null);
                }
                else if (_UCCPARAMSC.CCALLFROM == "CSEGMENTCODE")
                {
                    if (mCurrentCCSEGMENT.Count > 0)
                    {
                        var objUCCSEGMENT = mCurrentCCSEGMENT.FirstOrDefault();
                        SetUCCSEGMENTData(objUCCSEGMENT);
                    }
                    else
                    {
                        CurrParent.ShowInformation("NO_VALUES_IN_SEGMENT_INFORMATION_2341");
                        SetUCCSEGMENTData(null);
                    }
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(mCurrentCCSEGMENT, "CSEGMENTCODE");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }
        #endregion
        /// <summary>
        /// Detaches one helpers-service lookup subscription; the masters-service and search-panel
        /// subscriptions are left as they are.
        /// </summary>
        public void Dispose()
        {
            _HelpersSrvClient.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
        }
        #region BASECONTROL Methods
        /// <summary>
        /// This control supplies no title, CRUD control, backstage, default focus target or Excel
        /// parameters of its own, so each returns empty or null.
        /// </summary>
        public string? GetTitle() { return ""; }
        public Operations GetCRUDControl() { return null; }
        public void IntializeCRUD() { }
        public MyBackStage GetBackStageControl() { return null; }
        public Control DefaultFocusableControl => null;
        public object GetExcelParameters() { return null; }
        #endregion

        private void DgvUCCViewOld_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            
        }

        /// <summary>
        /// Enforces maximum lengths measured after trimming: 11 characters for CUCC, and 8 each for
        /// CCMID and CTMID. For example, "  ABCDEFGH  " trims to 8 characters and passes as CCMID,
        /// while 12 characters of CUCC fail. The error text is the message key followed by the
        /// column name. A blank cell is marked valid explicitly, while a value within the limit
        /// leaves the grid's own result unchanged.
        /// </summary>
        private void DgvUCCViewNew_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (e.Column.FieldName == "CUCC")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 11)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "VALID_LENGTH_EXCEED_FIELD_1156" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = AppConstants.BLANKSTR;
                }
            }
            if (e.Column.FieldName == "CCMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "VALID_LENGTH_EXCEED_FIELD_1156" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = AppConstants.BLANKSTR;
                }
            }
            if (e.Column.FieldName == "CTMID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "VALID_LENGTH_EXCEED_FIELD_1156" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = AppConstants.BLANKSTR;
                }
            }
        }
    }
}
