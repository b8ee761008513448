/*
 * Code-behind for a BO export screen whose window type, fixed at construction, decides grid
 * layout, which detail call is made, how the export result is split and what file name is saved.
 * Refresh calls GetExportBoRecords, and its completion handler fills the client, BO and value
 * grids from one deserialized container. Focusing a BO row loads its detail values, either from
 * the service or from the already loaded value list, into the other-details grid. Export sends one
 * parameter object to the service, and its completion handler downloads the returned file or files
 * and clears the grids. BOPOAData and Data share the DataContext, so setting one replaces the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Masters.ClientModify;
using System.Windows;
using DevExpress.Xpf.Editors;

namespace BelmeRa.File.Export
{
    /// <summary>
    /// Interaction logic for ExportBoDetails.xaml
    /// </summary>
    public partial class ExportBoDetails : BaseControl, IBaseControl
    {
        #region  Private Perporities
        /// <summary>
        /// Fixed in the constructor; every layout, detail-request and download branch below
        /// switches on this value.
        /// </summary>
        WindowType VnCurrentWindowType;
        FileSrvClient FileSrvClient;
        /// <summary>
        /// Detail values for all loaded BO rows, filled by the refresh result and cleared to an
        /// empty list after each successful export.
        /// </summary>
        List<TempBODetailsValuesSC> _TempBODetailsValuesSC;
        string _strFormName = string.Empty;
        #endregion


        #region Public Properties

        /// <summary>
        /// Used by the focused-row handler when a window type has no per-row service call, so rows
        /// are filtered locally from this list.
        /// </summary>
        List<TempBODetailsValuesSC> BoDetailsValuesSC
        {
            get { return _TempBODetailsValuesSC; }
            set { _TempBODetailsValuesSC = value; }
        }

        /// <summary>
        /// Reads and writes the same DataContext as Data, so whichever was set last is the only one
        /// the bindings see.
        /// </summary>
        public TempBOPOAParamSC BOPOAData { get { return DataContext as TempBOPOAParamSC; } set { DataContext = value; } }

        public List<TempExportDetailsSC> ExportDetails
        { get { return dgvClientDetails.ItemsSource as List<TempExportDetailsSC>; } set { dgvClientDetails.ItemsSource = value; } }

        public List<TempBODetailsSC> BODetails
        { get { return dgvBODetails.ItemsSource as List<TempBODetailsSC>; } set { dgvBODetails.ItemsSource = value; } }


        /// <summary>
        /// Set from the other-details grid when a client BOID value is selected, which replaces the
        /// BOPOAData set in the constructor.
        /// </summary>
        public BOSignatureSC Data
        {
            get { return DataContext as BOSignatureSC; }
            set { DataContext = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The three completion handlers are attached before any async call can be made, and the
        /// window type is stored before _InitializeFormType reads it to shape the grid.
        /// </summary>
        public ExportBoDetails(WindowType vWindowType)
        {
            InitializeComponent();
            this.FileSrvClient = ServiceFactory.GetFileSrvClient();
            this.FileSrvClient.GetExportBoRecordsCompleted += new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);
            this.FileSrvClient.ExportBoRecordsCompleted += new EventHandler<ExportBoRecordsCompletedEventArgs>(File_ExportBoRecordsCompleted);
            this.FileSrvClient.GetExportBoRecordsDetailsCompleted += new EventHandler<GetExportBoRecordsDetailsCompletedEventArgs>(_FileSrvClient_GetExportBoRecordsDetailsCompleted);
            this.VnCurrentWindowType = vWindowType;
            _InitializeFormType();
            this.BOPOAData = new TempBOPOAParamSC();
        }

        #endregion

        #region Service Methods
        /// <summary>
        /// Only starts the async load and returns true at once; the grids are filled later in
        /// File_GetExportBoRecordsCompleted, which also clears IsLoading.
        /// </summary>
        Boolean GetExportBoRecords()
        {
            IsLoading = true;
            // The last argument is the user state; the completion handler does not read it.
            this.FileSrvClient.GetExportBoRecordsAsync(dpcMembers.SelectedFirmNumber, ExportHelper.GetExportType(VnCurrentWindowType), null);
            return true;
        } 

        /// <summary>
        /// Bound to the toolbar Export action; returns false without calling the service when
        /// nothing has been loaded or when the logged-in name equals the fixed value checked below.
        /// </summary>
        Boolean DoExport()
        {
            if (dgvBODetails.ItemsSource == null)
            {
                ShowInformation("No Records to Export. Kindly refresh screen properly.");
                return false;
            }
            else if (User.Current.LoginName == "0001135")
            {
                ShowInformation("Please log-in with proper userid. Current logged in user : " + User.Current.LoginName);
                return false;
            }
            IsLoading = true;
            // CCALLAPI is "1" only when the API checkbox is ticked; an unchecked or null checkbox
            // gives "0". The completion handler checks the checkbox again instead of this flag.
            TempExportParamSC vServiceParam = new TempExportParamSC {FileExportType = ExportHelper.GetExportType(VnCurrentWindowType), Dpid = dpcMembers.SelectedDPID, FirmNumber = dpcMembers.SelectedFirmNumber, UserName = User.Current.LoginName, AllowMultipleNominee = "1", CCALLAPI = chkAPIExport.IsChecked.GetValueOrDefault() == true ? "1" : "0", WindowTypeExportType=VnCurrentWindowType};
            // The parameter object is also passed as user state, so the completion handler can
            // cast e.UserState back to it even when the call failed.
            this.FileSrvClient.ExportBoRecordsAsync(vServiceParam, vServiceParam);
            return true;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Shapes the BO grid and tabs for the current window type; the named columns must exist in
        /// the XAML, and window types not listed keep the default layout.
        /// </summary>
        void _InitializeFormType()
        {
            switch (this.VnCurrentWindowType)
            {
                case WindowType.IPDPSeqExport:
                    this.dgvBODetails.Columns["DpclientIDColumn"].Visible = false;
                    this.dgvBODetails.Columns["CHOLDERNAME"].Header = "UCC Holder Name";
                    tbcHreaders.Header = "DP Seq Export";
                    this.dgvBODetails.Columns["Scheme"].Visible = false;
                    this.lblCCALLAPI.Visibility = System.Windows.Visibility.Visible;
                    break;
                // The label is first collapsed and then made visible, so after this case it ends
                // up visible, the same as for IPDPSeqExport.
                case WindowType.FreezeExport:

                    this.dgvBODetails.Columns["DpclientIDColumn"].Visible = false;
                    this.dgvBODetails.Columns["CHOLDERNAME"].Header = "UCC Holder Name";
                    this.lblCCALLAPI.Visibility = System.Windows.Visibility.Collapsed;
                    tbcHreaders.Header = "DP Seq Export";
                    this.dgvBODetails.Columns["Scheme"].Visible = false;
                    this.lblCCALLAPI.Visibility = System.Windows.Visibility.Visible;
                    break;
                case WindowType.ShareTransferExport:
                case WindowType.ShareTransferROExport:
                case WindowType.ShareTransferFOExport:
                case WindowType.ShareTransferNCAExport:
                case WindowType.ShareTransferGifttoNGOExport:
                    this.dgvBODetails.Columns["CHOLDERNAME"].Header = "UCC Holder Name";
                    this.colBOSignatureStatus.Visible = false;
                    this.dgvBODetails.Columns["Scheme"].Visible = false;
                    this.tbcAuthorizeDetailsView.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case WindowType.UploadFormatTransferExportNCA:
                    this.dgvBODetails.Columns["CHOLDERNAME"].Header = "UCC Holder Name";
                    this.colBOSignatureStatus.Visible = false;
                    this.dgvBODetails.Columns["Scheme"].Visible = false;
                    this.tbcAuthorizeDetailsView.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case WindowType.BOOpeningCommonDetails:
                case WindowType.BOPoa:
                    this.dgvBODetails.Columns["DpclientIDColumn"].Visible = false;
                    // Both window types hide the DP client column, but only BOOpeningCommonDetails
                    // also hides Scheme; BOPoa keeps Scheme as the XAML defines it.
                    if (this.VnCurrentWindowType == WindowType.BOOpeningCommonDetails)
                    {
                        dgvBODetails.Columns["Scheme"].Visible = false;
                    }                    
                    this.tbcAuthorizeDetailsView.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case WindowType.BOOpeningCommonDetailsActionBy:
                    this.TitleHint = string.Empty;
                    this.dgvBODetails.Columns["DpclientIDColumn"].Visible = false;
                    dgvBODetails.Columns["Scheme"].Visible = true;
                    this.tbcAuthorizeDetailsView.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case WindowType.BoAuthorisedRepresentative:
                    this.dgvBODetails.Columns["DpclientIDColumn"].Visible = false;
                    dgvBODetails.Columns["Scheme"].Visible = true;
                    this.tbcAuthorizeDetailsView.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case WindowType.UploadFormatTransferExport:
                    this.dgvBODetails.Columns["DpclientIDColumn"].Visible = false;
                    dgvBODetails.Columns["Scheme"].Visible = false;
                    this.tbcAuthorizeDetailsView.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region Event Handler

        /// <summary>
        /// Empty handler; the checkbox value is read directly in DoExport and in the export
        /// completion handler.
        /// </summary>
        private void ChkAPIExport_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Each focused BO row points the signatures control at that row's internal reference
        /// number, then loads its detail values, from the service for most listed window types or
        /// from the local value list otherwise.
        /// </summary>
        private void DgvClientDetailsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            TempBODetailsSC vFocusedRow = e.NewRow as TempBODetailsSC;
            // No row is focused, as when the grid is emptied after an export, so the signature
            // BOID is cleared and nothing is loaded.
            if (vFocusedRow == null)
            {
                signatures.BOID = null;
                return;
            }
            else
            {
                signatures.BOID = vFocusedRow.CDPINTERNALREFERENCENO;
            }
            // If the value list is loaded, at least one of the first two tests is true, because a
            // window type cannot be both IPDPSeqExport and FreezeExport. Without the list, only
            // IPDPSeqExport and FreezeExport pass, so any other type falls to the else branch and
            // the details grid is cleared.
            if (((this.BoDetailsValuesSC != null && this.VnCurrentWindowType != WindowType.IPDPSeqExport) || (this.BoDetailsValuesSC != null && this.VnCurrentWindowType != WindowType.FreezeExport) || (this.VnCurrentWindowType == WindowType.IPDPSeqExport || this.VnCurrentWindowType == WindowType.FreezeExport)))
            {
                // These window types, and those in the next branch, fetch details by the internal
                // reference number; the results arrive in
                // _FileSrvClient_GetExportBoRecordsDetailsCompleted.
                if (this.VnCurrentWindowType == WindowType.IPDPSeqExport || this.VnCurrentWindowType == WindowType.ShareTransferFOExport || this.VnCurrentWindowType == WindowType.FreezeExport || this.VnCurrentWindowType == WindowType.UploadFormatTransferExportNCA)
                {
                    IsLoading = true;
                    this.FileSrvClient.GetExportBoRecordsDetailsAsync(dpcMembers.SelectedFirmNumber, vFocusedRow.CDPINTERNALREFERENCENO, ExportHelper.GetExportType(VnCurrentWindowType));
                }
                else if (this.VnCurrentWindowType == WindowType.BOPoa || this.VnCurrentWindowType == WindowType.BOOpeningCommonDetails ||
                    this.VnCurrentWindowType == WindowType.BoAuthorisedRepresentative || this.VnCurrentWindowType == WindowType.UploadFormatTransferExport)
                {
                    IsLoading = true;
                    this.FileSrvClient.GetExportBoRecordsDetailsAsync(dpcMembers.SelectedFirmNumber, vFocusedRow.CDPINTERNALREFERENCENO, ExportHelper.GetExportType(VnCurrentWindowType));
                }
                else if (this.VnCurrentWindowType == WindowType.BOOpeningCommonDetailsActionBy)
                {
                    IsLoading = true;
                    // This window type alone sends the row's client BOID instead of its internal
                    // reference number.
                    this.FileSrvClient.GetExportBoRecordsDetailsAsync(dpcMembers.SelectedFirmNumber, vFocusedRow.CCLIENTBOID, ExportHelper.GetExportType(VnCurrentWindowType));
                }
                else
                {
                    // Local fallback matches value rows whose CCLIENTBOID equals the focused row's
                    // internal reference number; when none match, the grid keeps its previous rows
                    // instead of being cleared.
                    var vBOValues = BoDetailsValuesSC.Where(i => i.CCLIENTBOID == vFocusedRow.CDPINTERNALREFERENCENO).ToList();
                    if (vBOValues != null)
                    {
                        if (vBOValues.Count > 0)
                        {
                            dgvOtherDetails.ItemsSource = vBOValues;
                        }
                    }
                }
            }
            else
            {
                dgvOtherDetails.ItemsSource = null;
            }

        }

        /// <summary>
        /// Builds the signature data when the current detail row's caption contains the client BOID
        /// caption resource; moving to any other caption clears Data.
        /// </summary>
        private void DgvOtherDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                var vOtherDetails = dgvOtherDetails.CurrentItem as TempBODetailsValuesSC;

                if (vOtherDetails.CCAPTION.Contains(Properties.Resources.APPCAPTION_CLIENT_BOID))
                {
                    var vOtherDtlsNew = e.NewItem as TempBODetailsValuesSC;

                    if (vOtherDtlsNew.CCOLUMNVALUE.Length > 18)
                    {
                        // Trace: a value "#1234567890123456789.00" splits at '.' to
                        // "#1234567890123456789"; characters 1 to 16 give "1234567890123456", the
                        // rest from index 17 gives "789", so BOIDWITHSIGNNO becomes
                        // "1234567890123456-789" and CCLIENTBOID becomes "1234567890123456".
                        string vBOID = vOtherDtlsNew.CCOLUMNVALUE.Split('.')[0];
                        vBOID = vBOID.Substring(1, 16) + "-" + vBOID.Substring(17);
                        var vNewData = new BOSignatureSC();
                        vNewData.BOIDWITHSIGNNO = vBOID;
                        vNewData.CCLIENTBOID = vBOID.Substring(0, 16);
                        Data = vNewData;
                    }
                }
                else if (!vOtherDetails.CCAPTION.Contains(Properties.Resources.APPCAPTION_CLIENT_BOID))
                {
                    Data = null;
                }
            }
        }
        #endregion

        #region Service Events



        /// <summary>
        /// Turns a finished export into a download chosen by window type, then empties the BO list,
        /// the value list and the other-details grid so the screen must be refreshed before the
        /// next export.
        /// </summary>
        private void File_ExportBoRecordsCompleted(object sender, ExportBoRecordsCompletedEventArgs e)
        {
            var vOutParam = (TempExportParamSC)e.UserState;
            if (e.Error != null)
            {
                IsLoading = false;
                var vExpResult = this.ShowServiceError(e.Error);
            }
            else
            {
                // From here on the service's output parameter replaces the one sent in, so
                // ExportFile, files and cresultreturn come from the service.
                vOutParam = e.vOutTempExportParamSC;
                // API export of IPDPSeqExport or FreezeExport: ExportFile is split on '~' and
                // empty parts are dropped. The first part becomes ExportFile, any message is
                // shown, and the grids are cleared with no download.
                if (chkAPIExport.IsChecked == true && (VnCurrentWindowType == WindowType.IPDPSeqExport || VnCurrentWindowType == WindowType.FreezeExport))
                {
                    IsLoading = false;
                    vOutParam.files = vOutParam.ExportFile.Split('~');
                    vOutParam.files = vOutParam.files.Where(i => !String.IsNullOrEmpty(i)).ToArray();
                    vOutParam.ExportFile = vOutParam.files[0];
                    // The first five characters of the result string are skipped; for "ABCDEDone"
                    // the message shown is "Done". Strings of five characters or fewer show
                    // nothing.
                    if (vOutParam.cresultreturn.Length > 5)
                    {
                        MyMessageHelper.ShowMessage(vOutParam.cresultreturn.Substring(5), LdMessageType.IsInformation);
                    }
                    BoDetailsValuesSC = new List<TempBODetailsValuesSC>();
                    BODetails = new List<TempBODetailsSC>();
                    dgvOtherDetails.ItemsSource = null;
                    return;
                }
                else if ((VnCurrentWindowType == WindowType.IPDPSeqExport || VnCurrentWindowType == WindowType.FreezeExport))
                {
                    // For the three NDPID values excluded here, ExportFile is left whole and files
                    // keeps whatever the service returned. Other companies split ExportFile on ','
                    // and use its first non-empty part.
                    if (Company.Current.NDPID != 25100L)
                        if (Company.Current.NDPID != 56600L)
                            if (Company.Current.NDPID != 13300L)
                            {
                                vOutParam.files = vOutParam.ExportFile.Split(',');
                                vOutParam.files = vOutParam.files.Where(i => !String.IsNullOrEmpty(i)).ToArray();
                                vOutParam.ExportFile = vOutParam.files[0];
                            }

                }
                // File names depend on the window type. IPDPSeqExport and every type not named
                // below fall through to "export.xml".
                if (this.VnCurrentWindowType == WindowType.BOOpeningCommonDetailsActionBy)
                {
                    AppHelpers.DownLoadFolder(vOutParam.ExportFile, "OpeningCommonDetailsActionBy.xml");
                }
                else if (this.VnCurrentWindowType == WindowType.UploadFormatTransferExport)
                {
                    AppHelpers.DownLoadFolder(vOutParam.ExportFile, "UploadFormatExport.txt");
                }
                else if (this.VnCurrentWindowType == WindowType.FreezeExport)
                {
                    // For these NDPID values the instance download helper also receives the files
                    // array, so every exported file can be saved; other companies save only
                    // ExportFile.
                    if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 13300L ||
                        Company.Current.NDPID == 101500L)
                    {
                        AppHelpers vAppHelper = new AppHelpers();
                        vAppHelper.DownLoadFolderBOExportForGalvetro(vOutParam.ExportFile, vOutParam.files, "FreezeExport.xml");
                    }
                    else
                    {
                        AppHelpers.DownLoadFolder(vOutParam.ExportFile, "FreezeExport.xml");
                    }
                }
                else if (this.VnCurrentWindowType == WindowType.UploadFormatTransferExportNCA)
                {
                    if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 13300L ||
                        Company.Current.NDPID == 101500L)
                    {
                        AppHelpers vAppHelper = new AppHelpers();
                        vAppHelper.DownLoadFolderBOExportForGalvetro(vOutParam.ExportFile, vOutParam.files, "DPSeqExporttToBO.xml");
                    }
                    else
                    {
                        AppHelpers.DownLoadFolder(vOutParam.ExportFile, "DPSeqExporttToBO.xml");
                    }
                }
                else if (this.VnCurrentWindowType == WindowType.ShareTransferExport)
                {
                    AppHelpers.DownLoadFolder(vOutParam.ExportFile, "ShareTransferExport.xml");
                }
                else if (this.VnCurrentWindowType == WindowType.ShareTransferROExport)
                {
                    AppHelpers.DownLoadFolder(vOutParam.ExportFile, "ShareTransferROExport.xml");
                }
                else
                {
                    AppHelpers.DownLoadFolder(vOutParam.ExportFile, "export.xml");
                }
                // Reached only on the non-API path; the API path above returns before this point
                // after doing its own clearing.
                IsLoading = false;
                BoDetailsValuesSC = new List<TempBODetailsValuesSC>();
                BODetails = new List<TempBODetailsSC>();
                dgvOtherDetails.ItemsSource = null;
            }
        }

        /// <summary>
        /// Only clears the loading flag; nothing in this class calls it.
        /// </summary>
        public void ActionAfterExportComplete()
        {
            IsLoading = false;
        }

        /// <summary>
        /// Fills all three lists from one compressed result. A type missing from the container sets
        /// that grid or list to whatever GetSourceOfType returns for it.
        /// </summary>
        private void File_GetExportBoRecordsCompleted(object sender, GetExportBoRecordsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var aVExpReturnType = this.ShowServiceError(e.Error);
            }
            else
            {
                var vListValues = Decompressor.DeSerialize<ListContainer>(e.Result);
                this.BoDetailsValuesSC = vListValues.GetSourceOfType<List<TempBODetailsValuesSC>>();
                this.ExportDetails = vListValues.GetSourceOfType<List<TempExportDetailsSC>>();

                this.BODetails = vListValues.GetSourceOfType<List<TempBODetailsSC>>();

                // The count is read from the grid's visible rows right after its source is
                // replaced, so it reflects any grid filtering rather than the raw list size.
                txtCountOfTotalRecords.Text = Convert.ToString(dgvBODetails.VisibleRowCount);
                if (this.BODetails == null)
                {
                    this.ShowInformation("There is no record to export");
                }
            }
            // The loading flag is cleared on both the error and success paths.
            IsLoading = false;
        }

        /// <summary>
        /// Loading is cleared first, so the flag drops even when deserialization below throws. On
        /// error the details grid is emptied so no values from the previous row remain.
        /// </summary>
        private void _FileSrvClient_GetExportBoRecordsDetailsCompleted(object sender, GetExportBoRecordsDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var vExpResult = this.ShowServiceError(e.Error);
                dgvOtherDetails.ItemsSource = null;
            }
            else
            {
                var vListValues = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Replaces the whole details grid with the returned values for the focused row.
                dgvOtherDetails.ItemsSource = vListValues.GetSourceOfType<List<TempBODetailsValuesSC>>();
            }
        }
        #endregion

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client and detaches two of its completion handlers and the focus
        /// handler, then drops references to the grids, toolbar and data so the screen can be
        /// collected.
        /// </summary>
        public void Dispose()
        {
            if (FileSrvClient != null)
            {
                FileSrvClient.Abort();
            }
            // This runs even when FileSrvClient is null, outside the null check above.
            FileSrvClient.ExportBoRecordsCompleted -= new EventHandler<ExportBoRecordsCompletedEventArgs>(File_ExportBoRecordsCompleted);
            FileSrvClient.GetExportBoRecordsCompleted -= new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);

            dgvBODetailsView.FocusedRowChanged -= new FocusedRowChangedEventHandler(DgvClientDetailsView_FocusedRowChanged);

            dgvBODetailsView = null;
            BODetails = null;
            dgvBODetails = null;
            dgvBODetailsViewOtherDetails = null;
            ExportDetails = null;
            dgvClientDetails = null;
            BoDetailsValuesSC = null;
            tlbrOperation = null;
            BOPOAData = null;

            this._strFormName = null;
        }

        /// <summary>
        /// The form name and title hint both come from ExportHelper for the current window type;
        /// the hint is stored on TitleHint as a side effect.
        /// </summary>
        public string GetTitle()
        {
            string vStrTitle = string.Empty;
            string vTitleHint = string.Empty;
            string vFormName = ExportHelper.GetFormName(VnCurrentWindowType, out vTitleHint);
            TitleHint = vTitleHint;
            return vFormName;
        }

        public Operations GetCRUDControl()
        {
            return tlbrOperation;
        }

        /// <summary>
        /// Connects the toolbar's Export and Refresh actions to DoExport and GetExportBoRecords;
        /// until this is called the toolbar has no actions for this screen.
        /// </summary>
        public void IntializeCRUD()
        {
            tlbrOperation.ExportFunc = DoExport;
            tlbrOperation.RefreshFunc = GetExportBoRecords;
        }

        /// <summary>
        /// The member picker gets focus first, because both refresh and export read the firm number
        /// and DPID from it.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return this.dpcMembers; }
        }
    }
}
