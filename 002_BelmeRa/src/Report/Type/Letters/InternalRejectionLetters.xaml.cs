/*
 * Drives the internal rejection letter report screen. The constructor subscribes the report
 * service's completion events, asks for the fax contact message, and installs a fresh parameter
 * object as the DataContext. It also gives the shared report control four identical Preview,
 * Print, Word and Digital delegates that validate, copy in company details and then start an
 * asynchronous data request. Client lists come from the service when no local list exists.
 * Otherwise the local list is filtered to selected rows, sorted by the chosen mode and pushed into
 * either the UDS control or the client details grid. The parameter object is shared state:
 * validation writes an SQL client-code filter onto it, and the service calls serialize it.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for InternalRejectionLetters.xaml
    /// </summary>
    public partial class InternalRejectionLetters : ReportLogic, IBaseControl
    {
        #region Class Variables
        private WindowType _windowType;
        /// <summary>
        /// Created once per screen, and its completion events are subscribed in the constructor, so
        /// every asynchronous result for this screen arrives through this one client instance.
        /// </summary>
        private MainReportRef.MainReportSrvClient _reportService;

        private List<ReportServiceResponse> _staticReportMessage;
        /// <summary>
        /// Holds the selected clients handed to the UDS control for the "DIS JOB DEMAT UPD" letter,
        /// instead of going to the client details grid.
        /// </summary>
        private List<SelectedClientSC> _mySelectedClientsCollection;

        /// <summary>
        /// Set by SetCompanyDetails to the company whose firm number matches the current firm, then
        /// copied onto the parameter object.
        /// </summary>
        private CompanySC _mySelectedCompanySC;
        private int _totalFilesCountForZIP;
        private int _totalFilesCountForExecution;

        private ReportParameters _reportParameters;
        /// <summary>
        /// Passed as the year argument to both the client list request and the letter data request.
        /// </summary>
        private string _selectedFinancialYear;
        private CheckEdit _allClients;
        private List<RptInternalRejectionSelectionSC> _mySelection;
        private EventHandler _handler;
        private PrintAuthoriseSignNameSC Lletter1;
        private List<SelectedClientSC> _mySelectedClients;
        private List<LetterReportMessageSC> ReportMsg;
        #endregion

        #region PropertyProcedure
        public WindowType CurrWindowType { get => _windowType; set => _windowType = value; }
        /// <summary>
        /// Backed by DataContext, so the XAML bindings and this code share one parameter object;
        /// the getter returns null if DataContext holds any other type, because it uses an as-cast.
        /// </summary>
        public RptInternalRejectionAndClientModifyLetterParamSC _RptInternalRejectionAndClientModifyLetterParamSC
        {
            get { return DataContext as RptInternalRejectionAndClientModifyLetterParamSC; }
            set { DataContext = value; }
        }


        /// <summary>
        /// Ends up holding the selected clients, flagged as selected and sorted by name, before
        /// they are handed to the client details grid.
        /// </summary>
        public List<SelectedClientSC> FilteredClients { get => _mySelectedClients; set => _mySelectedClients = value; }
        #endregion

        #region Constructor
        public InternalRejectionLetters(WindowType vWindowType)
        {
            InitializeComponent();
            _windowType = vWindowType;
            _reportService = ServiceFactory.GetMainReportSrvClient();
            // The handlers are attached before the first asynchronous call below, so the fax
            // contact reply cannot complete without a listener.
            _reportService.GetDataForInternalRejectionLettersCompleted += new EventHandler<MainReportRef.GetDataForInternalRejectionLettersCompletedEventArgs>(_MainReportSrvClient_GetDataForInternalRejectionLettersCompleted);
            _reportService.GetDRFDetailsForInternalRejectionDematLetterCompleted += new EventHandler<MainReportRef.GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs>(_MainReportSrvClient_GetDRFDetailsForInternalRejectionDematLetterCompleted);
            _reportService.GetClientListForInternalRejectionLettersCompleted += new EventHandler<MainReportRef.GetClientListForInternalRejectionLettersCompletedEventArgs>(_MainReportSrvClient_GetClientListForInternalRejectionLettersCompleted);
            _reportService.GetSerialNoDetailsForInternalRejectionDematLetterCompleted += new EventHandler<MainReportRef.GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs>(_MainReportSrvClient_GetSerialNoDetailsForInternalRejectionDematLetterCompleted);
            _reportService.GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted += new EventHandler<MainReportRef.GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs>(_MainReportSrvClient_GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted);
            _reportService.GetDRFDetailsForInternalRejectionRematLetterCompleted += new EventHandler<MainReportRef.GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs>(_MainReportSrvClient_GetDRFDetailsForInternalRejectionRematLetterCompleted);
            _reportService.GetDRFDetailsForInternalRejectionRestatLetterCompleted += new EventHandler<MainReportRef.GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs>(_MainReportSrvClient_GetDRFDetailsForInternalRejectionRestatLetterCompleted);
            _reportService.GetDRFDetailsForInternalRejectionDestatLetterCompleted += new EventHandler<MainReportRef.GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs>(_MainReportSrvClient_GetDRFDetailsForInternalRejectionDestatLetterCompleted);
            _reportService.GetReportmsgCompleted += new EventHandler<MainReportRef.GetReportmsgCompletedEventArgs>(_MainReportSrvClient_GetReportmsgCompleted);
            _reportService.GetReportmsgAsync("FAX_CONTACT_DETAILS", null);
            // Assigning this property replaces DataContext, so the bindings attach to this new
            // object; nInstId starts at 0 and the firm and financial year come from the current
            // company.
            _RptInternalRejectionAndClientModifyLetterParamSC = new RptInternalRejectionAndClientModifyLetterParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                nInstId = 0,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR
            };//Financial Year added on 10/07/2013

            //Since the control is reused in multiple modules
            OpReportControl.Preview = () =>
            {
                // Binding-level validation runs first and business-rule validation second; only
                // when both pass are company details set before execution, so they travel in the
                // serialized parameters. The delegate returns true once the request has been
                // started, and the letter data arrives later through the completion handler.
                bool valid = MyValidationHelper.IsValid(this);
                if (valid)
                {
                    if (Validate())
                    {
                        SetCompanyDetails(); ExecuteInternalRejectionLetters();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    this.ShowValidationError();
                    return false;
                }
                // Here valid can only be true, because every failing path has already returned
                // false.
                return valid;
            };
            // Same steps as Preview; keep all four delegates in step when changing the flow.
            OpReportControl.Print = () =>
            {
                bool valid = MyValidationHelper.IsValid(this);
                if (valid)
                {
                    if (Validate())
                    {
                        SetCompanyDetails(); ExecuteInternalRejectionLetters();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    this.ShowValidationError();
                    return false;
                }
                return valid;
            };
            // Same validation and execution sequence as Preview, reached from the Word action.
            OpReportControl.Word = () =>
            {
                bool valid = MyValidationHelper.IsValid(this);
                if (valid)
                {
                    if (Validate())
                    {
                        SetCompanyDetails(); ExecuteInternalRejectionLetters();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    this.ShowValidationError();
                    return false;
                }
                return valid;
            };
            // Same validation and execution sequence as Preview, reached from the Digital action.
            OpReportControl.Digital = () =>
            {
                bool valid = MyValidationHelper.IsValid(this);
                if (valid)
                {
                    if (Validate())
                    {
                        SetCompanyDetails(); ExecuteInternalRejectionLetters();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    this.ShowValidationError();
                    return false;
                }
                return valid;
            };
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            // Called once here; it wires the UDS control's events and columns rather than reacting
            // to a collapse.
            UdsRemarkGroup_CollapsedChanged();
            SetWindowType();
        }
        #endregion

        #region Events Handler
        private void UdsRemarkGroup_CollapsedChanged()
        {
            udsControl.chkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(chkUDS_EditValueChanged);
            udsControl.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            udsControl.OnRowDelete += UDSControl_OnRowDelete;
            // Field names and column headers match by position, so client code, name and modified
            // date must stay in the same order in both arrays.
            udsControl.SetFieldNames(new string[] { "cclientcode", "cclientname", "lastmodified" });
            udsControl.SetColumnHeaders(new string[] { "Client Code", "Client Name", "Modified Date" });
        }

        #endregion

        #region Procedures


        /// <summary>
        /// With no cached client list, the service is asked for one filtered by firm, date range,
        /// instance id and letter label, and the loading flag stays on until the completion handler
        /// runs. With a list already present, it is filtered locally.
        /// </summary>
        private void LoadSelectedClients(string vletterLabel)
        {
            
            if (AllClientDetails.ActualClients == null)
            {
                IsLoading = true;
                _reportService.GetClientListForInternalRejectionLettersAsync(_selectedFinancialYear, _RptInternalRejectionAndClientModifyLetterParamSC.NFIRMNUMBER, _RptInternalRejectionAndClientModifyLetterParamSC.DFROMDATE, _RptInternalRejectionAndClientModifyLetterParamSC.DTODATE, _RptInternalRejectionAndClientModifyLetterParamSC.nInstId, vletterLabel);
            }
            else
            {
                GetClientListForInternalRejection(vletterLabel);

            }


        }

        /// <summary>
        /// Sorts the cached list by the selection mode, then routes the selected clients either to
        /// the UDS control or to the client details grid.
        /// </summary>
        private void GetClientListForInternalRejection(string vletterLabel)
        {
            if (_RptInternalRejectionAndClientModifyLetterParamSC.ALPHA)//Alpha
            {
                AllClientDetails.ActualClients = AllClientDetails.ActualClients.OrderBy(x => x.CBENPOSBACCCLICODE).ToList();// Sorting for Alpha on 03/07/2013
            }
            // If both ALPHA and CODE are set, this sort runs last. OrderBy is stable, so the final
            // order is by SELECTIONFROM, with ties kept in the earlier CBENPOSBACCCLICODE order.
            if (_RptInternalRejectionAndClientModifyLetterParamSC.CODE)// For Client Code & Given Range
            {
                AllClientDetails.ActualClients = AllClientDetails.ActualClients.OrderBy(x => x.SELECTIONFROM).ToList();// Sorting for Client Code on 03/07/2013
            }
            if (_RptInternalRejectionAndClientModifyLetterParamSC.UDS)
            {
                // Only this letter label sends UDS selections to the UDS control, and it returns
                // early so the grid is left untouched.
                if (vletterLabel == "DIS JOB DEMAT UPD")
                {
                    _mySelectedClientsCollection = GetSelectedClientCollections();
                    udsControl.SetActualCollection(_mySelectedClientsCollection, vletterLabel);
                    return;
                }
            }

            FilteredClients = GetSelectedClientCollections();
            // An empty selection stops with a message and leaves the grid's existing collection in
            // place.
            if (FilteredClients != null)
            {
                if (FilteredClients.Count == 0)
                {
                    this.ShowInformation("Can not find any clients to proceed");
                    return;
                }
            }

            // The filter already kept only rows with IsSelected set; this sets the flag again on
            // each returned item before the list is sorted by client name.
            FilteredClients = FilteredClients.Select(x => { x.IsSelected = true; return x; }).ToList();
            FilteredClients = FilteredClients.OrderBy(x => x.CCLIENTNAME).ToList();

            AllClientDetails.SetActualCollection(FilteredClients, vletterLabel);
        }




        /// <summary>
        /// Has a side effect: it stores the selected subset on the parameter object and returns
        /// that same list. It throws if ActualClients is null, because Where is called on it
        /// directly.
        /// </summary>
        private List<SelectedClientSC> GetSelectedClientCollections()
        {
            _RptInternalRejectionAndClientModifyLetterParamSC.FilteredClients = AllClientDetails.ActualClients.Where(x => x.IsSelected).ToList();

            return _RptInternalRejectionAndClientModifyLetterParamSC.FilteredClients;
        }

        private void ExecuteInternalRejectionLetters()
        {
            try
            {
                // The client lists are cleared before serialization, so the payload carries only
                // the filter fields and the UDSClients clause, not the loaded client rows.
                _RptInternalRejectionAndClientModifyLetterParamSC.ActualClients = null;
                _RptInternalRejectionAndClientModifyLetterParamSC.FilteredClients = null;
                Stream responseStream = null;
                IsLoading = true;
                // Only a failure raised while starting the call is caught below; errors from the
                // asynchronous result reach the completed event instead.
                _reportService.GetDataForInternalRejectionLettersAsync(Decompressor.Serialize(_RptInternalRejectionAndClientModifyLetterParamSC), _selectedFinancialYear, responseStream);
            }
            catch (Exception error)
            {
                MyMessageHelper.ShowMessage(error.Message, null).Show();
            }
        }

        private void SetCompanyDetails()
        {
            // Single throws if no company, or more than one company, matches the current firm
            // number.
            _mySelectedCompanySC = Data.Companies.Single(x => x.NFIRMNUMBER == Company.CurrentFirmNumber);
            _RptInternalRejectionAndClientModifyLetterParamSC.SetCompany(_mySelectedCompanySC);
            _RptInternalRejectionAndClientModifyLetterParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME; //Current Company Details added on 10/07/2013
            _RptInternalRejectionAndClientModifyLetterParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            _RptInternalRejectionAndClientModifyLetterParamSC.CRTAISINADDRESS = Company.Parameters.CRtaIsinAddress; // For Showing Full Address Or Partial Address
            // True only for the exact text "RUN TIME"; any other value, including a different
            // case, gives false.
            _RptInternalRejectionAndClientModifyLetterParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "RUN TIME" ? true : false;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, showing one message each time:
        /// UDS selection, the selection range pair, the range order, the client name pair and the
        /// client id pair.
        /// </summary>
        private bool Validate()
        {
            if (_RptInternalRejectionAndClientModifyLetterParamSC.UDS)
            {
                if (GetSelectedClientUDSCollectionCount() == 0)
                {
                    this.ShowInformation("Select Atleast One Client To Proceed");
                    return false;
                }
            }
            else
            {
                // Clears any client-code clause left from an earlier UDS run, so a non-UDS request
                // sends no client filter.
                _RptInternalRejectionAndClientModifyLetterParamSC.UDSClients = string.Empty;
            }

            // Fails when exactly one of the two selection bounds is filled; both blank or both
            // filled passes on to the next check.
            if ((!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom) && string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo)) ||
                 (string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom) && !string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo)))
            {
                if (string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom))
                {
                    this.ShowInformation("Can not leave Selection From Blank");
                }
                else
                {
                    this.ShowInformation("Can not leave Selection To Blank");
                }
                return false;
            }
            if (!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom))
            {
                if (!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo))
                {
                    // Both bounds are parsed as 64-bit integers, so non-numeric text throws a
                    // format exception here. For example, From "100" and To "50" gives 50 < 100,
                    // which is rejected.
                    if (Convert.ToInt64(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo) < Convert.ToInt64(_RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom))
                    {
                        this.ShowInformation("Selection From Cannot Less Than Selection To");
                        return false;
                    }
                }
            }
            //Client added on 10/07/2013
            if ((!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CTOCLIENTNAME)) ||
                  (!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CFROMCLIENTNAME)))
            {
                this.ShowInformation("From Client Or To Client should not be blank");
                return false;
            }
            // The same one-side-blank rule as the client name pair, applied to the client id
            // bounds.
            if ((!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CTOCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(_RptInternalRejectionAndClientModifyLetterParamSC.CFROMCLIENTID)))
            {
                this.ShowInformation("From ClientId Or To ClientId should not be blank");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the number of clients in the UDS control and, when there is at least one, builds
        /// the SQL IN clause on the parameter object as a side effect.
        /// </summary>
        private int GetSelectedClientUDSCollectionCount()
        {
            if (_RptInternalRejectionAndClientModifyLetterParamSC.UDS)
            {
                if (udsControl.UDSClientCollection.Count > 0)
                {
                    // Single quotes in codes are doubled, so the codes A1 and AB'C produce "AND
                    // CLIENTNAME.CLIENT_CODE IN ('A1','AB''C') ". A null code joins as an empty
                    // string and gives ''.
                    _RptInternalRejectionAndClientModifyLetterParamSC.UDSClients = string.Format("AND CLIENTNAME.CLIENT_CODE IN ('{0}') ", string.Join("','", udsControl.UDSClientCollection.Select(x => x.CCLIENTCODE == null ? null : x.CCLIENTCODE.Replace("'", "''")).ToArray()));
                }
                return udsControl.UDSClientCollection.Count;
            }
            else
            {
                // Validate calls this only when UDS is set, so on that path this branch returns 0
                // without touching UDSClients.
                return 0;
            }
        }

        #endregion
    }
}
