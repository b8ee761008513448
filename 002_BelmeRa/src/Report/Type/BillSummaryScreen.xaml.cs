/*
 * Runs a bill-summary report screen whose window type, fixed in the constructor, decides which
 * criteria, grid columns, result grid and export header are used. A ReportBillSummaryParamSC
 * serves as the DataContext, and all criteria editors read and write that object. Refresh sends it
 * to the main report service. The completion handler fills either the fees-wise client grid or the
 * summary grid through ReportBillSummarySCList, whose setter also locks the criteria and toggles
 * the toolbar buttons. Fee-code and client-BOID editors filter lists cached in fields. When no
 * list is cached they start a service call, and its completion handler fills the cache, opens the
 * shared SearchPanel or writes the match into ReportData. SearchPanel_RowSearchedClicked uses the
 * identity string the panel was opened with to route each pick back to the right fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.MainReportRef;
using BelmeRa.MastersRef;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;
using AppControls;
using DevExpress.Data;

namespace BelmeRa.Report.Type
{
    public partial class BillSummaryScreen : BaseControl, IBaseControl
    {
        #region Initialise

        /// <summary>
        /// String table read once for the type from c007.c007.c005 over the given range. Every
        /// caption, message, format string and search-panel identity in this screen is taken from
        /// it by index.
        /// </summary>
        private static readonly string[] Texts = c007.c007.c005<string>(116092, 116114);
        /// <summary>
        /// Set once in the constructor. It drives the layout in IntializeReportCrietria, the grid
        /// filled by the report reply, the Excel header and GetTitle.
        /// </summary>
        private WindowType windowType;
        private MainReportSrvClient _MainReportSrvClient;
        private MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Cached main fee-code list, where null means not fetched yet. It is filled by the
        /// GetFeesCodeListBillSummary reply and cleared when the branch changes.
        /// </summary>
        private ComboBoxSource fessCodelist;
        /// <summary>
        /// Cached transaction fee-code list, filled by the same service reply when CFEESFLAG holds
        /// the transaction flag.
        /// </summary>
        private ComboBoxSource feesTranCodelist;
        /// <summary>
        /// Full client list from GetAllClientDet, fetched on the first BOID search click. Once it
        /// is set, BOID validation filters it locally instead of calling GetClientCode.
        /// </summary>
        private List<ClientDetailsSC> lcClientList;
        /// <summary>
        /// Working result of the local BOID filters in TxtBOID_Validate.
        /// </summary>
        private List<ClientDetailsSC> lcClientList1;
        /// <summary>
        /// Clients returned by GetClientCode for a typed BOID when no full list is cached. It is
        /// reset to null before each such call.
        /// </summary>
        private List<ClientDetailsSC> lcClientList2;
        /// <summary>
        /// Rows of the fees-wise report, shown in DgvReportBillSummaryClientView rather than the
        /// summary grid.
        /// </summary>
        private List<ReportClientBillTranFeeSummarySC> FinalReportHoldSCList;
        /// <summary>
        /// Firm number of the client last resolved by BOID validation or by the GetClientCode
        /// reply.
        /// </summary>
        private long NDPID;
        private CompanySC selectedLoginCompany;
        /// <summary>
        /// Last BOID text entered or picked. Validation pads or converts it before matching, so it
        /// may differ from what was typed.
        /// </summary>
        private string strCLIENTBOID = string.Empty;
        /// <summary>
        /// Passed to GetClientCode, and compared again in its reply to choose the wording of the
        /// not-found message.
        /// </summary>
        private string strSearchCriteria = Texts[48];
        /// <summary>
        /// Order matters here. ReportData must exist before IntializeReportCrietria, because the
        /// client-wise and fees-wise layouts write DHOLDINGDATE and SHOWVALUATION into it.
        /// </summary>
        public BillSummaryScreen(WindowType vWindowType)
        {
            InitializeComponent();
            // New criteria default to the current firm and to the start and end dates of the
            // current company.
            ReportData = new ReportBillSummaryParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
            this.windowType = vWindowType;
            this._MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this._MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // The report client's handlers are attached once here and detached in Dispose. The
            // masters-service handlers are attached per call instead.
            this._MainReportSrvClient.GetDataForBillSummaryReportCompleted += _MainReportSrvClient_GetDataForBillSummaryReportCompleted;
            this._MainReportSrvClient.GetFeesCodeListBillSummaryCompleted += _MainReportSrvClient_GetFeesCodeListBillSummaryCompleted;
            this.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            // The fees-wise client grid starts hidden; only the fees-wise layout shows it.
            DgvReportBillSummaryClientView.Visibility = Visibility.Collapsed;
            IntializeReportCrietria();
            ReportMyControlManager(true);
            // An empty list goes through the property setter's empty branch, so Excel and Print
            // start disabled and Zoom enabled.
            this.ReportBillSummarySCList = new List<ReportBillSummarySC>();
            
        }



        /// <summary>
        /// Typed view of the DataContext. The getter yields null if the DataContext holds another
        /// type, and after Dispose sets it to null.
        /// </summary>
        public ReportBillSummaryParamSC ReportData
        {
            get
            {
                return base.DataContext as ReportBillSummaryParamSC;
            }
            set
            {
                base.DataContext = value;
            }
        }

        /// <summary>
        /// The list lives only as the ItemsSource of DgvOpeningBalanceView, so the getter returns
        /// null if that source is not a List&lt;ReportBillSummarySC&gt;. The setter keeps the
        /// criteria and the toolbar in step with the result.
        /// </summary>
        public List<ReportBillSummarySC> ReportBillSummarySCList
        {
            get
            {
                return this.DgvOpeningBalanceView.ItemsSource as List<ReportBillSummarySC>;
            }
            set
            {
                this.DgvOpeningBalanceView.ItemsSource = value;
                if (value != null)
                {
                    // With rows, for example three, the criteria are locked, a tooltip is set, and
                    // Excel and Print are enabled while Zoom is disabled. Null or an empty list
                    // does the reverse so a new query can be entered.
                    if (value.Count > 0)
                    {
                        ReportMyControlManager(false);
                        ToolTipService.SetToolTip(this.DgvOpeningBalanceView, Texts[0]);
                        this.opnOperation.SetEnable(ButtonType.Excel, true);
                        this.opnOperation.SetEnable(ButtonType.Print, true);
                        this.opnOperation.SetEnable(ButtonType.Zoom, false);
                    }
                    else
                    {
                        ReportMyControlManager(true);
                        ToolTipService.SetToolTip(this.DgvOpeningBalanceView, string.Empty);
                        this.opnOperation.SetEnable(ButtonType.Excel, false);
                        this.opnOperation.SetEnable(ButtonType.Print, false);
                        this.opnOperation.SetEnable(ButtonType.Zoom, true);
                    }
                }
                else
                {
                    ReportMyControlManager(true);
                    ToolTipService.SetToolTip(this.DgvOpeningBalanceView, string.Empty);
                    this.opnOperation.SetEnable(ButtonType.Excel, false);
                    this.opnOperation.SetEnable(ButtonType.Print, false);
                    this.opnOperation.SetEnable(ButtonType.Zoom, true);
                }
            }
        }
        #endregion

        #region New Events

        /// <summary>
        /// This function used to Enable or Disable All Criteria Control 
        /// </summary>
        /// <param name="IsEnabled">IsEnabled</param>
        private void ReportMyControlManager(bool IsEnabled)
        {
            // The controls handled by MyControlManager and the ReportCriteria editor are switched
            // together, so no criterion can change while results are shown.
            MyControlManager.IsEnabled(this, Texts[1], IsEnabled);
            ReportCriteria.IsEditable = IsEnabled;
        }

        /// <summary>
        /// This function Called when Refresh Button Button Click from CRUD
        /// </summary>
        /// <returns>Status Generation</returns>
        private bool DoOnPopulateClick()
        {
            // IsLoading stays on until _MainReportSrvClient_GetDataForBillSummaryReportCompleted
            // clears it. This method returns true as soon as the request is sent, not when data
            // arrives.
            IsLoading = true;
            // The window type travels with the criteria, and the reply is decoded according to the
            // same window type.
            _MainReportSrvClient.GetDataForBillSummaryReportAsync(ReportData, this.windowType);
            return true;
        }
        private bool ClearControl()
        {
            // Going through the property runs the setter's empty branch, which re-enables the
            // criteria and disables Excel and Print.
            ReportBillSummarySCList = new List<ReportBillSummarySC>();
            // The fees-wise grid is not behind ReportBillSummarySCList, so it has to be emptied
            // separately.
            DgvReportBillSummaryClientView.ItemsSource = null;
            // These three labels hold the client-wise totals written by the report reply.
            PART59.Content = null;
            PART60.Content = null;
            PART61.Content = null;
            ReportMyControlManager(true);
            // The branch selection and both fee-code editors are cleared too, so the next query
            // starts from a blank filter.
            ReportCriteria.ClearBranch();
            LNCSDLMainFeesCodeSummaryReport.Text = null;
            CNCSDLMainFeesCodeSummaryReport.Text = null;
            opnOperation.SetEnable(ButtonType.Excel, false);
            opnOperation.SetEnable(ButtonType.Print, false);
            opnOperation.SetEnable(ButtonType.Zoom, true);
            // Focus returns to CmbDp when the company is multi-DP, and to the holding-date control
            // otherwise.
            SetFocus(DefaultFocusableControl);
            return true;
        }

        
        /// <summary>
        /// Builds a multi-line header from table strings: a caption for the window type with both
        /// dates as dd/MM/yyyy, the row count, the criterion value and the current firm's NDPID. It
        /// then exports DgvReportBillSummaryPeriodView.
        /// </summary>
        private bool ExportToExcel()
        {
            string paytoName = string.Empty;
            // Any window type without a case leaves the caption empty, and the header is still
            // built.
            switch (windowType)
            {
                case WindowType.BillSummaryTransactionwise:
                    paytoName = Texts[4];
                    break;
                case WindowType.BillSummaryDatewise:
                    paytoName = Texts[2];
                    break;
                case WindowType.BillSummaryFamilywise:
                    paytoName = Texts[3];
                    break;
                case WindowType.BillSummaryClientwise:
                    paytoName = Texts[5];
                    break;
                case WindowType.BillSummaryFeeswise:
                    paytoName = Texts[6];
                    break;
                default:
                    break;
            }
            StringBuilder reportHeaderText = new StringBuilder
                    (string.Format(Texts[7], paytoName, ReportData.DFROMDATE.ToString("dd/MM/yyyy"), ReportData.DTODATE.ToString("dd/MM/yyyy"), Environment.NewLine));
            // The row count comes from ReportBillSummarySCList, the summary grid's list, whichever
            // grid is on screen.
            reportHeaderText.Append(string.Format(Texts[8], ReportBillSummarySCList.Count, Environment.NewLine));

            // The criterion shown depends on the window type: the main fee code for
            // transaction-wise, the family code for family-wise and the branch name for the rest.
            // In all three cases a fallback text replaces it when ReportCriteria.Branch is null.
            if (windowType == WindowType.BillSummaryTransactionwise)
            {
                reportHeaderText.Append(string.Format(Texts[9], paytoName.Replace(Texts[10], Texts[11]), (ReportCriteria.Branch != null) ? ReportData.CFEESMAINCODE : Texts[12], Environment.NewLine));
            }
            else if (windowType == WindowType.BillSummaryFamilywise)
            {
                reportHeaderText.Append(string.Format(Texts[9], paytoName.Replace(Texts[10], Texts[11]), (ReportCriteria.Branch != null) ? ReportData.CFROMFAMILYCODE : Texts[13], Environment.NewLine));
            }
            else
            {
                reportHeaderText.Append(string.Format(Texts[9], paytoName.Replace(Texts[10], Texts[11]), (ReportCriteria.Branch != null) ? ReportData.CBRANCHNAME : Texts[14], Environment.NewLine));
            }
            // Data.Companies must contain the report's firm number, because NDPID is read from the
            // FirstOrDefault result with no null check.
            reportHeaderText.Append(string.Format(Texts[15],
                Data.Companies.Where(c => c.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            // The header is attached to the view just before export, so each export reflects the
            // current dates and criteria.
            this.DgvReportBillSummaryPeriodView.CustomReportHeader = reportHeaderText.ToString();
            this.DgvReportBillSummaryPeriodView.ExportToExcel(true);
            return true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the search panel over client details under identity Texts[16].
        /// SearchPanel_RowSearchedClicked uses that identity to copy the picked BOID and name into
        /// ReportData and the BOID editor.
        /// </summary>
        private void Initialise(IList SrcList)
        {
            SearchPanel.Initialize(SrcList, Texts[16]);
            SearchPanel.ShowSearchPanel();
            // Focus goes to the grid so the user can pick at once.
            SearchPanel.GridControl.Focus();
        }

        /// <summary>
        /// This Function used to Initialise Reports CriteriaBarControl
        /// </summary>
        private void IntializeReportCrietria()
        {
            // Both summary layouts are hidden first, and only the fees-wise branch makes them
            // visible again.
            ReportSumDetailPeriodLayout.Visibility = Visibility.Collapsed;
            ReportSumDetailFamilyLayout.Visibility = Visibility.Collapsed;

            // Date-wise layout: no holding date, totals, fee-code container or valuation, and all
            // client, bill and fee columns are hidden.
            if (windowType == WindowType.BillSummaryDatewise)
            {
                this.lblClientORFamilyNameCriteria.Header = Texts[17];
                this.lcHoldingDate.Visibility = Visibility.Collapsed;
                this.lcTotals.Visibility = Visibility.Collapsed;
                this.lcContainerClientFeesCode.Visibility = Visibility.Collapsed;
                this.lcValuation.Visibility = Visibility.Collapsed;

                colClientBoid.Visible = false;
                colClientBoid.ShowInColumnChooser = false;
                colClientName.Visible = false;
                colClientName.ShowInColumnChooser = false;
                colBillNumber.Visible = false;
                colFeesDescription.Visible = false;
                colFeesDescription.ShowInColumnChooser = false;
                colFamily.Visible = false;
                colCdslAmount.Visible = false;
                colTotalValuation.Visible = false;
                colDifference.Visible = false;
            }
            else if (windowType == WindowType.BillSummaryFamilywise)
            {
                this.lblClientORFamilyNameCriteria.Header = Texts[18];
                this.lcHoldingDate.Visibility = Visibility.Collapsed;
                this.lcTotals.Visibility = Visibility.Collapsed;
                this.ReportCriteria.IsBranchVisible = Visibility.Collapsed;
                this.ReportCriteria.IsFromFamilyVisible = Visibility.Visible;
                this.lcContainerClientFeesCode.Visibility = Visibility.Collapsed;
                this.lcValuation.Visibility = Visibility.Collapsed;

                colClientBoid.Visible = false;
                colClientBoid.ShowInColumnChooser = false;
                colClientName.Visible = false;
                colClientName.ShowInColumnChooser = false;
                colBillNumber.Visible = false;
                colBillDate.Visible = false;
                colFeesDescription.Visible = false;
                colFeesDescription.ShowInColumnChooser = false;
                colCdslAmount.Visible = false;
                colTotalValuation.Visible = false;
                colDifference.Visible = false;
            }
            else if (windowType == WindowType.BillSummaryTransactionwise)
            {
                this.lcHoldingDate.Visibility = Visibility.Collapsed;
                this.lcTotals.Visibility = Visibility.Collapsed;
                this.ReportCriteria.Visibility = Visibility.Collapsed;
                this.lcContainerClientFeesCode.Visibility = Visibility.Visible;
                this.lcValuation.Visibility = Visibility.Collapsed;

                colClientBoid.Visible = false;
                colClientBoid.ShowInColumnChooser = false;
                colClientName.Visible = false;
                colClientName.ShowInColumnChooser = false;
                colFamily.Visible = false;
                colBillNumber.Visible = false;
                colBillDate.Visible = false;
                this.lblClientORFamilyNameCriteria.Visibility = Visibility.Collapsed;
                colCdslAmount.Visible = false;
                colTotalValuation.Visible = false;
                colDifference.Visible = false;
            }
            else if (windowType == WindowType.BillSummaryClientwise)
            {
                this.lblClientORFamilyNameCriteria.Header = Texts[17];
                this.lcContainerClientFeesCode.Visibility = Visibility.Collapsed;
                this.lcValuation.Visibility = Visibility.Visible;

                colFeesDescription.Visible = false;
                colFeesDescription.ShowInColumnChooser = false;
                colFamily.Visible = false;
                colBillAmount.Header = Texts[49];
                colCdslAmount.Visible = true;
                colTotalValuation.Visible = false;

                // The holding date defaults to the market date. Valuation starts off, and the date
                // range stays disabled until chkValuation_EditValueChanged enables it.
                ReportData.DHOLDINGDATE = ReportData.DMARKETDATE;
                ReportData.SHOWVALUATION = false;
                DateFrom.IsEnabled = false;
                DateTo.IsEnabled = false;
            }
            else if (windowType == WindowType.BillSummaryFeeswise)
            {
                // Fees-wise layout swaps the summary grid for the client grid and shows both
                // summary layouts along with the fee-code container.
                DgvOpeningBalanceView.Visibility = Visibility.Collapsed;
                DgvReportBillSummaryClientView.Visibility = Visibility.Visible;
                this.lblClientORFamilyNameCriteria.Header = Texts[17];
                this.lcHoldingDate.Visibility = Visibility.Collapsed;
                this.lcTotals.Visibility = Visibility.Collapsed;
                this.ReportCriteria.Visibility = Visibility.Visible;
                this.lcContainerClientFeesCode.Visibility = Visibility.Visible;
                this.lcValuation.Visibility = Visibility.Collapsed;
                ReportSumDetailPeriodLayout.Visibility = Visibility.Visible;
                ReportSumDetailFamilyLayout.Visibility = Visibility.Visible;

                colFeesDescription.Visible = false;
                colFeesDescription.ShowInColumnChooser = false;
                colFamily.Visible = false;
                colBillAmount.Header = Texts[49];
                colCdslAmount.Visible = true;
                colTotalValuation.Visible = false;
                colDifference.Visible = false;

                // Same valuation defaults as client-wise. The valuation container is hidden here,
                // so the dates remain disabled.
                ReportData.DHOLDINGDATE = ReportData.DMARKETDATE;
                ReportData.SHOWVALUATION = false;
                DateFrom.IsEnabled = false;
                DateTo.IsEnabled = false;
            }
        }

        /// <summary>
        /// Opens the search panel over fee codes. The identity string tells
        /// SearchPanel_RowSearchedClicked which fee fields to fill. Unlike Initialise, it does not
        /// move focus into the grid.
        /// </summary>
        private void ReportSummerySearchInitialise(List<ComboBoxData> listCollection, string FeesCodeType)
        {
            SearchPanel.Initialize(listCollection, FeesCodeType);
            SearchPanel.ShowSearchPanel();
        }
        #endregion

        #region DataGrid Events

        private void DgvOpeningBalanceView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // The focused row is used rather than the event arguments; nothing opens when no row
            // is focused.
            ReportBillSummarySC row = this.DgvOpeningBalanceView.GetFocusedRow() as ReportBillSummarySC;

            if (row != null)
            {

                // The zoom dialog gets the bill number as a string and the row's own transaction
                // period in place of the report's dates.
                BelmeRa.Masters.Client.BillZoom zoom = new BelmeRa.Masters.Client.BillZoom(new BillZoomSC
                {
                    NFIRMNUMBER = ReportData.NFIRMNUMBER,
                    CBILLNO = Convert.ToString(row.NBILLNUMBER),
                    DBILLDATE = row.DBILLDATE,
                    CCLIENTBOID = row.CCLIENTBOID,
                     DFROMDATE =  row.DSTARTTRANSACTIONDATE,
                    DTODATE = row.DENDTRANSACTIONDATE,
                    CCLIENTNAME =row.CCLIENTNAME
                });
                // Shown modally, so the screen waits until the zoom is closed.
                zoom.ShowDialog();
            }
        }

        #endregion

        #region Button Events

        /// <summary>
        /// This is an EventHandler for Selecting or Searching any records based on given FeesCode.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">RowSearchedArgs e</param>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            // Picks are routed by the identity passed when the panel opened: Texts[21] for main
            // fee codes, Texts[16] for clients and Texts[23] for transaction fee codes. A null
            // selection leaves ReportData unchanged.
            if (Convert.ToString(e.Identity) == Texts[21])
            {
                if (e.GridSelectedItem != null)
                {
                    ComboBoxData SelectedFeesCode = e.GridSelectedItem as ComboBoxData;
                    if (SelectedFeesCode != null)
                    {
                        ReportData.CFEESDESCRIPTION = SelectedFeesCode.DisplayMember;
                        // Both the description and the code come from the picked item, so the two
                        // stay consistent.
                        ReportData.CFEESMAINCODE = SelectedFeesCode.CValueMember;
                    }
                }
            }

            if (Convert.ToString(e.Identity) == Texts[16])
            {
                if (e.GridSelectedItem != null)
                {
                    ClientDetailsSC Selecteditem = (ClientDetailsSC)e.GridSelectedItem;
                    ReportData.CCLIENTBOID = Selecteditem.CCLIENTBOID;
                    ReportData.CCLIENTNAME = Selecteditem.CCLIENTNAME;
                    GDBOIDMaster.Text = Selecteditem.CCLIENTBOID;
                    // strCLIENTBOID follows the editor text, so later validation starts from the
                    // picked BOID.
                    strCLIENTBOID = GDBOIDMaster.Text;
                }
            }

            if (Convert.ToString(e.Identity) == Texts[23])
            {
                if (e.GridSelectedItem != null)
                {
                    ComboBoxData SelectedFeesCode = e.GridSelectedItem as ComboBoxData;
                    if (SelectedFeesCode != null)
                    {
                         ReportData.CTRANFEESDESCRIPTION = SelectedFeesCode.DisplayMember;
                         // CValueMember must be numeric text within Int16 range; for example, "12"
                         // gives 12. Other text makes Convert.ToInt16 throw.
                         ReportData.NFEESCODE =  Convert.ToInt16(SelectedFeesCode.CValueMember);
                    }
                }
            }
        }

        /// <summary>
        /// This is an EventHandler for Searching fees code.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">SimpleSearchEditArgs e</param>
        private void TxtFeesCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // CFEESFLAG is set before any request because the reply handler reads it to decide
            // which cache to fill and which fields to write. It is the only link between the
            // request and the editor that made it.
            ReportData.CFEESFLAG = Texts[24];
            // The sender's name tells the transaction fee editor apart from the main fee editor,
            // since both share this handler.
            if (((MySimpleSearchEdit)sender).Name == Texts[25])
            {
                ReportData.CFEESFLAG = Texts[26];

                // The first click fetches with user state true, so the reply caches the list and
                // opens the panel. Later clicks reuse the cached list without a service call.
                if (feesTranCodelist == null)
                {
                    IsLoading = true;
                    this._MainReportSrvClient.GetFeesCodeListBillSummaryAsync(ReportData, true);
                }
                else
                {
                    ReportSummerySearchInitialise(feesTranCodelist, Texts[23]);
                }
            }
            else
            {
                if (fessCodelist == null)
                {
                    IsLoading = true;
                    this._MainReportSrvClient.GetFeesCodeListBillSummaryAsync(ReportData, true);
                }
                else
                {
                    ReportSummerySearchInitialise(fessCodelist, Texts[21]);
                }
            }
        }

        /// <summary>
        /// This is an EventHandler for the validation FeesCode.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">ValidationEventArgs e</param>
        private void TxtFeesCode_Validate(object sender, ValidationEventArgs e)
        {
            // Only typed text triggers a lookup; values set by code or by a panel pick skip
            // validation here.
            if (e.Value != null)
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    ReportData.CFEESFLAG = Texts[24];
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        // With the list cached, the typed code is matched against CValueMember.
                        // Two or more matches open the panel, one match fills the description, and
                        // none marks the editor invalid with Texts[27].
                        if (fessCodelist != null)
                        {
                            List<ComboBoxData> CollectionSource = fessCodelist.Where(c => c.CValueMember == Convert.ToString(e.Value)).ToList();

                            if (CollectionSource != null)
                            {
                                if (CollectionSource.Count > 1)
                                {
                                    ReportSummerySearchInitialise(CollectionSource, Texts[21]);
                                    // Returning leaves the editor valid while the user picks one
                                    // of the duplicates.
                                    return;
                                }
                                else if (CollectionSource != null && CollectionSource.Count == 1)
                                {
                                    // Only the description is written here; this branch does not
                                    // assign CFEESMAINCODE.
                                    ReportData.CFEESDESCRIPTION = CollectionSource[0].DisplayMember;
                                }
                                else
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = Texts[27];
                                }
                            }
                        }
                        else
                        {
                            // No cached list yet, so the reply validates the typed code: user
                            // state false makes the handler check the match count instead of only
                            // opening the panel. The list is not cached on this path.
                            IsLoading = true;
                            ReportData.CFEESFLAG = Texts[24];
                            this._MainReportSrvClient.GetFeesCodeListBillSummaryAsync(ReportData, false);
                        }
                    }
                }
            }
        }

        private void TxtTranFeesCode_Validate(object sender, ValidationEventArgs e)
        {

            if (e.Value != null)
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    // Marks the request as a transaction fee-code lookup before either local
                    // matching or the service call.
                    ReportData.CFEESFLAG = Texts[26];
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        if (feesTranCodelist != null)
                        {
                            // Same match rules as the main fee code: several matches open the
                            // panel, one fills the fields, none is invalid.
                            List<ComboBoxData> CollectionSource = feesTranCodelist.Where(c => c.CValueMember == Convert.ToString(e.Value)).ToList();

                            if (CollectionSource != null)
                            {
                                if (CollectionSource.Count > 1)
                                {
                                    ReportSummerySearchInitialise(CollectionSource, Texts[23]);
                                    return;
                                }
                                else if (CollectionSource.Count == 1)
                                {
                                    // The typed text becomes NFEESCODE, so it must be numeric
                                    // within Int16 range.
                                    ReportData.NFEESCODE = Convert.ToInt16(e.Value);
                                    ReportData.CTRANFEESDESCRIPTION = CollectionSource[0].DisplayMember;
                                }
                                else
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = Texts[27];
                                }
                            }


                        }
                        else
                        {
                            // The reply checks the typed code against the freshly fetched list and
                            // does not keep that list.
                            IsLoading = true;
                            ReportData.CFEESFLAG = Texts[26];
                            this._MainReportSrvClient.GetFeesCodeListBillSummaryAsync(ReportData, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This EventHandler for changing the Fees codes with respect to FeesType.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">ReportCriteriaChangedArg e</param>
        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // A branch change drops the cached main fee-code list, so the next search or
            // validation fetches codes for the new branch. The transaction fee-code cache is kept.
            if (e.Property == PropertyName.Branch)
            {
                this.fessCodelist = null;
                ReportData.CFEESDESCRIPTION = string.Empty;
                ReportData.CFEESDESCRIPTION = string.Empty;
            }
        }
        /// <summary>
        /// A null value is ignored. True turns on SHOWVALUATION, enables the date range and shows
        /// the total valuation column, and false reverses all three.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if(e.NewValue != null)
            {
                if((bool)e.NewValue)
                {
                    ReportData.SHOWVALUATION = true;
                    DateFrom.IsEnabled = true;
                    DateTo.IsEnabled = true;
                    colTotalValuation.Visible = true;
                }    
                else
                {
                    ReportData.SHOWVALUATION = false;
                    DateFrom.IsEnabled = false;
                    DateTo.IsEnabled = false;
                    colTotalValuation.Visible = false;
                }
            }
        }
        /// <summary>
        /// This is an EventHandler for Opening the SearchPanel, when click on BoId SearchControl.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">SimpleSearchEditArgs e</param>
        private void TxtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The full client list is fetched only once. The completion handler is attached per
            // call and detaches itself, so each fetch runs it a single time.
            if (this.lcClientList == null)
            {
                _MastersSrvClient.GetAllClientDetCompleted += lcClientList_GetAllClientDetCompleted;
                // Multi-DP companies ask for firm 0 instead of the current firm number.
                _MastersSrvClient.GetAllClientDetAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, Texts[28]);
                IsLoading = true;
            }
            else
            {
                Initialise(this.lcClientList);
            }

        }

        private void TxtBOID_Validate(object sender, ValidationEventArgs e)
        {

            // An empty BOID on lost focus sends focus back to the editor.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    GDBOIDMaster.Focus();
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Lookups run only for typed text, value changes and Enter.
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput ||
                        e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging ||
                        e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
                    {
                        strCLIENTBOID = Convert.ToString(e.Value);
                        if (string.IsNullOrWhiteSpace(strCLIENTBOID))
                        {
                            e.IsValid = true;
                        }
                        else if (!string.IsNullOrWhiteSpace(strCLIENTBOID))
                        {
                            // With no cached list, the BOID is resolved on the server. Removing
                            // the handler before adding it keeps at most one subscription however
                            // often validation runs.
                            if (this.lcClientList == null)
                            {
                                this.lcClientList2 = null;
                                _MastersSrvClient.GetClientCodeCompleted -= Master_GetClientCodeCompleted;
                                _MastersSrvClient.GetClientCodeCompleted += Master_GetClientCodeCompleted;
                                _MastersSrvClient.GetClientCodeAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, strCLIENTBOID, strSearchCriteria, null);
                                IsLoading = true;
                            }
                            else
                            {

                                // Multi-DP short codes are compared with the last eight characters
                                // of each BOID. For example, "123" is padded to "00000123" and
                                // matches a BOID whose characters from index 8 are "00000123",
                                // after right-padding the BOID to 16.
                                if ((strCLIENTBOID.Trim().Length < 8) & Company.IsMultiDP && (!string.IsNullOrWhiteSpace(strCLIENTBOID)))
                                {
                                    //Client is String
                                    strCLIENTBOID = strCLIENTBOID.PadLeft(8, '0');
                                   lcClientList1 = this.lcClientList.Where(c => string.Compare(c.CCLIENTBOID.PadRight(16, ' ').Substring(8), strCLIENTBOID, StringComparison.Ordinal) == 0).ToList();
                                    // No match clears the client and marks the editor invalid.
                                    // Several matches open the panel and leave it valid. One match
                                    // replaces strCLIENTBOID with that client's full BOID, so the
                                    // full comparison below finds it.
                                    if (lcClientList1.Count == 0)
                                    {
                                        lcClientList1 = this.lcClientList.ToList();
                                        e.ErrorContent = Texts[31] + strCLIENTBOID;
                                        e.IsValid = false;
                                        ReportData.CCLIENTBOID = null;
                                        ReportData.CCLIENTNAME = null;
                                        GDBOIDMaster.Text = null;
                                        SetFocus(GDBOIDMaster);
                                        return;
                                    }
                                    else if (lcClientList1.Count > 1)
                                    {
                                        Initialise(lcClientList1);
                                        e.IsValid = true;
                                        return;
                                    }
                                    else if (lcClientList1.Count == 1)
                                    {
                                       strCLIENTBOID = lcClientList1.First().CCLIENTBOID;
                                        ReportData.CCLIENTBOID = lcClientList1.First().CCLIENTBOID;
                                        ReportData.CCLIENTNAME = lcClientList1.First().CCLIENTNAME;
                                        NDPID = lcClientList1.First().NFIRMNUMBER;
                                        e.IsValid = true;
                                    }
                                }

                                // Values shorter than 16 characters pass through
                                // AppHelpers.ConvertToBOID before the full comparison.
                                if (strCLIENTBOID.Length < 16)
                                {
                                    strCLIENTBOID = AppHelpers.ConvertToBOID(strCLIENTBOID);
                                }

                                //Client id is Int
                                lcClientList1 = this.lcClientList.Where(c => string.Compare(c.CCLIENTBOID.PadRight(16, ' '), strCLIENTBOID, StringComparison.Ordinal) == 0).ToList();

                                // The full 16-character comparison must find exactly one client.
                                // Zero or several matches clear the client fields and keep focus
                                // on the editor.
                                if (lcClientList1.Count != 1)
                                {
                                    
                                    e.ErrorContent = Texts[31] + strCLIENTBOID;
                                    ReportData.CCLIENTBOID = null;
                                    ReportData.CCLIENTNAME = null;
                                    e.IsValid = false;
                                    ReportData.CCLIENTBOID = null;
                                    ReportData.CCLIENTNAME = null;
                                    GDBOIDMaster.Text = null;
                                    SetFocus(GDBOIDMaster);
                                }
                                else
                                {
                                    CompanySC selectedCompany = null;
                                    // The five characters starting at index 3 of the BOID are
                                    // parsed as an integer and matched to a company's NDPID; for
                                    // example, "01234" there matches NDPID 1234. Those characters
                                    // must be digits for Convert.ToInt32.
                                    selectedCompany = Data.Companies.Where(cmp => cmp.NDPID == Convert.ToInt32(strCLIENTBOID.Substring(3, 5))).FirstOrDefault();

                                    if (selectedCompany == null)
                                    {
                                        // A BOID whose embedded DP id matches no known company is
                                        // rejected even though the client itself was found.
                                        e.ErrorContent = Texts[32];
                                        e.IsValid = false;
                                        ReportData.CCLIENTBOID = null;
                                        ReportData.CCLIENTNAME = null;
                                        GDBOIDMaster.Text = null;
                                        SetFocus(GDBOIDMaster);
                                    }
                                    else
                                    {
                                        e.IsValid = true;
                                        GDBOIDMaster.Text = strCLIENTBOID;
                                        // NDPID takes the matched company's firm number. Single
                                        // then needs exactly one company with that firm number.
                                        NDPID = selectedCompany.NFIRMNUMBER;
                                        ReportData.CCLIENTBOID = lcClientList1.First().CCLIENTBOID;
                                       ReportData.CCLIENTNAME = lcClientList1.First().CCLIENTNAME;
                                        selectedLoginCompany = Data.Companies.Single(cmp => cmp.NFIRMNUMBER == NDPID);
                                    }
                                }
                            }
                        }
                        else
                        {
                            e.IsValid = true;
                        }
                    }
                }
            }
        }
        #endregion

        #region WCF EventHandlers

        /// <summary>
        /// This is an Asynchronous EventHandler getting Report Result by calling
        /// the GetDataForBillSummaryReport Function from MainReport service
        /// </summary>
        /// <param name="sender">Operation sender</param>
        /// <param name="e">GetDataForBillSummaryReportCompletedEventArgs e</param>
        private void _MainReportSrvClient_GetDataForBillSummaryReportCompleted(object sender, GetDataForBillSummaryReportCompletedEventArgs e)
        {
            // Loading is cleared first, so the busy state ends on both success and error.
            IsLoading = false;
            if (e.Error != null)
            {
                // On error the toolbar goes back to the no-results state, with Excel and Print off
                // and Zoom on.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.opnOperation.SetEnable(ButtonType.Excel, false);
                this.opnOperation.SetEnable(ButtonType.Print, false);
                this.opnOperation.SetEnable(ButtonType.Zoom, true);
            }
            else
            {
                if(windowType == WindowType.BillSummaryFeeswise)
                {
                    // The reply is decompressed into a ListContainer, and its first entry holds
                    // the rows. A null container leaves an empty list in the grid.
                    ListContainer Source = Decompressor.DeSerialize<ListContainer>(e.Result);
                     FinalReportHoldSCList = new List<ReportClientBillTranFeeSummarySC>();
                    if (Source != null)
                    {
                        FinalReportHoldSCList =  Source.GetSourceOfType<List<ReportClientBillTranFeeSummarySC>>(0);
                    }
                    // This path sets the client grid directly, so the ReportBillSummarySCList
                    // setter and its criteria and button toggling are not run.
                    this.DgvReportBillSummaryClientView.ItemsSource = FinalReportHoldSCList;
                }
                else
                {
                    ListContainer Source = Decompressor.DeSerialize<ListContainer>(e.Result);
                    // A null container becomes an empty list, which the setter treats as no
                    // results.
                    ReportBillSummarySCList = Source != null ? Source.GetSourceOfType<List<ReportBillSummarySC>>(0) : new List<ReportBillSummarySC>();

                    if (ReportBillSummarySCList != null)
                    {
                        // Client-wise totals are bill amount, CDSL amount and their difference.
                        // For example, bills of 100 and 50 with CDSL of 30 and 20 give 150, 50 and
                        // 100.
                        if (windowType == WindowType.BillSummaryClientwise)
                        {
                            PART59.Content = string.Format(Texts[33], ReportBillSummarySCList.Sum(c => c.NBILLAMOUNT));
                            PART60.Content = string.Format(Texts[33], ReportBillSummarySCList.Sum(c => c.NCDSLAMOUNT));
                           PART61.Content = string.Format(Texts[33], ReportBillSummarySCList.Sum(c => c.NBILLAMOUNT) - ReportBillSummarySCList.Sum(c => c.NCDSLAMOUNT));
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// This is an Asynchronous EventHandler getting Report Result by calling
        /// the GetFeesCodeListBillSummary Function from MainReport service
        /// </summary>
        /// <param name="sender">Operation sender</param>
        /// <param name="e">GetFeesCodeListBillSummaryCompletedEventArgs e</param>
        private void _MainReportSrvClient_GetFeesCodeListBillSummaryCompleted(object sender, GetFeesCodeListBillSummaryCompletedEventArgs e)
        {
            // Cleared before any branching, so an error reply also ends the busy state.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {

                ListContainer Source = Decompressor.DeSerialize<ListContainer>(e.Result);

                // CFEESFLAG, set by the editor that made the request, chooses the main or
                // transaction branch. User state true is the search-click path that caches the
                // list and opens the panel. False is the validation path, which only checks the
                // match count.
                if (ReportData.CFEESFLAG == Texts[24])
                {
                    if (Convert.ToBoolean(e.UserState))
                    {
                        fessCodelist = Source.GetSourceOfType<ComboBoxSource>(0);
                        ReportSummerySearchInitialise(fessCodelist, Texts[21]);
                    }
                    else
                    {
                        // Validation path: several codes open the panel, one fills the
                        // description, and none clears the fee fields and shows Texts[34].
                        ComboBoxSource combo = Source != null ? Source.GetSourceOfType<ComboBoxSource>(0) : null;
                        if (combo != null && combo.Count > 1)
                        {
                            ReportSummerySearchInitialise(combo, Texts[21]);
                        }
                        else
                        {
                            if (combo != null && combo.Count == 1)
                            {
                                ReportData.CFEESDESCRIPTION = combo[0].DisplayMember;
                            }
                            else
                            {
                                ReportData.CFEESDESCRIPTION = string.Empty;
                                ReportData.CFEESMAINCODE = string.Empty;
                                ShowInformation(Texts[34]);
                            }
                        }
                    }
                }

                // The same rules apply to transaction fee codes, except that an unmatched code
                // resets NFEESCODE to 0.
                if (ReportData.CFEESFLAG == Texts[26])
                {
                    if (Convert.ToBoolean(e.UserState))
                    {
                        feesTranCodelist = Source.GetSourceOfType<ComboBoxSource>(0);
                        ReportSummerySearchInitialise(feesTranCodelist, Texts[23]);
                    }
                    else
                    {
                        ComboBoxSource combo = Source.GetSourceOfType<ComboBoxSource>(0);
                        if (combo != null && combo.Count > 1)
                        {
                            ReportSummerySearchInitialise(combo, Texts[23]);
                        }
                        else
                        {
                            if (combo != null && combo.Count == 1)
                            {
                                ReportData.CTRANFEESDESCRIPTION = combo[0].DisplayMember;
                            }
                            else
                            {
                                ReportData.CTRANFEESDESCRIPTION = string.Empty;
                                ReportData.NFEESCODE = 0;
                                ShowInformation(Texts[34]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is an Asynchronous EventHandler getting Clients
        /// from given Branch by calling the GetAllClientDet function from Masters service
        /// </summary>
        /// <param name="sender">Operation sender</param>
        /// <param name="e">GetAllClientDetCompletedEventArgs e</param>
        private void lcClientList_GetAllClientDetCompleted(object sender, GetAllClientDetCompletedEventArgs e)
        {
            // The handler detaches itself first, so the next search click attaches it afresh.
            _MastersSrvClient.GetAllClientDetCompleted -= lcClientList_GetAllClientDetCompleted;
            IsLoading = false;
            ListContainer Source = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                this.GDBOIDMaster.Focus();
                return;
            }
            else
            {
                // A null payload means no clients: the typed BOID appears in the message and the
                // client fields are cleared.
                Source = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (Source == null)
                {
                    ShowInformation(Texts[35] + GDBOIDMaster.Text);
                    IsLoading = false;
                    ReportData.CCLIENTBOID = null;
                    ReportData.CCLIENTNAME = null;
                    GDBOIDMaster.Text = string.Empty;
                    this.GDBOIDMaster.Focus();
                    return;
                }
                // The list is cached for later searches and local validation, and the panel opens
                // over it.
                this.lcClientList = Source.GetSourceOfType<List<ClientDetailsSC>>(0);
                this.Initialise(this.lcClientList);
            }


        }

        /// <summary>
        /// This is an Asynchronous EventHandler getting Clients
        /// with their ClientId by calling the GetClientCode Function from Masters service
        /// </summary>
        /// <param name="sender">Operation sender</param>
        /// <param name="e">GetClientCodeCompletedEventArgs e</param>
        private void Master_GetClientCodeCompleted(object sender, GetClientCodeCompletedEventArgs e)
        {
            // The handler is unsubscribed before anything else, and TxtBOID_Validate keeps at most
            // one subscription, so a reply runs it once; replies to calls made meanwhile go unhandled.
            _MastersSrvClient.GetClientCodeCompleted -= Master_GetClientCodeCompleted;
            // Both the error path and the success path end the busy state.
            IsLoading = false;
            ListContainer Source = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                ReportData.CCLIENTBOID = null;
                ReportData.CCLIENTNAME = null;
                this.GDBOIDMaster.Focus();
                return;
            }
            else
            {
                Source = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (Source == null)
                {
                    // The not-found message inserts a phrase chosen by comparing strSearchCriteria
                    // with two table entries, then appends the typed BOID.
                    ShowInformation(Texts[36] +
                                                (strSearchCriteria == Texts[37] ? Texts[38] :
                                                strSearchCriteria == Texts[39] ? Texts[40] : Texts[41]) +
                                                GDBOIDMaster.Text);
                    IsLoading = false;
                    ReportData.CCLIENTBOID = null;
                    ReportData.CCLIENTNAME = null;
                    // The editor text is reset to Texts[28], the same value passed as the second
                    // argument of GetAllClientDetAsync.
                    GDBOIDMaster.Text = Texts[28];
                    this.GDBOIDMaster.Focus();
                    return;
                }
                this.lcClientList2 = Source.GetSourceOfType<List<ClientDetailsSC>>(0);
                // Several matches open the panel under the client identity, so the pick is written
                // back by SearchPanel_RowSearchedClicked.
                if (this.lcClientList2.Count() > 1)
                {
                    SearchPanel.Initialize(this.lcClientList2, Texts[16]);
                    SearchPanel.ShowSearchPanel();
                    return;
                }
                // With a single match, the editor, strCLIENTBOID, NDPID and ReportData all take
                // that client's values.
                GDBOIDMaster.Text = this.lcClientList2.FirstOrDefault().CCLIENTBOID;
                strCLIENTBOID = this.lcClientList2.FirstOrDefault().CCLIENTBOID;
                NDPID = this.lcClientList2.FirstOrDefault().NFIRMNUMBER;
                ReportData.CCLIENTBOID = this.lcClientList2.FirstOrDefault().CCLIENTBOID;
                ReportData.CCLIENTNAME = this.lcClientList2.FirstOrDefault().CCLIENTNAME;
            }
        }

        #endregion

        /// <summary>
        /// Returns a caption for four window types; any other, fees-wise included, gets an empty
        /// string.
        /// </summary>
        public string GetTitle()
        {
            switch (windowType)
            {
                case WindowType.BillSummaryTransactionwise:
                    return Texts[45];
                case WindowType.BillSummaryDatewise:
                    return Texts[43];
                case WindowType.BillSummaryFamilywise:
                    return Texts[44];
                case WindowType.BillSummaryClientwise:
                    return Texts[46];
                default:
                    return "";

            }
        }

        #region IBaseControl Members

        /// <summary>
        /// Hands the toolbar to the host so it can show the CRUD buttons.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return opnOperation;
        }

        /// <summary>
        /// This screen has no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// The toolbar's refresh, clear and Excel actions reach this screen only after these
        /// delegates are assigned.
        /// </summary>
        public void IntializeCRUD()
        {
            opnOperation.RefreshFunc = DoOnPopulateClick;
            opnOperation.ClearFunc = ClearControl;
            opnOperation.ExcelFunc = ExportToExcel;
        }

        /// <summary>
        /// Multi-DP companies focus the DP selector first; others focus the holding-date control.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return CmbDp;
                }
                return lcHoldingDate;
            }
        }

        /// <summary>
        /// No extra Excel parameters are supplied; ExportToExcel builds its own header.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts the report client before detaching its handlers. The masters client is only
        /// dropped. Controls and columns are then set to null to release references.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForBillSummaryReportCompleted -= _MainReportSrvClient_GetDataForBillSummaryReportCompleted;
                _MainReportSrvClient.GetFeesCodeListBillSummaryCompleted -= _MainReportSrvClient_GetFeesCodeListBillSummaryCompleted;
                _MainReportSrvClient = null;
            }
            // Must run while opnOperation and DgvOpeningBalanceView are still set, because the
            // property setter uses both.
            ReportBillSummarySCList = null;
            _MastersSrvClient = null;
            // Cleared after the list, since nothing that follows reads ReportData.
            ReportData = null;
            DgvReportBillSummaryPeriodView.RowDoubleClick -= DgvOpeningBalanceView_RowDoubleClick;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            CNCSDLMainFeesCodeSummaryReport.SearchClicked -= TxtFeesCode_SearchClicked;
            CNCSDLMainFeesCodeSummaryReport.Validate -= TxtFeesCode_Validate;
            CmbDp = null;
            DgvOpeningBalanceView.ItemsSource = null;
            DgvReportBillSummaryPeriodView = null;
            DgvOpeningBalanceView = null;
            opnOperation = null;
            ReportCriteria = null;
            colFeeRate = null;
            colFeeDescription = null;
            colFeeBranch = null;
            colFeeTransactionDate = null;
            colFeeClientName = null;
            colFeeIsinName = null;
            colBillDate = null;
            colBillNumber = null;
            colClientBoid = null;
            colClientName = null;
            colFamily = null;
            colFeesDescription = null;
            colTotalValuation = null;
            colCdslAmount = null;
            colBillAmount = null;
            DgvReportBillSummaryClientView = null;
            DgvReportBillSummaryClientTableView = null;
            DateFrom = null;
            DateTo = null;
            lcValuation = null;
            lcTotals = null;
            lcHoldingDate = null;
            ReportSumDetailFamilyLayout = null;
            lcContainerClientFeesCode = null;
            ReportSumDetailPeriodLayout = null;
            lcFromDate = null;
            lcToDate = null;
            strSearchCriteria = null;
            lblClientORFamilyNameCriteria = null;
            strCLIENTBOID = null;
            colFeeAmount = null;
            colFeeQuantity = null;
            colFeeBillDate = null;
            colFeeBillNumber = null;
            colFeeCode = null;
            colFeeFamily = null;
            colFeeClientBoid = null;
            colFeeTotal = null;
            colFeeTax = null;
            colFeeIsin = null;
            PART59 = null;
            GDBOIDMaster = null;
            TxtClientName = null;
            PART60 = null;
            CNCSDLMainFeesCodeSummaryReport = null;
            LNCSDLTranFeesCodeSummaryReport = null;
            LNCSDLMainFeesCodeSummaryReport = null;
            PART61 = null;
            CNCSDLTranFeesCodeSummaryReport = null;
        }

        #endregion

    }

}
