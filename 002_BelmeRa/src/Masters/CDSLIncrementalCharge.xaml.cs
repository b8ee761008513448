/*
 * Maintains incremental charge slabs, each a From/To bill-amount band with a rate, grouped into
 * date periods, for the current firm. Loading runs as a chain: the constructor asks for all
 * periods, that handler asks for the initial charges, which pick the fees code and period, and
 * that handler asks for the period's slabs. Each step starts in the previous step's completion
 * handler. Editing goes through the opBrokerage operations control, whose delegates are set in
 * IntializeCRUD. Save and delete turn slabs into XML and either save them at once or, for some
 * firms, upload them first and save when the upload completes. The fields mCRUD, mNoticeNo, the
 * period dates, mFeesCode and the upload key are shared between these steps, and every completed
 * save restarts the load chain.
 */
#region Using Directives

using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#endregion

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for CDSLIncrementalCharge.xaml
    /// </summary>
    public partial class CDSLIncrementalCharge : BaseControl, IBaseControl
    {
        #region Declarations

        /// <summary>
        /// Client for the masters service. Its three load events are wired in the constructor and
        /// removed in Dispose, while the save event is subscribed anew for each save request.
        /// </summary>
        private MastersSrvClient MasterServiceClient;
        private List<IncrementalChargesSC> _mIncrementalChargesSCList = null;
        private List<IncrementalChargesSC> _mAllDateRangeList = null;
        /// <summary>
        /// mUserID holds the firm number and is sent as the user ID on every call. mNoticeNo is the
        /// 1-based position of the selected period in CurrAllDateRange. mFeesCode is sent with slab
        /// requests and written into every XML row.
        /// </summary>
        private int mUserID, mNoticeNo = 0, mFeesCode = 0;
        private DateTime mFromDate, mToDate;
        /// <summary>
        /// Name generated for each upload; the upload completion handler passes it to the save call
        /// in place of the XML.
        /// </summary>
        private string mUploadKey = string.Empty;
        /// <summary>
        /// Mode letter set by the operations delegates: 'A' add, 'E' edit, 'S' save, 'D' delete,
        /// 'C' cancel. ShowingEditor and ValidateAllNoticeCharges relax their rules only for 'E'.
        /// </summary>
        private char mCRUD;
        /// <summary>
        /// Holds the form state string from Save or Delete, so the upload completion handler can
        /// pass it to the save call.
        /// </summary>
        private string mFileExtnPath = string.Empty;

        #endregion

        #region Initialization

        /// <summary>
        ///  This is default constructor.
        /// </summary>
        public CDSLIncrementalCharge()
        {
            InitializeComponent();
            // The firm number, not a login, serves as the user ID for all service calls.
            mUserID = Company.CurrentFirmNumber;
            MasterServiceClient = ServiceFactory.GetMastersSrvClient();
            // Handlers are attached before the first call so that no completion is missed.
            MasterServiceClient.GetAllIncrementalChargesDateRangeCompleted += new EventHandler<GetAllIncrementalChargesDateRangeCompletedEventArgs>(MasterServiceClient_GetAllIncrementalChargesDateRangeCompleted);
            MasterServiceClient.GetInitialIncrementalChargeDataCompleted += new EventHandler<GetInitialIncrementalChargeDataCompletedEventArgs>(MasterServiceClient_GetInitialIncrementalChargeDataCompleted);
            MasterServiceClient.GetIncrementalChargeDataCompleted += new EventHandler<GetIncrementalChargeDataCompletedEventArgs>(MasterServiceClient_GetIncrementalChargeDataCompleted);
            // Starts the load chain: periods, then initial charges, then the slabs of the chosen
            // period.
            GetAllIncrementalChargeData(mUserID);
            // Both period pickers stay locked until AddFunc unlocks the To date.
            dtFromDate.IsEnabled = false;
            dtToDate.IsEnabled = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the IncrementalChargesSC object which is bind to layout control.
        /// </summary>
        private IncrementalChargesSC IncrementalChargesSC
        {
            get
            {
                // Yields null if the layout is missing or its DataContext is not an
                // IncrementalChargesSC, for example after a group row was focused.
                if (layoutIncrementalCharges != null)
                    return (layoutIncrementalCharges.DataContext as IncrementalChargesSC);
                return null;
            }
            // The setter assumes the layout exists; Dispose relies on this by clearing the binding
            // before it nulls the layout.
            set { layoutIncrementalCharges.DataContext = value; }
        }

        /// <summary>
        /// Gets or sets the IncrementalChargesSC object's List .
        /// </summary>
        private List<IncrementalChargesSC> mIncrementalChargesSCList
        {
            get { return _mIncrementalChargesSCList; }
            set { _mIncrementalChargesSCList = value; }
        }

        /// <summary>
        /// Gets or sets the List of all DateRange .
        /// </summary>
        private List<IncrementalChargesSC> mAllDateRangeList
        {
            get { return _mAllDateRangeList; }
            set { _mAllDateRangeList = value; }
        }

        /// <summary>
        /// Gets or sets the current IncrementalChargesSC objects's ObservableCollection.
        /// </summary>
        private ObservableCollection<IncrementalChargesSC> CurrIncrementalChargesSC
        {
            // Null until the first slab load binds a collection. Several methods iterate this
            // without a null check, so they depend on that load having finished.
            get { return grdCDSLCharges.ItemsSource as ObservableCollection<IncrementalChargesSC>; }
            set { grdCDSLCharges.ItemsSource = value; }
        }

        /// <summary>
        /// Gets or sets the List of all DateRange in a ObservableCollection .
        /// </summary>
        private ObservableCollection<IncrementalChargesSC> CurrAllDateRange
        {
            // Bound in the period-list handler; its Count decides which period counts as the last
            // one.
            get { return grdCDSLChargesDateSelection.ItemsSource as ObservableCollection<IncrementalChargesSC>; }
            set { grdCDSLChargesDateSelection.ItemsSource = value; }
        }


        #endregion

        #region Helper Methods

        /// <summary>
        /// Fetch the all DateRange  data.
        /// </summary>
        /// <param name="aUserID"></param>
        private bool GetAllIncrementalChargeData(int aUserID)
        {
            // Only the period grid shows a loading panel here; its completion handler turns it
            // off. The return value is true on every path.
            grdCDSLChargesDateSelection.ShowLoadingPanel = true;
            MasterServiceClient.GetAllIncrementalChargesDateRangeAsync(aUserID);
            return true;
        }

        /// <summary>
        /// Fetch the initial incremental charge data for the given userid
        /// </summary>
        /// <param name="aUserID"></param>
        private bool GetInitialIncrementalChargeData(int aUserID)
        {
            ShowLoadingIndicator(true);
            MasterServiceClient.GetInitialIncrementalChargeDataAsync(aUserID);
            return true;
        }

        /// <summary>
        /// Fetch the  IncrementalCharge data for the given period, Feescode and userid
        /// </summary>
        /// <param name="aUserID"></param>
        /// <param name="aFromDate"></param>
        /// <param name="aToDate"></param>
        /// <param name="aFeeCode"></param>
        private bool GetIncrementalChargeData(int aUserID, DateTime aFromDate, DateTime aToDate, int aFeeCode)
        {
            ShowLoadingIndicator(true);
            MasterServiceClient.GetIncrementalChargeDataAsync(aUserID, aFromDate, aToDate, aFeeCode);
            return true;
        }

        /// <summary>
        /// Shows the loading indicator weather the loading process is complete or not.
        /// </summary>
        /// <param name="aIndicatorOn"></param>
        private void ShowLoadingIndicator(bool aIndicatorOn)
        {
            grdCDSLCharges.ShowLoadingPanel = aIndicatorOn;
        }

        /// <summary>
        /// Writes an entry to the upload history log.
        /// </summary>
        /// <param name="aInputDir"></param>
        /// <param name="aOutputDir"></param>
        /// <param name="aErrorDir"></param>
        void GetImportHistoryPath(string aInputDir, string aOutputDir, string aErrorDir)
        {
            // One CSV log line: input directory, today as dd-MM-yyyy, the time as HH:mm:ss, and
            // the error directory.
            string Header = aInputDir + "," + System.DateTime.Today.ToString("dd-MM-yyyy") + "," + DateTime.Now.ToString("HH:mm:ss") + "," + aErrorDir;
            // Splitting on invalid file-name characters and joining with "_" turns each such
            // character into an underscore, so "C:\Data" becomes "C__Data". The day follows as
            // dd_MM_yyyy with no separator, so each day gets its own file in the application
            // folder.
            string LogFile = AppDomain.CurrentDomain.BaseDirectory + @"\IncrementalChargeLog_" + string.Join("_", aOutputDir.Split(Path.GetInvalidFileNameChars())) + string.Format("{0:dd_MM_yyyy}", DateTime.Today) + ".tmp";
            // A log that cannot be written is skipped, so the upload goes on.
            try
            {
                // Append creates the file if needed and adds to its end; ReadWrite sharing lets
                // other writers have it open at the same time.
                using (StreamWriter SW = new StreamWriter(System.IO.File.Open(LogFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    SW.WriteLine(Header);
                    SW.Close();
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
        /// Enables or disables editing of the charges grid.
        /// </summary>
        /// <param name="aEnable"></param>
        private void DoChargesCommonSettings(bool aEnable)
        {
            // Grid-wide editing and the two bill-amount columns are switched together, so Add,
            // Edit and Cancel keep them consistent.
            CDSLIncrementalChargeView.AllowEditing = aEnable;
            CDSLIncrementalChargeView.AllowEditingColumns(aEnable, colFromBillAmt, colToBillAmt);
        }

        /// <summary>
        ///  Decide the add and delete button is visible or not 
        /// </summary>
        private void AllowAddAndDelete()
        {
            // Add and delete on the operations bar depend only on a collection being bound, so an
            // empty slab list still allows both.
            if (CurrIncrementalChargesSC == null)
            {
                opBrokerage.AllowEditing = false;
                opBrokerage.AllowDeleting = false;
            }
            else
            {
                opBrokerage.AllowEditing = true;
                opBrokerage.AllowDeleting = true;
            }
        }

        /// <summary>
        /// Derive string and gives the current state of the form.
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="cFormState"></param>
        void GetFeeMasterCurrentFormState(ref string xmlString, ref string cFormState)
        {
            // Used by Save: every bound slab is serialized, whatever row is focused.
            cFormState = opBrokerage.GetCurrentFormState();
            xmlString = PrepareIncrementalChargesDetailAsString(CurrIncrementalChargesSC);
        }

        /// <summary>
        /// Derive string and gives the current state of the form.
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="cFormState"></param>
        void GetFeeMasterState(ref string xmlString, ref string cFormState)
        {
            // Used by Delete: only slabs equal to the current bound one are serialized.
            cFormState = opBrokerage.GetCurrentFormState();
            xmlString = GetChargesDetail(CurrIncrementalChargesSC, IncrementalChargesSC);
        }

        /// <summary>
        /// Convert all charges to an xml string.
        /// </summary>
        /// <param name="MarginChargeSC"></param>
        /// <returns></returns>
        private string PrepareIncrementalChargesDetailAsString(ObservableCollection<IncrementalChargesSC> MarginChargeSC)
        {
            // Each slab becomes its own DocumentElement fragment, and the fragments are joined
            // with newlines, so the result is a series of root elements rather than one document.
            // FeesCode comes from mFeesCode, not from the row. An empty collection gives an empty
            // string.
            return string.Join(Environment.NewLine, MarginChargeSC.Select(obja => string.Format("<DocumentElement><NoticeChargesPre><FromBillAmt>{0}</FromBillAmt><ToBillAmt>{1}</ToBillAmt><Rate>{2}</Rate><FeesCode>{3}</FeesCode><TransactionNo>{4}</TransactionNo></NoticeChargesPre></DocumentElement>",
                                        obja.FromBillAmt, obja.ToBillAmt, obja.Rate, mFeesCode,obja.TransactionNo)).ToArray());
        }

        /// <summary>
        /// Convert the charges matching the given charge to an xml string.
        /// </summary>
        /// <param name="marginCharges"></param>
        /// <param name="feeMasterSC"></param>
        /// <returns></returns>
        private string GetChargesDetail(ObservableCollection<IncrementalChargesSC> marginCharges, IncrementalChargesSC feeMasterSC)
        {
            // A row is taken when its FromBillAmt, ToBillAmt, Rate, FromDate and ToDate all equal
            // the given slab's values. TransactionNo is not compared, so identical slabs are all
            // sent together.
            return string.Join(Environment.NewLine, marginCharges.Where(o => o.FromBillAmt == feeMasterSC.FromBillAmt && o.ToBillAmt == feeMasterSC.ToBillAmt && o.Rate == feeMasterSC.Rate && o.FromDate == feeMasterSC.FromDate && o.ToDate==feeMasterSC.ToDate)
                                .Select(obja => string.Format("<DocumentElement><NoticeChargesPre><FromBillAmt>{0}</FromBillAmt><ToBillAmt>{1}</ToBillAmt><Rate>{2}</Rate><FeesCode>{3}</FeesCode><TransactionNo>{4}</TransactionNo></NoticeChargesPre></DocumentElement>",
                                        obja.FromBillAmt, obja.ToBillAmt, obja.Rate, mFeesCode, obja.TransactionNo)).ToArray());
        }

        /// <summary>
        /// Sets the current charge from the focused row. 
        /// </summary>
        void current_IncrementalChargesSC()
        {
            // The focused grid row becomes the layout's bound slab; a non-slab row binds null. The
            // operations bar is then updated.
            IncrementalChargesSC = CDSLIncrementalChargeView.FocusedRowData.Row as IncrementalChargesSC;
            AllowAddAndDelete();
        }

        /// <summary>
        /// Load the form Initial . 
        /// </summary>
        void MasterServiceClient_GetAllIncrementalChargesDateRangeCompleted(object sender, GetAllIncrementalChargesDateRangeCompletedEventArgs e)
        {
            // The panel is cleared before the error check so it does not stay on. On error the
            // chain stops, and no initial data or slabs are fetched.
            grdCDSLChargesDateSelection.ShowLoadingPanel = false;
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            mAllDateRangeList = Decompressor.DeSerialize<List<IncrementalChargesSC>>(e.Result);
            // The period grid gets a new collection; the next handler scans it to find the loaded
            // period's position.
            CurrAllDateRange = mAllDateRangeList.ToObservableCollection();
            GetInitialIncrementalChargeData(mUserID);
        }

        /// <summary>
        /// Load the form Initial . 
        /// </summary>
        void MasterServiceClient_GetInitialIncrementalChargeDataCompleted(object sender, GetInitialIncrementalChargeDataCompletedEventArgs e)
        {
            ShowLoadingIndicator(false);
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            grdCDSLCharges.ShowLoadingPanel = false;
            mIncrementalChargesSCList = Decompressor.DeSerialize<List<IncrementalChargesSC>>(e.Result);
            // With no data, fees code 1 and the open period 2000-01-01 to 2999-12-31 are used. The
            // To date 2999-12-31 is the marker that the editor and validation rules treat as the
            // latest period.
            if (mIncrementalChargesSCList == null)
            {
                mFeesCode = 1;
                mFromDate = Convert.ToDateTime("2000-01-01");
                mToDate = Convert.ToDateTime("2999-12-31");
                dtFromDate.DateTime = mFromDate;
                dtToDate.DateTime = mToDate;
            }
            else
            {
                // An empty but non-null list leaves the fees code and dates unchanged; on the
                // first load these are 0 and DateTime.MinValue.
                var firstCharge = mIncrementalChargesSCList.FirstOrDefault();
                if (firstCharge != null)
                {
                    mFeesCode = firstCharge.FeesCode;
                    mFromDate = firstCharge.FromDate;
                    mToDate = firstCharge.ToDate;
                    dtFromDate.DateTime = mFromDate;
                    dtToDate.DateTime = mToDate;
                }
            }
            // Every period is checked, so if several match, the last one wins. With no match,
            // mNoticeNo keeps its earlier value. Example: with periods [P1, P2, P3] where P3
            // matches, mNoticeNo is 3, equal to Count, which marks the last period.
            if (CurrAllDateRange.Count > 0)
            {
                foreach (var v in CurrAllDateRange)
                {
                    if (v.FromDate == dtFromDate.DateTime)
                    {
                        if (v.ToDate == dtToDate.DateTime)
                        {
                            mNoticeNo = CurrAllDateRange.IndexOf(v)+1;
                            grdCDSLChargesDateSelectionView.FocusedRowHandle = CurrAllDateRange.IndexOf(v);
                        }
                    }
                }
            }
            // Last link of the chain, using the fees code and dates chosen above.
            GetIncrementalChargeData(mUserID, mFromDate, mToDate, mFeesCode);
        }

        /// <summary>
        /// Load the charges of the selected period. 
        /// </summary>
        void MasterServiceClient_GetIncrementalChargeDataCompleted(object sender, GetIncrementalChargeDataCompletedEventArgs e)
        {
            ShowLoadingIndicator(false);
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            grdCDSLCharges.ShowLoadingPanel = false;
            mIncrementalChargesSCList = Decompressor.DeSerialize<List<IncrementalChargesSC>>(e.Result);
            // Each load replaces the grid source with a new collection, so changes to the old
            // collection are dropped.
            CurrIncrementalChargesSC = mIncrementalChargesSCList.ToObservableCollection();
            AllowAddAndDelete();
        }

        /// <summary>
        /// Handles the result of saving the incremental charges.
        /// </summary>
        void MasterServiceClient_SaveIncrementalChargeDataCompleted(object sender, SaveIncrementalChargeDataCompletedEventArgs e)
        {
            // The handler detaches itself because Save, Delete and upload completion each attach
            // it again; without this it would run once more for each earlier save.
            MasterServiceClient.SaveIncrementalChargeDataCompleted -= new EventHandler<SaveIncrementalChargeDataCompletedEventArgs>(MasterServiceClient_SaveIncrementalChargeDataCompleted);
            ShowLoadingIndicator(false);
            // The form state passed as the save call's last argument comes back here as UserState.
            // In the upload path this is mFileExtnPath, which holds the same state string.
            string cFormState = (string)e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The operations control commits only when the service reports no error.
                opBrokerage.CommitTransaction();
                if (cFormState == "A")
                {
                    // After an add, the bound slab is appended and then the entry at the index of
                    // the last visible grid row is removed, so the collection keeps its size.
                    CurrIncrementalChargesSC.Add(IncrementalChargesSC);
                    CurrIncrementalChargesSC.RemoveAt(grdCDSLCharges.VisibleRowCount - 1);
                }
                else if (cFormState == FormState.Edit)
                {
                    current_IncrementalChargesSC();
                }
                else if (cFormState == "D")
                {
                    // After a delete, focus moves to the first row if any rows remain; otherwise
                    // the bound slab is cleared.
                    CurrIncrementalChargesSC.Remove(IncrementalChargesSC);
                    if (grdCDSLCharges.VisibleRowCount > 0)
                        CDSLIncrementalChargeView.FocusedRowHandle = 0;
                    else
                        IncrementalChargesSC = null;
                }
                ShowSavedSuccessfully(e.Result);
            }
            // The reload runs whether or not the save failed. It restarts the whole load chain,
            // rebinds both grids and unlocks the period list that Add and Edit had locked.
            GetAllIncrementalChargeData(mUserID);
            grdCDSLChargesDateSelection.IsEnabled = true;
        }

        /// <summary>
        /// Validate the data.
        /// </summary>
        /// <returns></returns>
        private bool ValidateAllNoticeCharges()
        {
            // Each check shows its own message without stopping, so one bad slab can raise several
            // messages. The period checks run once per row and repeat their message each time. An
            // empty collection passes.
            bool lValid = true;
            foreach (var vNoticeChargeSC in CurrIncrementalChargesSC)
            {
                if (vNoticeChargeSC.ToBillAmt < 0)
                {
                    ShowInformation("To Bill amount cannot be less than 0");
                    lValid = false;
                }
                if (vNoticeChargeSC.ToBillAmt == 0)
                {
                    ShowInformation("To Bill amount cannot be zero");
                    lValid = false;
                }
                // 999999999 itself is allowed here because it is the To amount of the open top
                // slab.
                if (vNoticeChargeSC.ToBillAmt > 999999999)
                {
                    ShowInformation("To Bill amount cannot be greater than 999999999");
                    lValid = false;
                }
                if (vNoticeChargeSC.ToBillAmt < vNoticeChargeSC.FromBillAmt)
                {
                    ShowInformation("To Bill amount should be greater than from bill amount");
                    lValid = false;
                }
                if (dtToDate.DateTime < dtFromDate.DateTime)
                {
                    ShowInformation("Period From Date should be less or equal to Period to date");
                    lValid = false;
                }
                // A period that does not end on 2999-12-31 fails if it is not the last in the
                // list, unless the mode is Edit. Example: with 3 periods and the second selected,
                // mNoticeNo is 2, which is less than 3, so the check fails.
                if (dtToDate.DateTime != Convert.ToDateTime("2999-12-31"))
                {
                    if (mNoticeNo < CurrAllDateRange.Count && mCRUD != 'E')
                    {
                        ShowInformation("Last Notice Period To Date should be 31-Dec-2999");
                        lValid = false;
                    }
                }
            }
            return lValid;
        }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// Runs when a row is being inserted without errors. It checks the slab before the new row
        /// and, if that slab is valid, fills in the new row.
        /// </summary>
        private void DgvCDSLChargesView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if (!e.HasErrors && e.RowState == RowState.I)
            {
                if (CurrIncrementalChargesSC != null && CurrIncrementalChargesSC.Count > 0)
                {
                    // The new row is appended to the list, so the list's last slab is the one just
                    // before it, whatever the grid's sort, group or filter. Its bounds are checked
                    // and its To amount is carried forward.
                    var lastSlab = CurrIncrementalChargesSC[CurrIncrementalChargesSC.Count - 1];
                    long lFromAmt = lastSlab.FromBillAmt;
                    long lToAmt = lastSlab.ToBillAmt;
                    if (lToAmt < 0)
                    {
                        ShowInformation("To Bill amount cannot be less than 0");
                        e.Cancel = true;
                    }
                    if (lToAmt == 0)
                    {
                        ShowInformation("To Bill amount cannot be zero");
                        e.Cancel = true;
                    }
                    // Unlike validation, 999999999 is rejected here: the previous slab must be
                    // closed below the open top value before another slab can follow it.
                    if (lToAmt >= 999999999)
                    {
                        ShowInformation("To Bill amount cannot be greater than or equal to 999999999");
                        e.Cancel = true;
                    }
                    // The filling in the else branch depends only on this last comparison, so it
                    // also runs when an earlier check has already set Cancel.
                    if (lToAmt <= lFromAmt)
                    {
                        ShowInformation("To Bill amount should be greater than from bill amount");
                        e.Cancel = true;
                    }
                    else
                    {
                        IncrementalChargesSC vNoticeChargesSC = (IncrementalChargesSC)e.NewItem;
                        // Example: three slabs whose last is 1..5000 give a new row
                        // 5001..999999999 with TransactionNo 4.
                        vNoticeChargesSC.TransactionNo = CurrIncrementalChargesSC.Count + 1;
                        vNoticeChargesSC.FromBillAmt = lToAmt + 1;
                        vNoticeChargesSC.ToBillAmt = 999999999;
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the Rate column splits the focused slab by inserting a follow-on slab
        /// right after it.
        /// </summary>
        private void DgvCDSLChargesView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (e.KeyEventArgs.Key == Key.Enter)
            {
                if (grdCDSLCharges.CurrentColumn.FieldName == "Rate")
                {
                    CDSLIncrementalChargeView.ShowEditor(colToBillAmt.FieldName);
                    CDSLIncrementalChargeView.ShowEditor(grdCDSLCharges.CurrentColumn.FieldName);
                    var vNoticeChargesSC = (CDSLIncrementalChargeView.FocusedRowData.Row as IncrementalChargesSC).CreateCopy(); ;
                    int RowIndex = grdCDSLCharges.GetListIndexByRowHandle(CDSLIncrementalChargeView.FocusedRowHandle);
                    // To amounts of 999999998 or more are rejected, because the new From value of
                    // To+1 would no longer be below the new To value of 999999999.
                    if (vNoticeChargesSC.ToBillAmt >= 999999998)
                    {
                        ShowInformation("To Bill amount cannot be greater than or equal to 999999999");
                        return;
                    }
                    // Example: a focused row 1..10000 gives a new row 10001..999999999 with rate
                    // 0, placed at the next position in the list.
                    vNoticeChargesSC.FromBillAmt = vNoticeChargesSC.ToBillAmt + 1;
                    vNoticeChargesSC.ToBillAmt = 999999999;
                    vNoticeChargesSC.Rate = 0;
                    vNoticeChargesSC.TransactionNo = grdCDSLCharges.VisibleRowCount + 1;
                    CurrIncrementalChargesSC.Insert(RowIndex + 1, vNoticeChargesSC);
                }
                
            }
        }

        /// <summary>
        /// Decides per cell whether its editor may open. When the period does not end on 2999-12-31
        /// and is not the last in the list, all cells are blocked outside Edit mode. In Edit mode
        /// only ToBillAmt cells holding 999999999 open there, and other columns keep the grid's
        /// default. When it is the last period, nothing is blocked.
        /// </summary>
        private void DgvCDSLChargesView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (dtToDate.DateTime != Convert.ToDateTime("2999-12-31"))
            {
                if (mNoticeNo < CurrAllDateRange.Count)
                {
                    if (mCRUD != 'E')
                        e.Cancel = true;
                    else
                    {
                        if (e.Column.FieldName == colToBillAmt.FieldName)
                        {
                            if (Convert.ToInt64(grdCDSLCharges.GetCellValue(e.RowHandle, colToBillAmt.FieldName)) == 999999999)
                            {
                                e.Cancel = false;
                            }
                            else
                                e.Cancel = true;
                        }
                    }
                }
            }
            else
            {
                // The To date is 2999-12-31 on this path. If at least one period is listed,
                // ToBillAmt opens only in Edit mode and only on a cell holding 999999999; Add mode
                // is blocked too.
                if (e.Column.FieldName == colToBillAmt.FieldName)
                {
                    if (dtToDate.DateTime != Convert.ToDateTime("2999-12-31"))
                    {
                        if (mNoticeNo == CurrAllDateRange.Count)
                        {
                            if (Convert.ToInt64(grdCDSLCharges.GetCellValue(e.RowHandle, colToBillAmt.FieldName)) == 999999999)
                            {
                                e.Cancel = false;
                            }
                            else
                                e.Cancel = true;
                        }
                        else if (mNoticeNo < CurrAllDateRange.Count)
                        {
                            if (Convert.ToInt64(grdCDSLCharges.GetCellValue(e.RowHandle, colToBillAmt.FieldName)) == 999999999)
                            {
                                e.Cancel = false;
                            }
                            else
                                e.Cancel = true;
                        }
                    }
                    else if (dtToDate.DateTime == Convert.ToDateTime("2999-12-31"))
                    {
                        if (CurrAllDateRange.Count > 0)
                        {
                            if (mCRUD != 'E')
                            {
                                    e.Cancel = true;
                            }
                            else
                            {
                                if (Convert.ToInt64(grdCDSLCharges.GetCellValue(e.RowHandle, colToBillAmt.FieldName)) == 999999999)
                                {
                                    e.Cancel = false;
                                }
                                else
                                    e.Cancel = true;
                            }
                        }
                    }
                }
                else if (e.Column.FieldName == "Rate")
                {
                    if (dtToDate.DateTime == Convert.ToDateTime("2999-12-31"))
                    {
                        if (CurrAllDateRange.Count > 0)
                        {
                            if (mCRUD != 'E')
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Cancel = false;
                            }
                        }
                    }
                }
            }
        }

        private void DgvCDSLChargesDateSelectionView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // A double-click on a period row loads that period's slabs. mNoticeNo becomes the
            // row's 1-based list position, and the fees code stays as loaded.
            var vNoticeChargeSC = grdCDSLChargesDateSelection.GetRow(e.HitInfo.RowHandle) as IncrementalChargesSC;
            mFromDate = vNoticeChargeSC.FromDate;
            mToDate = vNoticeChargeSC.ToDate;
            dtFromDate.DateTime = mFromDate;
            dtToDate.DateTime = mToDate;
            mNoticeNo = grdCDSLChargesDateSelection.GetListIndexByRowHandle(e.HitInfo.RowHandle) + 1;
            GetIncrementalChargeData(mUserID, mFromDate, mToDate, mFeesCode);
        }

        /// <summary>
        /// Second half of the upload path: the service is given the upload key in place of the XML,
        /// with the stored form state as both the state and the user state. The completion handler
        /// then finishes the save.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (opBrokerage.CurrFormState == FormStates.UpdatingPrevious)
            {
                this.MasterServiceClient.SaveIncrementalChargeDataCompleted += new System.EventHandler<BelmeRa.MastersRef.SaveIncrementalChargeDataCompletedEventArgs>(this.MasterServiceClient_SaveIncrementalChargeDataCompleted);
                MasterServiceClient.SaveIncrementalChargeDataAsync(mUploadKey, mFileExtnPath, dtFromDate.DateTime, dtToDate.DateTime, mUserID, mFileExtnPath);
            }
            else
            {
                // This branch also hides the grid's add and delete buttons; the UpdatingPrevious
                // branch leaves them as they are.
                this.MasterServiceClient.SaveIncrementalChargeDataCompleted += new System.EventHandler<BelmeRa.MastersRef.SaveIncrementalChargeDataCompletedEventArgs>(this.MasterServiceClient_SaveIncrementalChargeDataCompleted);
                MasterServiceClient.SaveIncrementalChargeDataAsync(mUploadKey, mFileExtnPath, dtFromDate.DateTime, dtToDate.DateTime, mUserID, mFileExtnPath);
                CDSLIncrementalChargeView.AllowAddButton = false;
                CDSLIncrementalChargeView.AllowDeleteButton = false;
            }
            // The upload control is hidden as soon as the upload completes, before the save result
            // arrives.
            uploadControl.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Implementation of IBaseControl

        /// <summary>
        /// Gets the title which is displayed in title bar of parent window.
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return "Incremental Charges";
        }

        /// <summary>
        /// Gets the the control which implements ICRUDControl
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            // The control whose delegates IntializeCRUD sets up.
            return opBrokerage;
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen has no back-stage control.
            return null;
        }

        /// <summary>
        /// Initialize the object of ICRUDControl. it provides CRUD functions for this control.
        /// </summary>
        public void IntializeCRUD()
        {
            // Add starts a new slab list for the loaded period. It clears the bound collection,
            // which must already exist, and seeds one slab 1..999999999 with TransactionNo 1. Only
            // the To date stays editable, and the period list is locked until a save or cancel.
            opBrokerage.AddFunc = () =>
            {
                CurrIncrementalChargesSC.Clear();
                mCRUD = 'A';
                CDSLIncrementalChargeView.AllowAddButton = true;
                DoChargesCommonSettings(true);
                CDSLIncrementalChargeView.BeginEdit();
                CDSLIncrementalChargeView.AddNewRow();
                grdCDSLCharges.SetCellValue(CDSLIncrementalChargeView.FocusedRowHandle, colFromBillAmt.FieldName, Convert.ToInt64(1));
                grdCDSLCharges.SetCellValue(CDSLIncrementalChargeView.FocusedRowHandle, colToBillAmt.FieldName, Convert.ToInt64(999999999));
                grdCDSLCharges.SetCellValue(CDSLIncrementalChargeView.FocusedRowHandle, colTransactionNo.FieldName, Convert.ToInt32(1));
                dtFromDate.DateTime = mFromDate;
                dtToDate.DateTime = mToDate;
                dtFromDate.IsEnabled = false;
                dtToDate.IsEnabled = true;
                CDSLIncrementalChargeView.ShowEditor(colFromBillAmt.FieldName);
                grdCDSLChargesDateSelection.IsEnabled = false;
                return true;
            };

            // Edit keeps the existing slabs and both dates fixed. It turns off the grid's add and
            // delete buttons, so rows change only through the editing rules in ShowingEditor.
            opBrokerage.EditFunc = () =>
            {
                mCRUD = 'E';
                DoChargesCommonSettings(true);
                CDSLIncrementalChargeView.BeginEdit();
                AllowAddAndDelete();
                dtFromDate.IsEnabled = false;
                dtToDate.IsEnabled = false;
                CDSLIncrementalChargeView.AllowAddButton = false;
                CDSLIncrementalChargeView.AllowDeleteButton = false;
                grdCDSLChargesDateSelection.IsEnabled = false;
                return true;
            };

            // Save binds the focused row, reads the form state and serializes every slab. For the
            // listed firm IDs it logs the upload, sends the XML as a file under a new key and lets
            // UploadControl_FileUploadCompleted call the service. Otherwise it calls the service
            // directly.
            opBrokerage.SaveFunc = () =>
            {
                mCRUD = 'S';
                current_IncrementalChargesSC();
                string xmlString = string.Empty;
                string cFormState = string.Empty;
                ShowLoadingIndicator(true);
                GetFeeMasterCurrentFormState(ref xmlString, ref cFormState);
                mFileExtnPath = cFormState;
                // Only these four NDPID values take the upload path.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    GetImportHistoryPath(Properties.Resources.CDSLFilePath, Properties.Resources.CDSLFilePath,Properties.Resources.CDSLFilePath);
                    uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("DocumentUploadHandller.ashx");
                    uploadControl.Visibility = Visibility.Visible;
                    mUploadKey = string.Empty;
                    mUploadKey = Extensions.GenerateUploadFileName();
                    uploadControl.AddItem(xmlString, mUploadKey, true);
                }
                else
                {
                    this.MasterServiceClient.SaveIncrementalChargeDataCompleted += new EventHandler<SaveIncrementalChargeDataCompletedEventArgs>(MasterServiceClient_SaveIncrementalChargeDataCompleted);
                    // The form state goes in twice: as an argument and as the user state that the
                    // completion handler reads back.
                    MasterServiceClient.SaveIncrementalChargeDataAsync(xmlString, cFormState, dtFromDate.DateTime, dtToDate.DateTime, mUserID, cFormState);
                    CDSLIncrementalChargeView.AllowAddButton = false;
                    CDSLIncrementalChargeView.AllowDeleteButton = false;
                }
                return true;
            };

            // Delete sends only slabs equal to the focused one, and does nothing when no slab is
            // bound. It uses the same upload or direct choice as Save.
            opBrokerage.DeleteFunc = () =>
            {
                mCRUD = 'D';
                current_IncrementalChargesSC();
                if (IncrementalChargesSC != null)
                {
                    CDSLIncrementalChargeView.AllowDeleteButton = false;
                    string xmlString = string.Empty;
                    string cFormState = string.Empty;
                    ShowLoadingIndicator(true);
                    GetFeeMasterState(ref xmlString, ref cFormState);
                    mFileExtnPath = cFormState;
                    if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                    {
                        GetImportHistoryPath(Properties.Resources.CDSLFilePath, Properties.Resources.CDSLFilePath, Properties.Resources.CDSLFilePath);
                        uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("DocumentUploadHandller.ashx");
                        uploadControl.Visibility = Visibility.Visible;
                        mUploadKey = string.Empty;
                        mUploadKey = Extensions.GenerateUploadFileName();
                        uploadControl.AddItem(xmlString, mUploadKey, true);
                    }
                    else
                    {
                        MasterServiceClient.SaveIncrementalChargeDataCompleted += new EventHandler<SaveIncrementalChargeDataCompletedEventArgs>(MasterServiceClient_SaveIncrementalChargeDataCompleted);
                        MasterServiceClient.SaveIncrementalChargeDataAsync(xmlString, cFormState, dtFromDate.DateTime, dtToDate.DateTime, mUserID, cFormState);
                    }
                }
                return true;
            };

            // Cancel starts an asynchronous reload of the initial data. The row bound right after
            // it comes from the collection still shown, and the grid source is replaced when the
            // slab fetch completes.
            opBrokerage.CancelFunc = () =>
            {
                mCRUD = 'C';
                GetInitialIncrementalChargeData(mUserID);
                current_IncrementalChargesSC();
                DoChargesCommonSettings(false);
                CDSLIncrementalChargeView.CancelEdit();
                AllowAddAndDelete();
                dtFromDate.IsEnabled = false;
                dtToDate.IsEnabled = false;
                CDSLIncrementalChargeView.AllowAddButton = false;
                CDSLIncrementalChargeView.AllowDeleteButton = false;
                grdCDSLChargesDateSelection.IsEnabled = true;
                return true;
            };

            // The operations control uses this result to decide whether to save.
            opBrokerage.ValidateFunc = () =>
            {
                bool lValid = true;
                if (!ValidateAllNoticeCharges())
                {
                    lValid = false;
                }
                return lValid;
            };
        }

        /// <summary>
        /// Gets You can specify this control which will receive input focus when control is displayed.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // The period To date picker receives focus when the screen opens.
            get { return dtToDate; }
        }

        /// <summary>
        /// Dispose All Bindings.
        /// </summary>
        public void Dispose()
        {
            // The client is aborted and its three load handlers removed. The save handler is
            // detached by its own completion handler instead.
            if (MasterServiceClient != null)
            {
                MasterServiceClient.Abort();
                MasterServiceClient.GetAllIncrementalChargesDateRangeCompleted -= new EventHandler<GetAllIncrementalChargesDateRangeCompletedEventArgs>(MasterServiceClient_GetAllIncrementalChargesDateRangeCompleted);
                MasterServiceClient.GetInitialIncrementalChargeDataCompleted -= new EventHandler<GetInitialIncrementalChargeDataCompletedEventArgs>(MasterServiceClient_GetInitialIncrementalChargeDataCompleted);
                MasterServiceClient.GetIncrementalChargeDataCompleted -= new EventHandler<GetIncrementalChargeDataCompletedEventArgs>(MasterServiceClient_GetIncrementalChargeDataCompleted);
                MasterServiceClient = null;
            }
            CDSLIncrementalChargeView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvCDSLChargesView_GridRowStateChanged);
            CDSLIncrementalChargeView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvCDSLChargesView_PreviewKeyPressed);
            CDSLIncrementalChargeView.ShowingEditor -= new ShowingEditorEventHandler(DgvCDSLChargesView_ShowingEditor);
            grdCDSLChargesDateSelectionView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvCDSLChargesDateSelectionView_RowDoubleClick);
            mIncrementalChargesSCList = null;
            mAllDateRangeList = null;
            // Bindings and item sources are cleared through the properties before the layout and
            // grids are nulled, because those property setters dereference the controls.
            IncrementalChargesSC = null;
            CurrIncrementalChargesSC = null;
            CurrAllDateRange = null;
            colTransactionNo = null;
            colFromDate = null;
            colToBillAmt = null;
            colFromBillAmt = null;
            colToDate = null;
            colRate = null;
            opBrokerage = null;
            layoutGroupPeriod = null;
            grdCDSLCharges = null;
            grdCDSLChargesDateSelection = null;
            grdCDSLChargesDateSelectionView = null;
            CDSLIncrementalChargeView = null;
            layoutGroupCharges = null;
            layoutGroupOperations = null;
            layoutGroupMain = null;
            layoutIncrementalCharges = null;
            layoutGroupDateSelection = null;
            dtFromDate = null;
            dtToDate = null;
        }

        /// <summary>
        ///  Gets the parameters for Excel export; this control has none.
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            // This screen has no Excel export parameters.
            return null;
        }
        #endregion
    }
}
