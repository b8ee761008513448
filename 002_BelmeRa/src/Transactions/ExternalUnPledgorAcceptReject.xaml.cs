/*
 * Loads a firm's pledge sequence from the transactions service and lets the user add or edit an
 * accept/reject unpledge entry, which is then saved through the same service. The CRUD toolbar
 * drives the flow through the callbacks wired in IntializeCRUD: NewItem, EditItem, SaveItem,
 * CancelItem, RowValidatefunc and GetUnpldgAcptRjctDetails. Every load goes through
 * _FillExternalUnPledgeAccept. Its completion handler fills the grid, the pledge header bound to
 * grpMain, the type and subtype lists and the available quantity, and a successful save clears
 * them all again. The window type given to the constructor picks the mode, which changes the
 * service option code, the type filters and the titles. For some depository ids a save first
 * uploads a file, and the service save is sent only when that upload completes.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System.IO;

#endregion  NameSpaces

namespace BelmeRa.Transactions
{
    #region Unpledge acceptance, Margin Funding, TPIN, sell confirmation for pledged stocks et

    /// <summary>
    /// Unpledge acceptance, Margin Funding, TPIN, sell confirmation for pledged stocks etc
    /// </summary>
    public partial class ExternalUnPledgorAcceptReject : BaseControl, IBaseControl
    {
        /// <summary>
        /// Loads and saves unpledge details. Its completed events are hooked in the constructor and
        /// unhooked in Dispose.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient = null;
        /// <summary>
        /// Supplies the sequence search list and the receipt-date check.
        /// </summary>
        HelpersSrvClient _HelpersSrvClient = null;

        #region Variables

        /// <summary>
        /// currentuploadfilenames holds the slip name generated in SaveItem.
        /// UploadControl_FileUploadCompleted copies it into the parameter that is sent when saving.
        /// </summary>
        string currentuploadfilenames = string.Empty, currentslipfilename = string.Empty;
        /// <summary>
        /// Cached search list. Together with _SrsFirmNumber it decides whether a search click calls
        /// the service or reuses the list it already has.
        /// </summary>
        List<ExternalUnPledgorAcceptRejectSC> _Srs = null;
        int _SrsFirmNumber;

        /// <summary>
        /// Holds one message-box Closed callback at a time. Each callback removes itself from
        /// MyMessageHelper.Closed before it does anything, so it runs once.
        /// </summary>
        private EventHandler Handler;


        /// <summary>
        /// ExternalUnPledgorAcceptReject selects accept/reject mode. UpdateMarginFundingDetails and
        /// any other value select the update modes, which use option code "54" and different type
        /// filters.
        /// </summary>
        public WindowType CurrWindowType;
        /// <summary>
        /// Last nonzero sequence number accepted by TxtSequenceNo_Validate. NewItem copies it into
        /// the new row.
        /// </summary>
        int SeqNo = 0;
        /// <summary>
        /// EditItem sets OldQuantity to the quantity of the row being edited, so
        /// TxtQuantity_Validate can add it back to the pool. TxtSequenceNo_EditValueChanged sets
        /// OldSeqNo and NewSeqNo, and TxtSequenceNo_Validate compares them.
        /// </summary>
        double OldQuantity = 0; int OldSeqNo, NewSeqNo;
        /// <summary>
        /// Agreement number of the first loaded unpledge row. NewItem copies it into new rows.
        /// </summary>
        string employagreementno = string.Empty;
        /// <summary>
        /// Last request built by GetCurrentFields. The upload path overwrites its CFilename before
        /// sending it.
        /// </summary>
        private ExternalUnPledgorAcceptRejectParam objupload = null;
        List<PledgeTypeSC> _PledgeTypetSource;
        List<PledgeSubTypeSC> _PledgeSubTypetSource;
        /// <summary>
        /// Hooks the service completion events before any call can be made and starts with an empty
        /// Data item. It leaves the selection controls enabled and the detail panel disabled, and
        /// keeps add and edit off until a load returns rows.
        /// </summary>
        public ExternalUnPledgorAcceptReject(WindowType vWindowType)
        {
            InitializeComponent();
            CurrWindowType = vWindowType;

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _HelpersSrvClient.GetExternalUnpledgorAcceptRejectDetailsCompleted += new EventHandler<GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs> (_HelpersSrvClient_GetExternalUnpledgorAcceptRejectDetailsCompleted);
            _TransactionsSrvClient.GetExternalUnPledgorAcceptRejectDetailsCompleted += new EventHandler<GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalUnPledgorAcceptRejectDetailsCompleted);
            _TransactionsSrvClient.SaveExternalUnPledgorAcceptRejectDetailsCompleted += new EventHandler<SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveExternalUnPledgorAcceptRejectDetailsCompleted);

            // An empty item gives the bindings a DataContext before any sequence is loaded.
            Data = new ExternalUnPledgorAcceptRejectSC();

            EnableDisableControls(false);

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // The load handler turns these on again only when at least one unpledge row comes
            // back.
            CRUD.AllowAdding = false;
            CRUD.AllowEditing = false;

        }
        #endregion

        #region Properties

        //Holds current unpledge detail showing data
        public ExternalUnPledgorAcceptRejectSC Data
        {
            get
            {
                // Returns null when DataContext holds another type, for example after Dispose sets
                // it to null.
                return DataContext as ExternalUnPledgorAcceptRejectSC;
            }
            set
            {
                DataContext = value;
            }
        }
        public System.Collections.ObjectModel.ObservableCollection<ExternalUnPledgorAcceptRejectSC> _ExternalUnPledgorAcceptRejectSCList
        {
            get
            {
                // Returns null unless an ObservableCollection of this type was assigned, as the
                // load and save handlers do.
                return DgvUnPledge.ItemsSource as ObservableCollection<ExternalUnPledgorAcceptRejectSC>;
            }

            set
            {
                DgvUnPledge.ItemsSource = value;
            }
        }

        public ExternalUnPledgorAcceptRejectPledgeSC _ExternalUnPledgorAcceptRejectPledgeSC
        {
            get
            {
                // Null before the first load and after a successful save, so the date and quantity
                // checks that read this header depend on a prior load.
                return grpMain.DataContext as ExternalUnPledgorAcceptRejectPledgeSC;
            }

            set
            {
                grpMain.DataContext = value;
            }
        }
        /// <summary>
        /// The load handler fills this list. NewItem, EditItem and the combo handlers filter it by
        /// CPLEDGECODE.
        /// </summary>
        private List<Model.Transactions.PledgeTypeSC> _PledgeTypeSource
        {
            get { return _PledgeTypetSource; }
            set { _PledgeTypetSource = value; }
        }
        /// <summary>
        /// Holds subtypes filtered by CPLEDGECODE and CPLEDGESUBCODE in the type combo handlers.
        /// </summary>
        private List<Model.Transactions.PledgeSubTypeSC> _PledgeSubTypeSource
        {
            get { return _PledgeSubTypetSource; }
            set { _PledgeSubTypetSource = value; }
        }
        #endregion Properties

        #region Service Handlers

        /// <summary>
        /// Gets the unpledge details for the current pledge sequence
        /// </summary>
        /// <returns></returns>
        private bool GetUnpldgAcptRjctDetails()
        {

            // Refresh callback. It rebuilds the request from the selected firm and the sequence
            // and BOIDs held on Data, then reloads.
            IsLoading = true;

            // The ICoption set here is replaced in _FillExternalUnPledgeAccept by the code for the
            // current mode.
            ExternalUnPledgorAcceptRejectParam param = new ExternalUnPledgorAcceptRejectParam()
            {
                NFirmNumber = cboCDSLs.SelectedFirmNumber,
                NSequenceNo = (double)Data.NPLEDGESEQUENCENO,
                ICoption = "51",
                CPLEDGEEBOID = Data.CPLEDGEEBOID,
                CPLEDGORBOID = Data.CPLEDGORBOID
            };

            _FillExternalUnPledgeAccept(param);

            // Returns at once. The data arrives later in
            // _TransactionsSrvClient_GetExternalUnPledgorAcceptRejectDetailsCompleted.
            return true;

        }
        /// <summary>
        /// Prepares a new item
        /// </summary>
        /// <returns></returns>     
        private bool NewItem()
        {

            // The load handler puts the remaining available quantity in this text box. When it is
            // zero or negative no new entry is allowed, and the message shown depends on the mode.
            if (Convert.ToDouble(txtQuantityAcceptReject.Text) <= 0)
            {
                if (CurrWindowType == WindowType.ExternalUnPledgorAcceptReject)
                {
                    ShowInformation(MyMessageHelper.UnpledgeAcceptanceMessage);
                }
                else
                {
                    ShowInformation(MyMessageHelper.ExternalUnpledgeAcceptanceMessage);
                }
                return false;
            }
            if (CurrWindowType == WindowType.ExternalUnPledgorAcceptReject)
            {
                // In accept/reject mode the type combo offers only the UNPLEDGE type.
                cboType.ItemsSource = _PledgeTypeSource.Where(UT => UT.CPLEDGECODE == "UNPLEDGE").ToList();
                cboType.SelectedIndex = 0;

            }
            // A new item replaces Data, so nothing from the selected grid row carries over except
            // the fields set below.
            Data = new ExternalUnPledgorAcceptRejectSC
            {
                DDATEOFUNPLEDGE = DefaultValue.Date
            };

            EnableDisableControls(true);
            Data.NPLEDGESEQUENCENO = SeqNo;
            Data.CAGREEMENTNO = employagreementno;
            // The BOIDs and ISIN come from the pledge header, and the sequence and agreement come
            // from the values captured earlier.
            Data.CPLEDGORBOID = _ExternalUnPledgorAcceptRejectPledgeSC.CPLEDGORBOID;
            Data.CPLEDGEEBOID = _ExternalUnPledgorAcceptRejectPledgeSC.CPLEDGEEBOID;
            Data.CISINCODE = _ExternalUnPledgorAcceptRejectPledgeSC.CISINCODE;
            Data.NTRANSACTION = 1;
          
            // Status "0" marks a new row. DgvUnPledge_CurrentItemChanged uses it to keep the panel
            // open while adding, and GetCurrentFields uses it to number the subtransaction.
            Data.CPLEDGESTATUS = "0";
            cboType.SelectedIndex = 0;

            SetFocus(cboType);
            return true;

        }

        /// <summary>
        /// Puts the current item in edit mode
        /// </summary>
        /// <returns></returns>      
        private bool EditItem()
        {
            // Puts the selected row into edit mode after showing a message for each blocking
            // condition: exchange cancellation, an invocation flag or zero balance quantity.
            bool blnEdit = true;
            if (CurrWindowType == WindowType.ExternalUnPledgorAcceptReject)
            {
                cboType.ItemsSource = _PledgeTypeSource.Where(UT => UT.CPLEDGECODE == "UNPLEDGE").ToList();
                cboType.SelectedIndex = 0;
                // CMAINSTATUS "9" brings up the cancelled-by-exchange message. This check runs
                // only in accept/reject mode.
                if (Data.CMAINSTATUS == "9")
                {
                    Handler = (src, obj) =>
                    {
                        MyMessageHelper.Closed -= Handler;
                        Handler = null;

                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            SetFocus(txtReceiptDate);
                            blnEdit = false;
                        }
                    };

                 
                    MyMessageHelper.Closed += Handler;
                    MyMessageHelper.ShowMessage(@"Cancelled by Exchange");
                }
            }
            // The check needs CSTATUSFLAG to be non-null and non-empty. Any first character other
            // than "R" brings up the invocation-flag message.
            if (Data.CSTATUSFLAG.Substring(0, 1) != "R")
            {
                Handler = (src, obj) =>
                {
                    MyMessageHelper.Closed -= Handler;
                    Handler = null;

                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        SetFocus(txtReceiptDate);
                        blnEdit = false;
                    }
                };
                MyMessageHelper.Closed += Handler;
                MyMessageHelper.ShowMessage("Pledge has invocation Flag. It cannot be accepted.");
            }
            if (Data.NQUANTITYAR == 0)
            {
                Handler = (src, obj) =>
                {
                    MyMessageHelper.Closed -= Handler;
                    Handler = null;

                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        SetFocus(txtReceiptDate);
                        blnEdit = false;
                    }
                };
                MyMessageHelper.Closed += Handler;
                MyMessageHelper.ShowMessage("Balance Pledge Quantity is 0");
            }
            // Status "2" marks an existing row opened for acceptance, as opposed to "0" for a row
            // added by NewItem.
            Data.CPLEDGESTATUS = "2"; //VALID for accept
            // Captured before any change, so the quantity check can return this row's own quantity
            // to the available pool.
            OldQuantity = Data.NQUANTITY;
            dtpDate.IsEnabled = false;
            // Pairs with CancelEdit in CancelItem, which restores the row's values if the edit is
            // abandoned.
            Data.BeginEdit();
            SetFocus(cboType);
            // If blnEdit is still true, the grid and selection controls are locked and the detail
            // panel is opened.
            if (blnEdit)
            {
                DgvUnPledge.IsEnabled = false;
                EnableDisableControls(true);
            }
            else
            {
                DgvUnPledge.IsEnabled = true;
                EnableDisableControls(false);
            }
            return blnEdit;
        }
        /// <summary>
        /// Saves the current item
        /// </summary>
        /// <returns></returns>      
        private bool SaveItem()
        {
            IsLoading = true;

            // For these depository ids the save runs in two steps: a file upload here, then the
            // service save in UploadControl_FileUploadCompleted. Every other id saves directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // IOException and UnauthorizedAccessException from logging are swallowed, so a
                // failed log write never stops the upload.
                try
                {
                    LogMessage("ExternalUnPledgorAcceptReject", "Upload_", "Upload started");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                fileupload.WebHandlerUri = ServiceFactory.GetWebHandlerUri(SaveHandlerBLL.WebHandlerFileName);
                fileupload.Visibility = Visibility.Visible;
                currentuploadfilenames = string.Empty;

                // Each save gets a new slip name made of a timestamp and a GUID, so repeated
                // uploads do not collide.
                currentuploadfilenames = GetcurrSlipFileName();
                // The first argument is the "~"-joined field string from GetCurrentFields, and the
                // second is the generated slip name.
                fileupload.AddItem(GetCurrentFields().CFilename, currentuploadfilenames, true);

            }
            else
            {
                // The "EXTERNALUNPLEDGEACCEPT" tag goes with both save paths.
                _TransactionsSrvClient.SaveExternalUnPledgorAcceptRejectDetailsAsync(GetCurrentFields(), "EXTERNALUNPLEDGEACCEPT");
            }
            return true;
        }
        /// <summary>
        /// Appends one line of the form "source : dd/MM/yyyy hh:mm:ss tt : message" to a file in
        /// the Log folder under the application base directory. The file name is the folder prefix
        /// followed by today's date in yyyyMMdd form.
        /// </summary>
        private void LogMessage(string vSource, string vFolder, string vMessage)
        {
            string message = vSource + " : " + DateTime.Today.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("hh:mm:ss tt") + " : " + vMessage;
            string logPath = AppDomain.CurrentDomain.BaseDirectory + "Log\\" + vFolder + DateTime.Today.ToString("yyyyMMdd") + ".txt";
            // File.Open throws when the Log folder is missing (DirectoryNotFoundException, which
            // is an IOException), and SaveItem catches that. FileShare.ReadWrite lets other
            // writers open the same daily file at the same time.
            StreamWriter oStreamWriter = new System.IO.StreamWriter(System.IO.File.Open(logPath, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite));

            try
            {
                oStreamWriter.WriteLine(message);
                oStreamWriter.Close();
            }
            finally
            {
                if (oStreamWriter != null)
                    ((IDisposable)oStreamWriter).Dispose();
            }
        }

        private string GetcurrSlipFileName()
        {
            // Produces UploadBalances_ followed by a yyyyMMddHHmmss stamp, an underscore, a GUID
            // and ".txt". It also stores the name in currentslipfilename.
            currentslipfilename = String.Format("UploadBalances_{0}_{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".txt");
            return currentslipfilename;
        }


        /// <summary>
        /// Cancels the current edit
        /// </summary>
        /// <returns></returns>      
        private bool CancelItem()
        {
            // Locks the detail panel again and rolls Data back to the values it had at BeginEdit.
            EnableDisableControls(false);
            Data.CancelEdit();
            return true;

        }

        /// <summary>
        /// Validates the current item before saving
        /// </summary>
        /// <returns></returns>
        private bool RowValidatefunc()
        {
            // Binding-level validation of the whole control runs first, and any failure stops the
            // save.
            if (!MyValidationHelper.IsValid(this))
                return false;

            // Rejects an entered value below NQUANTITYAR unless it is zero. With NQUANTITYAR 100:
            // 40 is rejected, while 0 and 120 pass.
            if (Convert.ToDouble(txtQuantityAcceptReject.Text) < Data.NQUANTITYAR)
            {
                if (Convert.ToDouble(txtQuantityAcceptReject.Text) != 0)
                {
                    ShowInformation("Available quantity is less than Quantity Requested!");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Fills unpledge details with values from Database for supplied Arguments
        /// </summary>
        /// <param name="vSCParam"> Search parameters </param>

        private void _FillExternalUnPledgeAccept(ExternalUnPledgorAcceptRejectParam vSCParam)
        {
            IsLoading = true;
            var param = vSCParam;
            // Sets "51" in accept/reject mode and "54" otherwise. Because param is the same
            // object, the caller's request is changed too.
            param.ICoption = CurrWindowType == WindowType.ExternalUnPledgorAcceptReject ? "51" : "54";

            // The result is handled in
            // _TransactionsSrvClient_GetExternalUnPledgorAcceptRejectDetailsCompleted.
            _TransactionsSrvClient.GetExternalUnPledgorAcceptRejectDetailsAsync(vSCParam);

        }

        /// <summary>
        /// false is selection mode: the firm, the sequence and the grid are enabled and PnlAccount
        /// is disabled. true reverses all four.
        /// </summary>
        private void EnableDisableControls(bool vEnable)
        {
            cboCDSLs.IsEnabled = !vEnable;

            txtSequenceNo.IsEnabled = !vEnable;

            DgvUnPledge.IsEnabled = !vEnable;

            MyControlManager.IsEnabled(this, "PnlAccount", vEnable);
        }

        #endregion Helper Methods

        #region Events

        /// <summary>
        /// Validates the unpledge date against the date of pledge and the expiry date
        /// </summary>
        private void DtpDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // An empty value passes without any check.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;

            DateTime dt = Convert.ToDateTime(e.Value);

            // With no pledge header loaded, no date range can be checked, so the value is left as
            // it is.
            if (_ExternalUnPledgorAcceptRejectPledgeSC == null) return;
           
            // A date before the date of pledge is marked invalid on every update source.
            if (dt.Date < _ExternalUnPledgorAcceptRejectPledgeSC.DDATEOFPLEDGE)
            {
                e.IsValid = false;
                e.ErrorContent = "Betweeen Date of Pledge & Expiry Date";
            }

            // The expiry check runs only on typed or changing input. A date after expiry shows an
            // alert but is not marked invalid.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput ||
                  e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                if (dt.Date > _ExternalUnPledgorAcceptRejectPledgeSC.DPLEDGEEXPDATE)
                {
                    Handler = (src, obj) =>
                    {
                        MyMessageHelper.Closed -= Handler;
                        Handler = null;

                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            SetFocus(txtReceiptDate);
                        }
                    };

                    MyMessageHelper.Closed += Handler;
                    MyMessageHelper.ShowMessage("Requested Date is greater than Expiry Date! Requested Date Will be changed! Click OK to proceed", LdMessageType.IsAlert);
                }
                else if (dt.Date >= _ExternalUnPledgorAcceptRejectPledgeSC.DDATEOFPLEDGE)
                {
                    e.IsValid = true;
                }
            }
        }

        private void DgvUnPledge_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The selected grid row becomes Data. A null row turns add and edit off.
            Data = e.NewItem as ExternalUnPledgorAcceptRejectSC;
           
            if (Data == null)
            {
                CRUD.AllowAdding = false;
                CRUD.AllowEditing = false;
            }
            else
            {
                if (_ExternalUnPledgorAcceptRejectPledgeSC != null)
                {
                    // Copies the row's security fields into the pledge header so the header panel
                    // shows the selected row.
                    _ExternalUnPledgorAcceptRejectPledgeSC.CISINCODE = Data.CISINCODE;
                    _ExternalUnPledgorAcceptRejectPledgeSC.CISINSHORTNAME = Data.CISINSHORTNAME;
                    _ExternalUnPledgorAcceptRejectPledgeSC.NCLOSINGRATE = Data.NCLOSINGRATE;
                    _ExternalUnPledgorAcceptRejectPledgeSC.CSTATUSFLAG = Data.CSTATUSFLAG;
                    
                }
                CRUD.AllowAdding = true;
                CRUD.AllowEditing = true;

            }
            // While adding, status "0" opens the panel and "2" locks it; while updating, the
            // reverse holds. Any other state or status leaves the controls as they are.
            if ((CRUD.CurrFormState == FormStates.AddingNew && Data.CPLEDGESTATUS == "0")
                        || (CRUD.CurrFormState == FormStates.UpdatingPrevious && Data.CPLEDGESTATUS == "2"))
            {
                EnableDisableControls(true);
            }
            else if ((CRUD.CurrFormState == FormStates.AddingNew && Data.CPLEDGESTATUS == "2")
                        || (CRUD.CurrFormState == FormStates.UpdatingPrevious && Data.CPLEDGESTATUS == "0"))
            {
                EnableDisableControls(false);
            }

        }

        #endregion Events

        
        /// <summary>
        /// Event Handler to Type Seach Value Change
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Refills the subtype combo for the chosen type according to the mode, but only while
            // adding or updating, except in the last branch.
            var cbo = cboType.SelectedItem as PledgeTypeSC;
            if (cbo != null)
            {
                if (CurrWindowType == WindowType.ExternalUnPledgorAcceptReject)
                {
                    if (CRUD.CurrFormState == FormStates.AddingNew || CRUD.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // Accept/reject mode shows every subtype of the chosen type and selects
                        // the first one.
                        cboWithdrawlSubType.ItemsSource = _PledgeSubTypeSource.Where(ut => ut.CPLEDGECODE == cbo.CPLEDGECODE).ToList();
                        cboWithdrawlSubType.SelectedIndex = 0;
                    
                    }
                }
                else if (CurrWindowType == WindowType.UpdateMarginFundingDetails)
                {
                    if (CRUD.CurrFormState == FormStates.AddingNew || CRUD.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        // Margin-funding mode shows the TPIN subtypes only for the TPIN type.
                        // Every other type excludes the TPIN subcode.
                        if (cbo.CPLEDGECODE == "TPIN")
                        {
                            cboWithdrawlSubType.ItemsSource = _PledgeSubTypeSource.Where(ut => ut.CPLEDGECODE == cbo.CPLEDGECODE).ToList();
                        }
                        else
                            cboWithdrawlSubType.ItemsSource = _PledgeSubTypeSource.Where(ut => (ut.CPLEDGECODE == cbo.CPLEDGECODE) && (ut.CPLEDGESUBCODE != "TPIN")).ToList();
                        cboWithdrawlSubType.SelectedIndex = 0;
                       
                    }
                }
                else
                {
                    // Other modes select the EXTPLDGUPDATE subtype whatever the form state is. If
                    // no such subtype is loaded, the selection becomes null.
                    cboWithdrawlSubType.SelectedItem = _PledgeSubTypeSource.Where(ut => ut.CPLEDGESUBCODE == "EXTPLDGUPDATE").FirstOrDefault();
                }
            }

        }

        /// <summary>
        /// Filters the sub types when the type is validated
        /// </summary>
        private void CboType_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Repeats the accept/reject subtype filtering when the type is typed or changed, so
            // that the subtype list follows the type during validation too.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput ||
                e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                var cbo = cboType.SelectedItem as PledgeTypeSC;
                if (cbo != null && CurrWindowType == WindowType.ExternalUnPledgorAcceptReject)
                {
                    if (CRUD.CurrFormState == FormStates.AddingNew || CRUD.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        cboWithdrawlSubType.ItemsSource = _PledgeSubTypeSource.Where(ut => ut.CPLEDGECODE == cbo.CPLEDGECODE).ToList();
                        cboWithdrawlSubType.SelectedIndex = 0;
                    }
                }
            }
        }

        #region dgvAccept_Validating


        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // A null selection is replaced by a default item, so the five copied fields are reset
            // instead of throwing.
            ExternalUnPledgorAcceptRejectSC item = e.GridSelectedItem as ExternalUnPledgorAcceptRejectSC;

            if (item == null)
                item = new ExternalUnPledgorAcceptRejectSC();

            // Only these fields are copied, and no load starts here. Loading happens through
            // sequence validation or Refresh.
            Data.NFIRMNUMBER = item.NFIRMNUMBER;
            Data.NPLEDGESEQUENCENO = item.NPLEDGESEQUENCENO;
            Data.DDATEOFUNPLEDGE = item.DDATEOFUNPLEDGE;
            Data.CPLEDGORBOID = item.CPLEDGORBOID;
            Data.CPLEDGORNAME = item.CPLEDGORNAME;
        }

      

        private void TxtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The search list is fetched once per firm. Later clicks for the same firm reuse the
            // cached _Srs list.
            if (_Srs == null || _SrsFirmNumber != cboCDSLs.SelectedFirmNumber)
            {
               IsLoading = true;
               // Clearing the cache before the call means a failed call leaves nothing cached, so
               // the next click asks the service again.
               _Srs = null;
               _SrsFirmNumber = cboCDSLs.SelectedFirmNumber;
               _HelpersSrvClient.GetExternalUnpledgorAcceptRejectDetailsAsync(cboCDSLs.SelectedFirmNumber, Convert.ToString(0));     
            }
            else
            {
                this.SearchPanel.Initialize(_Srs);
                this.SearchPanel.ShowSearchPanel();
            }
        }



        private void TxtSequenceNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Empty and zero values are skipped. Any other value must convert to Int32.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (Convert.ToInt32(e.Value) != 0)
                {
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput ||
                        e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                    {
                        // SeqNo is updated on every accepted entry, even when no fetch follows.
                        SeqNo = Convert.ToInt32(e.Value);

                        // A fetch happens only when EditValueChanged recorded a different old and
                        // new number. An empty old value is recorded as 0.
                        if (OldSeqNo != NewSeqNo)
                        {
                            ExternalUnPledgorAcceptRejectParam objAccept = new ExternalUnPledgorAcceptRejectParam()
                            {
                                NFirmNumber = cboCDSLs.SelectedFirmNumber,
                                NSequenceNo = SeqNo,
                                ICoption = "51",
                                CPLEDGEEBOID = Data.CPLEDGEEBOID,
                                CPLEDGORBOID = Data.CPLEDGORBOID
                            };
                            _FillExternalUnPledgeAccept(objAccept);
                        }
                    }
                }
            }
        }

        private void TxtSequenceNo_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

            // Records the previous and new sequence numbers for TxtSequenceNo_Validate. For
            // example, a change from empty to 15 records 0 and 15, so the next validation loads
            // sequence 15.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.OldValue)))
            {
                OldSeqNo = Convert.ToInt32(e.OldValue);
                NewSeqNo = Convert.ToInt32(e.NewValue);
            }
            else if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
            {
                OldSeqNo = 0;
                NewSeqNo = Convert.ToInt32(e.NewValue);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Validates the requested quantity against the pledged quantity
        /// </summary>
        private void TxtQuantity_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                // Remaining = pledged quantity − sum of NQUANTITY over all rows + OldQuantity −
                // requested. For example, 1000 pledged, 600 in rows, an edited row of 200 and a
                // request of 500 give 100, which is accepted.
                double dNachQty = Convert.ToDouble(e.Value);
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput ||
                e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    double dSumNachQty = _ExternalUnPledgorAcceptRejectSCList.Sum(item => item.NQUANTITY);

                    // With a request of 700 in that example the result is −100. The request is
                    // refused, NQUANTITYAR goes back to the row's NQUANTITY, and the available
                    // quantity shown becomes 1000 − 600 = 400.
                    if (_ExternalUnPledgorAcceptRejectPledgeSC.NPLEDGEQUANTITY - dSumNachQty + OldQuantity - dNachQty < 0)
                    {

                        ShowInformation("Quantity Requested is greater than the Original Pledged Quantity!");
                        Data.NQUANTITYAR = Data.NQUANTITY;
                        Data.NAVLQUANTITY = _ExternalUnPledgorAcceptRejectPledgeSC.NPLEDGEQUANTITY - dSumNachQty;
                        txtQuantityAcceptReject.Text = Convert.ToString(Data.NAVLQUANTITY);

                    }
                    else
                    {
                        if (CRUD.CurrFormState == FormStates.AddingNew)
                        {
                            // While adding, OldQuantity is left out. For example, 1000 pledged,
                            // 600 in rows and a request of 300 leave 100 available.
                            Data.NAVLQUANTITY = _ExternalUnPledgorAcceptRejectPledgeSC.NPLEDGEQUANTITY - (dNachQty + _ExternalUnPledgorAcceptRejectSCList.Sum(item => item.NQUANTITY));
                            txtQuantityAcceptReject.Text = Convert.ToString(Data.NAVLQUANTITY);
                        }
                        else
                        {
                            Data.NAVLQUANTITY = _ExternalUnPledgorAcceptRejectPledgeSC.NPLEDGEQUANTITY - dSumNachQty + OldQuantity - dNachQty;
                            txtQuantityAcceptReject.Text = Convert.ToString(Data.NAVLQUANTITY);
                        }
                    }
                }



            }
        }
        #endregion Private Methods
        #region Accept / Reject Validating
        /// <summary>
        /// Runs after the upload finishes. It rebuilds the request, replaces the "~" field string
        /// in CFilename with the generated slip name, sends the save and hides the uploader.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;

            objupload = GetCurrentFields();
            objupload.CFilename = currentuploadfilenames;

            _TransactionsSrvClient.SaveExternalUnPledgorAcceptRejectDetailsAsync(objupload, "EXTERNALUNPLEDGEACCEPT");

            fileupload.Visibility = Visibility.Collapsed;
        }
        #region Methods


        private ExternalUnPledgorAcceptRejectParam GetCurrentFields()
        {
            // Only the firm goes into its own property. Every other value travels inside CFilename
            // as one "~"-separated string.
            objupload = new ExternalUnPledgorAcceptRejectParam()
            {
                NFirmNumber = cboCDSLs.SelectedFirmNumber,

            };

            // A checked chkAccept gives "A". Any other state gives "R", and chkReject is not read.
            Data.CSECURITYTYPE = chkAccept.IsChecked == true ? "A" : "R";
            // New rows (status "0") are numbered one past the loaded row count: three rows give 4.
            // Edited rows keep their number.
            Data.NSUBTRANSACTION = Data.CPLEDGESTATUS == "0" ? _ExternalUnPledgorAcceptRejectSCList.Count + 1 : Data.NSUBTRANSACTION;

            // Each field's position is fixed by this concatenation, so inserting or reordering a
            // field shifts every field after it. Dates are dd/MM/yyyy, NPLEDGESEQUENCENO and
            // NQUANTITYAR appear twice, and VALIDACCEPT is a literal.
            objupload.CFilename = CRUD.GetCurrentFormState() + "~" + cboCDSLs.SelectedFirmNumber + "~" + Data.NPLEDGESEQUENCENO + "~" + Data.CPLEDGORBOID + "~" + Data.CPLEDGEEBOID + "~" + Data.CAGREEMENTNO 
                                   + "~" + _ExternalUnPledgorAcceptRejectPledgeSC.DTRANSACTIONDATE.ToString("dd/MM/yyyy") + "~" + _ExternalUnPledgorAcceptRejectPledgeSC.DDATEOFPLEDGE.ToString("dd/MM/yyyy")
                                   + "~" + _ExternalUnPledgorAcceptRejectPledgeSC.DPLEDGEEXPDATE.ToString("dd/MM/yyyy") + "~" + Data.CPLEDGECODE
                                   + "~" + Data.CPLEDGESUBCODE + "~" + Data.CSECURITYTYPE + "~" + Data.CISINCODE + "~" + Data.NQUANTITYAR.ToString()
                                   + "~" + Data.NEXTUNPLVALUE.ToString() + "~" + User.Current.LoginName + "~VALIDACCEPT~" + Data.NTRANSACTION
                                   + "~" + Data.NSUBTRANSACTION + "~" + Data.NPLEDGESEQUENCENO + "~" + Data.CINTERNALSLIPNO + "~"
                                   + Data.NQUANTITYAR.ToString() + "~" + Data.CREMARKS + "~" + Data.DDATEOFRECEIPT.ToString("dd/MM/yyyy") + "~" + Data.NINVOCATIONAMT.ToString();
            return objupload;
        }

        #endregion
        #endregion

        #region IBaseControl

        /// <summary>
        /// Gets the Title as a string for this user control
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Besides returning the title, it sets group headers, the visibility of the primary
            // group and the Accept column for the mode.
            if (CurrWindowType == WindowType.ExternalUnPledgorAcceptReject)
            {
                grpDetails.Header = "Pledge Details";
                unPledgeDetailsGroup.Header = "Unpledge Details";
                chkReasonName.Label = "Offer To Sell Reason";
                grpPrimary.Visibility = Visibility.Visible;
                DgvUnPledge.Columns["Accept"].Visible = true;
                return "Unpledge Acceptance And Rejection";
            }
            else
            {
                grpPrimary.Visibility = Visibility.Collapsed;
                DgvUnPledge.Columns["Accept"].Visible = false;
                return "Update Others";
            }
        }
        /// <summary>
        /// Gets the CRUD operation control. if no control then return null
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            return CRUD;
        }
        /// <summary>
        /// Gets the Main Back Stage Control. if no control then return null
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Intializes the CRUD operation
        /// </summary>
        public void IntializeCRUD()
        {
            // The toolbar calls ValidateFunc before SaveFunc can be reached by a valid entry, and
            // RefreshFunc reloads the current sequence.
            CRUD.AddFunc = NewItem;
            CRUD.RefreshFunc = GetUnpldgAcptRjctDetails;
            CRUD.EditFunc = EditItem;
            CRUD.SaveFunc = SaveItem;
            CRUD.CancelFunc = CancelItem;
            CRUD.ValidateFunc = RowValidatefunc;
        }
        /// <summary>
        /// Gets the DefaultCRUD focus control
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies focus the firm combo first. Otherwise the sequence box gets
                // focus if it is enabled, and the pledge date box if not.
                if (Company.IsMultiDP)
                {
                    return cboCDSLs;
                }
                else if (txtSequenceNo.IsEnabled)
                {
                    return txtSequenceNo;
                }
                else
                {
                    return dtpPledgeDate;
                }


            }
        }
        /// <summary>
        /// Gets the Excel parameters
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Close all the resources here.
        /// </summary>
        public void Dispose()
        {
            // Aborts both clients and unhooks their events, then unhooks the control events and
            // nulls the controls and state. The control cannot be used again after this.
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetExternalUnPledgorAcceptRejectDetailsCompleted -= new EventHandler<GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs>(_TransactionsSrvClient_GetExternalUnPledgorAcceptRejectDetailsCompleted);
                _TransactionsSrvClient.SaveExternalUnPledgorAcceptRejectDetailsCompleted -= new EventHandler<SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveExternalUnPledgorAcceptRejectDetailsCompleted);
            }
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetExternalUnpledgorAcceptRejectDetailsCompleted -= new EventHandler<GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs>(_HelpersSrvClient_GetExternalUnpledgorAcceptRejectDetailsCompleted);
                _HelpersSrvClient = null;
            }
            // Handlers attached elsewhere for the grid, the type combo, the date and the sequence
            // search are removed here along with the service events.
            DgvUnPledge.CurrentItemChanged -= DgvUnPledge_CurrentItemChanged;
            cboType.SelectedIndexChanged -= CboType_SelectedIndexChanged;

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dtpDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(DtpDate_Validate);

            txtSequenceNo.SearchClicked -= new System.EventHandler<SimpleSearchEditArgs>(TxtSequenceNo_SearchClicked);

            Data = null;
            _ExternalUnPledgorAcceptRejectSCList = null;
            _PledgeTypeSource = null;
            _PledgeSubTypeSource = null;
            _ExternalUnPledgorAcceptRejectPledgeSC = null;
            CRUD = null;
            cboWithdrawlSubType.ItemsSource = null;
            cboWithdrawlSubType = null;
            cboCDSLs.ItemsSource = null;
            cboCDSLs = null;
            txtSequenceNo = null;
            cboType.ItemsSource = null;
            cboType = null;

            dtpDate = null;
            txtISIN = null;
            txtSecName = null;
            txtPledgorBOID = null;
            txtPledgorName = null;
            dtpTransactionDate = null;
            txtClosingRate = null;
            txtSecName = null;
            txtISIN = null;

            chkAccept = null;
            chkReject = null;

            dtpPledgeDate = null;
            dtpExpiry = null;
            txtPledgeQuantity = null;

            txtQuantityAcceptReject = null;
            txtQuantity = null;

            tvUnPledge = null;
            DgvUnPledge = null;
            employagreementno = null;
            SeqNo = 0;
            OldQuantity = 0;
            OldSeqNo = 0;
            NewSeqNo = 0;

        }

        private void DtpReceipt_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput ||
                e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                // The completion handler is attached on each call and removes itself when it runs,
                // so there is one subscription per request.
                IsLoading = true;

                _HelpersSrvClient.GetValidDateCompleted += new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                // Sends DDATEOFUNPLEDGE and the TimeStampAction value cast to long, together with
                // the message text and the current user.
                _HelpersSrvClient.GetValidDateAsync(cboCDSLs.SelectedFirmNumber, Convert.ToDateTime(Data.DDATEOFUNPLEDGE), (long)TimeStampAction.ExternalUnpledgeDateofReceipt, MyMessageHelper.DateDifferenceMessage, User.Current);
            }
        }

        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            // Detaches first, so a later validation attaches a fresh handler and no handler is
            // ever left attached twice.
            _HelpersSrvClient.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);

            }
            else
            {
                string validDateReply = e.Result;
                // Parses the 11 characters after the first colon as a date. With no colon the text
                // starts at index 0, and fewer than 11 characters makes Substring throw.
                DateTime validdate = Convert.ToDateTime(validDateReply.Substring(validDateReply.IndexOf(':') + 1, 11));
                // A receipt date earlier than the returned date only raises an alert. It does not
                // block the save.
                if (Data.DDATEOFRECEIPT.Date < validdate)
                {
                    MyMessageHelper.ShowAlertMessage("Validity date has been exceeded!", null);

                }
            }
        }
      
                #endregion

                #region Services Return
                void _TransactionsSrvClient_GetExternalUnPledgorAcceptRejectDetailsCompleted(object sender, GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs e)
                {
                    IsLoading = false;
                    if (e.Error != null)
                    {
                        MyMessageHelperEx.ShowServiceError(this, e.Error);
                    }
                    else
                    {
                        // The result is a compressed ListContainer, and the first entry of each
                        // requested type is used.
                        var dd = Decompressor.DeSerialize<ListContainer>(e.Result);

                        _ExternalUnPledgorAcceptRejectPledgeSC = dd.GetSourceOfType<ExternalUnPledgorAcceptRejectPledgeSC>(0);


                        _ExternalUnPledgorAcceptRejectSCList = dd.GetSourceOfType<List<ExternalUnPledgorAcceptRejectSC>>(0).ToObservableCollection();

                        // With no unpledge rows the grid and Data are reset and add and edit stay
                        // off. The type lists are not loaded in this case.
                        if (_ExternalUnPledgorAcceptRejectSCList.Count <= 0)
                        {
                            CRUD.AllowEditing = false;
                            CRUD.AllowAdding = false;
                            ShowInformation("Unpledge details not found for the selected details");
                            _ExternalUnPledgorAcceptRejectSCList = new ObservableCollection<ExternalUnPledgorAcceptRejectSC>();
                            Data = new ExternalUnPledgorAcceptRejectSC();

                        }
                        else
                        {
                            // The first row's agreement number is kept for new rows, and is null
                            // if that row has none.
                            employagreementno = _ExternalUnPledgorAcceptRejectSCList.Select(item => item.CAGREEMENTNO).ElementAtOrDefault(0);
                            CRUD.AllowEditing = true;
                            CRUD.AllowAdding = true;
                        
                            _PledgeTypeSource = dd.GetSourceOfType<List<PledgeTypeSC>>(0);
                            _PledgeSubTypeSource = dd.GetSourceOfType<List<PledgeSubTypeSC>>(0);

                            cboType.ItemsSource = _PledgeTypeSource;
                            cboWithdrawlSubType.ItemsSource = _PledgeSubTypeSource;

                            // Available = pledged quantity minus the sum over all rows. For
                            // example, 1000 pledged and rows of 300 and 200 show 500.
                            this.Data.NAVLQUANTITY = _ExternalUnPledgorAcceptRejectPledgeSC.NPLEDGEQUANTITY - _ExternalUnPledgorAcceptRejectSCList.Sum(item => item.NQUANTITY);
                            txtQuantityAcceptReject.Text = Convert.ToString(Data.NAVLQUANTITY);
                                
                        }
                    }

                    IsLoading = false;
                }

                void _HelpersSrvClient_GetExternalUnpledgorAcceptRejectDetailsCompleted(object sender, GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs e)
                {
                    IsLoading = false;
                    if (e.Error != null)
                    {
                        MyMessageHelperEx.ShowServiceError(this, e.Error);
                        return;
                    }
                    // Fills the cache checked by TxtSequenceNo_SearchClicked, so later clicks for
                    // the same firm reuse this list.
                    _Srs = Decompressor.DeSerialize<List<ExternalUnPledgorAcceptRejectSC>>(e.Result);

                    SearchPanel.Initialize(_Srs);
                    SearchPanel.ShowSearchPanel();
                }
                void _TransactionsSrvClient_SaveExternalUnPledgorAcceptRejectDetailsCompleted(object sender, SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs e)
                {
                    if (e.Error != null)
                    {
                        MyMessageHelperEx.ShowServiceError(this, e.Error);
                    }
                    else
                    {
                
                        // On success every loaded value is cleared, so the user must pick a
                        // sequence again. On error the entry stays as it was for another attempt.
                        ShowSavedSuccessfully(e.Result);

                        EnableDisableControls(false);
                        _ExternalUnPledgorAcceptRejectSCList = new ObservableCollection<ExternalUnPledgorAcceptRejectSC>();
                        Data = new ExternalUnPledgorAcceptRejectSC();
                        _ExternalUnPledgorAcceptRejectPledgeSC = null;
                        txtQuantityAcceptReject.Text = string.Empty;

                        CRUD.AllowEditing = false;
                        CRUD.AllowAdding = false;
                    }
                    // Clears the busy state on both success and error.
                    IsLoading = false;
                }


        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal enum TimeStampAction
        {
            /// <summary>
            /// Passed as a long to GetValidDateAsync in DtpReceipt_Validate.
            /// </summary>
            ExternalUnpledgeDateofReceipt
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class SaveHandlerBLL
        {
            /// <summary>
            /// Passed to ServiceFactory.GetWebHandlerUri in SaveItem to get the upload target.
            /// </summary>
            internal const string WebHandlerFileName = nameof(WebHandlerFileName);
        }
    }
    #endregion
}
