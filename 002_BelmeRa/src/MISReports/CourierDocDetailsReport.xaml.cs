/*
 * Report screen that lists courier document details for criteria held in a
 * CourierDocDetailsReportSC, which is seeded with the current firm number and kept as the
 * DataContext. The operations toolbar drives the screen through RefreshFunc and ClearFunc, which
 * IntializeCRUD wires up. Refresh validates the screen and then starts an async service query with
 * a completion handler that removes itself when it runs. That handler either shows the service
 * error or fills the grid from index 0 of the returned ListContainer. Print is enabled by a
 * refresh and disabled by a clear.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using AppControls;
using System.Collections.ObjectModel;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for CourierDocDetailsReport.xaml
    /// </summary>
    public partial class CourierDocDetailsReport : IBaseControl
    {
        #region Private Properties

        private MainReportRef.MainReportSrvClient _MainReportSrvClient;
        private MISReportRef.MISReportSrvClient _MISReportSrvClient;

        /// <summary>
        /// This flag becomes true at the end of the constructor. The next SearchPanelOpened hides
        /// the panel and resets the flag, so only that first opening is suppressed.
        /// </summary>
        bool CanSearch = false;
        #endregion

        #region INSTANTIATE
        public CourierDocDetailsReport()
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();

            // This assignment goes through the property below, which stores the criteria in
            // DataContext so that the screen's bindings edit this object.
            _CourierDocDetailsReportSC = new CourierDocDetailsReportSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber
            };
            // The list control is linked to this screen before FillColumns registers columns with
            // it.
            ucOtherList.CurrBaseControl = this;
            ucOtherList.GetDetails(CType.FIND, null, true);

            FillColumns();
            CanSearch = true;

            SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }
        #endregion        
        #region Public Methods

        private CourierDocDetailsReportSC _CourierDocDetailsReportSC
        {
            // The getter returns null if DataContext holds anything other than a
            // CourierDocDetailsReportSC.
            get { return DataContext as CourierDocDetailsReportSC; }

            set { DataContext = value; }
        }

        private ObservableCollection<CourierDocDetailsReportSC> _CourierDocDetailsReportSCList
        {
            get { return gridCourier.ItemsSource as ObservableCollection<CourierDocDetailsReportSC>; }
            set { gridCourier.ItemsSource = value; }
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
        }

        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (CanSearch)
            {
                CanSearch = false;
                SearchPanel.HideSearchPanel();
            }
        }

        private bool RefreshFunc()
        {
            // When validation fails, the service is not called and false goes back to the toolbar.
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }

            IsLoading = true;
            // A handler is added on each refresh, and the completion handler removes it again, so
            // repeated refreshes do not stack subscriptions.
            _MISReportSrvClient.GetDataForCourierCompleted +=
                _MISReportSrvClient_GetDataForCourierCompleted;
            _MISReportSrvClient.GetDataForCourierAsync(null, _CourierDocDetailsReportSC);

            opsOperations.SetEnable(ButtonType.Print, true);
            return true;
        }

        private bool ClearFunc()
        {
            // Only the results are cleared; the criteria in DataContext keep their values.
            gridCourier.ItemsSource = null;

            opsOperations.SetEnable(ButtonType.Print, false);
            return true;
        }

        void _MISReportSrvClient_GetDataForCourierCompleted(object sender, MISReportRef.GetDataForCourierCompletedEventArgs e)
        {
            // The loading state is cleared before the error check so that it also ends when the
            // call fails.
            IsLoading = false;
            _MISReportSrvClient.GetDataForCourierCompleted -=
                _MISReportSrvClient_GetDataForCourierCompleted;

            if (e.Error != null)
            {
                // On error the method returns and the grid keeps whatever it showed before.
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error); return;
            }
            var cListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The list is wrapped in an ObservableCollection because the grid property reads its
            // source back as that type.
            _CourierDocDetailsReportSCList = cListContainer.GetSourceOfType<List<CourierDocDetailsReportSC>>(0).ToObservableCollection();

        }

        private void gridView_ShowSearchPanel(object view, string fieldName)
        {
            // The view and the field name passed by the grid are handed to the search panel before
            // it is shown.
            SearchPanel.Initialize(view, fieldName);
            SearchPanel.ShowSearchPanel();
        }

        public string GetTitle()
        {
            return "COURIER DOCUMENTS REPORT";
        }

        #endregion Public Methods
        #region CRUD
        public Operations GetCRUDControl()
        {
            return this.opsOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        void IBaseControl.IntializeCRUD()
        {
            opsOperations.RefreshFunc = RefreshFunc;
            opsOperations.ClearFunc = ClearFunc;
        }
        #endregion

        #region ColumnChoosers
        private void FillColumns()
        {
            // Both location columns are registered as an either-or group and also set as the grid
            // column field names.
            string[] eitherGiven = {
                                       "SENTLOCATION",
                                       "DELIVEREDLOCATION"
                                   };
            ucOtherList.AddEitherOrColumns(eitherGiven);

            ucOtherList.GridColumnFieldNames = new string[]
                {
                    "SENTLOCATION",
                    "DELIVEREDLOCATION"
                };
        }
        #endregion
        public Control DefaultFocusableControl
        {
            // dpType is the control that receives focus by default.
            get { return dpType; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {

            this.opsOperations = null;
        }
    }


}
