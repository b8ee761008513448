/*
 * Loads internal revoke records for one of five window types (demat, pledge, remat, destat,
 * restat), lets the user tick rows in a grid, and sends the selected rows to the transactions
 * service. The window type is fixed by the constructor and then chooses which Get/Save service
 * pair is called and which labels GetTitle shows. IntializeCRUD connects the OSR toolbar's
 * refresh, save, select-all, cancel and validate actions to this control's methods. Save turns the
 * selected rows into CSV text. For four NDPID values it uploads that text as a file and calls the
 * save service only from the upload-completed handler, passing the file name; otherwise it sends
 * the CSV text directly. Each completion handler detaches itself, reports an error or the result,
 * and clears IsLoading.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    public partial class DematInternalRevoke : BaseControl, IBaseControl
    {
        /// <summary>
        /// Set once in the constructor; every switch on it picks the service operation, the labels
        /// and the Excel parameters.
        /// </summary>
        private WindowType CurrentWindowType;
        /// <summary>
        /// Shared service client: each async call attaches its completion handler just before the
        /// call, the handler detaches itself, and Dispose aborts the client and detaches
        /// everything.
        /// </summary>
        private TransactionsSrvClient objClient;

        #region Constructor

        /// <summary>
        /// The window type passed here decides, for the lifetime of the control, which of the five
        /// service pairs is used.
        /// </summary>
        public DematInternalRevoke(WindowType vWindowType)
        {
            // Must run first, because the DataContext and SetControlAccess below touch elements
            // created from XAML.
            InitializeComponent();
            objClient = ServiceFactory.GetTransactionsSrvClient();
            // An empty record gives bindings a DataContext before any row is loaded or selected.
            DematInternalRevokeData = new DematInternalRevokeSC();
            CurrentWindowType = vWindowType;
            // gbMain starts disabled.
            SetControlAccess(false);
        }

        #endregion Constructor

        /// <summary>
        /// Typed view of the grid's ItemsSource; it is null until the first successful load, and
        /// the cast holds only while the source is set through this property.
        /// </summary>
        private ObservableCollection<DematInternalRevokeSC> CurrDematInternalRevoke
        {
            get { return (ObservableCollection<DematInternalRevokeSC>)this.GridControl1.ItemsSource; }
            set { this.GridControl1.ItemsSource = value; }
        }

        /// <summary>
        /// The DataContext doubles as the current row: CurrentItemChanged replaces it, and
        /// GetExcelParameters reads its NFIRMNUMBER.
        /// </summary>
        public DematInternalRevokeSC DematInternalRevokeData
        {
            get { return (DematInternalRevokeSC)this.DataContext; }
            set { this.DataContext = value; }
        }

        #region Events

        /// <summary>
        /// Returns true right away; rows only appear once the matching Get completion handler runs.
        /// </summary>
        private bool RefreshExec()
        {
            LoadData();
            return true;
        }

        /// <summary>
        /// Sends only the rows selected in TableView1, not every row marked for verification. Null
        /// dates are formatted from DateTime.MinValue with the pattern dd-MMM-yyyy, and null
        /// numbers become 0. Each row contributes its fields in this fixed order, then five empty
        /// fields, the literal FL and NSUBTRANSACTION, so the CSV layout depends on this argument
        /// order.
        /// </summary>
        private bool Save()
        {
            // Cleared only in a Save completion handler, which on the upload path runs after both
            // the upload and the service call have finished.
            IsLoading = true;

            IList<DematInternalRevokeSC> objSelectedRows = TableView1.GetSelectedRows<DematInternalRevokeSC>();
            String CSV = objSelectedRows.CSV(x => MyMethods.GetCSV(new object[] { x.CREFNO, x.CCLIENTBOID
                , x.CISINCODE, x.NTRANSACTION, x.DEXECDATE.GetValueOrDefault().ToString("dd-MMM-yyyy")
                , x.NQUANTITY.GetValueOrDefault(), x.NREASONCODE.GetValueOrDefault(), x.CREMARKS
                 , x.CREJECTBY, x.DREJECTDATE.GetValueOrDefault().ToString("dd-MMM-yyyy")
                 , "", "", "", "", "", "FL", x.NSUBTRANSACTION }));

            // Only these four NDPID values take the file-upload path; every other company sends
            // the CSV text straight to the service.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                try
                {
                    // Appends a log line before the upload; IO and access errors are swallowed so
                    // a failed log write does not stop the upload.
                    WriteSkrooltext("DMA4_TOOPENPKT OLD", "                   #", "UPLOAD");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                // The upload control becomes visible only on this path.
                this.UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("/FileUploadHandler.ashx");
                this.UploadControl.Visibility = Visibility.Visible;

                files = string.Empty;
                // A fresh name for each save, kept in the field because
                // UploadControl_FileUploadCompleted reads it later to tell the service which file
                // to load.
                files = FilePath();
                // Queues the CSV text under the generated file name; the service call waits for
                // FileUploadCompleted.
                UploadControl.AddItem(CSV, files, true);
            }
            else
            {
                // Only the five known window types make a call; any other type sends nothing.
                switch (CurrentWindowType)
                {
                    case WindowType.DematInternalRevoke:
                        // Attached before the async call so the completion is not missed; the
                        // handler removes itself, so each save adds and removes exactly one
                        // subscription.
                        objClient.SaveDematInternalRevokeCompleted += TransactionsSrvClient_SaveDematInternalRevokeCompleted;
                        objClient.SaveDematInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), CSV);
                        break;

                    case WindowType.PledgeInternalRevoke:
                        objClient.SavePledgeInternalRevokeCompleted += TransactionsSrvClient_SavePledgeInternalRevokeCompleted;
                        objClient.SavePledgeInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), CSV);
                        break;

                    case WindowType.RematInternalRevoke:
                        objClient.SaveRematInternalRevokeCompleted += TransactionsSrvClient_SaveRematInternalRevokeCompleted;
                        objClient.SaveRematInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), CSV);
                        break;

                    case WindowType.DestatInternalRevoke:
                        objClient.SaveDestatInternalRevokeCompleted += TransactionsSrvClient_SaveDestatInternalRevokeCompleted;
                        objClient.SaveDestatInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), CSV);
                        break;

                    case WindowType.RestatInternalRevoke:
                        objClient.SaveRestatInternalRevokeCompleted += TransactionsSrvClient_SaveRestatInternalRevokeCompleted;
                        objClient.SaveRestatInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), CSV);
                        break;
                }
            }
            // True only means the request was started; success or failure is reported later by the
            // completion handler.
            return true;
        }

        /// <summary>
        /// Wired to the OSR ExcelFunc slot in IntializeCRUD, so that toolbar action selects every
        /// grid row, ready for Save.
        /// </summary>
        private bool SelectAll()
        {
            TableView1.SelectAllRows();
            return true;
        }

        /// <summary>
        /// Only disables gbMain; loaded rows and ticks stay as they are.
        /// </summary>
        private bool Cancel()
        {
            SetControlAccess(false);
            return true;
        }

        /// <summary>
        /// Validate
        /// </summary>
        private bool Validate()
        {
            // Null until the first load has finished, so saving before a refresh is refused here.
            if (CurrDematInternalRevoke == null)
            {
                ShowInformation("No data to Save.");
                return false;
            }

            // Requires at least one row marked Y anywhere in the grid, whether or not that row is
            // selected; Save then sends the selected rows.
            if (CurrDematInternalRevoke.Where(x => x.CVERIFY == "Y").Count() == 0)
            {
                ShowInformation("Please Record Internal Revoke Request to Save.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Repeats the dispatch in Save, but passes the uploaded file's name instead of the CSV
        /// text, so the service works from the file that has just been uploaded.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            switch (CurrentWindowType)
            {
                case WindowType.DematInternalRevoke:
                    objClient.SaveDematInternalRevokeCompleted += TransactionsSrvClient_SaveDematInternalRevokeCompleted;
                    objClient.SaveDematInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), files);
                    break;

                case WindowType.PledgeInternalRevoke:
                    objClient.SavePledgeInternalRevokeCompleted += TransactionsSrvClient_SavePledgeInternalRevokeCompleted;
                    objClient.SavePledgeInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), files);
                    break;

                case WindowType.RematInternalRevoke:
                    objClient.SaveRematInternalRevokeCompleted += TransactionsSrvClient_SaveRematInternalRevokeCompleted;
                    objClient.SaveRematInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), files);
                    break;

                case WindowType.DestatInternalRevoke:
                    objClient.SaveDestatInternalRevokeCompleted += TransactionsSrvClient_SaveDestatInternalRevokeCompleted;
                    objClient.SaveDestatInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), files);
                    break;

                case WindowType.RestatInternalRevoke:
                    objClient.SaveRestatInternalRevokeCompleted += TransactionsSrvClient_SaveRestatInternalRevokeCompleted;
                    objClient.SaveRestatInternalRevokeAsync(this.FirmsComboEdit1.SelectedFirmNumber, this.OSR.GetCurrentFormState(), files);
                    break;
            }
        }

        /// <summary>
        /// Builds one line as module, today's date as dd-MMM-yyyy, the time as HHmmss and the text,
        /// separated by spaces, and appends it to a daily file under the Web folder of the
        /// application base directory. The file name is the fixed prefix, then vsDis, then today's
        /// date as yyyyddMM; the spaces and hash passed by Save become part of that name.
        /// </summary>
        void WriteSkrooltext(string vsModule, string vsDis, string vsTextToWrite)
        {
            string vData = vsModule
            + " "
            + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd-MMM-yyyy")
            + " "
            + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HHmmss")
            + " "
            + vsTextToWrite;

            // Append mode creates the file if it does not exist, and FileShare.ReadWrite lets
            // other writers keep the same daily file open at the same time.
            using (StreamWriter fs = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Web\FromWebMethodSKrool_" + vsDis + Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyyddMM") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                fs.WriteLine(vData);
                fs.Close();
            }
        }

        /// <summary>
        /// Holds the last name generated by FilePath.
        /// </summary>
        private string uploadFileName = string.Empty;
        /// <summary>
        /// Shared between Save and UploadControl_FileUploadCompleted; it holds the name of the file
        /// currently being uploaded.
        /// </summary>
        private string files = string.Empty;

        /// <summary>
        /// Produces DMA4_TOOPENPKT, then the local time as yyyyMMddHHmmss, then a hash, a new GUID
        /// and .txt.
        /// </summary>
        string FilePath()
        {
            // The GUID keeps each name unique even when two saves produce the same timestamp text.
            string SkModWithTime = string.Format("DMA4_TOOPENPKT{0}#{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".txt");
            uploadFileName = SkModWithTime;
            return uploadFileName;
        }

        /// <summary>
        /// Turns gbMain and its contents on or off through MyControlManager; true enables editing.
        /// </summary>
        private void SetControlAccess(bool blnIsEdit)
        {
            MyControlManager.IsEnabled(this, "gbMain", blnIsEdit);
        }

        /// <summary>
        /// Sends the selected firm number and the window type; the matching handler fills the grid
        /// and clears IsLoading. Only the five known window types send a request.
        /// </summary>
        private void LoadData()
        {
            IsLoading = true;
            if (CurrentWindowType == WindowType.DematInternalRevoke)
            {
                objClient.GetDematInternalRevokeDataCompleted += TransactionsSrvClient_GetDematInternalRevokeDataCompleted;
                objClient.GetDematInternalRevokeDataAsync(FirmsComboEdit1.SelectedFirmNumber, CurrentWindowType);
            }
            else if (CurrentWindowType == WindowType.PledgeInternalRevoke)
            {
                objClient.GetPledgeInternalRevokeDataCompleted += TransactionsSrvClient_GetPledgeInternalRevokeDataCompleted;
                objClient.GetPledgeInternalRevokeDataAsync(FirmsComboEdit1.SelectedFirmNumber, CurrentWindowType);
            }
            else if (CurrentWindowType == WindowType.RematInternalRevoke)
            {
                objClient.GetRematInternalRevokeDataCompleted += TransactionsSrvClient_GetRematInternalRevokeDataCompleted;
                objClient.GetRematInternalRevokeDataAsync(FirmsComboEdit1.SelectedFirmNumber, CurrentWindowType);
            }
            else if (CurrentWindowType == WindowType.DestatInternalRevoke)
            {
                objClient.GetDestatInternalRevokeDataCompleted += TransactionsSrvClient_GetDestatInternalRevokeDataCompleted;
                objClient.GetDestatInternalRevokeDataAsync(FirmsComboEdit1.SelectedFirmNumber, CurrentWindowType);
            }
            else if (CurrentWindowType == WindowType.RestatInternalRevoke)
            {
                objClient.GetRestatInternalRevokeDataCompleted += TransactionsSrvClient_GetRestatInternalRevokeDataCompleted;
                objClient.GetRestatInternalRevokeDataAsync(FirmsComboEdit1.SelectedFirmNumber, CurrentWindowType);
            }
        }

        #region Grid Events

        /// <summary>
        /// A null new item, for example while the grid is being emptied, leaves the previous row as
        /// the DataContext.
        /// </summary>
        private void DgvDematRejectDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                DematInternalRevokeData = (DematInternalRevokeSC)e.NewItem;
            }
        }

        /// <summary>
        /// The local variable hides the DematInternalRevokeData property, so the DataContext is not
        /// changed here. Only the CVERIFY column is handled. The login check compares upper-cased
        /// strings, so it ignores case.
        /// </summary>
        private void DgvDematRejectDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DematInternalRevokeSC DematInternalRevokeData = (DematInternalRevokeSC)e.Row;

            if (e.Column.FieldName == "CVERIFY")
            {
                // A user cannot verify a request they rejected themselves: a tick on such a row is
                // reset to null and the grid is redrawn.
                if (DematInternalRevokeData.CREJECTBY.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    if ((bool)GridControl1.GetCellValue(e.RowHandle, "CVERIFY"))
                    {
                        GridControl1.SetCellValue(e.RowHandle, "CVERIFY", null);
                        GridControl1.RefreshData();
                    }
                }
                // Propagates the tick to every row sharing both CREFNO and NSUBTRANSACTION with
                // the edited row. For example, ticking a row with sub-transaction 2 marks all rows
                // with the same reference and sub-transaction 2 as Y, and leaves sub-transaction 3
                // untouched.
                foreach (DematInternalRevokeSC dm in CurrDematInternalRevoke)
                {
                    DematInternalRevokeSC _DematInternalRevokeSC = dm;

                    if (_DematInternalRevokeSC.CREFNO == DematInternalRevokeData.CREFNO)
                    {
                        if (DematInternalRevokeData.CREJECTBY.ToUpper() != User.Current.LoginName.ToUpper())
                        {
                            if (_DematInternalRevokeSC.NSUBTRANSACTION == DematInternalRevokeData.NSUBTRANSACTION)
                            {
                                // The CVERIFY string that Validate checks and the Metadata flag
                                // are both derived from the checkbox value.
                                _DematInternalRevokeSC.CVERIFY = (bool)e.Value ? "Y" : "N";
                                _DematInternalRevokeSC.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stops the editor from opening on rows the current user rejected; CellValueChanged keeps
        /// the same rule for values that change by other routes.
        /// </summary>
        private void DgvDematRejectDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            DematInternalRevokeSC objneedToRejectCDSLModel = e.Row as DematInternalRevokeSC;
            // Rows that are not records, such as group rows, are left editable.
            if (objneedToRejectCDSLModel == null) return;
            if (objneedToRejectCDSLModel.CREJECTBY.ToUpper() == User.Current.LoginName.ToUpper())
            {
                e.Cancel = true;
                e.Handled = true;
            }
        }
        #endregion Grid Events

        #region Service Events

        /// <summary>
        /// Detaching first means the next LoadData, which attaches again, gets exactly one
        /// callback. On success the payload is deserialised into a ListContainer, the list at index
        /// 0 replaces the grid's ItemsSource, and IsLoading is cleared on both success and error.
        /// </summary>
        void TransactionsSrvClient_GetDematInternalRevokeDataCompleted(object sender, GetDematInternalRevokeDataCompletedEventArgs e)
        {
            objClient.GetDematInternalRevokeDataCompleted -= TransactionsSrvClient_GetDematInternalRevokeDataCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematInternalRevokeSC> lstDematInternalRevoke = container.GetSourceOfType<List<DematInternalRevokeSC>>(0);
                CurrDematInternalRevoke = lstDematInternalRevoke.ToObservableCollection();
            }
            IsLoading = false;
        }

        /// <summary>
        /// On success the saved rows are removed from the grid with RemoveSelectedRows, so they
        /// disappear without a reload. On error the selection and rows stay as they were.
        /// </summary>
        private void TransactionsSrvClient_SaveDematInternalRevokeCompleted(object sender, SaveDematInternalRevokeCompletedEventArgs e)
        {
            objClient.SaveDematInternalRevokeCompleted -= TransactionsSrvClient_SaveDematInternalRevokeCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                this.ShowSavedSuccessfully(e.Result);
                this.TableView1.RemoveSelectedRows<DematInternalRevokeSC>();
                GridControl1.RefreshData();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat load handler, for the pledge service.
        /// </summary>
        private void TransactionsSrvClient_GetPledgeInternalRevokeDataCompleted(object sender, GetPledgeInternalRevokeDataCompletedEventArgs e)
        {
            objClient.GetPledgeInternalRevokeDataCompleted -= TransactionsSrvClient_GetPledgeInternalRevokeDataCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematInternalRevokeSC> lstDpRejectCDSLModel = container.GetSourceOfType<List<DematInternalRevokeSC>>(0);
                CurrDematInternalRevoke = lstDpRejectCDSLModel.ToObservableCollection();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat save handler, for the pledge service.
        /// </summary>
        private void TransactionsSrvClient_SavePledgeInternalRevokeCompleted(object sender, SavePledgeInternalRevokeCompletedEventArgs e)
        {
            objClient.SavePledgeInternalRevokeCompleted -= TransactionsSrvClient_SavePledgeInternalRevokeCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                this.ShowSavedSuccessfully(e.Result);
                this.TableView1.RemoveSelectedRows<DematInternalRevokeSC>();
                GridControl1.RefreshData();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat load handler, for the remat service.
        /// </summary>
        private void TransactionsSrvClient_GetRematInternalRevokeDataCompleted(object sender, GetRematInternalRevokeDataCompletedEventArgs e)
        {
            objClient.GetRematInternalRevokeDataCompleted -= TransactionsSrvClient_GetRematInternalRevokeDataCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematInternalRevokeSC> lstDpRejectCDSLModel = container.GetSourceOfType<List<DematInternalRevokeSC>>(0);
                CurrDematInternalRevoke = lstDpRejectCDSLModel.ToObservableCollection();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat save handler, for the remat service.
        /// </summary>
        private void TransactionsSrvClient_SaveRematInternalRevokeCompleted(object sender, SaveRematInternalRevokeCompletedEventArgs e)
        {
            objClient.SaveRematInternalRevokeCompleted -= TransactionsSrvClient_SaveRematInternalRevokeCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                this.ShowSavedSuccessfully(e.Result);
                this.TableView1.RemoveSelectedRows<DematInternalRevokeSC>();
                GridControl1.RefreshData();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat load handler, for the destat service.
        /// </summary>
        private void TransactionsSrvClient_GetDestatInternalRevokeDataCompleted(object sender, GetDestatInternalRevokeDataCompletedEventArgs e)
        {
            objClient.GetDestatInternalRevokeDataCompleted -= TransactionsSrvClient_GetDestatInternalRevokeDataCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematInternalRevokeSC> lstDpRejectCDSLModel = container.GetSourceOfType<List<DematInternalRevokeSC>>(0);
                CurrDematInternalRevoke = lstDpRejectCDSLModel.ToObservableCollection();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat save handler, for the destat service.
        /// </summary>
        private void TransactionsSrvClient_SaveDestatInternalRevokeCompleted(object sender, SaveDestatInternalRevokeCompletedEventArgs e)
        {
            objClient.SaveDestatInternalRevokeCompleted -= TransactionsSrvClient_SaveDestatInternalRevokeCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                this.ShowSavedSuccessfully(e.Result);
                this.TableView1.RemoveSelectedRows<DematInternalRevokeSC>();
                GridControl1.RefreshData();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat load handler, for the restat service.
        /// </summary>
        private void TransactionsSrvClient_GetRestatInternalRevokeDataCompleted(object sender, GetRestatInternalRevokeDataCompletedEventArgs e)
        {
            objClient.GetRestatInternalRevokeDataCompleted -= TransactionsSrvClient_GetRestatInternalRevokeDataCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<DematInternalRevokeSC> lstDpRejectCDSLModel = container.GetSourceOfType<List<DematInternalRevokeSC>>(0);
                CurrDematInternalRevoke = lstDpRejectCDSLModel.ToObservableCollection();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Same steps as the demat save handler, for the restat service.
        /// </summary>
        private void TransactionsSrvClient_SaveRestatInternalRevokeCompleted(object sender, SaveRestatInternalRevokeCompletedEventArgs e)
        {
            objClient.SaveRestatInternalRevokeCompleted -= TransactionsSrvClient_SaveRestatInternalRevokeCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
            }
            else
            {
                this.ShowSavedSuccessfully(e.Result);
                this.TableView1.RemoveSelectedRows<DematInternalRevokeSC>();
                GridControl1.RefreshData();
            }
            IsLoading = false;
        }

        #endregion Service Events

        #endregion Events

        #region IBaseControl Methods

        /// <summary>
        /// Aborts any call still in flight, detaches all ten service handlers and the grid events,
        /// and drops the control references. The control cannot be used after this, because the
        /// client and grid are null.
        /// </summary>
        public void Dispose()
        {
            if (objClient != null)
            {
                objClient.Abort();
                objClient.GetDematInternalRevokeDataCompleted -= TransactionsSrvClient_GetDematInternalRevokeDataCompleted;
                objClient.SaveDematInternalRevokeCompleted -= TransactionsSrvClient_SaveDematInternalRevokeCompleted;

                objClient.GetPledgeInternalRevokeDataCompleted -= TransactionsSrvClient_GetPledgeInternalRevokeDataCompleted;
                objClient.SavePledgeInternalRevokeCompleted -= TransactionsSrvClient_SavePledgeInternalRevokeCompleted;

                objClient.GetRematInternalRevokeDataCompleted -= TransactionsSrvClient_GetRematInternalRevokeDataCompleted;
                objClient.SaveRematInternalRevokeCompleted -= TransactionsSrvClient_SaveRematInternalRevokeCompleted;

                objClient.GetDestatInternalRevokeDataCompleted -= TransactionsSrvClient_GetDestatInternalRevokeDataCompleted;
                objClient.SaveDestatInternalRevokeCompleted -= TransactionsSrvClient_SaveDestatInternalRevokeCompleted;

                objClient.GetRestatInternalRevokeDataCompleted -= TransactionsSrvClient_GetRestatInternalRevokeDataCompleted;
                objClient.SaveRestatInternalRevokeCompleted -= TransactionsSrvClient_SaveRestatInternalRevokeCompleted;
                objClient = null;
            }

            // Removing a newly created delegate still works, because removal matches on target and
            // method.
            this.GridControl1.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvDematRejectDetails_CurrentItemChanged);
            this.TableView1.CellValueChanged -= new CellValueChangedEventHandler(DgvDematRejectDetailsView_CellValueChanged);
            this.TableView1.ShowingEditor -= new ShowingEditorEventHandler(DgvDematRejectDetailsView_ShowingEditor);
            this.OSR = null;

            this.CurrDematInternalRevoke = null;
            this.DematInternalRevokeData = null;
            this.FirmsComboEdit1 = null;
            this.GridControl1 = null;
            this.TableView1 = null;
            this.ColClientBoId = null;
            this.gbMain = null;
            this.LayoutMain = null;
            this.lcidBoId = null;
            this.txtEnteredBy = null;
            this.txtTotalAdded = null;
            this.TxtTotalRows = null;
        }

        /// <summary>
        /// Also relabels the BOID field, the group header and the grid column for the window type;
        /// pledge shows ISIN, remat and restat show REMATID. An unknown type returns an empty title
        /// and leaves the labels unchanged.
        /// </summary>
        public string GetTitle()
        {
            if(CurrentWindowType == WindowType.DematInternalRevoke)
            {
                this.lcidBoId.Label = "BOID";
                this.gbMain.Header = "Demat Internal Revoke";
                this.ColClientBoId.Header = "BOID";
                return "Demat Internal Revoke Input";
            }
            else if (CurrentWindowType == WindowType.PledgeInternalRevoke)
            {
                this.lcidBoId.Label = "ISIN";
                this.gbMain.Header = "Pledge Internal Revoke";
                this.ColClientBoId.Header = "ISIN";
                return "Pledge Internal Revoke Input";
            }
            else if (CurrentWindowType == WindowType.RematInternalRevoke)
            {
                this.lcidBoId.Label = "REMATID";
                this.gbMain.Header = "Remat Internal Revoke";
                this.ColClientBoId.Header = "REMATID";
                return "Remat Internal Revoke Input";
            }
            else if (CurrentWindowType == WindowType.DestatInternalRevoke)
            {
                this.lcidBoId.Label = "BOID";
                this.gbMain.Header = "Destat Internal Revoke";
                this.ColClientBoId.Header = "BOID";
                return "Destat Internal Revoke Input";
            }
            else if (CurrentWindowType == WindowType.RestatInternalRevoke)
            {
                this.lcidBoId.Label = "REMATID";
                this.gbMain.Header = "Restat Internal Revoke";
                this.ColClientBoId.Header = "REMATID";
                return "Restat Internal Revoke Input";
            }
            else
                return "";
        }

        public Operations GetCRUDControl()
        {
            return this.OSR;
        }

        /// <summary>
        /// The toolbar's Excel action is mapped to SelectAll, not to an export.
        /// </summary>
        public void IntializeCRUD()
        {
            this.OSR.RefreshFunc = this.RefreshExec;
            this.OSR.SaveFunc = this.Save;
            this.OSR.ExcelFunc = this.SelectAll;
            this.OSR.CancelFunc = this.Cancel;
            this.OSR.ValidateFunc = this.Validate;
        }

        /// <summary>
        /// This control has no backstage.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Firms with several DPs start in the firm selector; otherwise focus goes to the
        /// total-rows box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if(Company.IsMultiDP)
                {
                    return this.FirmsComboEdit1;
                }
                else
                {
                    return this.TxtTotalRows;
                }
            }
        }

        /// <summary>
        /// Reads the firm number from the current DataContext row, which is the empty record from
        /// the constructor until a grid row becomes current.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(CurrentWindowType, DematInternalRevokeData.NFIRMNUMBER);
        }

        #endregion IBaseControl Methods
    }
}
