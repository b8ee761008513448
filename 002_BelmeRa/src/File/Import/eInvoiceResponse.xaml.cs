/*
 * Imports e-invoice acknowledgement records from a user-chosen csv, pipe-delimited txt, json or
 * Excel file and sends them to a file service. The import button calls getFileRecord, which asks
 * for confirmation; on Yes, a file dialog opens and GetPickedFileRecord parses the file into
 * modeInvoiceDetailsSC rows bound to the grid. UploadInvoices then sends the grid's list, with the
 * selected document type, through UpdateEInvoiceDetAsync. The completion handler reports the
 * result or the service error, then clears the grid and the loading state. The grid's ItemsSource,
 * read through ListInvoice, is the state that parsing and upload share, and the column positions
 * depend on whether Company.Current.NDPID equals 11300L.
 */
using AppControls;
using DevExpress.Spreadsheet;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.File.Import
{

    /// <summary>
    /// Interaction logic for eInvoiceResponse.xaml
    /// </summary>
    public partial class eInvoiceResponse : BaseControl, IBaseControl
    {

        #region Private

        /// <summary>
        /// Created once in the constructor, where its completion event is also wired, so every
        /// upload's result arrives at _FileSrvClient_UpdateEInvoiceDetCompleted.
        /// </summary>
        FileSrvClient wsc;
        string cSortExpression = string.Empty;
        private ImportHelper thisObj;
        /// <summary>
        /// Holds the lambda subscribed to MyMessageHelper.Closed so that the lambda can unsubscribe
        /// itself after the first close.
        /// </summary>
        private EventHandler MsgEvent_DeActivate;
        private WindowType thisImportType;    
        private WindowType directImportType;

        private List<BelmeRa.Model.Import.eInvoiceResponseSCForcsv> CSVRows = new List<BelmeRa.Model.Import.eInvoiceResponseSCForcsv>();
        private List<BelmeRa.Model.Authentication.UserSC> Users = new List<BelmeRa.Model.Authentication.UserSC>();
        /// <summary>
        /// Receives the document type text at upload time, so it is the value sent with the most
        /// recent upload.
        /// </summary>
        private string cDocumentType = string.Empty;
        #endregion

        #region Public

        public eInvoiceResponse(WindowType vImportType)
        {
            InitializeComponent();
            thisImportType = vImportType;
            // The DataContext becomes an eInvoiceResponseSC stamped with the current firm number;
            // meInvoiceResponseSCp and Data both read and write this same DataContext.
            meInvoiceResponseSCp = new BelmeRa.Model.Import.eInvoiceResponseSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            wsc = ServiceFactory.GetFileSrvClient();
            // Subscribed before any upload can start, and only here, so each completed call is
            // handled exactly once per control instance.
            wsc.UpdateEInvoiceDetCompleted += _FileSrvClient_UpdateEInvoiceDetCompleted;
            CurrImportType = vImportType;
            // The two combo boxes are filled in the Loaded handler, not in the constructor.
            this.Loaded += EInvoiceResponse_Loaded;
        }

        /// <summary>
        /// Reads the grid source with an `as` cast, so it yields null whenever the grid was cleared
        /// or holds another type; setting it both shows parsed rows and makes them the upload
        /// payload.
        /// </summary>
        List<BelmeRa.Model.Import.modeInvoiceDetailsSC> ListInvoice { get { return dgvImportFiles.ItemsSource as List<BelmeRa.Model.Import.modeInvoiceDetailsSC>; } set { dgvImportFiles.ItemsSource = value; } }


        public eInvoiceResponseSC meInvoiceResponseSCp
        {
            get
            {
                return this.DataContext as BelmeRa.Model.Import.eInvoiceResponseSC;
            }

            set
            {
                this.DataContext = value;
            }
        }


        /// <summary>
        /// Because the `as` cast targets ALLImportParamSC, this returns null while the DataContext
        /// is the eInvoiceResponseSC set in the constructor.
        /// </summary>
        public ALLImportParamSC Data
        {
            get
            {
                return this.DataContext as ALLImportParamSC;
            }

            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Import Type (As Direct Window Type)
        /// </summary>
        public WindowType CurrImportType
        {
            get
            {
                return directImportType;
            }
            set
            {
                directImportType = value;
            }
        }
        /// <summary>
        /// Runs on every Loaded event, rebuilding both lists and reselecting their first entries
        /// (csv and Financial).
        /// </summary>
        private void EInvoiceResponse_Loaded(object sender, RoutedEventArgs e)
        {
            InitializeImportType();
            InitializeImportTypedoc();

        }

        /// <summary>
        /// The DisplayText values added here must match the literal comparisons in getFileRecord
        /// and GetPickedFileRecord, since those strings choose the dialog filter and the parsing
        /// branch.
        /// </summary>
        private void InitializeImportType()
        {
            ComboBoxSource _CurSource = new ComboBoxSource();
            _CurSource.Add(new ComboBoxData { DisplayMember = "csv", CValueMember = "csv" });
            _CurSource.Add(new ComboBoxData { DisplayMember = "txt", CValueMember = "txt" });
        _CurSource.Add(new ComboBoxData { DisplayMember = "json", CValueMember = "json" });
            _CurSource.Add(new ComboBoxData { DisplayMember = "excel", CValueMember = "excel" });



            cmbImportType.ItemsSource = _CurSource;
            cmbImportType.SelectedIndex = 0;
        }
        /// <summary>
        /// The selected text ("Financial" or "NonFinancial") is passed unchanged to the service by
        /// UploadInvoices.
        /// </summary>
        private void InitializeImportTypedoc()
        {

            ComboBoxSource _CurSource = new ComboBoxSource();
            _CurSource.Add(new ComboBoxData { DisplayMember = "Financial", CValueMember = "Financial" });
            _CurSource.Add(new ComboBoxData { DisplayMember = "NonFinancial", CValueMember = "NonFinancial" });


            cmbtypeofdocument.ItemsSource = _CurSource;
            cmbtypeofdocument.SelectedIndex = 0;
        }



        /// <summary>
        /// Only shows the confirmation and subscribes the handler; the dialog, parsing and upload
        /// run later inside the lambda, outside this try block, once the message closes.
        /// </summary>
        public void getFileRecord()
        {
            try
            {
                MsgEvent_DeActivate = (src, obj) =>
                {
                    // Unsubscribing first ensures the handler reacts only to this confirmation and
                    // not to later messages shown through MyMessageHelper.
                    MyMessageHelper.Closed -= MsgEvent_DeActivate;
                    MsgEvent_DeActivate = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        // Clearing the grid first means ListInvoice stays null unless
                        // GetPickedFileRecord completes without an exception, which is what keeps
                        // a failed parse from being uploaded.
                        dgvImportFiles.ItemsSource = null;
                        OpenFileDialog objOpenFileDialog = new OpenFileDialog();
                        objOpenFileDialog.Multiselect = false;
                        // Each if sets the filter for its format, and a later match overwrites an
                        // earlier one.
                        if (cmbImportType.DisplayText == "csv")
                        {
                            objOpenFileDialog.Filter = "csv files (*.csv)|*.csv";
                        }
                        if (cmbImportType.DisplayText == "txt")
                        {
                            objOpenFileDialog.Filter = "txt files (*.txt)|*.txt";
                        }
                        if (cmbImportType.DisplayText == "csv")
                        {
                            objOpenFileDialog.Filter = "csv files (*.csv)|*.csv";
                        }
                            if (cmbImportType.DisplayText == "excel")
                        {
                            objOpenFileDialog.Filter = "xls files (*.xls*)|*.xls*";
                        }
                        // ShowDialog returns a nullable bool; Value is true only when the user
                        // confirmed a file.
                        if (objOpenFileDialog.ShowDialog().Value)
                        {
                            GetPickedFileRecord(objOpenFileDialog);
                            // Null here means parsing threw and was reported, so no upload is
                            // attempted.
                            if (ListInvoice != null)
                            {
                                UploadInvoices();
                            }
                        }
                    }
                };
                MyMessageHelper.Closed += MsgEvent_DeActivate;
                MyMessageHelper.ShowConfirmation("Press Yes to Select File");



            }
            catch (Exception _ex)
            {
                MyMessageHelper.ShowError(_ex);
                return;
            }

        }

        /// <summary>
        /// Builds a local list for the chosen format and assigns it to ListInvoice only as the last
        /// step of the try. Any exception (bad line, missing field index, bad json) is shown to the
        /// user, and the grid then keeps the null set by the caller. IsLoading is reset in finally
        /// on every path.
        /// </summary>
        private void GetPickedFileRecord(OpenFileDialog objFile)
        {
            try
            {
                List<modeInvoiceDetailsSC> _Lstvalues = new List<modeInvoiceDetailsSC>();
                if (cmbImportType.DisplayText == "excel")
                {
                    // The file is loaded into the document of the ssImportdtl spreadsheet control,
                    // replacing whatever that control held.
                    IWorkbook wb = ssImportdtl.Document;
                    using (FileStream stream = new FileStream(objFile.FileName, FileMode.Open))
                    {
                        // The format is fixed as Xlsx for every file picked in this branch.
                        bool res = wb.LoadDocument(stream, DocumentFormat.Xlsx);
                    }

                    // Every field below is read by a fixed row index i and a fixed column offset
                    // from the first worksheet's first column.
                    var columns = wb.Worksheets[0].Columns[0];


                    // Starts at index 1 to skip the header row at index 0; LastUsedIndex is
                    // inclusive, so a header plus three data rows gives LastUsedIndex 3 and the
                    // loop reads rows 1 to 3.
                    for (int i = 1; i <= wb.Worksheets[0].Rows.LastUsedIndex; i++)
                    {
                        // When NDPID is 11300L, reference and invoice number both come from offset
                        // 17, client code from 4, acknowledgement date 16, number 27, QR 28 and
                        // status 29, and no signed invoice is read. Each field becomes
                        // string.Empty when its text is null or whitespace; otherwise the text is
                        // kept as is.
                        if (Company.Current.NDPID == 11300L)
                        {
                            _Lstvalues.Add(new modeInvoiceDetailsSC
                            {
                                CCLIENTBOID = "CCLIENTBOID",
                                CCLIENTCODE = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 4].Value)) ? string.Empty : Convert.ToString(columns[i, 4].Value),
                                CACKNOWLEDGEMENTDATE = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 16].Value)) ? string.Empty : Convert.ToString(columns[i, 16].Value),
                                CINVOICEREFERENCENUMBER = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 17].Value)) ? string.Empty : Convert.ToString(columns[i, 17].Value),
                                CINVOICENUMBER = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 17].Value)) ? string.Empty : Convert.ToString(columns[i, 17].Value),
                                CACKNOWLEDGEMENTNUMBER = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 27].Value)) ? string.Empty : Convert.ToString(columns[i, 27].Value),
                                PSIGNEDQRCODE = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 28].Value)) ? string.Empty : Convert.ToString(columns[i, 28].Value),
                                CSTATUS = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 29].Value)) ? string.Empty : Convert.ToString(columns[i, 29].Value),
                            }); ;
                        }
                        else
                        {
                            // Other companies use offsets 3 for invoice number, 6 for the
                            // reference, 7 for QR, 8 and 9 for acknowledgement number and date, 10
                            // for the signed invoice and 11 for status.
                            _Lstvalues.Add(new modeInvoiceDetailsSC
                            {
                                CCLIENTBOID = "CCLIENTBOID",
                                CINVOICENUMBER = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 3].Value)) ? string.Empty : Convert.ToString(columns[i, 3].Value),
                                CACKNOWLEDGEMENTNUMBER = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 8].Value)) ? string.Empty : Convert.ToString(columns[i, 8].Value),
                                CACKNOWLEDGEMENTDATE = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 9].Value)) ? string.Empty : Convert.ToString(columns[i, 9].Value),
                                CINVOICEREFERENCENUMBER = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 6].Value)) ? string.Empty : Convert.ToString(columns[i, 6].Value),//IRN Number
                                PSIGNEDINVOICE = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 10].Value)) ? string.Empty : Convert.ToString(columns[i, 10].Value),
                                PSIGNEDQRCODE = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 7].Value)) ? string.Empty : Convert.ToString(columns[i, 7].Value),
                                CSTATUS = string.IsNullOrWhiteSpace(Convert.ToString(columns[i, 11].Value)) ? string.Empty : Convert.ToString(columns[i, 11].Value),
                            });
                        }
                    }
                }
                if (cmbImportType.DisplayText == "csv" || cmbImportType.DisplayText == "txt")
                {
                    // Shows the busy state for text parsing; the finally block clears it again.
                    IsLoading = true;
                    Stream objStreamReader = objFile.OpenFile();
                    using (StreamReader reader = new StreamReader(objStreamReader))
                    {
                        while (!reader.EndOfStream)
                        {
                            var line = reader.ReadLine();
                            if (cmbImportType.DisplayText == "csv")
                            {
                                // Each comma starts a new field, so field indices count commas
                                // from the start of the line.
                                string[] values = line.Split(',');
                                // A line with fewer than 8 fields aborts the whole file via the
                                // catch below. A line too short for the indices a layout reads
                                // also aborts, through an index exception: the 11300L layout needs
                                // 30 fields, the other layout 12.
                                if (values.Length < 8)
                                {
                                    throw new Exception("Not Connect with Customer file");
                                }
                               

                                if (Company.Current.NDPID == 11300L)
                                {
                                    // A line whose field 17 is exactly this header text is
                                    // skipped; any other spelling or spacing of the header would
                                    // be parsed as data.
                                    if (values[17] == "Document Reference")
                                    {
                                        continue;
                                    }

                                    _Lstvalues.Add(new modeInvoiceDetailsSC()
                                    {
                                        CCLIENTBOID = "CCLIENTBOID",
                                        CCLIENTCODE = string.IsNullOrWhiteSpace(values[4]) ? string.Empty : Convert.ToString(values[4]),
                                        CACKNOWLEDGEMENTDATE = string.IsNullOrWhiteSpace(values[16]) ? string.Empty : Convert.ToString(values[16]),
                                        CINVOICEREFERENCENUMBER = string.IsNullOrWhiteSpace(values[17]) ? string.Empty : Convert.ToString(values[17]),
                                        CINVOICENUMBER = string.IsNullOrWhiteSpace(values[17]) ? string.Empty : Convert.ToString(values[17]),
                                        CACKNOWLEDGEMENTNUMBER = string.IsNullOrWhiteSpace(values[27]) ? string.Empty : Convert.ToString(values[27]),
                                        PSIGNEDQRCODE = string.IsNullOrWhiteSpace(values[28]) ? string.Empty : Convert.ToString(values[28]),
                                        CSTATUS = string.IsNullOrWhiteSpace(values[29]) ? string.Empty : Convert.ToString(values[29]),
                                    });

                                }
                                else
                                {
                                    // Same exact-text header skip, keyed on field 3 for the other
                                    // layout.
                                    if (values[3] == "Invoice Reference Number")
                                    {
                                        continue;
                                    }
                                    _Lstvalues.Add(new modeInvoiceDetailsSC()
                                    {
                                        CCLIENTBOID = "CCLIENTBOID",
                                        CINVOICENUMBER = string.IsNullOrWhiteSpace(values[3]) ? string.Empty : Convert.ToString(values[3]),

                                        CACKNOWLEDGEMENTNUMBER = string.IsNullOrWhiteSpace(values[8]) ? string.Empty : Convert.ToString(values[8]),
                                        CACKNOWLEDGEMENTDATE = string.IsNullOrWhiteSpace(values[9]) ? string.Empty : Convert.ToString(values[9]),
                                        CINVOICEREFERENCENUMBER = string.IsNullOrWhiteSpace(values[6]) ? string.Empty : Convert.ToString(values[6]),//IRN Number
                                        PSIGNEDINVOICE = string.IsNullOrWhiteSpace(values[10]) ? string.Empty : Convert.ToString(values[10]),
                                        PSIGNEDQRCODE = string.IsNullOrWhiteSpace(values[7]) ? string.Empty : Convert.ToString(values[7]),



                                        CSTATUS = string.IsNullOrWhiteSpace(values[11]) ? string.Empty : Convert.ToString(values[11]),
                                    });
                                }
                            }
                            if (cmbImportType.DisplayText == "txt")
                            {
                                // Parsed like csv but split on '|', with the same field counts,
                                // header checks and index mapping.
                                string[] values = line.Split('|');
                                if (values.Length < 8)
                                {
                                    throw new Exception("Not Connect with Customer file");
                                }

                                if (Company.Current.NDPID == 11300L)
                                {
                                    if (values[17] == "Document Reference")
                                    {
                                        continue;
                                    }
                                    _Lstvalues.Add(new modeInvoiceDetailsSC()
                                    {
                                        CCLIENTBOID = "CCLIENTBOID",
                                        CCLIENTCODE = string.IsNullOrWhiteSpace(values[4]) ? string.Empty : Convert.ToString(values[4]),
                                        CACKNOWLEDGEMENTDATE = string.IsNullOrWhiteSpace(values[16]) ? string.Empty : Convert.ToString(values[16]),
                                        CINVOICEREFERENCENUMBER = string.IsNullOrWhiteSpace(values[17]) ? string.Empty : Convert.ToString(values[17]),
                                        CINVOICENUMBER = string.IsNullOrWhiteSpace(values[17]) ? string.Empty : Convert.ToString(values[17]),
                                        CACKNOWLEDGEMENTNUMBER = string.IsNullOrWhiteSpace(values[27]) ? string.Empty : Convert.ToString(values[27]),
                                        PSIGNEDQRCODE = string.IsNullOrWhiteSpace(values[28]) ? string.Empty : Convert.ToString(values[28]),
                                        CSTATUS = string.IsNullOrWhiteSpace(values[29]) ? string.Empty : Convert.ToString(values[29]),
                                    });
                                }
                                else
                                {
                                    if (values[3] == "Invoice Reference Number")
                                    {
                                        continue;
                                    }



                                    // Unlike every other branch, this one tags CCLIENTBOID with
                                    // "CDSLVALUE" rather than "CCLIENTBOID".
                                    _Lstvalues.Add(new modeInvoiceDetailsSC()
                                    {
                                        CCLIENTBOID = "CDSLVALUE",
                                        CINVOICENUMBER = string.IsNullOrWhiteSpace(values[3]) ? string.Empty : Convert.ToString(values[3]),

                                        CACKNOWLEDGEMENTNUMBER = string.IsNullOrWhiteSpace(values[8]) ? string.Empty : Convert.ToString(values[8]),
                                        CACKNOWLEDGEMENTDATE = string.IsNullOrWhiteSpace(values[9]) ? string.Empty : Convert.ToString(values[9]),
                                        CINVOICEREFERENCENUMBER = string.IsNullOrWhiteSpace(values[6]) ? string.Empty : Convert.ToString(values[6]),//IRN Number
                                        PSIGNEDINVOICE = string.IsNullOrWhiteSpace(values[10]) ? string.Empty : Convert.ToString(values[10]),
                                        PSIGNEDQRCODE = string.IsNullOrWhiteSpace(values[7]) ? string.Empty : Convert.ToString(values[7]),



                                        CSTATUS = string.IsNullOrWhiteSpace(values[11]) ? string.Empty : Convert.ToString(values[11]),
                                    });
                                }
                            }
                        }
                    }
                    // Closes the stream returned by OpenFile after the reader block has finished
                    // with it.
                    objStreamReader.Close();
                }



                var jsonoject = new jsonReader();
                if (cmbImportType.DisplayText == "json")
                {

                    // The whole file is deserialised into one jsonReader, and its single result
                    // replaces the list.
                    jsonoject = JsonConvert.DeserializeObject<jsonReader>(System.IO.File.ReadAllText(objFile.FileName));

                    _Lstvalues = ConvertCDSLJsontoList(jsonoject);

                }
                // Reached only when no exception was thrown, so the grid gets either a complete
                // parse or nothing.
                ListInvoice = _Lstvalues;

            }
            catch (Exception _ex)
            {
                MyMessageHelper.ShowError(_ex);
                return;
            }
            finally
            {
                // Runs on success and on error alike; the Excel branch never sets IsLoading to
                // true, so for it this has no visible effect.
                IsLoading = false;
            }

        }

        /// <summary>
        /// Always returns exactly one row built from the result object; a null result throws a
        /// NullReferenceException here, which the caller's catch reports.
        /// </summary>
        private List<modeInvoiceDetailsSC> ConvertCDSLJsontoList(jsonReader detsonReader)
        {
            return new List<modeInvoiceDetailsSC>
                {
                    new modeInvoiceDetailsSC()
                    {
                        CACKNOWLEDGEMENTDATE = detsonReader.result.AckDt,
                        CCLIENTBOID = "CCLIENTBOID",
                        CACKNOWLEDGEMENTNUMBER = detsonReader.result.AckNo,
                        CINVOICENUMBER = detsonReader.result.InvoiceNumber,
                        CINVOICEREFERENCENUMBER = detsonReader.result.Irn,
                        PSIGNEDINVOICE = detsonReader.result.SignedInvoice,
                        PSIGNEDQRCODE = detsonReader.result.SignedQRCode,
                        CSTATUS = detsonReader.result.Status,
                    }
                };
        }

        /// <summary>
        /// Releases nothing; the service client and its completion subscription stay as set in the
        /// constructor.
        /// </summary>
        public void Dispose()
        {

        }

        /// <summary>
        /// Title shown by the hosting window for this control.
        /// </summary>
        public string GetTitle()
        {
            return "Import CDSL Response";
        }
        /// <summary>
        /// Returns null, so this control supplies no CRUD control.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no backstage control is supplied.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }
        /// <summary>
        /// The hosting window can focus cmbDepository first through this property.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return cmbDepository;
            }
        }
        #endregion


        /// <summary>
        /// No Excel parameters are supplied; the method returns null.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }




        private void DgvImportFiles_ColumnsPopulated(object sender, RoutedEventArgs e)
        {

        }

        private void grVw_ImportFiles_InvalidRowException(object sender, DevExpress.Xpf.Grid.InvalidRowExceptionEventArgs e)
        {

        }

        private void DgvRecentImportFiles_ItemsSourceChanged(object sender, DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs e)
        {

        }

        private void DgvImportFiles_ItemsSourceChanged(object sender, DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs e)
        {

        }



        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {

        }

        /// <summary>
        /// The import button's mouse handler starts the confirm, pick, parse and upload sequence.
        /// </summary>
        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            getFileRecord();
        }

        /// <summary>
        /// The upload is asynchronous: IsLoading stays true until the completion handler runs, and
        /// the document type is the combo text at the moment of upload, not at the moment of
        /// parsing.
        /// </summary>
        private void UploadInvoices()
        {
            IsLoading = true;
            cDocumentType = cmbtypeofdocument.DisplayText;
            // Sends the list currently bound to the grid, with a null user state; the result comes
            // back through the handler wired in the constructor.
            wsc.UpdateEInvoiceDetAsync(ListInvoice, cDocumentType, null);
        }
        /// <summary>
        /// Handles success and failure the same way at the end: the grid is cleared, so ListInvoice
        /// becomes null and an upload cannot be repeated without choosing a file again.
        /// </summary>
        void _FileSrvClient_UpdateEInvoiceDetCompleted(object sender, UpdateEInvoiceDetCompletedEventArgs e)
        {

            if (e.Error == null)
            {
                // On success, e.Result is passed to ShowSavedSuccessfully.
                ShowSavedSuccessfully(e.Result);
            }
            else
            {
                // On failure, the service error is shown through MyMessageHelperEx, with this
                // control passed as the first argument.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            dgvImportFiles.ItemsSource = null;
            IsLoading = false;
        }
    }
}
