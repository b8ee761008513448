/*
 * Shows a demat register report in a grid, in one of four variants chosen by a WindowType. The
 * constructor makes the parameter object the DataContext and relabels grid columns for the
 * variant. It also hooks the service completion event and sets the radio buttons from the
 * parameter's flags. IntializeCRUD must run before the toolbar works, because it points Refresh,
 * Clear and Excel at this control's handlers. Refresh stamps the company and blank client filters
 * onto the parameter object, then calls the service asynchronously. The completion handler either
 * binds the deserialized list or shows the error and unlocks the filters; Dispose aborts the
 * client and unhooks both event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data;
using AppControls;
using BelmeRa.Model;
using BelmeRa.DataControls;
using BelmeRa.Model.Reports;
using System.Text;
using BelmeRa.MISReportRef;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Masters;

namespace BelmeRa.MISReports
{
    public partial class ScreenDematRegister : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor and set to null by Dispose, so Dispose can tell whether the
        /// client is already torn down.
        /// </summary>
        private MISReportSrvClient serviceClient;
        private List<ReportServiceResponse> _todoReportList;
        private CompanySC _currentCompany;
        private int _RequiredCount = 0;
        private bool _isLoaded = false;
        private string _filename = string.Empty;
        /// <summary>
        /// Selects the variant; the export title, window title and grid headers are all chosen from
        /// it.
        /// </summary>
        private WindowType _CurrImportType;

        public ScreenDematRegister(ReportDematRegParamSC pReportDematRegParamSC, ref string pFilename, WindowType pCurrWindowType)
        {
            InitializeComponent();
            // Assigned first because ReportData reads back from DataContext, and every later line
            // that uses ReportData depends on it.
            ReportData = pReportDematRegParamSC;
            // Uses the argument rather than _CurrImportType, which is not assigned until the next
            // line.
            setTitleOfGrid(pCurrWindowType);
            _CurrImportType = pCurrWindowType;
            serviceClient = ServiceFactory.GetMISReportSrvClient();
            serviceClient.GetDataForDematRegCompleted += _MISReportSrvClient_GetDataForDematRegCompleted;

            // The first company in Data.Companies with the parameter's firm number supplies NDPID.
            // That company must be present, because a missing match leaves nothing to read NDPID
            // from.
            ReportData.NDPID = Data.Companies.Where(company => company.NFIRMNUMBER == (ReportData as CompanySC).NFIRMNUMBER).FirstOrDefault().NDPID;

            bool isSetupDate = pReportDematRegParamSC.IsSetupDate;
            bool isAcceptAmtCreteria = pReportDematRegParamSC.IsAcceptAmtCreteria;
            bool isAllAmtCreteria = pReportDematRegParamSC.IsAllAmtCreteria;
            bool isPendingAmtCreteria = pReportDematRegParamSC.IsPendingAmtCreteria;
            bool isRejectAmtCreteria = pReportDematRegParamSC.IsRejectAmtCreteria;

            // These defaults stay in effect unless a flag says otherwise. The checks below only
            // ever set a button to checked, so if no amount flag is true, rbAll stays selected.
            rbSetUpDate.IsChecked = true;
            rbAll.IsChecked = true;

            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            // Export and preview stay off until a refresh has been issued.
            operations1.SetEnable(ButtonType.Excel, false);
            operations1.SetEnable(ButtonType.Preview, false);

            if (isSetupDate)
            {
                rbSetUpDate.IsChecked = true;
            }
            else
            {
                rbConfirmationDate.IsChecked = true;
            }


            if (isAcceptAmtCreteria)
            {
                rbAccept.IsChecked = true;
            }


            if (isAllAmtCreteria)
            {
                rbAll.IsChecked = true;
            }


            if (isPendingAmtCreteria)
            {
                rbPending.IsChecked = true;
            }


            if (isRejectAmtCreteria)
            {
                rbReject.IsChecked = true;
            }



        }

        #region IBaseControl common functions
        /// <summary>
        /// Changing this after construction does not relabel the grid; the headers are reapplied
        /// only at construction and on Excel export.
        /// </summary>
        public WindowType CurrImportType
        {
            get
            {
                return _CurrImportType;
            }

            set
            {
                _CurrImportType = value;
            }
        }
        /// <summary>
        /// Returns null whenever the DataContext holds some other type.
        /// </summary>
        public ReportDematRegParamSC ReportData
        {
            get
            {
                return this.DataContext as ReportDematRegParamSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Reads and writes the grid's ItemsSource directly, so anything bound there that is not
        /// this list type reads back as null.
        /// </summary>
        public List<ReportDematRegisterSC> ReportDematRegisterSCList
        {
            get
            {
                return this.GridControl.ItemsSource as List<ReportDematRegisterSC>;
            }
            set
            {
                this.GridControl.ItemsSource = value;
            }
        }

        #endregion IBaseControl common functions

        #region Operations Methods
        /// <summary>
        /// GetCompanyFromList runs first so that the request carries the company and the cleared
        /// client filters. Excel and Preview are enabled as soon as the call is sent, before any
        /// result arrives. The branch and date filters stay locked until Clear or a service error
        /// unlocks them.
        /// </summary>
        private bool operations1_RefreshClicked()
        {
            GetCompanyFromList();

            serviceClient.GetDataForDematRegAsync(ReportData, null);

            operations1.SetEnable(ButtonType.Excel, true);
            operations1.SetEnable(ButtonType.Preview, true);
            this.branchFamily1.IsEnabled = false;
            this.DtpFromDate.IsEnabled = false;
            this.DtpToDate.IsEnabled = false;

            return true;
        }

        /// <summary>
        /// Undoes Refresh: it empties the grid, turns Excel off, turns Refresh on, and blanks and
        /// unlocks the branch, group, family and date filters.
        /// </summary>
        private bool operations1_ClearClicked()
        {
            this.GridControl.ItemsSource = null;
            operations1.SetEnable(ButtonType.Excel, false);
            operations1.SetEnable(ButtonType.Refresh, true);

            Clear(true);
            this.branchFamily1.ClearBranch();
            this.branchFamily1.ClearGroup();
            this.branchFamily1.ClearFromFamily();
            this.branchFamily1.ClearToFamily();
            this.branchFamily1.IsEnabled = true;
            this.DtpFromDate.IsEnabled = true;
            this.DtpToDate.IsEnabled = true;

            return true;
        }

        /// <summary>
        /// A WindowType outside these four cases leaves the title empty, and the header then starts
        /// directly with the first label text.
        /// </summary>
        private bool operations1_ExcelClicked()
        {
            string exportTitle = string.Empty;

            switch (_CurrImportType)
            {
                case WindowType.ScreenDematRegGeneral:
                    exportTitle = Data.LanguageDictionary["0961"];
                    break;
                case WindowType.ScreenDematRegExceptDebt:
                    exportTitle = Data.LanguageDictionary["0990"];
                    break;
                case WindowType.ScreenDematRegExceptEquity:
                    exportTitle = Data.LanguageDictionary["1019"];
                    break;
                case WindowType.ScreenDematRegRectified:
                    exportTitle = Data.LanguageDictionary["1050"];
                    break;
            }

            StringBuilder headerStr = new StringBuilder();
            // Headers are reapplied so that the exported columns carry the labels for the current
            // variant.
            setTitleOfGrid(_CurrImportType);
            // The header is built as title, label 0258, from-date, label 0259, to-date, then a
            // newline. Dates are written as two-digit day, two-digit month and four-digit year,
            // separated by slashes.
            headerStr.Append(string.Format("{0}" + Data.LanguageDictionary["0258"] + "{1}" + Data.LanguageDictionary["0259"] + "{2}" + "{3}", exportTitle, ReportData.DFROMDATE.ToString("dd/MM/yyyy"), ReportData.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            exceller.CustomReportHeader = headerStr.ToString();
            exceller.ExportToExcel(true);

            return true;
        }
        #endregion Operations Methods


        #region Public Methods
        /// <summary>
        /// Hands the flag to MyControlManager for the controls grouped as PARENTEDITABLE, and
        /// applies the same flag to branchFamily1's editability.
        /// </summary>
        private void Clear(bool pIsEnabled)
        {
            MyControlManager.IsEnabled(this, "PARENTEDITABLE", pIsEnabled);
            branchFamily1.IsEditable = pIsEnabled;
        }

        /// <summary>
        /// Single requires exactly one company with this firm number; zero or several matches
        /// throw. Because Refresh calls this on every request, each request is sent with CODE and
        /// ALPHA off, NONE on, and empty client range, name and UDSClients values.
        /// </summary>
        private void GetCompanyFromList()
        {
            _currentCompany = Data.Companies.Single(company => company.NFIRMNUMBER == ReportData.NFIRMNUMBER);

            ((ReportBaseSC)ReportData).SetCompany(_currentCompany);
            ((ReportBaseSC)ReportData).CODE = false;
            ((ReportBaseSC)ReportData).CFROMCLIENTID = "";
            ((ReportBaseSC)ReportData).CTOCLIENTID = "";
            ((ReportBaseSC)ReportData).ALPHA = false;
            ((ReportBaseSC)ReportData).CFROMCLIENTNAME = "";
            ((ReportBaseSC)ReportData).CTOCLIENTNAME = "";
            ((ReportBaseSC)ReportData).NONE = true;
            ((ReportBaseSC)ReportData).UDSClients = "";
        }
        /// <summary>
        /// Only the headers of columns 4, 5 and 8 change, so the grid needs at least nine columns.
        /// The General and ExceptDebt variants share the labels for columns 4 and 5, and
        /// ExceptEquity and Rectified share the other pair. Column 8 gets a different label in each
        /// variant, and any other WindowType keeps the headers defined in the XAML.
        /// </summary>
        void setTitleOfGrid(WindowType pCurrWindowType)
        {
            string title = string.Empty;
            switch (pCurrWindowType)
            {
                case WindowType.ScreenDematRegGeneral:
                    GridControl.Columns[4].Header = Data.LanguageDictionary["0986"];
                    GridControl.Columns[5].Header = Data.LanguageDictionary["0987"];
                    GridControl.Columns[8].Header = Data.LanguageDictionary["1017"];
                    break;
                case WindowType.ScreenDematRegExceptDebt:
                    GridControl.Columns[4].Header = Data.LanguageDictionary["0986"];
                    GridControl.Columns[5].Header = Data.LanguageDictionary["0987"];
                    GridControl.Columns[8].Header = Data.LanguageDictionary["1046"];
                    break;
                case WindowType.ScreenDematRegExceptEquity:
                    GridControl.Columns[4].Header = Data.LanguageDictionary["1035"];
                    GridControl.Columns[5].Header = Data.LanguageDictionary["1036"];
                    GridControl.Columns[8].Header = Data.LanguageDictionary["1060"];
                    break;
                case WindowType.ScreenDematRegRectified:
                    GridControl.Columns[4].Header = Data.LanguageDictionary["1035"];
                    GridControl.Columns[5].Header = Data.LanguageDictionary["1036"];
                    GridControl.Columns[8].Header = Data.LanguageDictionary["1074"];
                    break;
            }
        }

        #endregion Public Methods

        #region ServiceClient Methods
        /// <summary>
        /// A pick from the search panel is routed by its Identity text. Each of the three known
        /// master types copies its code and name into the parameter object, while a null selection
        /// or an unknown identity changes nothing. Each cast assumes the selected item matches its
        /// identity.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
            {
                return;
            }
            if (e.Identity.ToString() == "BranchMasterSC")
            {
                BranchMasterSC branchMasterSC = (BranchMasterSC)e.GridSelectedItem;
                ReportData.CBRANCHCODE = branchMasterSC.CBRANCHCODE;
                ReportData.CBRANCHNAME = branchMasterSC.CBRANCHNAME;
            }
            else if (e.Identity.ToString() == "FamilyMasterSC")
            {
                FamilyMasterSC familyMasterSC = (FamilyMasterSC)e.GridSelectedItem;
                ReportData.CFAMILYCODE = familyMasterSC.CFAMILYCODE;
                ReportData.CFAMILYNAME = familyMasterSC.CFAMILYNAME;
            }
            else if (e.Identity.ToString() == "GroupMasterSC")
            {
                GroupMasterSC groupMasterSC = (GroupMasterSC)e.GridSelectedItem;
                ReportData.CGROUPCODE = groupMasterSC.CGROUPCODE;
                ReportData.CGROUPNAME = groupMasterSC.CGROUPNAME;
            }

        }
        /// <summary>
        /// On failure the grid is emptied and the filters are unlocked, so the user can change them
        /// and refresh again.
        /// </summary>
        void _MISReportSrvClient_GetDataForDematRegCompleted(object sender, GetDataForDematRegCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.GridControl.ItemsSource = null;
                this.branchFamily1.IsEnabled = true;
                this.DtpFromDate.IsEnabled = true;
                this.DtpToDate.IsEnabled = true;
                return;
            }
            ListContainer listContainer;

            // The service result is a serialized ListContainer, and the register rows are taken
            // from its source at index 0.
            listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            ReportDematRegisterSCList = listContainer.GetSourceOfType<List<ReportDematRegisterSC>>(0);


            // The status and DP type columns are switched on only for the General variant; nothing
            // here hides them again.
            if (_CurrImportType == WindowType.ScreenDematRegGeneral)
            {
                GridControl.Columns["gridColumnStatus"].Visible = true;
                GridControl.Columns["gridColumnDpType"].Visible = true;
            }

            this.GridControl.ItemsSource = ReportDematRegisterSCList;
        }

        #endregion ServiceClient Methods

        #region IBaseControl functions
        /// <summary>
        /// The client is aborted before its handler is removed and the field is nulled, so a second
        /// call skips the client part. The search panel handler is detached on every call.
        /// </summary>
        public void Dispose()
        {
            if (serviceClient != null)
            {
                serviceClient.Abort();
                serviceClient.GetDataForDematRegCompleted -= _MISReportSrvClient_GetDataForDematRegCompleted;
                serviceClient = null;
            }
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
        }

        /// <summary>
        /// For General the window title key (1021) differs from the Excel title key (0961); the
        /// other three variants use the same key for both. Any other type returns an empty string.
        /// </summary>
        public string GetTitle()
        {
            string title = string.Empty;

            switch (_CurrImportType)
            {
                case WindowType.ScreenDematRegGeneral:
                    title = Data.LanguageDictionary["1021"];
                    break;
                case WindowType.ScreenDematRegExceptDebt:
                    title = Data.LanguageDictionary["0990"];
                    break;
                case WindowType.ScreenDematRegExceptEquity:
                    title = Data.LanguageDictionary["1019"];
                    break;
                case WindowType.ScreenDematRegRectified:
                    title = Data.LanguageDictionary["1050"];
                    break;
            }

            return title;
        }

        public Operations GetCRUDControl()
        {
            return operations1;
        }
        /// <summary>
        /// This screen has no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Only Refresh, Clear and Excel get handlers here; no preview function is assigned.
        /// </summary>
        public void IntializeCRUD()
        {
            operations1.RefreshFunc = new Func<bool>(operations1_RefreshClicked);
            operations1.ClearFunc = new Func<bool>(operations1_ClearClicked);
            operations1.ExcelFunc = new Func<bool>(operations1_ExcelClicked);
        }

        /// <summary>
        /// No control is given default focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        /// <summary>
        /// Export needs no extra parameters; the header is built inside the Excel handler instead.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion IBaseControl functions

    }
}
