/*
 * Runs the import of instruction files for one host window type, text or Excel, passed to the
 * constructor. The user first picks an import line in the left pane, which ManageLineSelection
 * turns into importFileType, grid columns and the recent-upload filter. The user then picks a file
 * format and, optionally, a signature file. BtnImport_Click checks the reason code and UploadFile
 * opens the file, counts its lines and uploads it through ImportHelper;
 * ImportHelper_UploadCompleted then sends the server import request built by GetImportRequest.
 * File_ImportInstructionsDataCompleted fills the grid, chart and recent list, and asks for failed
 * instructions when fewer lines succeeded than were counted; a line must be selected before
 * importing, because importFileType is only set by that selection.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.File.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using BelmeRa.Model.Transactions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace BelmeRa.File.Import
{
    public partial class Instructions : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy whose three completion events are hooked in the constructor and unhooked
        /// in Dispose; every server result of this control arrives through those handlers rather
        /// than as return values.
        /// </summary>
        private FileRef.FileSrvClient _FileSrvClient;
        /// <summary>
        /// Host kind given to the constructor; it chooses the switch in ManageLineSelection, the
        /// default names in GetFileName and the extra line adjustments in UploadFile.
        /// </summary>
        WindowType windowType;
        /// <summary>
        /// Selected import line as a WindowType, set only in ManageLineSelection; it drives the
        /// dialog filter, the default file name, the reason-code requirement and the
        /// failed-instruction request.
        /// </summary>
        WindowType importFileType;
        /// <summary>
        /// Data lines of the last chosen file after header removal; the import result's success
        /// count is compared with it to decide whether to fetch failed instructions.
        /// </summary>
        long TotalLines = 0;
        ImportHelper _ImportHelper;
        /// <summary>
        /// Collects the signature file and the data file for a digital upload; it is cleared at the
        /// start of every upload completion so entries never carry over.
        /// </summary>
        List<ItemInfo> UploadFileItems;
        /// <summary>
        /// Reason-code cache, null until the first GetInstTranReasonCode response; while null, the
        /// search and validation paths ask the server instead of using it.
        /// </summary>
        List<InstructionsSC> InstTranReason;
        /// <summary>
        /// Short name of the chosen file, saved before the upload so the asynchronous
        /// upload-completed handler can pass it to the import request.
        /// </summary>
        private string ImporttFileName = string.Empty;
        /// <summary>
        /// String form of the selected line; UploadFile compares it with ImportInstructionsGEN to
        /// drop one more line from the count on the text host.
        /// </summary>
        private string ImportTypeName = string.Empty;


        public Instructions(WindowType vImportType)
        {
            InitializeComponent();

            // A fresh InstructionsSC becomes the DataContext; reason-code selection writes
            // NTRANSFERCODE and CDESCRIPTION into it, and GetImportRequest reads NTRANSFERCODE
            // back from it.
            mInstructions = new InstructionsSC();
            _FileSrvClient = ServiceFactory.GetFileSrvClient();
            _FileSrvClient.ImportInstructionsDataCompleted += File_ImportInstructionsDataCompleted; ;
            _FileSrvClient.GetFailedInstructionCompleted += _FileSrvClient_GetFailedInstructionCompleted;
            _FileSrvClient.GetInstTranReasonCodeCompleted += _FileSrvClient_GetInstTranReasonCodeCompleted;
            // windowType has to be set before InitializeControls runs, because that method copies
            // it into ImportDetails.CurrImportType.
            windowType = vImportType;
            // The helper gets the chart so it can show upload progress on it; its UploadCompleted
            // event is what starts the server import.
            _ImportHelper = new ImportHelper(myChart);
            _ImportHelper.UploadCompleted += ImportHelper_UploadCompleted;
            InitializeControls();
            cTxttranReasonCode.SearchClicked += this.cTxttranReasonCode_SearchClicked;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            UploadFileItems = new List<ItemInfo>();
        }


        #region DataContext Related

        /// <summary>
        /// Holds Instruction Info's of the Client passed in
        /// </summary>
        private InstructionsSC mInstructions
        {
            // Returns null whenever the DataContext holds anything other than an InstructionsSC;
            // GetImportRequest guards that case by sending reason code 0.
            get { return this.DataContext as InstructionsSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Method to request the transfer reason codes from the server
        /// </summary>
        private void GetInstTranSource()
        {
            // The response goes to _FileSrvClient_GetInstTranReasonCodeCompleted, which caches the
            // list and opens the search panel.
            _FileSrvClient.GetInstTranReasonCodeCompleted += _FileSrvClient_GetInstTranReasonCodeCompleted;
            _FileSrvClient.GetInstTranReasonCodeAsync(mInstructions);
        }

        #endregion DataContext Related

        # region General Methods

        /// <summary>
        /// Initialize the controls
        /// </summary>
        private void InitializeControls()
        {
            // The grid starts with the host window type; on the text host ManageLineSelection
            // later replaces it with the selected line type.
            ImportDetails.CurrImportType = windowType;
            // btnReset_Click sets the same selection, so both return the left pane to this
            // starting line.
            cmbTransactionCode.IsSelected = true;
            InstructionsParamSC formData = new InstructionsParamSC();
            // The layout group gets its own InstructionsParamSC; GetImportRequest later reads
            // NFIRMNUMBER from this object and overrides the company firm number with it.
            layoutGroup.DataContext = formData;

            // The LinesGenerated value only supplies the enum type; the combo receives every
            // member of SelectTypeFormat, and index 0 selects the first one declared.
            var Result = GetEnumValues(InstructionsParamSC.SelectTypeFormat.LinesGenerated);
            cboSelectFileFormat.ItemsSource = Result;
            cboSelectFileFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Get from value of the fields
        /// </summary>
        /// <param name="enumeration"></param>
        /// <returns></returns>
        public IEnumerable<Enum> GetEnumValues(Enum enumeration)
        {
            // An enum's members are its public static fields, listed in declaration order.
            // GetValue ignores the instance argument for static fields, so the result is the same
            // whichever member is passed in.
            return enumeration.GetType()
                              .GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)
                              .Select(fieldInfo => (Enum)fieldInfo.GetValue(enumeration));
        }

        /// <summary>
        /// Method to Show File date in the date field send by bank
        /// </summary>
        private void OnFileDate()
        {
            // The date is set only when the grid source is a non-empty List<TempInstructionSC>;
            // any other source type, or an empty list, leaves dbDate unchanged. The first row's
            // DINSTDATE is used.
            List<TempInstructionSC> Accs = this.ImportDetails.DetailsSource as List<TempInstructionSC>;
            if (Accs != null && Accs.Count > 0)
            {
                dbDate.EditValue = Accs.FirstOrDefault().DINSTDATE;
            }
        }

        private void BeginGridLoaded()
        {
            // Plays the NotEditable storyboard from the layout group's resources; when it
            // completes, Storyboard_Completed starts GotFocus for the DMA line.
            var _storyboard = layoutGroup.Resources["NotEditable"] as Storyboard;
            _storyboard.Begin();
            _storyboard.Completed += new EventHandler(Storyboard_Completed);
        }


        /// <summary>
        /// To Show/Hide Button Loaders
        /// </summary>
        /// <param name="IsLoading"></param>
        /// <param name="label"></param>
        void SetUploadingState(bool IsLoading, string label)
        {
            // The grid's loading flag and the chart label change together; callers pass false with
            // "Import File" to return to the idle state.
            ImportDetails.IsLoading = IsLoading;
            myChart.UploadLabel = label;
        }

        /// <summary>
        /// To open form of selected file type in dialog box and begin instruction file import process.
        /// </summary>
        private void UploadFile()
        {
            // The dialog's default name comes from GetFileName for the host and line, and its
            // filter from the second enum description of importFileType.
            string fileName = GetFileName(windowType.ToString(), importFileType.ToString());
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Multiselect = false,
                FileName = fileName,
                Filter = MyMethods.GetSecondEnumDescription(importFileType)

            };
            // The busy state is shown before the dialog opens; cancelling the dialog reaches the
            // else branch at the end, which resets it.
            SetUploadingState(true, "Uploading File Please Wait...");
            if (openFileDialog.ShowDialog() == true)
            {
                // The file-name check against the selected line runs only on the Excel host. A
                // mismatching name is still accepted when the chosen format is TyroFTPLine.
                if (windowType != WindowType.ImportInstructionsText && !_ImportHelper.ValidFileSelected(openFileDialog.SafeFileName, importFileType))
                {
                    if (cboSelectFileFormat.Text != InstructionsParamSC.SelectTypeFormat.TyroFTPLine.ToString())
                    {
                        ShowInformation("Selected File Format is Incorrect, Please Verify and Try Again !!!");
                        UploadFileDisabled();
                        return;
                    }
                }

                IsLoading = true;
                SetUploadingState(true, "Counting File Lines...");
                TotalLines = _ImportHelper.CountTotalLines(new FileInfo(openFileDialog.FileName));

                // Example: a 101-line file gives 100 data lines; on the text host with the GEN
                // line selected, the next step lowers it to 99.
                this.TotalLines = this.TotalLines - 1; //Remove Header

                if (windowType == WindowType.ImportInstructionsText)
                {
                    if (this.ImportTypeName == WindowType.ImportInstructionsGEN.ToString())
                        this.TotalLines = this.TotalLines - 1;
                }

                SetUploadingState(true, "Validating File...");
                // The name is stored before uploading because it is read later, in
                // ImportHelper_UploadCompleted, to build the import request.
                ImporttFileName = openFileDialog.SafeFileName;

                //Check if the requested file is digitally signed or not.
                if (chkUseDigital.IsChecked.Value)
                {
                    // Verifies the data file against the signature file chosen in
                    // chkUseDigital_Checked and the company's certificate parameter; the upload
                    // only happens if this returns true.
                    if (AppHelpers.CheckSignature(openFileDialog.FileName, Convert.ToString(chkUseDigital.Tag), Company.Parameters.CDigiCertificate))
                    {
                        FileInfo headerFileInfo = (FileInfo)chkUseDigital.Tag;
                        ItemInfo headerItem = new ItemInfo(headerFileInfo.Name, headerFileInfo.FullName);
                        // The signature file is added before the data file, and both go up in one
                        // multi-file upload.
                        UploadFileItems.Add(headerItem);
                        FileInfo infoFile = new FileInfo(openFileDialog.FileName);
                        ItemInfo fileItem = new ItemInfo(infoFile.Name, infoFile.FullName);
                        UploadFileItems.Add(fileItem);
                        _ImportHelper.UploadMultipleFile(UploadFileItems);
                    }
                    else
                    {
                        // A failed signature check clears the loading flags and uploads nothing,
                        // so no upload-completed event follows.
                        IsLoading = false;
                        ImportDetails.IsLoading = false;
                    }
                }
                else
                {
                    // Every branch below ends in the same single-file upload call; the import
                    // request is sent from the upload-completed handler.
                    if (Convert.ToBoolean(ApplicationSettings.AppSettings["UseMultipleStep"]))
                    {
                        if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                        {
                            _ImportHelper.UploadFile(openFileDialog.FileName, openFileDialog.SafeFileName);
                        }
                        else
                        {
                            // Outside the listed NDPID values the import request also comes from
                            // ImportHelper_UploadCompleted once the upload reports success.
                            _ImportHelper.UploadFile(openFileDialog.FileName, openFileDialog.SafeFileName);
                        }
                    }
                    else
                    {
                        _ImportHelper.UploadFile(openFileDialog.FileName, openFileDialog.SafeFileName);
                    }
                }
            }
            else
            {
                SetUploadingState(false, "Import File");
            }
        }

        /// <summary>
        /// Call when file selection is canceled.
        /// </summary>
        private void UploadFileDisabled()
        {
            // Only the grid flag and chart label are reset; callers that also need the control's
            // own IsLoading cleared set it themselves.
            SetUploadingState(false, "Import File");
        }

        /// <summary>
        /// To Fill the Param object which is passed to server call.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private InstructionsParamSC GetImportRequest(string fileName)
        {
            string lcOption = null;
            // The Contains checks match any format text that includes the enum name. Example:
            // format "LinesGenerated" with importFileType ImportInstructionsDMA gives
            // "LinesGenerated From InstructionsDMA".
            if (Convert.ToString(cboSelectFileFormat.Text).Contains(InstructionsParamSC.SelectTypeFormat.LinesGenerated.ToString()))
            {
                lcOption = string.Format("{0} From {1}", cboSelectFileFormat.Text, Convert.ToString(importFileType).Replace("Import", ""));
            }
            else if (Convert.ToString(cboSelectFileFormat.Text).Contains(InstructionsParamSC.SelectTypeFormat.GPCSAPALine.ToString()))
            {
                lcOption = string.Format("{0} From {1}", cboSelectFileFormat.Text, Convert.ToString(importFileType).Replace("Import", ""));
            }
            else
            {
                // Other formats are sent as the text plus one space; for example, "TyroFTPLine"
                // becomes "TyroFTPLine ".
                lcOption = Convert.ToString(cboSelectFileFormat.Text) + " ";
            }
            // infirmnumber set here is provisional; it is overwritten from the layout group's form
            // data before the method returns.
            var param = new InstructionsParamSC()
            {
                infirmnumber = Company.Current.NFIRMNUMBER,
                icmainoption = "IC_Import",
                icoption = lcOption,
                icimportfilename = fileName,
                icusername = User.Current.LoginName
            };
            // The date and time come from the local clock when the request is built, which is
            // after the upload finished, not when the button was clicked.
            param.idimpexpdate = DateTime.Now.ToString(DefaultValue.DateFormat);
            param.icimpexptime = DateTime.Now.ToString("HH:mm:ss.fff");
            param.icfiledirectory = string.Empty;
            // Boolean options go to the server as "T"/"F" strings, except PMS transfer, which is
            // sent as an Int16 of 1 or 0.
            param.icchecksettlement = cbSetNewSettlement.IsChecked == true ? "T" : "F";
            param.icsettlement = Convert.ToString(txtSettlement.Text).Trim();
            param.inpmstransfer = (Int16)(chkPmsTransfer.IsChecked == true ? 1 : 0);
            param.icpoaimport = cbPOAImport.IsChecked == true ? "T" : "F";
            param.ImportType = importFileType;
            param.ISDIGITALIMPORT = chkUseDigital.IsChecked == true ? "T" : "F";
            // When the box is checked, Tag holds a FileInfo, because chkUseDigital_Checked either
            // stores one or unchecks the box.
            param.UseDigitalFileName = chkUseDigital.IsChecked == true ? ((FileInfo)chkUseDigital.Tag).Name : string.Empty;
            // NTRANSFERCODE is set by the search panel or by validation; it stays at its initial
            // value if neither has run.
            param.InstReasoncode = mInstructions != null ? mInstructions.NTRANSFERCODE : 0;
            param.MainWindowType = windowType;

            // The text host always sends POA import "T", overriding the checkbox value assigned a
            // few lines above.
            if (windowType == WindowType.ImportInstructionsText)
            {
                param.icpoaimport = "T";
            }
            else
            {
                param.icpoaimport = cbPOAImport.IsChecked == true ? "T" : "F";
            }

            // This is the object InitializeControls placed in the layout group, so any firm number
            // bound there wins over Company.Current.
            InstructionsParamSC formData = layoutGroup.DataContext as InstructionsParamSC;
            param.infirmnumber = formData.NFIRMNUMBER;
            return param;
        }

        /// <summary>
        /// Check\Uncheck the left pane line options and also load the recent files accordingly.
        /// </summary>
        /// <param name="aLine"></param>
        /// <param name="IsChecked"></param>
        void ManageLineSelection(MyLine aLine, bool IsChecked)
        {
            string lRecentType = "";
            // The chart resets on every call; unchecking a line does nothing more than that.
            myChart.ResetGraph();
            if (IsChecked == true)
            {
                GridColumnCollection columns = ImportDetails.GridControl.Columns;


                // On the Excel host the tag is mapped by this switch. A tag that matches no case
                // leaves ImportTypeName and lRecentType as they were, so the previous type is
                // parsed again and the filter is empty.
                if (windowType.ToString() == WindowType.ImportInstructionsExcel.ToString())
                {
                    switch (Convert.ToString(aLine.Tag))
                    {
                        case "ImportInstructionsSC":
                            SoreceRotationImage(arrow, 0);
                            columns["SCHCODE"].Visible = false;
                            columns["NMIN"].Visible = false;
                            columns["NMAX"].Visible = false;
                            columns["CWRITINGGENTYPE"].Visible = false;
                            columns["CREPRECODE"].Visible = true;

                            // lRecentType is a list of quoted type names separated by commas for
                            // GetRecentUploads; the SC line also lists SEC and TyroList uploads.
                            lRecentType = "'ImportInstructionsSC','ImportInstructionsSEC','ImportInstructionsTyroList'";
                            ImportTypeName = WindowType.ImportInstructionsSC.ToString();
                            lbltranReasonCode.Visibility = Visibility.Collapsed;
                            lbltranReasonDesc.Visibility = Visibility.Collapsed;
                            break;
                        case "ImportInstructionsDMA":
                            // The DMA line opens the format popup and turns the arrow to 180, the
                            // same angle Image_MouseLeftButtonDown uses for the open state.
                            popExcelFormats.Visibility = Visibility.Visible;
                            SoreceRotationImage(arrow, 180);

                            columns["SCHCODE"].Visible = true;
                            columns["NMIN"].Visible = false;
                            columns["NMAX"].Visible = false;
                            columns["CWRITINGGENTYPE"].Visible = false;
                            columns["CREPRECODE"].Visible = false;

                            lRecentType = "'ImportInstructionsDMA','ImportInstructionsDMAFR'";
                            ImportTypeName = WindowType.ImportInstructionsDMA.ToString();

                            // The reason-code labels are shown only for an empty format or one of
                            // the three line formats; for any other format their visibility is
                            // left as it was. The description box is disabled because lookup fills
                            // it.
                            if (cboSelectFileFormat.Text == "" ||
                                cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.LinesGenerated.ToString() ||
                                cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.GPCSAPALine.ToString() ||
                                cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.TyroFTPLine.ToString())
                            {
                                lbltranReasonCode.Visibility = Visibility.Visible;
                                lbltranReasonDesc.Visibility = Visibility.Visible;
                                txttranReasonCode.IsEnabled = false;
                            }
                            break;
                        case "ImportInstructionsOT":
                            SoreceRotationImage(arrow, 0);
                            columns["SCHCODE"].Visible = false;
                            columns["NMIN"].Visible = true;
                            columns["NMAX"].Visible = true;
                            columns["CWRITINGGENTYPE"].Visible = false;
                            columns["CREPRECODE"].Visible = false;

                            lRecentType = "'ImportInstructionsOT','ImportInstructionsEAP', 'ImportInstructionsOTHER'";
                            ImportTypeName = WindowType.ImportInstructionsOT.ToString();

                            if (cboSelectFileFormat.Text == "" ||
                                cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.LinesGenerated.ToString() ||
                                cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.GPCSAPALine.ToString() ||
                                cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.TyroFTPLine.ToString())
                            {
                                lbltranReasonCode.Visibility = Visibility.Visible;
                                lbltranReasonDesc.Visibility = Visibility.Visible;
                                txttranReasonCode.IsEnabled = false;
                            }
                            break;
                        case "ImportInstructionsGEN":
                            SoreceRotationImage(arrow, 0);
                            columns["SCHCODE"].Visible = false;
                            columns["NMIN"].Visible = false;
                            columns["NMAX"].Visible = false;
                            columns["CWRITINGGENTYPE"].Visible = true;
                            columns["CREPRECODE"].Visible = true;

                            lRecentType = "'ImportInstructionsGEN'";
                            ImportTypeName = WindowType.ImportInstructionsGEN.ToString();
                            lbltranReasonCode.Visibility = Visibility.Collapsed;
                            lbltranReasonDesc.Visibility = Visibility.Collapsed;
                            break;
                    }
                    // The Excel branch does not update ImportDetails.CurrImportType, so the grid
                    // keeps the host type set in InitializeControls.
                    importFileType = MyMethods.ToEnum<WindowType>(ImportTypeName);
                    ImportDetails.GetRecentUploads(lRecentType);
                }
                else
                {
                    // Outside the Excel host, the line's tag is itself the WindowType name, so no
                    // mapping is needed.
                    ImportTypeName = Convert.ToString(aLine.Tag);
                    importFileType = MyMethods.ToEnum<WindowType>(ImportTypeName);
                    if (importFileType == WindowType.ImportInstructionsSC)
                    {
                        SoreceRotationImage(arrow, 0);
                        columns["SCHCODE"].Visible = false;
                        columns["NMIN"].Visible = false;
                        columns["NMAX"].Visible = false;
                        columns["CWRITINGGENTYPE"].Visible = false;
                        columns["CREPRECODE"].Visible = true;
                        lRecentType = "'ImportInstructionsSC','ImportInstructionsSEC','ImportInstructionsTyroList'";
                        lbltranReasonCode.Visibility = Visibility.Collapsed;
                        lbltranReasonDesc.Visibility = Visibility.Collapsed;
                    }

                    else if (importFileType == WindowType.ImportInstructionsDMA)
                    {
                        popExcelFormats.Visibility = Visibility.Visible;
                        SoreceRotationImage(arrow, 180);
                        columns["SCHCODE"].Visible = true;
                        columns["NMIN"].Visible = false;
                        columns["NMAX"].Visible = false;
                        columns["CWRITINGGENTYPE"].Visible = false;
                        columns["CREPRECODE"].Visible = false;
                        lRecentType = "'ImportInstructionsDMA','ImportInstructionsDMAFR'";

                        if (cboSelectFileFormat.Text == "" ||
                            cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.LinesGenerated.ToString() ||
                            cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.GPCSAPALine.ToString() ||
                            cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.TyroFTPLine.ToString())
                        {
                            if (importFileType == WindowType.ImportInstructionsOT || importFileType == WindowType.ImportInstructionsDMA)
                            {
                                lbltranReasonCode.Visibility = Visibility.Visible;
                                lbltranReasonDesc.Visibility = Visibility.Visible;
                                txttranReasonCode.IsEnabled = false;
                            }
                        }
                    }

                    else if (importFileType == WindowType.ImportInstructionsOT)
                    {
                        SoreceRotationImage(arrow, 0);
                        columns["SCHCODE"].Visible = false;
                        columns["NMIN"].Visible = true;
                        columns["NMAX"].Visible = true;
                        columns["CWRITINGGENTYPE"].Visible = false;
                        columns["CREPRECODE"].Visible = false;

                        lRecentType = "'ImportInstructionsOT','ImportInstructionsEAP', 'ImportInstructionsOTHER'";

                        if (cboSelectFileFormat.Text == "" ||
                            cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.LinesGenerated.ToString() ||
                            cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.GPCSAPALine.ToString() ||
                            cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.TyroFTPLine.ToString())
                        {
                            if (importFileType == WindowType.ImportInstructionsOT || importFileType == WindowType.ImportInstructionsDMA)
                            {
                                lbltranReasonCode.Visibility = Visibility.Visible;
                                lbltranReasonDesc.Visibility = Visibility.Visible;
                                txttranReasonCode.IsEnabled = false;
                            }
                        }
                    }

                    else if (importFileType == WindowType.ImportInstructionsGEN)
                    {
                        SoreceRotationImage(arrow, 0);
                        columns["SCHCODE"].Visible = false;
                        columns["NMIN"].Visible = false;
                        columns["NMAX"].Visible = false;
                        columns["CWRITINGGENTYPE"].Visible = true;
                        columns["CREPRECODE"].Visible = true;
                        lRecentType = "'ImportInstructionsGEN'";
                        lbltranReasonCode.Visibility = Visibility.Collapsed;
                        lbltranReasonDesc.Visibility = Visibility.Collapsed;
                    }
                    // Here the grid learns the specific line type before loading that type's
                    // recent uploads.
                    ImportDetails.CurrImportType = importFileType;
                    ImportDetails.GetRecentUploads(lRecentType);
                }
                // Runs for every checked line, after columns and the recent list are set.
                BeginGridLoaded();
            }
        }

        /// <summary>
        /// Rotates the given image to the given angle.
        /// </summary>
        /// <param name="picture"></param>
        /// <param name="angle"></param>
        private void SoreceRotationImage(Image picture, int angle)
        {
            if (picture != null)
            {
                // Nothing happens unless the image already has a RotateTransform as its render
                // transform; the transform is modified in place, not replaced.
                var _rotateTransform = picture.RenderTransform as System.Windows.Media.RotateTransform;
                if (_rotateTransform != null)
                {
                    _rotateTransform.Angle = angle;
                }
            }
        }

        private void CallImportInstructions(string fileName)
        {
            //Call server to start the instruction import procedure
            var param = GetImportRequest(fileName);
            // The parameters are read from the form at this moment, so changes made while the
            // upload was running are included. The reply goes to
            // File_ImportInstructionsDataCompleted.
            _FileSrvClient.ImportInstructionsDataAsync(param);
        }

        /// <summary>
        /// Requests the failed instruction details of the current import type.
        /// </summary>
        private void GetFailedInstructions()
        {
            IsLoading = true;
            // The server selects failed rows by the type name as a string; the reply replaces the
            // grid source in _FileSrvClient_GetFailedInstructionCompleted.
            _FileSrvClient.GetFailedInstructionAsync(Convert.ToString(importFileType));
        }

        /// <summary>
        /// Called when form of corresponding file type is to open.
        /// </summary>
        /// <param name="systemCode"></param>
        /// <param name="userCode"></param>
        /// <returns></returns>
        private string GetFileName(string systemCode, string userCode)
        {
            string fileName = string.Empty;

            // Example: the Excel host with the DMA line gives "DMA.xls", the text host with DMA
            // gives "GPC.txt", and GEN gives "MICOM.txt" on both; any other host or line gives an
            // empty name.
            if (systemCode == WindowType.ImportInstructionsText.ToString())
            {
                if (userCode == WindowType.ImportInstructionsSC.ToString())
                {
                    fileName = "SC.txt";
                }
                else if (userCode == WindowType.ImportInstructionsDMA.ToString())
                {
                    fileName = "GPC.txt";
                }
                else if (userCode == WindowType.ImportInstructionsOT.ToString())
                {
                    fileName = "TyroFTPList.txt";
                }
                else if (userCode == WindowType.ImportInstructionsGEN.ToString())
                {
                    fileName = "MICOM.txt";
                }
                else
                {
                    fileName = string.Empty;
                }
            }
            else if (systemCode == WindowType.ImportInstructionsExcel.ToString())
            {
                if (userCode == WindowType.ImportInstructionsSC.ToString())
                {
                    fileName = "SC.xls";
                }
                else if (userCode == WindowType.ImportInstructionsDMA.ToString())
                {
                    fileName = "DMA.xls";
                }
                else if (userCode == WindowType.ImportInstructionsOT.ToString())
                {
                    fileName = "OTHER.xls";
                }
                else if (userCode == WindowType.ImportInstructionsGEN.ToString())
                {
                    fileName = "MICOM.txt";
                }
                else
                {
                    fileName = string.Empty;
                }
            }
            return fileName;
        }

        #endregion General Methods

        # region Events

        /// <summary>
        /// Imports the Data File
        /// </summary>
        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            // A reason code is required only for the OT and DMA lines, and only with an empty
            // format or one of the three line formats; the same condition controls label
            // visibility in cboSelectFileFormat_SelectedIndexChanged.
            if (cboSelectFileFormat.Text == "" || cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.LinesGenerated.ToString() || cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.GPCSAPALine.ToString() || cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.TyroFTPLine.ToString())
            {
                if (importFileType == WindowType.ImportInstructionsOT || importFileType == WindowType.ImportInstructionsDMA)
                {
                    if (cTxttranReasonCode.Text == "" || cTxttranReasonCode.Text == null)
                    {
                        ShowInformation("Please Select Transaction Reason Code");
                        cTxttranReasonCode.Focus();
                        return;
                    }
                }
            }

            UploadFile();
        }

        /// <summary>
        /// To upload the respective file format for import.
        /// </summary>
        private void chkUseDigital_Checked(object sender, RoutedEventArgs e)
        {
            // Checking the box asks for the signature file at once. The filter's label reads *.txt
            // but matches *.p7s files.
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Multiselect = false,
                Filter = "Signature files (*.txt)|*.p7s|All Files(*.*)|*.*"
            };

            if (openFileDialog.ShowDialog() == true)
            {
                chkUseDigital.Tag = new FileInfo(openFileDialog.FileName);
            }
            else
            {
                // Cancelling unchecks the box, which runs chkUseDigital_Unchecked and clears Tag,
                // so a checked box always carries a file.
                chkUseDigital.IsChecked = false;
            }
        }

        /// <summary>
        /// To reset the digital import checkbox status.
        /// </summary>
        private void chkUseDigital_Unchecked(object sender, RoutedEventArgs e)
        {
            chkUseDigital.Tag = null;
        }

        /// <summary>
        /// To show/hide the File format selection popup
        /// </summary>
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Toggles the format popup and flips the clicked image between 0 and 180 degrees; the
            // event's original source is taken to be an Image.
            popExcelFormats.Visibility = popExcelFormats.Visibility == System.Windows.Visibility.Collapsed ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            Image rotateImage = e.OriginalSource as Image;
            var _rotateTransform = rotateImage.RenderTransform as System.Windows.Media.RotateTransform;
            if (_rotateTransform != null)
            {
                _rotateTransform.Angle = (_rotateTransform.Angle == 180 ? 0 : 180);
            }
        }

        /// <summary>
        /// Method to make controls visible / not visible
        /// </summary>
        private void cboSelectFileFormat_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Showing the labels returns early; every other case collapses them, but neither path
            // re-enables txttranReasonCode.
            if (cboSelectFileFormat.Text == "" || cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.LinesGenerated.ToString() || cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.GPCSAPALine.ToString() || cboSelectFileFormat.Text == InstructionsParamSC.SelectTypeFormat.TyroFTPLine.ToString())
            {
                if (importFileType == WindowType.ImportInstructionsOT || importFileType == WindowType.ImportInstructionsDMA)
                {
                    lbltranReasonCode.Visibility = System.Windows.Visibility.Visible;
                    lbltranReasonDesc.Visibility = Visibility.Visible;
                    txttranReasonCode.IsEnabled = false;
                    return;
                }
            }
            lbltranReasonCode.Visibility = System.Windows.Visibility.Collapsed;
            lbltranReasonDesc.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Event to get to fire when SearchClicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTxttranReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetSearchPanel();
        }


        /// <summary>
        /// Method to show Search panel, clear the fields.
        /// </summary>
        private void GetSearchPanel()
        {
            // On first use the codes are fetched, and the response handler opens the panel; after
            // that the cached list opens it directly.
            if (InstTranReason == null)
            {
                _FileSrvClient.GetInstTranReasonCodeCompleted += _FileSrvClient_GetInstTranReasonCodeCompleted;
                _FileSrvClient.GetInstTranReasonCodeAsync(mInstructions);
            }
            else
            {
                SearchPanel.Initialize(InstTranReason, "PaymentReason");
                SearchPanel.SetColumnVisiblity("NTRANSFERCODE", "CDESCRIPTION");
                SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Reset the entire form.
        /// </summary>
        private void btnReset_Click(object sender, MouseButtonEventArgs e)
        {
            chkUseDigital.IsChecked = false;
            cmbTransactionCode.IsSelected = true;
            ImportDetails.DetailsSource = null;
        }


        /// <summary>
        /// After Selecting TypeG Reason Code
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void SearchPanel_RowSearchedClicked(object s, RowSearchedArgs e)
        {
            // A null selection is ignored. "PaymentReason" is the identity passed to
            // SearchPanel.Initialize, so rows from other searches are not handled here.
            if (e.GridSelectedItem != null) //Means search is clicked
            {
                if (e.Identity.ToString() == "PaymentReason")
                {
                    InstructionsSC aInstru = (InstructionsSC)e.GridSelectedItem;
                    // The values are copied into the DataContext so GetImportRequest sends this
                    // code, and into the editors for display.
                    mInstructions.NTRANSFERCODE = aInstru.NTRANSFERCODE;
                    mInstructions.CDESCRIPTION = aInstru.CDESCRIPTION;
                    cTxttranReasonCode.EditValue = mInstructions.NTRANSFERCODE;
                    txttranReasonCode.Text = mInstructions.CDESCRIPTION;
                }
            }
        }

        /// <summary>
        /// Validate the Transaction TypeG Reason Code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTxttranReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // A non-empty value is checked against the cache only when the update source is
                // Unknown; other sources skip the lookup.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.Unknown)
                {
                    if (this.InstTranReason != null)
                    {
                        if (!this.InstTranReason.Any(InstrTranReasonC => InstrTranReasonC.NTRANSFERCODE == Convert.ToInt32(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Transaction Code";
                        }
                        else
                        {
                            // Any has already confirmed a match, so MI is not null here.
                            InstructionsSC MI = this.InstTranReason.Where(InstrTranReasonC => InstrTranReasonC.NTRANSFERCODE == Convert.ToInt32(e.Value)).SingleOrDefault();
                            mInstructions.NTRANSFERCODE = MI.NTRANSFERCODE;
                            mInstructions.CDESCRIPTION = MI.CDESCRIPTION;

                            cTxttranReasonCode.EditValue = mInstructions.NTRANSFERCODE;
                            txttranReasonCode.Text = mInstructions.CDESCRIPTION;

                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // Without a cache the value is accepted for now, and the response opens
                        // the search panel rather than re-validating.
                        _FileSrvClient.GetInstTranReasonCodeCompleted += _FileSrvClient_GetInstTranReasonCodeCompleted;
                        _FileSrvClient.GetInstTranReasonCodeAsync(mInstructions);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }

            // Values being typed are always accepted, so an error only appears once the value is
            // committed.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.Unknown)
                {
                    // An empty value clears only the description; NTRANSFERCODE keeps whatever it
                    // held before.
                    mInstructions.CDESCRIPTION = null;
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }

        }


        #endregion Events

        #region Service Events

        /// <summary>
        /// To handle the success response from server for file import.
        /// </summary>
        /// <param name="e"></param>

        private void File_ImportInstructionsDataCompleted(object sender, FileRef.ImportInstructionsDataCompletedEventArgs e)
        {
            // The loading flag is cleared first so the control is no longer busy on either the
            // error path or the success path.
            IsLoading = false;
            ListContainer trans = null;

            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                UploadFileDisabled();

                var customErr = e.Error as CustomException;
                if (customErr != null)
                {
                    // After a locking error the failed instructions of the current type are
                    // fetched to fill the grid.
                    if (customErr.FaultDetail.ExceptionType == ExceptionType.LockingException)
                    {
                        GetFailedInstructions();
                    }

                    if (windowType == WindowType.ImportInstructionsText)
                    {
                        // On the text host the chart is set to 0 of TotalLines.
                        _ImportHelper.SetChartData(0, TotalLines);
                    }
                }
            }
            else
            {
                if (e.Result != null)
                {
                    SetUploadingState(false, "Import File");
                    // The result is a serialized ListContainer; its first entry becomes the grid
                    // source, which OnFileDate then reads for the file date.
                    trans = Decompressor.DeSerialize<ListContainer>(e.Result);
                    ImportDetails.DetailsSource = trans[0];
                    OnFileDate();
                    ImportStatsSC result = trans.GetSourceOfType<ImportStatsSC>(0);

                    // The chart and recent list are updated only when the container holds more
                    // than one entry; the new recent entry goes to the top.
                    if (trans.Count > 1)
                    {
                        _ImportHelper.SetChartData(result.NSUCESSFULNOOFLINES, TotalLines);
                        ImportDetails.RecentSource.Insert(0, trans.GetSourceOfType<RecentImportSC>(0));

                        if (windowType == WindowType.ImportInstructionsText || windowType == WindowType.ImportInstructionsExcel)
                        {
                            // Example: TotalLines 100 and 97 successful lines fetch the failed
                            // rows; 100 successful lines do not.
                            if (result.NSUCESSFULNOOFLINES >= 0 && result.NSUCESSFULNOOFLINES < TotalLines)
                            {
                                GetFailedInstructions();
                            }
                        }
                    }
                    // This message is shown whenever a result arrives, including when some lines
                    // failed.
                    ShowInformation("Import Successful and Information Updated in Server");
                }
            }
        }

        /// <summary>
        /// To handle the server response for Get instruction reason code service call.
        /// </summary>
        /// <param name="e"></param>
        private void _FileSrvClient_GetInstTranReasonCodeCompleted(object sender, FileRef.GetInstTranReasonCodeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer Result = Decompressor.DeSerialize<ListContainer>(e.Result);

                // If the first entry is not a List<InstructionsSC>, the cache stays null and the
                // message is shown, so the next search asks the server again.
                InstTranReason = Result[0] as List<InstructionsSC>;
                if (InstTranReason == null)
                {
                    ShowInformation("Master Bank Reason Code not available.");
                }
                else
                {
                    SearchPanel.Initialize(InstTranReason, "PaymentReason");
                    // The search panel shows the code column at width 100 and the description at
                    // 200.
                    SearchPanel.SetColumnWidth(100, 200);
                    SearchPanel.SetColumnVisiblity("NTRANSFERCODE", "CDESCRIPTION");
                    SearchPanel.ShowSearchPanel();
                }
            }
        }


        /// <summary>
        /// Handling the server call for failed instruction details.
        /// </summary>
        /// <param name="e"></param>
        private void _FileSrvClient_GetFailedInstructionCompleted(object sender, FileRef.GetFailedInstructionCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer trans = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The grid source is replaced only when the container has entries; an empty reply
            // keeps the current rows.
            if (trans != null && trans.Count != 0)
            {
                ImportDetails.DetailsSource = trans[0];
            }

            IsLoading = false;
        }

        /// <summary>
        /// To handle the server response for import call.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportHelper_UploadCompleted(object sender, UploadEventArgs e)
        {
            // The list is emptied before the result is checked, so a later digital upload starts
            // with only its own two files.
            UploadFileItems.Clear();
            if (e.IsFileUploaded)
            {
                SetUploadingState(true, "Processing File...");
                // Uses the file name saved in UploadFile; the reply arrives in
                // File_ImportInstructionsDataCompleted.
                CallImportInstructions(ImporttFileName);
            }
            else
            {
                IsLoading = false;
                UploadFileDisabled();
                // The failure text depends on the digital checkbox, because a digital upload also
                // covers the signature.
                ShowInformation(chkUseDigital.IsChecked == true ? "Digitally Sign verification failed." : "File upload failed.");
            }
        }

        #endregion Service Events

        #region IBaseControl Members
        /// <summary>
        /// Get the backstage for form control.
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            // Returns null: this control supplies no backstage.
            return null;
        }

        /// <summary>
        /// To clean up all the windows controls.
        /// </summary>
        public void Dispose()
        {
            if (_FileSrvClient != null)
            {
                // The proxy is aborted and its handlers removed before the field is nulled, so no
                // pending reply reaches the control.
                _FileSrvClient.Abort();
                _FileSrvClient.ImportInstructionsDataCompleted -= File_ImportInstructionsDataCompleted;
                _FileSrvClient.GetFailedInstructionCompleted -= _FileSrvClient_GetFailedInstructionCompleted;
                _FileSrvClient.GetInstTranReasonCodeCompleted -= _FileSrvClient_GetInstTranReasonCodeCompleted;
                _FileSrvClient = null;
            }

            // UI handlers are removed before the controls are nulled below.
            btnImport.Click -= BtnImport_Click;
            btnReset.Click -= btnReset_Click;
            chkUseDigital.Checked -= chkUseDigital_Checked;
            chkUseDigital.Unchecked -= chkUseDigital_Unchecked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            cTxttranReasonCode.SearchClicked -= this.cTxttranReasonCode_SearchClicked;

            if (_ImportHelper != null)
            {
                _ImportHelper.UploadCompleted -= ImportHelper_UploadCompleted;
                _ImportHelper = null;
            }

            // Named fields and child controls are nulled.
            line3 = null;
            line2 = null;
            line1 = null;
            cmbTransactionCode = null;
            btnImport = null;
            btnReset = null;
            BankGrid = null;
            cboSelectFileFormat = null;
            dbDate = null;
            chkUseDigital = null;
            cTxttranReasonCode = null;
            cbSetNewSettlement = null;
            cbPOAImport = null;
            chkPmsTransfer = null;
            layoutGroup = null;
            _rotateArrow = null;
            arrow = null;
            ImportDetails = null;
            lbltranReasonDesc = null;
            lbltranReasonCode = null;
            ImportTypeName = null;
            mInstructions = null;
            popExcelFormats = null;
            brdExcelFormats = null;
            popupExcelFormats = null;
            grpLines = null;
            txttranReasonCode = null;
            txtSettlement = null;
            ImporttFileName = null;
            myChart = null;
        }

        /// <summary>
        /// Returns controlTitle
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            string strTitleSS = string.Empty;
            // The form name is looked up by host window type; the second, out value becomes the
            // tooltip hint.
            string strResult = _ImportHelper.GetFormName(windowType, out strTitleSS);
            TitleHint = strTitleSS;
            return strResult;
        }

        public Operations GetCRUDControl()
        {
            // Returns null: this control supplies no CRUD operations.
            return null;
        }

        /// <summary>
        /// Left empty: there is nothing to initialise for CRUD.
        /// </summary>
        public void IntializeCRUD()
        {

        }


        public object GetExcelParameters()
        {
            // Returns null: this control supplies no Excel export parameters.
            return null;
        }

        /// <summary>
        /// Set Focus on Field in Full Screen
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Companies with several DPs get focus on the bank grid; others start on the file
                // format combo.
                if (Company.IsMultiDP)
                    return BankGrid;
                else
                    return cboSelectFileFormat;
            }
        }



        #endregion

        private void Storyboard_Completed(Object sender, EventArgs e)
        {
            // Only the DMA line plays GotFocus after the NotEditable storyboard started in
            // BeginGridLoaded ends.
            if (importFileType == WindowType.ImportInstructionsDMA)
            {
                ((Storyboard)layoutGroup.Resources["GotFocus"]).Begin();
            }
        }

    }
}
