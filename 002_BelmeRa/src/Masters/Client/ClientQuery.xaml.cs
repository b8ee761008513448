/*
 * A WPF screen for building client queries: the user picks client columns and optional criteria,
 * queries matching clients from the masters service, opens one client's detail lists and exports
 * the results to Excel. The constructor starts a chain of calls: the column list loads
 * asynchronously, and then a saved column layout is fetched and used to mark columns as selected.
 * The Refresh and Excel actions of the Operations control both send the same criteria object to
 * GetQueryClientsAsync. An Isexcel flag on that object tells the shared completion handler whether
 * to fill the client grid or to cache the detail lists and build a workbook. The column, query,
 * details and help calls attach their completion handler just before the call, and each handler
 * detaches itself when it runs.
 */
using BelmeRa.MainReportRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using AppControls;
using System.Windows.Controls;
using BelmeRa.DataControls;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using System.IO;
using System.Text;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ClientQuery.xaml
    /// </summary>
    public partial class ClientQuery : BaseControl, IBaseControl
    {
        #region Service Initialization
        /// <summary>
        /// Serves the initial column list and the F2 lookup lists; it is created once in the
        /// constructor and lives until Dispose.
        /// </summary>
        MastersSrvClient _MasterSrvClient;
        /// <summary>
        /// Replaced by a fresh client on every display or Excel query and then reused by the
        /// double-click details call, so that call relies on a query having run first, which is
        /// also what puts rows into dgvClientData.
        /// </summary>
        MastersSrvClient _MasterQueryClient;
        /// <summary>
        /// Saves and loads the selected-column layout; its two completion handlers are attached in
        /// the constructor and stay attached until Dispose.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        #endregion

        #region Fields

        /// <summary>
        /// Every queryable column as returned by the service. SELECTCOL marks the ones chosen for
        /// output. The display and Excel queries, layout saving and layout restore all read or set
        /// that flag, and OnClear resets it along with each column's criteria and query value.
        /// </summary>
        List<ClientQueryColumnsSC> clientQueryColumns = null;
        /// <summary>
        /// Rows of the last display query, each a map from column name to value;
        /// DownloadFileAsExcel builds the client sheet from these rows, not from the Excel
        /// response.
        /// </summary>
        List<Dictionary<string, object>> clientdata = null;
        /// <summary>
        /// The column row that was current when F2 was pressed; its column_name decides which
        /// lookup list is opened.
        /// </summary>
        ClientQueryColumnsSC focusedData = null;
        /// <summary>
        /// Detail lists filled either by the double-click details call or by an Excel query. Both
        /// fill them from the same container slots: 0 into clientTableDetails, 1 into
        /// clientTableDetails1, 2 into clientTableDetails3, 3 into clientTableDetails4, 4 into
        /// clientTableDetails5 and 5 into clientTableDetails2.
        /// </summary>
        List<ClientQueryDetailsSC> clientTableDetails = null;
        List<ClientQueryDetailsSC> clientTableDetails1 = null;
        List<AmcFeeDetailsSC> clientTableDetails2 = null;
        List<ClientQueryDetailsSC> clientTableDetails3 = null;
        List<ClientNomineeSC> clientTableDetails4 = null;
        List<ClientGRNomineeSC> clientTableDetails5 = null;
        /// <summary>
        /// The Excel options chosen in PopulateData; DownloadFileAsExcel reads it to decide whether
        /// the client sheet is written.
        /// </summary>
        List<ClientQueryDataSC> lstclientdata = null;
        int focusrowIndex;
        List<LayoutImageSC> lstLayout = null;
        /// <summary>
        /// Set to false on F2 so that the next validation of a columns-grid row skips its criteria
        /// check; ValidateRow sets it back to true each time it runs.
        /// </summary>
        bool iscolTabFirstEntry = true;

        /// <summary>
        /// Passed as the first two arguments to SaveLayoutDetailsAsync on both layout save paths,
        /// the direct CSV save and the save after upload.
        /// </summary>
        string ctemplateName = "ClientQuery", cSpName = "saveClienQueryfields";

        #endregion

        public ClientQuery()
        {
            InitializeComponent();
           
            _MasterSrvClient = ServiceFactory.GetMastersSrvClient();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // The layout handlers are attached here once; GetLayoutDetails removes and re-adds its
            // own handler, which still leaves exactly one subscription.
            _MainReportSrvClient.SaveLayoutDetailsCompleted += new EventHandler<SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);
            _MainReportSrvClient.GetLayoutDetailsCompleted += new EventHandler<GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);

            // Starts the criteria at the current firm and the company's start and end dates. This
            // object becomes the DataContext, and it is the object both queries send to the
            // service.
            mClientQueryDataSC = new ClientQueryDataSC {  NONE = false, NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };

            // Picks made in the search panel are written into the query value of the focused
            // column row.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Starts the async column load. Its completion then requests the saved layout, so the
            // layout is applied only after clientQueryColumns exists.
            btnColumns_Click();
                     
            GetTitle();
            // Excel stays disabled until a display query returns rows.
            btnSave.SetEnable(ButtonType.Excel,false);

            // The fee details grid and its tab are shown only when the company's NDPID is 33300;
            // PopulateData offers the Fee Details Excel option under the same test.
            if (Company.Current.NDPID == 33300)
            {
                dgvFeeDetails.Visibility = Visibility.Visible;
                tiFeeDetails.Visibility = Visibility.Visible;
            }
            else
            {
                dgvFeeDetails.Visibility = Visibility.Collapsed;
                tiFeeDetails.Visibility = Visibility.Collapsed;
            }
            PopulateCombo();
            
            this.Loaded += new RoutedEventHandler(ClientQuery_Loaded);
            
        }

        // Collection to bind the client columns grid.
        List<ClientQueryDataSC> mlistClientQueryDataSC
        {
            get; set;
        }

        // Contains all the columns which can be queried.
        private List<ClientQueryColumnsSC> QueryColumns
        {
            get; set;
        }

        private List<ClientQueryHelpSC> mClientQueryHelpSC
        {
            get; set;
        }

        // Data Context of the form.
        public ClientQueryDataSC mClientQueryDataSC
        {
            // IsValidationError and PopulateData send this object to the service, and
            // GenerateReportHeader reads its criteria for the Excel title. It is null whenever the
            // DataContext holds anything else, including after Dispose sets it to null.
            get
            {
                return this.DataContext as ClientQueryDataSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public ObservableCollection<ClientQueryColumnsSC> _ClientQueryColumnList
        {
            get
            {
                // Casts the grid's ItemsSource, so it returns null before the columns load and
                // assumes the source was set through this setter as an ObservableCollection.
                return (ObservableCollection<ClientQueryColumnsSC>)dgvClientColumns.ItemsSource;
            }
            set
            {
                this.dgvClientColumns.ItemsSource = value;
            }
        }

        void ClientQuery_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void WriteLog(string pcFunctionName, string pcFileName, string pcData)
        {
            // Each line holds the function name, today's date, the current date and time, and the
            // data.
            string logData = pcFunctionName + " :: " + DateTime.Today.ToString() + "  " + DateTime.Now.ToString() + "   " + pcData;
            // Appends to Logs\Log_ followed by pcFileName and the day as ddMMyyyy, under the
            // application folder. FileMode.Append creates the file if it is missing, but the Logs
            // folder must exist or File.Open throws DirectoryNotFoundException. That exception is
            // an IOException, which BtnSave_Click catches.
            using (var logWriter = new StreamWriter((Stream)System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "Logs\\Log_" + pcFileName + DateTime.Today.ToString("ddMMyyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                logWriter.WriteLine(logData);
                logWriter.Close();
            }

        }

        #region Layout

        /// <summary>
        /// Built by BtnSave_Click: one &lt;name&gt;name&lt;/name&gt; element per selected column,
        /// joined with commas.
        /// </summary>
        string cLayoutDetails = String.Empty;
        string strFilePath = string.Empty;
        /// <summary>
        /// Shared between BtnSave_Click, which sets it before starting the upload, and
        /// UploadControl_FileUploadCompleted, which saves it as the layout value.
        /// </summary>
        string cUploadFileName = string.Empty;

        private string GetFilePath()
        {
            // The GUID keeps file names distinct even when two saves fall in the same folder. The
            // folder part is the date and time as yyyyMMddHHmmss.
            strFilePath = string.Format("Layout/Layout_{0:yyyyMMddHHmmss}/{1}", DateTime.Now, Guid.NewGuid().ToString() + ".zip");
            // The same path is kept in strFilePath; BtnSave_Click stores it in cUploadFileName for
            // the upload completion handler.
            return strFilePath;
        }

        /// <summary>
        /// To Get Layout Details from the database.....
        /// </summary>
        public void GetLayoutDetails()
        {
            // Removing before adding keeps exactly one subscription, so the handler runs once per
            // response even if this method is called again.
            _MainReportSrvClient.GetLayoutDetailsCompleted -= new EventHandler<GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);
            _MainReportSrvClient.GetLayoutDetailsCompleted += new EventHandler<GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);
            // The response is handled by _MainReportSrvClient_GetLayoutDetailsCompleted, which
            // reads list 0 as LayoutImageSC items and marks the saved columns as selected.
            _MainReportSrvClient.GetLayoutDetailsAsync(3, null);
        }

        /// <summary>
        /// To Save the selected columns as the layout....
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only selected columns go into the layout; with none selected the layout text is
            // empty.
            IList<ClientQueryColumnsSC> CThirdpartygrid = clientQueryColumns.Where(k => k.SELECTCOL == true).ToList();
            // With CCLIENTBOID and CBRANCHCODE selected this gives
            // <CCLIENTBOID>CCLIENTBOID</CCLIENTBOID>,<CBRANCHCODE>CBRANCHCODE</CBRANCHCODE>. The
            // restore handler splits on commas and reads the name between the first '<' and '>'.
            cLayoutDetails = string.Join(",", CThirdpartygrid.Select(k => string.Format("{0}", "<" + k.column_name + ">" + k.column_name + "</" + k.column_name + ">")));
            cLayoutDetails = string.Join(System.Environment.NewLine, new string[] { cLayoutDetails });

            // For these four NDPID values the layout text is uploaded as a file, and the layout is
            // saved later from UploadControl_FileUploadCompleted using the uploaded file's path.
            // For any other value the text is turned into CSV and saved at once.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Log failures from a missing folder or denied access are swallowed, so logging
                // never stops the save.
                try
                {
                    WriteLog("BtnSave", "Layout_", "Before Upload");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                // The upload goes through FileTransferHandler.ashx; the control stays visible
                // while it runs and is hidden again when the upload completes.
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileTransferHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;
                cUploadFileName = string.Empty;
                // A fresh path is made for each save. It must be in cUploadFileName before the
                // upload finishes, because the completion handler reads it there.
                cUploadFileName = GetFilePath();
                uploadControl.AddItem(cLayoutDetails, cUploadFileName, true);
            }
            else
            {
                // On this path the result of GenerateCSVFile is saved, not the raw layout text.
                string generatedcLayoutDetails = BLL.UploadFileBLL.GenerateCSVFile(cLayoutDetails);
                _MainReportSrvClient.SaveLayoutDetailsAsync(ctemplateName, cSpName, generatedcLayoutDetails, null);
            }

        }
        #endregion


        #region Methods

        private void OpenSearchPanel(object source, string identity)
        {
            // Initialize must come before ShowSearchPanel. The identity comes back in
            // RowSearchedArgs and decides how the picked item is read.
            SearchPanel.Initialize(source, identity);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Each branch writes into the cqueryvalue cell of the row that is focused when the pick
        /// arrives, then commits the edit so the value reaches the bound column item that the query
        /// reads.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Branch.
            if (e.Identity.ToString() == "Branch")
            {
                BranchMasterSC branchData = (BranchMasterSC)e.GridSelectedItem;
                if (branchData != null)
                {
                    string cbranchcode = Convert.ToString(branchData.CBRANCHCODE);
                    // Only the branch code is written, not the name.
                    this.dgvClientColumns.SetCellValue(this.dgvClientView.FocusedRowHandle, "cqueryvalue", cbranchcode);
                    this.dgvClientView.CommitEditing();
                }
            }

                // Family.
            else if (e.Identity.ToString() == "Family")
            {
                FamilyMasterSC familyData = (FamilyMasterSC)e.GridSelectedItem;
                if (familyData != null)
                {
                    string ccode = Convert.ToString(familyData.CFAMILYCODE);
                    this.dgvClientColumns.SetCellValue(this.dgvClientView.FocusedRowHandle, "cqueryvalue", ccode);
                    this.dgvClientView.CommitEditing();
                }
            }

            else if (e.Identity.ToString() != "ClientID"
                && e.Identity.ToString() != "DPC1ClientID"
                && e.Identity.ToString() != "DPC2ClientID"
                && e.Identity.ToString() != "Scheme1ClientID"
                && e.Identity.ToString() != "Scheme2ClientID")
            {
                // Lookups opened from GetClientQueryHelp carry an empty identity and land here.
                // Their rows are dictionaries, and the last value the dictionary enumerates is
                // used as the code. The client id identities listed above write nothing.
                Dictionary<string, object> ccode = (Dictionary<string, object>)e.GridSelectedItem;
                if (ccode != null)
                {
                    string PartyCode = Convert.ToString(ccode.Values.Last());
                    this.dgvClientColumns.SetCellValue(this.dgvClientView.FocusedRowHandle, "cqueryvalue", PartyCode);
                    this.dgvClientView.CommitEditing();
                }
            }
        }

        /// <summary>
        /// Initializes this instance with all relevant data.
        /// </summary>
        private void btnColumns_Click()
        {
            // The loading flag stays on until the column list returns.
            base.IsLoading = true;

            _MasterSrvClient.GetClientQueryColumnsCompleted += new EventHandler<GetClientQueryColumnsCompletedEventArgs>(_MasterSrvClient_GetClientQueryColumnsCompleted);
            // The response lands in _MasterSrvClient_GetClientQueryColumnsCompleted, which
            // unsubscribes before doing anything else, so each call here gets one callback.
            _MasterSrvClient.GetClientQueryColumnsAsync(0, "", "TransactionsTable", "", null);
            
            btnSave.SetEnable(ButtonType.Display, true);
        }

        private void PopulateCombo()
        {
            // Each entry uses one string for both display and value; several of them, such as
            // Client Grid and POA Grid, match the cCheckValue strings PopulateData uses.
            var cExcelValues = new ComboBoxSource();
            cExcelValues.Add(new ComboBoxData()
            {
                DisplayMember = "Client Grid",
                CValueMember = "Client Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "Demat Grid",
                CValueMember = "Demat Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "Nominee Grid",
                CValueMember = "Nominee Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "Grandient Nominee Grid",
                CValueMember = "Grandient Nominee Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "POA Grid",
                CValueMember = "POA Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "SMS Grid",
                CValueMember = "SMS Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "Holdings Grid",
                CValueMember = "Holdings Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "Fee Details Grid",
                CValueMember = "Fee Details Grid"
            });
            cExcelValues.Add(new ComboBoxData()
            {
                 DisplayMember = "CDSL Fee Details Grid",
                CValueMember = "CDSL Fee Details Grid"
            });

            // To Bind the Values to Combobox Dropdown List

            ccboexcelselction.ItemsSource = cExcelValues;
        }

        private void EnabledRibbonButtons(bool Value)
        {
            MyControlManager.IsEnabled(this, "RibbonControl", Value);
        }

        /// <summary>
        /// Clear all the controls on this screen.
        /// </summary>		
        public void ClearBeforeRefresh()
        {
            // Columns are removed along with the rows, so the next result starts with no columns
            // left over from the previous one.
            this.dgvClientData.ItemsSource = null;
            this.dgvClientData.Columns.Clear();

            this.dgvTableDetails.ItemsSource = null;
            this.dgvClientDetails.ItemsSource = null;
            this.dgvTableDetails2.ItemsSource = null;

            // GetQueryClientsCompleted adds a count summary on each display query; clearing here
            // keeps those summaries from piling up.
            this.dgvClientData.TotalSummary.Clear();
        }

        /// <summary>
        /// Builds up to seven sheets in one DataSet. For each sheet, the matching grid supplies the
        /// column settings and dictColumns maps the table name to a label; the header text is added
        /// under TITLE_EXCEL. Any exception, including a row whose values don't fit the columns,
        /// ends the export with a service error message and no file.
        /// </summary>
        private void DownloadFileAsExcel(string xmlData)
        {
            DataSet dsretdatatable = new DataSet();
            DataTable dtclientdetails = new DataTable() { TableName = "Client Details" };
            DataTable dtDematdetails = new DataTable() { TableName = "Demat Details" };
            DataTable dtNomineedetails = new DataTable() { TableName = "Nominee Details" };
            DataTable dtGrNomineedetails = new DataTable() { TableName = "Guardian Nominee Details" };
            DataTable dtPoadetails = new DataTable() { TableName = "Power of Attorney Details" };
            DataTable dtSmsdetails = new DataTable() { TableName = "Sms Details" };
            DataTable dtHolddetails = new DataTable() { TableName = "Holding Details" };
            try
            {
                Dictionary<string, string> dictColumns = new Dictionary<string, string>();
                Dictionary<string, List<ExcelColumnSettings>> tableData = new Dictionary<string, List<ExcelColumnSettings>>();

                // lstclientdata is set by PopulateData, which runs before this through the Excel
                // query.
                var lstexcelselect = lstclientdata.Where(p => p.cExcelSelValue == true).Select(p => p).ToList();

                #region First Table
                // Only the client sheet checks the Excel choice; the sheets below depend only on
                // whether their lists hold rows.
                if (clientdata != null && lstexcelselect.Any(p => p.cCheckValue == "Client Grid") == true)
                {
                    if (clientdata.Count > 0)
                    {
                        if (clientdata != null)
                        {
                            foreach (string strColumn in clientdata[0].Keys)
                            {
                                // Column types come from the first row: a blank or null value
                                // gives string, and anything else gives its runtime type. For a
                                // first row {CCLIENTBOID: "X1", NBAL: 5.5m, CNAME: ""} the columns
                                // are string, decimal, string. A later row whose NBAL can't be
                                // stored as a decimal makes Rows.Add throw.
                                if (String.IsNullOrWhiteSpace(Convert.ToString(clientdata[0][strColumn])))
                                {
                                    DataColumn column = dtclientdetails.Columns.Add(strColumn, typeof(string));
                                }
                                else
                                {
                                    DataColumn column = dtclientdetails.Columns.Add(strColumn, clientdata[0][strColumn].GetType());
                                }
                            }
                        }
                        // Values are added by position, so each row's dictionary must enumerate
                        // its values in the same order as the first row's keys.
                        foreach (var items in clientdata)
                            dtclientdetails.Rows.Add(items.Values.ToArray());
                        if (dtclientdetails != null)
                        {
                            if (dtclientdetails.Rows.Count > 0)
                            {
                                dsretdatatable.Tables.Add(dtclientdetails);
                                tableData.Add(dtclientdetails.TableName, GetColumnSettings(dgvClientData));
                                dictColumns.Add(dtclientdetails.TableName, "Client");
                            }
                        }
                    }
                }
                #endregion
                #region Second Table
                // One pass over the properties of ClientQueryDetailsSC builds the columns of three
                // sheets. A property is added to the Demat, Nominee or POA table when
                // dgvClientDetails, dgvTableDetails or dgvTableDetails2 has a column with its
                // name. Columns follow the order in which TypeDescriptor returns the properties.
                PropertyDescriptorCollection properties2 = TypeDescriptor.GetProperties(typeof(ClientQueryDetailsSC));
                for (int i = 0; i < properties2.Count; i++)
                {
                    PropertyDescriptor property2 = properties2[i];

                    if (property2.PropertyType.IsGenericType)
                    {
                        // DataColumn does not accept Nullable<T>, so the underlying type T is
                        // used. The continue keeps the same property from being added a second
                        // time by the non-nullable checks below.
                        if (property2.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        {
                            if (dgvClientDetails.Columns.Any(q => q.FieldName == property2.Name))
                            {
                                DataColumn column1 = dtDematdetails.Columns.Add(property2.Name, property2.PropertyType.GetGenericArguments()[0]);
                            }

                            if (dgvTableDetails.Columns.Any(q => q.FieldName == property2.Name))
                            {
                                DataColumn column2 = dtNomineedetails.Columns.Add(property2.Name, property2.PropertyType.GetGenericArguments()[0]);
                            }
                            if (!dgvTableDetails2.Columns.Any(q => q.FieldName == property2.Name))
                            {
                                continue;
                            }
                            DataColumn column3 = dtPoadetails.Columns.Add(property2.Name, property2.PropertyType.GetGenericArguments()[0]);
                            continue;
                        }
                    }
                    if (dgvClientDetails.Columns.Any(q => q.FieldName == property2.Name))
                    {
                        DataColumn column1 = dtDematdetails.Columns.Add(property2.Name, property2.PropertyType);
                    }

                    if (dgvTableDetails.Columns.Any(q => q.FieldName == property2.Name))
                    {
                        DataColumn column2 = dtNomineedetails.Columns.Add(property2.Name, property2.PropertyType);
                    }
                    if (dgvTableDetails2.Columns.Any(q => q.FieldName == property2.Name))
                    {
                        DataColumn column3 = dtPoadetails.Columns.Add(property2.Name, property2.PropertyType);

                    }


                }
                if (clientTableDetails != null)
                {
                    if (clientTableDetails.Count > 0)
                    {
                        // Rows.Add fills columns by position, so the Demat table's columns, in
                        // property order, must line up with these twelve values. The table also
                        // needs at least twelve columns, or Rows.Add throws.
                        foreach (var items in clientTableDetails)
                            dtDematdetails.Rows.Add(new object[] {items.CCLIENTBOID, items.cHolder, items.CMASTERPOAID, items.cpoaid,
                                items.cPoaName, items.dSetupDate, items.dFromDate, items.dToDate, items.cPoaOp, items.cPoaGb,items.cPoaSt,items.cPoaRem});
                        dsretdatatable.Tables.Add(dtDematdetails);
                        tableData.Add(dtDematdetails.TableName, GetColumnSettings(dgvClientDetails));
                        dictColumns.Add(dtDematdetails.TableName, "Demat");
                    }
                }
                if (clientTableDetails1 != null)
                {
                    if (clientTableDetails1.Count > 0)
                    {
                        // Five fee fields per row go into the Nominee table, again matched by
                        // position against its columns.
                        foreach (var items in clientTableDetails1)
                            dtNomineedetails.Rows.Add(new object[] {items.CCLIENTBOID, items.cFeescode, items.cFeesdescription,items.dFeeFromDate,items.dFeeToDate});
                        dsretdatatable.Tables.Add(dtNomineedetails);
                        tableData.Add(dtNomineedetails.TableName, GetColumnSettings(dgvTableDetails));
                        dictColumns.Add(dtNomineedetails.TableName, "Nominee");
                    }
                }
                if (clientTableDetails2 != null)
                {
                    if (clientTableDetails2.Count > 0)
                    {
                        // Fee rows from clientTableDetails2 fill the Guardian Nominee Details
                        // table. Its columns come from the AmcFeeDetailsSC properties that
                        // dgvFeeDetails shows, and they are built only when there are rows.
                        PropertyDescriptorCollection properties8 = TypeDescriptor.GetProperties(typeof(AmcFeeDetailsSC));
                        for (int i = 0; i < properties8.Count; i++)
                        {
                            PropertyDescriptor property8 = properties8[i];

                            if (property8.PropertyType.IsGenericType)
                            {
                                if (property8.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                                {

                                    if (dgvFeeDetails.Columns.Any(q => q.FieldName == property8.Name))
                                    {
                                        dtGrNomineedetails.Columns.Add(property8.Name, property8.PropertyType.GetGenericArguments()[0]);
                                    }
                                    continue;
                                }
                            }
                            if (dgvFeeDetails.Columns.Any(q => q.FieldName == property8.Name))
                            {
                                DataColumn column1 = dtGrNomineedetails.Columns.Add(property8.Name, property8.PropertyType);
                            }
                        }
                        foreach (var items in clientTableDetails2)
                            dtGrNomineedetails.Rows.Add(new object[] {items.CCLIENTBOID, items.cFeescode, items.cFeesdescription,items.dFeeFromDate,items.dFeeToDate});
                        dsretdatatable.Tables.Add(dtGrNomineedetails);
                        tableData.Add(dtGrNomineedetails.TableName, GetColumnSettings(dgvFeeDetails));
                        dictColumns.Add(dtGrNomineedetails.TableName, "Gardian Nominee");
                    }
                }
                if (clientTableDetails3 != null)
                {
                    if (clientTableDetails3.Count > 0)
                    {
                        // Three SMS fields per row fill the POA Details table by position, against
                        // the columns built from dgvTableDetails2.
                        foreach (var items in clientTableDetails3)
                            dtPoadetails.Rows.Add(new object[] {items.CCLIENTBOID, items.NSMSOUTPUTTYPE, items.CSMSOUTPUTDESC});
                        dsretdatatable.Tables.Add(dtPoadetails);
                        tableData.Add(dtPoadetails.TableName, GetColumnSettings(dgvTableDetails2));
                        dictColumns.Add(dtPoadetails.TableName, "POA");
                    }
                }
                #endregion
                #region Third Table
                // The SMS sheet takes its columns from the ClientNomineeSC properties that
                // dgvTableDetails4 shows. It reads each row's values by reflection rather than
                // from a fixed field list, so the values always match the columns.
                PropertyDescriptorCollection properties3 = TypeDescriptor.GetProperties(typeof(ClientNomineeSC));
                if (clientTableDetails4 != null)
                {
                    if (clientTableDetails4.Count != 0)
                    {
                        for (int i = 0; i < properties3.Count; i++)
                        {
                            PropertyDescriptor property3 = properties3[i];
                            if (property3.PropertyType.IsGenericType)
                            {
                                if (property3.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                                {
                                    if (dgvTableDetails4.Columns.Any(q => q.FieldName == property3.Name))
                                    {
                                        DataColumn column10 = dtSmsdetails.Columns.Add(property3.Name, property3.PropertyType.GetGenericArguments()[0]);
                                    }
                                    continue;
                                }
                            }
                            if (dgvTableDetails4.Columns.Any(q => q.FieldName == property3.Name))
                            {
                                DataColumn column10 = dtSmsdetails.Columns.Add(property3.Name, property3.PropertyType);
                            }
                        }
                        foreach (var item in clientTableDetails4)
                        {
                            // The array length comes from the table's column count and every
                            // property is checked. Matching values are packed to the front in
                            // property order, which lines them up with the columns added above.
                            var items = new object[dtSmsdetails.Columns.Count];
                            int recordsCount = 0;
                            for (int count = 0; count < properties3.Count; count++)
                            {
                                if (dgvTableDetails4.Columns.Any(q => q.FieldName == properties3[count].Name))
                                {
                                    items[recordsCount] = properties3[count].GetValue(item);
                                    recordsCount++;
                                }
                            }
                            dtSmsdetails.Rows.Add(items);
                        }
                        dsretdatatable.Tables.Add(dtSmsdetails);
                        tableData.Add(dtSmsdetails.TableName, GetColumnSettings(dgvTableDetails4));
                        dictColumns.Add(dtSmsdetails.TableName, "Demat");
                    }
                }
                #endregion
                #region Fourth Table
                if (clientTableDetails5 != null)
                {
                    if (clientTableDetails5.Count > 0)
                    {
                        // The holding sheet follows the same pattern as the SMS sheet, with
                        // ClientGRNomineeSC properties and the columns of dgvTableDetails5.
                        PropertyDescriptorCollection properties4 = TypeDescriptor.GetProperties(typeof(ClientGRNomineeSC));
                        for (int i = 0; i < properties4.Count; i++)
                        {
                            PropertyDescriptor property4 = properties4[i];
                            if (property4.PropertyType.IsGenericType)
                            {
                                if (property4.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                                {
                                    if (!dgvTableDetails5.Columns.Any(q => q.FieldName == property4.Name))
                                    {
                                        continue;
                                    }
                                    DataColumn column11 = dtHolddetails.Columns.Add(property4.Name, property4.PropertyType.GetGenericArguments()[0]);
                                    continue;
                                }
                            }
                            if (dgvTableDetails5.Columns.Any(q => q.FieldName == property4.Name))
                            {
                                DataColumn column11 = dtHolddetails.Columns.Add(property4.Name, property4.PropertyType);
                            }
                        }
                        foreach (var item in clientTableDetails5)
                        {
                            // Values of the properties that dgvTableDetails5 shows fill the
                            // columns added above, in property order. With properties A, B and C,
                            // where only A and C are grid columns, the row is [A, C].
                            var items = new object[dtHolddetails.Columns.Count];
                            int recordsCount = 0;
                            for (int count = 0; count < properties4.Count; count++)
                            {
                                if (dgvTableDetails5.Columns.Any(q => q.FieldName == properties4[count].Name))
                                {
                                    items[recordsCount] = properties4[count].GetValue(item);
                                    recordsCount++;
                                }
                            }
                            DataRow row = dtHolddetails.Rows.Add(items);
                        }
                        dsretdatatable.Tables.Add(dtHolddetails);
                        tableData.Add(dtHolddetails.TableName, GetColumnSettings(dgvTableDetails5));
                        // This sheet's label is an empty string.
                        dictColumns.Add(dtHolddetails.TableName, "");
                    }
                }
                #endregion
                // The report header from GenerateReportHeader travels in the same dictionary under
                // TITLE_EXCEL.
                dictColumns.Add("TITLE_EXCEL", xmlData);
                ClientQueryExportToExcel objExportToExcel = new ClientQueryExportToExcel(dsretdatatable, tableData);
                objExportToExcel.ExportToExcel(dictColumns);
            }
            catch (Exception exp)
            {
                ExceptionType? response = MyMessageHelperEx.ShowServiceError(this, exp);
            }
        }

        /// <summary>
        /// Builds one setting per visible grid column except Checkbox, keeping the grid's visible
        /// index, field name, caption and current width. Every column is marked as String whatever
        /// its data type.
        /// </summary>
        private List<ExcelColumnSettings> GetColumnSettings(GridControl pGrid)
        {
            List<ExcelColumnSettings> colSettings = new List<ExcelColumnSettings>();
            foreach (GridColumn column in pGrid.Columns)
            {
                if (column.Visible == true)
                {
                    if (column.FieldName != "Checkbox")
                    {
                        ExcelColumnSettings colSetting = new ExcelColumnSettings()
                        {
                            ColumnIndexInGrid = column.VisibleIndex,
                            IsAutoWidth = true,
                            FieldName = column.FieldName,
                            IsColumnType = ExcelColumnSettings.ColumnType.String,
                            HeaderText = Convert.ToString(column.HeaderCaption),
                            ColumnWidth = column.ActualDataWidth,
                        };
                        colSettings.Add(colSetting);
                    }
                }

            }
            return colSettings;
        }


        /// <summary>
        /// Validates the criteria and queries the clients for the grid.
        /// </summary>
        /// <returns></returns>
        private bool IsValidationError()
        {
            // Setting this to false sends the shared completion handler down the display branch.
            mClientQueryDataSC.Isexcel = false;
            this.dgvClientData.ItemsSource = null;

            // A new client is made for each query; the double-click details call reuses it.
            _MasterQueryClient = ServiceFactory.GetMastersSrvClient();
            List<ClientQueryColumnsSC> clientcolumns = null;
            // clientQueryColumns must already be loaded; only columns with SELECTCOL set are sent.
            clientcolumns = clientQueryColumns.Where(p => p.SELECTCOL == true).ToList();

            bool cChkBox = chkValidDates.IsChecked;

            // The from and to client names must be filled together, and so must the from and to
            // family codes. A mismatch shows a message and returns false before any service call,
            // so the loading flag is never set.
            if (!string.IsNullOrWhiteSpace(ClCriteriaGroup.txtClientFromName.Text))
            {
                if (string.IsNullOrWhiteSpace(ClCriteriaGroup.txtClientToName.Text))
                {
                    ShowInformation("Please select the branch name");
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(ClCriteriaGroup.txtClientFromName.Text))
            {
                if (!string.IsNullOrWhiteSpace(ClCriteriaGroup.txtClientToName.Text))
                {
                    ShowInformation("Please select the branch code");
                    return false;
                }
            }

            if (!string.IsNullOrWhiteSpace(brfamcriteria.txtFromFamilyCode.Text))
            {
                if (string.IsNullOrWhiteSpace(brfamcriteria.txtUptoFamilyCode.Text))
                {
                    ShowInformation("Please select the family name");
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(brfamcriteria.txtFromFamilyCode.Text))
            {
                if (!string.IsNullOrWhiteSpace(brfamcriteria.txtUptoFamilyCode.Text))
                {
                    ShowInformation("Please select the family code");
                    return false;
                }
            }

            // The method returns true as soon as the call is started; the results arrive in
            // _MasterQueryClient_GetQueryClientsCompleted.
            base.IsLoading = true;
            _MasterQueryClient.GetQueryClientsCompleted += new EventHandler<GetQueryClientsCompletedEventArgs>(_MasterQueryClient_GetQueryClientsCompleted);
            _MasterQueryClient.GetQueryClientsAsync(mClientQueryDataSC, clientcolumns.ToList(), cChkBox, null);

            return true;
        }

        /// <summary>
        /// If the Form has any infomratio to save
        /// this method should get called.
        /// </summary>
        /// <returns></returns>
        private bool IsValidate()
        {
            // Returns true in every case; this is the ValidateFunc set in IntializeCRUD.
            return true;
        }

        /// <summary>
        /// Clears the data and the criteria on the screen.
        /// </summary>
        /// <returns></returns>
        private bool OnClear()
        {
            // Resets the screen to how it was before a query: grids, criteria boxes, date
            // controls, column choices, filters and buttons.
            this.dgvClientData.ItemsSource = null;
            this.dgvClientData.Columns.Clear();

            this.dgvTableDetails.ItemsSource = null;
            this.dgvClientDetails.ItemsSource = null;
            this.dgvTableDetails2.ItemsSource = null;

            brfamcriteria.txtFromBranchCode.Text = null;
            brfamcriteria.txtFromBranchName.Text = null;
            brfamcriteria.txtFromFamilyCode.Text = null;
            brfamcriteria.txtFromFamilyName.Text = null;
            brfamcriteria.txtUptoFamilyCode.Text = null;
            brfamcriteria.txtUptofamilyName.Text = null;

            ClCriteriaGroup.txtClientFromName.Text = null;
            ClCriteriaGroup.txtClientFromID.Text = null;
            ClCriteriaGroup.txtClientToName.Text = null;
            ClCriteriaGroup.txtClientToID.Text = null;

            // A successful display query locks the date pickers and the checkbox as read-only;
            // this makes them editable again.
            dtpfromdate.IsReadOnly = false;
            dtptodate.IsReadOnly = false;
            dtpfromdate.IsEnabled = false;
            dtptodate.IsEnabled = false;
            chkValidDates.IsReadOnly = false;
            chkValidDates.IsChecked = false;

            // Clearing SELECTCOL, ccriteria and cqueryvalue on clientQueryColumns means the next
            // query sends no columns until the user picks some again.
            List<ClientQueryColumnsSC> clientdataitem = clientQueryColumns.Where(k => k.SELECTCOL == true).ToList();
            clientdataitem.ForEach(k => k.SELECTCOL = false);

            signatures.BOID = null;
            this.dgvClientData.TotalSummary.Clear();

            clientQueryColumns.Where(q => !string.IsNullOrWhiteSpace(q.ccriteria)).ToList().ForEach(q => q.ccriteria = null);
            clientQueryColumns.Where(q => !string.IsNullOrWhiteSpace(q.cqueryvalue)).ToList().ForEach(q => q.cqueryvalue = null);


            // Excel is disabled because there are no display rows left to export from.
            this.btnSave.SetEnable(ButtonType.Excel, false);
            this.btnSave.SetEnable(ButtonType.Display, true);

            // Filters typed into the column grid are cleared too, so every column row is visible
            // again.
            foreach (var column in dgvClientColumns.Columns)
            {
                dgvClientColumns.ClearColumnFilter(column);
            }
            return true;
        }


        /// <summary>
        /// Builds the Excel title. The firm line is always present, a date line appears only when
        /// chkValidDates is checked, and each non-blank branch, family or client criterion adds a
        /// line, each preceded by a blank line.
        /// </summary>
        private string GenerateReportHeader()
        {
            var sb = new StringBuilder();

            // With only branch B01 North set and the box unchecked, the result is "Client Query
            // Details - DP Firm code :<DPID>" followed by "\n\n     From : B01 - North".
            sb.Append(String.Format("Client Query Details - DP Firm code :{0}", dpcEditDP.SelectedDPID));

            if (this.chkValidDates.IsChecked)
            {
                sb.Append(String.Format("\n\n     From Date : {0:dd/MM/yyyy} To {1:dd/MM/yyyy}"
                  , mClientQueryDataSC.DFROMDATE, mClientQueryDataSC.DTODATE));
            }
            if (!string.IsNullOrWhiteSpace(mClientQueryDataSC.CBRANCHCODE))
            {
                sb.Append(String.Format("\n\n     From : {0} - {1}"
                      , mClientQueryDataSC.CBRANCHCODE, mClientQueryDataSC.CBRANCHNAME));
            }
            if (!string.IsNullOrWhiteSpace(mClientQueryDataSC.CFROMFAMILYCODE))
            {
                sb.Append(String.Format("\n\n     Family : From {0}- To {1}"
                        , mClientQueryDataSC.CFROMFAMILYCODE, mClientQueryDataSC.CFROMFAMILYNAME));
            }
            if (!string.IsNullOrWhiteSpace(mClientQueryDataSC.CTOFAMILYCODE))
            {
                sb.Append(String.Format("\n\n Family : From {0}- To {1}"
                    , mClientQueryDataSC.CTOFAMILYCODE, mClientQueryDataSC.CTOFAMILYNAME));
            }
            if (!string.IsNullOrWhiteSpace(mClientQueryDataSC.CFROMCLIENTID))
            {
                sb.Append(String.Format("\n\n     Client: From {0}-  {1}"
                    , mClientQueryDataSC.CFROMCLIENTID, mClientQueryDataSC.CFROMCLIENTNAME));
            }
            if (!string.IsNullOrWhiteSpace(mClientQueryDataSC.CTOCLIENTID))
            {
                sb.Append("\n");
                sb.Append(String.Format("\n\n     Client: To {0}- {1}", mClientQueryDataSC.CTOCLIENTID, mClientQueryDataSC.CTOFAMILYNAME));
            }

            return sb.ToString();
        }
        /// <summary>
        /// Queries the data for the selected Excel options.
        /// </summary>
        private bool PopulateData()
        {
            try
            {
                // The list starts with Client Grid selected and the rest off.
                // ClientQueryExcelSelection returns the user's choice, which replaces this list
                // and is kept for DownloadFileAsExcel.
                lstclientdata = new List<ClientQueryDataSC>();
                lstclientdata.Add(new ClientQueryDataSC() { cExcelSelName = dgvClientData.Tag as string, cExcelSelValue = true, cCheckValue = "Client Grid" });
                lstclientdata.Add(new ClientQueryDataSC() { cExcelSelName = dgvClientDetails.Tag as string, cExcelSelValue = false, cCheckValue = "Demat Grid" });
                lstclientdata.Add(new ClientQueryDataSC() { cExcelSelName = dgvTableDetails.Tag as string, cExcelSelValue = false, cCheckValue = "Nominee Grid" });
                lstclientdata.Add(new ClientQueryDataSC() { cExcelSelName = dgvTableDetails2.Tag as string, cExcelSelValue = false, cCheckValue = "POA Grid" });
                lstclientdata.Add(new ClientQueryDataSC() { cExcelSelName = dgvTableDetails4.Tag as string, cExcelSelValue = false, cCheckValue = "SMS Grid" });
                lstclientdata.Add(new ClientQueryDataSC() { cExcelSelName = dgvTableDetails5.Tag as string, cExcelSelValue = false, cCheckValue = "Holdings Grid" });
                // The Fee Details option is offered under the same NDPID test that shows the fee
                // grid.
                if (Company.Current.NDPID == 33300)
                {
                    lstclientdata.Add(new ClientQueryDataSC() { cExcelSelName = dgvFeeDetails.Tag as string, cExcelSelValue = false, cCheckValue = "Fee Details Grid" });

                }

                ClientQueryExcelSelection objExcelselection = new ClientQueryExcelSelection(lstclientdata);
                lstclientdata = objExcelselection.GetSelectedValues();
                mClientQueryDataSC.Cexceloption = null;

                // Cexceloption becomes the selected labels other than Client Grid, joined with no
                // separator: choosing Demat Grid and POA Grid gives "Demat GridPOA Grid". With
                // only Client Grid chosen it stays null.
                foreach (var data in lstclientdata)
                {
                    if (data.cExcelSelValue == true)
                    {
                        if (data.cCheckValue != "Client Grid")
                        {
                            mClientQueryDataSC.Cexceloption = mClientQueryDataSC.Cexceloption + data.cCheckValue;
                        }
                    }
                }
                // With nothing chosen, the user is told and false is returned before any call.
                if (lstclientdata.Any(p => p.cExcelSelValue == true) == false)
                {
                    ShowInformation("Please select  atleast one selection in Excel options.");
                    return false;
                }

                // Setting this to true sends the shared completion handler down the Excel branch,
                // which exports a workbook instead of filling the grid.
                mClientQueryDataSC.Isexcel = true;
                List<ClientQueryColumnsSC> clientcolumns = null;
                clientcolumns = clientQueryColumns.Where(p => p.SELECTCOL == true).ToList();

                _MasterQueryClient = ServiceFactory.GetMastersSrvClient();

                bool cChkBox = chkValidDates.IsChecked;
                base.IsLoading = true;


                _MasterQueryClient.GetQueryClientsCompleted += new EventHandler<GetQueryClientsCompletedEventArgs>(_MasterQueryClient_GetQueryClientsCompleted);
                _MasterQueryClient.GetQueryClientsAsync(mClientQueryDataSC, clientcolumns.ToList(), cChkBox, null);
                return true;
            }
            catch (Exception ex)
            {
                MyMessageHelperEx.ShowServiceError(this, ex);
            }
            // When an exception occurs here, it is shown and true is still returned.
            return true;
        }

        #endregion

        #region DataGrid
        /// <summary>
        /// Changing which column a row queries clears that row's criteria and query value, since
        /// they were entered for the previous column.
        /// </summary>
        void DgvClientColumns_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if ((e.Column).FieldName == "column_name")
            {
                this.dgvClientColumns.SetCellValue(e.RowHandle, "ccriteria", string.Empty);
                this.dgvClientColumns.SetCellValue(e.RowHandle, "cqueryvalue", string.Empty);
            }
        }

        /// <summary>
        /// Validates grid records.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DgvClientColumns_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            // A criterion without a query value, or a query value without a criterion, marks the
            // row invalid with a message; both blank or both filled is valid. The check is skipped
            // once after F2, so a row waiting for its lookup value isn't rejected.
            if (iscolTabFirstEntry)
            {
                string cCriteria = Convert.ToString(this.dgvClientColumns.GetCellValue(e.RowHandle, "ccriteria"));
                string cQueryValue = Convert.ToString(this.dgvClientColumns.GetCellValue(e.RowHandle, "cqueryvalue"));

                if (!string.IsNullOrWhiteSpace(cCriteria))
                {
                    if (string.IsNullOrWhiteSpace(cQueryValue))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Enter search string in Hiding Criteria.";
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = string.Empty;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(cQueryValue))
                {
                    if (string.IsNullOrWhiteSpace(cCriteria))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Enter search string in Output Criteria.";
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = string.Empty;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                }
            }

            // Reset after every run, so only the one validation that follows F2 is skipped.
            iscolTabFirstEntry = true;
        }

        /// <summary>
        /// Handles the grid invalid data exception.
        /// This removes the error dialog box from showing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DgvClientColumns_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            int selected = _ClientQueryColumnList.Select(x => ((ModelBase<ClientQueryColumnsSC>)x).Metadata).Count();
        }

        /// <summary>
        /// Calls the service for the details of the double clicked client.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DgvClientDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var hitInfo = e.HitInfo;


            base.IsLoading = true;

            _MasterQueryClient.GetDetailsCompleted += new EventHandler<GetDetailsCompletedEventArgs>(_MasterQueryClient_GetDetailsCompleted);
            // The first column of the clicked row is read as the client id, both for the details
            // call and for the signatures control; the response fills the six detail grids.
            _MasterQueryClient.GetDetailsAsync(dpcEditDP.SelectedFirmNumber,
                Convert.ToString(dgvClientData.GetCellValue(hitInfo.RowHandle, dgvClientData.Columns[0])), null);

            this.signatures.BOID = Convert.ToString(dgvClientData.GetCellValue(hitInfo.RowHandle, dgvClientData.Columns[0]));
        }

        private void DgvClientColumns_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.F2)
            {
                // Suppresses the next row validation; see iscolTabFirstEntry.
                iscolTabFirstEntry = false;

                // Expects a current row in the columns grid.
                focusedData = (ClientQueryColumnsSC)dgvClientColumns.CurrentItem;
                focusrowIndex = dgvClientView.FocusedRowHandle;   

                // Branch and family lookups are built locally from cached master data filtered to
                // the current firm. The other columns ask the service for a help list, named from
                // the column's comments or by a fixed name, and open the panel when that list
                // returns.
                if (focusedData.column_name == "CBRANCHCODE")
                {
                    List<BranchMasterSC> allBranch = (from c in Data.Branches where c.NFIRMNUMBER == Company.CurrentFirmNumber select c)
                        .Select(c => new BranchMasterSC() { CBRANCHCODE = c.CBRANCHCODE, CBRANCHNAME = c.CBRANCHNAME }).ToList();
                    OpenSearchPanel(allBranch, "Branch");
                }
                else if (focusedData.column_name == "CFAMILYCODE")
                {
                    List<FamilyMasterSC> allFamily = (from c in Data.Families where c.NFIRMNUMBER== Company.CurrentFirmNumber select c).Select(c =>
                     new FamilyMasterSC() { CFAMILYCODE = c.CFAMILYCODE, CFAMILYNAME = c.CFAMILYNAME}).ToList();
                    OpenSearchPanel(allFamily, "Family");
                }
                else if (focusedData.column_name == "CDPC1CLIENTID" || focusedData.column_name == "CDPC3CLIENTID"
                    || focusedData.column_name == "CSCHEME1CLIENTID" || focusedData.column_name == "CSCHEME2CLIENTID")
                {
                    _MasterSrvClient.GetClientQueryHelpCompleted += new EventHandler<GetClientQueryHelpCompletedEventArgs>(_MasterSrvClient_GetClientQueryHelpCompleted);
                    // The help name is the column's comments followed by ClientQueryHelp.
                    _MasterSrvClient.GetClientQueryHelpAsync(Company.CurrentFirmNumber, focusedData.comments + "ClientQueryHelp", "", "", null);
                }
                else if (focusedData.column_name == "CDPC2CLIENTID")
                {
                    _MasterSrvClient.GetClientQueryHelpCompleted += new EventHandler<GetClientQueryHelpCompletedEventArgs>(_MasterSrvClient_GetClientQueryHelpCompleted);
                    _MasterSrvClient.GetClientQueryHelpAsync(Company.CurrentFirmNumber, "DPC2ClientIDHelp", "", "", null);
                }
                else if (focusedData.column_name == "CPLATFORMIDQUERY")
                {
                    _MasterSrvClient.GetClientQueryHelpCompleted += new EventHandler<GetClientQueryHelpCompletedEventArgs>(_MasterSrvClient_GetClientQueryHelpCompleted);
                    _MasterSrvClient.GetClientQueryHelpAsync(Company.CurrentFirmNumber, "Scheme1ClientIDHelp", "", "", null);
                }
                else
                {
                    _MasterSrvClient.GetClientQueryHelpCompleted += new EventHandler<GetClientQueryHelpCompletedEventArgs>(_MasterSrvClient_GetClientQueryHelpCompleted);
                    // Any other column uses its comments text as the help name.
                    _MasterSrvClient.GetClientQueryHelpAsync(Company.CurrentFirmNumber, focusedData.comments, "", "", null);
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Called after the service returns the query columns.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _MasterSrvClient_GetClientQueryColumnsCompleted(object sender, GetClientQueryColumnsCompletedEventArgs e)
        {
            // Unsubscribed first, so another call to btnColumns_Click won't leave a second live
            // handler.
            _MasterSrvClient.GetClientQueryColumnsCompleted -= _MasterSrvClient_GetClientQueryColumnsCompleted;
            if (e.Error != null)
            {
                ExceptionType? erSPCount = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer lstcntrlClientQuery = Decompressor.DeSerialize<ListContainer>(e.Result);

                // List 0 is the column list; it becomes both the master list and the grid's
                // source.
                clientQueryColumns= lstcntrlClientQuery.GetSourceOfType<List<ClientQueryColumnsSC>>(0);
                _ClientQueryColumnList = clientQueryColumns.ToObservableCollection();

                // The layout request waits until here because its handler marks columns in
                // clientQueryColumns.
                GetLayoutDetails();
            }
            // Cleared on both the success and the error path.
            base.IsLoading = false;

        }

        void _MasterQueryClient_GetDetailsCompleted(object sender, GetDetailsCompletedEventArgs e)
        {
            // Cleared first, so the flag is off on every outcome.
            base.IsLoading = false;
            _MasterQueryClient.GetDetailsCompleted -= _MasterQueryClient_GetDetailsCompleted;

            if (e.Error == null)
            {
                ListContainer lstcntrlBankDetails = Decompressor.DeSerialize<ListContainer>(e.Result);

                // A null container means no details were found; the grids keep their previous
                // rows.
                if (lstcntrlBankDetails == null)
                {
                    ShowInformation(GlobalMessage.NO_RECORDS_FOUND);
                    return;
                }

                // Each container slot feeds one grid and the matching cached list, which
                // DownloadFileAsExcel can export later. The slot order matches the Excel branch of
                // GetQueryClientsCompleted.
                dgvClientDetails.ItemsSource = clientTableDetails = lstcntrlBankDetails.GetSourceOfType<List<ClientQueryDetailsSC>>(0);
                dgvTableDetails.ItemsSource = clientTableDetails1 = lstcntrlBankDetails.GetSourceOfType<List<ClientQueryDetailsSC>>(1);
                dgvTableDetails2.ItemsSource = clientTableDetails3 = lstcntrlBankDetails.GetSourceOfType<List<ClientQueryDetailsSC>>(2);
                dgvTableDetails4.ItemsSource = clientTableDetails4 = lstcntrlBankDetails.GetSourceOfType<List<ClientNomineeSC>>(3);
                dgvTableDetails5.ItemsSource = clientTableDetails5 = lstcntrlBankDetails.GetSourceOfType<List<ClientGRNomineeSC>>(4);
                dgvFeeDetails.ItemsSource = clientTableDetails2 = lstcntrlBankDetails.GetSourceOfType<List<AmcFeeDetailsSC>>(5);
            }
        }




        /// <summary>
        /// Called after the service returns data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _MasterQueryClient_GetQueryClientsCompleted(object sender, GetQueryClientsCompletedEventArgs e)
        {
            // Unsubscribed first, because every query subscribes again on a new client.
            _MasterQueryClient.GetQueryClientsCompleted -= _MasterQueryClient_GetQueryClientsCompleted;
            if (e.Error != null)
            {
                ExceptionType? erSPCount = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer lstcntrlClientQuery = Decompressor.DeSerialize<ListContainer>(e.Result);
                // An empty container shows the no-records message and disables Excel.
                if (lstcntrlClientQuery.Count > 0)
                {
                    // Isexcel false means a display query started by IsValidationError.
                    if (!mClientQueryDataSC.Isexcel == true)
                    {
                        btnSave.SetEnable(ButtonType.Excel, true);

                        this.ClearBeforeRefresh();
                        // List 0 holds the client rows as dictionaries; they are kept in
                        // clientdata for a later Excel export.
                        clientdata = lstcntrlClientQuery.GetSourceOfType<List<Dictionary<string, object>>>(0);
                        this.dgvClientData.ItemsSource = clientdata.Expando();
                        // Assumes at least one row, since the first row's CCLIENTBOID goes to the
                        // signatures control.
                        this.signatures.BOID = clientdata[0]["CCLIENTBOID"].ToString();
                        // The date controls stay read-only until OnClear.
                        dtpfromdate.IsReadOnly = true;
                        dtptodate.IsReadOnly = true;
                        
                        chkValidDates.IsReadOnly = true;

                        // Counts rows on the first key of the first row; ClearBeforeRefresh
                        // removed the previous summary.
                        GridSummaryItem lstcounttotal = this.dgvClientData.TotalSummary.Add(SummaryItemType.Count, clientdata[0].Keys.FirstOrDefault());
                    }
                    else
                    {
                        btnSave.SetEnable(ButtonType.Excel, true);
                        // The Excel branch fills only the detail lists. The client sheet still
                        // comes from clientdata of the last display query.
                        clientTableDetails = lstcntrlClientQuery.GetSourceOfType<List<ClientQueryDetailsSC>>(0);
                        clientTableDetails1 = lstcntrlClientQuery.GetSourceOfType<List<ClientQueryDetailsSC>>(1);
                        clientTableDetails3 = lstcntrlClientQuery.GetSourceOfType<List<ClientQueryDetailsSC>>(2);
                        clientTableDetails4 = lstcntrlClientQuery.GetSourceOfType<List<ClientNomineeSC>>(3);
                        clientTableDetails5 = lstcntrlClientQuery.GetSourceOfType<List<ClientGRNomineeSC>>(4);
                        clientTableDetails2 = lstcntrlClientQuery.GetSourceOfType<List<AmcFeeDetailsSC>>(5);

                        string xmlData = GenerateReportHeader();
                        DownloadFileAsExcel(xmlData);
                    }
                }
                else
                {
                    // Passes a callback that disables Excel along with the no-records message.
                    ShowInformation(GlobalMessage.NO_RECORDS_FOUND, () => { btnSave.SetEnable(ButtonType.Excel, false); });
                }
            }

            base.IsLoading = false;
        }

        /// <summary>
        /// Called after the service is completed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _MasterSrvClient_GetClientQueryHelpCompleted(object sender, GetClientQueryHelpCompletedEventArgs e)
        {
            // An error is reported to the user as no records found.
            _MasterSrvClient.GetClientQueryHelpCompleted -= _MasterSrvClient_GetClientQueryHelpCompleted;

            if (e.Error != null)
            {
                this.ShowInformation(GlobalMessage.NO_RECORDS_FOUND);
                return;
            }
            ListContainer lstcntrlClientQuery = Decompressor.DeSerialize<ListContainer>(e.Result);

            List<Dictionary<string, object>> lstAccountClosure = null;
            lstAccountClosure = lstcntrlClientQuery.GetSourceOfType<List<Dictionary<string, object>>>(0);
            // The empty identity sends the pick to the dictionary branch of
            // SearchPanel_RowSearchedClicked.
            OpenSearchPanel(lstAccountClosure, "");
        }

        /// <summary>
        /// Called after the service returns data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _MainReportSrvClient_SaveLayoutDetailsCompleted(object sender, SaveLayoutDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                ExceptionType? response = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The service's result string is shown to the user as is.
            ShowInformation(e.Result);
        }

        /// <summary>
        /// To Get the Layout Details Completed.....
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _MainReportSrvClient_GetLayoutDetailsCompleted(object sender, GetLayoutDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                ExceptionType? response = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                ListContainer dataContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                // Only the first LayoutImageSC is read.
                lstLayout = dataContainer.GetSourceOfType<List<LayoutImageSC>>(0);

                if (lstLayout.Count > 0)
                {
                    if (lstLayout != null)
                    {
                        LayoutImageSC tmplayout = lstLayout.FirstOrDefault();

                        if (!string.IsNullOrWhiteSpace(tmplayout.PBLOBSTRING))
                        {
                            // PBLOBSTRING holds the comma-joined elements written by
                            // BtnSave_Click; each piece must start with '<' and contain '>'.
                            foreach (var b in tmplayout.PBLOBSTRING.Split(','))
                            {
                                // For "<CCLIENTBOID>CCLIENTBOID</CCLIENTBOID>" the '>' is at index
                                // 12, so Substring(1, 11) gives CCLIENTBOID.
                                string extractBracketContentBefore = b.Substring(1, b.IndexOf('>') - 1);
                                for (int k = 0; k < clientQueryColumns.Count(); k++)
                                {
                                    if (clientQueryColumns[k].column_name == extractBracketContentBefore)
                                    {
                                        // Columns are only marked, never cleared, so selections
                                        // already set stay selected.
                                        clientQueryColumns[k].SELECTCOL = true;
                                    }
                                }

                            }
                        }
                    }
                }

            }
        }



        #endregion

        #region Dispose

        /// <summary>
        /// Releases the service clients, handlers and controls.
        /// </summary>
        public void Dispose()
        {
            // Each service client is aborted, its handlers are removed and the field is set to
            // null; any later service call from this screen would then hit a null client.
            if (_MasterSrvClient != null)
            {
                _MasterSrvClient.Abort();
                _MasterSrvClient.GetClientQueryColumnsCompleted -= new EventHandler<GetClientQueryColumnsCompletedEventArgs>(_MasterSrvClient_GetClientQueryColumnsCompleted);
                _MasterSrvClient.GetClientQueryHelpCompleted -= new EventHandler<GetClientQueryHelpCompletedEventArgs>(_MasterSrvClient_GetClientQueryHelpCompleted);
                _MasterSrvClient = null;
            }

            if (_MasterQueryClient != null)
            {
                _MasterQueryClient.Abort();
                _MasterQueryClient.GetDetailsCompleted -= new EventHandler<GetDetailsCompletedEventArgs>(_MasterQueryClient_GetDetailsCompleted);
                _MasterQueryClient.GetQueryClientsCompleted -= new EventHandler<GetQueryClientsCompletedEventArgs>(_MasterQueryClient_GetQueryClientsCompleted);
                _MasterQueryClient = null;
            }
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.SaveLayoutDetailsCompleted -= new EventHandler<SaveLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_SaveLayoutDetailsCompleted);
                _MainReportSrvClient.GetLayoutDetailsCompleted -= new EventHandler<GetLayoutDetailsCompletedEventArgs>(_MainReportSrvClient_GetLayoutDetailsCompleted);
                _MainReportSrvClient = null;
            }

            // The grid and search panel handlers are detached so these controls no longer call
            // into this screen.
            this.dgvClientView.CellValueChanging -= new CellValueChangedEventHandler(DgvClientColumns_CellValueChanging);
            this.dgvClientView.ValidateRow -= new GridRowValidationEventHandler(DgvClientColumns_ValidateRow);
            this.dgvClientView.InvalidRowException -= new InvalidRowExceptionEventHandler(DgvClientColumns_InvalidRowException);
            dgvClientView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvClientColumns_PreviewKeyPressed);
            dgvClientDataView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvClientDetailsView_RowDoubleClick);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            // Cached lists and control references are released; the screen can't be used after
            // this.
            clientQueryColumns = null;
            clientdata = null;
            focusedData = null;
            clientTableDetails = null;
            clientTableDetails1 = null;
            clientTableDetails2 = null;
            clientTableDetails3 = null;
            clientTableDetails4 = null;
            clientTableDetails5 = null;
            lstclientdata = null;
            this.dgvClientColumns.ItemsSource = null;
            this.dgvTableDetails.ItemsSource = null;
            this.dgvClientDetails.ItemsSource = null;

            this.brfamcriteria = null;
            this.ccboexcelselction = null;
            this.dpcEditDP = null;
            this.ClCriteriaGroup = null;
            this.btnSave = null;
            this.dgvClientColumns = null;
            this.dgvTableDetails = null;
            this.dgvTableDetails4 = null;
            this.dgvTableDetails5 = null;
            this.dgvClientDetails = null;
            this.dgvTableDetails2 = null;
            this.dgvClientView = null;
            this.dgvClientData = null;
            this.dgvClientDataView = null;
            this.tblNomineeDetails = null;
            this.tblPOADetails = null;
            this.tblSmsDetails = null;
            this.tblHoldingDetails = null;
            this.tblDematDetails = null;
            this.dtpfromdate = null;
            this.chkValidDates = null;
            this.dtptodate = null;
            this.layoutControl = null;
            this.mClientQueryDataSC = null;
            this.signatures = null;
            
            this.ctemplateName = null;
            this.cSpName = null;

        }

        #endregion

        #region IBaseControl Members
        /// <summary>
        /// Implements the method to get the caption to set in the MdiChild.
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return "Client Query";
        }

        public Operations GetCRUDControl()
        {
            // This is the Operations control whose actions IntializeCRUD wires.
            return this.btnSave;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// The CRUD method implementation of the used interface method
        /// </summary>
        public void IntializeCRUD()
        {
            // Wires the Operations control: Refresh runs the display query, Clear resets the
            // screen, Validate always passes and Excel starts the Excel query. Refresh and Excel
            // return false only when their checks stop before a service call.
            btnSave.RefreshFunc = new Func<bool>(IsValidationError);
            btnSave.ClearFunc = new Func<bool>(OnClear);
            btnSave.ValidateFunc = new Func<bool>(IsValidate);
            btnSave.ExcelFunc = new Func<bool>(PopulateData);

        }

        #endregion

        public Control DefaultFocusableControl
        {
            // Initial focus goes to the DP picker.
            get { return this.dpcEditDP; }
        }
        public object GetExcelParameters()
        {
            return null;
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Saves the uploaded file's path, which BtnSave_Click kept in cUploadFileName, as the
            // layout value, then hides the upload control.
            _MainReportSrvClient.SaveLayoutDetailsAsync(ctemplateName, cSpName, cUploadFileName, null);
            uploadControl.Visibility = Visibility.Collapsed;
        }
    }
}
