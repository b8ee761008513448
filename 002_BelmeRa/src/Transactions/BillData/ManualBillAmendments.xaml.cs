/*
 * Amends manual rates on bill transactions. The user picks a period and optional From/To ranges
 * for branch, family, ISIN, charge code, bill number and client, fetches the matching rows, edits
 * manual rates in a grid and saves only the rows that changed. All server work goes through one
 * TransactionsSrvClient whose async calls return compressed ListContainer results to Completed
 * handlers wired in the constructor. The filter object lives in DataContext as
 * BillAmendmentParamSC, so bound editors and code read and write the same instance. The flow runs
 * in order: the To-date key starts a load check that unlocks editing, Refresh fetches rows, and
 * Save validates, builds a CSV, then either uploads it or saves directly.
 */
using AppControls;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Transactions.BillData
{
    /// <summary>
    /// This component is developed to update Information in Bill Data
    /// </summary>
    public partial class ManualBillAmendments : BaseControl, IBaseControl
    {
        /// <summary>
        /// Single service proxy for the whole screen. Its four Completed events are subscribed in
        /// the constructor and unsubscribed in Dispose, after which the field is null.
        /// </summary>
        private TransactionsSrvClient vTransactionsSrvClient;
        /// <summary>
        /// Lookup lists are cached per filter type after the first server fetch; null means not yet
        /// loaded. Branch, family and ISIN lists are reused by the search button, while client/bill
        /// and charge lists are fetched again on each search click.
        /// </summary>
        List<BranchListSC> vLstBranchListSC;
        List<FamilyListSC> vLstFamilyListSC;
        /// <summary>
        /// Shared by the bill-number ("ClientName") and client ("ClientBoid") lookups; whichever
        /// fetched last fills it.
        /// </summary>
        List<ClientAndBillListSC> VLstClientAndbillListSC;
        List<IsinListSC> vLstIsinListSc;
        List<ChargesListSC> vLstchargesListSc;
        /// <summary>
        /// vSearchoption holds the lookup type used by ValidateSearchControl, vSeachOption the
        /// editor name handed to the search panel, and vSelectControl the editor being validated.
        /// vCsv keeps the generated upload file name between SaveFunction and the upload-completed
        /// handler.
        /// </summary>
        string vSelectControl = string.Empty, vSearchoption = string.Empty, vSeachOption = string.Empty, vFilepath = string.Empty, vCsv = string.Empty, vCsvContent = string.Empty;
        /// <summary>
        /// Wires the service handlers and seeds the filter with the current firm and the company's
        /// start and end dates. It starts with editing, Save and Edit disabled and the history
        /// group hidden; Export is left on.
        /// </summary>
        public ManualBillAmendments()
        {
            InitializeComponent();
            vTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            vTransactionsSrvClient.GetListDataCompleted += vTransactionsSrvClient_GetListDataCompleted;
            vTransactionsSrvClient.GetDataForBillAmendmentCompleted += vTransactionsSrvClient_GetDataForBillAmendmentCompleted;
            vTransactionsSrvClient.SaveBillAmendDataCompleted += vTransactionsSrvClient_SaveBillAmendDataCompleted;
            vTransactionsSrvClient.GetBillAmendLoadcheckCompleted += vTransactionsSrvClient_GetBillAmendLoadcheckCompleted;
            // Assigning this property replaces DataContext, so every bound editor now reads this
            // new object.
            _BillAmendmentParamData = new BillAmendmentParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            grp_SearchPanel.Visibility = System.Windows.Visibility.Collapsed;
            operationControl.SetEnable(ButtonType.Save, false);
            operationControl.SetEnable(ButtonType.Edit, false);
            operationControl.SetEnable(ButtonType.Export, true);
            SetEnable(false);
            grp_History.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Filter and save parameters for every service call, stored as DataContext so XAML
        /// bindings and code share one object. The getter returns null if DataContext holds
        /// anything other than a BillAmendmentParamSC.
        /// </summary>
        public BillAmendmentParamSC _BillAmendmentParamData
        {

            get
            {
                return DataContext as BillAmendmentParamSC;
            }
            set
            {
                DataContext = value;

            }
        }

        /// <summary>
        /// Setting a non-empty list turns on Save and Export. Setting null or an empty list leaves
        /// the buttons as they were, so code that clears the grid must disable Save itself, as
        /// ClearFunction does.
        /// </summary>
        public List<BillAmendmentDataSC> DgvBillAmendmentDatalist
        {
            get
            {
                return dgvBillAmendmentData.ItemsSource as List<BillAmendmentDataSC>;
            }

            set
            {
                dgvBillAmendmentData.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        operationControl.SetEnable(ButtonType.Save, true);
                        operationControl.SetEnable(ButtonType.Export, true);
                    }
                }
            }
        }

        /// <summary>
        /// Per-client status rows returned by a save, shown in the history group once it becomes
        /// visible.
        /// </summary>
        public List<ClientStatusSC> DgvClientStatusDataList
        {
            get
            {
                return dgvClientStatusData.ItemsSource as List<ClientStatusSC>;
            }

            set
            {
                dgvClientStatusData.ItemsSource = value;
            }
        }
        #region Save

        /// <summary>
        /// Runs before SaveFunction and prepares CFILENAME for it. Returning false stops the save
        /// with a message; returning true means at least one changed row was flagged and written to
        /// CSV text.
        /// </summary>
        private bool ValidateSaveFunction()
        {
            // Pushes the cell still being edited into its row; without this the last typed rate
            // would be missed by the comparisons below.
            this.dgvBillAmendmentDataView.CommitEditing();
            // Any row whose trimmed old invoice number is longer than eight characters blocks the
            // whole save. For example "123456789" (nine characters) blocks it, while "12345678"
            // passes.
            if (DgvBillAmendmentDatalist.Where(x => x.CLDINVOICENO.Trim().Length > 8).ToList().Count > 0)
            {
                this.ShowInformation("Selected Transaction(s) have been carry-forwarded to next month and cannot be edited. Please generate a fresh report after selecting a different period ");
                return false;
            }
            // Only rows whose manual rate differs from the loaded one are sent. For example, rows
            // going 1.5→1.5 and 2→3 yield just the second.
            List<BillAmendmentDataSC> VLst = DgvBillAmendmentDatalist.Where(x => x.NOLDMANUALRATE != x.NMANUALRATE).ToList();
            if (VLst.Count == 0)
            {
                this.ShowInformation("No changes made to any record!");
                return false;
            }
            // Marks the rows as updates before they are written out. CFILENAME then receives the
            // CSV text itself. The direct path of SaveFunction sends it as is, and the upload path
            // later swaps it for the uploaded file's name.
            VLst.ForEach(x => x.CFLAG = "U");
            _BillAmendmentParamData.CFILENAME = InsertIntoExportFile(VLst);
            return true;
        }

        /// <summary>
        /// For the four depository ids tested below, writes a log line, uploads the CSV through
        /// UploadControl and defers the service save to UploadControl_FileUploadCompleted; any
        /// other id saves directly. Returns true as soon as the request starts, before the server
        /// answers, and IsLoading stays on until a Completed handler clears it.
        /// </summary>
        private bool SaveFunction()
        {
            IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Log failures are swallowed so the save still proceeds. A missing LogPath folder
                // surfaces as DirectoryNotFoundException, which derives from IOException and is
                // caught here.
                try
                {
                    WriteLog("Bill Amendment", "BillAmendmentLog", "BillAmendmentSave");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                // The upload handler address comes from ServiceFactory under the "BillAmendment"
                // key. The control is shown during the upload and collapsed again in the
                // upload-completed handler.
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("BillAmendment");
                UploadControl.Visibility = Visibility.Visible;
                this.vCsv = string.Empty;
                // Fresh timestamp-plus-GUID name for this upload, kept in vCsv so the
                // upload-completed handler can put it into CFILENAME.
                this.vCsv = GetWeekNoTimeStamp();
                // Hands the CSV text held in CFILENAME and the generated name vCsv to the upload
                // control.
                UploadControl.AddItem(_BillAmendmentParamData.CFILENAME, vCsv, true);
            }
            else
            {
                // Direct path: CFILENAME still holds the CSV text built during validation.
                vTransactionsSrvClient.SaveBillAmendDataAsync(_BillAmendmentParamData);
            }
            return true;
        }
        /// <summary>
        /// Second half of the upload path. Once the upload reports completion, CFILENAME is
        /// switched from CSV text to the generated file name and the save request is sent.
        /// </summary>
        void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            _BillAmendmentParamData.CFILENAME = this.vCsv;
            vTransactionsSrvClient.SaveBillAmendDataAsync(_BillAmendmentParamData);
            this.UploadControl.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Common end of both save paths. The container's string list must hold at least four
        /// entries; entry 3 is a message shown only when non-empty. Editing is locked again and the
        /// returned client statuses fill the history grid.
        /// </summary>
        void vTransactionsSrvClient_SaveBillAmendDataCompleted(object sender, SaveBillAmendDataCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            SetEnable(false);
            List<string> VLstBackOfficeDataListSC = new List<string>();
            var Container = Decompressor.DeSerialize<ListContainer>(e.Result);
            VLstBackOfficeDataListSC = Container.GetSourceOfType<List<string>>(0);
            grp_History.Visibility = Visibility.Visible;
            DgvClientStatusDataList = Container.GetSourceOfType<List<ClientStatusSC>>(0);
            if (!string.IsNullOrEmpty(VLstBackOfficeDataListSC[3]))
                this.ShowSavedSuccessfully(VLstBackOfficeDataListSC[3]);
        }
        #endregion
        #region Close
        /// <summary>
        /// Aborts the proxy, detaches its four Completed handlers and drops it, then detaches the
        /// editor and grid handlers. A second call skips the service part because the proxy is
        /// already null.
        /// </summary>
        public void Dispose()
        {
            if (vTransactionsSrvClient != null)
            {
                vTransactionsSrvClient.Abort();
                // Each -= builds a new delegate over the same handler method; delegate equality by
                // target and method lets it remove the subscription made with +=.
                vTransactionsSrvClient.GetListDataCompleted -= new EventHandler<GetListDataCompletedEventArgs>(vTransactionsSrvClient_GetListDataCompleted);
                vTransactionsSrvClient.GetBillAmendLoadcheckCompleted -= new EventHandler<GetBillAmendLoadcheckCompletedEventArgs>(vTransactionsSrvClient_GetBillAmendLoadcheckCompleted);
                vTransactionsSrvClient.GetDataForBillAmendmentCompleted -= new EventHandler<GetDataForBillAmendmentCompletedEventArgs>(vTransactionsSrvClient_GetDataForBillAmendmentCompleted);
                vTransactionsSrvClient.SaveBillAmendDataCompleted -= new EventHandler<SaveBillAmendDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillAmendDataCompleted);
                vTransactionsSrvClient = null;
            }
            dtpFromDate.Validate -= DtpFromDate_Validate;
            seBranchFrom.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(seBranchFrom_SearchClicked);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvBillAmendmentDataView.CellValueChanged -= new CellValueChangedEventHandler(DgvIBillModificationView_CellValueChanged);
            dgvBillAmendmentData.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvIBillModification_CurrentItemChanged);
            dtpToDate.KeyDown -= DtpToDate_KeyDown;
            seISINFrom.Validate -= seISINFrom_Validate;
        }
        #endregion

        #region Interface BaseControl Method
        public string GetTitle()
        {
            return "Bill Amendments";
        }

        public Operations GetCRUDControl()
        {
            return operationControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Registers this screen's callbacks with the operations bar. SaveFunction relies on the
        /// CFILENAME that ValidateSaveFunction sets, so the two must run in that order.
        /// </summary>
        public void IntializeCRUD()
        {
            operationControl.ValidateFunc = ValidateSaveFunction;
            operationControl.SaveFunc = SaveFunction;
            operationControl.RefreshFunc = RefreshFunction;
            operationControl.ClearFunc = ClearFunction;
        }

        /// <summary>
        /// Multi-depository companies start on the depository picker, others on the From date.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return dpDepository;
                }
                else
                {
                    return this.dtpFromDate;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Appends one tab-separated line to LogPath\&lt;name&gt;&lt;ddMMyyyy&gt;.log under the
        /// application base directory, so each day gets its own file. The line holds the header,
        /// the date as dd/MM/yyyy, the time as HH:mm:ss with an AM/PM marker, and the message.
        /// FileShare.ReadWrite lets other writers keep the file open; the LogPath folder must
        /// already exist, since File.Open does not create directories.
        /// </summary>
        private void WriteLog(string vHeader, string vLogName, string vMessage)
        {
            string strString = vHeader + "\t" + DateTime.Today.ToString(@"dd/MM/yyyy") + "\t" + DateTime.Now.ToString(@"HH:mm:ss:tt") + "\t" + vMessage;
            string vLogPath = AppDomain.CurrentDomain.BaseDirectory + @"LogPath\" + vLogName + DateTime.Today.ToString(@"ddMMyyyy") + ".log";
            using (StreamWriter streamWriter = new StreamWriter(System.IO.File.Open(vLogPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                streamWriter.WriteLine(strString);
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Checks the text in one From/To lookup editor against the cached list for vvalue and,
        /// when it matches nothing, clears the editor with a message; an empty editor passes.
        /// vSelectControl picks which editor of the pair is checked, and any name other than the
        /// From editor's checks the To editor.
        /// </summary>
        private void GetDataToValidate(dynamic searchlist, string vvalue, string option = "")
        {
            // A missing or empty list only starts a server fetch.
            // vTransactionsSrvClient_GetListDataCompleted then calls back here with the loaded
            // list, so validation finishes asynchronously.
            if (searchlist == null || searchlist.Count == 0)
            {
                GetListData(vvalue);
                return;
            }
            short vChargeCode;
            int vBillNo;
            switch (vvalue)
            {
                // Branch codes are compared exactly, so case and spacing must match the list.
                case "BranchGroup":
                    if (this.vSelectControl == "seBranchFrom")
                    {
                        if (string.IsNullOrEmpty(seBranchFrom.Text) || vLstBranchListSC.Any(x => x.CBRANCHCODE == seBranchFrom.Text))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seBranchFrom.Text = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(seBranchTo.Text) || vLstBranchListSC.Any(x => x.CBRANCHCODE == seBranchTo.Text))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seBranchTo.Text = string.Empty;
                            return;
                        }
                    }
                    break;
                case "FamilyGroup":
                    if (this.vSelectControl == "seFamilyFrom")
                    {
                        if (string.IsNullOrEmpty(seFamilyFrom.Text) || vLstFamilyListSC.Any(x => x.CFAMILYCODE == seFamilyFrom.Text))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seFamilyFrom.Text = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(seFamilyTo.Text) || vLstFamilyListSC.Any(x => x.CFAMILYCODE == seFamilyTo.Text))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seFamilyTo.Text = string.Empty;
                            return;
                        }
                    }
                    break;
                case "ISINCode":
                    if (this.vSelectControl == "seISINFrom")
                    {
                        if (string.IsNullOrEmpty(seISINFrom.Text) || vLstIsinListSc.Any(x => x.CISINCODE == seISINFrom.Text))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seISINFrom.Text = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(seISINTo.Text) || vLstIsinListSc.Any(x => x.CISINCODE == seISINTo.Text))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seISINTo.Text = string.Empty;
                            return;
                        }
                    }
                    break;
                // Charge codes must parse as short before the NFEESCODE lookup. For example "12"
                // is looked up, while "abc" or "40000" (above 32767) fail the parse and clear the
                // editor.
                case "ChargeCode":
                    if (this.vSelectControl == "seChargeCodeFrom")
                    {
                        if (string.IsNullOrEmpty(seChargeCodeFrom.Text) || (short.TryParse(seChargeCodeFrom.Text, out vChargeCode) && vLstchargesListSc.Any(x => x.NFEESCODE == vChargeCode)))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seChargeCodeFrom.Text = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(seChargeCodeTo.Text) || (short.TryParse(seChargeCodeTo.Text, out vChargeCode) && vLstchargesListSc.Any(x => x.NFEESCODE == vChargeCode)))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            seChargeCodeTo.Text = string.Empty;
                            return;
                        }
                    }
                    break;
                // The "ClientName" option validates bill numbers: the text must parse as int and
                // equal some NBILLNUMBER in the client/bill list.
                case "ClientName":
                    if (this.vSelectControl == "txtBillNoFrom")
                    {
                        if (string.IsNullOrEmpty(txtBillNoFrom.Text) || (int.TryParse(txtBillNoFrom.Text, out vBillNo) && VLstClientAndbillListSC.Any(x => x.NBILLNUMBER == vBillNo)))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            txtBillNoFrom.Text = string.Empty;
                            return;
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(txtBillNoTo.Text) || (int.TryParse(txtBillNoTo.Text, out vBillNo) && VLstClientAndbillListSC.Any(x => x.NBILLNUMBER == vBillNo)))
                        { }
                        else
                        {
                            this.ShowInformation("No Records Found!");
                            txtBillNoTo.Text = string.Empty;
                            return;
                        }
                    }
                    break;
                // The "ClientBoid" option normalises the typed text with AppHelpers.ConvertToBOID
                // and matches it to CCLIENTBOID. On a match it also copies the BOID into the
                // filter's client code, which the other cases here do not do.
                case "ClientBoid":
                    if (this.vSelectControl == "txtClientNameFrom")
                    {
                        if (!string.IsNullOrEmpty(txtClientNameFrom.Text))
                        {
                            string vBoid = AppHelpers.ConvertToBOID(Convert.ToString(txtClientNameFrom.Text), null);
                            if (!VLstClientAndbillListSC.Any(x => x.CCLIENTBOID == vBoid))
                            {
                                this.ShowInformation("No Records Found!");
                                txtClientNameFrom.Text = string.Empty;
                            }
                            else
                            {
                                ClientAndBillListSC vClient = VLstClientAndbillListSC.Where(x => x.CCLIENTBOID == vBoid).FirstOrDefault();
                                _BillAmendmentParamData.CCLIENTCODEFROM = vClient.CCLIENTBOID;
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtClientNameTo.Text))
                        {
                            string vBoid = AppHelpers.ConvertToBOID(Convert.ToString(txtClientNameTo.Text), null);
                            if (!VLstClientAndbillListSC.Any(x => x.CCLIENTBOID == vBoid))
                            {
                                this.ShowInformation("No Records Found!");
                                txtClientNameTo.Text = string.Empty;
                            }
                            else
                            {
                                ClientAndBillListSC vClient = VLstClientAndbillListSC.Where(x => x.CCLIENTBOID == vBoid).FirstOrDefault();
                                _BillAmendmentParamData.CCLIENTCODETO = vClient.CCLIENTBOID;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// The fetch is tagged "GetListData", so its reply re-runs validation instead of opening
        /// the search panel. cOption tells the reply handler which list type to expect.
        /// </summary>
        private void GetListData(string vSearchParam)
        {
            this.IsLoading = true;
            _BillAmendmentParamData.cOption = vSearchParam;
            vTransactionsSrvClient.GetListDataAsync(_BillAmendmentParamData, "GetListData", "GetListData");
        }
        #region Refresh
        /// <summary>
        /// The fetch is tagged "LoadData"; the caller sets cOption first, and the reply opens the
        /// search panel with the result.
        /// </summary>
        private void LoadData()
        {
            this.IsLoading = true;
            vTransactionsSrvClient.GetListDataAsync(_BillAmendmentParamData, "LoadData", "LoadData");
        }
        /// <summary>
        /// Equal dates pass; only a To date earlier than the From date is refused.
        /// </summary>
        private bool RefreshFunction()
        {
            if (DateTime.Compare(_BillAmendmentParamData.DTODATE, _BillAmendmentParamData.DFROMDATE) < 0)
            {
                this.ShowInformation("Todate can not be less than fromdate");
                return false;
            }
            this.IsLoading = true;
            vTransactionsSrvClient.GetDataForBillAmendmentAsync(_BillAmendmentParamData);
            return true;
        }

        /// <summary>
        /// Fills the grid with the fetched rows, which turns on Save and Export when any arrive. It
        /// then puts the grid view straight into edit mode so manual rates can be typed.
        /// </summary>
        void vTransactionsSrvClient_GetDataForBillAmendmentCompleted(object sender, GetDataForBillAmendmentCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var VLstBillAmendData = new List<BillAmendmentDataSC>();
            var Container = Decompressor.DeSerialize<ListContainer>(e.Result);
            VLstBillAmendData = Container.GetSourceOfType<List<BillAmendmentDataSC>>(0);
            DgvBillAmendmentDatalist = VLstBillAmendData;
            grp_BillAmendmentData.Header = string.Format("History of Bills Amended             {0}", string.Empty.PadRight(160));
            dgvBillAmendmentDataView.BeginEditExtended();
        }

        /// <summary>
        /// Reply to the load check started from the To date. It locks both date pickers until
        /// ClearFunction re-enables them and turns on Edit and the editable controls. It also
        /// copies three billing settings from the returned parameters into the live filter, so
        /// later refresh and save calls carry them.
        /// </summary>
        void vTransactionsSrvClient_GetBillAmendLoadcheckCompleted(object sender, GetBillAmendLoadcheckCompletedEventArgs e)
        { 
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            dtpFromDate.IsEnabled = false;
            dtpToDate.IsEnabled = false;
            operationControl.SetEnable(ButtonType.Edit, true);
            SetEnable(true);
            var vAutoBill = new List<string>();
            BillAmendmentParamSC VAutoBillAmend = new BillAmendmentParamSC();
            var Container = Decompressor.DeSerialize<ListContainer>(e.Result);
            vAutoBill = Container.GetSourceOfType<List<string>>(0);
            VAutoBillAmend = Container.GetSourceOfType<BillAmendmentParamSC>(0);
            _BillAmendmentParamData.CENABLEBSDABILLING = VAutoBillAmend.CENABLEBSDABILLING;
            _BillAmendmentParamData.CINCLUDECDSLCHG = VAutoBillAmend.CINCLUDECDSLCHG;
            _BillAmendmentParamData.CMERGECOURIERCHARGES = VAutoBillAmend.CMERGECOURIERCHARGES;
        }

        #endregion
        #region Clear Function
        /// <summary>
        /// Returns the screen to its start state with fresh default dates but keeps the cached
        /// lookup lists, so later searches reuse them. Unlike the constructor, it leaves the
        /// editable controls enabled.
        /// </summary>
        private bool ClearFunction()
        {
            SetEnable(true);
            dtpFromDate.IsEnabled = true;
            dtpToDate.IsEnabled = true;
            operationControl.SetEnable(ButtonType.Save, false);
            operationControl.SetEnable(ButtonType.Edit, false);
            // Null leaves Save and Export untouched in the setter, which is why Save is disabled
            // explicitly above.
            DgvBillAmendmentDatalist = null;
            _BillAmendmentParamData = new BillAmendmentParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
            txtAdjustment.Text = string.Empty;
            txtAmend.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            grp_History.Visibility = Visibility.Collapsed;
            return true;
        }
        #endregion

        /// <summary>
        /// Routes each list reply by its UserState tag. "LoadData" caches the list and opens the
        /// search panel; "GetListData" caches it and re-runs GetDataToValidate. cOption on the
        /// shared filter names which list type arrived.
        /// </summary>
        void vTransactionsSrvClient_GetListDataCompleted(object sender, GetListDataCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var VLst = Decompressor.DeSerialize<ListContainer>(e.Result);
            if ((string)e.UserState == "LoadData")
            {
                // cOption was set before LoadData; "ClientBoid" and "ClientName" share one list
                // type and one cache field.
                switch (_BillAmendmentParamData.cOption)
                {
                    case "BranchGroup":
                        {
                            vLstBranchListSC = VLst.GetSourceOfType<List<BranchListSC>>(0);
                            // vSeachOption, the name of the editor whose search button was
                            // pressed, goes to the panel as its second argument.
                            SearchAuditLogPanel(vLstBranchListSC, vSeachOption);
                            break;
                        }
                    case "FamilyGroup":
                        {
                            vLstFamilyListSC = VLst.GetSourceOfType<List<FamilyListSC>>(0);
                            SearchAuditLogPanel(vLstFamilyListSC, vSeachOption);
                            break;
                        }
                    case "ClientBoid":
                    case "ClientName":
                        {
                            VLstClientAndbillListSC = VLst.GetSourceOfType<List<ClientAndBillListSC>>(0);
                            SearchAuditLogPanel(VLstClientAndbillListSC, vSeachOption);
                            break;
                        }
                    case "ISINCode":
                        {
                            vLstIsinListSc = VLst.GetSourceOfType<List<IsinListSC>>(0);
                            SearchAuditLogPanel(vLstIsinListSc, vSeachOption);
                            break;
                        }
                    case "ChargeCode":
                        {
                            vLstchargesListSc = VLst.GetSourceOfType<List<ChargesListSC>>(0);
                            SearchAuditLogPanel(vLstchargesListSc, vSeachOption);
                            break;
                        }
                }

            }
            else if ((string)e.UserState == "GetListData")
            {
                // These are separate ifs, but cOption holds one value, so each reply stores and
                // validates one list.
                if (_BillAmendmentParamData.cOption == "BranchGroup")
                {
                    vLstBranchListSC = VLst.GetSourceOfType<List<BranchListSC>>(0);
                    GetDataToValidate(vLstBranchListSC, _BillAmendmentParamData.cOption, vSelectControl);
                }
                if (_BillAmendmentParamData.cOption == "FamilyGroup")
                {
                    vLstFamilyListSC = VLst.GetSourceOfType<List<FamilyListSC>>(0);
                    GetDataToValidate(vLstFamilyListSC, _BillAmendmentParamData.cOption, vSelectControl);
                }
                if (_BillAmendmentParamData.cOption == "ISINCode")
                {
                    vLstIsinListSc = VLst.GetSourceOfType<List<IsinListSC>>(0);
                    GetDataToValidate(vLstIsinListSc, _BillAmendmentParamData.cOption, vSelectControl);
                }
                if (_BillAmendmentParamData.cOption == "ClientBoid" || _BillAmendmentParamData.cOption == "ClientName")
                {
                    VLstClientAndbillListSC = VLst.GetSourceOfType<List<ClientAndBillListSC>>(0);
                    GetDataToValidate(VLstClientAndbillListSC, _BillAmendmentParamData.cOption, vSelectControl);
                }
                if (_BillAmendmentParamData.cOption == "ChargeCode")
                {
                    vLstchargesListSc = VLst.GetSourceOfType<List<ChargesListSC>>(0);
                    GetDataToValidate(vLstchargesListSc, _BillAmendmentParamData.cOption, vSelectControl);
                }
            }
        }
        #region Search Panel
        /// <summary>
        /// Loads the panel with the list and the editor name, then shows it. A later
        /// RowSearchedClicked writes the pick into the filter.
        /// </summary>
        private void SearchAuditLogPanel(object collection, string vVal)
        {
            SearchPanel.Initialize(collection, vVal);
            SearchPanel.ShowSearchPanel();
        }
        #endregion
        /// <summary>
        /// Switches the editable controls on or off as a group: off at start and after a save, on
        /// after the load check and on Clear.
        /// </summary>
        private void SetEnable(bool vBool)
        {
            MyControlManager.IsEnabled(this, "IsEnableEdit", vBool);
        }
        #region Validate/Leave/EditValueChanged
        /// <summary>
        /// Builds the upload CSV: a fixed 18-column header, a newline, then one line per row
        /// formatted by MyMethods.GetCSV, with FLAG fixed to "U" and both date columns as
        /// dd/MM/yyyy. With rows A and B the text is header, newline, A, newline, B, with no
        /// trailing newline. The text is also kept in vCsvContent.
        /// </summary>
        private string InsertIntoExportFile(List<BillAmendmentDataSC> vLstdata)
        {
            vCsvContent = string.Empty;
            vCsvContent = string.Format("BILLNO,DATE,CLIENTCODE,CLIENTNAM,ISINCODE,ISINSHORTNAME,APPLIEDRATE,DRCR,DESCRIPTION,QUANTITY,BRRATE,BILLRATE,MANUALRATE,CHARGECODE,TRANID,TRADENO,TRANSACTIONDATE,FLAG{1}{0}", String.Join(Environment.NewLine, vLstdata.Select(x => MyMethods.GetCSV(new object[] { x.NBILLNUMBER, x.DTRANSACTIONDATE.ToString(@"dd/MM/yyyy"), x.CCLIENTBOID, x.CCLIENTNAME, x.CISINCODE, x.CISINSHORTNAME, x.NCDSLRATEAPPLICABLE, x.CDRCR, x.CCDSLDESCRIPTION, x.NQUANTITY, x.NRATEAPPLIED, x.NCDSLCHARGES, x.NMANUALRATE, x.NFEESCODE, x.NCDSLTRANSACTIONNO, x.NCDSLTRADENO, x.DTRANSACTIONDATE1.ToString(@"dd/MM/yyyy"), "U" })).ToArray()), Environment.NewLine);
            return vCsvContent;
        }
        /// <summary>
        /// The name is the current local time as yyyyMMddHHmmss, a space, then a new
        /// GUID with ".csv", e.g. "&lt;time&gt; &lt;guid&gt;.csv". The GUID keeps names distinct
        /// when two saves fall in the same second.
        /// </summary>
        private string GetWeekNoTimeStamp()
        {
            vFilepath = string.Format("{0} {1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".csv");
            return vFilepath;
        }

        /// <summary>
        /// Runs when a lookup editor validates. It records the editor, checks its text against the
        /// matching list and, when that list was already cached, checks that From does not exceed
        /// To, clearing both on failure.
        /// </summary>
        private void ValidateSearchControl(string vControlName)
        {
            vSelectControl = vControlName;
            switch (vControlName)
            {
                case "seBranchFrom":
                case "seBranchTo":
                    {
                        vSearchoption = "BranchGroup";
                        // With no cached list this only starts the fetch and the range check is
                        // skipped this time; validation completes in the list reply.
                        if (vLstBranchListSC == null)
                        {
                            this.GetDataToValidate(vLstBranchListSC, vSearchoption, vControlName);
                        }
                        else
                        {
                            // Validation runs first, so an unknown value is cleared before the
                            // range check, which then skips because one side is empty.
                            this.GetDataToValidate(vLstBranchListSC, vSearchoption, vControlName);
                            if (!string.IsNullOrEmpty(seBranchFrom.Text))
                            {
                                if (!string.IsNullOrEmpty(seBranchTo.Text))
                                {
                                    // Ordinal comparison of trimmed text, so "B10" sorts before
                                    // "B9" ('1' is below '9') and that pair raises no message.
                                    if (string.CompareOrdinal(seBranchFrom.Text.Trim(), seBranchTo.Text.Trim()) > 0)
                                    {
                                        this.ShowInformation("Branch From is greater than Branch To");
                                        seBranchFrom.Text = string.Empty;
                                        seBranchTo.Text = string.Empty;
                                        break;
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "seFamilyFrom":
                case "seFamilyTo":
                    {
                        vSearchoption = "FamilyGroup";
                        if (vLstFamilyListSC == null)
                        {
                            this.GetDataToValidate(vLstFamilyListSC, vSearchoption, vControlName);
                        }
                        else
                        {
                            this.GetDataToValidate(vLstFamilyListSC, vSearchoption, vControlName);
                            if (!string.IsNullOrEmpty(seFamilyFrom.Text))
                            {
                                if (!string.IsNullOrEmpty(seFamilyTo.Text))
                                {
                                    if (string.CompareOrdinal(seFamilyFrom.Text.Trim(), seFamilyTo.Text.Trim()) > 0)
                                    {
                                        this.ShowInformation("Family From is greater than Family To");
                                        seFamilyFrom.Text = string.Empty;
                                        seFamilyTo.Text = string.Empty;
                                        break;
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "seISINFrom":
                case "seISINTo":
                    {
                        vSearchoption = "ISINCode";
                        if (vLstIsinListSc == null)
                        {
                            this.GetDataToValidate(vLstIsinListSc, vSearchoption, vControlName);
                        }
                        else
                        {
                            this.GetDataToValidate(vLstIsinListSc, vSearchoption, vControlName);
                            if (!string.IsNullOrEmpty(seISINFrom.Text))
                            {
                                if (!string.IsNullOrEmpty(seISINTo.Text))
                                {
                                    if (string.CompareOrdinal(seISINFrom.Text.Trim(), seISINTo.Text.Trim()) > 0)
                                    {
                                        this.ShowInformation("ISIN From is greater than ISIN To");
                                        seISINFrom.Text = string.Empty;
                                        seISINTo.Text = string.Empty;
                                        break;
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "seChargeCodeFrom":
                case "seChargeCodeTo":
                    {
                        vSearchoption = "ChargeCode";
                        if (vLstchargesListSc == null)
                        {
                            this.GetDataToValidate(vLstchargesListSc, vSearchoption, vControlName);
                        }
                        else
                        {
                            this.GetDataToValidate(vLstchargesListSc, vSearchoption, vControlName);
                            if (!string.IsNullOrEmpty(seChargeCodeFrom.Text))
                            {
                                if (!string.IsNullOrEmpty(seChargeCodeTo.Text))
                                {
                                    // Compares the filter's numeric codes rather than the editor
                                    // text. If either code is null the lifted comparison is false
                                    // and nothing is cleared; on failure the bound codes are reset
                                    // rather than the editors' Text.
                                    if (_BillAmendmentParamData.NFEESCODEFROM > _BillAmendmentParamData.NFEESCODETO)
                                    {
                                        this.ShowInformation("Charge Code From is greater than Charge Code To");
                                        _BillAmendmentParamData.NFEESCODEFROM = null;
                                        _BillAmendmentParamData.NFEESCODETO = null;
                                        break;
                                    }
                                }
                            }
                        }


                        break;
                    }

                case "txtBillNoFrom":
                case "txtBillNoTo":
                    {
                        // Bill-number editors use the "ClientName" list option.
                        vSearchoption = "ClientName";
                        if (VLstClientAndbillListSC == null)
                        {
                            this.GetDataToValidate(VLstClientAndbillListSC, vSearchoption, vControlName);
                        }
                        else
                        {
                            this.GetDataToValidate(VLstClientAndbillListSC, vSearchoption, vControlName);
                            if (!string.IsNullOrEmpty(txtBillNoFrom.Text))
                            {
                                if (!string.IsNullOrEmpty(txtBillNoTo.Text))
                                {
                                    // Numeric comparison of the bill strings. "120" against "95"
                                    // gives 120 > 95 and clears both, where an ordinal string
                                    // compare would not; a null bill string converts to 0.
                                    if (Convert.ToInt64(_BillAmendmentParamData.CBILLFROM) > Convert.ToInt64(_BillAmendmentParamData.CBILLTO))
                                    {
                                        this.ShowInformation("Bill No From is greater than Bill No To");
                                        txtBillNoFrom.Text = string.Empty;
                                        txtBillNoTo.Text = string.Empty;
                                        break;
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "txtClientNameFrom":
                case "txtClientNameTo":
                    {
                        // Client editors use the "ClientBoid" option, which also sets the filter's
                        // client codes when a match is found.
                        vSearchoption = "ClientBoid";
                        if (VLstClientAndbillListSC == null)
                        {
                            this.GetDataToValidate(VLstClientAndbillListSC, vSearchoption, vControlName);
                        }
                        else
                        {
                            this.GetDataToValidate(VLstClientAndbillListSC, vSearchoption, vControlName);
                            if (!string.IsNullOrEmpty(txtClientNameFrom.Text))
                            {
                                if (!string.IsNullOrEmpty(txtClientNameTo.Text))
                                {
                                    if (string.CompareOrdinal(txtClientNameFrom.Text.Trim(), txtClientNameTo.Text.Trim()) > 0)
                                    {
                                        this.ShowInformation("Client is greater than Client");
                                        txtClientNameFrom.Text = string.Empty;
                                        txtClientNameTo.Text = string.Empty;
                                        break;
                                    }
                                }
                            }
                        }

                        break;
                    }
            }
        }
        /// <summary>
        /// Shows the selected grid row in the detail group by making it that group's DataContext.
        /// Moving to no row keeps the last row shown.
        /// </summary>
        private void DgvIBillModification_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
                grp_ShowData.DataContext = e.NewItem as BillAmendmentDataSC;
        }

        /// <summary>
        /// Allows a zero manual rate only on rows whose applied rate is also zero. For example,
        /// NRATEAPPLIED 2.5 with a typed 0 resets the cell to null, NRATEAPPLIED 0 with a typed 0
        /// keeps 0, and any non-zero entry stays as typed.
        /// </summary>
        private void DgvIBillModificationView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Column.FieldName == "NMANUALRATE")
                {
                    double appliedRate = Convert.ToDouble(dgvBillAmendmentData.GetCellValue(e.RowHandle, "NRATEAPPLIED"));
                    if (Convert.ToDouble(e.Value) != 0)
                        return;
                    if (appliedRate != 0)
                    {
                        dgvBillAmendmentData.SetCellValue(e.RowHandle, "NMANUALRATE", null);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the row picked in the search panel into the filter field for the editor named by
        /// e.Identity. Each case casts to the list type loaded for that editor; charge codes are
        /// stored as int and bill numbers as strings.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                switch (Convert.ToString(e.Identity))
                {
                    case "seBranchFrom":
                        {
                            _BillAmendmentParamData.CBRANCHCODEFROM = ((BranchListSC)e.GridSelectedItem).CBRANCHCODE;
                            break;
                        }
                    case "seBranchTo":
                        {
                            _BillAmendmentParamData.CBRANCHCODETO = ((BranchListSC)e.GridSelectedItem).CBRANCHCODE;
                            break;
                        }
                    case "seFamilyFrom":
                        {
                            _BillAmendmentParamData.CFAMILYFROM = ((FamilyListSC)e.GridSelectedItem).CFAMILYCODE;
                            break;
                        }
                    case "seFamilyTo":
                        {
                            _BillAmendmentParamData.CFAMILYTO = ((FamilyListSC)e.GridSelectedItem).CFAMILYCODE;
                            break;
                        }
                    case "seISINFrom":
                        {
                            _BillAmendmentParamData.CISINFROM = ((IsinListSC)e.GridSelectedItem).CISINCODE;
                            break;
                        }
                    case "seISINTo":
                        {
                            _BillAmendmentParamData.CISINTO = ((IsinListSC)e.GridSelectedItem).CISINCODE;
                            break;
                        }
                    case "seChargeCodeFrom":
                        {
                            _BillAmendmentParamData.NFEESCODEFROM = Convert.ToInt32(((ChargesListSC)e.GridSelectedItem).NFEESCODE);
                            break;
                        }
                    case "seChargeCodeTo":
                        {
                            _BillAmendmentParamData.NFEESCODETO = Convert.ToInt32(((ChargesListSC)e.GridSelectedItem).NFEESCODE);
                            break;
                        }
                    case "txtBillNoFrom":
                        {
                            _BillAmendmentParamData.CBILLFROM = Convert.ToString(((ClientAndBillListSC)e.GridSelectedItem).NBILLNUMBER);
                            break;
                        }
                    case "txtBillNoTo":
                        {
                            _BillAmendmentParamData.CBILLTO = Convert.ToString(((ClientAndBillListSC)e.GridSelectedItem).NBILLNUMBER);
                            break;
                        }
                    case "txtClientNameFrom":
                        {
                            _BillAmendmentParamData.CCLIENTCODEFROM = ((ClientAndBillListSC)e.GridSelectedItem).CCLIENTBOID;
                            break;
                        }
                    case "txtClientNameTo":
                        {
                            _BillAmendmentParamData.CCLIENTCODETO = ((ClientAndBillListSC)e.GridSelectedItem).CCLIENTBOID;
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Rejects a From date outside the company's start and end dates, comparing only the date
        /// part; the message shows just the two years. Empty values pass.
        /// </summary>
        private void DtpFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                if ((Convert.ToDateTime(e.Value)).Date < Company.Current.DSTARTDATE || (Convert.ToDateTime(e.Value)).Date > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format(" Please Select between {0} and {1}", Company.Current.DSTARTDATE.Year, Company.Current.DENDDATE.Year);
                }
            }
        }
        /// <summary>
        /// Enter or Tab on the To date checks the bound DTODATE against the company period and, if
        /// it lies inside, starts the load check whose reply unlocks editing. Handled stays false,
        /// so the key keeps its normal effect.
        /// </summary>
        private void DtpToDate_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                if (_BillAmendmentParamData.DTODATE < Company.Current.DSTARTDATE || _BillAmendmentParamData.DTODATE > Company.Current.DENDDATE)
                {
                    e.Handled = false;
                    this.ShowInformation(string.Format(" Please Select between {0} and {1}", Company.Current.DSTARTDATE.Year, Company.Current.DENDDATE.Year));
                    return;
                }
                else
                {
                    this.IsLoading = true;
                    vTransactionsSrvClient.GetBillAmendLoadcheckAsync(_BillAmendmentParamData);
                }

            }
        }
        /// <summary>
        /// Shared search-button handler for every lookup editor, dispatched by the sender's name,
        /// which is also stored in vSeachOption for the list reply. Branch, family and ISIN open
        /// the panel from the cache when it is loaded. Client, charge code and bill number always
        /// fetch again via LoadData, whose reply opens the panel.
        /// </summary>
        private void seBranchFrom_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            if (e.Value != null)
            {
                string vControlName = vSeachOption = ((Control)sender).Name;
                // Nothing happens when the pressed button is disabled or the sender has no name.
                if (e.ButtonInfo.IsEnabled && vControlName != null)
                {
                    switch (vControlName)
                    {
                        case "seBranchFrom":
                        case "seBranchTo":
                            {
                                if (vLstBranchListSC != null)
                                {
                                    SearchAuditLogPanel(vLstBranchListSC, vControlName);
                                    break;
                                }
                                // cOption must be set before LoadData so the reply handler knows
                                // which list it received.
                                _BillAmendmentParamData.cOption = "BranchGroup";
                                LoadData();
                                break;
                            }
                        case "seFamilyFrom":
                        case "seFamilyTo":
                            {
                                if (vLstFamilyListSC != null)
                                {
                                    SearchAuditLogPanel(vLstFamilyListSC, vControlName);
                                    break;
                                }
                                _BillAmendmentParamData.cOption = "FamilyGroup";
                                LoadData();
                                break;
                            }
                        case "txtClientNameFrom":
                        case "txtClientNameTo":
                            {
                                _BillAmendmentParamData.cOption = "ClientBoid";
                                LoadData();
                                break;
                            }
                        case "seISINFrom":
                        case "seISINTo":
                            {
                                if (vLstIsinListSc != null)
                                {
                                    SearchAuditLogPanel(vLstIsinListSc, vControlName);
                                    break;
                                }
                                _BillAmendmentParamData.cOption = "ISINCode";
                                LoadData();
                                break;
                            }
                        case "seChargeCodeFrom":
                        case "seChargeCodeTo":
                            {
                                _BillAmendmentParamData.cOption = "ChargeCode";
                                LoadData();
                                break;
                            }
                        case "txtBillNoFrom":
                        case "txtBillNoTo":
                            {
                                _BillAmendmentParamData.cOption = "ClientName";
                                LoadData();
                                break;
                            }
                    }

                }

            }
        }

        /// <summary>
        /// Validates a lookup editor only for Internal or TextInput update sources, then runs
        /// ValidateSearchControl with the editor's name.
        /// </summary>
        private void seISINFrom_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.Internal || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
            {
                if (e.Value != null)
                {
                    // This local vSeachOption is separate from the field of the same name, which
                    // stays unchanged here.
                    string vSeachOption = ((Control)sender).Name;
                    ValidateSearchControl(vSeachOption);
                }
            }
        }
        #endregion

    }

}
