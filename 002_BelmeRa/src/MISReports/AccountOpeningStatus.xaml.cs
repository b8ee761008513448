/*
 * Runs a WPF report screen: the user picks a holder option and, on the toolbar refresh, a
 * parameter object goes asynchronously to an MIS report service, and the returned rows fill a
 * grid. The constructor wires the service's completion event, places the parameter object in the
 * DataContext and fills the holder combo box. IntializeCRUD registers DoOperation as the toolbar
 * refresh, which sets the login and financial-year fields before the call. The completion handler
 * deserializes the result into the grid. Dispose aborts the client, unhooks the handler and clears
 * control references.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using AppControls;

namespace BelmeRa.MISReports
{
    public partial class AccountOpeningStatus : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector
    {
        #region Private Fields

        private global::BelmeRa.Model.WindowType _currWindowType;
        private global::BelmeRa.MISReportRef.MISReportSrvClient _cdslSvrClient;
        private global::BelmeRa.Model.CompanySC _currCompany;
        private global::BelmeRa.Report.Helper.ReportParameters reportParams;
        private int _FinancialYear;
        private System.EventHandler handler;

        #endregion Private Fields

        #region "Constructor"
        public AccountOpeningStatus()
        {
            InitializeComponent();
            _cdslSvrClient = ServiceFactory.GetMISReportSrvClient();

            // The handler is attached before any request is sent, so no completion can arrive
            // unobserved; Dispose removes this same method.
            _cdslSvrClient.GetClientPanStatusCompleted
                += new EventHandler<global::BelmeRa.MISReportRef.GetClientPanStatusCompletedEventArgs>(_MISReportSrvClient_GetClientPanStatusCompleted);

            // Assigned through the property, so it lands in DataContext for the bindings. The
            // default range runs from the company start date to now, and Holder matches the value
            // of the first combo item.
            this._AccountOpeningStatusParam = new Model.MISReports.AccountOpeningStatusParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = DateTime.Now,
                Holder = "HOLDER_ALL"
            };
            LoadComboBoxItems();
            CboHolder.SelectedIndex = 0;
        }

        #endregion "Constructor"

        #region "Public Properties"
        /// <summary>
        /// Has no backing field. It reads DataContext with "as", so it yields null if DataContext
        /// holds another type or after Dispose clears it.
        /// </summary>
        public global::BelmeRa.Model.MISReports.AccountOpeningStatusParam _AccountOpeningStatusParam
        {
            get
            {
                return DataContext as global::BelmeRa.Model.MISReports.AccountOpeningStatusParam;
            }
            set
            {
                DataContext = value;
            }
        }
        #endregion "Public Properties"
        #region "Private Method"

        /// <summary>
        /// The login, branch and financial-year fields are set at refresh time so the current
        /// values are sent. Returns true once the async call starts, before any result exists.
        /// </summary>
        private bool DoOperation()
        {
            _AccountOpeningStatusParam.IsBranchLogin = ModuleHelper.IsBranchLogin;
            _AccountOpeningStatusParam.UserName = User.Current.LoginName;
            _AccountOpeningStatusParam.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            _cdslSvrClient.GetClientPanStatusAsync(_AccountOpeningStatusParam, null);
            return true;
        }

        /// <summary>
        /// Display and value are the same text. The order matters because
        /// CboHolder_SelectedIndexChanged picks headers by index: 0 is all holders, 1 and 2 are the
        /// single holders.
        /// </summary>
        private void LoadComboBoxItems()
        {
            global::BelmeRa.Model.ComboBoxSource _localDataSource = new global::BelmeRa.Model.ComboBoxSource();
            _localDataSource.Add(new global::BelmeRa.Model.ComboBoxData { DisplayMember = "HOLDER_ALL", CValueMember = "HOLDER_ALL" });
            _localDataSource.Add(new global::BelmeRa.Model.ComboBoxData { DisplayMember = "001 HOLDER", CValueMember = "001 HOLDER" });
            _localDataSource.Add(new global::BelmeRa.Model.ComboBoxData { DisplayMember = "002 HOLDER", CValueMember = "002 HOLDER" });

            CboHolder.ItemsSource = _localDataSource;
            CboHolder.SelectedIndex = 0;
        }
        #endregion "Private Method"

        #region "Event"

        /// <summary>
        /// Each handled index relabels grid columns 1 and 2 and empties the grid, so old rows never
        /// show under new headings. Any other index, such as -1, leaves both untouched.
        /// </summary>
        private void CboHolder_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            if (CboHolder.SelectedIndex == 0)
            {
                ClientPanGrid.Columns[1].Header = "Remitter PAN No";
                ClientPanGrid.Columns[2].Header = "Remittee PAN No";
                ClientPanGrid.ItemsSource = null;
            }
            if (CboHolder.SelectedIndex == 1)
            {
                ClientPanGrid.Columns[1].Header = "Transferor PAN No";
                ClientPanGrid.Columns[2].Header = "Remittee PAN No";
                ClientPanGrid.ItemsSource = null;
            }
            if (CboHolder.SelectedIndex == 2)
            {
                ClientPanGrid.Columns[1].Header = "Source PAN No";
                ClientPanGrid.Columns[2].Header = "Target PAN No";
                ClientPanGrid.ItemsSource = null;
            }
        }

        #endregion Event

        #region "Service Event"

        private void _MISReportSrvClient_GetClientPanStatusCompleted(object sender, global::BelmeRa.MISReportRef.GetClientPanStatusCompletedEventArgs e)
        {
            // Cleared first so the loading state ends on both the error path and the success path.
            IsLoading = false;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }

            // The service result is a serialized ListContainer whose slot 0 holds the report rows.
            global::BelmeRa.Model.ListContainer _localcontainer = Decompressor.DeSerialize<global::BelmeRa.Model.ListContainer>(e.Result);
            {
                ClientPanGrid.ItemsSource = _localcontainer.GetSourceOfType<List<Model.MISReports.AccountOpeningStatusSC>>(0);
                // The grid has already been set at this point, so a null or empty list leaves it
                // blank and only adds the message.
                if (_localcontainer.GetSourceOfType<List<Model.MISReports.AccountOpeningStatusSC>>(0) == null || _localcontainer.GetSourceOfType<List<Model.MISReports.AccountOpeningStatusSC>>(0).Count == 0)
                {
                    ShowInformation("No records found.");
                    return;
                }
                else
                {
                    ClientPanGrid.ItemsSource = _localcontainer.GetSourceOfType<List<Model.MISReports.AccountOpeningStatusSC>>(0);
                }
            }

        }
        #endregion "Service Event"

        #region IBaseControl Members

        /// <summary>
        /// The client is aborted before its handler is removed. Removing with a new delegate works
        /// because delegates for the same target and method compare equal.
        /// </summary>
        public void Dispose()
        {
            if (_cdslSvrClient != null)
            {
                _cdslSvrClient.Abort();
                _cdslSvrClient.GetClientPanStatusCompleted -= new EventHandler<global::BelmeRa.MISReportRef.GetClientPanStatusCompletedEventArgs>(_MISReportSrvClient_GetClientPanStatusCompleted);
                _cdslSvrClient = null;
            }
            _AccountOpeningStatusParam = null;
            {
                CboHolderParam = null;
                CboHolder = null;
                ClientPanGrid = null;
                ClientPanTableView = null;
                RemitterPanColumn = null;
                toolBar = null;
            }
        }

        public string GetTitle()
        {
            return "MIS Reports - Account Opening Status";
        }

        public Operations GetCRUDControl()
        {
            return toolBar;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Until this runs, the toolbar has no refresh function, so no report request can be
            // made.
            toolBar.RefreshFunc = DoOperation;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Receives initial focus; after Dispose this returns null.
                return CboHolderParam;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion IBaseControl Members
    }
}
