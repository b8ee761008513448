/*
 * Imports cash and bank entries from an Excel workbook for the current firm. On creation it loads
 * series codes and bank codes from the file service into two combo boxes, and the user must pick
 * one of each before choosing a file. Each sheet of the chosen workbook is read into a DataTable.
 * Its data rows, after the header row, become escaped SQL insert text, serialized to bytes and
 * sent to the service for checking, and the checked rows are shown in a grid with failures
 * flagged. Save then asks the service to import the checked file under the chosen series and shows
 * the service's result list and message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq; 
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using AppControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Text;
using System.IO;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Ionic.Zip;
using BelmeRa.BLL;
namespace BelmeRa.File.Import
{
    public partial class ImportCashBankExcel : BaseControl, IBaseControl
    {
        /// <summary>
        /// One service client carries every async call in this control; each call's Completed
        /// handler is attached just before the call and detaches itself when it runs.
        /// </summary>
        FileSrvClient _FileSrvClient;
        List<SERIESCODELISTSC> _SERIESCODE_LIST = null;
        /// <summary>
        /// Full path of the workbook last picked in the file dialog.
        /// </summary>
        string filepath = string.Empty;
        string imagepath = string.Empty;
        /// <summary>
        /// Rows returned by the service check, bound to the check grid with failing rows flagged.
        /// </summary>
        List<ImportCashBankExcelSC> _ImportScheme_SC = new List<ImportCashBankExcelSC>();
        /// <summary>
        /// Set only by TEMPFOLDER, which builds a new unique value on each call.
        /// </summary>
        string TEMPFOLDERPATH = string.Empty;
        List<BANKCODELISTSC> _BANKCODE_LIST = null;

        /// <summary>
        /// The six properties below all read and write the same DataContext, so setting one
        /// replaces the others. Each getter returns the DataContext cast with "as", giving null
        /// whenever the current DataContext object is not of that type.
        /// </summary>
        public BelmeRa.Model.Import.ImportCashBankExcelParam _ImportCashBankExcelParam
        { get { return DataContext as BelmeRa.Model.Import.ImportCashBankExcelParam; } set { DataContext = value; } }
        public BelmeRa.Model.Import.SERIESCODELISTSC _SERIESCODELISTSC
        { get { return DataContext as BelmeRa.Model.Import.SERIESCODELISTSC; } set { DataContext = value; } }
        public BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC _CHECKIMPORTCASHBANKFILESC
        { get { return DataContext as BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC; } set { DataContext = value; } }
        public BelmeRa.Model.Import.CBIMPORTLISTSC _CBIMPORTLISTSC
        { get { return DataContext as BelmeRa.Model.Import.CBIMPORTLISTSC; } set { DataContext = value; } }
        public BelmeRa.Model.Import.ImportCashBankExcelSC _ImportCashBankExcelSC
        { get { return DataContext as BelmeRa.Model.Import.ImportCashBankExcelSC; } set { DataContext = value; } }
        public BelmeRa.Model.Import.BANKCODELISTSC BANKCODELISTSC
        { get { return DataContext as BelmeRa.Model.Import.BANKCODELISTSC; } set { DataContext = value; } }

        public WindowType CurrImportType { get; set; }

        /// <summary>
        /// Rows built from the last table sent for checking, after its first row is skipped;
        /// replaced on every call to PrepareSimpleModelFromImportCashBankTable.
        /// </summary>
        public List<ImportCashBankExcelSC> lstImportCashBankExcelSC1 = new List<ImportCashBankExcelSC>();
        /// <summary>
        /// The DataTable of the sheet read most recently; both read paths replace it once per
        /// sheet.
        /// </summary>
        DataTable oDataTable = new DataTable();

        public ImportCashBankExcel(WindowType vImportType)
        {
            InitializeComponent();
            Toolbar.SetEnable(ButtonType.Refresh, false);
         
            _FileSrvClient = ServiceFactory.GetFileSrvClient();

            CurrImportType = vImportType;

            SetMandatory(true);
            BANKCODELISTSC = new BelmeRa.Model.Import.BANKCODELISTSC();
            _SERIESCODELISTSC = new BelmeRa.Model.Import.SERIESCODELISTSC();
            _ImportCashBankExcelParam = new BelmeRa.Model.Import.ImportCashBankExcelParam();
            _ImportCashBankExcelParam.NFIRMNUMBER = Company.CurrentFirmNumber;
            _FileSrvClient.GetImportCashBankExcelDetailsCompleted += new EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs>(_FileSrvClient_GetImportCashBankExcelDetailsCompleted);
            IsLoading = true;
            _FileSrvClient.GetImportCashBankExcelDetailsAsync(_ImportCashBankExcelParam.NFIRMNUMBER);
            _CHECKIMPORTCASHBANKFILESC = new BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC();
            _CHECKIMPORTCASHBANKFILESC.NFIRMNUMBER = Company.CurrentFirmNumber;
            _CHECKIMPORTCASHBANKFILESC.NDPID = Company.Current.NDPID;
            cbobankcode.SelectedIndexChanged += new RoutedEventHandler(cbobankcode_SelectedIndexChanged);
        }

        #region BackStage Event Handlers      
        /// <summary>
        /// Returns true as soon as the request is sent, not when the import finishes; results
        /// arrive in _FileSrvClient_ImportCashBankExcelCompleted. The series code comes from the
        /// series combo handler, and the file name was set when a sheet was sent for checking.
        /// </summary>
        bool Save() 
        {
            _FileSrvClient.ImportCashBankExcelCompleted += new EventHandler<ImportCashBankExcelCompletedEventArgs>(_FileSrvClient_ImportCashBankExcelCompleted);
            _FileSrvClient.ImportCashBankExcelAsync(_CHECKIMPORTCASHBANKFILESC.CCBSERIES,PrepareSimpleModelforImportbank());
            return true;
        }
        /// <summary>
        /// Both Clear and Cancel empty the two grids and reset the mandatory controls; Clear
        /// disables Refresh, while Cancel disables Save.
        /// </summary>
        bool Clear()
        {
            SetMandatory(true);
            gridImportDetailsEx.ItemsSource = null;
            gridCB_ImportDetails.ItemsSource = null;
            Toolbar.SetEnable(ButtonType.Refresh, false);
            return true;
        }
        bool Cancel()
        {
            SetMandatory(true);
            gridImportDetailsEx.ItemsSource = null;
            gridCB_ImportDetails.ItemsSource = null;
            Toolbar.SetEnable(ButtonType.Save, false);
            return true;
        }
        
        /// <summary>
        /// Builds a new request model instead of sending the shared one. Firm number comes from the
        /// firm combo, file name from the last checked sheet, directory is empty, financial year
        /// comes from the current company, and ICUACT holds the toolbar's current form state.
        /// </summary>
        private CHECKIMPORTCASHBANKFILESC PrepareSimpleModelforImportbank()
        {
            return (new BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC()
            {
                NFIRMNUMBER = cmbFirmName.SelectedFirmNumber,
                CFILENAME = _CHECKIMPORTCASHBANKFILESC.CFILENAME,
                CFILEDIRECTORY = "",
                CFINYEAR = Company.Current.CFINANCIALYEAR,
                ICUACT = Toolbar.GetCurrentFormState()
            });
        }
        #endregion

        #region UI Event Handlers
        private void SetMandatory(bool value)
        {
            MyControlManager.IsEnabled(this, UiMessageResources.StrImportScheme, value);
        }

        private void DpUpdateStatus()
        {
            MyControlManager.UpdateMySource(this, UiMessageResources.StrImportScheme);
        }
        #endregion
               
        /// <summary>
        /// Gives the dialog's default file name; only the "RB" import type gets one, and every
        /// other type gets an empty string. The argument is the enum member name, because the
        /// caller passes CurrImportType.ToString().
        /// </summary>
        private string FileLocation(string importType)
        {
            string location = string.Empty;
          
            switch (importType)
            {
                case "RB":
                    location = UiMessageResources.StrExcelfile;
                    break;
                default:
                    location = string.Empty;
                    break;
            }
            return location;
        }

        /// <summary>
        /// Reads the chosen workbook through Excel automation cell by cell. Every sheet with more
        /// than one used row is checked with its own service call. Excel is always closed in the
        /// finally block, even after an error.
        /// </summary>
        private void btnfileimport()
        {          
            Microsoft.Win32.OpenFileDialog fileselect = new Microsoft.Win32.OpenFileDialog();

            fileselect.Multiselect = false;
            // The filter comes from a second description attached to the current import type enum
            // value.
            fileselect.FileName = FileLocation(CurrImportType.ToString());
            fileselect.Filter = MyMethods.GetSecondEnumDescription(CurrImportType);

            if ((bool)fileselect.ShowDialog())
            {
                filepath = fileselect.FileName;
                string extension = fileselect.SafeFileName;
                {
                    Microsoft.Office.Interop.Excel.Application xlApp = null;
                    Microsoft.Office.Interop.Excel.Workbook xlWorkbook = null;
                    try
                    {
                        // A fresh DataSet and table per file, so sheets from an earlier file do
                        // not mix with this one.
                        oDataTable = new DataTable();
                        DataSet ds = new DataSet();
                        Range oRange = null;
                        xlApp = new Microsoft.Office.Interop.Excel.Application();
                        IsLoading = true;
                        xlWorkbook = xlApp.Workbooks.Open(filepath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        foreach (Worksheet worksheet in xlWorkbook.Sheets)
                        {
                            if (worksheet.Columns != null)
                            {

                                // Each sheet gets its own table named after the sheet; the DataSet
                                // indexer used below finds it by that name.
                                oDataTable = new DataTable(worksheet.Name);
                                ds.Tables.Add(oDataTable);
                                StringBuilder _SB = new StringBuilder();

                                DataRow _dr;

                                // UsedRange sets the bounds. For example, a sheet whose used range
                                // is 3 rows by 23 columns produces 23 columns and 3 rows, the
                                // first being the header row.
                                int _ColumnsCount = worksheet.UsedRange.Cells.Columns.Count;
                                int _RowsCount = worksheet.UsedRange.Cells.Rows.Count;

                                for (int _ColumnsCounter = 1; _ColumnsCounter <= _ColumnsCount; _ColumnsCounter++)
                                {
                                    // Column names are the resource prefix plus a 1-based index,
                                    // and the column type comes from a type name held in
                                    // resources.
                                    oDataTable.Columns.Add(UiMessageResources.StrColumm + _ColumnsCounter.ToString(), System.Type.GetType(UiMessageResources.StrSystem));
                                }

                                for (int _RowsCounter = 1; _RowsCounter <= _RowsCount; _RowsCounter++)
                                {
                                    _dr = ds.Tables[worksheet.Name].NewRow();
                                    for (int _ColumnsCounter = 1; _ColumnsCounter <= _ColumnsCount; _ColumnsCounter++)
                                    {
                                        oRange = (Range)worksheet.Cells[_RowsCounter, _ColumnsCounter];
                                        // Text is the cell's displayed text as formatted in Excel,
                                        // not its raw value, so dates and numbers arrive as the
                                        // user sees them.
                                        string _ColumnsValue = (string)oRange.Text;
                                        _dr[UiMessageResources.StrColumm + _ColumnsCounter.ToString()] = _ColumnsValue;
                                    }
                                    ds.Tables[worksheet.Name].Rows.Add(_dr);
                                }

                                // More than one row is needed because the first row is treated as
                                // a header and skipped when the insert text is built. A sheet with
                                // only a header row is never sent.
                                if (oDataTable.Rows.Count > 1)
                                {
                                   
                                    // Every sheet is given the same fixed file name, and the final
                                    // Save sends the name from the last sheet.
                                    string filename = UiMessageResources.StrCSF;
                                    _CHECKIMPORTCASHBANKFILESC.CFILENAME = filename;

                                    // A handler is attached for each sheet sent; it detaches
                                    // itself when its call completes.
                                    _FileSrvClient.CheckImportCashBankFileCompleted += new EventHandler<CheckImportCashBankFileCompletedEventArgs>(_FileSrvClient_CheckImportCashBankFileCompleted);
                                    _FileSrvClient.CheckImportCashBankFileAsync(PrepareSimpleModelFromImportCashBankTable(oDataTable), _CHECKIMPORTCASHBANKFILESC);

                                }
                            }
                            // Runs after each sheet whether or not it was sent, so the busy state
                            // can end before the check result arrives; the completed handler sets
                            // it again while it binds the grid.
                            IsLoading = false;
                        }
                    }
                    catch (Exception ex)
                    { MessageBoxResult _Result = System.Windows.MessageBox.Show(ex.Message); }
                    finally
                    {
                        // The workbook is closed without saving, and both COM objects are released
                        // so the Excel process can end.
                        if (xlWorkbook != null)
                        {
                            xlWorkbook.Close(false, Type.Missing, Type.Missing);
                            Marshal.ReleaseComObject(xlWorkbook);
                        }
                        if (xlApp != null)
                        {
                            xlApp.Quit();
                            Marshal.ReleaseComObject(xlApp);
                        }
                    }
                }
            }
            else
            {
                MessageBoxResult _Result = System.Windows.MessageBox.Show(UiMessageResources.StrNoFileSelect);
            }
        }

        /// <summary>
        /// Reads the workbook through OLE DB instead of Excel automation. It picks one of two
        /// connection strings by operating system bitness, takes every table whose name contains
        /// the resource filter, loads it and sends it for checking the same way btnfileimport does,
        /// and returns all loaded tables.
        /// </summary>
        public DataSet CreateTable(string source)
        {
            DataSet ds = new DataSet();
            string soucepath1 = UiMessageResources.StrSoucePath1 + source + UiMessageResources.StrSoucePath2;

            string soucepath2 = UiMessageResources.StrSoucePath3 + source + UiMessageResources.StrSoucePath4;

            if (Environment.Is64BitOperatingSystem)
            {
                using (OleDbConnection connection = new OleDbConnection(soucepath1))
                {
                    try
                    {
                        connection.Open();

                        DataTable sheets = connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);

                        foreach (DataRow dr in sheets.Rows)
                        {
                            // Schema rows list the workbook's sheets and named ranges; only names
                            // containing the filter text are read.
                            if (dr[UiMessageResources.StrTableName].ToString().Contains(UiMessageResources.StrSourceFilter))
                            {
                                string s = dr[UiMessageResources.StrTableName].ToString();
                                // When the name starts with the resource's first character, the
                                // first and last characters are removed. For example, a
                                // 10-character name keeps its 8 inner characters.
                                if (s.StartsWith(UiMessageResources.StrFirstChar))
                                {
                                    s = s.Substring(1, s.Length - 2);
                                }
                                // Joining with an empty separator simply concatenates the query
                                // prefix, the sheet name and the query suffix into one select
                                // statement.
                                OleDbDataAdapter ad = new OleDbDataAdapter(string.Join("", string.Concat(UiMessageResources.StrExcelImport, s), UiMessageResources.StrQueryResult), connection);

                                oDataTable = new DataTable();

                                ad.Fill(oDataTable);

                                ds.Tables.Add(oDataTable);

                                string filename = UiMessageResources.StrCSF;
                                _CHECKIMPORTCASHBANKFILESC.CFILENAME = filename;

                                // As in btnfileimport, each matching sheet starts a separate check
                                // call, and each call attaches its own completed handler.
                                _FileSrvClient.CheckImportCashBankFileCompleted += new EventHandler<CheckImportCashBankFileCompletedEventArgs>(_FileSrvClient_CheckImportCashBankFileCompleted);
                                _FileSrvClient.CheckImportCashBankFileAsync(PrepareSimpleModelFromImportCashBankTable(oDataTable), _CHECKIMPORTCASHBANKFILESC);

                            }
                        }
                        return ds;
                    }
                    catch (Exception ex) { throw ex; }
                    finally { connection.Close(); }
                }
            }
            else
            {
                using (OleDbConnection connection = new OleDbConnection(soucepath2))
                {
                    try
                    {
                        connection.Open();


                        // The branch for other operating systems repeats the same steps as the
                        // 64-bit branch, differing only in its connection string.
                        DataTable sheets = connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);


                        foreach (DataRow dr in sheets.Rows)
                        {

                            if (dr[UiMessageResources.StrTableName].ToString().Contains(UiMessageResources.StrSourceFilter))
                            {
                                string s = dr[UiMessageResources.StrTableName].ToString();
                                if (s.StartsWith(UiMessageResources.StrFirstChar))
                                {
                                    s = s.Substring(1, s.Length - 2);
                                }
                                OleDbDataAdapter ad = new OleDbDataAdapter(string.Join("", string.Concat(UiMessageResources.StrExcelImport, s), UiMessageResources.StrQueryResult), connection);
                                oDataTable = new DataTable();
                                int records = ad.Fill(oDataTable);
                                ds.Tables.Add(oDataTable);
                                string filename = UiMessageResources.StrCSF;
                                _CHECKIMPORTCASHBANKFILESC.CFILENAME = filename;

                                _FileSrvClient.CheckImportCashBankFileCompleted += new EventHandler<CheckImportCashBankFileCompletedEventArgs>(_FileSrvClient_CheckImportCashBankFileCompleted);
                                _FileSrvClient.CheckImportCashBankFileAsync(PrepareSimpleModelFromImportCashBankTable(oDataTable), _CHECKIMPORTCASHBANKFILESC);
                            }
                        }

                        return ds;

                    }
                    catch (Exception ex) { throw ex; }
                    finally { connection.Close(); }
                }
            }
        }
        /// <summary>
        /// Builds a folder name from the format resource, the current time and a new GUID plus a
        /// suffix, so two calls never give the same name; the result is also kept in
        /// TEMPFOLDERPATH.
        /// </summary>
        string TEMPFOLDER()
        {
            TEMPFOLDERPATH = string.Format(UiMessageResources.StrTempFolFormat, DateTime.Now, Guid.NewGuid().ToString() + UiMessageResources.StrFolderS);
            return TEMPFOLDERPATH;
        }
        /// <summary>
        /// Removes any earlier upload files with the two fixed names, then turns each data row into
        /// one insert statement. The statements are joined with newlines and serialized to bytes
        /// for the service.
        /// </summary>
        private Byte[] PrepareSimpleModelFromImportCashBankTable(DataTable dt)
        {
            if (System.IO.File.Exists(System.IO.Path.Combine(BLLPathHelper.DBUploadLocation, UiMessageResources.StrCSF)))
            {
                System.IO.File.Delete(System.IO.Path.Combine(BLLPathHelper.DBUploadLocation, UiMessageResources.StrCSF));
            }

            if (System.IO.File.Exists(System.IO.Path.Combine(BLLPathHelper.DBUploadLocation, UiMessageResources.StrSSF)))
            {
                System.IO.File.Delete(System.IO.Path.Combine(BLLPathHelper.DBUploadLocation, UiMessageResources.StrSSF));
            }

            // Skip(1) drops the header row. The table must contain all 23 named columns, because
            // the DataRow indexer throws when a name is absent. ToString turns DBNull cells into
            // empty strings.
            lstImportCashBankExcelSC1 = dt.Rows.Cast<DataRow>().Skip(1)
                 .Select(f => new ImportCashBankExcelSC()
                 {
         
                     column1 = f[UiMessageResources.StrCol1].ToString(),
                     column2 = f[UiMessageResources.StrCol2].ToString(),
                     column3 = f[UiMessageResources.StrCol3].ToString(),
                     column4 = f[UiMessageResources.StrCol4].ToString(),
                     column5 = f[UiMessageResources.StrCol5].ToString(),
                     column6 = f[UiMessageResources.StrCol6].ToString(),
                     column7 = f[UiMessageResources.StrCol7].ToString(),
                     column8 = f[UiMessageResources.StrCol8].ToString(),
                     column9 = f[UiMessageResources.StrCol9].ToString(),
                     column10 = f[UiMessageResources.StrCol10].ToString(),
                     column11 = f[UiMessageResources.StrCol11].ToString(),
                     column12 = f[UiMessageResources.StrCol12].ToString(),
                     column13 = f[UiMessageResources.StrCol13].ToString(),
                     column14 = f[UiMessageResources.StrCol14].ToString(),
                     column15 = f[UiMessageResources.StrCol15].ToString(),
                     column16 = f[UiMessageResources.StrCol16].ToString(),
                     column17 = f[UiMessageResources.StrCol17].ToString(),
                     column18 = f[UiMessageResources.StrCol18].ToString(),
                     column19 = f[UiMessageResources.StrCol19].ToString(),
                     column20 = f[UiMessageResources.StrCol20].ToString(),
                     column21 = f[UiMessageResources.StrCol21].ToString(),
                     column22 = f[UiMessageResources.StrCol22].ToString(),
                     column23 = f[UiMessageResources.StrCol23].ToString()
                 }).ToList();

            // Each row fills the 23 placeholders of the insert template in column order, with
            // every value escaped. Three data rows give three statements on separate lines.
            return Decompressor.Serialize(String.Join(Environment.NewLine, lstImportCashBankExcelSC1.Select(c => string.Format(UiMessageResources.StrINSERT_INTO_IMPORT_CLIENT_RECEIPT_DETAILS, EscapeSqlText(c.column1), EscapeSqlText(c.column2), EscapeSqlText(c.column3), EscapeSqlText(c.column4), EscapeSqlText(c.column5), EscapeSqlText(c.column6), EscapeSqlText(c.column7), EscapeSqlText(c.column8), EscapeSqlText(c.column9), EscapeSqlText(c.column10), EscapeSqlText(c.column11), EscapeSqlText(c.column12), EscapeSqlText(c.column13), EscapeSqlText(c.column14), EscapeSqlText(c.column15), EscapeSqlText(c.column16), EscapeSqlText(c.column17), EscapeSqlText(c.column18), EscapeSqlText(c.column19), EscapeSqlText(c.column20), EscapeSqlText(c.column21), EscapeSqlText(c.column22), EscapeSqlText(c.column23)))));
        }

        /// <summary>
        /// Doubles single quotes so a value cannot end the SQL string literal early; for example
        /// it's becomes it''s. A null value is returned as is.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Stores the picked series code in the check model for Save. A cleared selection leaves
        /// the last code in place.
        /// </summary>
        private void cboseriescode_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var item = cboseriescode.SelectedItem as SERIESCODELISTSC;
            if (item != null)
            {
                _CHECKIMPORTCASHBANKFILESC.CCBSERIES = item.CSERIESCODE;
            }
        }

        /// <summary>
        /// Shows the account name of the picked bank and stores its bank code in the check model; a
        /// cleared selection changes neither.
        /// </summary>
        private void cbobankcode_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var item = cbobankcode.SelectedItem as BANKCODELISTSC;
            if (item != null)
            {
                txtclient.Text = item.CACCOUNTNAME;
                _CHECKIMPORTCASHBANKFILESC.CCBCODE = item.CBANKCODE;
            }
        }

        /// <summary>
        /// A file can only be chosen once both a bank and a series are selected; otherwise the
        /// select-series message is shown. Refresh is enabled after reading, even if the dialog was
        /// cancelled.
        /// </summary>
        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            if (cbobankcode.SelectedIndex != -1)
            {
                if (cboseriescode.SelectedIndex != -1)
                {
                    IsLoading = true;
                    btnfileimport();
                    Toolbar.SetEnable(ButtonType.Refresh, true);
                    IsLoading = false;
                    return;
                }
            }
            MessageBox.Show(UiMessageResources.StrSelectseries);
        }

        /// <summary>
        /// Fills both combo boxes from one service reply. The handler detaches itself first so that
        /// a later call cannot run it twice.
        /// </summary>
        void _FileSrvClient_GetImportCashBankExcelDetailsCompleted(object sender, GetImportCashBankExcelDetailsCompletedEventArgs e)
        {
            _FileSrvClient.GetImportCashBankExcelDetailsCompleted -= new EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs>(_FileSrvClient_GetImportCashBankExcelDetailsCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _Exception_Type = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Both lists are taken from the deserialized container with index 0, one for each
            // requested list type.
            ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);
            _SERIESCODE_LIST = result.GetSourceOfType<List<SERIESCODELISTSC>>(0);
            _BANKCODE_LIST = result.GetSourceOfType<List<BANKCODELISTSC>>(0);
            cboseriescode.ItemsSource = _SERIESCODE_LIST;
            cbobankcode.ItemsSource = _BANKCODE_LIST;
        }

        /// <summary>
        /// Binds the service's check result. Errors are shown and leave the grid unchanged.
        /// </summary>
        void _FileSrvClient_CheckImportCashBankFileCompleted(object sender, CheckImportCashBankFileCompletedEventArgs e)
        {
            _FileSrvClient.CheckImportCashBankFileCompleted -= new EventHandler<CheckImportCashBankFileCompletedEventArgs>(_FileSrvClient_CheckImportCashBankFileCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _Exception_Type = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            IsLoading = true;
            ListContainer lstSC = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The grid is sorted on column 7 in descending order before the rows are bound.
            gridImportDetailsEx.Columns[UiMessageResources.StrCol7].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            _ImportScheme_SC = lstSC[0] as List<ImportCashBankExcelSC>;
            // Every row whose status differs from the pass value is flagged as failed, so the grid
            // can mark it.
            _ImportScheme_SC.Where(f => f.CSTATUS != UiMessageResources.StrPASS).ToList().ForEach(f => f.StatusFail = true);
            gridImportDetailsEx.ItemsSource = _ImportScheme_SC;
            IsLoading = false;
        }

        /// <summary>
        /// Shows the import outcome. Element 0 of the reply is the list of imported entries bound
        /// to the result grid, and element 1 is a message shown to the user.
        /// </summary>
        void _FileSrvClient_ImportCashBankExcelCompleted(object sender, ImportCashBankExcelCompletedEventArgs e)
        {
            _FileSrvClient.ImportCashBankExcelCompleted -= new EventHandler<ImportCashBankExcelCompletedEventArgs>(_FileSrvClient_ImportCashBankExcelCompleted);
            IsLoading = true;
            if (e.Error != null)
            {
                ExceptionType? _Exception_Type = MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                return;
            }

            ListContainer lstSC = new ListContainer();
            lstSC = Decompressor.DeSerialize<ListContainer>(e.Result);
            gridCB_ImportDetails.ItemsSource = lstSC.GetSourceOfType<List<CBIMPORTLISTSC>>(0);
            ShowInformation(lstSC[1].ToString());

            string ErrorMsg = string.Empty;
            ErrorMsg = UiMessageResources.StrMsgsomething;

            StringBuilder _SB = new StringBuilder();
            // The report header for step5 always gets the same resource message followed by a
            // newline.
            StringBuilder _ = _SB.Append(string.Format(UiMessageResources.StrReportError, ErrorMsg, Environment.NewLine));
            step5.CustomReportHeader = _SB.ToString();           
            IsLoading = false;
        }
        /// <summary>
        /// Detaches every service and combo handler this control uses. Removing with a new delegate
        /// works because delegates with the same target and method compare equal.
        /// </summary>
        public void Dispose()
        {
            _FileSrvClient.GetImportCashBankExcelDetailsCompleted -= new EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs>(_FileSrvClient_GetImportCashBankExcelDetailsCompleted);
            _FileSrvClient.CheckImportCashBankFileCompleted -= new EventHandler<CheckImportCashBankFileCompletedEventArgs>(_FileSrvClient_CheckImportCashBankFileCompleted);
            _FileSrvClient.ImportCashBankExcelCompleted -= new EventHandler<ImportCashBankExcelCompletedEventArgs>(_FileSrvClient_ImportCashBankExcelCompleted);
            cbobankcode.SelectedIndexChanged -= new RoutedEventHandler(cbobankcode_SelectedIndexChanged);
            cboseriescode.SelectedIndexChanged -= new RoutedEventHandler(cboseriescode_SelectedIndexChanged);
        }
        public string GetTitle()
        {
            return UiMessageResources.StrImportFile;
        }

        /// <summary>
        /// The toolbar serves as the CRUD control, so its Save, Clear and Cancel buttons reach this
        /// control.
        /// </summary>
        Operations IBaseControl.GetCRUDControl()
        {
            return Toolbar;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Must run before the toolbar is used, otherwise its Save, Clear and Cancel buttons have
        /// no functions to call.
        /// </summary>
        public void IntializeCRUD()
        {
            Toolbar.SaveFunc = new Func<bool>(Save);
            Toolbar.ClearFunc = new Func<bool>(Clear);
            Toolbar.CancelFunc = new Func<bool>(Cancel);
        }
        /// <summary>
        /// Returns null, so no control is given as the one to focus first.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }
        /// <summary>
        /// Returns null; this control provides no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

    }
}
