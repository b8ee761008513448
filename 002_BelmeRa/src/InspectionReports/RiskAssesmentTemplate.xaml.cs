/*
 * Shows a read-only grid of risk-assessment template rows from the inspection-reports service,
 * filtered by the search criteria bound as the control's DataContext. The host wires Refresh,
 * Excel and Clear into the CRUD toolbar through IntializeCRUD. Refresh enables the grid and starts
 * an asynchronous list request. The completion handler deserializes the result, binds the rows and
 * turns the Excel button on or off depending on whether any rows came back. Dispose aborts the
 * service client, detaches its handler and releases the control references.
 */
#region Using Directives

using AppControls;

using BelmeRa.InspectionReportsRef;
using BelmeRa.Model;
using BelmeRa.Model.InspectionReports;

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;

#endregion

namespace BelmeRa.InspectionReports
{
    public partial class RiskAssesmentTemplate : BaseControl, IBaseControl
    {
        #region Field Decleration

        /// <summary>
        /// Service proxy created once in the constructor and set to null by Dispose.
        /// </summary>
        private InspectionReportsSrvClient _InspectionReportsSrvClient;

        /// <summary>
        /// Holds the last list returned by the service, which also becomes the grid's ItemsSource
        /// when it has rows.
        /// </summary>
        private List<RiskAssesmentTemplateSC> _RiskAssesmentTemplateSCList = new List<RiskAssesmentTemplateSC>();

        #endregion

        public RiskAssesmentTemplate()
        {
            InitializeComponent();
            // The grid stays disabled until the first Refresh turns it on.
            DgRiskAssesmentTemplate.IsEnabled = false;
            _InspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            // Assigning the criteria sets the DataContext, so the bound date range starts at today
            // for both ends.
            RiskAssesmentTemplateSCP = new RiskAssesmentTemplateSC();
            RiskAssesmentTemplateSCP.DFROMDATE = DateTime.Today;
            RiskAssesmentTemplateSCP.DTODATE = DateTime.Today;
        }

        /// <summary>
        /// Gets or sets the search criteria held as data context.
        /// </summary>
        private RiskAssesmentTemplateSC RiskAssesmentTemplateSCP
        {
            get
            {
                // Gives null if the DataContext holds another type or was cleared by Dispose.
                return this.DataContext as RiskAssesmentTemplateSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        #region Control operations

        /// <summary>
        /// Refresh the Content
        /// </summary>
        private bool Refresh()
        {
            DgRiskAssesmentTemplate.IsEnabled = true;
            // This only starts the request, so returning true means it was sent, not that rows
            // exist; rows arrive later in the completion handler.
            GetRiskAssesmentTemplateData();
            return true;
        }

        private bool Clear()
        {
            // Clear leaves the grid rows as they are; it only turns off Add and Excel and moves
            // focus to the date field.
            CRUD.SetEnable(ButtonType.Add, false);
            CRUD.SetEnable(ButtonType.Excel, false);
            DtDate.Focus();
            return true;
        }

        /// <summary>
        /// Export the grid to excel
        /// </summary>
        private bool Excel()
        {
            TableView.ExportToExcel(true);
            return true;
        }

        public void Dispose()
        {
            if (_InspectionReportsSrvClient != null)
            {
                _InspectionReportsSrvClient.Abort();
                // Removing a newly built delegate works because delegate removal matches on target
                // and method, not on the delegate instance.
                _InspectionReportsSrvClient.GetRiskAssesmentTemplateListCompleted -= new EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs>(_InspectionReportsSrvClient_GetRiskAssesmentTemplateListCompleted);
                _InspectionReportsSrvClient = null;
            }

            DgRiskAssesmentTemplate.ItemsSource = null;
            TableView = null;
            DgRiskAssesmentTemplate = null;
            CRUD = null;
            LkpDP = null;
            DtDate = null;
            DtJournalDate = null;
            layoutControl = null;
            _RiskAssesmentTemplateSCList = null;
            RiskAssesmentTemplateSCP = null;
        }

        public string GetTitle()
        {
            TabHeader = "Investment Break Up";
            return "Investment Break Up";
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            CRUD.RefreshFunc = Refresh;
            CRUD.ExcelFunc = Excel;
            CRUD.ClearFunc = Clear;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With IsMultiDP set the DP lookup takes first focus; otherwise the control itself
                // does.
                if (Company.IsMultiDP)
                    return LkpDP;
                return this;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Gets the risk assesment template data.
        /// </summary>
        public void GetRiskAssesmentTemplateData()
        {
            IsLoading = true;
            // The handler is attached just before each request and detaches itself on completion,
            // so between requests the client holds no subscription.
            _InspectionReportsSrvClient.GetRiskAssesmentTemplateListCompleted += new EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs>(_InspectionReportsSrvClient_GetRiskAssesmentTemplateListCompleted);
            _InspectionReportsSrvClient.GetRiskAssesmentTemplateListAsync(RiskAssesmentTemplateSCP);
        }

        private void _InspectionReportsSrvClient_GetRiskAssesmentTemplateListCompleted(object sender, GetRiskAssesmentTemplateListCompletedEventArgs e)
        {
            IsLoading = false;
            _InspectionReportsSrvClient.GetRiskAssesmentTemplateListCompleted -= new EventHandler<GetRiskAssesmentTemplateListCompletedEventArgs>(_InspectionReportsSrvClient_GetRiskAssesmentTemplateListCompleted);

            // On a service error the message is shown, and the grid and Excel button keep their
            // previous state.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // The reply is a compressed, serialized ListContainer whose first entry holds the
            // rows.
            ListContainer riskAssesmentTemplatelist = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The as-cast yields null if the first entry is another type; that case and an empty
            // list both fall through to the no-data message.
            _RiskAssesmentTemplateSCList = riskAssesmentTemplatelist[0] as List<RiskAssesmentTemplateSC>;
            if (_RiskAssesmentTemplateSCList != null)
            {
                if (_RiskAssesmentTemplateSCList.Count > 0)
                {
                    DgRiskAssesmentTemplate.ItemsSource = _RiskAssesmentTemplateSCList;
                    IsLoading = false;
                    CRUD.SetEnable(ButtonType.Excel, true);
                    return;
                }
            }
            // Reached for a null or empty list; the grid keeps any rows it already had, and Excel
            // is disabled.
            ShowInformation(WMdMessages.M_3);
            CRUD.SetEnable(ButtonType.Excel, false);

        }

        #endregion
    }
}
