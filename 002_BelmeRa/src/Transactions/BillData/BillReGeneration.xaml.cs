/*
 * Loads accounts for a chosen bill date from the transactions service, then sends the user's
 * selected rows back to be regenerated or deleted. Leaving the date editor calls the date-check
 * service, whose reply fills the grid, keeps the full row list for the BOID search and decides
 * whether the CHK column shows. On save, the CRUD control runs ValidateData and SaveData, which
 * turns the selected rows into CSV text. For four depository ids that text goes through the
 * uploader, and its completion handler makes the save call. Every other depository sends the text
 * straight to the save service. Each async call adds its completion handler just before it runs,
 * and that handler removes itself on reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.DataControls;
using System.IO;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions.BillData
{
    /// <summary>
    /// Interaction logic for BillReGeneration.xaml
    /// </summary>
    public partial class BillReGeneration : BaseControl, IBaseControl
    {
        #region [ Global Declarations ]

        /// <summary>
        /// Created in the constructor and used by both the date check and the save; Dispose aborts
        /// it and sets it to null.
        /// </summary>
        TransactionsSrvClient RequisitionServiceObj = null;

        /// <summary>
        /// Full row list from the last date check. The BOID search filters from it and restores it.
        /// It is null until the first reply arrives.
        /// </summary>
        List<AccountCodeCheckRegenSC> _FilteredLst;
        /// <summary>
        /// Set only in the date-check reply. It ends up holding the rows whose trimmed CLDINVOICENO
        /// is longer than 10 characters.
        /// </summary>
        List<AccountCodeCheckRegenSC> _FilteredLstSCGST;

        private string FileName = string.Empty;
        /// <summary>
        /// Generated name for the uploaded file. The upload-completed handler copies it into
        /// CFILENAME.
        /// </summary>
        private string UploadedFileName = string.Empty;
        /// <summary>
        /// Holds the CSV text from the last SaveFile call.
        /// </summary>
        private string _filestring = string.Empty;

        #endregion

        #region [ Instantiation ]

        public BillReGeneration()
        {
            InitializeComponent();
            RequisitionServiceObj = ServiceFactory.GetTransactionsSrvClient();
            _BillGenerationParamData = new BillGenerationParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                dBillGenDate = DefaultValue.Date
            };
            // Save stays disabled until the grid setter receives a non-empty list.
            CRUDControl.SetEnable(ButtonType.Save, false);
            // CHK is shown only when the date check returns rows with long invoice numbers.
            dgvControl.Columns["CHK"].Visible = false;
        }

        #endregion

        #region [ Properties ]

        public BillGenerationParamSC _BillGenerationParamData
        {
            // Returns null if DataContext holds any other type.
            get { return base.DataContext as BillGenerationParamSC; }
            set { base.DataContext = value; }
        }



        /// <summary>
        /// Setting a non-empty list enables Save, but setting null or an empty list never disables
        /// it again.
        /// </summary>
        public List<AccountCodeCheckRegenSC> _DgvAccountCodeCheckRegenSC
        {
            get { return dgvControl.ItemsSource as List<AccountCodeCheckRegenSC>; }
            set
            {
                dgvControl.ItemsSource = value;

                if (value != null && value.Count > 0)
                {
                    CRUDControl.SetEnable(ButtonType.Save, true);
                }
            }
        }

        #endregion


        #region [ CRUD Methods ]

        /// <summary>
        /// Registered as the CRUD save function and always returns true. The result of the service
        /// call arrives later in a completion handler.
        /// </summary>
        private bool SaveData()
        {
            IsLoading = true;
            _BillGenerationParamData.CUCACT = "Ucc";
            // At this point CFILENAME holds the CSV text of the selected rows, not a file name.
            _BillGenerationParamData.CFILENAME = SaveFile();
            if (rdobtnRegenerate.IsChecked == true || rdobtnDelete.IsChecked == true)
            {
                // For these four depository ids the CSV goes through the uploader. Otherwise it is
                // sent inline in CFILENAME.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    string FilePath = "RegenNoClientCSVPath";
                    string FileInsertData = "RegenNoClientCSVData";
                    string servicepath = "RegenNoClientCSVPathServiceName";
                    
                    // Errors while writing the log line are swallowed so the upload still goes
                    // ahead.
                    try
                    {
                        WriteToFile(FilePath, servicepath, FileInsertData);
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    uploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FilePathKey");

                    uploader.Visibility = Visibility.Visible;
                    
                    UploadedFileName = string.Empty;
                    // Name is a yyyyMMddHHmmss timestamp, an underscore, a new GUID and ".txt".
                    UploadedFileName = UploadDataFile();
                    
                    // Queues the CSV text under the generated name. The save call waits until
                    // UploadControl_FileUploadCompleted fires.
                    uploader.AddItem(_BillGenerationParamData.CFILENAME, UploadedFileName, true);
                }
                else
                {
                    // Subscribed per call and removed in the completion handler, so repeated saves
                    // do not stack handlers.
                    RequisitionServiceObj.SaveBillRegenDataCompleted += new EventHandler<SaveBillRegenDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillRegenDataCompleted);
                    RequisitionServiceObj.SaveBillRegenDataAsync(_BillGenerationParamData, null);
                } 
            }
            else
            {
                // If neither option is chosen, a message is shown and its callback moves focus to
                // the delete option.
                ShowInformation("SELECT_CHECKBOX", new Action(SaveDataHandler));                
            }

            return true;
        }

        /// <summary>
        /// Returns false when no row is selected, when neither option is chosen, or when Delete is
        /// chosen and the loaded list contains a blocked row. Only one message is shown per
        /// failure.
        /// </summary>
        private bool ValidateData()
        {
            if (tableView.GetSelectedRows<AccountCodeCheckRegenSC>().Count > 0)
            {
                if (rdobtnRegenerate.IsChecked == false && rdobtnDelete.IsChecked == false)
                {
                    ShowInformation("SELECT_CHECKBOX", new Action(RegenerateHandler));
                    return false;
                }
            }
            else
            {
                ShowInformation("CAPTION_SELECT_ROW");
                return false;
            }

            // A non-zero count means the date check found at least one invoice number longer than
            // 10 characters.
            if (rdobtnDelete.IsChecked == true && _FilteredLstSCGST.Count > 0)
            {
                // Checks the whole loaded list, not only the selected rows. A row blocks deletion
                // when its trimmed invoice number exceeds 8 characters and its Metadata converts
                // to true; for example "INV123456" (9 characters) with Metadata true.
                var _FilteredLst2 = _FilteredLst.Where(m => m.CLDINVOICENO != null && m.CLDINVOICENO.Trim().Length > 8 && Convert.ToBoolean(m.Metadata)).ToList();
                if (_FilteredLst2.Count > 0)
                {
                    ShowInformation("ValidationBillNotDelete");
                    return false;
                }
            }

            return true;
        }

        private void rdobtnRegenerate_Checked(object sender, RoutedEventArgs e)
        {
            // Sets "N" when Regenerate is checked and "D" otherwise. Dispose shows this handler is
            // also attached to rdobtnDelete.Checked.
            _BillGenerationParamData.cAction = rdobtnRegenerate.IsChecked != true ? "D" : "N"; 
        }

        #endregion

        #region [ Control Events ]

        /// <summary>
        /// First rejects dates outside the current financial year, with a message naming both
        /// years. Only a LostFocus update then asks the service for rows. Updates from other
        /// sources stop after the range check.
        /// </summary>
        private void dtDate_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                // Casts e.Value to DateTime once its string form is non-empty.
                DateTime selectedDate = ((DateTime)e.Value).Date;
                if (selectedDate < Company.Current.DSTARTDATE || selectedDate > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Date must be within the financial year {0}-{1}.", Company.Current.DSTARTDATE.Year, Company.Current.DENDDATE.Year);
                    return;
                }

                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    IsLoading = true;
                    RequisitionServiceObj.GetBillRegenDatecheckCompleted += new EventHandler<GetBillRegenDatecheckCompletedEventArgs>(vTransactionsSrvClient_GetBillRegenDatecheckCompleted);
                    RequisitionServiceObj.GetBillRegenDatecheckAsync(_BillGenerationParamData, null);
                }
            }
        }

        void vTransactionsSrvClient_GetBillRegenDatecheckCompleted(object sender, GetBillRegenDatecheckCompletedEventArgs e)
        {
            IsLoading = false;

            // A new delegate built from the same target and method compares equal, so this removes
            // the one added before the call.
            RequisitionServiceObj.GetBillRegenDatecheckCompleted -= new EventHandler<GetBillRegenDatecheckCompletedEventArgs>(vTransactionsSrvClient_GetBillRegenDatecheckCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            List<string> Counter = new List<string>();
            BillGenerationParamSC objerr = new BillGenerationParamSC();

            // The reply is a compressed, serialized ListContainer; index 0 of each type is read.
            // The string list needs at least two entries for Counter[1].
            ListContainer lst = Decompressor.DeSerialize<ListContainer>(e.Result);
            Counter = lst.GetSourceOfType<List<string>>(0);
            lblErr.Label = Counter[1];
            objerr = lst.GetSourceOfType<BillGenerationParamSC>(0);
            // Copies three flags from the service's parameter object onto the bound one, so the
            // later save sends them back.
            _BillGenerationParamData.CENABLEBSDABILLING = objerr.CENABLEBSDABILLING;
            _BillGenerationParamData.CINCLUDECDSLCHG = objerr.CINCLUDECDSLCHG;
            _BillGenerationParamData.CMERGECOURIERCHARGES = objerr.CMERGECOURIERCHARGES;
            _DgvAccountCodeCheckRegenSC = lst.GetSourceOfType<List<AccountCodeCheckRegenSC>>(0);

            // The stored list is the same list object the grid shows, not a copy.
            _FilteredLst = _DgvAccountCodeCheckRegenSC;
            _FilteredLstSCGST = new List<AccountCodeCheckRegenSC>();
            dgvControl.Columns["CHK"].Visible = false;

            if (_FilteredLst != null)
            {
                // If no row has an invoice number, the filtered list stays empty and CHK stays
                // hidden.
                _FilteredLstSCGST = _FilteredLst.Where(m => m.CLDINVOICENO != null).ToList();

                if (_FilteredLstSCGST.Count > 0)
                {
                    // For example, "INV12345678" trims to 11 characters, so it passes this filter
                    // and CHK is shown.
                    _FilteredLstSCGST = _FilteredLst.Where(m => m.CLDINVOICENO != null && m.CLDINVOICENO.Trim().Length > 10).ToList();

                    if (_FilteredLstSCGST.Count > 0)
                    {
                        dgvControl.Columns["CHK"].Visible = true;
                    }
                }
            }

        }

        #endregion


        #region [ Logic ]

        /// <summary>
        /// Passed as the callback to the message shown in SaveData.
        /// </summary>
        private void SaveDataHandler()
        {
            BaseControl.SetFocus(rdobtnDelete);
        }

        /// <summary>
        /// Passed as the callback to the message shown in ValidateData.
        /// </summary>
        private void RegenerateHandler()
        {
            BaseControl.SetFocus(rdobtnDelete);
        }

        /// <summary>
        /// Appends one line, "key | dd-MM-yyyy | HH:mm:ss | data", to a daily file in the
        /// application base folder. The file is named from servicePath plus the date as yyyy-MM-dd
        /// and ".txt".
        /// </summary>
        private void WriteToFile(string filePath, string servicePath, string insertData)
        {
            string line = filePath + " | " + DateTime.Today.ToString("dd-MM-yyyy") + " | " + DateTime.Now.ToString("HH:mm:ss") + " | " + insertData;
            string logFile = AppDomain.CurrentDomain.BaseDirectory + "\\" + servicePath + DateTime.Today.ToString("yyyy-MM-dd") + ".txt";

            // Opening with FileMode.Append creates a missing file. FileShare.ReadWrite lets other
            // handles keep the file open at the same time.
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(logFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(line);
                writer.Close();
            }
        }

        /// <summary>
        /// Stores the name in FileName and returns it. Each call makes a new name.
        /// </summary>
        private string UploadDataFile()
        {
            FileName = string.Format("{0:yyyyMMddHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".txt");
            return FileName;
        }

        /// <summary>
        /// Builds one CSV line per selected row: seven fields and a trailing empty field. Lines are
        /// joined by newlines, with a final newline added; an empty selection yields just one
        /// newline.
        /// </summary>
        private string SaveFile()
        {
            _filestring = string.Empty;
            IList<AccountCodeCheckRegenSC> selectedRows = tableView.GetSelectedRows<AccountCodeCheckRegenSC>();

            string[] csvLines = selectedRows.Select(m => MyMethods.GetCSV(new object[]
            {
                m.CCLIENTBOID,
                m.CCLIENTNAME,
                m.CBILLNUMBER,
                m.DSTARTTRANSACTIONDATE,
                m.DENDTRANSACTIONDATE,
                m.NBILLAMOUNT,
                m.CCLIENTSTATUS,
                ""
            })).ToArray();

            _filestring = string.Format("{0}{1}", string.Join(Environment.NewLine, csvLines), Environment.NewLine);
            return _filestring;
        }

        /// <summary>
        /// Filters the loaded list by case-sensitive substring match on CCLIENTBOID, and an empty
        /// entry restores the full list. With no match, the grid empties and the editor is marked
        /// invalid with a message key. Assigning a filtered list never changes _FilteredLst.
        /// </summary>
        private void txtSearchBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (_FilteredLst != null)
            {
                string strclientboid = Convert.ToString(e.Value);
                if (_DgvAccountCodeCheckRegenSC != null)
                {
                    if (!string.IsNullOrWhiteSpace(strclientboid))
                    {
                        _DgvAccountCodeCheckRegenSC = _FilteredLst;
                        _DgvAccountCodeCheckRegenSC = _DgvAccountCodeCheckRegenSC.Where(x => x.CCLIENTBOID.Contains(strclientboid)).ToList();
                        if (_DgvAccountCodeCheckRegenSC.Count == 0)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "MESGLENGTHON";
                        }
                    }
                    else
                    {
                        _DgvAccountCodeCheckRegenSC = _FilteredLst;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the returned List&lt;ClientStatusSC&gt; in the error grid. A success message is
        /// shown only when the fourth string is non-empty, so the service must return at least four
        /// strings.
        /// </summary>
        private void vTransactionsSrvClient_SaveBillRegenDataCompleted(object sender, SaveBillRegenDataCompletedEventArgs e)
        {
            IsLoading = false;

            RequisitionServiceObj.SaveBillRegenDataCompleted -= new EventHandler<SaveBillRegenDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillRegenDataCompleted);

            if (e.Error != null)
            {
                var res = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<string> Counter = new List<string>();
            ListContainer lst = Decompressor.DeSerialize<ListContainer>(e.Result);
            dgvErrorControl.ItemsSource = lst.GetSourceOfType<List<ClientStatusSC>>(0);
            Counter = lst.GetSourceOfType<List<string>>(0);
            if (!string.IsNullOrEmpty(Counter[3])) ShowSavedSuccessfully(Counter[3]);
        }

        /// <summary>
        /// Replaces the CSV text in CFILENAME with the uploaded file's name, sends the save and
        /// hides the uploader again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;

            _BillGenerationParamData.CFILENAME = UploadedFileName;

            RequisitionServiceObj.SaveBillRegenDataCompleted += new EventHandler<SaveBillRegenDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillRegenDataCompleted);
            RequisitionServiceObj.SaveBillRegenDataAsync(_BillGenerationParamData, null);
            uploader.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region [ IDisposable ]

        /// <summary>
        /// Aborts any pending call before removing handlers, then sets the client to null so this
        /// block runs only once.
        /// </summary>
        public void Dispose()
        {
            if (RequisitionServiceObj != null)
            {
                RequisitionServiceObj.Abort();
                RequisitionServiceObj.SaveBillRegenDataCompleted -= new EventHandler<SaveBillRegenDataCompletedEventArgs>(vTransactionsSrvClient_SaveBillRegenDataCompleted);
                RequisitionServiceObj.GetBillRegenDatecheckCompleted -= new EventHandler<GetBillRegenDatecheckCompletedEventArgs>(vTransactionsSrvClient_GetBillRegenDatecheckCompleted);
                RequisitionServiceObj = null;
            }
            dtDate.Validate -= new ValidateEventHandler(dtDate_Validate);
            rdobtnDelete.Checked -= new RoutedEventHandler(rdobtnRegenerate_Checked);
        }

        #endregion

        #region [ IBaseControl ]

        /// <summary>
        /// Gets the title of this control.
        /// </summary>
        /// <returns>returns title of this control.</returns>
        public string GetTitle()
        {
            // Key used as the tab title.
            return "RegenerationOfBillsData";
        }

        public Operations GetCRUDControl()
        {
            return CRUDControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Intializes the Save and Delete handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            // Registers validation and save with the CRUD control, which is expected to validate
            // before saving.
            CRUDControl.SaveFunc = SaveData;
            CRUDControl.ValidateFunc = ValidateData;
        }

        /// <summary>
        /// Gets the control which receive focus when the tab is activated.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-depository companies start on the depository list; others start on the
                // date.
                if (Company.IsMultiDP)
                    return cmbDpList;

                return dtDate;
            }
        }

        /// <summary>
        /// Gets the object of implemented control to load and save parameters.
        /// </summary>
        /// <returns>returns object of implemented control.</returns>
        public object GetExcelParameters()
        {
            // This screen has no Excel parameters.
            return null;
        }
        #endregion
    }
}
