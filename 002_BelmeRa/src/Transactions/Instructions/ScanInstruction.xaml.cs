/*
 * Loads scrips from the transactions service, lets the user attach images to them by scanning or
 * browsing, and then either saves the images or exports them as a zip. The user ticks an
 * instruction-type box and a batch-type box, and OnRefresh fetches the rows into
 * InstructionScanList. Ticking rows fills InstructionToBeScanList. OnSave sends images plus CSV
 * lines, and OnExport zips the selected images on a BackgroundWorker and then reports the zip. For
 * four listed DP ids, both go through the hhBroker upload control, and
 * _UploadControl_TotalUploadCompleted then picks the service call from fileModality ("ST" or
 * "IC"). Each service handler detaches itself, so each request subscribes anew.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using Ionic.Zip;
using Ionic.Zlib;
namespace BelmeRa.Transactions.Instructions
{
    public partial class ScanInstruction : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy. Each request attaches its Completed handler just before the async call,
        /// and the handler detaches itself on entry, so one subscription exists per request.
        /// Dispose aborts this proxy.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;

        #region Constructor Region
        public ScanInstruction()
        {
            InitializeComponent();
            // The setter writes DataContext, so this must follow InitializeComponent; bindings
            // then target this parameter object.
            ScanInstructionData = new ScanInstructionParam();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // The setter writes dgvScannedInstList.ItemsSource. An empty collection lets the
            // checkbox and add handlers call Add and Where at once. InstructionScanList gets no
            // collection here and reads as null until the first refresh completes.
            InstructionToBeScanList = new ObservableCollection<InstructionToBeScanSC>();
        }
        #endregion

        #region Property Declarations        
        /// <summary>
        /// Last instruction type parsed from a ticked checkbox's Tag. OnRefresh converts it to
        /// NFILETYPE; before any tick it holds the enum's default value.
        /// </summary>
        private Model.Masters.Instructions _Instructions;
        /// <summary>
        /// Batch number seed. It is taken from nmaxbatch of the first refreshed row and incremented
        /// once per export to number the zip file name.
        /// </summary>
        private long nNewID = 0;
        private bool bIsImageUploaded = false;

        /// <summary>
        /// Maps image file name to bytes. OnSave fills it on the upload-control path, and it is
        /// kept as a field because _UploadControl_TotalUploadCompleted sends it to the service
        /// after the upload finishes.
        /// </summary>
        private Dictionary<string, byte[]> inputDictionary = null;
        private int nSpecialIndex = 0;
        private int nLastUploadStatus = 0;
        /// <summary>
        /// Payload for the refresh result and for save requests; _ListContainerFiles carries the
        /// zip-update request.
        /// </summary>
        ListContainer _ListContainer = null;
        ListContainer _ListContainerFiles = null;

        /// <summary>
        /// Name of the last exported zip, set in the export completion and sent again from
        /// _UploadControl_TotalUploadCompleted on the "IC" path.
        /// </summary>
        private string strZipFileName = string.Empty;
        /// <summary>
        /// Generated batch text file name handed to hhBroker; the service receives this name, not
        /// the text itself, on the upload-control paths.
        /// </summary>
        private string strTextFileName = string.Empty;
        private string inputImgFileName = string.Empty;
        /// <summary>
        /// "ST" is set by OnSave and "IC" by OnExport; it selects the branch in
        /// _UploadControl_TotalUploadCompleted.
        /// </summary>
        private string fileModality = string.Empty;
        #endregion

        #region Property Declarations
        /// <summary>
        /// No backing field: the value lives in DataContext, and the getter's as-cast yields null
        /// if DataContext holds another type.
        /// </summary>
        public ScanInstructionParam ScanInstructionData
        {
            get { return DataContext as ScanInstructionParam; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The grid's ItemsSource is the only storage, so assigning a new collection rebinds
        /// dgvInstScan directly; reads give null until a list of this type is assigned.
        /// </summary>
        public ObservableCollection<ScanInstructionSC> InstructionScanList
        {
            get { return dgvInstScan.ItemsSource as ObservableCollection<ScanInstructionSC>; }
            set { dgvInstScan.ItemsSource = value; }
        }

        /// <summary>
        /// Same pattern for dgvScannedInstList: the to-be-scanned rows exist only as that grid's
        /// ItemsSource.
        /// </summary>
        public ObservableCollection<InstructionToBeScanSC> InstructionToBeScanList
        {
            get { return dgvScannedInstList.ItemsSource as ObservableCollection<InstructionToBeScanSC>; }
            set { dgvScannedInstList.ItemsSource = value; }
        }
        #endregion

        #region Function Declarations
        /// <summary>
        /// Appends one line to a per-day log in the application base directory. "\\Backup" is a
        /// prefix of the file name, not a folder: fileName "Save-Success" gives BackupSave-Success
        /// plus ddMMyyyy plus "_log.txt". IOException and UnauthorizedAccessException are
        /// swallowed, so logging never interrupts the save or export flow that calls it.
        /// </summary>
        private void WriteToBackupTextFile(string displayText, string fileName, string request)
        {
            // Line layout: the given text, the issue-style date, a time stamp, then the request
            // description, comma-separated.
            string displayWriteText = displayText + "," + DateTime.Today.ToString("dd-MM-yyy") + "," + DateTime.Now.ToString("ddMMyyyy hh:mm:ss") + "," + request;

            try
            {
                // FileMode.Append creates the file when missing, and FileShare.ReadWrite lets
                // several writers hold the same daily log open at once.
                using (StreamWriter dialogWriter = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\Backup" + fileName + DateTime.Today.ToString("ddMMyyyy") + "_log.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    dialogWriter.WriteLine(displayWriteText);
                    dialogWriter.Close();

                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Builds "BatchDetails" plus a ddMMyyyyHHmmss stamp, a new GUID and ".txt". The GUID keeps
        /// two names made within the same second distinct. The name is also stored in
        /// inputImgFileName.
        /// </summary>
        string GenerateZipTextFileName()
        {
            inputImgFileName = string.Format("BatchDetails{0:ddMMyyyyHHmmss}{1}", DateTime.Now, Guid.NewGuid().ToString() + ".txt");
            return inputImgFileName;
        }

        private void BtnScan_Click(Button senderButton)
        {
            try
            {
                // The clicked button's Tag is matched against each row's ButtonTag to find the row
                // it belongs to, and that row is made current so the grid and preview agree.
                InstructionToBeScanSC instruction = InstructionToBeScanList.Where(item => item.ButtonTag == Convert.ToString(senderButton.Tag)).FirstOrDefault();
                dgvScannedInstList.CurrentItem = instruction;
                MyScannerService MyScanner = new MyScannerService();
                // The scan runs on the dispatcher via BeginInvoke, after this method has returned.
                // The catch below covers only locating the row and queuing the delegate.
                Action action = delegate
                {
                    ScannerSetting scanner = MyScanner.Scan();

                    // A null result from Scan leaves the row's image and the preview unchanged.
                    if (scanner != null)
                    {
                        instruction.ScannedImageByte = scanner.ImageByte;
                        this.imgView.ImageSource = MyMethods.ConvertByteToImageSource(scanner.ImageByte);
                        IsLoading = false;
                    }
                };
                MyExtendedMethods.BeginInvoke(this.Dispatcher, action);
            }
            catch (Exception ex)
            {
                var message = MyMessageHelperEx.ShowServiceError(this, ex);
                IsLoading = false;
            }
        }

        /// <summary>
        /// Browse file.
        /// </summary>
        /// <param name="senderButton"></param>
        private void BtnBrowse_Click(Button senderButton)
        {

            // Same row lookup as the scan button: the row is found by ButtonTag and made current
            // before the dialog opens.
            InstructionToBeScanSC instruction = InstructionToBeScanList.Where(item => item.ButtonTag == Convert.ToString(senderButton.Tag)).FirstOrDefault();
            dgvScannedInstList.CurrentItem = instruction;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();


            openFileDialog1.Multiselect = false;
            openFileDialog1.InitialDirectory = @"bin/Debug/";
            openFileDialog1.Filter = "Image files (*.jpg,*.png)|*.jpg;*.png";
            if (openFileDialog1.ShowDialog() == true)
            {
                Stream fileStream = openFileDialog1.OpenFile();

                // The stream length is cast to int, and the loop repeats because one Read may
                // return fewer bytes than asked. bytesToRead holds the total read so far and
                // serves as the write offset. For a 10,000-byte file, reads of 4096, 4096 and 1808
                // bytes bring it to 10,000, and the next Read returns 0.
                int length = (int)fileStream.Length;
                byte[] fileBytes = new byte[length];
                int bytesRead;
                int bytesToRead = 0;
                while ((bytesRead = fileStream.Read(fileBytes, bytesToRead, length - bytesToRead)) > 0)
                {
                    bytesToRead = bytesToRead + bytesRead;
                }

                // Storing the bytes on the row makes the browsed image count like a scanned one in
                // GetInputsForBatch.
                instruction.ScannedImageByte = fileBytes;
                this.imgView.ImageSource = MyMethods.ConvertByteToImageSource(fileBytes);

                fileStream.Close();
            }

        }

        /// <summary>
        /// Get Inputs for zip batch
        /// </summary>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        private string GetInputsForBatch(out Dictionary<string, byte[]> dictionary)
        {
            dictionary = new Dictionary<string, byte[]>();
            // Rows without an image are dropped here, so they appear in neither the CSV lines nor
            // the dictionary even though OnValidate accepted them.
            List<InstructionToBeScanSC> sclist = InstructionToBeScanList.Where(item => item.ScannedImageByte != null).ToList();//filter unscanned image
            // The image name is made from the first four CSLIPNO characters trimmed, the rest of
            // CSLIPNO, and SpecialIndex left-padded to four digits. For example, "AB1 234567" with
            // index 2 gives "AB1-234567-0002.png". A CSLIPNO shorter than four characters makes
            // Substring throw ArgumentOutOfRangeException.
            sclist.ForEach(x => x.CIMAGEFILENAME = string.Format("{0}-{1}-{2}.png", x.CSLIPNO.Substring(0, 4).Trim(), x.CSLIPNO.Substring(4), Convert.ToString(x.SpecialIndex).PadLeft(4, '0')));
            // One GetCSV line per imaged row, built from the split slip number, the literal "CSA",
            // the image name, the index, the file type and the issue date. The lines are joined
            // with newlines.
            string InstructionLineList = string.Join(Environment.NewLine, sclist.Select(c => MyMethods.GetCSV(c.CSLIPNO.Substring(0, 4), c.CSLIPNO.Substring(4), "CSA", c.CIMAGEFILENAME, c.SpecialIndex, c.NFILETYPE, ScanInstructionData.DDATEOFISSUE.ToString("dd-MM-yyy"))).ToArray());

            // Keyed by image name, so two rows with the same slip number and SpecialIndex produce
            // a duplicate key and ToDictionary throws ArgumentException.
            dictionary = sclist.ToDictionary(x => x.CIMAGEFILENAME, x => x.ScannedImageByte);
            return InstructionLineList;
        }

        /// <summary>
        /// Set CRUD buttons state
        /// </summary>
        /// <param name="val"></param>
        private void SetCRUDButtonStateDefaults(bool val)
        {
            // Toggles only the DP selector and issue date. OnRefresh disables them, and they are
            // re-enabled on refresh error, after save or zip completion, and by OnClear.
            this.cmbDPID.IsEnabled = val;
            this.ceIssueDate.IsEnabled = val;
        }

        /// <summary>
        /// count number of times file present.
        /// </summary>
        /// <param name="instruction"></param>
        /// <param name="slipNo"></param>
        /// <returns></returns>
        private int GetSpecialIndex(ObservableCollection<InstructionToBeScanSC> instruction, string slipNo)
        {
            // Counts rows whose CSERIALNO equals the given value and adds one; with no match it
            // returns 1. Two existing rows for a serial give 3. The parameter is compared against
            // CSERIALNO, and BtnAdd_Click passes a serial number.
            if (instruction.Any(it => it.CSERIALNO == slipNo))
            {
                return instruction.ToList().Where(it => it.CSERIALNO == slipNo).Count() + 1;
            }
            return 1;

        }

        private string GetScanDataList()
        {
            string strsepartor = Environment.NewLine;

            // One GetCSV line per row, from CSLIPNO and an empty second value. OnExport has
            // already narrowed InstructionScanList to selected rows, so only those are listed.
            string InstructionScan = String.Join(strsepartor, InstructionScanList.Select(c => MyMethods.GetCSV(c.CSLIPNO, "")).ToArray());

            return InstructionScan;
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
        }

        private void SetCheckBoxValidators(MyLine line, bool check)
        {
            // Only a tick acts; unticking leaves every box as it is until OnClear resets them.
            if (check == true)
            {
                // Parsing ignores case and throws ArgumentException when the Tag text is not an
                // Instructions member name.
                _Instructions = (Model.Masters.Instructions)Enum.Parse(typeof(Model.Masters.Instructions), line.Tag.ToString(), true);

                switch (_Instructions)
                {
                    // These two types only record _Instructions; no checkbox is locked or
                    // disabled.
                    case Model.Masters.Instructions.DematIn:
                    case Model.Masters.Instructions.Remat:

                        break;
                    // Each remaining case locks the named box against deselection and disables the
                    // other four, so one instruction type stays chosen until OnClear. This case
                    // locks chkDemat.
                    case Model.Masters.Instructions.DematOut:
                        this.chkDemat.AllowSelection = false;
                        this.chkReDematerilisationInst.IsEnabled = false;
                        this.chkPledge.IsEnabled = false;
                        this.chkPledgeCancelInst.IsEnabled = false;
                        this.chkHOnMInst.IsEnabled = false;
                        break;

                    case Model.Masters.Instructions.Pledge:
                        this.chkPledge.AllowSelection = false;
                        this.chkDemat.IsEnabled = false;
                        this.chkReDematerilisationInst.IsEnabled = false;
                        this.chkPledgeCancelInst.IsEnabled = false;
                        this.chkHOnMInst.IsEnabled = false;
                        break;

                    case Model.Masters.Instructions.REDemat:
                        this.chkReDematerilisationInst.AllowSelection = false;
                        this.chkDemat.IsEnabled = false;
                        this.chkPledge.IsEnabled = false;
                        this.chkPledgeCancelInst.IsEnabled = false;
                        this.chkHOnMInst.IsEnabled = false;
                        break;

                    case Model.Masters.Instructions.PledgeCancel:
                        this.chkPledgeCancelInst.AllowSelection = false;
                        this.chkDemat.IsEnabled = false;
                        this.chkReDematerilisationInst.IsEnabled = false;
                        this.chkPledge.IsEnabled = false;
                        this.chkHOnMInst.IsEnabled = false;
                        break;

                    case Model.Masters.Instructions.HonM:
                        this.chkHOnMInst.AllowSelection = false;
                        this.chkDemat.IsEnabled = false;
                        this.chkReDematerilisationInst.IsEnabled = false;
                        this.chkPledge.IsEnabled = false;
                        this.chkPledgeCancelInst.IsEnabled = false;
                        break;
                }
            }

        }

        private void SetBatchTypeValidators(MyLine line, bool check)
        {
            // Batch mode, reached from chkBatch10. It runs the same whether check is true or
            // false: it locks chkBatch10, disables chkBatch4, turns Save off and Export on, and
            // marks CSCAN "B".
            this.chkBatch10.AllowSelection = false;
            this.btnCRUD.SetEnable(ButtonType.Save, false);
            this.btnCRUD.SetEnable(ButtonType.Export, true);
            this.chkBatch4.IsEnabled = false;
            // Hooking the scrip grid here makes the preview follow it only in batch mode;
            // SetManualValidators detaches it.
            this.dgvInstScan.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvInstScan_CurrentItemChanged);
            ScanInstructionData.CSCAN = "B";
            // Guarded by a null check, since the column is looked up by name; both modes make
            // IsSelected read-only.
            if (this.dgvInstScan.Columns["IsSelected"] != null)
            {
                this.dgvInstScan.Columns["IsSelected"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        private void SetManualValidators(MyLine line, bool check)
        {
            // Manual mode, reached from chkBatch4: it locks chkBatch4, disables chkBatch10, turns
            // Save on and Export off, and marks CSCAN "M".
            this.chkBatch4.AllowSelection = false;
            this.chkBatch10.IsEnabled = false;
            this.btnCRUD.SetEnable(ButtonType.Save, true);
            this.btnCRUD.SetEnable(ButtonType.Export, false);
            // Removing a new delegate instance works because delegates compare equal by method and
            // target; when nothing is attached this does nothing.
            this.dgvInstScan.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvInstScan_CurrentItemChanged);
            ScanInstructionData.CSCAN = "M";
            if (this.dgvInstScan.Columns["IsSelected"] != null)
            {
                this.dgvInstScan.Columns["IsSelected"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        #region ***UI Event Section***
        private void DgvInstScan_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ScanInstructionSC currentScan = e.NewItem as ScanInstructionSC;
            if (currentScan != null)
            {
                // Preview shows the scrip row's own CSCANIMAGEBYTE; with no current row it is
                // cleared below.
                this.imgView.ImageSource = MyMethods.ConvertByteToImageSource(currentScan.CSCANIMAGEBYTE);
            }
            else
            {
                this.imgView.ImageSource = null;
            }
        }

        /// <summary>
        /// Event on browse button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Takes the button from sender, while the scan handler uses e.OriginalSource.
            BtnBrowse_Click(sender as Button);
        }

        /// <summary>
        /// Event on scan button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            BtnScan_Click(e.OriginalSource as Button);
        }

        /// <summary>
        /// bind image on current item change in instruction datagrid to be scanned
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvScannedInstList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            InstructionToBeScanSC currentInstruction = e.NewItem as InstructionToBeScanSC;
            if (currentInstruction != null)
            {
                // Preview shows the image attached to the to-be-scanned row, or nothing when no
                // row is current.
                this.imgView.ImageSource = MyMethods.ConvertByteToImageSource(currentInstruction.ScannedImageByte);
            }
            else
            {
                this.imgView.ImageSource = null;
            }
        }

        /// <summary>
        /// Event on cell value changed in  instructionscan datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvInstScanView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            ScanInstructionSC scan = null;

            // Only the IsSelected column is handled; edits to other columns fall through
            // untouched.
            if (e.Column.FieldName == "IsSelected")
            {
                // In batch mode the tick is copied to Metadata on every row sharing the edited
                // row's CSERIALNO, so a whole serial group is selected together. OnExport later
                // keeps only rows whose Metadata is true.
                if (this.chkBatch10.IsSelected)
                {
                    scan = e.Row as ScanInstructionSC;

                    if (scan != null)
                    {
                        foreach (ScanInstructionSC sameSerialScan in InstructionScanList.Where(c => c.CSERIALNO == scan.CSERIALNO))
                        {
                            sameSerialScan.Metadata = (bool)e.Value;

                        }
                    }
                }
                else
                {
                    scan = e.Row as ScanInstructionSC;

                    if (scan != null)
                    {
                        // In manual mode a tick adds one to-be-scanned row with SpecialIndex 1.
                        // Convert.ToBoolean turns a null value into false, which takes the removal
                        // branch.
                        if (Convert.ToBoolean(e.Value))
                        {
                            InstructionToBeScanList.Add(new InstructionToBeScanSC()
                            {
                                CSLIPNO = scan.CSLIPNO,
                                CSERIALNO = scan.CSERIALNO,
                                NFILETYPE = scan.NFILETYPE,
                                SpecialIndex = 1
                            });
                        }
                        else
                        {
                            // Unticking removes every row of that serial, including extra rows
                            // added with BtnAdd_Click.
                            if (InstructionToBeScanList.Any(item => item.CSERIALNO == scan.CSERIALNO))
                            {
                                List<InstructionToBeScanSC> removeList = InstructionToBeScanList.Where(item => item.CSERIALNO == scan.CSERIALNO).ToList();
                                // removeList is already a separate list, so removing from the
                                // observable collection inside the loop does not disturb the
                                // enumeration.
                                foreach (InstructionToBeScanSC removeItem in removeList.ToList())
                                {
                                    bool isRemoved = InstructionToBeScanList.Remove(removeItem);
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Add row event on instruction scan datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            Button sendingButton = e.OriginalSource as Button;

            // The button's Tag picks the row to copy. The new row repeats its slip, serial and
            // file type so another image can be attached to the same scrip.
            InstructionToBeScanSC sc = InstructionToBeScanList.Where(item => item.ButtonTag == Convert.ToString(sendingButton.Tag)).FirstOrDefault();
            this.dgvScannedInstList.CurrentItem = sc;
            InstructionToBeScanList.Add(new InstructionToBeScanSC()
            {
                CSLIPNO = sc.CSLIPNO,
                CSERIALNO = sc.CSERIALNO,
                SpecialIndex = GetSpecialIndex(InstructionToBeScanList, sc.CSERIALNO),//special index of number of scrips repeated
                NFILETYPE = sc.NFILETYPE
            });

        }

        /// <summary>
        /// Delete row event on instruction scan datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            Button sendingButton = e.OriginalSource as Button;

            // Finds the clicked row by ButtonTag; after removing it, the remaining rows of the
            // same serial are renumbered.
            InstructionToBeScanSC sc = InstructionToBeScanList.Where(item => item.ButtonTag == Convert.ToString(sendingButton.Tag)).FirstOrDefault();

            InstructionToBeScanList.Remove(sc);

            List<InstructionToBeScanSC> itemList = InstructionToBeScanList.Where(item => item.CSERIALNO == sc.CSERIALNO).ToList();

            if (itemList != null)
            {
                if (itemList.Count() > 0)
                {
                    // Renumbering runs 1..n in list order so image names stay consecutive:
                    // deleting index 2 of rows 1, 2 and 3 leaves 1 and 2.
                    int i = 1;
                    foreach (InstructionToBeScanSC item in itemList)
                    {
                        item.SpecialIndex = i;
                        i++;
                    }
                }
                else
                {
                    // When the last row of a serial is deleted, the matching scrip row's Metadata
                    // is cleared, so export no longer treats that scrip as selected.
                    ScanInstructionSC removeItem = InstructionScanList.Where(item => item.CSERIALNO == sc.CSERIALNO).ToList().FirstOrDefault();
                    removeItem.Metadata = false;
                }
            }
        }

        #endregion

        #region **Service event section**

        private void _TransactionsSrvClient_GetScanInstructionDetailsCompleted(object sender, GetScanInstructionDetailsCompletedEventArgs e)
        {
            // Detaching first keeps this handler from running twice if OnRefresh subscribes again.
            _TransactionsSrvClient.GetScanInstructionDetailsCompleted -= _TransactionsSrvClient_GetScanInstructionDetailsCompleted;
            if (e.Error != null)//Copleted with errors
            {
                // On error the inputs are re-enabled so the user can change the query and refresh
                // again; on success they stay disabled.
                SetCRUDButtonStateDefaults(true);
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                _ListContainer = new ListContainer();
                // The service result is deserialized, and collection 0 holds the scrip rows that
                // become the grid source.
                _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                InstructionScanList = _ListContainer.GetSourceOfType<List<ScanInstructionSC>>(0).ToObservableCollection();

                // Reads nmaxbatch from the first row only. For an empty list FirstOrDefault gives
                // 0, so the first export is numbered 0001.
                nNewID = InstructionScanList.Select(x => x.nmaxbatch).FirstOrDefault();
            }
            IsLoading = false;
        }

        private void _TransactionsSrvClient_SaveScanInstructionDetailsCompleted(object sender, SaveScanInstructionDetailsCompletedEventArgs e)
        {
            // Self-detach as in the refresh handler, so each save attaches exactly one handler.
            _TransactionsSrvClient.SaveScanInstructionDetailsCompleted -= _TransactionsSrvClient_SaveScanInstructionDetailsCompleted;
            if (e.Error != null) // completed with errors
            {
                // On error the lists and parameters stay as they were, so the same batch can be
                // saved again.
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // catch uploaded data to backup log file
                WriteToBackupTextFile("BatchData", "Save-Success", "Save from upload control -> _TransactionsSrvClient_SaveScanInstructionDetailsCompleted ");

                // After a successful save, both grids and the parameter object are replaced with
                // fresh instances, and focus returns to the default control once the message is
                // dismissed.
                InstructionToBeScanList = new ObservableCollection<InstructionToBeScanSC>();
                InstructionScanList = new ObservableCollection<ScanInstructionSC>();
                ScanInstructionData = new ScanInstructionParam();
                SetCRUDButtonStateDefaults(true);
                ShowSavedSuccessfully(e.Result, () => { BaseControl.SetFocus(DefaultFocusableControl); } );
            }

            IsLoading = false;
        }

        private void _TransactionsSrvClient_UpdateScanInstructionZipCompleted(object sender, UpdateScanInstructionZipCompletedEventArgs e)
        {
            // Unlike the save handler, this one clears both lists after success and after error
            // alike, re-enables inputs and turns Save off. ScanInstructionData is kept.
            _TransactionsSrvClient.UpdateScanInstructionZipCompleted -= _TransactionsSrvClient_UpdateScanInstructionZipCompleted;
            if (e.Error != null)
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
            }
            IsLoading = false;
            //CLEAR UI
            InstructionScanList = new ObservableCollection<ScanInstructionSC>();
            InstructionToBeScanList = new ObservableCollection<InstructionToBeScanSC>();
            SetCRUDButtonStateDefaults(true);
            this.btnCRUD.SetEnable(ButtonType.Save, false);
        }
        #endregion

        #region CRUD Methods
        private bool OnRefresh()
        {
            // Returns false without calling the service when neither batch type is ticked.
            if (!chkBatch4.IsSelected && !chkBatch10.IsSelected)
            {
                ShowInformation("Select Batch Type");

                return false;
            }

            IsLoading = true;
            // The instruction type from the last tick is converted by
            // InstructionTypeSC.GetInstructionCode into the query's file type.
            ScanInstructionData.NFILETYPE = InstructionTypeSC.GetInstructionCode(_Instructions);
            // Subscribing before the async call ensures the completion cannot be raised with no
            // handler attached.
            _TransactionsSrvClient.GetScanInstructionDetailsCompleted += _TransactionsSrvClient_GetScanInstructionDetailsCompleted;
            _TransactionsSrvClient.GetScanInstructionDetailsAsync(ScanInstructionData);
            SetCRUDButtonStateDefaults(false);
            return true;
        }

        private bool OnExport()
        {
            // Marks the export flow for _UploadControl_TotalUploadCompleted.
            fileModality = "IC";

            #region no scrips
            if (InstructionScanList == null || InstructionScanList.Count == 0)
            {
                ShowInformation("Scrips not present");
                return false;
            }
            int count = InstructionScanList.Where(item => (bool)item.Metadata).ToList().Count;
            if (count == 0)
            {
                ShowInformation("Scrips not present");
                return false;
            }

            #endregion
            // The grid is rebound to only the selected rows, so the screen and the later
            // GetScanDataList text cover just those scrips.
            this.InstructionScanList = InstructionScanList.Where(item => (bool)item.Metadata).ToList().ToObservableCollection();
            List<ScanInstructionSC> forCount = this.InstructionScanList.Where(item => item.CSCANIMAGEBYTE != null).ToList();
            byte[] file = new byte[0];
            long size = 0;
            foreach (var item in forCount)
            {
                file = item.CSCANIMAGEBYTE;
                size = size + file.Length;
            }
            // The limit is 3 * 1024 * 1024 = 3,145,728 bytes over the images of selected rows.
            // Three images of 1.2 MB each total about 3.6 MB, which exceeds it, so a message is
            // shown and no zip is written.
            long maxSize = (3 * (long)1024 * (long)1024);
            if (size > maxSize)
            {
                ShowInformation("BatchData Size exceeding 3MB. Please limit the scrip count in the batch.");
                return true;
            }
            // The number advances before the dialog, so a cancelled dialog still consumes it.
            nNewID = nNewID + 1;

            // The name is built from the selected DP id, DefaultValue.Date and the padded batch
            // number; nNewID 7 gives "..._0007.zip".
            string fileName = string.Format("{0}_{1}_{2}.zip", this.cmbDPID.SelectedDPID, DefaultValue.Date, Convert.ToString(nNewID).PadLeft(4, '0'));
            SaveFileDialog dialog = new SaveFileDialog()
            {
                Filter = "Zip File(.zip)|*.zip*",
                FileName = fileName
            };

            if (dialog.ShowDialog() == true)
            {
                IsLoading = true;

                BackgroundWorker bkg = new BackgroundWorker();

                DoWorkEventHandler doWork = null;
                RunWorkerCompletedEventHandler workCompleted = null;

                // Runs on a worker thread and uses only the collection and path passed in
                // arguments. It recreates InternalUseFiles under the Personal folder, writes each
                // image there under CSCANFILENAME, adds it to the zip and saves the zip.
                doWork = delegate (object senderBG, DoWorkEventArgs eBG)
                {
                    List<object> list = eBG.Argument as List<object>;
                    string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "InternalUseFiles");
                    DirectoryInfo directory = new DirectoryInfo(path);
                    // Deleting the folder first matters because FileMode.CreateNew throws
                    // IOException when the file already exists; two rows with the same
                    // CSCANFILENAME still raise it, and the error surfaces in workCompleted.
                    if (directory.Exists)
                    {
                        directory.Delete(true);
                    }
                    directory.Create();

                    string targetFile = list[1] as string;

                    using (ZipFile zip = new ZipFile(targetFile))
                    {
                        foreach (ScanInstructionSC item in (list[0] as ObservableCollection<ScanInstructionSC>).Where(x => x.CSCANIMAGEBYTE != null))
                        {
                            string imageFileName = Path.Combine(path, item.CSCANFILENAME);
                            using (Stream imageFile = new FileStream(imageFileName, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite))
                            {
                                imageFile.Write(item.CSCANIMAGEBYTE, 0, item.CSCANIMAGEBYTE.Length);
                            }

                            // An empty directory path places each entry at the root of the zip,
                            // and BestSpeed favours fast compression.
                            var fileinfo = zip.AddFile(imageFileName, "");
                            fileinfo.CompressionLevel = CompressionLevel.BestSpeed;
                            fileinfo.Attributes = FileAttributes.Compressed;
                        }

                        zip.Save();
                    }
                };

                // RunWorkerCompleted is raised back on the UI thread here, so grids and controls
                // can be touched. On error only the loading state and a message change. On success
                // IsLoading stays true until the zip-update completion.
                workCompleted = delegate (object senderBGCompleted, RunWorkerCompletedEventArgs eBGCompleted)
                {
                    if (eBGCompleted.Error != null)
                    {
                        IsLoading = false;
                        MyMessageHelper.ShowError(eBGCompleted.Error);
                    }
                    else
                    {
                        bkg.RunWorkerCompleted -= workCompleted;
                        bkg.DoWork -= doWork;

                        WriteToBackupTextFile("BatchData", "export fileup", "Generate zip file");
                        _ListContainerFiles = new ListContainer();
                        WriteToBackupTextFile("BatchData", "export fileup", "Generate zip file container");

                        string zipName = "";
                        if (dialog.FileName.Contains("."))
                        {
                            // Only the file name part is kept, with any "*" removed that the
                            // "*.zip*" filter may leave. If the chosen path has no dot, zipName
                            // stays empty and strZipFileName keeps its previous value.
                            zipName = Path.GetFileName(dialog.FileName).Replace("*", "");
                            strZipFileName = zipName;
                        }
                        WriteToBackupTextFile("BatchData", "export fileup", "Generate zip file name");
                        // The container holds the firm number, issue date, scrip list text and zip
                        // name. The upload-control branch below does not send it;
                        // _UploadControl_TotalUploadCompleted builds its own with strTextFileName
                        // instead of the text.
                        _ListContainerFiles.AddCollection(new object[] { this.ScanInstructionData.NFIRMNUMBER, this.ScanInstructionData.DDATEOFISSUE, GetScanDataList(), zipName });

                        // These four DP ids choose the upload-control path here and in OnSave; any
                        // other id calls the service directly.
                        if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                        {
                            WriteToBackupTextFile("BatchData", "export fileup", "Generate ZipFileUploadInvalidFiles com");
                            this.hhBroker.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                            WriteToBackupTextFile("BatchData", "export fileup", "Generate ZipFileUploadInvalidFiles com = WebHandlerUri");

                            hhBroker.Visibility = Visibility.Visible;
                            WriteToBackupTextFile("BatchData", "export fileup", "Generate ZipFileUploadInvalidFiles hhBroker.Visibility = Visibility.Visible");
                            strTextFileName = string.Empty;
                            strTextFileName = GenerateZipTextFileName();
                            WriteToBackupTextFile("BatchData", "export fileup", "Generate ZipFileUploadInvalidFiles strTextFileName = " + strTextFileName);
                            // The scrip list text is queued under the generated batch file name,
                            // and the service call follows in _UploadControl_TotalUploadCompleted.
                            hhBroker.AddItem(GetScanDataList(), strTextFileName, true);
                            WriteToBackupTextFile("BatchData", "export fileup", "Generate ZipFileUploadInvalidFiles AddItem(GetScanDataList");
                        }
                        else
                        {
                            _TransactionsSrvClient.UpdateScanInstructionZipCompleted += _TransactionsSrvClient_UpdateScanInstructionZipCompleted;
                            _TransactionsSrvClient.UpdateScanInstructionZipAsync(Decompressor.Serialize(_ListContainerFiles));
                        }
                    }
                };

                bkg.RunWorkerCompleted += workCompleted;
                bkg.DoWork += doWork;
                // Position 0 is the filtered scrip collection and position 1 the chosen path;
                // doWork reads them by these indexes.
                List<object> arguments = new List<object>() { InstructionScanList, dialog.FileName };
                bkg.RunWorkerAsync(arguments);
            }
            return true;
        }

        bool OnSave()
        {

            IsLoading = true;
            fileModality = "ST";
            // Counters are reset and fileModality set to "ST" so the upload completion takes the
            // save branch.
            nLastUploadStatus = 0;
            nSpecialIndex = 0;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                Stream stream = null;
                // On this path the service later receives the dictionary and the text file name;
                // the CSV text itself travels only as the uploaded file.
                string inputInstructionLines = GetInputsForBatch(out inputDictionary);

                hhBroker.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");

                hhBroker.Visibility = Visibility.Visible;
                strTextFileName = string.Empty;
                strTextFileName = GenerateZipTextFileName();

                if (inputDictionary != null && inputDictionary.Count > 0)
                {
                    bIsImageUploaded = true;
                    foreach (KeyValuePair<string, byte[]> kvp in inputDictionary)
                    {
                        // Each image is queued under its generated name, and the batch text file
                        // is added after all images, before StartUpload begins the transfer.
                        stream = new MemoryStream(kvp.Value);
                        hhBroker.AddFile(kvp.Key, stream);
                    }
                }

                stream = MyMethods.ConvertToStream(inputInstructionLines);
                hhBroker.AddFile(strTextFileName, stream);

                hhBroker.StartUpload("");

            }
            else
            {
                // Direct path: one container carries the image dictionary, the CSV lines
                // themselves and the firm number.
                Dictionary<string, byte[]> batchDictionary;
                string batchInstructionLines = GetInputsForBatch(out batchDictionary);

                _ListContainer = new ListContainer();
                _ListContainer.AddCollection(new object[] { batchDictionary, batchInstructionLines, this.ScanInstructionData.NFIRMNUMBER });

                _TransactionsSrvClient.SaveScanInstructionDetailsCompleted += _TransactionsSrvClient_SaveScanInstructionDetailsCompleted;
                _TransactionsSrvClient.SaveScanInstructionDetailsAsync(Decompressor.Serialize(_ListContainer));
            }

            return true;
        }

        private bool OnValidate()
        {
            // At least one to-be-scanned row is required; grid validation on dgcvInstScanView
            // decides the rest. Rows without an image still pass and are dropped later by
            // GetInputsForBatch.
            if (InstructionToBeScanList.Count() == 0)
            {
                ShowInformation("Add scanning record");
                return false;
            }

            return MyValidationHelper.IsValid(dgcvInstScanView, this);
        }

        private bool OnClear()
        {

            // All seven checkboxes are reset three ways: selectable again, unticked and enabled.
            // This undoes every lock set by the validators.
            this.chkDemat.AllowSelection = true;
            this.chkReDematerilisationInst.AllowSelection = true;
            this.chkPledge.AllowSelection = true;
            this.chkPledgeCancelInst.AllowSelection = true;
            this.chkHOnMInst.AllowSelection = true;
            this.chkBatch4.AllowSelection = true;
            this.chkBatch10.AllowSelection = true;

            this.chkDemat.IsSelected = false;
            this.chkReDematerilisationInst.IsSelected = false;
            this.chkPledge.IsSelected = false;
            this.chkPledgeCancelInst.IsSelected = false;
            this.chkHOnMInst.IsSelected = false;
            this.chkBatch4.IsSelected = false;
            this.chkBatch10.IsSelected = false;

            this.chkDemat.IsEnabled = true;
            this.chkReDematerilisationInst.IsEnabled = true;
            this.chkPledge.IsEnabled = true;
            this.chkPledgeCancelInst.IsEnabled = true;
            this.chkHOnMInst.IsEnabled = true;
            this.chkBatch4.IsEnabled = true;
            this.chkBatch10.IsEnabled = true;

            this.btnCRUD.SetEnable(ButtonType.Save, true);
            this.btnCRUD.SetEnable(ButtonType.Export, true);
            //defaults:
            this.imgView.ImageSource = null;

            // Fresh parameter and empty lists. nNewID and the stored file names are left
            // unchanged.
            this.ScanInstructionData = new ScanInstructionParam();
            InstructionScanList = new ObservableCollection<ScanInstructionSC>();
            InstructionToBeScanList = new ObservableCollection<InstructionToBeScanSC>();
            SetCRUDButtonStateDefaults(true);
            BaseControl.SetFocus(DefaultFocusableControl);
            return true;
        }
        #endregion CRUD Methods
        #endregion Function Declarations

        #region IExecutableControl Members
        public string GetTitle()
        {
            // TitleHint and the returned title come from the same translated text.
            TitleHint = Application.Current.GetTranslation("Scanning Instruction");
            return Application.Current.GetTranslation("Scanning Instruction");
        }

        public Operations GetCRUDControl()
        {
            return this.btnCRUD;
        }

        public void Dispose()
        {
            // Abort drops any request still pending, and the handlers are detached before the
            // controls are nulled.
            if (_TransactionsSrvClient != null) _TransactionsSrvClient.Abort();
            this.chkDemat.CheckChanged -= SetCheckBoxValidators;
            this.chkPledge.CheckChanged -= SetCheckBoxValidators;
            this.chkReDematerilisationInst.CheckChanged -= SetCheckBoxValidators;
            this.chkPledgeCancelInst.CheckChanged -= SetCheckBoxValidators;
            this.chkHOnMInst.CheckChanged -= SetCheckBoxValidators;
            this.chkBatch4.CheckChanged -= SetManualValidators;
            this.chkBatch10.CheckChanged -= SetBatchTypeValidators;
            this.dgvScannedInstList.CurrentItemChanged -= DgvScannedInstList_CurrentItemChanged;
            this.dgvInstScan.CurrentItemChanged -= DgvInstScan_CurrentItemChanged;
            this.dgvInstScanView.CellValueChanging -= DgvInstScanView_CellValueChanging;
            this.InstructionToBeScanList = null;
            this.InstructionScanList = null;
            this.ScanInstructionData = null;
            this.cmbDPID = null;
            this.ceIssueDate = null;
            this.chkDemat = null;
            this.chkPledge = null;
            this.chkReDematerilisationInst = null;
            this.chkPledgeCancelInst = null;
            this.chkHOnMInst = null;
            this.btnCRUD = null;
            this.dgvInstScanView = null;
            this.dgvInstScan = null;
            this.dgvScannedInstList = null;
            this.dgcvInstScanView = null;
            this.imgView = null;

        }
        #endregion
        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // These callbacks give the CRUD toolbar its behaviour; until this runs, its buttons
            // call none of the methods in this class.
            this.btnCRUD.RefreshFunc = OnRefresh;
            this.btnCRUD.SaveFunc = OnSave;
            this.btnCRUD.ValidateFunc = OnValidate;
            this.btnCRUD.ClearFunc = OnClear;
            this.btnCRUD.ExportFunc = OnExport;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the DP selector takes focus, otherwise the issue date does.
                if (Company.IsMultiDP)
                {
                    return this.cmbDPID;
                }
                return this.ceIssueDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion IBaseControl Members

        /// <summary>
        /// Raised by hhBroker once every queued item is uploaded, and relies on fields set by the
        /// flow that started the upload. "IC" sends firm number, issue date, batch text name and
        /// zip name to the zip update. Any other value sends inputDictionary, the text name and the
        /// firm number to the save.
        /// </summary>
        private void _UploadControl_TotalUploadCompleted(object sender, EventArgs e)
        {
            WriteToBackupTextFile("BatchData", "Save-Success", "TotalUploadCompleted => fileup");
            if (fileModality == "IC")
            {
                _ListContainerFiles = new ListContainer();
                _ListContainerFiles.AddCollection(new object[] { this.ScanInstructionData.NFIRMNUMBER, this.ScanInstructionData.DDATEOFISSUE, strTextFileName, strZipFileName });
                _TransactionsSrvClient.UpdateScanInstructionZipCompleted += _TransactionsSrvClient_UpdateScanInstructionZipCompleted;
                _TransactionsSrvClient.UpdateScanInstructionZipAsync(Decompressor.Serialize(_ListContainerFiles));
            }
            else
            {
                WriteToBackupTextFile("BatchData", "Save-Success", "TotalUploadCompleted => save scan instruction details");
                _ListContainer = new ListContainer();
                _ListContainer.AddCollection(new object[] { inputDictionary, strTextFileName, this.ScanInstructionData.NFIRMNUMBER });

                _TransactionsSrvClient.SaveScanInstructionDetailsCompleted += _TransactionsSrvClient_SaveScanInstructionDetailsCompleted;
                _TransactionsSrvClient.SaveScanInstructionDetailsAsync(Decompressor.Serialize(_ListContainer));
            }
        }

    }

    /// <summary>
    /// The program's translation table is not in the source: GetTranslation returns the text it is
    /// given, as its key.
    /// </summary>
    internal static class ApplicationTranslation
    {
        /// <summary>
        /// As an extension on Application it is reached as Application.Current.GetTranslation, as
        /// in GetTitle.
        /// </summary>
        internal static string GetTranslation(this Application vApplication, string vKey)
        {
            return vKey;
        }
    }
}
