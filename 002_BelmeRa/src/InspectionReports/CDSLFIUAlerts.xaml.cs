/*
 * Shows FIU alert rows from the inspection reports service in a DevExpress grid, one alert type at
 * a time. A single CDSLFIUAlertsParamSC, held as the DataContext, is both the request sent to
 * GetFIUAlertDataAsync and the place where defaults and the current mode live. Its CTRANOPTION
 * value decides how each reply is read. The constructor sends it with CTRANOPTION "A"; the reply
 * fills NPERIOD and NSUBSTANTIALPERCENT and sets CTRANOPTION to an empty string. After that, each
 * Refresh goes through ReloadData and GetAlertDetails, where ReClickEventfuntion turns the chosen
 * alert type into a CTRANOPTION code, a grid header and a column layout before the request goes
 * out. IntializeCRUD binds the toolbar's Refresh, Excel and Clear actions to ReloadData, ReLoad
 * and NewRecord.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.InspectionReportsRef;
using AppControls;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model.InspectionReports;

namespace BelmeRa.InspectionReports
{
    public partial class CDSLFIUAlerts : BaseControl, IBaseControl
    {

        /// <summary>
        /// Service client created once in the constructor. GetAlertDetails subscribes to its
        /// completion event for each request, and Dispose aborts it.
        /// </summary>
        InspectionReportsSrvClient objMasterService;
        
        /// <summary>
        /// Rows from the last alert reply. They become the grid's ItemsSource when the list is
        /// non-empty, and NewRecord sets the field to null.
        /// </summary>
        List<CDSLFIUAlertsSC> objActList = new List<CDSLFIUAlertsSC>();
        /// <summary>
        /// Reply of the initial "A" request. Only its first row is read, to seed NPERIOD and
        /// NSUBSTANTIALPERCENT.
        /// </summary>
        List<DAYSPERIODSC> objDaysPeriodlist = new List<DAYSPERIODSC>();
        List<AlertDtlsSC> objBulkAlertDtlslist = new List<AlertDtlsSC>();
        List<ZoomAlertDtlsSC> objZoomAlertslist = new List<ZoomAlertDtlsSC>();
        string strMessage = string.Empty;

        public CDSLFIUAlerts()
        {
            InitializeComponent();
            // The grid stays disabled until the first Refresh, because ReloadData is what enables
            // it.
            grdMasterData.IsEnabled = false;
            objMasterService = ServiceFactory.GetInspectionReportsSrvClient();
            // Setting the property assigns DataContext, so the values set next are what WPF
            // bindings on this control show and edit.
            CDSLFIUAlertsParam = new CDSLFIUAlertsParamSC();
            CDSLFIUAlertsParam.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            CDSLFIUAlertsParam.DFROMDATE = DateTime.Today;
            CDSLFIUAlertsParam.DTODATE = DateTime.Today;
            // "A" marks the first request, which fetches the default period and percentage rather
            // than alert rows. The completion handler reads the reply that way and then clears the
            // mode.
            CDSLFIUAlertsParam.CTRANOPTION = "A";
            grdDynamicHeader.Header = A.cfe94212e3(34693);
            // With CTRANOPTION "A", ReClickEventfuntion only clears the grid, so this first call
            // changes neither the firm nor the column layout.
            GetAlertDetails();

        }

        #region function
       
        /// <summary>
        /// Typed view of DataContext. The "as" cast yields null if DataContext holds another type,
        /// so every method here relies on the instance the constructor assigns.
        /// </summary>
        CDSLFIUAlertsParamSC CDSLFIUAlertsParam { get { return this.DataContext as CDSLFIUAlertsParamSC; } set { this.DataContext = value; } }

        /// <summary>
        /// Refresh action. It refuses to query until an alert type is chosen, showing a message and
        /// returning false. Otherwise it starts the request and returns true before the reply
        /// arrives.
        /// </summary>
        bool ReloadData()
        {
            // Enabling comes before the check, so even a refresh rejected for a missing alert type
            // leaves the grid enabled.
            grdMasterData.IsEnabled = true;
            if (string.IsNullOrWhiteSpace(CDSLFIUAlertsParam.CALERTTYPE))
            {
                ShowInformation(A.cfe94212e3(33215));
                return false;
            }
            GetAlertDetails();
            return true;
        }

        /// <summary>
        /// Clear action. It drops the stored rows, disables Print and SMS, and moves focus to the
        /// from-date box. The grid's ItemsSource and the parameters keep their values.
        /// </summary>
        bool NewRecord()
        {
            this.objActList = null;
            CRUD.SetEnable(ButtonType.Print, false);
            CRUD.SetEnable(ButtonType.SMS, false);
            txtfromdate.Focus();

            return true;
        }

        /// <summary>
        /// Excel action. It exports the current grid view through the table view and does not query
        /// the service again.
        /// </summary>
        bool ReLoad()
        {
            mytblviewMasterData.ExportToExcel(true);

            return true;
        }

      
        /// <summary>
        /// Prepares the parameters and the grid for a query. In mode "A" it only clears the grid.
        /// Otherwise it takes the firm from ddlDP and matches the first eight characters of
        /// CALERTTYPE against six prefixes. It stores the matched prefix itself as CTRANOPTION, so
        /// the service receives the same eight-character code that the column layout uses.
        /// </summary>
        void ReClickEventfuntion()
        {

            // Clearing first means an error or an empty reply leaves an empty grid rather than
            // rows from the previous alert type.
            grdMasterData.ItemsSource = null;
            if (CDSLFIUAlertsParam.CTRANOPTION != "A")
            {

                CDSLFIUAlertsParam.NFIRMNUMBER = ddlDP.SelectedFirmNumber;
                // Example: a CALERTTYPE beginning "2. Subst" (with the space) gives CTRANOPTION
                // "2. Subst". A prefix matching no case leaves CTRANOPTION and the header
                // unchanged, and GridColumn then reapplies whatever layout the old value selects,
                // or none when it is empty.
                switch (CDSLFIUAlertsParam.CALERTTYPE.Substring(0, 8))
                {
                    case ("1.Dorman"):
                        {
                            CDSLFIUAlertsParam.CTRANOPTION = "1.Dorman";
                            // The header is the text from A.cfe94212e3 followed by NPERIOD, which
                            // the initial reply copied from NACCOUNTCLOSEDINDAYS. For example,
                            // NPERIOD 90 appends "90".
                            grdDynamicHeader.Header = A.cfe94212e3(33232) + Convert.ToString(CDSLFIUAlertsParam.NPERIOD);
                            break;
                        }
                    case ("2. Subst"):
                        {
                            CDSLFIUAlertsParam.CTRANOPTION = "2. Subst";
                            // Appends NSUBSTANTIALPERCENT, also seeded by the initial reply. Cases
                            // 3 to 5 use fixed header text with nothing appended.
                            grdDynamicHeader.Header = A.cfe94212e3(34714) + Convert.ToString(CDSLFIUAlertsParam.NSUBSTANTIALPERCENT);
                            break;
                        }
                    case ("3.Inacti"):
                        {
                            CDSLFIUAlertsParam.CTRANOPTION = "3.Inacti";
                            grdDynamicHeader.Header = A.cfe94212e3(34883);
                            break;
                        }
                    case ("4.Transa"):
                        {
                            CDSLFIUAlertsParam.CTRANOPTION = "4.Transa";
                            grdDynamicHeader.Header = A.cfe94212e3(35017);
                            break;
                        }
                    case ("5.Accoun"):
                        {
                            CDSLFIUAlertsParam.CTRANOPTION = "5.Accoun";
                            grdDynamicHeader.Header = A.cfe94212e3(35219);
                            break;
                        }
                    case ("6.Accoun"):
                        {
                            CDSLFIUAlertsParam.CTRANOPTION = "6.Accoun";
                            grdDynamicHeader.Header = A.cfe94212e3(35421) + Convert.ToString(CDSLFIUAlertsParam.NSUBSTANTIALPERCENT);
                            break;
                        }

                }
                // Runs after the switch so that the columns match the CTRANOPTION the request is
                // about to send.
                GridColumn(CDSLFIUAlertsParam.CTRANOPTION);
            }
        }

        /// <summary>
        /// Sets column visibility for one of the six codes. Any other value, including the empty
        /// string, changes nothing. Each column name must match a column defined on grdMasterData.
        /// </summary>
        void GridColumn(string tranOption)
        {
            switch (tranOption)
            {
                // This is the only case that shows CPANNO, CBOAOCLOSEDDATE,
                // CRESIDENTIALSTATUSDESC, CBENEFICIARYTYPE, CINSTITUTIONTYPE and CGSTNO. Every
                // other case hides them.
                case ("1.Dorman"):
                    {
                        grdMasterData.Columns["CPANNO"].Visible = true;
                        grdMasterData.Columns["CBOAOCLOSEDDATE"].Visible = true;
                        grdMasterData.Columns["CRESIDENTIALSTATUSDESC"].Visible = true;
                        grdMasterData.Columns["CBENEFICIARYTYPE"].Visible = true;
                        grdMasterData.Columns["CINSTITUTIONTYPE"].Visible = true;
                        grdMasterData.Columns["CGSTNO"].Visible = true;
                        grdMasterData.Columns["CPARTICIPANT"].Visible = false;
                        grdMasterData.Columns["CUCC"].Visible = false;
                        grdMasterData.Columns["CBOAOPENDATE"].Visible = false;
                        grdMasterData.Columns["CBOCACCOUNTNO"].Visible = false;
                        grdMasterData.Columns["CBENEFICIARYNAME"].Visible = false;
                        grdMasterData.Columns["CLASTTRANSDATE"].Visible = false;
                        grdMasterData.Columns["NCLOSEDINDAYS"].Visible = false;
                        grdMasterData.Columns["NTRANSACTIONALVALUE"].Visible = false;
                        grdMasterData.Columns["CBOAOSTATUS"].Visible = false;
                        grdMasterData.Columns["NBOAHOLDING"].Visible = false;
                        grdMasterData.Columns["NHOLDINGPERCENT"].Visible = false;
                        grdMasterData.Columns["NTRANVALUEPERCENT"].Visible = false;
                        grdMasterData.Columns["CDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CPREVIOUSDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDON"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDBY"].Visible = false;
                        grdMasterData.Columns["CAOAANKETYPE"].Visible = false;
                        break;
                    }
                // This is the only case that sets NDEMATVALUE, and it shows it. No case hides that
                // column again. This case does not set NTRANSACTIONALVALUE, so that column keeps
                // whatever the previous option left.
                case ("2. Subst"):
                    {
                        grdMasterData.Columns["CPANNO"].Visible = false;
                        grdMasterData.Columns["CBOAOCLOSEDDATE"].Visible = false;
                        grdMasterData.Columns["CRESIDENTIALSTATUSDESC"].Visible = false;
                        grdMasterData.Columns["CBENEFICIARYTYPE"].Visible = false;
                        grdMasterData.Columns["CINSTITUTIONTYPE"].Visible = false;
                        grdMasterData.Columns["CGSTNO"].Visible = false;
                        grdMasterData.Columns["CPARTICIPANT"].Visible = true;
                        grdMasterData.Columns["CUCC"].Visible = true;
                        grdMasterData.Columns["CBOAOPENDATE"].Visible = true;
                        grdMasterData.Columns["CBOCACCOUNTNO"].Visible = true;
                        grdMasterData.Columns["CBENEFICIARYNAME"].Visible = true;
                        grdMasterData.Columns["CLASTTRANSDATE"].Visible = true;
                        grdMasterData.Columns["NCLOSEDINDAYS"].Visible = true;
                        grdMasterData.Columns["NDEMATVALUE"].Visible = true;
                        grdMasterData.Columns["CBOAOSTATUS"].Visible = true;
                        grdMasterData.Columns["NBOAHOLDING"].Visible = true;
                        grdMasterData.Columns["NHOLDINGPERCENT"].Visible = true;
                        grdMasterData.Columns["NTRANVALUEPERCENT"].Visible = true;
                        grdMasterData.Columns["CDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CPREVIOUSDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDON"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDBY"].Visible = false;
                        grdMasterData.Columns["CAOAANKETYPE"].Visible = false;
                        break;
                    }
                case ("3.Inacti"):
                    {
                        grdMasterData.Columns["CPANNO"].Visible = false;
                        grdMasterData.Columns["CBOAOCLOSEDDATE"].Visible = false;
                        grdMasterData.Columns["CRESIDENTIALSTATUSDESC"].Visible = false;
                        grdMasterData.Columns["CBENEFICIARYTYPE"].Visible = false;
                        grdMasterData.Columns["CINSTITUTIONTYPE"].Visible = false;
                        grdMasterData.Columns["CGSTNO"].Visible = false;
                        grdMasterData.Columns["CPARTICIPANT"].Visible = true;
                        grdMasterData.Columns["CUCC"].Visible = false;
                        grdMasterData.Columns["CBOAOPENDATE"].Visible = true;
                        grdMasterData.Columns["CBOCACCOUNTNO"].Visible = false;
                        grdMasterData.Columns["CBENEFICIARYNAME"].Visible = true;
                        grdMasterData.Columns["CLASTTRANSDATE"].Visible = false;
                        grdMasterData.Columns["NCLOSEDINDAYS"].Visible = false;
                        grdMasterData.Columns["NTRANSACTIONALVALUE"].Visible = false;
                        grdMasterData.Columns["CBOAOSTATUS"].Visible = false;
                        grdMasterData.Columns["NBOAHOLDING"].Visible = false;
                        grdMasterData.Columns["NHOLDINGPERCENT"].Visible = false;
                        grdMasterData.Columns["NTRANVALUEPERCENT"].Visible = false;
                        grdMasterData.Columns["CDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CPREVIOUSDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDON"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDBY"].Visible = false;
                        grdMasterData.Columns["CAOAANKETYPE"].Visible = false;
                        break;
                    }
                // This is the only case that shows CDPSTATUS, CPREVIOUSDPSTATUS, CWEBUPDATEDON and
                // CWEBUPDATEDBY.
                case ("4.Transa"):
                    {
                        grdMasterData.Columns["CPANNO"].Visible = false;
                        grdMasterData.Columns["CBOAOCLOSEDDATE"].Visible = false;
                        grdMasterData.Columns["CRESIDENTIALSTATUSDESC"].Visible = false;
                        grdMasterData.Columns["CBENEFICIARYTYPE"].Visible = false;
                        grdMasterData.Columns["CINSTITUTIONTYPE"].Visible = false;
                        grdMasterData.Columns["CGSTNO"].Visible = false;
                        grdMasterData.Columns["CPARTICIPANT"].Visible = false;
                        grdMasterData.Columns["CUCC"].Visible = false;
                        grdMasterData.Columns["CBOAOPENDATE"].Visible = false;
                        grdMasterData.Columns["CBOCACCOUNTNO"].Visible = true;
                        grdMasterData.Columns["CDPSTATUS"].Visible = true;
                        grdMasterData.Columns["CBENEFICIARYNAME"].Visible = true;
                        grdMasterData.Columns["CPREVIOUSDPSTATUS"].Visible = true;
                        grdMasterData.Columns["CWEBUPDATEDON"].Visible = true;
                        grdMasterData.Columns["CWEBUPDATEDBY"].Visible = true;
                        grdMasterData.Columns["CLASTTRANSDATE"].Visible = false;
                        grdMasterData.Columns["NCLOSEDINDAYS"].Visible = false;
                        grdMasterData.Columns["NTRANSACTIONALVALUE"].Visible = false;
                        grdMasterData.Columns["CBOAOSTATUS"].Visible = false;
                        grdMasterData.Columns["NBOAHOLDING"].Visible = false;
                        grdMasterData.Columns["NHOLDINGPERCENT"].Visible = false;
                        grdMasterData.Columns["NTRANVALUEPERCENT"].Visible = false;
                        grdMasterData.Columns["CAOAANKETYPE"].Visible = false;
                        break;
                    }
                case ("5.Accoun"):
                    {
                        grdMasterData.Columns["CPANNO"].Visible = false;
                        grdMasterData.Columns["CBOAOCLOSEDDATE"].Visible = false;
                        grdMasterData.Columns["CRESIDENTIALSTATUSDESC"].Visible = false;
                        grdMasterData.Columns["CBENEFICIARYTYPE"].Visible = false;
                        grdMasterData.Columns["CINSTITUTIONTYPE"].Visible = false;
                        grdMasterData.Columns["CGSTNO"].Visible = false;
                        grdMasterData.Columns["CPARTICIPANT"].Visible = false;
                        grdMasterData.Columns["CUCC"].Visible = false;
                        grdMasterData.Columns["CBOAOPENDATE"].Visible = false;
                        grdMasterData.Columns["CBOCACCOUNTNO"].Visible = true;
                        grdMasterData.Columns["CBENEFICIARYNAME"].Visible = true;
                        grdMasterData.Columns["CLASTTRANSDATE"].Visible = false;
                        grdMasterData.Columns["NCLOSEDINDAYS"].Visible = false;
                        grdMasterData.Columns["NTRANSACTIONALVALUE"].Visible = false;
                        grdMasterData.Columns["CBOAOSTATUS"].Visible = false;
                        grdMasterData.Columns["NBOAHOLDING"].Visible = false;
                        grdMasterData.Columns["NHOLDINGPERCENT"].Visible = false;
                        grdMasterData.Columns["NTRANVALUEPERCENT"].Visible = false;
                        grdMasterData.Columns["CDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CPREVIOUSDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDON"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDBY"].Visible = false;
                        grdMasterData.Columns["CAOAANKETYPE"].Visible = false;
                        break;
                    }
                // This case has the widest layout and is the only one that shows CAOAANKETYPE.
                case ("6.Accoun"):
                    {
                        grdMasterData.Columns["CPANNO"].Visible = false;
                        grdMasterData.Columns["CBOAOCLOSEDDATE"].Visible = false;
                        grdMasterData.Columns["CRESIDENTIALSTATUSDESC"].Visible = false;
                        grdMasterData.Columns["CBENEFICIARYTYPE"].Visible = false;
                        grdMasterData.Columns["CINSTITUTIONTYPE"].Visible = false;
                        grdMasterData.Columns["CGSTNO"].Visible = false;
                        grdMasterData.Columns["CPARTICIPANT"].Visible = true;
                        grdMasterData.Columns["CUCC"].Visible = true;
                        grdMasterData.Columns["CBOAOPENDATE"].Visible = true;
                        grdMasterData.Columns["CBOCACCOUNTNO"].Visible = true;
                        grdMasterData.Columns["CBENEFICIARYNAME"].Visible = true;
                        grdMasterData.Columns["CLASTTRANSDATE"].Visible = true;
                        grdMasterData.Columns["NCLOSEDINDAYS"].Visible = true;
                        grdMasterData.Columns["NTRANSACTIONALVALUE"].Visible = true;
                        grdMasterData.Columns["CBOAOSTATUS"].Visible = true;
                        grdMasterData.Columns["NBOAHOLDING"].Visible = true;
                        grdMasterData.Columns["NHOLDINGPERCENT"].Visible = true;
                        grdMasterData.Columns["NTRANVALUEPERCENT"].Visible = true;
                        grdMasterData.Columns["CDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CPREVIOUSDPSTATUS"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDON"].Visible = false;
                        grdMasterData.Columns["CWEBUPDATEDBY"].Visible = false;
                        grdMasterData.Columns["CAOAANKETYPE"].Visible = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Starts one service round trip. It marks loading, prepares the parameters and columns,
        /// and then subscribes the completion handler just before the asynchronous call, because
        /// the handler removes itself when it runs.
        /// </summary>
        void GetAlertDetails()
        {
            IsLoading = true;
            ReClickEventfuntion();
            // Removing with a new delegate in the handler works because .NET delegate equality
            // compares target and method. One subscription is added per request, and one is
            // removed per completed call.
            objMasterService.GetFIUAlertDataCompleted += new EventHandler<GetFIUAlertDataCompletedEventArgs>(_InspectionReportsSrvClient_GetFIUAlertDataCompleted);
            objMasterService.GetFIUAlertDataAsync(CDSLFIUAlertsParam);

        }
        /// <summary>
        /// Reads the reply according to CTRANOPTION as it stands when the reply arrives, which
        /// ReClickEventfuntion set before the request.
        /// </summary>
        void _InspectionReportsSrvClient_GetFIUAlertDataCompleted(object sender, GetFIUAlertDataCompletedEventArgs e)
        {
            IsLoading = false;
            // Unsubscribes before the error check, so a failed call does not leave the handler
            // attached for the next request.
            objMasterService.GetFIUAlertDataCompleted -= new EventHandler<GetFIUAlertDataCompletedEventArgs>(_InspectionReportsSrvClient_GetFIUAlertDataCompleted);
            if (e.Error != null)
            {
                // On error the reply is not read. The grid stays as ReClickEventfuntion left it,
                // and CTRANOPTION keeps its value.
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // The result is a serialized ListContainer whose first element holds the typed list
            // for the current mode.
            ListContainer objSerList = Decompressor.DeSerialize<ListContainer>(e.Result);

            if (CDSLFIUAlertsParam.CTRANOPTION == "A")
            {
                objDaysPeriodlist = objSerList[0] as List<DAYSPERIODSC>;
                if (objDaysPeriodlist != null)
                {
                    // Only the first DAYSPERIODSC row is used.
                    CDSLFIUAlertsParam.NPERIOD = objDaysPeriodlist[0].NACCOUNTCLOSEDINDAYS;
                    CDSLFIUAlertsParam.NSUBSTANTIALPERCENT = objDaysPeriodlist[0].NSUBSTANTIALPERCENT;
                    
                }
                // Cleared even when the cast gave null, so later requests never repeat the
                // defaults load and take the alert-type branch instead.
                CDSLFIUAlertsParam.CTRANOPTION = "";
            }
            
            else
            {
                // The "as" cast gives null when element 0 is not a list of CDSLFIUAlertsSC. Both
                // null and an empty list fall through to the no-data message.
                objActList = objSerList[0] as List<CDSLFIUAlertsSC>;
                if (objActList != null)
                {
                    if (objActList.Count > 0)
                    {
                        grdMasterData.ItemsSource = objActList;
                        IsLoading = false;
                        return;
                    }
                }
                // Reached for a null or empty list. The grid was already cleared, so it stays
                // empty.
                ShowInformation(A.cfe94212e3(22228));

            }
        }
        #endregion



        #region EVENT HANDLERS
        /// <summary>
        /// Aborts the service client, then releases the grid, view and toolbar references. Methods
        /// here that use these fields depend on them afterward.
        /// </summary>
        public void Dispose()
        {
            if (objMasterService != null)
                objMasterService.Abort();
            grdMasterData.ItemsSource = null;
            mytblviewMasterData = null;
            grdMasterData = null;
            CRUD = null;
        }

        /// <summary>
        /// Sets TabHeader and returns the same text, so the tab and the caller see one title.
        /// </summary>
        public string GetTitle()
        {
            TabHeader = A.cfe94212e3(34716);
            return A.cfe94212e3(34716);
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        /// <summary>
        /// This screen has no backstage panel.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Wires the toolbar: Refresh runs ReloadData, Excel runs ReLoad, and Clear runs NewRecord.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.RefreshFunc = ReloadData;
            CRUD.ExcelFunc = ReLoad;
            CRUD.ClearFunc = NewRecord;
        }

        /// <summary>
        /// When the company has several DPs, the DP selector gets focus, since ReClickEventfuntion
        /// reads the firm from it. Otherwise the control itself takes focus.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ddlDP;
                }
                return this;
            }
        }

        /// <summary>
        /// Excel export here needs no extra parameters, so this returns null.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
