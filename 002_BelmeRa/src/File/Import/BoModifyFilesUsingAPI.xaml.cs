/*
 * Lists BO modify-file records for a firm, date and freeze/unfreeze file code. It finds the
 * response file for the chosen record on local disk, uploads it with a generated index of files,
 * and then asks the file service to import them. BtnReset_Click fills the grid. BtnBrowse_Click
 * resolves a response-file name, either straight from the focused row or through
 * CheckUploadStatusAsync and its completion handler. Both paths end in FillRowvalue and
 * AddFileToBeUploaded. When every file has reached the web handler, UploadBar_TotalUploadCompleted
 * calls ImportDataAsync, and File_ImportDataCompleted shows the statistics and messages.
 * CurrBulkImportSC, _LDFileName and _harmonizedName carry state between these asynchronous steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Printing;
using BelmeRa.BLL;
using BelmeRa.FileRef;
using BelmeRa.Model;
using System.IO;
using AppControls;
using System.ServiceModel;
using System.ComponentModel;
using DevExpress.Xpf.Grid;
using System.Net.NetworkInformation;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;
using System.IO.Compression;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Import;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for BoModifyFilesUsingAPI.xaml
    /// </summary>
    public partial class BoModifyFilesUsingAPI : BaseControl, IBaseControl {


        #region Fields

        /// <summary>
        /// Used only by GetTitle, which gets the tab title and hint for the current import type
        /// from it.
        /// </summary>
        private ImportHelper ImportHelpr;
        /// <summary>
        /// One row per company DPID, seeded by BulkImportData. FillRowvalue adds a row when the
        /// selected firm has none. RemoveNullFiles drops rows without a local file before each
        /// upload, so after an upload only rows with files remain here for DisplayResult.
        /// </summary>
        public ObservableCollection<BulkImportSC> CurrBulkImportSC;

        /// <summary>
        /// Decides how File_ImportDataCompleted reports results: MODLD and BOMOD take the LD
        /// message branch. GetCollatFilecommon uses the same value to pick the follow-up tab.
        /// </summary>
        public string lcFileCode;

        bool _isImportEnabled;
        /// <summary>
        /// Response-file name sent as HarmonizedfileName in GetInputData. It comes either from the
        /// row's CRESPONSEFILE or from the text after the first '~' in a status-check result.
        /// </summary>
        string _harmonizedName = string.Empty;
        string _harmonizedDPMName;
        FileSrvClient FileClient;
        bool _InwardEntry;
        /// <summary>
        /// Name under which the generated file index is uploaded and then passed to the import as
        /// icimportfilename. AddFileToBeUploaded sets it from DefaultValue.NewFileName, and it is
        /// cleared once an import result arrives.
        /// </summary>
        string _LDFileName;
        string _lcImportFileName;
        string _LDFolderName;
        List<ItemInfo> ldListFilesToBeUploaded;
        string _ldSettings;
        string _icimportfilename;
        int _ImportType;
        WindowType _currImportType;
        List<ItemInfo> _LDItems;
        public string fileName = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// Wraps the control's DataContext. The 'as' cast yields null when the context holds any
        /// other type.
        /// </summary>
        public DefaultValue TransactionData
        {
            get { return base.DataContext as DefaultValue; }
            set { base.DataContext = value; }
        }

        public WindowType CurrImportType
        {
            get { return _currImportType; }
            set { _currImportType = value; }
        }

        /// <summary>
        /// Setter only. It mirrors the flag onto BtnImport.IsActive, and FillRowvalue drives it
        /// from whether any row has a local file.
        /// </summary>
        public bool IsImportEnabled
        {
            set
            {
                _isImportEnabled = value;
                BtnImport.IsActive = _isImportEnabled;
            }
        }

        /// <summary>
        /// The details grid's DataContext. The browse and status-check paths overwrite it with the
        /// grid's focused row before reading file fields from it.
        /// </summary>
        public BoModifyFilesDetailsSC BoModifyFilesDetailsData
        {
            get { return (BoModifyFilesDetailsSC)dataControlDetails.DataContext; }
            set { dataControlDetails.DataContext = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The service client and its two completion handlers are wired before any button can start
        /// a call. The GetBoModifyFilesData handler is attached later, in BtnReset_Click. The
        /// import button starts collapsed, so uploads are normally reached through BtnBrowse_Click.
        /// </summary>
        public BoModifyFilesUsingAPI(WindowType vImportType)
        {
            InitializeComponent();

            FileClient = ServiceFactory.GetFileSrvClient();
            ldListFilesToBeUploaded = new List<ItemInfo>();
            CurrImportType = vImportType;
            ImportHelpr = new ImportHelper();

            FileClient.ImportDataCompleted += File_ImportDataCompleted;
            FileClient.CheckUploadStatusCompleted += _FileSrvClient_CheckUploadStatusCompleted;

            // GridLayout gets its own empty BulkImportSC, separate from the rows in
            // CurrBulkImportSC.
            GridLayout.DataContext = new BulkImportSC();
            BulkImportData();
            this.Loaded += BoModifyFilesUsingAPI_Loaded;
            FillCmbFileCode();
            BtnImport.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Picks the first firm and today's date as defaults, which BtnReset_Click then uses as its
        /// query values.
        /// </summary>
        void BoModifyFilesUsingAPI_Loaded(object sender, RoutedEventArgs e)
        {
            txtFirmNumber.SelectedIndex = 0;
            dateFileDt.DateTime = DateTime.Now;
        }

        /// <summary>
        /// CValueMember is the code passed on to the service. GetInputData maps it to a BP08 or
        /// BP25 file code, and BtnReset_Click maps it to the recent-import type.
        /// </summary>
        private void FillCmbFileCode()
        {
            ComboBoxSource lstFileCode = new ComboBoxSource();
            lstFileCode.Add(new ComboBoxData { DisplayMember = "BO Modify Files-Freeze All Demat", CValueMember = "FREEZE_ALL_DM" });
            lstFileCode.Add(new ComboBoxData { DisplayMember = "BO Modify Files-Unfreeze All Demat", CValueMember = "UNFREEZE_ALL_DM" });
            cmbFiletype.ItemsSource = lstFileCode;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Turns the busy state of the recent-import panel and the base control on or off together.
        /// Hiding it also collapses UploadBar, so the bar disappears after any completion or upload
        /// error.
        /// </summary>
        private void ShowLoading(bool show)
        {
            Recentimport.IsLoading = show;
            base.IsLoading = show;

            if (!show)
            {
                UploadBar.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Reads the whole file and splits it on CR and LF, dropping empty lines. The date is the
        /// text before the first '~' on the last line; for example, a last line "20240105~X" gives
        /// "20240105" to ModelConverters.DateTime. The using block disposes the reader, which also
        /// closes the stream opened here.
        /// </summary>
        private DateTime GetLDPickedupFileDate(FileInfo vFileInfo)
        {
            string strDate = string.Empty;
            Stream _LDFileReadstream = vFileInfo.OpenRead();
            using (StreamReader _LDreader = new StreamReader(_LDFileReadstream))
            {
                var _LDlines = _LDreader.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                strDate = _LDlines.Last().Split('~').FirstOrDefault();
                _LDFileReadstream.Close();
                return BelmeRa.Model.ModelConverters.DateTime(strDate);
            }
        }

        /// <summary>
        /// Builds one BulkImportSC per company in BelmeRa.Data.Companies, sorted by DPID, and
        /// replaces CurrBulkImportSC with a new collection.
        /// </summary>
        private void BulkImportData()
        {
            var Companies = BelmeRa.Data.Companies.Select(item => new BulkImportSC
            {
                DPID = item.NDPID,
            }).OrderBy(item => item.DPID).ToList();

            CurrBulkImportSC = new ObservableCollection<BulkImportSC>(Companies);
        }

        /// <summary>
        /// Walks backwards so RemoveAt never shifts an index that is still to be visited. With
        /// three rows where rows 1 and 2 have no file, index 2 is removed, then index 1, and index
        /// 0 stays.
        /// </summary>
        private void RemoveNullFiles()
        {
            for (int i = CurrBulkImportSC.Count - 1; i >= 0; i--)
            {
                if (CurrBulkImportSC[i].FileStreamInfo == null)
                    CurrBulkImportSC.RemoveAt(i);
            }
        }


        /// <summary>
        /// For each row, it takes the first statistics entry whose NDPID equals the row's DPID.
        /// When none matches, DefaultIfEmpty supplies a new ImportStatsSC, so the counts come from
        /// that object's defaults. For example, Total 10 and Succeeded 7 give Failed 3, with
        /// percentages GetPercent(7,10) and GetPercent(3,10).
        /// </summary>
        private void DisplayResult(List<ImportStatsSC> vSCResult)
        {
            if (vSCResult != null)
            {
                if (vSCResult.Count > 0)
                {
                    foreach (var item in CurrBulkImportSC)
                    {
                        item.Total = (int)(vSCResult.Where(x => x.NDPID == item.DPID).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NTOTALNOOFLINES;
                        item.Succeeded = (int)(vSCResult.Where(x => x.NDPID == item.DPID).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NSUCESSFULNOOFLINES;
                        item.Failed = item.Total - item.Succeeded;
                        item.SucceededPercentage = MyMethods.GetPercent(item.Succeeded, item.Total);
                        item.FailedPercentage = MyMethods.GetPercent(item.Failed, item.Total);
                    }
                }
            }
        }

        /// <summary>
        /// Reached only from UploadBar_TotalUploadCompleted, after the files are on the server. The
        /// answer comes back in File_ImportDataCompleted, which clears the loading state.
        /// </summary>
        private void StartImportProcess()
        {
            ShowLoading(true);
            FileClient.ImportDataAsync(GetInputData());
        }

        /// <summary>
        /// Applies one parsed date to every row in CurrBulkImportSC. It is called with the second
        /// string of an import result.
        /// </summary>
        private void SetRecentlyImportedList(string vDate)
        {
            foreach (var bulkCompanies in CurrBulkImportSC)
                bulkCompanies.FileDate = BelmeRa.Model.ModelConverters.NullableDateTime(vDate);
        }


        /// <summary>
        /// A file type must be selected in cmbFiletype, because its CValueMember is read without a
        /// check. For Bulk_Modify_Files_from_LD, UNFREEZE_ALL_DM gets file code BP08 and
        /// FREEZE_ALL_DM gets BP25, both under IMPBOMODS/MODIFILES. Any other import type shows an
        /// error but still returns the object without those three codes.
        /// </summary>
        private ImportParamSC GetInputData()
        {
            ComboBoxData FileType = cmbFiletype.SelectedItem as ComboBoxData;

            ImportParamSC vScInputData = new ImportParamSC
          {
              infirmnumber = txtFirmNumber.SelectedFirmNumber,
              icimportfilename = _LDFileName,
              ImportType = CurrImportType,
              icupdateholdinginld = _harmonizedDPMName,
              icimpholdingusingdpm4 = _LDFolderName,
              HarmonizedfileName = _harmonizedName,
              FILECODE = FileType.CValueMember
          };



            if (CurrImportType == WindowType.Bulk_Modify_Files_from_LD)
            {
                if (vScInputData.FILECODE == "UNFREEZE_ALL_DM")
                {
                    vScInputData.icmainoption = "IMPBOMODS";
                    vScInputData.icoption = "MODIFILES";
                    vScInputData.icfilecode = "BP08";
                }
                if (vScInputData.FILECODE == "FREEZE_ALL_DM")
                {
                    vScInputData.icmainoption = "IMPBOMODS";
                    vScInputData.icoption = "MODIFILES";
                    vScInputData.icfilecode = "BP25";
                }
            }
            else
            {
                MyMessageHelper.ShowError(new ArgumentException("Invalid Import Type"));
            }

            return vScInputData;
        }

        /// <summary>
        /// Produces one "DPID-FileName" line per row that has a file, joined with
        /// Environment.NewLine. For example, DPID 12 with "a.txt" and DPID 15 with "b.txt" give
        /// "12-a.txt" and "15-b.txt" on separate lines. AddFileToBeUploaded uploads this text
        /// first, under _LDFileName.
        /// </summary>
        private string GetUploadFileList(ObservableCollection<BulkImportSC> vBulkImportSC)
        {
            var fileList = vBulkImportSC.Where(item => item.FileStreamInfo != null)
                                        .Select(item => string.Format(@"{0}-{1}", item.DPID, item.FileName));
            return string.Join(Environment.NewLine, fileList);
        }
        #endregion

        #region Event Handler/s

        /// <summary>
        /// If the focused row already names a response file, it goes straight to the local lookup
        /// and the upload. Otherwise the service is asked for the name, and the flow continues in
        /// _FileSrvClient_CheckUploadStatusCompleted.
        /// </summary>
        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            BoModifyFilesDetailsData = (BoModifyFilesDetailsSC)dataControlDetails.GetFocusedRow();

            fileName = BoModifyFilesDetailsData.CRESPONSEFILE;
            _harmonizedName = BoModifyFilesDetailsData.CRESPONSEFILE;

            if (!string.IsNullOrWhiteSpace(BoModifyFilesDetailsData.CRESPONSEFILE))
            {
                FillRowvalue(BoModifyFilesDetailsData.CRESPONSEFILE);
                AddFileToBeUploaded();
                return;
            }
            else
            {
                //Validate Filename associated with rowdata
                GetCDSLFileIsValid(BoModifyFilesDetailsData);
            }
        }

        /// <summary>
        /// requestFileName is the part of CFILENAME after the last '_' with ".txt" removed; for
        /// example, "ABC_12345.txt" gives "12345". A name without '_' gives LastIndexOf -1 + 1 = 0,
        /// so the whole name is kept. txtFirmNumber.Text must parse as Int64.
        /// </summary>
        private void GetCDSLFileIsValid(BoModifyFilesDetailsSC vModifyFilesDetailsSC)
        {
            ComboBoxData FileType = cmbFiletype.SelectedItem as ComboBoxData;
            ShowLoading(true);
            string requestFileName = vModifyFilesDetailsSC.CFILENAME.Substring(vModifyFilesDetailsSC.CFILENAME.LastIndexOf("_") + 1).Replace(".txt", "");

            FileClient.CheckUploadStatusAsync(vModifyFilesDetailsSC.CFILENAME,
                                              vModifyFilesDetailsSC.CCDSLAPIREQKEY,
                                              vModifyFilesDetailsSC.CTOKENNUMBER,
                                              vModifyFilesDetailsSC.CCDSLAPISTATUSURL,
                                              vModifyFilesDetailsSC.CCDSLAPIRESURL,
                                              requestFileName,
                                              Convert.ToInt64(txtFirmNumber.Text),
                                              txtFirmNumber.SelectedFirmNumber,
                                              vModifyFilesDetailsSC.CACKNOWLEDGMENTID,
                                              vModifyFilesDetailsSC.DUPLOADDATE.ToString().Trim(),
                                              FileType.CValueMember,
                                              vModifyFilesDetailsSC.CCDSLAPIREQKEY,
                                              vModifyFilesDetailsSC.CCDSLAPISTATUSURL,
                                              vModifyFilesDetailsSC.CCDSLAPIREFURL,
                                              vModifyFilesDetailsSC.CCDSLAPIRESURL);
        }
        /// <summary>
        /// A result that contains '~' counts as a found response file. The trimmed text after the
        /// first '~' becomes _harmonizedName; for example, "OK~resp.txt" gives "resp.txt". Any
        /// other result text is only shown as a message.
        /// </summary>
        private void _FileSrvClient_CheckUploadStatusCompleted(object sender, CheckUploadStatusCompletedEventArgs e)
        {
            ShowLoading(false);
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }

            if (e.Result != null)
            {
                if (e.Result.ToString().Contains("~"))
                {
                    // Re-reads the focused row so BoModifyFilesDetailsData matches the grid's
                    // selection when the reply arrives.
                    BoModifyFilesDetailsData = (BoModifyFilesDetailsSC)dataControlDetails.GetFocusedRow();
                    _harmonizedName = e.Result.ToString().Substring(e.Result.ToString().IndexOf("~") + 1).ToString().Trim();
                    FillRowvalue(_harmonizedName);

                    AddFileToBeUploaded();
                }
                else
                    MyMessageHelper.ShowMessage(e.Result.ToString(), null);
            }
        }


        // Start Import Process
        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            // The enums are compared by name. A date is required only for these three import types
            // before the upload starts.
            if (CurrImportType.ToString() == WindowType.Import_CDSL_Settlement_Files.ToString() || CurrImportType.ToString() == WindowType.LDPickUp.ToString() || CurrImportType.ToString() == WindowType.Bulk_Modify_Files_from_LD.ToString())
            {
                if (dateFileDt.Text == "")
                {
                    MyMessageHelper.ShowError("Please Select Date.").Closed += (source, result) =>
                    {
                        dateFileDt.Focus();
                    };
                    return;
                }
            }

            AddFileToBeUploaded();
        }

        // Reset the import
        private void BtnReset_Click(object sender, MouseButtonEventArgs e)
        {
            // Clears the recent-import details and queries the modify-file rows for the selected
            // firm, date and file code. FREEZE_ALL_DM and UNFREEZE_ALL_DM switch the recent-import
            // panel to the CASH and SD collateral types.
            ShowLoading(true);
            ComboBoxData FileType = cmbFiletype.SelectedItem as ComboBoxData;

            Recentimport.DetailsSource = null;

            BoModifyFilesUsingAPISC _BoModifyFilesUsingAPISC = new BoModifyFilesUsingAPISC
            {
                NFIRMNUMBER = (long)txtFirmNumber.SelectedFirmNumber,
                DUPLOADDATE = dateFileDt.DateTime,
                CFILECODE = FileType.CValueMember
            };

            if (_BoModifyFilesUsingAPISC.CFILECODE == "FREEZE_ALL_DM")
            {
                Recentimport.CurrImportType = WindowType.Bulk_Modify_Files_CASH_Collateral;
            }
            if (_BoModifyFilesUsingAPISC.CFILECODE == "UNFREEZE_ALL_DM")
            {
                Recentimport.CurrImportType = WindowType.Bulk_Modify_Files_SD_Collateral;
            }


            // The completion handler is attached here on each click, not once in the constructor.
            // Dispose detaches it a single time.
            FileClient.GetBoModifyFilesDataCompleted += new EventHandler<GetBoModifyFilesDataCompletedEventArgs>(_FileSrvClient_GetBoModifyFilesDataCompleted);
            FileClient.GetBoModifyFilesDataAsync(_BoModifyFilesUsingAPISC);
        }
        /// <summary>
        /// Stores the checkbox state only when the new value is not null.
        /// </summary>
        private void ChkInwardEntry_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                _InwardEntry = (bool)e.NewValue;
            }
        }


        /// <summary>
        /// The first entry of the unpacked container is taken as the row list. If that entry is not
        /// a List&lt;BoModifyFilesDetailsSC&gt;, the 'as' cast makes the grid source null.
        /// </summary>
        void _FileSrvClient_GetBoModifyFilesDataCompleted(object sender, GetBoModifyFilesDataCompletedEventArgs e)
        {
            ShowLoading(false);

            if (e.Error != null)
            {
                var Result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (e.Result != null)
            {
                ListContainer rs = Decompressor.DeSerialize(e.Result);

                List<BoModifyFilesDetailsSC> _BoModifyFilesDetailsSC = new List<BoModifyFilesDetailsSC>();
                _BoModifyFilesDetailsSC = rs[0] as List<BoModifyFilesDetailsSC>;

                dataControlDetails.ItemsSource = _BoModifyFilesDetailsSC;
            }
        }

        #region File Events

        /// <summary>
        /// Shows the import outcome. The details and a new recent entry go to the recent-import
        /// panel, and the per-DPID statistics go to the rows. Then the status strings in the
        /// result's first List&lt;string&gt; decide which message or result windows follow.
        /// </summary>
        void File_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            ShowLoading(false);

            if (e.Error != null)
            {
                var Result = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (e.Result != null)
            {
                ListContainer resultSC = Decompressor.DeSerialize(e.Result);

                if (CurrImportType == WindowType.LDPickUp)
                {
                    Recentimport.DetailsSource = resultSC.GetSourceOfKey("ImportDetails");
                    // Inserting at index 0 keeps the newest import at the top of the recent list.
                    Recentimport.RecentSource.Insert(0, resultSC.GetSourceOfType<RecentImportSC>(0));
                    List<ImportStatsSC> vSCResult = new List<ImportStatsSC>();
                    vSCResult = resultSC[0] as List<ImportStatsSC>;
                    if (vSCResult != null)
                    {
                        if (vSCResult.Count > 0)
                        {
                            DisplayResult(vSCResult);
                        }
                    }
                }
                else
                {
                    Recentimport.DetailsSource = resultSC.GetSourceOfKey("ImportDetails");
                    Recentimport.RecentSource.Insert(0, resultSC.GetSourceOfType<RecentImportSC>(0));
                    DisplayResult(resultSC.GetSourceOfType<List<ImportStatsSC>>(0));
                }
                ShowLoading(false);
                // Clearing the name means the next upload gets a fresh name from
                // AddFileToBeUploaded.
                _LDFileName = string.Empty;

                // For MODLD and BOMOD, the first status string is checked for "No new file
                // updated", then "Error~". Any other text is treated as success and leads to the
                // result windows and the follow-up prompts below.
                if (lcFileCode == "MODLD" || lcFileCode == "BOMOD")
                {
                    if (resultSC.GetSourceOfType<List<string>>(0)[0].Contains("No new file updated"))
                    {
                        base.ShowInformation("No new file updated");
                    }
                    else if (resultSC.GetSourceOfType<List<string>>(0)[0].Contains("Error~"))
                    {
                        base.ShowInformation(resultSC.GetSourceOfType<List<string>>(0)[0].Substring(5));
                    }
                    else
                    {
                        List<DisplayCreadittransactionSC> lstCreditData = resultSC.GetSourceOfType<List<DisplayCreadittransactionSC>>(0);
                        List<DisplayNillHoldingsSC> lstNillHoldings = resultSC.GetSourceOfType<List<DisplayNillHoldingsSC>>(0);
                        List<DisplayFreshHoldingsSC> lstFreshHoldings = resultSC.GetSourceOfType<List<DisplayFreshHoldingsSC>>(0);
                        // Each result window opens only when its list was returned and its first
                        // row has a non-empty CCLIENTBOID.
                        if (lstCreditData != null)
                        {
                            if (lstCreditData[0].CCLIENTBOID != "")
                            {
                                new FileCommonResultWindow(lstCreditData);
                            }
                        }

                        if (lstNillHoldings != null)
                        {
                            if (lstNillHoldings[0].CCLIENTBOID != "")
                            {
                                new FileCommonResultWindow(lstNillHoldings);
                            }
                        }

                        if (lstFreshHoldings != null)
                        {
                            if (lstFreshHoldings[0].CCLIENTBOID != "")
                            {
                                new FileCommonResultWindow(lstFreshHoldings);
                            }
                        }

                        // Three success messages: an empty LD connection string gives a plain
                        // notice; a status containing "URL~" adds the status text from index 5
                        // onward; otherwise GetCollatFilecommon is passed along as the follow-up
                        // action. In each case, a non-blank second string is applied as the rows'
                        // file date.
                        if (Company.Parameters.CLdConnectionString.Trim() == "")
                        {
                            base.ShowInformation(
                                "LD File Import Success Do You want to Move Files Manually");
                            if (!string.IsNullOrWhiteSpace(resultSC.GetSourceOfType<List<string>>(0)[1]))
                            {
                                SetRecentlyImportedList(resultSC.GetSourceOfType<List<string>>(0)[1]);
                            }

                        }
                        else if (resultSC.GetSourceOfType<List<string>>(0)[0].Contains("URL~"))
                        {
                            base.ShowInformation("LD File Import Success" +
                                                    resultSC.GetSourceOfType<List<string>>(0)[0].Substring(5) +
                                                    "Do You want to Move Files Manually");
                            if (!string.IsNullOrWhiteSpace(resultSC.GetSourceOfType<List<string>>(0)[1]))
                            {
                                SetRecentlyImportedList(resultSC.GetSourceOfType<List<string>>(0)[1]);
                            }
                        }
                        else
                        {
                            base.ShowInformation(
                                                "LD File Import Success Do You want to Move Files Manually",
                                                new Action(GetCollatFilecommon));
                            if (!string.IsNullOrWhiteSpace(resultSC.GetSourceOfType<List<string>>(0)[1]))
                            {
                                SetRecentlyImportedList(resultSC.GetSourceOfType<List<string>>(0)[1]);
                            }
                        }
                    }
                }
                else
                {
                    // For other file codes, a second status string, when present, is a date for
                    // the rows. The first string is shown as it stands.
                    if (resultSC.GetSourceOfType<List<string>>(0).Count > 1)
                    {
                        SetRecentlyImportedList(resultSC.GetSourceOfType<List<string>>(0)[1]);
                    }

                    base.ShowInformation(
                        resultSC.GetSourceOfType<List<string>>(0)[0]);
                }

            }
        }


        /// <summary>
        /// Opens a follow-up tab: MODLD links holdings with CON/PAD files, and BOMOD links DPM
        /// month clearance. Any other code opens nothing.
        /// </summary>
        private void GetCollatFilecommon()
        {
            if (lcFileCode == "MODLD")
            {
                BelmeRa.Utilities.LdDemat lobjCollatFilecommon = new BelmeRa.Utilities.LdDemat(WindowType.HoldingTransactionRecordsPADCON);
                var lobjDoc = AddTabItem(lobjCollatFilecommon, "Link Holding With CON/PAD Files");
            }
            else if (lcFileCode == "BOMOD")
            {
                BelmeRa.Utilities.LdDemat lobjCollatFiledpmonthclearance = new BelmeRa.Utilities.LdDemat(WindowType.DPMONTHCLEARANCE);
                var lobjDoc = AddTabItem(lobjCollatFiledpmonthclearance, "Link DPM Month Clearance");
            }
        }


        /// <summary>
        /// Finds the row for the firm number, or creates it, and makes it the grid's current item.
        /// The file is looked up in the Format folder under the application base directory; for
        /// example, a base of "C:\App\" and result "r.txt" give "C:\App\Format\r.txt". A missing
        /// file leaves FileStreamInfo null, so RemoveNullFiles later drops that row.
        /// </summary>
        private void FillRowvalue(string result)
        {
            BulkImportSC bulkimportSC = CurrBulkImportSC.Where(item => item.DPID == Convert.ToInt64(txtFirmNumber.Text)).FirstOrDefault();
            if (bulkimportSC == null)
            {
                bulkimportSC = new BulkImportSC { DPID = Convert.ToInt64(txtFirmNumber.Text) };
                CurrBulkImportSC.Add(bulkimportSC);
            }
            dataControlDetails.CurrentItem = bulkimportSC;

            var ldInputFile = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "Format\\", result));

            bulkimportSC.FileStreamInfo = ldInputFile.Exists ? ldInputFile : null;
            if (bulkimportSC.FileStreamInfo != null)
            {
                bulkimportSC.Message = MessageStatus.InProcess;
                // For a file that exists, the row's date is read from the file's last line by
                // GetLDPickedupFileDate.
                bulkimportSC.FileDate = GetLDPickedupFileDate(ldInputFile);
            }
            else
            {
                bulkimportSC.Message = MessageStatus.None;
                bulkimportSC.FileDate = null;
            }

            // Import is enabled only while at least one row has a local file.
            if (CurrBulkImportSC.Any(item => item.FileStreamInfo != null))
            {
                this.IsImportEnabled = true;
            }
            else
            {
                this.IsImportEnabled = false;
            }
        }


        #endregion


        /// <summary>
        /// AddLdFile appends to this list. No value is assigned to it here, so a list must be set
        /// before AddLdFile is called.
        /// </summary>
        public List<ItemInfo> LDItems
        {
            get => _LDItems;
            set => _LDItems = value;
        }


        /// <summary>
        /// Queues the upload. It drops rows without files, clears the bar, and adds the generated
        /// index under a new _LDFileName. Then it adds each row's file under its own FileName, so
        /// UploadBar_FileUploadCompleted can match rows by name. If no row has a file, it returns
        /// before the bar is filled. The handler key sent to the web handler is BO_MODFILES for
        /// Bulk_Modify_Files_from_LD and LDPICKUP otherwise. Exceptions are shown in a message box.
        /// </summary>
        private void AddFileToBeUploaded()
        {
            Stream fileStreamInfo = null;
            try
            {
                // The flag is read by UploadBar_TotalUploadCompleted to decide whether the import
                // starts.
                _isFileCopyComplete = true;

                _LDFileName = DefaultValue.NewFileName;

                ShowLoading(true);

                //To Remove Nulls From Collection
                RemoveNullFiles();
                UploadBar.Items.Clear();
                if (CurrBulkImportSC.Any(x => x.FileStreamInfo != null))
                {
                    fileStreamInfo = MyMethods.ConvertToStream(GetUploadFileList(CurrBulkImportSC));

                    UploadBar.AddFile(_LDFileName, fileStreamInfo);
                }
                else
                {
                    return;
                }


                foreach (BulkImportSC item in CurrBulkImportSC)
                {
                    if (item.FileStreamInfo != null)
                    {
                        // Add file to Upload bar
                        fileStreamInfo = item.FileStreamInfo.OpenRead();

                        UploadBar.AddFile(item.FileName, fileStreamInfo);
                    }
                }
                //Start the Upload Process
                UploadBar.WebHandlerUri = ServiceFactory.GetWebHandlerUri("file/UploadImport.ashx");
                if (CurrImportType == WindowType.Bulk_Modify_Files_from_LD)
                {
                    UploadBar.StartUpload("BO_MODFILES");
                }
                else
                {
                    UploadBar.StartUpload("LDPICKUP");
                }
            }
            catch (Exception ex)
            {
                MessageBoxResult Result = System.Windows.MessageBox.Show(ex.Message);
            }
        }



        public void AddLdFile(string fileName, Stream stream)
        {
            LDItems.Add(new ItemInfo(fileName, stream));
        }


        // Import process started when files have been transferred to the server
        private bool _isFileCopyComplete = true;
        /// <summary>
        /// Marks as Copied the first row whose FileName equals the uploaded item's name. The index
        /// entry matches no row and changes nothing.
        /// </summary>
        private void UploadBar_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            foreach (BulkImportSC item in CurrBulkImportSC)
            {
                if (item.FileName == e.ItemInfo.Name)
                {
                    item.Message = MessageStatus.Copied;
                    break;
                }
            }
        }

        /// <summary>
        /// Raised once the whole queue has been sent. Only at this point does the server-side
        /// import begin.
        /// </summary>
        void UploadBar_TotalUploadCompleted(object sender, System.EventArgs e)
        {
            if (_isFileCopyComplete)
            {
                StartImportProcess();
            }
        }

        /// <summary>
        /// Shows the upload error and clears the loading state, which also hides the upload bar.
        /// </summary>
        void UploadBar_UploadError(object sender, Exception exp)
        {
            MyMessageBox ex = MyMessageHelper.ShowError("File upload error!", exp.Message);
            ShowLoading(false);
        }

        #endregion

        #region IBaseControl

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }


        /// <summary>
        /// Aborts the service client before detaching its three completion handlers, then closes
        /// the recent-import panel's client. It unhooks the button and checkbox handlers and nulls
        /// the controls and fields.
        /// </summary>
        public void Dispose()
        {

            if (FileClient != null)
            {
                FileClient.Abort();
                FileClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
                FileClient.CheckUploadStatusCompleted -= new EventHandler<CheckUploadStatusCompletedEventArgs>(_FileSrvClient_CheckUploadStatusCompleted);
                FileClient.GetBoModifyFilesDataCompleted -= new EventHandler<GetBoModifyFilesDataCompletedEventArgs>(_FileSrvClient_GetBoModifyFilesDataCompleted);
                FileClient = null;
            }

            if (Recentimport != null)
            {
                Recentimport.CloseSvcClient();
                Recentimport = null;
            }

            BtnImport.Click -= BtnImport_Click;
            BtnReset.Click -= BtnReset_Click;
            ChkInwardEntry.EditValueChanged -= ChkInwardEntry_EditValueChanged;

            BtnImport = null;
            CurrBulkImportSC = null;
            BtnReset = null;
            ChkInwardEntry = null;
            tableViewDetails = null;
            GridLayout = null;
            ImportHelpr = null;
            _lcImportFileName = null;
            _LDFolderName = null;
            _ldSettings = null;
            _icimportfilename = null;
            _harmonizedDPMName = null;
            ldListFilesToBeUploaded = null;
            LayoutMainNavigator = null;
            TransactionData = null;
            dateFileDt = null;
            txtFirmNumber = null;
            dataControlDetails = null;
            UploadBar = null;

        }


        /// <summary>
        /// ImportHelper returns the title and, through the out parameter, the hint. Both are also
        /// stored in TabHeader and TitleHint.
        /// </summary>
        public string GetTitle()
        {
            string Title = string.Empty;
            string hint = string.Empty;

            Title = ImportHelpr.GetFormName(CurrImportType, out hint);

            TitleHint = hint;
            TabHeader = Title;
            return Title;
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public Control DefaultFocusableControl
        {
            get { return txtFirmNumber; }
        }

        #endregion

        public enum GridStates
        {
            Ideal = 0,
            Copying = 1,
            FillResult = 2,
            Importing = 3
        }
    }
}
