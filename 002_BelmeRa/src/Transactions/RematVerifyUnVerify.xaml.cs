/*
 * Loads a list of records for the selected firm from the transactions service, lets the user tick
 * CVERIFY per row or reject and un-reject the current row with F8, and saves the result. The
 * window type chosen at construction sets who may tick a row: in RematVerify mode the row's maker
 * may not, and in the other mode only the row's checker may. Saving turns the chosen rows into CSV
 * text in param. For some firm ids that text is uploaded first and the save call runs from
 * UploadControl_FileUploadCompleted; for the others the save call runs at once. Each async
 * completion handler is subscribed just before its call and removes itself when it runs.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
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
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for RematVerifyUnVerify.xaml
    /// </summary>
    public partial class RematVerifyUnVerify : BaseControl, IBaseControl
    {
        #region variables

        /// <summary>
        /// Set once by the constructor; picks the verify or unverify rules in the editor,
        /// cell-change, F8 and title code.
        /// </summary>
        WindowType mWindowType;
        /// <summary>
        /// Running total across saves: grows in xSave before the outcome is known, is shown after a
        /// successful save, and is reset to zero only when a save fails.
        /// </summary>
        int TotalVerifyCount = 0;
        TransactionsSrvClient client;
        /// <summary>
        /// Keeps the last rejection dialog so its Closed handler can read the remark data from it.
        /// </summary>
        VerifyRejRemark mVerifyRejRemark;

        /// <summary>
        /// Holds the generated upload name between xSave and UploadControl_FileUploadCompleted,
        /// which puts it into param.FileName.
        /// </summary>
        string strXlsPath = string.Empty;
        string FileName = string.Empty;
        /// <summary>
        /// Shared by xSave and the upload completion handler, so the deferred save sends the same
        /// Checker and FileType that xSave set.
        /// </summary>
        RematVerifyUnverifyParamSC param = new RematVerifyUnverifyParamSC();

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RematVerifyUnVerify"/> class.
        /// </summary>
        public RematVerifyUnVerify(WindowType vWindowType)
        {
            InitializeComponent();
            client = ServiceFactory.GetTransactionsSrvClient();
            mWindowType = vWindowType;
            // Gives the form a non-null DataContext before any grid row becomes current.
            RematData = new RematVerifyUnverifySC();
            // Disables every control registered in the "ControlStateGroup" group.
            ControlState(false);

            // The firm picker can only be used when the company has several DPs; the same rule is
            // applied again after every save completes.
            if (Company.IsMultiDP)
            {
                cboDP.IsEnabled = true;
            }
            else
            {
                cboDP.IsEnabled = false;
            }

            // The handler detaches itself, so it runs only on the first load.
            Loaded += RematVerifyUnVerify_Loaded;
        }

        #endregion

        #region public properties

        /// <summary>
        /// The form's DataContext, so setting it rebinds every bound field; a DataContext of
        /// another type makes the getter throw.
        /// </summary>
        public RematVerifyUnverifySC RematData
        {
            get
            {
                return (RematVerifyUnverifySC)DataContext;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Reads and replaces the grid's ItemsSource; the getter's cast requires that an
        /// ObservableCollection was assigned.
        /// </summary>
        public ObservableCollection<RematVerifyUnverifySC> CurrRematVerifyUnverifySC
        {
            get
            {
                return (ObservableCollection<RematVerifyUnverifySC>)dgvRematVerify.ItemsSource;
            }
            set
            {
                dgvRematVerify.ItemsSource = value;
            }
        }

        #endregion

        #region crud events

        /// <summary>
        /// Only starts the async load and returns true; the grid is filled later by the completion
        /// handler.
        /// </summary>
        private bool xRefresh()
        {
            GetRematVerifyUnverifySC();
            return true;
        }

        private bool xSave()
        {
            // Cleared in the save completion handler; on the upload path this happens only after
            // the upload and the save both finish.
            IsLoading = true;

            // A fresh parameter object on each save, with the current user as Checker.
            param = new RematVerifyUnverifyParamSC() { FileType = 26, Checker = User.Current.LoginName, Rechecker = "", DormantChecker = "", FileDirectory = "" };

            IList<RematVerifyUnverifySC> SelectedRows = null;

            // Rows with CSTATUSFLAG "Y" are added even if the user did not select them, and
            // Contains keeps a selected one from being added twice.
            SelectedRows = dgvRematVerifyView.GetSelectedRows<RematVerifyUnverifySC>();

            foreach (RematVerifyUnverifySC item in CurrRematVerifyUnverifySC)
            {
                if (item.CSTATUSFLAG == "Y" && !SelectedRows.Contains(item))
                {
                    SelectedRows.Add(item);
                }
            }

            // Keeps only rows that are ticked or flagged. Example: selected A (CVERIFY "Y") and B
            // (neither), plus unselected C (CSTATUSFLAG "Y"), leaves A and C.
            SelectedRows = SelectedRows.Where(x => x.CVERIFY == "Y" || x.CSTATUSFLAG == "Y").ToList();

            // Each row becomes one CSV record of 26 fields in a fixed order, and the literal ""
            // and 0 entries hold their positions. Dates print as dd/MM/yyyy, so a null date prints
            // as 01/01/0001, and a null CREJCODE converts to 0. At this point FileName holds the
            // CSV text itself, not a file name.
            param.FileName = MyExtendedMethods.CSV(SelectedRows, item => MyMethods.GetCSV(new object[]
            {
                item.DENTRYDATE.ToString("dd/MM/yyyy"),
                item.CRRFNUMBER,
                item.CCLIENTBOID,
                item.CCLIENTNAME,
                item.CISINCODE,
                item.CLOCKINSTATUS,
                item.CLOTTYPE,
                item.NQUANTITY,
                item.CLOCKINCODE,
                item.CLOCKINID,
                item.DLOCKINRELEASEDATE.GetValueOrDefault().ToString("dd/MM/yyyy"),
                item.CREMATREMARKS,
                "",
                0,
                item.CMAKER,
                item.NTRANSACTION,
                0,
                item.CSHFIRSTNAME,
                item.CTHFIRSTNAME,
                item.CISINSHORTNAME,
                item.NVALUE,
                item.DREJDATE.GetValueOrDefault().ToString("dd/MM/yyyy"),
                Convert.ToInt64(item.CREJCODE),
                item.CREJREMARK,
                item.CSTATUSFLAG,
                item.CVERIFY
            }));

            // Counted before the save result is known; a failed save later sets the total back to
            // zero.
            TotalVerifyCount += SelectedRows.Count;

            // For these firm ids the CSV goes through the web upload handler instead of inside the
            // service call.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // IO and permission errors while logging are swallowed so the upload still starts.
                try
                {
                    WriteToLogFile("RematUpload", "General_", "Upload started");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                //upload control
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Handler.aspx");
                // The upload control receives the CSV text under a newly generated name; the save
                // continues in UploadControl_FileUploadCompleted when the upload ends.
                UploadControl.Visibility = System.Windows.Visibility.Visible;
                strXlsPath = string.Empty;
                strXlsPath = CreateFilePath();
                UploadControl.AddItem(param.FileName, strXlsPath, true);

            }
            else
            {
                // Subscribed just before the call; the handler unsubscribes itself, so each call
                // has one subscription.
                client.SaveRematVerifyUnverifyCompleted += new EventHandler<SaveRematVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_SaveRematVerifyUnverifyCompleted);
                client.SaveRematVerifyUnverifyAsync(cboDP.SelectedFirmNumber, param, mWindowType);
            }

            // Returns true whichever path runs; success or failure is reported later by the
            // completion handlers.
            return true;
        }

        private bool xExcel()
        {
            dgvRematVerifyView.ExportToExcel(true);
            return true;
        }

        private bool xCancel()
        {
            ControlState(false);
            return true;
        }

        /// <summary>
        /// A flagged row passes at once, even with nothing ticked. Otherwise a null list gives the
        /// no-record message, and a list with no CVERIFY "Y" row gives the process alert.
        /// </summary>
        private bool xValidate()
        {
            if (CurrRematVerifyUnverifySC != null && CurrRematVerifyUnverifySC.Any(x => x.CSTATUSFLAG == "Y"))
            {
                return true;
            }

            if (this.CurrRematVerifyUnverifySC == null)
            {
                ShowInformation(UIMessages.MsgNoRecordFoundForUpdation);
                return false;
            }
            else if (this.CurrRematVerifyUnverifySC.Where(x => x.CVERIFY == "Y").Count() == 0)
            {
                ShowInformation(UIMessages.MsgProcessAlert);
                return false;
            }
            return true;
        }

        string CreateFilePath()
        {
            // A timestamp to the second plus a new GUID, so two saves in the same second still get
            // distinct names ending in .csv; the name is also kept in FileName.
            FileName = string.Format("RematVerifyUnVerify_{0}_{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".csv");
            return FileName;
        }

        private void WriteToLogFile(string LogMessage, string fileName, string Remarks)
        {
            // One log line of four parts joined by "@": the message, the date as dd/MM/yyyy, the
            // time as HH:mm:ss and the remarks.
            string message = LogMessage + "@" + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + "@" + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss") + "@" + Remarks;
            // One file per day in the application folder; with "General_" the name is
            // RematVerifyUnVerify_General_ followed by the dd-MM-yyyy date and .csv.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "RematVerifyUnVerify_" + fileName + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MM-yyyy") + ".csv";
            // Append mode creates the file if it is missing and writes at its end;
            // FileShare.ReadWrite lets other handles keep the file open meanwhile.
            using (var writer = new StreamWriter(System.IO.File.Open(filePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(message);
                writer.Close();
            }
        }

        #endregion

        #region private functions

        private void ControlState(bool state)
        {
            MyControlManager.IsEnabled(this, "ControlStateGroup", state);
        }

        private void GetRematVerifyUnverifySC()
        {
            IsLoading = true;
            // The completion handler removes this subscription when it runs.
            client.GetRematVerifyUnverifyCompleted += new EventHandler<GetRematVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_GetRematVerifyUnverifyCompleted);
            client.GetRematVerifyUnverifyAsync(cboDP.SelectedFirmNumber, mWindowType);
        }

        /// <summary>
        /// Counts ticked rows that the current user did not make; this comparison is
        /// case-sensitive. Example: three ticked rows, one made by the user, shows 2.
        /// </summary>
        private void Checkcounter()
        {
            int i = 0;
            foreach (var item in CurrRematVerifyUnverifySC)
            {
                if (item.CMAKER != User.Current.LoginName && item.CVERIFY == "Y")
                {
                    i++;
                }
            }
            txtCountCancel.Content = i.ToString();
        }

        #endregion

        #region form events

        private void RematVerifyUnVerify_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= RematVerifyUnVerify_Loaded;

            // Focuses the firm picker when there are several DPs, otherwise the grid.
            if (Company.IsMultiDP)
            {
                cboDP.Focus();
            }
            else
            {
                dgvRematVerifyView.Focus();
            }
        }

        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Changing the firm empties the grid and the total caption; nothing is loaded until
            // Refresh.
            CurrRematVerifyUnverifySC = new ObservableCollection<RematVerifyUnverifySC>();

            txtCaptionCancel.Content = string.Empty;
        }

        private void DgvRematVerify_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The current row becomes the form's DataContext; with no current row, an empty object
            // that carries only the selected firm number takes its place.
            if (e.NewItem != null)
            {
                RematData = (RematVerifyUnverifySC)e.NewItem;
            }
            else
            {
                RematData = new RematVerifyUnverifySC() { NFIRMNUMBER = cboDP.SelectedFirmNumber };
            }
        }

        private void DgvRematVerifyView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RematVerifyUnverifySC row = e.Row as RematVerifyUnverifySC;

            // Only changes to the CVERIFY column are handled.
            if (e.Column.FieldName == "CVERIFY")
            {
                // Undoes a tick the user may not make under the ShowingEditor rules: the maker's
                // own row in verify mode, or another checker's row otherwise.
                if (mWindowType == WindowType.RematVerify)
                {
                    if (row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        if ((Boolean)dgvRematVerify.GetCellValue(e.RowHandle, "CVERIFY"))
                        {
                            dgvRematVerify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvRematVerify.RefreshData();
                        }
                    }
                }
                else
                {
                    if (row.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if ((Boolean)dgvRematVerify.GetCellValue(e.RowHandle, "CVERIFY"))
                        {
                            dgvRematVerify.SetCellValue(e.RowHandle, "CVERIFY", false);
                            dgvRematVerify.RefreshData();
                        }
                    }
                }

                // Copies the new value to every row with the same CRRFNUMBER, so rows sharing a
                // number move together. Example: rows 1 and 2 share a number, and ticking row 1
                // sets both to "Y". The permission check uses the edited row's maker or checker,
                // not each copy's.
                foreach (RematVerifyUnverifySC item in CurrRematVerifyUnverifySC)
                {
                    if (item.CRRFNUMBER == row.CRRFNUMBER)
                    {
                        if (mWindowType == WindowType.RematVerify)
                        {
                            if (row.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY = (Boolean)e.Value ? "Y" : "N";
                                item.Metadata = Convert.ToBoolean(e.Value);
                            }
                        }
                        else
                        {
                            if (row.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY = (Boolean)e.Value ? "Y" : "N";
                                item.Metadata = Convert.ToBoolean(e.Value);
                            }

                        }
                    }
                }
                // Updates the user's own tick count after every CVERIFY change.
                Checkcounter();
            }
        }

        /// <summary>
        /// Stops the editor from opening on a row the user may not change, comparing login names
        /// without regard to case.
        /// </summary>
        private void DgvRematVerifyView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            RematVerifyUnverifySC row = e.Row as RematVerifyUnverifySC;

            if (row == null)
                return;

            if (mWindowType == WindowType.RematVerify)
            {
                if (row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
            else
            {
                if (row.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        private void DgvRematVerifyView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // F8 works only in verify mode with rows loaded, and it acts on the current row in
            // RematData.
            if (mWindowType == WindowType.RematVerify)
            {
                if (CurrRematVerifyUnverifySC != null && CurrRematVerifyUnverifySC.Count > 0)
                {
                    if (e.KeyEventArgs.Key == Key.F8)
                    {
                        // A ticked row must be unticked first; a flagged row asks to un-reject;
                        // any other row opens the rejection dialog.
                        if (RematData.CVERIFY == "Y")
                        {
                            ShowInformation(UIMessages.MsgComUnVerifyBeforeRejection);
                            return;
                        }
                        else if (RematData.CSTATUSFLAG == "Y")
                        {
                            // Subscribed before the message is shown;
                            // mVerifyRejRemark_UnRejectClosing removes itself.
                            MyMessageHelper.Closed += mVerifyRejRemark_UnRejectClosing;
                            MyMessageBox msgBox = MyMessageHelper.ShowMessage(UIMessages.MsgComUnRejectRecords, LdMessageType.IsConfirmation);
                        }
                        else
                        {
                            mVerifyRejRemark = new VerifyRejRemark(cboDP.SelectedFirmNumber, UIText.RematVerify, RematData.CRRFNUMBER, RematData.CISINCODE, RematData.CISINSHORTNAME);
                            mVerifyRejRemark.Closed += new EventHandler(mVerifyRejRemark_Closed);
                            mVerifyRejRemark.ShowDialog();
                        }
                    }
                }
            }


        }

        private void mVerifyRejRemark_Closed(object sender, EventArgs e)
        {
            // A new delegate for the same target and method is equal to the one added, so this
            // removes the subscription.
            mVerifyRejRemark.Closed -= new EventHandler(mVerifyRejRemark_Closed);

            VerifyRejRemarkSC mVerifyRejRemarkData = mVerifyRejRemark.VerifyRejRemarkData;

            // Applied only when the dialog reports BDXWindowStatus true. Every row with the
            // dialog's CRRFNUMBER is unticked and flagged with the rejection data, so xSave sends
            // it even if it is not selected.
            if (mVerifyRejRemarkData.BDXWindowStatus)
            {
                foreach (RematVerifyUnverifySC item in CurrRematVerifyUnverifySC)
                {
                    if (item.CRRFNUMBER == mVerifyRejRemarkData.CRRFNUMBER)
                    {
                        item.CVERIFY = "N";
                        item.CSTATUSFLAG = "Y";
                        item.DREJDATE = mVerifyRejRemarkData.DREJECTDATE;
                        item.CREJCODE = mVerifyRejRemarkData.CREJCODE;
                        item.CREJREMARK = mVerifyRejRemarkData.CREMARKS;
                        item.DENTRYDATE = mVerifyRejRemarkData.DENTRYDATE;
                    }
                }
            }
        }
        #endregion

        #region TransactionsClient Events

        private void TransactionsSrvClient_GetRematVerifyUnverifyCompleted(object sender, GetRematVerifyUnverifyCompletedEventArgs e)
        {
            // Unsubscribes first, so a later refresh adds exactly one handler again.
            client.GetRematVerifyUnverifyCompleted -= TransactionsSrvClient_GetRematVerifyUnverifyCompleted;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, DefaultFocusableControl);
            }
            else
            {
                // The result is decompressed into a ListContainer whose first source holds the
                // rows.
                List<RematVerifyUnverifySC> mRematVerifyList = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<RematVerifyUnverifySC>>(0);
                CurrRematVerifyUnverifySC = mRematVerifyList.ToObservableCollection();
                txtCaptionCancel.Content = System.Convert.ToString(CurrRematVerifyUnverifySC.Count);
            }

            // Runs after both success and error.
            IsLoading = false;
        }

        private void TransactionsSrvClient_SaveRematVerifyUnverifyCompleted(object sender, SaveRematVerifyUnverifyCompletedEventArgs e)
        {
            client.SaveRematVerifyUnverifyCompleted -= TransactionsSrvClient_SaveRematVerifyUnverifyCompleted;

            if (e.Error != null)
            {
                // A failed save resets the running total.
                TotalVerifyCount = 0;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                // Removes the selected rows, then reloads the list from the service, so the grid
                // ends up matching the server.
                dgvRematVerifyView.RemoveSelectedRows<RematVerifyUnverifySC>();
                dgvRematVerify.RefreshData();
                GetRematVerifyUnverifySC();
                txtCountCancel.Content = System.Convert.ToString(TotalVerifyCount);
            }

            IsLoading = false;
            // Reapplies the firm picker rule that the constructor set.
            if (Company.IsMultiDP)
            {
                cboDP.IsEnabled = true;
            }
            else
            {
                cboDP.IsEnabled = false;
            }
        }


        #endregion

        #region IBaseControl members

        /// <summary>
        /// Aborts the service client, detaches every handler this control added, and clears
        /// references to its parts.
        /// </summary>
        public void Dispose()
        {
            if (client != null)
            {
                client.Abort();

                client.GetRematVerifyUnverifyCompleted -= TransactionsSrvClient_GetRematVerifyUnverifyCompleted;
                client.SaveRematVerifyUnverifyCompleted -= TransactionsSrvClient_SaveRematVerifyUnverifyCompleted;
                client = null;
            }

            Loaded -= RematVerifyUnVerify_Loaded;

            if (cboDP != null)
            {
                cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            }

            if (dgvRematVerify != null)
            {
                dgvRematVerify.CurrentItemChanged -= DgvRematVerify_CurrentItemChanged;
            }
            if (dgvRematVerifyView != null)
            {
                dgvRematVerifyView.CellValueChanged -= DgvRematVerifyView_CellValueChanged;
                dgvRematVerifyView.ShowingEditor -= DgvRematVerifyView_ShowingEditor;
                dgvRematVerifyView.PreviewKeyPressed -= DgvRematVerifyView_PreviewKeyPressed;
            }
            if (mVerifyRejRemark != null)
            {
                mVerifyRejRemark.Closed -= new EventHandler(mVerifyRejRemark_Closed);
            }
            Loaded -= RematVerifyUnVerify_Loaded;

            CurrRematVerifyUnverifySC = null;
            RematData = null;
            cboDP = null;
            btnOperations = null;
            dgvRematVerify = null;
            dgvRematVerifyView = null;
            layoutGroupVerify = null;
            mainLayout = null;
            lytCancel = null;
            lytCount = null;
            txtPan = null;
            txtTransAmt = null;
            txtCaptionCancel = null;
            txtCountCancel = null;
        }

        /// <summary>
        /// Besides returning the title, sets the captions for the window type; both modes use the
        /// same row template, and only unverify mode shows lytCancel.
        /// </summary>
        public string GetTitle()
        {
            if (mWindowType == WindowType.RematVerify)
            {
                txtCaptionCancel.Header = UIText.TotalVerifyRecords;
                txtCountCancel.Header = UIText.MyVerified;
                layoutGroupVerify.Header = BOText.TrnRematVerifyUnverify;
                dgvRematVerifyView.DataRowTemplate = Resources["DgvRematVerifyItemTemplate_Verify"] as System.Windows.DataTemplate;
                return UIText.RematVerify;
            }
            else
            {
                txtCaptionCancel.Header = UIText.TotalUnverifyRecords;
                txtCountCancel.Header = UIText.MyVerified;
                layoutGroupVerify.Header = "List of Verified Records";
                lytCancel.Visibility = Visibility.Visible;
                dgvRematVerifyView.DataRowTemplate = Resources["DgvRematVerifyItemTemplate_Verify"] as System.Windows.DataTemplate;
                return UIText.RematUnVerify;
            }
        }

        public Operations GetCRUDControl()
        {
            return btnOperations;
        }

        /// <summary>
        /// Connects the operations bar's buttons to this control's functions; the bar has nothing
        /// to call until this runs.
        /// </summary>
        public void IntializeCRUD()
        {
            btnOperations.RefreshFunc = xRefresh;
            btnOperations.SaveFunc = xSave;
            btnOperations.ExcelFunc = xExcel;
            btnOperations.ValidateFunc = xValidate;
            btnOperations.CancelFunc = xCancel;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Focus target, also used after a load error: the firm picker when there are several DPs,
        /// else txtPan if enabled, else txtTransAmt.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                else if (txtPan.IsEnabled)
                {
                    return txtPan;
                }
                else
                {
                    return txtTransAmt;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region Upload Control events

        void mVerifyRejRemark_UnRejectClosing(object src, EventArgs obj)
        {
            MyMessageHelper.Closed -= mVerifyRejRemark_UnRejectClosing;

            // A null dialog result counts as No. On Yes, every row with the current row's
            // CRRFNUMBER loses its flag, rejection code and remark; DREJDATE is left unchanged.
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                foreach (RematVerifyUnverifySC item in CurrRematVerifyUnverifySC)
                {
                    if (item.CRRFNUMBER == RematData.CRRFNUMBER)
                    {
                        item.CSTATUSFLAG = "N";
                        item.CREJCODE = null;
                        item.CREJREMARK = null;
                    }
                }
            }
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // param.FileName changes from the CSV text to the uploaded name before the save call
            // that xSave put off.
            param.FileName = strXlsPath;
            client.SaveRematVerifyUnverifyCompleted += new EventHandler<SaveRematVerifyUnverifyCompletedEventArgs>(TransactionsSrvClient_SaveRematVerifyUnverifyCompleted);
            client.SaveRematVerifyUnverifyAsync(cboDP.SelectedFirmNumber, param, mWindowType);

            UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
        #endregion

    }
}
