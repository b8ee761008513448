/*
 * Edits the POA holder rows of the client shown in the parent ClModifyMain, using an old grid and
 * a new grid that both hold BOPOAHolderSC records. When either grid receives a new items source,
 * its combo columns are rebuilt from CdslPoaFlagMaster, MasterPoaID (filtered to the parent's firm
 * number) and the parent's holder panels. For that reason, CdslPoaFlagMaster and CurrParent must
 * be set before any rows are bound. The editing handlers here act on the new grid: an inserted row
 * takes defaults and values from the first row, an edited row is marked Modified, and row
 * validation pairs the master POA type with the DP processing flag. A revert checkbox requests "C"
 * or "S" revert details from the masters service. The completed handler then replaces the new
 * grid's rows with the returned rows, tagged with the status remembered in POARevertstatus.
 */
using AppControls;
using DevExpress.Xpf.Editors;

using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using System;

using DevExpress.Xpf.Core;
using System.Windows.Controls;
using BelmeRa.Model;

using System.Windows;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using BelmeRa.Model.Masters.Client;
using System.Windows.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ComboBox = System.Windows.Controls.ComboBox;

namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for POAHolderDetails.xaml
    /// </summary>
    public partial class POAHolderDetails : BaseControl, IBaseControl
    {

        #region Constructor
        /// <summary>
        /// The masters service client is created once per control. Its GetRevertDetailsCompleted
        /// subscription is made in the constructor and removed in Dispose.
        /// </summary>
        MastersSrvClient _mClient;

        public POAHolderDetails()
        {
            InitializeComponent();

            this._mClient = ServiceFactory.GetMastersSrvClient();
            // The handler stays attached for the control's whole life, so every revert request
            // made by the checkbox is answered in MastersSrvClient_GetRevertDetailsCompleted until
            // Dispose detaches it.
            _mClient.GetRevertDetailsCompleted += MastersSrvClient_GetRevertDetailsCompleted;
        }

        #endregion Constructor
        #region Properies Block

        /// <summary>
        /// Gets or sets the data
        /// </summary>
        public BOPOAHolderSC Data
        {
            // Reads back null when DataContext holds anything other than a BOPOAHolderSC. In this
            // code, ClearData and the grid's current-item handler are the setters.
            get { return this.DataContext as BOPOAHolderSC; }
            set { this.DataContext = value; }
        }

        private ClModifyMain _currParent;

        public ClModifyMain CurrParent
        {
            get { return _currParent; }
            set { _currParent = value; }
        }

        private List<MasterPOASC> _masterPOA;

        public List<MasterPOASC> MasterPoaID
        {
            get { return _masterPOA; }
            set { _masterPOA = value; }
        }

        public ObservableCollection<BOPOAHolderSC> BOPOAHoldersNew
        {
            // The cast throws if the grid's ItemsSource is any other collection type, and a null
            // ItemsSource reads back as null. Setting the property replaces the grid's rows
            // wholesale.
            get { return (ObservableCollection<BOPOAHolderSC>)dgvPOAHolderNew.ItemsSource; }
            set { dgvPOAHolderNew.ItemsSource = value; }
        }

        public ObservableCollection<BOPOAHolderSC> BOPOAHoldersOld
        {
            get { return (ObservableCollection<BOPOAHolderSC>)dgvPOAHolderOld.ItemsSource; }
            set { dgvPOAHolderOld.ItemsSource = value; }
        }

        private List<CDSLPOAFLAGSC> _cdslPoaFlagMaster;

        public List<CDSLPOAFLAGSC> CdslPoaFlagMaster
        {
            get { return _cdslPoaFlagMaster; }
            set { _cdslPoaFlagMaster = value; }
        }


        #endregion
        #region Private
        /// <summary>
        /// Clears the data
        /// </summary>
        public void ClearData()
        {
            // Gives the form a fresh empty record and gives both grids new empty collections, so
            // the getters cast successfully and Count reads 0 afterwards.
            this.Data = new BOPOAHolderSC();
            BOPOAHoldersNew = new ObservableCollection<BOPOAHolderSC>();
            BOPOAHoldersOld = new ObservableCollection<BOPOAHolderSC>();
        }
        public void SetHolderCombo()
        {
            // Adds one choice per holder whose first name is not blank, using the holder's
            // zero-based position as the value: the client is "0", the second holder "1", and so
            // on up to the tenth holder as "9". For example, a client with only a second and a
            // fourth holder named gets "0", "1" and "3".
            var comboSource = new ComboBoxSource();
            // When the parent's data, or the fourth or fifth holder's data, is missing, both grids
            // keep their current holder combos.
            if (CurrParent.Data == null || CurrParent.Holder4.Data == null || CurrParent.Holder5.Data == null)
                return;
            if (!string.IsNullOrWhiteSpace(CurrParent.Data.CCLIENTFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "0", DisplayMember = "0" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder2.Data.CSHFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "1", DisplayMember = "1" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder3.Data.CTHFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "2", DisplayMember = "2" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder4.Data.CFOURTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "3", DisplayMember = "3" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder5.Data.CFIFTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "4", DisplayMember = "4" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder6.Data.CSIXTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "5", DisplayMember = "5" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder7.Data.CSEVENTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "6", DisplayMember = "6" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder8.Data.CEIGHTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "7", DisplayMember = "7" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder9.Data.CNINETHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "8", DisplayMember = "8" });
            }
            if (!string.IsNullOrWhiteSpace(CurrParent.Holder10.Data.CTENTHHOLDERFIRSTNAME))
            {
                comboSource.Add(new ComboBoxData { CValueMember = "9", DisplayMember = "9" });
            }
            // The same list feeds both grids, so old and new rows show holder IDs from the same
            // choices.
            AppHelpers.SetComboSource(dgvPOAHolderOld, "CHOLDERID", comboSource);
            AppHelpers.SetComboSource(dgvPOAHolderNew, "CHOLDERID", comboSource);
          
        }
        #endregion Private

        void SetMasterCombo()
        {
            var comboSource = new ComboBoxSource();
            // Keeps the first entry of each distinct flag and description pair, so exact
            // duplicates in CdslPoaFlagMaster show only once. A flag listed with two different
            // descriptions still appears twice. This throws if CdslPoaFlagMaster was never set.
            foreach (var c in CdslPoaFlagMaster
                .GroupBy(x => new { x.CMASTERPOAFLAG, x.CPOAFLAGDESC })
                .Select(g => g.First()).ToList())
            {
                comboSource.Add(new ComboBoxData { CValueMember = c.CMASTERPOAFLAG, DisplayMember = c.CPOAFLAGDESC });
            }
            AppHelpers.SetComboSource(dgvPOAHolderOld, "CMASTERPOAFLAG", comboSource);
            AppHelpers.SetComboSource(dgvPOAHolderNew, "CMASTERPOAFLAG", comboSource);
           // A fresh ComboBoxSource is built for each column, so the status list is separate from
           // the flag list already handed to the grids.
           comboSource = new ComboBoxSource();
            comboSource.Add(new ComboBoxData { CValueMember = "S", DisplayMember = "S" });
            comboSource.Add(new ComboBoxData { CValueMember = "P", DisplayMember = "P" });
            comboSource.Add(new ComboBoxData { CValueMember = "N", DisplayMember = "N"});
            AppHelpers.SetComboSource(dgvPOAHolderOld, "CPOASTATUS", comboSource);
            AppHelpers.SetComboSource(dgvPOAHolderNew, "CPOASTATUS", comboSource);

            comboSource = new ComboBoxSource();
            // Maps the stored letters to readable labels. The same C and D codes are checked in
            // viewMaster_ValidateRow, and "D" is the default given to inserted rows.
            comboSource.Add(new ComboBoxData {CValueMember="C",DisplayMember="Client Processed" });
            comboSource.Add(new ComboBoxData { CValueMember = "D", DisplayMember = "DP Processed" });
            comboSource.Add(new ComboBoxData { CValueMember = "N", DisplayMember = "N/A" });
            AppHelpers.SetComboSource(dgvPOAHolderOld, "CGPABPAFLAG", comboSource);
            AppHelpers.SetComboSource(dgvPOAHolderNew, "CGPABPAFLAG", comboSource);

            if (MasterPoaID != null)
            {
                // Only master POA entries from the parent client's firm are offered.
                // viewMaster_ValidateRow repeats the same firm filter, so a row can only validate
                // against an ID this list could show.
                var valueFiltered = MasterPoaID.Where(f => f.NFIRMNUMBER == CurrParent.Data.NFIRMNUMBER).ToList();

                AppHelpers.SetComboSource(dgvPOAHolderNew, "CMASTERPOAID", valueFiltered);

                AppHelpers.SetComboSource(dgvPOAHolderOld, "CMASTERPOAID", valueFiltered);
            }

        }

        #region Events
        #region Grid Binding Event
        private void DgvPOAHolderOld_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // Both combo sets are rebuilt on every rebind, so changes made to the masters or
            // holder panels since the last bind appear once a grid gets new rows.
            SetMasterCombo();
            SetHolderCombo();
        }

        private void DgvPOAHolderNew_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            SetMasterCombo();
            SetHolderCombo();
        }
        #endregion Grid Binding Event
        #region Grid Current Item/Row Event
        private void DgvPOAHolderNew_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null new item, such as after the grid is emptied, leaves Data on the previously
            // current row.
            if(e.NewItem!=null)
            this.Data = (BOPOAHolderSC)e.NewItem;
        }
        #endregion Grid Current Item/Row Event

        #region Grid Method Event
        private void DgvPOAHolderViewNew_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            // Rows that failed validation get no defaults and no status change.
            if (e.HasErrors)
                return;
            if (e.RowState == RowState.I)
            {
                
                // A newly inserted row starts with the current time as its dates, status "S", CDSL
                // status "C" and grid state "Added". The "Added" mark keeps the cell-change
                // handler from turning the row into "Modified".
                BOPOAHolderSC o = (BOPOAHolderSC)e.NewItem;
                o.DSETUPDATE = DateTime.Now;
                o.DEFFECTIVEFROMDATE = DateTime.Now;
                o.CPOASTATUS = "S";
                o.CCDSLStatus = "C";
                o.CGridStateStatus = "Added";
                // The DP processing flag is copied from the first row only when the collection
                // holds more than one row; with one row or none it falls back to "D". Remarks,
                // master POA ID, account name and POA ID are copied from the first row whenever
                // one exists.
                if (BOPOAHoldersNew.Count()>1)
                    o.CGPABPAFLAG = BOPOAHoldersNew[0].CGPABPAFLAG;
                else
                {
                    o.CGPABPAFLAG = "D";
                }
                o.CPOATOOPERATEACCOUNT = "C";
                if (BOPOAHoldersNew.Count() > 0)
                {
                    o.CREMARKS = BOPOAHoldersNew[0].CREMARKS;
                    o.CMASTERPOAID = BOPOAHoldersNew[0].CMASTERPOAID;
                    o.CACCOUNTNAME = BOPOAHoldersNew[0].CACCOUNTNAME;
                    o.CPOAID = BOPOAHoldersNew[0].CPOAID;
                }
            }
            else if (e.RowState == RowState.U)
            {
                // Any update sets POA status to "N" on the focused row handle, so the row being
                // updated is taken to be the focused one.
                dgvPOAHolderNew.SetCellValue(dgvPOAHolderViewNew.FocusedRowHandle, "CPOASTATUS", "N");
            }
        }

        private void viewMaster_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            var o = (BOPOAHolderSC)e.Row;
            if (o == null)
                return;

            if (o.CMASTERPOAID != null)
            {
                // Single throws when no entry, or more than one entry, matches both the ID and the
                // parent's firm number. MasterPoaID must therefore be loaded and hold each ID once
                // per firm.
                var currentMasterPoa = MasterPoaID.Where(c => c.CMASTERPOAID == o.CMASTERPOAID && c.NFIRMNUMBER == CurrParent.Data.NFIRMNUMBER)
                    .Single();

                // Because && binds before ||, a row fails in two cases: a type not starting with
                // "N" with a flag other than D or C, or a type starting with "N" with flag D or C.
                // For example, flag "N" passes against a type starting with "N", while flag "D"
                // fails against it. An empty type string makes Substring throw.
                if (currentMasterPoa.CMASTERPOATYPE.Substring(0, 1) != "N" &&
                    (o.CGPABPAFLAG != "D" && o.CGPABPAFLAG != "C") ||
                    (currentMasterPoa.CMASTERPOATYPE.Substring(0, 1) == "N" &&
                     (o.CGPABPAFLAG == "D" || o.CGPABPAFLAG == "C")))
                {

                    e.IsValid = false;
                    e.ErrorContent = "Not valid";
                    AppControls.MyMessageHelper.ShowMessage(
                        "You are not sure this POA ID " + o.CMASTERPOAID +
                        " or  this  POA DP Processing Flag.\n\r" +
                        "Please check immediately", LdMessageType.IsError);
                    // Reopens the master POA ID editor so the user can correct the pair right
                    // away.
                    dgvPOAHolderViewNew.ShowEditor("CMASTERPOAID");
                }
            }
            else
            {
                // Rows with no master POA ID always pass. A row whose ID passes the rule above
                // keeps the grid's default validity.
                e.IsValid = true;
                e.ErrorContent = null;
            }

        }

        private void viewMaster_ShownEditor(object sender, EditorEventArgs e)
        {
            // The handler is attached each time the master POA ID editor opens and removed in
            // viewMaster_HiddenEditor. This way, selection changes update only the row being
            // edited, and handlers do not pile up across edits.
            if (e.Column.FieldName == "CMASTERPOAID")
            {
                ((ComboBoxEdit)dgvPOAHolderViewNew.ActiveEditor).SelectedIndexChanged += POADetails_SelectedIndexChanged;
                
            }

        }
        private void viewMaster_HiddenEditor(object sender, EditorEventArgs e)
        {
            if (e.Column.FieldName == "CMASTERPOAID")
            {
                // The active editor may already be gone when the hide event fires, hence the null
                // check before detaching.
                if (dgvPOAHolderViewNew.ActiveEditor != null)
                    ((ComboBoxEdit)dgvPOAHolderViewNew.ActiveEditor).SelectedIndexChanged -= POADetails_SelectedIndexChanged;
            }
        }

        private void viewMaster_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Ignore suppresses the grid's own invalid-row handling, leaving the message from
            // viewMaster_ValidateRow as the user's notice.
            e.ExceptionMode = ExceptionMode.Ignore;
        }
        #endregion Grid Method Event
        #region Other  Event
        private void POADetails_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            
            // A null selection clears the focused row's account name rather than leaving the
            // previous master's name in place.
            var firmdetails = (MasterPOASC)((ComboBoxEdit)sender).SelectedItem;
            var poa = (BOPOAHolderSC)dgvPOAHolderNew.GetFocusedRow();
            poa.CACCOUNTNAME = (firmdetails != null) ? firmdetails.CACCOUNTNAME : string.Empty;
            
        }
        #endregion Other Event
        #endregion Events
        #region Interface

        public void Dispose()
        {
            this._mClient.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;
        }

        /// <summary>
        /// The title is an empty string, and the other interface members below return null or do
        /// nothing. This control supplies no CRUD bar, backstage, focus target or Excel parameters
        /// of its own.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Default focusable control
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return null; }
        }
        #endregion
        #region other
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Remembers which revert status, "C" or "S", was last requested, so the completed handler
        /// knows how to tag the returned rows. It stays empty until the checkbox first changes.
        /// </summary>
        string POARevertstatus = string.Empty;
        private void ChkPOAHolderRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Checking the box requests "C" revert details and disables the revert label.
            // Unchecking requests "S" details and re-enables the label, but only while the
            // parent's CRUD control reports a non-blank form state. A null value does neither.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == true)
                {
                    POARevertstatus = "C";
                    AppControls.MyControlManager.IsEnabled(this, "labelPOARevertDetails", false);
                    // IsLoading stays set until the completed handler clears it, which happens on
                    // both the success and the error path.
                    IsLoading = true;
                    _mClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "POAH", "C", null);
                    return;
                }
            }


            if (e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    if (!String.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        POARevertstatus = "S";
                        AppControls.MyControlManager.IsEnabled(this, "labelPOARevertDetails", true);
                        IsLoading = true;
                        _mClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "POAH", "S", null);
                    }

                }
            }
        }
        void MastersSrvClient_GetRevertDetailsCompleted(object sender, GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                // The error is always shown. When Data is in revert status "C", the status then
                // falls back to "S".
                ExceptionType? shutDown = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                // Only the current Data record is reset; the rows in the grids keep whatever
                // status they had.
                if (Data.CPOAHolderRevertStatus == "C")
                {
                    Data.CPOAHolderRevertStatus = "S";
                }
                return;
            }
            else
            {
                // The first source in the decompressed result is read as the list of holder rows.
                var masters = Decompressor.DeSerialize(e.Result).GetSourceOfType<List<BOPOAHolderSC>>(0);
                if (masters != null)
                {
                    // An empty "C" result leaves the grid as it is, an empty "S" result empties it,
                    // and a null result clears it.
                    if (masters.Count > 0)
                    {
                        // Every returned row is stamped with the requested status; for example,
                        // after checking the box each row carries "C". If no request has been made
                        // yet, POARevertstatus is empty and the grid is left unchanged.
                        if (POARevertstatus == "C")
                        {
                            foreach (var item in masters)
                            {
                                item.CPOAHolderRevertStatus = "C";
                            }
                            BOPOAHoldersNew = MyExtendedMethods.ToObservableCollection<BOPOAHolderSC>(masters);
                        }
                        else if (POARevertstatus == "S")
                        {
                            foreach (var item in masters)
                            {
                                item.CPOAHolderRevertStatus = "S";
                            }
                            BOPOAHoldersNew = MyExtendedMethods.ToObservableCollection<BOPOAHolderSC>(masters);
                        }
                    }
                    else if (POARevertstatus == "S")
                    {
                        BOPOAHoldersNew = new ObservableCollection<BOPOAHolderSC>();
                    }
                }
                else
                {
                    BOPOAHoldersNew = null;
                }
            }
        }
        private void DgvPOAHolderViewNew_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var value = e.Row as BOPOAHolderSC;
            if (e.Value != null)
            {
                // Rows marked "Added" stay added, and rows marked "N" keep that mark. Any other
                // row becomes "Modified" once a cell receives a non-null value. Setting a cell to
                // null leaves the mark unchanged.
                if (value.CGridStateStatus != "Added")
                {
                    if (value.CGridStateStatus != "N")
                    {
                        value.CGridStateStatus = "Modified";
                    }
                }
            }
        }
        private void DgvPOAHolderViewNew_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var seletctedRow = e.Row as BOPOAHolderSC;
            // Rows whose CCOMPARER is "S" cannot edit CHOLDERID, CMASTERPOAID, CPOABPAIDTYPE,
            // CRECORDTYPE or CDPID. Trying to open one of these editors also turns the delete
            // button off.
            if (seletctedRow.CCOMPARER == "S")
            {
                if (e.Column.FieldName == "CHOLDERID" || e.Column.FieldName == "CMASTERPOAID" ||
                    e.Column.FieldName == "CPOABPAIDTYPE" || e.Column.FieldName == "CRECORDTYPE" ||
                    e.Column.FieldName == "CDPID")
                {
                    dgvPOAHolderViewNew.AllowDeleteButton = false;
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        private void DgvPOAHolderViewNew_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The delete button follows the focused row: it is off for rows whose CCOMPARER is "S"
            // and on for all other rows, so rows marked "S" cannot be deleted while focused.
            if (e.NewRow!=null)
            {
                var comparerCheck=e.NewRow as BOPOAHolderSC;
                if (comparerCheck.CCOMPARER == "S")
                {
                    dgvPOAHolderViewNew.AllowDeleteButton = false;
                }
                else
                {
                    dgvPOAHolderViewNew.AllowDeleteButton = true;
                }
            }
        }
        #endregion
    }
}
