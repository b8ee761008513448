/*
 * Shows restrict-outward detail rows for the selected depository participant and saves edited rows
 * back through the utilities service. The operations toolbar calls the refresh, save, clear and
 * cancel delegates that IntializeCRUD assigns. Refresh empties the grid and starts an async load.
 * Its completion handler unpacks a ListContainer, binds the first list and enables saving. Save
 * sends the edited rows as newline-separated CSV lines. IsLoading is raised when a service call
 * starts and lowered in both completion handlers. The constructor subscribes those handlers, and
 * Dispose removes them and aborts the client.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Resources;

namespace BelmeRa.Utilities
{
    /// <summary>
    /// Interaction logic for LDRestrictOutwardsDetails.xaml
    /// </summary>
    public partial class LDRestrictOutwardsDetails : BaseControl, IBaseControl
    {
        #region Class Object

        private UtilitiesSrvClient vUtilitiesSrv;
        private List<LDRestrictOutwardsDetailsSC> _RestOutDetailsList;

        #endregion Class Object

        public LDRestrictOutwardsDetails()
        {
            InitializeComponent();
            // Intialize creates vUtilitiesSrv, so it has to run before the event subscriptions
            // below, which dereference that field.
            Intialize();
            vUtilitiesSrv.GetRestrictOutwardDetailsCompleted += new EventHandler<GetRestrictOutwardDetailsCompletedEventArgs>(vUtilitiesSrv_GetRestrictOutwardDetailsCompleted);
            vUtilitiesSrv.SaveRestrictOutwardDetailsCompleted += new EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs>(vUtilitiesSrv_SaveRestrictOutwardDetailsCompleted);

            // The DP picker can be changed only when the company has multiple DPs.
            dpDP.IsEnabled = Company.IsMultiDP;
        }

        #region Properties

        /// <summary>
        /// The getter casts this control's DataContext and yields null when it is not an
        /// LDRestrictOutwardsDetailsSC, while the setter assigns to m_lytMain's DataContext.
        /// </summary>
        LDRestrictOutwardsDetailsSC vLDRestrictOutwardDetailsSC
        {
            get { return DataContext as LDRestrictOutwardsDetailsSC; }
            set { m_lytMain.DataContext = value; }
        }

        List<LDRestrictOutwardsDetailsSC> RestOutDetailsList
        {
            set
            {
                _RestOutDetailsList = value;
            }
            get
            {
                return _RestOutDetailsList;
            }
        }

        #endregion Properties

        #region Function Pointers

        private bool vCancelDelegate()
        {
            return true;
        }

        /// <summary>
        /// The grid is emptied first so earlier rows are not shown during the load. The rows arrive
        /// in vUtilitiesSrv_GetRestrictOutwardDetailsCompleted, which also clears IsLoading.
        /// </summary>
        private bool vRefreshDelegate()
        {
            tbvLDRestrictOutwardDetails.ItemsSource = null;
            var vDPId = dpDP.SelectedFirmNumber;
            IsLoading = true;
            vUtilitiesSrv.GetRestrictOutwardDetailsAsync(vDPId, null);
            return true;
        }

        private bool vSaveDelegate()
        {
            // This passes the selected firm number, the toolbar's current form state, an empty
            // string and the CSV text built by GetEditedRows. The outcome is handled in
            // vUtilitiesSrv_SaveRestrictOutwardDetailsCompleted.
            vUtilitiesSrv.SaveRestrictOutwardDetailsAsync(dpDP.SelectedFirmNumber, crudOperationsControl.GetCurrentFormState(), string.Empty, GetEditedRows(), null);
            IsLoading = true;
            return true;
        }

        private bool vClearDelegate()
        {
            tbvLDRestrictOutwardDetails.ItemsSource = null;
            return true;
        }

        #endregion Function Pointers

        #region Intialize

        private void Intialize()
        {
            IsLoading = false;
            // Saving stays off until a load returns data.
            crudOperationsControl.AllowSaving = false;
            vUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();
            vLDRestrictOutwardDetailsSC = new LDRestrictOutwardsDetailsSC();
        }

        /// <summary>
        /// This takes the row states reported by m_tbvMain and drops rows whose CCLIENTBOID is
        /// blank. It then writes one CSV line per remaining row from its BO id, client name and
        /// code, joined with Environment.NewLine. For example, three edited rows with a BO id give
        /// three lines, and none gives an empty string.
        /// </summary>
        private string GetEditedRows()
        {
            var _rowIds = m_tbvMain.GetRowStates<LDRestrictOutwardsDetailsSC>(true).Where(rs => !string.IsNullOrWhiteSpace(rs.Key.CCLIENTBOID))
                                                                                       .ToDictionary(rs => rs.Key, rs => rs.Value);
            if (_rowIds.Count > 0)
            {
                return string.Join(Environment.NewLine, _rowIds.Select(rs => MyMethods.GetCSV(rs.Key.CCLIENTBOID, rs.Key.CCLIENTNAME, rs.Key.CIXREVANCODE)).ToArray());
            }
            return string.Empty;
        }

        #endregion Intialize

        #region Events

        private void vUtilitiesSrv_GetRestrictOutwardDetailsCompleted(object sender, GetRestrictOutwardDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // An empty first slot counts as no data. The grid stays cleared by refresh, and
                // AllowSaving keeps its previous value.
                if (listContainer [0] == null)
                {
                    ShowInformation(Messages.NoDataFound);
                    return;
                }

                tbvLDRestrictOutwardDetails.ItemsSource = listContainer.GetSourceOfType<List<LDRestrictOutwardsDetailsSC>>(0);
                // Saving is enabled only here, after a successful load has bound rows.
                crudOperationsControl.AllowSaving = true;
                RestOutDetailsList = listContainer.GetSourceOfType<List<LDRestrictOutwardsDetailsSC>>(0);
            }
            else
            {
                // On a failed load the error is shown and the grid stays empty from the refresh.
                ExceptionType? _exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        private void vUtilitiesSrv_SaveRestrictOutwardDetailsCompleted(object sender, SaveRestrictOutwardDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The service's result is passed straight to the success message.
            ShowSavedSuccessfully(e.Result);
        }

        #endregion Events

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// The completion handlers are removed so a reply arriving later does not reach this
        /// control. The client is then aborted and the control references are released.
        /// </summary>
        public void Dispose()
        {
            vUtilitiesSrv.GetRestrictOutwardDetailsCompleted -= new EventHandler<GetRestrictOutwardDetailsCompletedEventArgs>(vUtilitiesSrv_GetRestrictOutwardDetailsCompleted);
            vUtilitiesSrv.SaveRestrictOutwardDetailsCompleted -= new EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs>(vUtilitiesSrv_SaveRestrictOutwardDetailsCompleted);
            if (vUtilitiesSrv != null)
            {
                vUtilitiesSrv.Abort();
            }
            vLDRestrictOutwardDetailsSC = null;
            m_lytMain = null;
            dpDP = null;
            tbvLDRestrictOutwardDetails.ItemsSource = null;
            gcCol_BoID = null;
            gcCol_CompanyName = null;
            gcCol_ClientCode = null;
            m_tbvMain = null;
        }

        public string GetTitle()
        {
            return Titles.RestrictOutwardsDetails;
        }

        public Operations GetCRUDControl()
        {
            return crudOperationsControl;
        }

        /// <summary>
        /// This connects the toolbar buttons to this screen's delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            crudOperationsControl.RefreshFunc = new Func<bool>(vRefreshDelegate);
            crudOperationsControl.SaveFunc = new Func<bool>(vSaveDelegate);
            crudOperationsControl.CancelFunc = new Func<bool>(vCancelDelegate);
            crudOperationsControl.ClearFunc = new Func<bool>(vClearDelegate);
        }

        /// <summary>
        /// The DP picker receives focus by default.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dpDP; }
        }

        #endregion IBaseControl Members
    }
}
