/*
 * A WPF audit-trail screen where an options list picks a record category, Refresh loads the
 * matching records into the client grid, and choosing a record loads its old and new column values
 * into two grids shown side by side. Every fetch goes through one asynchronous service call, and
 * one completion handler branches on the request kind carried in the call's user state. The search
 * object mAuditTrailSearch is shared state: handlers change its fields before each call, so its
 * contents at call time decide what is fetched. The constructor starts the first request, which
 * fills the options list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Grid;

using BelmeRa.UtilitiesRef;
using BelmeRa.Model.Utilities;
using BelmeRa.Model;

namespace BelmeRa.Utilities
{
    /// <summary>
    /// Interaction logic for AuditTrail.xaml
    /// </summary>
    public partial class AuditTrail : BaseControl, IBaseControl
    {
        #region == Variables ==
        /// <summary>
        /// Shared search criteria sent with every GetAuditTrailAsync call; it is also the
        /// DataContext of the options panel, and event handlers overwrite its key fields in place.
        /// </summary>
        private AuditTrailStruc mAuditTrailSearch;
        private GroupHeader mGroupHeader;
        private UtilitiesSrvClient objUtilitiesClient;
        /// <summary>
        /// Prefix of the group header text; the selected option name and " Records" are appended to
        /// it in OptionsList_SelectedIndexChanged.
        /// </summary>
        private string mCaption = "Audit Trail - ";
        public AuditDataValues mAuditDataValues;

        #endregion

        #region == Constructors ==
        public AuditTrail()
        {
            InitializeComponent();
            // The completion handler is attached before GetDetails runs below, so the response to
            // the Initial request is received by Utilities_GetAuditTrailCompleted.
            objUtilitiesClient = ServiceFactory.GetUtilitiesSrvClient();
            objUtilitiesClient.GetAuditTrailCompleted += new EventHandler<GetAuditTrailCompletedEventArgs>(Utilities_GetAuditTrailCompleted);
            
            // Both date bounds start at the current date, and the firm number is read from the DP
            // combo as it stands at construction time.
            mAuditTrailSearch = new AuditTrailStruc()
            {
                NFIRMNUMBER = cboDP.SelectedFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                CFROMDATE = DateTime.Now,
                CTODATE = DateTime.Now,
            };

            mGroupHeader = new GroupHeader() { HeaderTitle = mCaption };

            LayoutControlGroupHeader.DataContext = mGroupHeader;

            LayoutControlOptions.DataContext = mAuditTrailSearch;
            // Starts the Initial request, whose response fills OptionsList. No loading panel is
            // shown for it.
            GetDetails(AuditTrailFormStatus.Initial);
            MyControlManager.IsEnabled(this, "ContentLayout", false);

            Loaded += AuditTrail_Loaded;

            mAuditDataValues = new AuditDataValues();

        }

        /// <summary>
        /// Runs on the first Loaded event only, because it detaches itself first. This keeps a
        /// second Loaded event from creating another scroll-sync helper for the same two grids.
        /// </summary>
        void AuditTrail_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= AuditTrail_Loaded;
            // The helper is created without being stored; it ties scrolling of the current-data
            // grid to the previous-data grid.
            new ScrollBarSyncHelper(DgvCurrentData, DgvPreviousData);
        }
        #endregion

        #region == Methods ==
        #region GetDetails
        /// <summary>
        /// Sends the shared search object together with a tuple of the request kind and the option
        /// text. The completion handler reads the tuple back from UserState, so it acts on the
        /// option chosen when the request was sent, even if the user changes the selection before
        /// the response arrives.
        /// </summary>
        private void GetDetails(AuditTrailFormStatus mAuditTrailFormStatus)
        {
            Tuple<AuditTrailFormStatus, string> state = new Tuple<AuditTrailFormStatus, string>(mAuditTrailFormStatus, mAuditTrailSearch.COPTION);
            objUtilitiesClient.GetAuditTrailAsync(mAuditTrailSearch, mAuditTrailFormStatus, state);
        }
        #endregion

        #region ShowProgress
        /// <summary>
        /// Previous requests fill the two value grids, so both show the loading panel. Initial and
        /// Refresh requests fill the client list, so only that grid shows it.
        /// </summary>
        private void ShowProgress(bool _showProgress, AuditTrailFormStatus mAuditTrailFormStatus)
        {
            if (mAuditTrailFormStatus == AuditTrailFormStatus.Previous)
            {
                DgvPreviousData.ShowLoadingPanel = _showProgress;
                DgvCurrentData.ShowLoadingPanel = _showProgress;
            }
            else
            {
                DgvClientList.ShowLoadingPanel = _showProgress;
            }
        }
        #endregion

        #endregion

        #region == Control Events ==
        #region BtnRefresh_Click
        /// <summary>
        /// BtnRefresh_Click
        /// <remarks>execute when Refresh button is clicked</remarks>
        /// </summary>
        /// <param name="sender">Refresh</param>
        /// <param name="e">Routed event</param>
        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // The loading panel turned on here is turned off at the end of
            // Utilities_GetAuditTrailCompleted, on success and on error.
            ShowProgress(true, AuditTrailFormStatus.Refresh);
            GetDetails(AuditTrailFormStatus.Refresh);
        }
        #endregion

        #region ButtonEdit_KeyDown
        private void ButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the button edit runs the same fetch as the Refresh button.
            if (e.Key == Key.Enter)
            {
                ShowProgress(true, AuditTrailFormStatus.Refresh);
                GetDetails(AuditTrailFormStatus.Refresh);
            }
        }
        #endregion

        #region OptionsList_MouseEnter
        private void OptionsList_MouseEnter(object sender, MouseEventArgs e)
        {
        }
        #endregion 
       
        #region DgvClientList_CurrentItemChanged
        private void DgvClientList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The type check makes sure the focused row really holds an AuditTrailSC before
            // CurrentItem is cast to that type below.
            if (DgvClientListView.FocusedRowData.Row is AuditTrailSC)
            {
                if (e.NewItem != null)
                {
                    ShowProgress(true, AuditTrailFormStatus.Previous);
                    // The BO id, row id and financial year of the chosen record are copied into
                    // the shared search so the Previous request asks for that record's values.
                    // They stay set until OptionsList_SelectedIndexChanged resets them.
                    mAuditTrailSearch.CCLIENTBOID = ((AuditTrailSC)DgvClientList.CurrentItem).CCLIENTBOID;
                    mAuditTrailSearch.CROWID = ((AuditTrailSC)DgvClientList.CurrentItem).CROWID;
                    mAuditTrailSearch.CFINANCIALYEAR = ((AuditTrailSC)DgvClientList.CurrentItem).CFINANCIALYEAR;
                    
                    GetDetails(AuditTrailFormStatus.Previous);
                }
            }
        }
        #endregion

        #region DgvClientListView_FocusedRowChanged
        private void DgvClientListView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Moving focus to another client row clears both value grids, so the previous record's
            // values do not stay on screen while the new request is pending.
            if (DgvCurrentData.ItemsSource != null || DgvPreviousData.ItemsSource != null)
            {
                DgvCurrentData.ItemsSource = null;
                DgvPreviousData.ItemsSource = null;
            }
        }
        #endregion

        #region OptionsList_SelectedIndexChanged
        private void OptionsList_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Changing the option only rebuilds the criteria and clears the screen. No fetch
            // happens until Refresh or Enter.
            mAuditTrailSearch.CFROMDATE = Convert.ToDateTime(dtFromDate.EditValue);
            mAuditTrailSearch.CTODATE = Convert.ToDateTime(dtToDate.EditValue);
            mAuditTrailSearch.COPTION = Convert.ToString(OptionsList.SelectedItem);

            // The financial year goes back to the company's current year because selecting a
            // client row may have replaced it with that row's year.
            mAuditTrailSearch.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            mAuditTrailSearch.CROWID = null;
            mAuditTrailSearch.CCLIENTBOID = null;

            DgvClientList.ItemsSource = null;
            DgvCurrentData.ItemsSource = null;
            DgvPreviousData.ItemsSource = null;
            // For example, if the selected item converts to "X", the header becomes "Audit Trail -
            // X Records". The null-conditional keeps the header valid when nothing is selected.
            mGroupHeader.HeaderTitle = mCaption + OptionsList.SelectedItem?.ToString() + " Records";
        }
        #endregion 

        #region DgvCurrentData_CurrentItemChanged
        private void DgvCurrentData_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Keeps both value grids on the same row handle, so row n in one grid is focused and
            // selected together with row n in the other.
            if (DgvCurrentDataView.FocusedRowData.Row is AuditDataValues)
            {
                object getRowValue = DgvCurrentData.GetCellValue(DgvCurrentDataView.FocusedRowHandle, DgvCurrentData.Columns[0]);
                DgvPreviousDataView.FocusedRowHandle = DgvCurrentDataView.FocusedRowHandle;
                DgvPreviousData.SelectItem(DgvCurrentDataView.FocusedRowHandle);
            }
        }
        #endregion

        #region DgvPreviousData_CurrentItemChanged
        private void DgvPreviousData_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (DgvPreviousDataView.FocusedRowData.Row is AuditDataValues)
            {
                DgvCurrentDataView.FocusedRowHandle = DgvPreviousDataView.FocusedRowHandle;
                DgvCurrentData.SelectItem(DgvPreviousDataView.FocusedRowHandle);
            }
        }
        #endregion

        #region DgvCurrentDataView_FocusedRowChanged
        /// <summary>
        /// Marks the newly focused row with IsSelected = true and clears the flag on the row that
        /// lost focus. The old row is reached through dynamic, so any object in that grid must
        /// expose a settable IsSelected property at run time.
        /// </summary>
        private void DgvCurrentDataView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (DgvCurrentData.ItemsSource != null)
            {
                AuditDataValues result = (AuditDataValues)DgvCurrentData.CurrentItem;
                if (result != null)
                    result.IsSelected = true;
                if (e.OldRow != null)
                {
                    dynamic aa = e.OldRow;
                    aa.IsSelected = false;
                }
            }
        }
        #endregion

        #region DgvPreviousDataView_FocusedRowChanged
        /// <summary>
        /// Same selection-flag handling as for the current-data view, applied to the previous-data
        /// grid.
        /// </summary>
        private void DgvPreviousDataView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (DgvPreviousData.ItemsSource != null)
            {
                AuditDataValues result = (AuditDataValues)DgvPreviousData.CurrentItem;
                if (result != null)
                    result.IsSelected = true;
                if (e.OldRow != null)
                {
                    dynamic aa = e.OldRow;
                    aa.IsSelected = false;
                }
            }
        }
        #endregion
        
        #endregion 

        #region == EVENT HANDLERS ==
        void Utilities_GetAuditTrailCompleted(object sender, GetAuditTrailCompletedEventArgs e)
        {
            // The cast relies on GetDetails always passing a Tuple of status and option text as
            // the user state.
            Tuple<AuditTrailFormStatus, string> mAuditTrailFormStatusWithKey = (Tuple<AuditTrailFormStatus, string>)e.UserState;

            if (e.Error != null)
            {
                // On a service error the error is shown and no grid is changed; the loading panel
                // is still turned off at the end of this method.
                ExceptionType? status = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result is deserialized into a ListContainer, and each branch reads its lists
                // from it by position.
                ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                if (mAuditTrailFormStatusWithKey.Item1 == AuditTrailFormStatus.Initial)
                {
                    // For the Initial request, position 0 holds the option list. The first option
                    // is selected after the list is bound.
                    List<ComboBoxData> lstTranslation = mListContainer.GetSourceOfType<List<ComboBoxData>>(0);
                    OptionsList.ItemsSource = lstTranslation;
                    OptionsList.SelectedIndex = 0;
                }
                else if (mAuditTrailFormStatusWithKey.Item1 == AuditTrailFormStatus.Refresh)
                {
                    // Column layout depends on the option text captured when the request was sent.
                    // These branches only hide columns or rename the CDPNAME header, and nothing
                    // in this method makes a column visible again or restores the header.
                    if (mAuditTrailFormStatusWithKey.Item2 == "Scheme Setup Changes" || mAuditTrailFormStatusWithKey.Item2 == "Correction Slip")
                    {
                        DgvClientList.Columns["CFORMAT"].Visible = false;
                        DgvClientList.Columns["CDPNAME"].Header = "Table Caption";
                        DgvClientList.Columns["CFROMFOLIO"].Visible = false;
                        DgvClientList.Columns["CTOFOLIO"].Visible = false;
                        DgvClientList.Columns["CTYPECODE"].Visible = false;
                    }
                    else if (mAuditTrailFormStatusWithKey.Item2 == "Setup Changes" || mAuditTrailFormStatusWithKey.Item2 == "Demat Request" || mAuditTrailFormStatusWithKey.Item2 == "Transaction Master Setup" || mAuditTrailFormStatusWithKey.Item2 == "Release Scheme-Lock In" || mAuditTrailFormStatusWithKey.Item2 == "Signatory Setup" || mAuditTrailFormStatusWithKey.Item2 == "Pledge Scheme Setting" || mAuditTrailFormStatusWithKey.Item2 == "Sub Broker Master Changes" || mAuditTrailFormStatusWithKey.Item2 == "Audit Option 1" || mAuditTrailFormStatusWithKey.Item2 == "Audit Option 2")
                    {
                        DgvClientList.Columns["CTYPECODE"].Visible = false;
                        if (mAuditTrailFormStatusWithKey.Item2 == "Demat Request")
                        {
                            DgvClientList.Columns["CDPNAME"].Header = "Table Caption";
                        }
                    }
                    else if (mAuditTrailFormStatusWithKey.Item2 == "Rematerialisation Request" || mAuditTrailFormStatusWithKey.Item2 == "Client Master Setup" || mAuditTrailFormStatusWithKey.Item2 == "Disablement Request" || mAuditTrailFormStatusWithKey.Item2 == "Audit Option 3")
                    {
                        DgvClientList.Columns["CFROMFOLIO"].Visible = false;
                        DgvClientList.Columns["CTOFOLIO"].Visible = false;
                        DgvClientList.Columns["CDPNAME"].Visible = false;
                        DgvClientList.Columns["CFORMAT"].Visible = false;
                    }
                    else if (mAuditTrailFormStatusWithKey.Item2 == "Audit Option 4")
                    {
                        DgvClientList.Columns["CFORMAT"].Visible = false;
                        DgvClientList.Columns["CFROMFOLIO"].Visible = false;
                        DgvClientList.Columns["CTOFOLIO"].Visible = false;
                        DgvClientList.Columns["CTYPECODE"].Visible = false;
                        DgvClientList.Columns["CDPNAME"].Visible = false;
                        DgvClientList.Columns["CCOLUMNNAME"].Visible = false;
                    }
                    else if (mAuditTrailFormStatusWithKey.Item2 == "Basic Security Class" || mAuditTrailFormStatusWithKey.Item2 == "Scheme Setup Changes By OTP" || mAuditTrailFormStatusWithKey.Item2 == "Sub Broker Master Changes By OTP")
                    {
                        DgvClientList.Columns["CDPNAME"].Visible = false;
                        DgvClientList.Columns["CFORMAT"].Visible = false;
                        DgvClientList.Columns["CTYPECODE"].Visible = false;
                        DgvClientList.Columns["CFROMFOLIO"].Visible = false;
                        DgvClientList.Columns["CTOFOLIO"].Visible = false;
                    }

                    // For a Refresh request, position 0 holds the record list. A null list shows
                    // an information message and also clears the grid, because null is still
                    // assigned as the ItemsSource.
                    List<AuditTrailSC> lstCilentList = mListContainer.GetSourceOfType<List<AuditTrailSC>>(0);
                    if(lstCilentList==(null))
                    {

                        base.ShowInformation("No relevant record found.");
                    }
                    DgvClientList.ItemsSource = lstCilentList;
                }
                else
                {
                    // For a Previous request, the list at position 0 goes into lstPreviousValues
                    // and the list at position 1 into lstCurrentValues.
                    List<AuditDataValues> lstPreviousValues = mListContainer.GetSourceOfType<List<AuditDataValues>>(0);
                    List<AuditDataValues> lstCurrentValues = mListContainer.GetSourceOfType<List<AuditDataValues>>(1);

                    if (lstPreviousValues != null && lstCurrentValues != null)
                    {
                        // Entries are paired by index, so this loop needs the second list to have
                        // at least as many entries as the first. For example, if index 2 holds "A"
                        // in one list and "B" in the other, both entries get DIFFER = true.
                        for (int i = 0; i < lstPreviousValues.Count; i++)
                        {
                            if (lstPreviousValues[i].CCOLUMNVALUE != lstCurrentValues[i].CCOLUMNVALUE)
                            {
                                lstPreviousValues[i].DIFFER = true;
                                lstCurrentValues[i].DIFFER = true;
                            }
                        }
                    }

                    DgvCurrentData.ItemsSource = lstPreviousValues;
                    DgvPreviousData.ItemsSource = lstCurrentValues;
                }
            }
            // This runs after both the error path and the success path, so the loading panel for
            // the request kind is always turned off.
            ShowProgress(false, mAuditTrailFormStatusWithKey.Item1);
        }
        #endregion

        #region Interface implementation
        #region IBaseControl

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #region Dispose
        /// <summary>
        /// First aborts the service client and detaches the completion handler, so a late response
        /// cannot reach the control once it is torn down. Then it detaches the control event
        /// handlers and releases its references.
        /// </summary>
        public void Dispose()
        {
            if (objUtilitiesClient != null)
            {
                objUtilitiesClient.Abort();
                objUtilitiesClient.GetAuditTrailCompleted -= new EventHandler<GetAuditTrailCompletedEventArgs>(Utilities_GetAuditTrailCompleted);
                objUtilitiesClient = null;
            }
            
            btnRefresh.Click -= new RoutedEventHandler(BtnRefresh_Click);

            OptionsList.MouseEnter -= new MouseEventHandler(OptionsList_MouseEnter);

            DgvClientList.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvClientList_CurrentItemChanged);
            DgvClientListView.FocusedRowChanged -= new FocusedRowChangedEventHandler(DgvClientListView_FocusedRowChanged);
            DgvCurrentDataView.FocusedRowChanged -= new FocusedRowChangedEventHandler(DgvCurrentDataView_FocusedRowChanged);
            DgvPreviousData.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvPreviousData_CurrentItemChanged);
            DgvCurrentData.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvCurrentData_CurrentItemChanged);
            OptionsList.MouseEnter -= new MouseEventHandler(OptionsList_MouseEnter);
            OptionsList.SelectedIndexChanged -= new RoutedEventHandler(OptionsList_SelectedIndexChanged);
            DgvPreviousDataView.FocusedRowChanged -= new FocusedRowChangedEventHandler(DgvPreviousDataView_FocusedRowChanged);
            OptionsList = null;
            
            DgvPreviousDataView = null;
            // Each grid's ItemsSource is cleared while the grid reference is still set; the
            // DgvCurrentData and DgvPreviousData fields are set to null only after this.
            DgvPreviousData.ItemsSource = null;
            DgvCurrentDataView = null;
            DgvCurrentData.ItemsSource = null;
            DgvCurrentData = null;
            mAuditTrailSearch = null;
            mGroupHeader = null;
            mCaption = null;
            btnRefresh = null;

            cboDP = null;
            DgvClientList = null;
            DgvClientListView = null;
            DgvPreviousData = null;
            dtFromDate = null;
            dtToDate = null;
            colCDPNAME = null;
            colCCODE = null;
            colNNAME = null;
            colCCLIENTBOID = null;
            LayoutControlGroupHeader = null;
            LayoutControlOptions = null;
            LayoutRoot = null;
            mAuditDataValues = null;
        }
        #endregion

        #region GetTitle
        public string GetTitle()
        {
            return "Audit Trail";
        }
        #endregion

        #region GetCRUDControl
        public Operations GetCRUDControl()
        {
            return null;
        }
        #endregion

        #region IntializeCRUD
        public void IntializeCRUD()
        {

        }
        #endregion

        #region DefaultFocusableControl
        /// <summary>
        /// In a multi-DP company, focus starts on the DP combo; otherwise it starts on the
        /// from-date editor.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                else
                {
                    return dtFromDate;
                }
            }
        }
        #endregion
        #endregion

        #region GroupHeader
        /// <summary>
        /// Bound to LayoutControlGroupHeader. Each HeaderTitle assignment raises PropertyChanged,
        /// so the header text on screen follows the selected option.
        /// </summary>
        public class GroupHeader : INotifyPropertyChanged
        {
            private string _HeaderTitle;
            public string HeaderTitle
            {
                get { return _HeaderTitle; }
                set { _HeaderTitle = value; OnPropertyChanged("HeaderTitle"); }
            }

            public GroupHeader()
            {
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(string propertyName)
            {
                // The handler is copied to a local first, so an unsubscribe between the null check
                // and the call cannot cause a null invocation.
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            } 
        }
        #endregion
        #endregion

       
    }
}
