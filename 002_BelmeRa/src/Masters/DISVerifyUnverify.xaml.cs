/*
 * Lists DIS records for a firm and date range, lets the user tick rows, and sends the ticked rows
 * back to the masters service as CSV text, tagged with a one-letter mode taken from the window
 * type. Refresh, Save and Clear are wired to the shared operations bar by IntializeCRUD. Each
 * service call subscribes a Completed handler that removes itself when the async reply arrives.
 * The window type picks between the DIS and POA DIS service calls at every step. For four NDPID
 * values, Save first uploads the CSV as a file and starts the service save only once the upload
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for DISVerifyUnverify.xaml
    /// </summary>
    public partial class DISVerifyUnverify : BaseControl,IBaseControl
    {
        /// <summary>
        /// Created in the constructor and aborted and cleared in Dispose; Completed handlers are
        /// attached per call rather than once.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Rows from the last refresh reply; its first row supplies the signature BOID and its size
        /// fills the DIS count tile.
        /// </summary>
        private List<DISVerifyUnverifySC> mDISVerifyDetails;
        /// <summary>
        /// Replaced only when a DIS refresh reply holds exactly two lists; POA refreshes leave it
        /// as it was.
        /// </summary>
        private List<POADetailsSC> mPOADetails;
        private ListContainer mResultList;
        /// <summary>
        /// Running total of rows sent for saving. It grows when a save starts, drops to zero on a
        /// failed save and is shown after a successful one; _MasterClear clears the tile but not
        /// this counter.
        /// </summary>
        private int mCountVerified;
        private bool mIsVerify;
        private WindowType CurrWindowType { get; set; }
        /// <summary>
        /// The window type must be stored before SetModeString, which reads it. Assigning
        /// mDISVerifyUnverifySC sets the DataContext, and assigning mObserCollDIS sets the grid's
        /// ItemsSource.
        /// </summary>
        public DISVerifyUnverify(WindowType vWindowType)
        {
            InitializeComponent();
            CurrWindowType = vWindowType;
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            mDISVerifyUnverifySC = new DISVerifyUnverifySC();
            mDISVerifyDetails = new List<DISVerifyUnverifySC>();
            mObserCollDIS = new ObservableCollection<DISVerifyUnverifySC>();
            mPOADetails = new List<POADetailsSC>();
            mResultList = new ListContainer();
            SetModeString();

            // POA variants hide the holdings group and the BO part of the signature control;
            // GetTitle collapses the same group for the other four types.
            if (CurrWindowType == WindowType.VerifyPOADIS || CurrWindowType == WindowType.UnverifyPOADIS)
            {
                lytgrpHoldings.Visibility = Visibility.Collapsed;
                Signatures.ShowBO = false;
            }

        }

        /// <summary>
        /// Backed by DataContext, so this is null whenever DataContext holds any other type.
        /// </summary>
        public DISVerifyUnverifySC mDISVerifyUnverifySC
        {
            get { return DataContext as DISVerifyUnverifySC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Backed by the grid's ItemsSource. The getter is a hard cast: it returns null when
        /// ItemsSource is null and throws when it holds a plain List.
        /// </summary>
        public ObservableCollection<DISVerifyUnverifySC> mObserCollDIS
        {
            get
            {
                return (ObservableCollection<DISVerifyUnverifySC>)DgcViewDISRecords.ItemsSource;
            }
            set { DgcViewDISRecords.ItemsSource = value; }
        }

        /// <summary>
        /// Appends one line of the form message1,MSEGDT:date,MSEGTM:time,BRCODE:message3 to a file
        /// under Log\ in the application base directory. The file is named message2 followed by
        /// today's dd-MM-yyyy and _LOGS.txt. A missing Log folder makes File.Open throw
        /// DirectoryNotFoundException, an IOException, which the caller swallows.
        /// </summary>
        private void WriteNonMasterLog(string message1, string message2, string message3)
        {
            string content = message1 +
                             ",MSEGDT:" + DateTime.Today.Date.ToString(Constants.DateFormatFrom) +
                             ",MSEGTM:" + DateTime.Now.ToString(Constants.TimeFormat) + ",BRCODE:" + message3;

            // FileMode.Append creates the file if it is absent, and ReadWrite sharing lets other
            // writers hold it open at the same time.
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory
                                                               + @"Log\" + message2 + DateTime.Today.ToString("dd-MM-yyyy") + "_LOGS.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(content);
                sw.Close();
            }
        }

        string Mode = string.Empty;
        string FilePath = string.Empty;
        string FileName = string.Empty;

        /// <summary>
        /// Builds a name from the current time to the second (14 digits, yyyyMMddHHmmss), then a
        /// fresh GUID, then .csv. The GUID keeps two saves in the same second apart. The result is
        /// also left in FilePath.
        /// </summary>
        private string GenerateFilePath()
        {
            FilePath = string.Format(@"{0:yyyyMMddHHmmss}{1}", (DateTime.Now), (Guid.NewGuid().ToString() + ".csv"));

            return FilePath;
        }
        /// <summary>
        /// Verify types map to Y, lock-in to L, unlock-in to M and unverify types to N. Any other
        /// window type leaves Mode empty, and that empty value is sent to the service.
        /// </summary>
        private void SetModeString()
        {
            if (CurrWindowType == WindowType.VerifyDIS || CurrWindowType == WindowType.VerifyPOADIS)
            {
                Mode = "Y";
            }
            else if (CurrWindowType == WindowType.LockinMultipleDIS)
            {
                Mode = "L";
            }
            else if (CurrWindowType == WindowType.UnLockinMultipleDIS)
            {
                Mode = "M";
            }
            else if (CurrWindowType == WindowType.UnverifyDIS || CurrWindowType == WindowType.UnverifyPOADIS)
            {
                Mode = "N";
            }
        }

        /// <summary>
        /// Despite its name, this does not touch IsLoading. It only toggles the filter controls and
        /// the Save button, and only _MasterClear turns them back on.
        /// </summary>
        private void SetIsLoadingAndEnable(bool pIsEnabled)
        {
            dpComboEditFirm.IsEnabled = pIsEnabled;
            dtEditFromDate.IsEnabled = pIsEnabled;
            dtEditToDate.IsEnabled = pIsEnabled;
            baseOperation.SetEnable(ButtonType.Save, pIsEnabled);
        }
        #region CRUD OPeration

        /// <summary>
        /// Returns true at once. The rows arrive later in the matching Completed handler, which
        /// binds them to the grid.
        /// </summary>
        bool _MasterRefresh()
        {
            IsLoading = true;
            SetIsLoadingAndEnable(false);
            // The four non-POA types use the DIS call; every other type goes to the POA call. Both
            // send the dates as text in DateFormatFrom.
            if (CurrWindowType == WindowType.VerifyDIS || CurrWindowType == WindowType.UnverifyDIS || CurrWindowType == WindowType.LockinMultipleDIS || CurrWindowType == WindowType.UnLockinMultipleDIS)
            {
                // Subscribing per call works only because the handler unsubscribes itself. Without
                // that, each refresh would add another handler and run the reply code several
                // times.
                _MastersSrvClient.GetDISVerifyUnverifyCompleted += _MastersSrvClient_GetDISVerifyUnverifyCompleted;
                _MastersSrvClient.GetDISVerifyUnverifyAsync(dpComboEditFirm.SelectedFirmNumber, Mode, mDISVerifyUnverifySC.DFROMDATE.ToString(Constants.DateFormatFrom), mDISVerifyUnverifySC.DTODATE.ToString(Constants.DateFormatFrom));
            }
            else
            {
                _MastersSrvClient.GetPOADISVerifyUnverifyCompleted += MastersSrvClient_GetPOADISVerifyUnverifyCompleted;
                _MastersSrvClient.GetPOADISVerifyUnverifyAsync(dpComboEditFirm.SelectedFirmNumber, Mode, mDISVerifyUnverifySC.DFROMDATE.ToString(Constants.DateFormatFrom), mDISVerifyUnverifySC.DTODATE.ToString(Constants.DateFormatFrom));
            }
            return true;
        }

        /// <summary>
        /// Each selected row becomes one CSV record of nine fields in this order: BOID, issue date,
        /// book no, slip no, start cheque, end cheque, total cheques, status, then the window's
        /// mode.
        /// </summary>
        bool _MasterSave()
        {
            IsLoading = true;
            SetIsLoadingAndEnable(false);
            IList<DISVerifyUnverifySC> _SelectedItems = null;


            _SelectedItems = dgcViewDISRecords.GetSelectedRows<DISVerifyUnverifySC>();


            string record = _SelectedItems.CSV(obj => MyMethods.GetCSV(new object[] { obj.CCLIENTBOID,
                                                          obj.DISSUEDATE.ToString(Constants.DateFormatFrom),
                                                          obj.NBOOKNO,
                                                          obj.CSLIPNO,
                                                      obj.NSTARTCHEQUENO,
                                                      obj.NENDCHEQUENO,
                                                      obj.NTOTALCHEQUES, obj.CSTATUS, Mode }));
            // These four NDPID values take the file upload route; every other company calls the
            // save service directly with the CSV text.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Logging failures are swallowed so the upload still proceeds.
                try
                {
                    WriteNonMasterLog("MPCODE:ED0001", "ED:MKNODE_", "0000");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                // The generated name is kept in FileName because UploadControl_FileUploadCompleted
                // later sends that name, not the CSV text, to the save service.
                uploadFileControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("DMTFileAPIuri");
                uploadFileControl.Visibility = Visibility.Visible;
                FileName = string.Empty;
                FileName = GenerateFilePath();
                uploadFileControl.AddItem(record, FileName,true);
            }
            else
            {
                if (CurrWindowType == WindowType.VerifyDIS || CurrWindowType == WindowType.UnverifyDIS || CurrWindowType == WindowType.LockinMultipleDIS || CurrWindowType == WindowType.UnLockinMultipleDIS)
                {
                    _MastersSrvClient.SaveDISVerifyUnverifyCompleted += _MastersSrvClient_SaveDISVerifyUnverifyCompleted;
                    _MastersSrvClient.SaveDISVerifyUnverifyAsync(dpComboEditFirm.SelectedFirmNumber, record, Mode);

                }
                else
                {
                    _MastersSrvClient.SavePOADISVerifyUnverifyCompleted += MastersSrvClient_SavePOADISVerifyUnverifyCompleted;
                    _MastersSrvClient.SavePOADISVerifyUnverifyAsync(dpComboEditFirm.SelectedFirmNumber, record, Mode);

                }
            }
            // Counted when the save starts, before any reply or upload finishes. For example,
            // saving 3 rows and then 2 shows 5 after the second success, and a failed save resets
            // the total to 0.
            mCountVerified = mCountVerified + _SelectedItems.Count;
            return true;
        }

        /// <summary>
        /// Re-enables the filter controls, empties the grids and tiles, and resets the filter to
        /// the current firm with the default start and end dates.
        /// </summary>
        bool _MasterClear()
        {
            SetIsLoadingAndEnable(true);



            DgcViewDISRecords.ItemsSource = null;
            // The POA grid is cleared only for the non-POA window types.
            if (CurrWindowType == WindowType.VerifyDIS || CurrWindowType == WindowType.UnverifyDIS || CurrWindowType == WindowType.LockinMultipleDIS || CurrWindowType == WindowType.UnLockinMultipleDIS)
            {
                dgcPOADISRecords.ItemsSource = null;
            }
            Signatures.BOID = null;
            tileVerifiedCount.Content = null;
            tileDISCount.Content = null;

            mDISVerifyUnverifySC.NFIRMNUMBER = Company.CurrentFirmNumber;
            mDISVerifyUnverifySC.DFROMDATE = DefaultValue.StartDate;
            mDISVerifyUnverifySC.DTODATE = DefaultValue.EndDate;

            return true;
        }

        /// <summary>
        /// Keeps the row's status in step with its edit checkbox: true gives Activated and false
        /// gives NotActivated, and Metadata mirrors the same flag. The cast assumes that column
        /// holds a bool.
        /// </summary>
        private void DgcViewDISRecords_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DISVerifyUnverifySC oLockinHoldingSC = e.Row as DISVerifyUnverifySC;
            if (e.Column.FieldName == GlobalResources.IsEditableGridColum)
            {
                oLockinHoldingSC.CSTATUS =
                    (bool)e.Value ? StatusConstants.Activated : StatusConstants.NotActivated;
                oLockinHoldingSC.Metadata = (bool)e.Value;
            }
        }
        /// <summary>
        /// Stops a user from editing a row whose COPERATOR matches their own login, compared
        /// case-insensitively through ToUpper. The check runs only when the cell has a value.
        /// </summary>
        private void DgcViewDISRecords_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Value != null)
            {
                DISVerifyUnverifySC oRowSC = e.Row as DISVerifyUnverifySC;
                if (oRowSC == null)
                {
                    return;
                }
                if (oRowSC.COPERATOR.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    ShowInformation("This data is not verified to the same as Entry");
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles the select-all checkbox by walking row handles from 0 to VisibleRowCount-1. Rows
        /// entered by the current user are always forced unticked and NotActivated, so select-all
        /// never marks the user's own entries.
        /// </summary>
        private void DgcViewDISRecords_GridSelectCheckBoxChanged(object sender, GridSelectCheckBoxArgs e)
        {
            for (int nRowHandle = 0; nRowHandle < DgcViewDISRecords.VisibleRowCount; nRowHandle++)
            {
                DISVerifyUnverifySC oLockinHoldingSC = DgcViewDISRecords.GetRow(nRowHandle) as DISVerifyUnverifySC;
                if (oLockinHoldingSC == null)
                {
                    continue;
                }
                if (oLockinHoldingSC.COPERATOR.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    oLockinHoldingSC.Metadata = false;
                    oLockinHoldingSC.CSTATUS = StatusConstants.NotActivated;


                }
                else
                {
                    oLockinHoldingSC.Metadata = e.IsChecked;
                    oLockinHoldingSC.CSTATUS = e.IsChecked
                       ? StatusConstants.Activated
                       : StatusConstants.NotActivated;
                }

            }

        }


        /// <summary>
        /// Unsubscribes first so later refreshes start from a clean state. IsLoading is cleared on
        /// both success and error.
        /// </summary>
        void _MastersSrvClient_GetDISVerifyUnverifyCompleted(object sender, GetDISVerifyUnverifyCompletedEventArgs e)
        {
            _MastersSrvClient.GetDISVerifyUnverifyCompleted -= _MastersSrvClient_GetDISVerifyUnverifyCompleted;

            IsLoading = false;

            if (e.Error == null)
            {
                mResultList = Decompressor.DeSerialize<ListContainer>(e.Result);
                // List 0 is read three times. The final assignment through mObserCollDIS replaces
                // the List with an ObservableCollection, which the mObserCollDIS getter's cast
                // needs.
                DgcViewDISRecords.ItemsSource =
                    mResultList.GetSourceOfType<List<DISVerifyUnverifySC>>(0);
                mDISVerifyDetails = mResultList.GetSourceOfType<List<DISVerifyUnverifySC>>(0);
                mObserCollDIS = mResultList.GetSourceOfType<List<DISVerifyUnverifySC>>(0).ToObservableCollection();
                // Only a two-list reply updates mPOADetails; otherwise it keeps its earlier value.
                if (mResultList.Count == 2)
                {
                    mPOADetails = mResultList.GetSourceOfType<List<POADetailsSC>>(0);
                }

                // The signature shows the first row's BOID, or the type's default when the reply
                // has no rows.
                Signatures.BOID = (from obj in mDISVerifyDetails select obj.CCLIENTBOID).FirstOrDefault();
                tileDISCount.Content = mDISVerifyDetails.Count().ToString();

            }
            else
            {
                this.ShowServiceError(e.Error, null);
            }
        }

        /// <summary>
        /// Same as the DIS refresh handler except that POA details are never read from the reply.
        /// </summary>
        void MastersSrvClient_GetPOADISVerifyUnverifyCompleted(object sender, GetPOADISVerifyUnverifyCompletedEventArgs e)
        {
            _MastersSrvClient.GetPOADISVerifyUnverifyCompleted -= MastersSrvClient_GetPOADISVerifyUnverifyCompleted;

            IsLoading = false;

            if (e.Error == null)
            {

                mResultList = Decompressor.DeSerialize<ListContainer>(e.Result);
                DgcViewDISRecords.ItemsSource =
                    mResultList.GetSourceOfType<List<DISVerifyUnverifySC>>(0);
                mDISVerifyDetails = mResultList.GetSourceOfType<List<DISVerifyUnverifySC>>(0);
                mObserCollDIS = mResultList.GetSourceOfType<List<DISVerifyUnverifySC>>(0).ToObservableCollection();

                Signatures.BOID = (from obj in mDISVerifyDetails select obj.CCLIENTBOID).FirstOrDefault();
                tileDISCount.Content = mDISVerifyDetails.Count().ToString();
            }
            else
            {
                this.ShowServiceError(e.Error, null);
            }
        }

        /// <summary>
        /// On success this shows the service message, drops the saved rows from the grid and shows
        /// the running total. On error the total is reset and the rows stay.
        /// </summary>
        void _MastersSrvClient_SaveDISVerifyUnverifyCompleted(object sender, SaveDISVerifyUnverifyCompletedEventArgs e)
        {

            _MastersSrvClient.SaveDISVerifyUnverifyCompleted -= _MastersSrvClient_SaveDISVerifyUnverifyCompleted;

            IsLoading = false;

            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);

                // Removes whatever rows are selected now, so a selection changed while the save
                // was pending would drop different rows.
                dgcViewDISRecords.RemoveSelectedRows<DISVerifyUnverifySC>();
                DgcViewDISRecords.RefreshData();

                tileVerifiedCount.Content = mCountVerified;

            }
            else
            {
                mCountVerified = 0;
                this.ShowServiceError(e.Error, null);
            }
        }

        /// <summary>
        /// Mirrors the DIS save handler for the POA save call, with the same counter and
        /// row-removal rules.
        /// </summary>
        void MastersSrvClient_SavePOADISVerifyUnverifyCompleted(object sender, SavePOADISVerifyUnverifyCompletedEventArgs e)
        {

            _MastersSrvClient.SavePOADISVerifyUnverifyCompleted -= MastersSrvClient_SavePOADISVerifyUnverifyCompleted;

            IsLoading = false;

            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);

                dgcViewDISRecords.RemoveSelectedRows<DISVerifyUnverifySC>();
                DgcViewDISRecords.RefreshData();

                tileVerifiedCount.Content = mCountVerified;

            }
            else
            {
                mCountVerified = 0;
                this.ShowServiceError(e.Error, null);
            }
        }
        #endregion

        #region IBaseControl Implementation
        /// <summary>
        /// Besides returning the title, this collapses the holdings group for the four non-POA
        /// types. Combined with the constructor, the group ends up hidden for all six named types.
        /// </summary>
        public string GetTitle()
        {
            switch (CurrWindowType)
            {
                case WindowType.VerifyDIS:
                    lytgrpHoldings.Visibility = Visibility.Collapsed;
                    return GlobalResources.VerifyDIS;
                case WindowType.UnverifyDIS:
                    lytgrpHoldings.Visibility = Visibility.Collapsed;
                    return GlobalResources.UnverifyDIS;
                case WindowType.LockinMultipleDIS:
                    lytgrpHoldings.Visibility = Visibility.Collapsed;
                    return GlobalResources.VerifyLockInDIS;
                case WindowType.UnLockinMultipleDIS:
                    lytgrpHoldings.Visibility = Visibility.Collapsed;
                    return GlobalResources.UnverifyLockInDIS;
                case WindowType.VerifyPOADIS:
                    return GlobalResources.VerifyPOADIS;
                case WindowType.UnverifyPOADIS:
                    return GlobalResources.UnverifyPOADIS;
                default:
                    return string.Empty;
            }

        }
        public Operations GetCRUDControl()
        {
            return baseOperation as Operations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Until this runs, the operations bar has no Refresh, Save or Clear delegates bound to
        /// this screen.
        /// </summary>
        public void IntializeCRUD()
        {
            baseOperation.RefreshFunc = _MasterRefresh;
            baseOperation.SaveFunc = _MasterSave;
            baseOperation.ClearFunc = _MasterClear;
        }
        public Control DefaultFocusableControl
        {
            get { return dpComboEditFirm; }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborting the client before clearing it drops any reply still pending, so no Completed
        /// handler runs afterwards. The grid event handlers are detached before the grid references
        /// are cleared.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient = null;
            }
            tlPanel = null;
            dgcViewDISRecords.CellValueChanged -= DgcViewDISRecords_CellValueChanged;
            dgcViewDISRecords.ShowingEditor -= DgcViewDISRecords_ShowingEditor;
            dgcViewDISRecords.GridSelectCheckBoxChanged -= DgcViewDISRecords_GridSelectCheckBoxChanged;

            dpComboEditFirm = null;
            dtEditFromDate = null;
            dtEditToDate = null;
            Signatures = null;
            tileDISCount = null;
            tileVerifiedCount = null;
            DgcViewDISRecords = null;
            dgcPOADISRecords = null;
            dgcViewDISRecords = null;
            dgcViewPOADISRecords = null;
            lytgrpHoldings = null;
            mDISVerifyUnverifySC = null;

        }
        #endregion

        /// <summary>
        /// Runs after the upload started by _MasterSave finishes. It starts the same save call,
        /// passing the generated file name in place of the CSV text, then hides the upload control
        /// again. Results come back through the same save Completed handlers.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (CurrWindowType == WindowType.VerifyDIS || CurrWindowType == WindowType.UnverifyDIS || CurrWindowType == WindowType.LockinMultipleDIS || CurrWindowType == WindowType.UnLockinMultipleDIS)
            {
                _MastersSrvClient.SaveDISVerifyUnverifyCompleted += _MastersSrvClient_SaveDISVerifyUnverifyCompleted;
                _MastersSrvClient.SaveDISVerifyUnverifyAsync(dpComboEditFirm.SelectedFirmNumber, FileName, Mode);

            }
            else
            {
                _MastersSrvClient.SavePOADISVerifyUnverifyCompleted += MastersSrvClient_SavePOADISVerifyUnverifyCompleted;
                _MastersSrvClient.SavePOADISVerifyUnverifyAsync(dpComboEditFirm.SelectedFirmNumber, FileName, Mode);

            }
            uploadFileControl.Visibility = Visibility.Collapsed;
        }
    }

}
