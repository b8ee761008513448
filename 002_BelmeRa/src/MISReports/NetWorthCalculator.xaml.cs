/*
 * Provides a net worth calculation screen hosted as a BaseControl and driven by the toolbar held
 * in _Crud. IntializeCRUD connects the toolbar's refresh and clear actions to Refresh and
 * ClearHandler. Refresh checks the date and the two amounts in _ReportData, the DataContext of
 * gMainContainer, then starts the asynchronous GetDataForNetworth call. The completion handler
 * puts the single ReportNetworthSC result into gCalculationContainer's DataContext. Any assignment
 * to _CalculationData turns the Custom1 button on, so code that should leave it off must disable
 * it afterwards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.MISReports;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Spreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using Ionic.Zip;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for NetWorthCalculator.xaml
    /// </summary>
    public partial class NetWorthCalculator : BaseControl,IBaseControl
    {
        #region Declaration
        /// <summary>
        /// Created in the constructor; Dispose aborts it and detaches its completion handler.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        #endregion

        #region Constructor
        public NetWorthCalculator()
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForNetworthCompleted += new EventHandler<GetDataForNetworthCompletedEventArgs>(_MISReportSrvClient_GetDataForNetworthCompleted);
            // Starts with only the current firm number filled in; the user enters the other inputs
            // through bindings.
            _ReportData = new ReportNetworthParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber
            };
            // Custom1 stays off until a calculation result has been assigned.
            _Crud.SetEnable(ButtonType.Custom1, false);

        }
        #endregion

        #region Properties

        #region _ReportData
        public ReportNetworthParamSC _ReportData
        {
            get { return gMainContainer.DataContext as ReportNetworthParamSC; }
            set { gMainContainer.DataContext = value; }
        }

        #endregion

        #region _CalculationData

        public ReportNetworthSC _CalculationData
        {
            get { return gCalculationContainer.DataContext as ReportNetworthSC; }
            set
            {
                gCalculationContainer.DataContext = value;
                // Runs for every assignment, including null, so Custom1 is enabled even when the
                // result is cleared.
                _Crud.SetEnable(ButtonType.Custom1, true);
            }
        }

        #endregion

        #endregion

        #region Methods
        bool Refresh()
        {
            // Compare is below zero when the current time is earlier than the from date, meaning a
            // future date is chosen, and the request is not sent.
            if (System.DateTime.Compare(System.DateTime.Now, _ReportData.DFROMDATE) < 0)
            {
                
                base.ShowInformation("Future date selection is not allowed.");
                return false;
            }

            // Either amount being zero blocks the request; for example, nallownetworth 0 with
            // nCompanynetworth 500 shows the message and returns false.
            if (_ReportData.nallownetworth == 0 || _ReportData.nCompanynetworth == 0)
            {
                base.ShowInformation("Membership Interest value can't be blank or zero.");
                return false;
            }
            // The completion handler clears IsLoading first, so it is reset on both the error path
            // and the success path.
            base.IsLoading = true;
            _MISReportSrvClient.GetDataForNetworthAsync(_ReportData);
            // True means the request was sent, not that a result has arrived.
            return true;


        }


        bool ClearHandler()
        {
            

        // Setting this to null turns Custom1 on through the setter, which is why Custom1 is
        // disabled again after the fields are reset.
        _CalculationData = null;
            this._ReportData.DFROMDATE = DefaultValue.Date;
            _ReportData.nCompanynetworth = 0;
            _ReportData.nallownetworth = 0;
            _Crud.SetEnable(ButtonType.Custom1, false); 
            // Focus follows the same rule as DefaultFocusableControl: the firm selector when there
            // are several DPs, otherwise the date.
            if (Company.IsMultiDP)
                SetFocus(cmbFirmDpId);
            else
                SetFocus(deFromDate);
           

            return true;
        }
        #endregion

        #region WCF Callbacks
        void _MISReportSrvClient_GetDataForNetworthCompleted(object sender, GetDataForNetworthCompletedEventArgs e)
        {
            IsLoading = false;
            #region Error Handling
            if (e.Error != null)
            {
                ExceptionType? _ExceptionType =
                    MyMessageHelperEx.ShowServiceError(this, e.Error);

                // Clears the result panel so that no figures from an earlier calculation stay
                // visible after a failure.
                _CalculationData = null;
                return;
            }
            #endregion
            ListContainer Container = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Slot 0 holds one ReportNetworthSC object, not a list.
            _CalculationData = Container.GetSourceOfType<ReportNetworthSC>(0);
        }
        #endregion

        #region Public Methods

        #region Dispose
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                // Abort closes the client immediately, without waiting for a pending call to
                // finish.
                _MISReportSrvClient.Abort();
            }
            _MISReportSrvClient.GetDataForNetworthCompleted -= _MISReportSrvClient_GetDataForNetworthCompleted;

            // Clearing both DataContexts detaches the bound panels from the report objects.
            _CalculationData = null;
            _ReportData = null;


            _Crud = null;

        }

        #endregion

        #region GetTitle
        public string GetTitle()
        {
            return "Network Calculator";
        }

        #endregion

        #region GetCRUDControl
        public Operations GetCRUDControl()
        {
            return _Crud; 
        }
        #endregion

        #region GetBackStage
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        #endregion

        public void IntializeCRUD()
        {
            // The toolbar's refresh and clear buttons do nothing for this screen until these
            // delegates are set.
            _Crud.RefreshFunc = Refresh;
            _Crud.ClearFunc = ClearHandler;
        }
        #region DefaultFocusableControl
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbFirmDpId;
                else
                    return deFromDate;
            }
        }
        #endregion


        #endregion

        #region GetExcelParameters
        #region GetExcelParameters
        
        public Object GetExcelParameters()
        {
            // Gives no Excel parameters for this screen.
            return null;
        }
        #endregion
        #endregion

    }

}
