/*
 * Lists pending pledge and unpledge records for one of several verify, recall, inverify or
 * revalidate modes, lets the user tick rows in a DevExpress grid, and sends the chosen rows to the
 * transactions service to be saved. The constructor makes a blank criteria object the DataContext.
 * The view button and Refresh call FillData, and its completion handler either opens
 * PendingUnPledgeDialog or fills the grid. ShowingEditor and CellValueChanged check the maker and
 * checker against the logged-in user before a CVERIFY tick is kept. On Save, GetInputParameter
 * builds the request; for some companies a CSV file is uploaded first and the save is sent once
 * the upload completes. Each async call attaches its completion handler just before the call, and
 * the handler detaches itself.
 */
using AppControls;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for UnPledgeVerifyUnverify.xaml
    /// </summary>
    public partial class UnPledgeVerifyUnverify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction. It decides the labels and row template, who may tick rows, the
        /// FileType and WindowTypeString sent on save, and whether rows are keyed by
        /// NPLEDGESEQUENCENO or NSERIALNO.
        /// </summary>
        public WindowType CurrWindowType;
        /// <summary>
        /// Running total of rows sent for saving. Each GetInputParameter call adds to it, it is set
        /// to 0 only when a save fails, and the save handler subtracts it from the global count
        /// label.
        /// </summary>
        int _SelectedRowCount;

        /// <summary>
        /// Shared by load and save. Its completion events are attached right before each call and
        /// removed inside the handlers, so no handler stays attached after it runs.
        /// </summary>
        TransactionsSrvClient serviceClient;
        /// <summary>
        /// Last save parameters, rebuilt by every GetInputParameter call.
        /// </summary>
        UnPledgeVerifyUnVerifyParam param;

        public UnPledgeVerifyUnverify(WindowType vWindowType)
        {
            InitializeComponent();
            serviceClient = ServiceFactory.GetTransactionsSrvClient();
            CurrWindowType = vWindowType;
            // Goes through the property setter, so the blank object becomes the DataContext.
            // Because the value is not null, the setter leaves AllowSaving alone.
            _UnPledgeVerifyUnVerifySCData = new BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC();
            DatePlEditor.DateTime = DefaultValue.Date;
            // Saving stays off until the collection setter receives a non-empty list.
            cmdOperations.AllowSaving = false;
            this.Loaded += new RoutedEventHandler(UnPledgeVerifyUnverify_Loaded);
            dgvVerifyUnverify.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvVerifyUnverify_CurrentItemChanged);
        } 

        string UploadedFileName = string.Empty;
        string TempReportPath = string.Empty;

        /// <summary>
        /// Appends one line to a daily log file in the application folder named "log" + LogFileName
        /// + dd-MM-yyyy + ".txt". A null LogFileName adds nothing to the name. Append mode creates
        /// the file if it is missing, and ReadWrite sharing lets other handles keep it open.
        /// FuncSave catches IO and access errors around this call.
        /// </summary>
        private void UpdateErrorMessageBox(string Message, string LogFileName, string ErrorFileName)
        {
            // Line layout: the message, a tab-colon-tab separator, the date as dd/MMM/yyyy, the
            // 12-hour time as hh:mm, and ErrorFileName, joined with " === ".
            string _Error = Message + "\t:\t" + DateTime.Today.ToString("dd/MMM/yyyy") + " === " + DateTime.Now.ToString("hh:mm") + " === " + ErrorFileName;
            using (StreamWriter Writer = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\log" + LogFileName + DateTime.Today.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                Writer.WriteLine(_Error);
                Writer.Close();
            }
        }

        /// <summary>
        /// Builds a relative path from a yyyyMMddHHmmss folder, a Temp subfolder and a new GUID, so
        /// each call gives a different name. The path is stored in TempReportPath and used as the
        /// destination name of the upload.
        /// </summary>
        private string GenerateTempReportPath()
        {
            TempReportPath = string.Format("{0}\\Temp\\{1}.pdf", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".pdf");
            return TempReportPath;
        }

        /// <summary>
        /// Serves both as the search criteria passed to FillData and as the current grid row,
        /// because the CurrentItemChanged handler assigns the row here. The getter returns null if
        /// DataContext holds any other type. Setting null turns saving off; other values leave
        /// AllowSaving as it is.
        /// </summary>
        public BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC _UnPledgeVerifyUnVerifySCData
        {
            get
            {
                return (DataContext as BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC);
            }
            set
            {
                if (value == null)
                {
                    cmdOperations.AllowSaving = false;
                }
                DataContext = value;
            }
        }

        /// <summary>
        /// Backed by the grid's ItemsSource. The setter only turns saving on, when the list is
        /// non-null and non-empty. Saving is turned off by the data setter and by the save handler.
        /// </summary>
        public ObservableCollection<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC> _UnPledgeVerifyUnVerifyCollection
        {
            get
            {
                return (dgvVerifyUnverify.ItemsSource as ObservableCollection<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC>);
            }
            set
            {
                dgvVerifyUnverify.ItemsSource = value;

                if (_UnPledgeVerifyUnVerifyCollection != null)
                {
                    if (_UnPledgeVerifyUnVerifyCollection.Count > 0)
                    {
                        cmdOperations.AllowSaving = true;
                    }
                }
            }
        }

        private void UnPledgeVerifyUnverify_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaches itself, so this setup runs on the first Loaded only.
            this.Loaded -= new RoutedEventHandler(UnPledgeVerifyUnverify_Loaded);
            dgvVerifyUnverify.Columns["CVERIFY"].AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.True;
            // The reason box is shown only in the two transfer modes and the two invocation modes.
            if (CurrWindowType == WindowType.UnPledgeVerify_Transfer || CurrWindowType == WindowType.UnPledgeSet_Transfer || CurrWindowType == WindowType.UnPledgeVerify_Invocation || CurrWindowType == WindowType.UnPledgeSet_Invocation)
            {
                txtReason.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Passes CurrWindowType as the window type, and that value comes back in the handler as
        /// e.UserState. When it is not None, the handler shows PendingUnPledgeDialog instead of
        /// filling the grid.
        /// </summary>
        private void BtnViewPendingUnPledge_Click(object sender, RoutedEventArgs e)
        {
            _UnPledgeVerifyUnVerifySCData.CWindowType = "NotAll";
            FillData(_UnPledgeVerifyUnVerifySCData, CurrWindowType);
        }

        /// <summary>
        /// Keeps the DataContext on the selected row so bound detail fields follow the selection. A
        /// null new item is ignored, so the last row stays bound.
        /// </summary>
        private void DgvVerifyUnverify_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                _UnPledgeVerifyUnVerifySCData = dgvVerifyUnverify.CurrentItem as BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC;
            }
        }

        /// <summary>
        /// Decides whether a cell may be edited. In the four verify-type modes, the maker of a row
        /// cannot edit it. In every other mode, only the row's checker may edit it. Both names are
        /// compared after ToUpper.
        /// </summary>
        private void DgvVerifyUnverifyView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC RowData = e.Row as BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC;
            if (RowData == null)
            {
                return;
            }
            if (CurrWindowType == WindowType.UnPledgeVerify_Transfer || CurrWindowType == WindowType.UnPledgeVerify_Invocation || CurrWindowType == WindowType.PledgeSetInverify || CurrWindowType == WindowType.PledgeRevalidate)
            {
                if (RowData.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                    return;
                }
            }
            else if (RowData.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
            {
                e.Cancel = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Repeats the maker and checker rules from ShowingEditor after a CVERIFY change, and turns
        /// a tick off if the user may not set it. It then copies the tick to every row that shares
        /// the edited row's key and recounts the verified rows.
        /// </summary>
        private void DgvVerifyUnverifyView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC _SelectedrowData = e.Row as BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC;
            if (e.Column.FieldName == "CVERIFY")
            {
                if (CurrWindowType == WindowType.UnPledgeVerify_Transfer || CurrWindowType == WindowType.UnPledgeVerify_Invocation || CurrWindowType == WindowType.PledgeSetInverify || CurrWindowType == WindowType.PledgeRevalidate)
                {
                    if (_SelectedrowData.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY")) == true)
                        {
                            // Detached so SetCellValue does not call this method again. It is
                            // reattached after RefreshData.
                            dgvVerifyUnverifyView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyUnverifyView_CellValueChanged);
                            dgvVerifyUnverify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvVerifyUnverify.RefreshData();
                            dgvVerifyUnverifyView.CellValueChanged += new CellValueChangedEventHandler(DgvVerifyUnverifyView_CellValueChanged);
                        }
                    }
                }
                else if (_SelectedrowData.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY")) == true)
                    {
                        dgvVerifyUnverifyView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyUnverifyView_CellValueChanged);
                        dgvVerifyUnverify.SetCellValue(e.RowHandle, "CVERIFY", false);
                        dgvVerifyUnverify.RefreshData();
                        dgvVerifyUnverifyView.CellValueChanged += new CellValueChangedEventHandler(DgvVerifyUnverifyView_CellValueChanged);
                    }
                }
                // Copying happens only while the edited cell reads true and the row's maker is not
                // the current user. So e.Value is true here, and matching rows get CVERIFY "Y" and
                // Metadata true.
                foreach (var item in _UnPledgeVerifyUnVerifyCollection)
                {
                    // The two revalidate modes match rows by NPLEDGESEQUENCENO. All other modes
                    // match by NSERIALNO.
                    if (CurrWindowType == WindowType.PledgeRevalidate || CurrWindowType == WindowType.PledgeRevalidate_Account)
                    {
                        if (_SelectedrowData.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                        {
                            if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY")) == true)
                            {
                                if (item.NPLEDGESEQUENCENO == _SelectedrowData.NPLEDGESEQUENCENO)
                                {
                                    item.CVERIFY = ((bool)e.Value) ? "Y" : "N";
                                    item.Metadata = (bool)e.Value;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (_SelectedrowData.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                        {
                            if (Convert.ToBoolean(dgvVerifyUnverify.GetCellValue(e.RowHandle, "CVERIFY")) == true)
                            {
                                if (item.NSERIALNO == _SelectedrowData.NSERIALNO)
                                {
                                    item.CVERIFY = ((bool)e.Value) ? "Y" : "N";
                                    item.Metadata = (bool)e.Value;
                                }
                            }
                        }
                    }
                }
                SetSelectedRowCount();
            }
        }

        /// <summary>
        /// Copies the firm from cmbDPID and CurrWindowType into the criteria, shows the loading
        /// state and starts the async load. The default vWindowType of None makes the handler fill
        /// the grid. IsLoading is cleared in Transaction_GetUnPledgeVerifyUnVerifyDetailsCompleted.
        /// </summary>
        private void FillData(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC item, BelmeRa.Model.WindowType vWindowType = WindowType.None)
        {
            IsLoading = true;
            item.NFIRMNUMBER = cmbDPID.SelectedFirmNumber;
            item.WindowType = CurrWindowType;
            serviceClient.GetUnPledgeVerifyUnVerifyDetailsCompleted += new EventHandler<GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs>(Transaction_GetUnPledgeVerifyUnVerifyDetailsCompleted);
            serviceClient.GetUnPledgeVerifyUnVerifyDetailsAsync(item, vWindowType);
        }

        /// <summary>
        /// Layout for holder-based modes: holder labels and the foodTemplateGrid row template.
        /// GetTitle chooses between this and SetControlTitle2.
        /// </summary>
        private void SetControlTitle()
        {
            lytCompanyID.Label = "Holder.Code";
            lytCompanyName.Label = "Holder.Name";
            foodTemplateGrid.Visibility = Visibility.Visible;
            foodTemplateGrid1.Visibility = Visibility.Collapsed;
            dgvVerifyUnverifyView.DataRowTemplate = Resources["foodTemplateGrid"] as DataTemplate;
        }

        /// <summary>
        /// Layout for beneficiary-account modes: BenAccount and BenName labels and the
        /// foodTemplateGrid2 row template.
        /// </summary>
        private void SetControlTitle2()
        {
            lytCompanyID.Label = "BenAccount";
            lytCompanyName.Label = "BenName";
            foodTemplateGrid.Visibility = Visibility.Collapsed;
            foodTemplateGrid1.Visibility = Visibility.Visible;
            dgvVerifyUnverifyView.DataRowTemplate = Resources["foodTemplateGrid2"] as DataTemplate;
        }

        /// <summary>
        /// Builds the save request from CurrWindowType, the selected firm, the login name and the
        /// selected grid rows, and stores it in param. Each call also adds the number of selected
        /// rows to _SelectedRowCount.
        /// </summary>
        BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifyParam GetInputParameter()
        {
            param = new UnPledgeVerifyUnVerifyParam();
            param.FirmNumber = cmbDPID.SelectedFirmNumber;
            // The four verify-type modes send "UnPledge Verify". Every other mode sends "UnPledge
            // Recall".
            if (CurrWindowType == WindowType.UnPledgeVerify_Transfer || CurrWindowType == WindowType.UnPledgeVerify_Invocation || CurrWindowType == WindowType.PledgeSetInverify || CurrWindowType == WindowType.PledgeRevalidate)
            {
                param.WindowType = "UnPledge Verify";
            }
            else
            {
                param.WindowType = "UnPledge Recall";
            }
            // Example: PledgeSetInverify_Account gives "FPP02". The two transfer modes are not
            // listed, so they fall to the default "FPP12".
            switch (CurrWindowType)
            {
                case WindowType.UnPledgeVerify_Invocation:
                case WindowType.UnPledgeSet_Invocation:
                    param.FileType = "FPP01";
                    break;
                case WindowType.PledgeSetInverify:
                case WindowType.PledgeSetInverify_Account:
                    param.FileType = "FPP02";
                    break;
                case WindowType.PledgeRevalidate:
                case WindowType.PledgeRevalidate_Account:
                    param.FileType = "FPP11";
                    break;
                default:
                    param.FileType = "FPP12";
                    break;
            }
            // The eight modes listed each get their own resource key. Any other mode leaves
            // WindowTypeString at its default.
            if (CurrWindowType == WindowType.UnPledgeVerify_Transfer)
            {
                param.WindowTypeString = "Login.UnPledgeVerify_Transfer";
            }
            else if (CurrWindowType == WindowType.UnPledgeSet_Transfer)
            {
                param.WindowTypeString = "Login.UnPledgeSet_Transfer";
            }
            else if (CurrWindowType == WindowType.UnPledgeVerify_Invocation)
            {
                param.WindowTypeString = "Login.UnPledgeVerify_Invocation";
            }
            else if (CurrWindowType == WindowType.UnPledgeSet_Invocation)
            {
                param.WindowTypeString = "Login.UnPledgeSet_Invocation";
            }
            else if (CurrWindowType == WindowType.PledgeSetInverify)
            {
                param.WindowTypeString = "Login.PledgeSetInverify";
            }
            else if (CurrWindowType == WindowType.PledgeSetInverify_Account)
            {
                param.WindowTypeString = "Login.PledgeSetInverify_Account";
            }
            else if (CurrWindowType == WindowType.PledgeRevalidate)
            {
                param.WindowTypeString = "Login.PledgeRevalidate";
            }
            else if (CurrWindowType == WindowType.PledgeRevalidate_Account)
            {
                param.WindowTypeString = "Login.PledgeRevalidate_Account";
            }
            param.Checker = User.Current.LoginName;


            IList<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC> SelectedContracts = null;
            // Rows are taken from the view's selection. Each row becomes a CSV entry through
            // GetCSV.
            SelectedContracts = this.dgvVerifyUnverifyView.GetSelectedRows<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC>();
            param.FileName = SelectedContracts.CSV(GetCSV);


            _SelectedRowCount = _SelectedRowCount + SelectedContracts.Count;
            return param;
        }

        /// <summary>
        /// Counts rows ticked "Y" whose maker is not the current user, and shows the count.
        /// Example: three ticked rows, one made by the user, shows 2. The names are compared
        /// exactly here, not after ToUpper.
        /// </summary>
        void SetSelectedRowCount()
        {
            int _CountOfVerified = 0;
            foreach (var _item in _UnPledgeVerifyUnVerifyCollection)
            {
                if (_item.CMAKER != User.Current.LoginName)
                {
                    if (_item.CVERIFY == "Y")
                    {
                        _CountOfVerified++;
                    }
                }
            }
            txtSelectedRowCount.Text = _CountOfVerified.ToString();
        }

        /// <summary>
        /// Runs once per load. On error it shows the service error. Otherwise it unpacks the
        /// compressed result and reads its first list. IsLoading is cleared on both paths.
        /// </summary>
        private void Transaction_GetUnPledgeVerifyUnVerifyDetailsCompleted(object sender, GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs e)
        {
            serviceClient.GetUnPledgeVerifyUnVerifyDetailsCompleted -= new EventHandler<GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs>(Transaction_GetUnPledgeVerifyUnVerifyDetailsCompleted);
            if (e.Error != null)
            {
                ExceptionType? exceptionType = this.ShowServiceError(e.Error);
            }
            else
            {
                BelmeRa.Model.ListContainer Out = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);
                if (((WindowType)e.UserState) != WindowType.None)
                {
                    // Dialog path: a null list shows the "nothing pending" message instead of the
                    // dialog.
                    if (Out.GetSourceOfType<List<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC>>(0) == null)
                    {
                        this.ShowInformation("Login.Pending.PublicShareholding");
                    }
                    else
                    {
                        PendingUnPledgeDialog PndngHldngMarginDlg1 = new PendingUnPledgeDialog(Out.GetSourceOfType<List<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC>>(0));
                        bool? result = PndngHldngMarginDlg1.ShowDialog();
                    }
                }
                else
                {
                    // Grid path. The collection setter turns saving on when the list has rows.
                    _UnPledgeVerifyUnVerifyCollection = Out.GetSourceOfType<List<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC>>(0).ToObservableCollection();
                    if (_UnPledgeVerifyUnVerifyCollection.Count == 0)
                    {
                        ShowInformation("Login.Pending.PublicShareholding");
                        // An empty result also resets the criteria to a blank object and clears
                        // the total.
                        _UnPledgeVerifyUnVerifySCData = new BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC();
                        dgvGlobalCount.Text = string.Empty;
                    }
                    else
                    {
                        dgvGlobalCount.Text = Convert.ToString(_UnPledgeVerifyUnVerifyCollection.Count);
                    }
                }
            }
            IsLoading = false;
        }

        /// <summary>
        /// Handles the save result. On success it removes the selected rows, turns saving off once
        /// the grid is empty, lowers the total by _SelectedRowCount and shows the result message.
        /// </summary>
        private void Transaction_SaveUnPledgeVerifyUnVerifyDetailsCompleted(object sender, SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs e)
        {
            serviceClient.SaveUnPledgeVerifyUnVerifyDetailsCompleted -= new EventHandler<SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs>(Transaction_SaveUnPledgeVerifyUnVerifyDetailsCompleted);
            if (e.Error != null)
            {
                // A failed save resets the running count so the next save starts from zero.
                _SelectedRowCount = 0;
                this.ShowServiceError(e.Error);
            }
            else
            {
                dgvVerifyUnverifyView.RemoveSelectedRows<BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC>();
                dgvVerifyUnverify.RefreshData();

                if (dgvVerifyUnverify.VisibleRowCount == 0)
                {
                    _UnPledgeVerifyUnVerifySCData = new BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC();
                    cmdOperations.AllowSaving = false;
                }
                // Example: a total of "10" with 3 rows saved shows "7". A result of 0 or less
                // clears the label.
                if (!String.IsNullOrEmpty(dgvGlobalCount.Text))
                {
                    int GlobalCount = Convert.ToInt32(dgvGlobalCount.Text);
                    GlobalCount = GlobalCount - _SelectedRowCount;
                    if (GlobalCount > 0)
                    {
                        dgvGlobalCount.Text = Convert.ToString(GlobalCount);
                    }
                    else
                    {
                        dgvGlobalCount.Text = string.Empty;
                    }

                }

                txtSelectedRowCount.Text = Convert.ToString(_SelectedRowCount);
                ShowSavedSuccessfully(e.Result);
            }
            IsLoading = false;
        }

        #region IBaseControl Members

        /// <summary>
        /// Returns the window title and, as a side effect, sets the layout, the DP grid visibility
        /// and column visibility for the mode. A mode not listed returns an empty string and leaves
        /// the layout unchanged.
        /// </summary>
        public string GetTitle()
        {
            string content = string.Empty;
            switch (CurrWindowType)
            {
                case WindowType.UnPledgeVerify_Transfer:
                    SetControlTitle();
                    DPGrid.Visibility = Visibility.Collapsed;
                    content = "UnPledge Verification (Transfer)";
                    break;
                case WindowType.UnPledgeSet_Transfer:
                    SetControlTitle2();
                    DPGrid.Visibility = Visibility.Collapsed;
                    content = "UnPledge Recall (Transfer)";
                    break;
                case WindowType.UnPledgeVerify_Invocation:
                    SetControlTitle();
                    DPGrid.Visibility = Visibility.Visible;
                    content = "UnPledge Verification (Invoked)";
                    break;
                case WindowType.UnPledgeSet_Invocation:
                    SetControlTitle2();
                    DPGrid.Visibility = Visibility.Visible;
                    content = "UnPledge Recall (Invoked)";
                    break;
                case WindowType.PledgeSetInverify:
                    SetControlTitle();
                    DPGrid.Visibility = Visibility.Visible;
                    content = "Pledge Set Inverification";
                    break;
                case WindowType.PledgeRevalidate:
                    SetControlTitle();
                    DPGrid.Visibility = Visibility.Visible;
                    // Both revalidate modes hide colPledgeCmId, but only this mode relabels the
                    // view button.
                    colPledgeCmId.Visible = false;
                    cmdViewPreApproved.Content = "Load Pledge Instruction File";
                    content = "Pledge Remocking";
                    break;
                case WindowType.PledgeSetInverify_Account:
                    SetControlTitle2();
                    DPGrid.Visibility = Visibility.Visible;
                    content = "Pledge Set Inverification ( Account )";
                    break;
                case WindowType.PledgeRevalidate_Account:
                    SetControlTitle2();
                    DPGrid.Visibility = Visibility.Visible;
                    colPledgeCmId.Visible = false;
                    content = "Pledge Revalidate ( Account )";
                    break;
            }
            return content;
        }

        public Operations GetCRUDControl()
        {
            return this.cmdOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the toolbar's edit, save, cancel, refresh and validate actions to this control.
        /// It must run before those actions are used.
        /// </summary>
        public void IntializeCRUD()
        {
            cmdOperations.EditFunc = new Func<bool>(FuncCanEdit);
            cmdOperations.SaveFunc = new Func<bool>(FuncSave);
            cmdOperations.CancelFunc = new Func<bool>(FuncCancel);
            cmdOperations.RefreshFunc = new Func<bool>(FuncRefresh);
            cmdOperations.ValidateFunc = new Func<bool>(FuncValidate);
        }

        /// <summary>
        /// Companies with several DPs start focus on the DP selector; all others start on the date
        /// editor.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cmbDPID;
                }
                return DatePlEditor;
            }
        }

        private bool FuncCanEdit()
        {
            return true;
        }

        /// <summary>
        /// Returns true at once; the outcome arrives in the save handler. For the four NDPID values
        /// listed, the selected rows go to the upload control as a CSV file, and the save is sent
        /// from UploadControl_FileUploadCompleted. Every other company sends the save request
        /// directly.
        /// </summary>
        private bool FuncSave()
        {
            IsLoading = true;
            if (Company.Current.NDPID == 13300 || Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500)
            {
                // Logging failures are ignored so the save can go on.
                try
                {
                    UpdateErrorMessageBox("Save Process is Started while Generating CSV File", null, null);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                upload.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Loan");
                upload.Visibility = System.Windows.Visibility.Visible;
                UploadedFileName = string.Empty;
                UploadedFileName = GenerateTempReportPath();
                // Hands the selected rows' CSV text and the generated file name to the upload
                // control.
                upload.AddItem(GetInputParameter().FileName, UploadedFileName, true);
            }
            else
            {
                serviceClient.SaveUnPledgeVerifyUnVerifyDetailsCompleted += new EventHandler<SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs>(Transaction_SaveUnPledgeVerifyUnVerifyDetailsCompleted);
                serviceClient.SaveUnPledgeVerifyUnVerifyDetailsAsync(GetInputParameter(), "Save", null);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the request, replaces the CSV text in FileName with the uploaded file's name,
        /// sends the save and hides the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            param = GetInputParameter();
            param.FileName = UploadedFileName;
            serviceClient.SaveUnPledgeVerifyUnVerifyDetailsCompleted += new EventHandler<SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs>(Transaction_SaveUnPledgeVerifyUnVerifyDetailsCompleted);
            serviceClient.SaveUnPledgeVerifyUnVerifyDetailsAsync(param, "Save", null);
            upload.Visibility = System.Windows.Visibility.Collapsed;
        }

        private bool FuncCancel()
        {
            return true;
        }

        /// <summary>
        /// Clears CWindowType and calls FillData with the default None, so the result fills the
        /// grid rather than opening the dialog.
        /// </summary>
        private bool FuncRefresh()
        {
            _UnPledgeVerifyUnVerifySCData.CWindowType = null;
            FillData(_UnPledgeVerifyUnVerifySCData);
            return true;
        }

        /// <summary>
        /// Save is allowed only when at least one row is ticked "Y". The message key ends with the
        /// mode name, for example NoRecordToVerifyForPledgeRevalidate.
        /// </summary>
        private bool FuncValidate()
        {
            if (_UnPledgeVerifyUnVerifyCollection.Where(p => p.CVERIFY == "Y").Count() == 0)
            {
                ShowInformation("Login.Vaidation.NoRecordToVerifyFor" + this.CurrWindowType.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one CSV entry from the transaction, subtransaction, row key and "Y". All four
        /// pledge modes use NPLEDGESEQUENCENO as the key here; the remaining modes use NSERIALNO.
        /// </summary>
        string GetCSV(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC data)
        {
            return MyMethods.GetCSV(data.NTRANSACTION, data.NSUBTRANSACTION,
                (CurrWindowType == WindowType.PledgeSetInverify || CurrWindowType == WindowType.PledgeSetInverify_Account || CurrWindowType == WindowType.PledgeRevalidate || CurrWindowType == WindowType.PledgeRevalidate_Account) ? data.NPLEDGESEQUENCENO : data.NSERIALNO, "Y");
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts the client, detaches every handler and clears references. The data property is
        /// set to null through its setter, which also turns saving off. The collection is cleared
        /// through the grid, so it must be set to null before dgvVerifyUnverify is.
        /// </summary>
        public void Dispose()
        {
            if (serviceClient != null)
            {
                serviceClient.Abort();
                serviceClient.GetUnPledgeVerifyUnVerifyDetailsCompleted -= new EventHandler<GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs>(Transaction_GetUnPledgeVerifyUnVerifyDetailsCompleted);
                serviceClient.SaveUnPledgeVerifyUnVerifyDetailsCompleted -= new EventHandler<SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs>(Transaction_SaveUnPledgeVerifyUnVerifyDetailsCompleted);
                serviceClient = null;
            }

            this.Loaded -= new RoutedEventHandler(UnPledgeVerifyUnverify_Loaded);
            dgvVerifyUnverify.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvVerifyUnverify_CurrentItemChanged);
            cmdViewPreApproved.Click -= new RoutedEventHandler(BtnViewPendingUnPledge_Click);
            dgvVerifyUnverifyView.ShowingEditor -= new ShowingEditorEventHandler(DgvVerifyUnverifyView_ShowingEditor);
            dgvVerifyUnverifyView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyUnverifyView_CellValueChanged);
            _UnPledgeVerifyUnVerifySCData = null;
            _UnPledgeVerifyUnVerifyCollection = null;
            dgvVerifyUnverifyView = null;
            dgvVerifyUnverify = null;
            cmbDPID.ItemsSource = null;
            cmbDPID = null;
            DatePlEditor = null;
            radAllDPForPendingrecords = null;
            radSpecificDPForPendingrecords = null;
            cmdViewPreApproved = null;
            txt_CompanyID = null;
            txt_CompanyName = null;
            txtGlobalCount = null;
            dgvGlobalCount = null;
            txtSelectedRowCount = null;
            txtDetail = null;
            txtDetail2 = null;
        }

        #endregion

    }
}
