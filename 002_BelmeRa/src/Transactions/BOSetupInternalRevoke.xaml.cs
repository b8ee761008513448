/*
 * Drives a screen that lists internal BO revoke records for the selected firm, lets users other
 * than a row's maker tick LISVERIFY, and saves the selected rows as CSV text. The command bar
 * calls the private handlers wired in IntializeCRUD: refresh loads rows asynchronously, validate
 * requires some row with CVERIFY "Y", and save builds the CSV. For four listed NDPID values the
 * CSV is first sent through an upload control under a generated .TMP name, and the save call made
 * on upload completion passes that name. Otherwise the CSV text is sent directly. Each async
 * completion handler detaches itself and clears IsLoading.
 */
namespace BelmeRa.Transactions
{
    using AppControls;
    using BelmeRa;
    using BelmeRa.DataControls;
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

    public partial class BOSetupInternalRevoke : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy shared by load and save; a completion handler is attached just before each
        /// call and detached inside that handler, so it does not stay subscribed after its call
        /// returns.
        /// </summary>
        private TransactionsRef.TransactionsSrvClient srvClient;
        /// <summary>
        /// Grid rows selected at the last save, taken in cmdCommitSave_Click.
        /// </summary>
        private IList<BOSetupInternalRevokeSC> selectedRows;
        /// <summary>
        /// CSV text built from selectedRows at save time.
        /// </summary>
        private string vchr = string.Empty;
        private string vtmpFileName = string.Empty;
        /// <summary>
        /// Upload file name that UploadControl_FileUploadCompleted passes to the save call.
        /// </summary>
        private string VchrFileName = string.Empty;

        public BOSetupInternalRevoke()
        {
            this.InitializeComponent();
            this.srvClient = ServiceFactory.GetTransactionsSrvClient();
            // An empty record is the DataContext until a grid row becomes current.
            this.BOSetupRevokeData = new BOSetupInternalRevokeSC();
            // Disables laygrdEntitlement until editing is switched on.
            this.SetCRUDElementsState(false);
        }

        /// <summary>
        /// Refresh callback; returns true at once while the load runs asynchronously, so true does
        /// not mean the data has arrived.
        /// </summary>
        private bool cmbDP_EditValueChanged()
        {
            this.Srv_GetBOInternalRevokeData();
            return true;
        }

        public void Dispose()
        {
            if (this.srvClient != null)
            {
                // After this, srvClient is null, so Dispose must be the last call made on the
                // control.
                this.srvClient.Abort();
                this.srvClient.GetBOInternalRevokeDataCompleted -= new EventHandler<GetBOInternalRevokeDataCompletedEventArgs>(this.TransactionsSrvClient_GetBOInternalRevokeDataCompleted);
                this.srvClient.SaveBOInternalRevokeCompleted -= new EventHandler<SaveBOInternalRevokeCompletedEventArgs>(this.TransactionsSrvClient_SaveBOInternalRevokeCompleted);
                this.srvClient = null;
            }
            this.dgvBOSetupRevoke.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(this.DgvBOSetupRevoke_CurrentItemChanged);
            this.dgvBOSetupRevokeView.CellValueChanged -= new DevExpress.Xpf.Grid.CellValueChangedEventHandler(this.DgvBOSetupRevokeView_CellValueChanged);
            this.dgvBOSetupRevokeView.ShowingEditor -= new DevExpress.Xpf.Grid.ShowingEditorEventHandler(this.DgvBOSetupRevokeView_ShowingEditor);
            this.BOSetupRevokeData = null;
            this.CurrBOSetupInternalRevokeSC = null;
            this.cmbDP = null;
            this.cruCommand1 = null;
            this.dgvBOSetupRevoke = null;
            this.dgvBOSetupRevokeView = null;
            this.laygrdEntitlement = null;
            this.layoutControl1 = null;
            this.txtBOType = null;
            this.txtRejectCode = null;
        }

        /// <summary>
        /// Cancel only disables the edit area; grid rows and their ticks are kept.
        /// </summary>
        private bool cmdCancelSave_Click()
        {
            this.SetCRUDElementsState(false);
            return true;
        }

