/*
 * A WPF user control that edits three DevExpress grids bound to observable collections:
 * power-of-attorney holder rows, fee-period rows and email rows. The owning client form sets
 * CurrParent and the lookup lists (MasterPoaID, FeesCodeMaster, CdslPoaFlagMaster), then assigns
 * the collections through the pass-through properties. Assigning the holder collection rebuilds
 * the flag and holder-position combos from those lists and from the parent's holder names.
 * Row-state handlers fill defaults on inserts and chain fee periods so each new one follows the
 * latest To date. The chosen flag is checked against the master POA type both when it is picked
 * and when the row is validated. DisposeControl detaches the grid handlers and drops the
 * references, after which the control cannot be used again.
 */
using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for POADetails.xaml
    /// </summary>
    public partial class POADetails : UserControl
    {
        /// <summary>
        /// The row-state handlers for both views, the fee ShowingEditor handler and the master
        /// ValidateRow handler are attached in code here. DisposeControl removes each of them, so
        /// any subscription added here needs a matching removal there.
        /// </summary>
        public POADetails()
        {
            InitializeComponent();
            DgvFeesView.GridRowStateChanged += new MyTableView.GridRowStateChangedHandler(DgvFeesView_GridRowStateChanged);
            DgvMasterView.GridRowStateChanged += new MyTableView.GridRowStateChangedHandler(DgvMasterView_GridRowStateChanged);
            DgvFeesView.ShowingEditor += DgvFeesView_ShowingEditor;
            this.DgvMasterView.ValidateRow += new GridRowValidationEventHandler(this.DgvMasterView_ValidateRow);
        }
        /// <summary>
        /// The owning client form. SetHolderCombo reads holder names from its Data and joint-holder
        /// models, and other handlers use its POA toggle, firm combo and ShowInformation, so it
        /// must be set before any of them run.
        /// </summary>
        public ClientBase CurrParent { get; set; }
        /// <summary>
        /// Each collection property reads and writes the grid's ItemsSource directly. The getter
        /// casts the source, so a source of another type throws InvalidCastException, and a null
        /// source reads back as null.
        /// </summary>
        public ObservableCollection<BOPOAHolderSC> BOPOAHolders
        {
            get { return (ObservableCollection<BOPOAHolderSC>)DgvMaster.ItemsSource; }
            set { DgvMaster.ItemsSource = value; }
        }
        public ObservableCollection<FeesMainCodeSC> FeesMainCode
        {
            get { return (ObservableCollection<FeesMainCodeSC>)DgvFeesDetails.ItemsSource; }
            set { DgvFeesDetails.ItemsSource = value; }
        }
        public ObservableCollection<SendEmailSC> SendEmail
        {
            get { return (ObservableCollection<SendEmailSC>)DgvEmailDtl.ItemsSource; }
            set { DgvEmailDtl.ItemsSource = value; }
        }
        /// <summary>
        /// These lookup lists are supplied by the caller and start as null. MasterPoaID and
        /// CdslPoaFlagMaster are queried by the master validation and flag-selection handlers, so
        /// they must be filled before rows are edited.
        /// </summary>
        public List<MasterPOASC> MasterPoaID { get; set; } = null;
        public List<FeesMasterSC> FeesCodeMaster { get; set; } = null;
        public List<CDSLPOAFLAGSC> CdslPoaFlagMaster { get; set; } = null;
        /// <summary>
        /// Builds a holder row with the same defaults the insert branch of
        /// DgvMasterView_GridRowStateChanged applies: does not operate the account ("N"), flag "I",
        /// status "Y".
        /// </summary>
        private BOPOAHolderSC CreateNewRow()
        {
            return new BOPOAHolderSC()
            {
                CPOATOOPERATEACCOUNT = "N",
                CGPABPAFLAG = "I",
                CPOASTATUS = "Y"
            };
        }
        /// <summary>
        /// Offers one holder position ("First" to "Tenth") per holder whose first name is not
        /// blank, with the same text as value and display. Each position is tested on its own, so
        /// filled first, second and fourth names with a blank third give First, Second, Fourth. If
        /// the parent's main data or second/third-holder model data is null, the method returns and
        /// the CHolderOrder combo is left as it was.
        /// </summary>
        public void SetHolderCombo()
        {
            ComboBoxSource comboSource = new();
            if (CurrParent.Data == null || CurrParent.mdlCLFGSHSJOINT.Data == null) { return; }
            if (!string.IsNullOrWhiteSpace(CurrParent.Data.CCLIENTFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "First", DisplayMember = "First" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGSHSJOINT.Data.CSHFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Second", DisplayMember = "Second" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGSHSJOINT.Data.CTHFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Third", DisplayMember = "Third" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT.Data.CFOURTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Fourth", DisplayMember = "Fourth" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT.Data.CFIFTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Fifth", DisplayMember = "Fifth" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT2.Data.CSIXTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Sixth", DisplayMember = "Sixth" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT2.Data.CSEVENTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Seventh", DisplayMember = "Seventh" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT3.Data.CEIGHTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Eighth", DisplayMember = "Eighth" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT3.Data.CNINETHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Ninth", DisplayMember = "Ninth" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGLHLJHOINT4.Data.CTENTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData() { CValueMember = "Tenth", DisplayMember = "Tenth" });
            }
            AppHelpers.SetComboSource(this.DgvMaster, "CHolderOrder", comboSource);
        }

        private void SetCdslPOAFlag()
        {
            List<CDSLPOAFLAGSINGLESC> list = new();
            CDSLPOAFLAGSINGLESC item = null;
            if (CdslPoaFlagMaster != null)
            {
                foreach (CDSLPOAFLAGSC dr in CdslPoaFlagMaster)
                {
                    if (dr.CMASTERPOATYPE == "F" || dr.CMASTERPOATYPE == "L")
                    {
                        item = new CDSLPOAFLAGSINGLESC();
                        item.CMASTERPOAFLAG = dr.CMASTERPOAFLAG;
                        item.CPOAFLAGDESC = dr.CPOAFLAGDESC;
                        list.Add(item);
                    }
                }
            }
            ComboBoxSource comboSource = new();
            AppHelpers.SetComboSource(this.DgvMaster, "CGPABPAFLAG", list);

            comboSource = new();
            comboSource.Add(new ComboBoxData() { CValueMember = "Y", DisplayMember = "Y" });
            comboSource.Add(new ComboBoxData() { CValueMember = "I", DisplayMember = "I" });
            comboSource.Add(new ComboBoxData() { CValueMember = "F", DisplayMember = "F" });
            AppHelpers.SetComboSource(this.DgvMaster, "TRXPOAFlag", comboSource);
        }
        /// <summary>
        /// Returns the result of MyValidationHelper.TryValidateObject for the given row.
        /// </summary>
        private bool ValRow(object r)
        {
            return MyValidationHelper.TryValidateObject(r);
        }
        /// <summary>
        /// A ClientStatus of exactly "EXISTING" (case-sensitive) locks every master column whatever
        /// vValue is. Otherwise master columns take vValue, except that CUSTOMERID stays read-only
        /// when editing is enabled. Fee columns always follow vValue, with CFEESMAINCODE kept
        /// read-only when enabling. For example, (True, "EXISTING") locks the master grid but
        /// leaves the fee grid editable apart from the main code.
        /// </summary>
        public void SetGridColumns(DefaultBoolean vValue, string ClientStatus = "")
        {
            if (!String.IsNullOrEmpty(ClientStatus) && ClientStatus.Equals("EXISTING"))
            {
                foreach (GridColumn column in DgvMaster.Columns)
                {
                    column.AllowEditing = DefaultBoolean.False;
                }
            }
            else
            {
                foreach (GridColumn column in DgvMaster.Columns)
                {
                    if (vValue == DefaultBoolean.True)
                    {
                        if (column.FieldName == "CUSTOMERID") { column.AllowEditing = DefaultBoolean.False; continue; }
                    }
                    column.AllowEditing = vValue;
                }
            }

            foreach (GridColumn column in DgvFeesDetails.Columns)
            {
                if (vValue == DefaultBoolean.True)
                {
                    if (column.FieldName == "CFEESMAINCODE") { column.AllowEditing = DefaultBoolean.False; continue; }
                }
                column.AllowEditing = vValue;
            }
            // This is set after both loops, so the GPABPAFLAG column ends up with vValue whatever
            // the loops above did to it.
            GPABPAFLAG.AllowEditing = vValue;
        }
        /// <summary>
        /// The handlers are detached first, including ItemsSourceChanged, so that clearing the
        /// holder source below does not rebuild the combos. The collection properties are cleared
        /// before the grids are nulled because they dereference the grids; doing it the other way
        /// round would throw NullReferenceException.
        /// </summary>
        internal void DisposeControl()
        {
            DgvFeesView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvFeesView_GridRowStateChanged);
            DgvMaster.ItemsSourceChanged -= DgvMaster_ItemsSourceChanged;
            DgvMasterView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvMasterView_GridRowStateChanged);
            DgvMasterView.CellValueChanged -= DgvMasterView_CellValueChanged;
            DgvMasterView.ShownEditor -= DgvMasterView_ShownEditor;
            DgvMasterView.HiddenEditor -= DgvMasterView_HiddenEditor;
            DgvMasterView.InvalidRowException -= DgvMasterView_InvalidRowException;
            DgvFeesView.ValidateRow -= DgvFeesView_ValidateRow;
            DgvFeesView.CellValueChanged -= DgvFeesView_CellValueChanged;
            DgvFeesView.RowDoubleClick -= DgvFeesView_RowDoubleClick;
            DgvFeesView.ShowingEditor -= DgvFeesView_ShowingEditor;
            DgvMasterView.ValidateRow -= DgvMasterView_ValidateRow;
            if (MasterPoaID != null)
            {
                // Clear empties the list object itself, so any other reference to the same list
                // also sees it empty.
                MasterPoaID.Clear();
                MasterPoaID = null;
            }
            BOPOAHolders = null;
            SendEmail = null;
            FeesMainCode = null;
            ColFees1 = null;
            ColFees3 = null;
            ColFees4 = null;
            ColMaster6 = null;
            ColMaster9 = null;
            ColMaster1 = null;
            ColMaster2 = null;
            ColMaster8 = null;
            ColMaster4 = null;
            ColMaster3 = null;
            ColMaster10 = null;
            ColMaster11 = null;
            GPABPAFLAG = null;
            ColMaster5 = null;
            ColMaster7 = null;
            DgvFeesDetails = null;
            DgvFeesView = null;
            DgvMaster = null;
            DgvMasterView = null;
            DgvEmailDtl = null;
            DgvEmailView = null;
            GrpPOA = null;
            POASignatures = null;
        }
        /// <summary>
        /// Acts only on error-free inserts. Setting e.Cancel rejects the insert. When no other fee
        /// row exists, GetLatestPeriod returns null and the new row keeps whatever dates it already
        /// had.
        /// </summary>
        private void DgvFeesView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (!e.HasErrors)
            {
                if (e.RowState == RowState.I)
                {
                    // A new fee period begins the day after the To date of the period with the latest
                    // To date in the underlying collection, whatever the grid's sort or filter, and
                    // stays open until 9999-12-31. If that period already ends on 9999-12-31, the
                    // new row is cancelled, so only one open-ended period can exist. For example,
                    // a last period ending on the 31st makes the new one start on the 1st of the
                    // next month.
                    FeesMainCodeSC row = GetLatestPeriod(e.NewItem);
                    if (row == null) return;
                    if (row.DTODATE == Convert.ToDateTime("9999-12-31"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    FeesMainCodeSC focusedRow = (FeesMainCodeSC)e.NewItem;
                    focusedRow.DFROMDATE = row.DTODATE.AddDays(1);
                    focusedRow.DTODATE = Convert.ToDateTime("9999-12-31");
                }
            }
        }
        /// <summary>
        /// Scans the whole bound collection once. It skips null items and the row being inserted,
        /// compared by reference because that row may already be in the collection, and keeps the
        /// row with the largest DTODATE. The comparison is strict, so on equal To dates the earlier
        /// item wins. For rows ending on the 30th of some month and on 9999-12-31, the second is
        /// returned. It returns null when there is no collection or no other row.
        /// </summary>
        private FeesMainCodeSC GetLatestPeriod(object newItem)
        {
            FeesMainCodeSC latest = null;
            if (FeesMainCode == null) return null;
            foreach (FeesMainCodeSC item in FeesMainCode)
            {
                if (item != null && !ReferenceEquals(item, newItem) && (latest == null || item.DTODATE > latest.DTODATE))
                    latest = item;
            }
            return latest;
        }

        /// <summary>
        /// Reacts only to edits of CFROMFEESDATE. An edit with no real row (InvalidRowHandle)
        /// returns before the list index is looked up.
        /// </summary>
        private void DgvFeesView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CFROMFEESDATE")
            {
                if (e.RowHandle == GridControl.InvalidRowHandle)
                    return;
                int rowIndex = DgvFeesDetails.GetListIndexByRowHandle(e.RowHandle);
            }
        }
        /// <summary>
        /// Rejects a fee row whose To date is earlier than its From date; equal dates pass. Any row
        /// that is not a FeesMainCodeSC is always accepted.
        /// </summary>
        private void DgvFeesView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            FeesMainCodeSC commissionSC = e.Row as FeesMainCodeSC;
            if (commissionSC != null)
            {
                if (commissionSC.DTODATE < commissionSC.DFROMDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = "To Date cannot be prior to the From Date.";
                    return;
                }
            }

            e.IsValid = true;
            e.ErrorContent = null;
        }
        /// <summary>
        /// Rows with errors are skipped. Any other state change resets isMasterPoaComboSet to 0.
        /// </summary>
        private void DgvMasterView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (e.HasErrors) { return; }
            isMasterPoaComboSet = 0;
            if (e.RowState == RowState.I)
            {
                BOPOAHolderSC focusedRow = (BOPOAHolderSC)e.NewItem;
                // DateTime.Now records the local time of day as well as the date in both fields.
                focusedRow.DSETUPDATE = DateTime.Now;
                focusedRow.DEFFECTIVEFROMDATE = DateTime.Now;
                focusedRow.CPOASTATUS = "Y";
                // With more than one item in the collection, the flag is copied from the first
                // item; otherwise it falls back to "I". Remarks are copied from the first item
                // whenever the collection is not empty.
                if (BOPOAHolders.Count() > 1)
                {
                    focusedRow.CGPABPAFLAG = BOPOAHolders[0].CGPABPAFLAG;
                }
                else
                {
                    focusedRow.CGPABPAFLAG = "I";
                }
                focusedRow.CPOATOOPERATEACCOUNT = "N";
                if (BOPOAHolders.Count() > 0)
                {
                    focusedRow.CREMARKS = BOPOAHolders[0].CREMARKS;
                }
            }
            else
            {
                if (e.RowState == RowState.D)
                {
                    // VisibleRowCount counts only the rows the grid currently shows. The delete is
                    // marked handled and a message is shown only when one row is visible and the
                    // parent's POA toggle is checked.
                    if (DgvMaster.VisibleRowCount == 1)
                    {
                        if (CurrParent.DematEdit.TogPOA.IsChecked.GetValueOrDefault())
                        {
                            e.Handled = true;
                            CurrParent.ShowInformation("At least one POA Holder is required");
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Rebuilds the flag combo, then the holder-position combo, whenever a new holder
        /// collection is bound. SetHolderCombo may return early and leave its combo unchanged.
        /// </summary>
        private void DgvMaster_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            SetCdslPOAFlag();
            SetHolderCombo();
        }
        /// <summary>
        /// Checks only rows that have a master POA ID and are still valid at this point. Single
        /// throws InvalidOperationException when the ID is absent from MasterPoaID or appears more
        /// than once. A type longer than one character is cut to its first character, so a type
        /// "FX" is matched as "F". The (flag, type) pair must then exist in CdslPoaFlagMaster. For
        /// example, flag "I" with type "L" passes only if a master row has exactly that pair;
        /// otherwise a message box is shown and the row is marked invalid.
        /// </summary>
        private void DgvMasterView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            BOPOAHolderSC focusedRow = e.Row as BOPOAHolderSC;

            if ((focusedRow) == null)
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(focusedRow.CMASTERPOAID))
            {
                if (e.IsValid)
                {
                    string poaType = MasterPoaID.Where(x => x.CMASTERPOAID == focusedRow.CMASTERPOAID).Single().CMASTERPOATYPE;
                    if (poaType.Trim().Length > 1)
                    {
                        poaType = poaType.Substring(0, 1);
                    }
                    if (CdslPoaFlagMaster.Where(x => x.CMASTERPOAFLAG == focusedRow.CGPABPAFLAG && x.CMASTERPOATYPE == poaType).ToList().Count == 0)
                    {
                        MyMessageBox msgbx = MyMessageHelper.ShowMessage("Invalid CGPABPAFLAG!", LdMessageType.IsError);
                        e.IsValid = false;
                        return;
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }


                }
            }
        }
        /// <summary>
        /// Attaches the selection handlers to the combo editor that is currently open, and the
        /// HiddenEditor handler detaches them again. The cast throws if the active editor for these
        /// columns is not a ComboBoxEdit.
        /// </summary>
        private void DgvMasterView_ShownEditor(object sender, EditorEventArgs e)
        {
            if (e.Column.FieldName == "CMASTERPOAID")
            {
                ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged += POADetails_SelectedIndexChanged;
            }

            if (e.Column.FieldName == "CGPABPAFLAG")
            {
                ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged += GPABPAFLAG_SelectedIndexChanged;
            }
        }
        /// <summary>
        /// ActiveEditor is checked for null before the handlers are detached, since the editor may
        /// already be gone when this runs.
        /// </summary>
        private void DgvMasterView_HiddenEditor(object sender, EditorEventArgs e)
        {
            if (e.Column.FieldName == "CMASTERPOAID")
            {
                if (DgvMasterView.ActiveEditor != null)
                {
                    ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged -= POADetails_SelectedIndexChanged;
                }

            }
            if (e.Column.FieldName == "CGPABPAFLAG")
            {
                if (DgvMasterView.ActiveEditor != null)
                {
                    ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged -= GPABPAFLAG_SelectedIndexChanged;
                }
            }

        }
        /// <summary>
        /// Follows the same attach-on-show, detach-on-hide pairing for the fee code combo, keyed on
        /// the field name "FeesMainCode".
        /// </summary>
        private void DgvFeesView_ShownEditor(object sender, EditorEventArgs e)
        {
            if (e.Column.FieldName == "FeesMainCode")
            {
                ((ComboBoxEdit)DgvFeesView.ActiveEditor).SelectedIndexChanged += FeesDetails_SelectedIndexChanged;
            }
        }
        private void DgvFeesView_HiddenEditor(object sender, EditorEventArgs e)
        {
            if (e.Column.FieldName == "FeesMainCode")
            {
                if (DgvFeesView.ActiveEditor != null)
                {
                    ((ComboBoxEdit)DgvFeesView.ActiveEditor).SelectedIndexChanged -= FeesDetails_SelectedIndexChanged;
                }

            }
        }
        /// <summary>
        /// Setting the mode to Ignore stops the grid from showing its own error dialog for an
        /// invalid master row. DgvMasterView_ValidateRow shows its own message box instead.
        /// </summary>
        private void DgvMasterView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }
        /// <summary>
        /// This field is reset to 0 by DgvMasterView_GridRowStateChanged on every error-free row
        /// state change.
        /// </summary>
        int isMasterPoaComboSet = 0;
        /// <summary>
        /// Turns on incremental filtering for MasterPC and copies the chosen master POA's account
        /// name into the focused holder row. A cleared selection writes an empty string. The method
        /// assumes a focused row exists.
        /// </summary>
        private void POADetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            MasterPC.IncrementalFiltering = true;
            MasterPOASC masterPoa = (MasterPOASC)((ComboBoxEdit)sender).SelectedItem;
            BOPOAHolderSC focusedRow = (BOPOAHolderSC)DgvMaster.GetFocusedRow();
            focusedRow.CACCOUNTNAME = (masterPoa == null) ? string.Empty : masterPoa.CACCOUNTNAME;
        }

        /// <summary>
        /// The handler detaches itself on entry and re-attaches to the active editor on every exit
        /// path, so it cannot run again while it is still running, for example while its message
        /// box is open.
        /// </summary>
        private void GPABPAFLAG_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged -= GPABPAFLAG_SelectedIndexChanged;
            ComboBoxEdit comboBoxEdit = (ComboBoxEdit)sender;
            CDSLPOAFLAGSINGLESC cdslPOAFlag = (CDSLPOAFLAGSINGLESC)comboBoxEdit.SelectedItem;
            BOPOAHolderSC focusedRow = new();
            focusedRow = (BOPOAHolderSC)DgvMaster.GetFocusedRow();
            // Unlike row validation, SingleOrDefault is used here, so an ID missing from
            // MasterPoaID skips the check instead of throwing. The type is not trimmed before
            // being shortened to its first character.
            MasterPOASC masterPoa = MasterPoaID.Where(x => x.CMASTERPOAID == focusedRow.CMASTERPOAID).SingleOrDefault();
            if (cdslPOAFlag == null || masterPoa == null)
            {
                ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged += GPABPAFLAG_SelectedIndexChanged;
                return;
            }
            string poaType = masterPoa.CMASTERPOATYPE;
            if (poaType.Length > 1)
            {
                poaType = poaType.Substring(0, 1);
            }
            // An invalid (flag, type) pair only shows a message here. The selection itself is left
            // in place, and DgvMasterView_ValidateRow rejects the row later.
            if (CdslPoaFlagMaster.Where(x => x.CMASTERPOAFLAG == cdslPOAFlag.CMASTERPOAFLAG && x.CMASTERPOATYPE == poaType).ToList().Count == 0)
            {
                MyMessageBox msgbx = MyMessageHelper.ShowMessage("Invalid CGPABPAFLAG!", LdMessageType.IsError);
                ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged += GPABPAFLAG_SelectedIndexChanged;
                return;
            }
            else
            {
                ((ComboBoxEdit)DgvMasterView.ActiveEditor).SelectedIndexChanged += GPABPAFLAG_SelectedIndexChanged;
            }
        }
        /// <summary>
        /// Copies the chosen fee master's description into the focused fee row. A cleared selection
        /// writes an empty string.
        /// </summary>
        private void FeesDetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            FeesMasterSC feesMaster = (FeesMasterSC)((ComboBoxEdit)sender).SelectedItem;
            FeesMainCodeSC focusedRow = (FeesMainCodeSC)DgvFeesDetails.GetFocusedRow();
            focusedRow.CFEESDESCRIPTION = (feesMaster == null) ? string.Empty : feesMaster.CFEESDESCRIPTION;
        }
        /// <summary>
        /// Opens a modal 650 by 400 tool window centred on the main window. It shows the fee
        /// charges for the firm selected on the parent and the current row's fee main code.
        /// GetFeesMaster runs before the window is shown.
        /// </summary>
        private void DgvFeesView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            ClientFeesCodeZoom feesCodeMaster = new()
            {
                Owner = System.Windows.Application.Current.MainWindow,
                ShowInTaskbar = false,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                WindowStyle = WindowStyle.ToolWindow,
                AllowsTransparency = false,
                Width = 650,
                Height = 400
            };
            FeesMainCodeSC currentRow = this.DgvFeesDetails.CurrentItem as FeesMainCodeSC;
            FeeCharges feeZoomMaster = new FeeCharges(CurrParent.cmbFirm.SelectedFirmNumber, currentRow.CFEESMAINCODE);
            feeZoomMaster.GetFeesMaster();
            feesCodeMaster.Content = feeZoomMaster;
            feesCodeMaster.Focus();
            bool? show = feesCodeMaster.ShowDialog();
        }

        /// <summary>
        /// The CFROMFEESDATE editor opens only when the cell's date part is 9999-12-31; for any
        /// other value it is cancelled and marked handled. e.Value must be a boxed DateTime,
        /// because a null value would throw on the cast.
        /// </summary>
        private void DgvFeesView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Column.FieldName == "CFROMFEESDATE")
            {
                DateTime selectedValue = (DateTime)e.Value;
                if (selectedValue.Date != Convert.ToDateTime("9999-12-31").Date)
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Returns for CMASTERPOAID and changes nothing for any column.
        /// </summary>
        private void DgvMasterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CMASTERPOAID")
            {
                return;
            }
        }
    }
}