        /// <summary>
        /// Selecting every row also makes all rows the selection that a later save would send.
        /// </summary>
        private bool cmdExcelSave_Click()
        {
            this.dgvBOSetupRevokeView.SelectAllRows();
            return true;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus starts on the DP combo only when the company has several DPs.
                if (Company.IsMultiDP)
                {
                    return this.cmbDP;
                }
                return this.txtBOType;
            }
        }

        private void DgvBOSetupRevoke_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            // The current row becomes the DataContext, so bound fields show it; a null NewItem
            // keeps the previous record.
            if (e.NewItem != null)
            {
                this.BOSetupRevokeData = (BOSetupInternalRevokeSC) e.NewItem;
            }
        }

        private void DgvBOSetupRevokeView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            BOSetupInternalRevokeSC row = (BOSetupInternalRevokeSC) e.Row;
            if (e.Column.FieldName == "LISVERIFY")
            {
                // Maker check: if the logged-in user made this row and the box is now true, it is
                // reset to false. Names are compared after ToUpper, so maker "abc" and login "ABC"
                // match.
                if (row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper() && ((bool)this.dgvBOSetupRevoke.GetCellValue(e.RowHandle, "LISVERIFY")))
                {
                    this.dgvBOSetupRevoke.SetCellValue(e.RowHandle, "LISVERIFY", false);
                    this.dgvBOSetupRevoke.RefreshData();
                }
                // Copies the tick to every row with the same CCLIENTBOID as CVERIFY "Y"/"N" and
                // Metadata, but not when the current user is the maker, so a maker's tick never
                // reaches CVERIFY.
                foreach (BOSetupInternalRevokeSC row2 in this.CurrBOSetupInternalRevokeSC)
                {
                    if (row2.CCLIENTBOID == row.CCLIENTBOID)
                    {
                        if (row.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                        {
                            row2.CVERIFY = ((bool) e.Value) ? "Y" : "N";
                            row2.Metadata = (bool) e.Value;
                        }
                    }
                }
            }
        }

        private void DgvBOSetupRevokeView_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            BOSetupInternalRevokeSC row = e.Row as BOSetupInternalRevokeSC;
            if (row != null)
            {
                // Blocks opening any editor on rows the current user made; the reset in
                // CellValueChanged is a second guard.
                if (row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        public string GetTitle()
        {
            return "BO Setup Internal Revoke";
        }

        public Operations GetCRUDControl()
        {
            return this.cruCommand1;
        }

        public void IntializeCRUD()
        {
            // No handler is set in the constructor, so the command bar does nothing until this
            // runs.
            this.cruCommand1.RefreshFunc = new Func<bool>(this.cmbDP_EditValueChanged);
            this.cruCommand1.SaveFunc = new Func<bool>(this.cmdCommitSave_Click);
            this.cruCommand1.ExcelFunc = new Func<bool>(this.cmdExcelSave_Click);
            this.cruCommand1.CancelFunc = new Func<bool>(this.cmdCancelSave_Click);
            this.cruCommand1.ValidateFunc = new Func<bool>(this.cmdVerify_Click);
        }

        public object GetExcelParameters()
        {
            // Uses the firm number of the current DataContext record, which is the initial empty
            // record until a row becomes current.
            return new ExcelOptionSC(WindowType.BO_Setup_Internal_Revoke, this.BOSetupRevokeData.NFIRMNUMBER);
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public BelmeRa.Model.Transactions.BOSetupInternalRevokeSC BOSetupRevokeData
        {
            get
            {
                return (BelmeRa.Model.Transactions.BOSetupInternalRevokeSC) this.DataContext;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// The grid's ItemsSource is the row list; it is null until the first load completes, which
        /// cmdVerify_Click checks.
        /// </summary>
        private ObservableCollection<BOSetupInternalRevokeSC> CurrBOSetupInternalRevokeSC
        {
            get
            {
                return (ObservableCollection<BOSetupInternalRevokeSC>) this.dgvBOSetupRevoke.ItemsSource;
            }
            set
            {
                this.dgvBOSetupRevoke.ItemsSource = value;
            }
        }

        private void SetCRUDElementsState(bool IsEditing)
        {
            MyControlManager.IsEnabled(this, "laygrdEntitlement", IsEditing);
        }

        private void Srv_GetBOInternalRevokeData()
        {
            base.IsLoading = true;
            this.srvClient.GetBOInternalRevokeDataCompleted += new EventHandler<GetBOInternalRevokeDataCompletedEventArgs>(this.TransactionsSrvClient_GetBOInternalRevokeDataCompleted);
            this.srvClient.GetBOInternalRevokeDataAsync(this.cmbDP.SelectedFirmNumber, null);
        }

        private bool cmdCommitSave_Click()
        {
            base.IsLoading = true;
            // Only selected rows are sent, whatever their CVERIFY; cmdVerify_Click counts ticked
            // rows across the whole list instead.
            this.selectedRows = this.dgvBOSetupRevokeView.GetSelectedRows<BOSetupInternalRevokeSC>();
            // Nine fields per row: BO id, empty, name, reject date as yyyyMMdd, branch, family,
            // maker, empty, then "IC". A null reject date becomes the default DateTime, written as
            // 00010101.
            this.vchr = this.selectedRows.CSV<BOSetupInternalRevokeSC>(x => AppControls.MyMethods.GetCSV(new object[] { x.CCLIENTBOID, "", x.CCLIENTNAME, x.DREJECTDATE.GetValueOrDefault().ToString("yyyyMMdd"), x.CBRANCHCODE, x.CFAMILYCODE, x.CMAKER, "", "IC" }));
            // These four NDPID values route the CSV through the file upload instead of the direct
            // save call.
            if ((Company.Current.NDPID == 0x620CL) || ((Company.Current.NDPID == 0xDD18L) || ((Company.Current.NDPID == 0x18C7CL) || (Company.Current.NDPID == 0x33F4L))))
            {
                // IO and access errors while logging are swallowed so the upload still proceeds.
                try
                {
                    this.Write("LOG-1", "BO Setup Internal Revoke", "Inside FILE UPLOAD CONTROL");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                this.UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandlerPath");
                this.UploadControl.Visibility = Visibility.Visible;
                this.VchrFileName = "";
                // Each save gets a fresh name: a 14-digit yyyyMMddHHmmss stamp, an underscore, a
                // GUID and ".TMP".
                this.VchrFileName = this.GenerateTMPNameWithRandomUID();
                // IsLoading stays true here; it is cleared only after the upload completes and the
                // save callback runs.
                this.UploadControl.AddItem(this.vchr, this.VchrFileName, true);
            }
            else
            {
                this.srvClient.SaveBOInternalRevokeCompleted += new EventHandler<SaveBOInternalRevokeCompletedEventArgs>(this.TransactionsSrvClient_SaveBOInternalRevokeCompleted);
                // The third argument carries the CSV text itself, while the upload path puts the
                // file name in the same place.
                this.srvClient.SaveBOInternalRevokeAsync(this.cmbDP.SelectedFirmNumber, this.cruCommand1.GetCurrentFormState(), this.vchr, "", null);
            }
            return true;
        }

        private bool cmdVerify_Click()
        {
            if (this.CurrBOSetupInternalRevokeSC == null)
            {
                base.ShowInformation("No data to save.");
                return false;
            }
            // At least one row in the whole list must have CVERIFY "Y", which only non-maker ticks
            // set.
            if (this.CurrBOSetupInternalRevokeSC.Where(x => x.CVERIFY == "Y").Count() == 0)
            {
                base.ShowInformation("No records to save.");
                return false;
            }
            return true;
        }

        private void Write(string errorNumber, string NameOfMethod, string fileMsg)
        {
            // Tab-separated line: the number, the date as yyyyMMdd, the time as HH:mm:FF (hours,
            // minutes and fractional seconds with trailing zeros dropped), then the message.
            string msg = string.Concat(errorNumber, "\t\t\tDate:-", Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyyMMdd"), "\t\t\t", Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:FF"), "\t\t\t", fileMsg);
            string logFolder = AppDomain.CurrentDomain.BaseDirectory + @"\ErrorMethodsLog\";
            // One file per method name per day, named name-yyyyMMdd.txt, opened for append with
            // shared read and write. A missing ErrorMethodsLog folder raises an IOException, which
            // the caller catches.
            StreamWriter writer = new StreamWriter(System.IO.File.Open(logFolder + NameOfMethod + Convert.ToDateTime(DateTime.Today.ToString()).ToString("-yyyyMMdd") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            try
            {
                writer.WriteLine(msg);
                writer.Close();
            }
            finally
            {
                if (writer != null)
                {
                    writer.Dispose();
                }
            }
        }

        private string GenerateTMPNameWithRandomUID()
        {
            // The name is also kept in vtmpFileName.
            this.vtmpFileName = $"{DateTime.Now:yyyyMMddHHmmss}_{System.Guid.NewGuid().ToString()}.TMP";
            return this.vtmpFileName;
        }

        private void TransactionsSrvClient_GetBOInternalRevokeDataCompleted(object sender, GetBOInternalRevokeDataCompletedEventArgs e)
        {
            this.srvClient.GetBOInternalRevokeDataCompleted -= new EventHandler<GetBOInternalRevokeDataCompletedEventArgs>(this.TransactionsSrvClient_GetBOInternalRevokeDataCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // The result is deserialized into a ListContainer, and its first source is read as
                // the row list.
                List<BOSetupInternalRevokeSC> sourceOfType = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<BOSetupInternalRevokeSC>>(0);
                // Replacing ItemsSource drops any ticks made before the refresh.
                this.CurrBOSetupInternalRevokeSC = sourceOfType.ToObservableCollection<BOSetupInternalRevokeSC>();
            }
            base.IsLoading = false;
        }

        private void TransactionsSrvClient_SaveBOInternalRevokeCompleted(object sender, SaveBOInternalRevokeCompletedEventArgs e)
        {
            this.srvClient.SaveBOInternalRevokeCompleted -= new EventHandler<SaveBOInternalRevokeCompletedEventArgs>(this.TransactionsSrvClient_SaveBOInternalRevokeCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                base.ShowSavedSuccessfully(e.Result);
                // On success the selected rows, the ones just sent, are removed from the grid.
                this.dgvBOSetupRevokeView.RemoveSelectedRows<BOSetupInternalRevokeSC>();
                this.dgvBOSetupRevoke.RefreshData();
            }
            base.IsLoading = false;
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Loading is set again because the real save starts only now, passing the uploaded
            // file name instead of the CSV text.
            base.IsLoading = true;
            this.srvClient.SaveBOInternalRevokeCompleted += new EventHandler<SaveBOInternalRevokeCompletedEventArgs>(this.TransactionsSrvClient_SaveBOInternalRevokeCompleted);
            this.srvClient.SaveBOInternalRevokeAsync(this.cmbDP.SelectedFirmNumber, this.cruCommand1.GetCurrentFormState(), this.VchrFileName, "", null);
        }
    }
}
