/*
 * A WPF report screen that queries holdings for one ISIN, branch, family or client code and shows
 * the returned rows in a DevExpress grid. The WindowType passed to the constructor picks which of
 * these four forms the screen takes. The constructor wires two async service completions, sets
 * labels and an empty typed grid source, and starts loading the holding-type choices. Pressing
 * Enter in the code box fills the query parameters on the DataContext object (ReportData) and
 * calls GetIsinBranchFamilyHoldAsync. The completion handler deserializes a typed list and assigns
 * it through _ReportISINHodlingDataList, which locks or unlocks the query panel and the
 * Print/Excel buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Core.Native;
using BelmeRa.Model;
using BelmeRa.MainReportRef;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Editors.Settings;
using System.ServiceModel;
using BelmeRa.Report.Type;
using BelmeRa.DataControls;
using AppControls;
using DevExpress.XtraPrinting;
namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for ISINBranchFamilyHoldingReportScreen.xaml
    /// </summary>
    public partial class ISINBranchFamilyHoldingReportScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction; it selects the labels, the grid row type, how the service result
        /// is parsed, the export title and what a row double-click opens.
        /// </summary>
        private WindowType CurrWindowType;
        /// <summary>
        /// Created in the constructor and aborted, detached and nulled in Dispose.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Receives the text of the last code entered in TxtFromCODE_Validate and is cleared in
        /// Dispose.
        /// </summary>
        private string CodeType = string.Empty;
        public ISINBranchFamilyHoldingReportScreen(IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, WindowType vCurrWindowType)
        {
            InitializeComponent();
            BindComboBoxInQuery();
            // Both completion handlers are attached before GetReportTypeBangding runs further
            // down, so the holding-type reply always has a handler to land in.
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetIsinBranchFamilyHoldCompleted += new EventHandler<BelmeRa.MainReportRef.GetIsinBranchFamilyHoldCompletedEventArgs>(_MainReportSrvClient_GetIsinBranchFamilyHoldCompleted);
            _MainReportSrvClient.GetHoldingTypeDetailsCompleted += new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
            CurrWindowType = vCurrWindowType;
            // ReportData must be assigned before GridReportType, because that method writes
            // ReportData.IsDetails through the DataContext.
            ReportData = vIsinBranchFamilyHoldParamSC;

            GridReportType();
            // Print and Excel stay disabled until a non-empty result list is assigned.
            _operations.SetEnable(ButtonType.Print, false);
            _operations.SetEnable(ButtonType.Excel, false);

            // Validation on the code box is what runs the query; TxtFromCODE_Validate acts only
            // when it is triggered by the Enter key.
            ucListBranchFamily.txtFromCODE.Validate += new ValidateEventHandler(TxtFromCODE_Validate);
            GetGridColumns(CurrWindowType);
            GetReportTypeBangding();
            // Every query sent from this screen carries ISNEWRATE = true.
            ReportData.ISNEWRATE = true;
            this.Loaded += new RoutedEventHandler(Imports_Loaded);

        }
        /// <summary>
        /// The parameter object is kept as the DataContext, so XAML bindings and this code share
        /// one instance; the getter yields null if the DataContext holds any other type.
        /// </summary>
        private IsinBranchFamilyHoldParamSC ReportData
        {
            get { return this.DataContext as IsinBranchFamilyHoldParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The setter drives UI state as well as storing data. A list of 3 rows locks the query
        /// panel, sets the detail tooltip and enables Print/Excel. Null or an empty list unlocks
        /// the panel, clears the tooltip and disables both buttons.
        /// </summary>
        public IList _ReportISINHodlingDataList
        {
            get
            {
                return dgvIsinHolding.ItemsSource as IList;
            }
            set
            {
                dgvIsinHolding.ItemsSource = value;
                // Null and a count of zero both fall through to the unlocked branch below.
                if (value != null)
                    if (value.Count > 0)
                    {
                        SetQueryPanelEnableStatus(false);
                        ToolTipService.SetToolTip(dgvIsinHolding, BelmeRa.Report.Language.ClickToViewDetail);
                        _operations.SetEnable(ButtonType.Print, true);
                        _operations.SetEnable(ButtonType.Excel, true);
                        return;
                    }
                SetQueryPanelEnableStatus(true);
                ToolTipService.SetToolTip(dgvIsinHolding, string.Empty);
                _operations.SetEnable(ButtonType.Print, false);
                _operations.SetEnable(ButtonType.Excel, false);
            }
        }

        void Imports_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the first report type once the control has loaded; the holding-type
            // completion also resets the selection to index 0.
            cbbReportTypes.SelectedIndex = 0;
        }

        private void BindComboBoxInQuery()
        {
            ComboBoxSource CombosoureceInQuery = new ComboBoxSource();
            // Offers two fixed valuation choices, stored with the values "ALL" and "Upto Today".
            CombosoureceInQuery.Add(new ComboBoxData() { DisplayMember = BelmeRa.Report.Language.AllTransTypes, CValueMember = "ALL" });
            CombosoureceInQuery.Add(new ComboBoxData() { DisplayMember = BelmeRa.Report.Language.UptoToday, CValueMember = "Upto Today" });
            cmbValuation.ItemsSource = CombosoureceInQuery;

        }

        private void GetReportTypeBangding()
        {
            // IsLoading is cleared again in _MainReportSrvClient_GetHoldingTypeDetailsCompleted,
            // whether or not the call succeeds.
            this.IsLoading = true;
            _MainReportSrvClient.GetHoldingTypeDetailsAsync();
        }
        /// <summary>
        /// Locks the inputs while a result is shown and unlocks them again when the result is
        /// cleared.
        /// </summary>
        private void SetQueryPanelEnableStatus(bool isenabled)
        {
            // Applies the flag to every control in the layout group named by
            // GlobalConstants.TopLayoutGroupName; the lines below cover controls handled
            // individually.
            MyControlManager.IsEnabled(this, GlobalConstants.TopLayoutGroupName, isenabled);
            ucAddCl.IsEditable = isenabled;
            cmbValuation.IsEnabled = isenabled;
            chkValuation.IsEnabled = isenabled;
            cpDpMulti.IsEnabled = isenabled;
            dateDateFrom.IsEnabled = isenabled;
        }
        /// <summary>
        /// For each window type, sets the code-list labels and list type, the group header, whether
        /// ucAddCl is visible and ReportData.IsDetails. The two detail types show ucAddCl and set
        /// IsDetails to true, while the branch and family types hide it.
        /// </summary>
        private void GridReportType()
        {
            if (CurrWindowType == WindowType.IsinDetailHold)
            {
                ucListBranchFamily.SetLabels(new string[] { "ISIN Code", "ISIN Name" });
                ucListBranchFamily.ControlReportType = ReportListType.IsinDetailHold;
                ucListBranchFamily.FromLabel = "ISIN Code";
                lbBranchHold.Header = "L1-ISIN wise Detail Holdings";
                ucAddCl.Visibility = Visibility.Visible;
                ReportData.IsDetails = true;
            }
            else if (CurrWindowType == WindowType.IsinBranchHold)
            {
                ucListBranchFamily.SetLabels(new string[] { "Branch Code", "Branch Name" });
                ucListBranchFamily.ControlReportType = ReportListType.IsinBranchHold;
                ucListBranchFamily.FromLabel = "Branch Code";
                lbBranchHold.Header = "L3-Branch wise ISIN Holding";
                ucAddCl.Visibility = Visibility.Collapsed;
                ReportData.IsDetails = false;

            }
            else if (CurrWindowType == WindowType.IsinFamilyHold)
            {
                ucListBranchFamily.SetLabels(new string[] { "Family Code", "Family Name" });
                ucListBranchFamily.ControlReportType = ReportListType.IsinFamilyHold;
                ucListBranchFamily.FromLabel = "Family Code";
                lbBranchHold.Header = "L3-Family wise ISIN Holding";
                ucAddCl.Visibility = Visibility.Collapsed;
                ReportData.IsDetails = false;

            }
            else if (CurrWindowType == WindowType.IsinFamilyDetailHold)
            {
                ucListBranchFamily.SetLabels(new string[] { "Client Code", "Client Name" });
                ucListBranchFamily.ControlReportType = ReportListType.IsinFamilyDetailHold;
                ucListBranchFamily.FromLabel = "Client Code";
                lbBranchHold.Header = "L3-Family wise ISIN Holding Details";
                ucAddCl.Visibility = Visibility.Visible;
                ReportData.IsDetails = true;
            }
            // Runs for every window type, including one that matches none of the branches above,
            // so the code list always lists ISIN code and short-name fields.
            ucListBranchFamily.GridColumnFieldNames = new string[] { LocalReportSC.C_CISINCODE, LocalReportSC.C_CISINSHORTNAME };

        }

        /// <summary>
        /// Gives the grid an empty list of the row type for this window. It writes ItemsSource
        /// directly and so bypasses the _ReportISINHodlingDataList setter, leaving the panel and
        /// button state untouched.
        /// </summary>
        public void GetGridColumns(WindowType CurrWindowType)
        {
            if (CurrWindowType == WindowType.IsinDetailHold || CurrWindowType == WindowType.IsinFamilyDetailHold)
            {
                List<IsinHoldSC> _data = new List< IsinHoldSC>();
                dgvIsinHolding.ItemsSource = _data;
            }
            else if (CurrWindowType == WindowType.IsinBranchHold)
            {
                List<BranchHoldingSC> _data = new List<BranchHoldingSC>();
                dgvIsinHolding.ItemsSource = _data;
            }
            else if (CurrWindowType == WindowType.IsinFamilyHold)
            {
                List<FamilyHoldSC> _data = new List<FamilyHoldSC>();
                dgvIsinHolding.ItemsSource = _data;
            }
        }
        /// <summary>
        /// Only locks the query panel and reports success; it does not send a new query.
        /// </summary>
        private bool Refresh()
        {
            SetQueryPanelEnableStatus(false);
            return true;
        }
        private bool ExportExcel()
        {
            string p = string.Empty;
            string tofromCODE = string.Empty;
            // The title and code label stay empty for any window type not listed here.
            switch (CurrWindowType)
            {
                case WindowType.IsinDetailHold: p = "L1-ISIN wise Detail Holdings"; tofromCODE = BelmeRa.Report.Language.IsinCode; break;
                case WindowType.IsinBranchHold: p = "L3-Branch wise ISIN Holding"; tofromCODE = BelmeRa.Report.Language.BranchCodeFromTo; break;
                case WindowType.IsinFamilyHold: p = "L3-Family wise ISIN Holding"; tofromCODE = BelmeRa.Report.Language.FamilyCodeFromTo; break;
                case WindowType.IsinFamilyDetailHold: p = "L3-Family wise ISIN Holding Details"; tofromCODE = BelmeRa.Report.Language.ClientCodeFromTo;  break;
            }
            StringBuilder ExcelStr = new StringBuilder();
            ExcelStr.Append(string.Format("{0} Date: {1}", p, ReportData.DFROMDATE.ToString("dd/MM/yyyy")) + Environment.NewLine);
            // ReportTypeDesc is empty when "ALL" was picked or nothing was selected, so the
            // report-type line appears only for a specific selection.
            if (!string.IsNullOrWhiteSpace(ReportData.ReportTypeDesc))
                ExcelStr.Append(string.Format("Report Type: {0}", ReportData.ReportTypeDesc) + Environment.NewLine);
            // Arguments are placed in the order 0, 3, 1, 4, giving the label, then CFROMCODE, then
            // CFROMDESC, then a newline; label L with code C1 and description D gives "L: C1 D".
            ExcelStr.Append(string.Format("{0}: {3} {1}{4}", tofromCODE, ReportData.CFROMDESC, tofromCODE, ReportData.CFROMCODE, Environment.NewLine));
            // Finds the company whose NFIRMNUMBER matches the query and writes its NDPID.
            ExcelStr.Append(string.Format("Company: {0}" + Environment.NewLine, Data.Companies.Where(w => w.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));

            // Replaces the header set by the completion handler, so an export carries this fuller
            // header.
            tbvIsinHolding.CustomReportHeader = ExcelStr.ToString();

            tbvIsinHolding.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Resets the screen to an empty state ready for a new query.
        /// </summary>
        private bool Clear()
        {
            _operations.SetEnable(ButtonType.Print, false);
            _operations.SetEnable(ButtonType.Excel, false);

            // Going through the setter unlocks the query panel as well as emptying the grid.
            _ReportISINHodlingDataList = null;
            ucAddCl.ClearBranch();
            ucAddCl.ClearFromFamily();
            ucAddCl.ClearToFamily();
            ucListBranchFamily.ClearFromData();

            // Clearing the columns lets the next result regenerate them for its own row type.
            dgvIsinHolding.Columns.Clear();
           
            // Picks the same focus target that DefaultFocusableControl returns.
            if (Company.IsMultiDP)
            {
                SetFocus(cpDpMulti);
            }
            else
            {
                SetFocus(dateDateFrom);
            }
            return true;
        }


        /// <summary>
        /// Taken together, the two blocks set the date-to, valuation and valuation-days inputs to
        /// the new checkbox value; a null value leaves them unchanged.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if(e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    dateDateto.IsEnabled = (bool)e.NewValue;
                    cmbValuation.IsEnabled = (bool)e.NewValue;
                    cmbValuationDays.IsEnabled = (bool)e.NewValue;
                }
            }
            if(e.NewValue != null)
            {
                if ((bool)e.NewValue == false)
                {
                    dateDateto.IsEnabled = (bool)e.NewValue;
                    cmbValuation.IsEnabled = (bool)e.NewValue;
                    cmbValuationDays.IsEnabled = (bool)e.NewValue;
                }

            }
        }
        /// <summary>
        /// 美化Grid的列内容  2015/05/16
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvIsinHolding_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            DevExpress.Xpf.Grid.GridColumn _CurrentColumn = (GridColumn)e.Column;
            // A fresh settings object is made for each generated column, so no two columns share a
            // mask.
            TextEditSettings t = new TextEditSettings();
            // The credit and debit quantity columns are hidden when the valuation checkbox is
            // unchecked at the moment the columns are generated.
            if (_CurrentColumn.FieldName == LocalReportSC.C_NUNITSCREDIT)
            { 
                if (chkValuation.IsChecked == false)
                {
                    _CurrentColumn.Visible = false;
                }
                // The mask puts negatives in parentheses, so -12.5 shows as "(12.5)" and 3 shows
                // as "3".
                t.Mask = "#0.##;(#0.##)";
                _CurrentColumn.Header = BelmeRa.Report.Language.CreditQty;

                t.MaskType = MaskType.Numeric;
                t.MaskUseAsDisplayFormat = true;
                _CurrentColumn.EditSettings = new TextEditSettings();

                _CurrentColumn.EditSettings = t;

                // Takes the right-aligned total-summary style from the control's resources under
                // the key "GridRight".
                _CurrentColumn.TotalSummaryContentStyle = this.Resources["GridRight"] as Style;//chg ref
            }
            else if (_CurrentColumn.FieldName == LocalReportSC.C_NUNITSDEBIT)
            {
                if (chkValuation.IsChecked == false)
                {
                    _CurrentColumn.Visible = false;
                }
                t.Mask = "#0.##;(#0.##)";
                _CurrentColumn.Header = BelmeRa.Report.Language.DebitQty;
                t.MaskType = MaskType.Numeric;
                t.MaskUseAsDisplayFormat = true;
                _CurrentColumn.EditSettings = new TextEditSettings();

                _CurrentColumn.EditSettings = t;

                _CurrentColumn.TotalSummaryContentStyle = this.Resources["GridRight"] as Style;//chg ref
            }
            else if (_CurrentColumn != null && _CurrentColumn.FieldName == LocalReportSC.C_NBALANCE)
            {
                t.Mask = "#0.##;(#0.##)";
                t.MaskType = MaskType.Numeric;
                t.MaskUseAsDisplayFormat = true;
                _CurrentColumn.EditSettings = new TextEditSettings();

                _CurrentColumn.EditSettings = t;

                _CurrentColumn.TotalSummaryContentStyle = this.Resources["GridRight"] as Style;//chg ref
            }
            else if (_CurrentColumn.FieldName == LocalReportSC.C_NPROSPCTSLEASE)
            {
                // Group index 0 makes the grid group rows by this field.
                _CurrentColumn.GroupIndex = 0;
            }
        }
        private void TxtFromCODE_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
            {
               
                // Type and description are rebuilt from the current selection on every Enter
                // press.
                ReportData.Type = null;
                ReportData.ReportTypeDesc = string.Empty;

                // Builds comma-separated lists, for example items A (value a) and B (value b) give
                // Type "a,b" and description "A,B". An item whose display text is "ALL" sets Type
                // to "*", empties the description and stops the loop, overriding anything
                // collected before it.
                foreach (ComboBoxData _cbxdata in cbbReportTypes.SelectedItems)
                {
                    ReportData.ReportTypeDesc = string.IsNullOrWhiteSpace(ReportData.ReportTypeDesc) ? _cbxdata.DisplayMember : ReportData.ReportTypeDesc + "," + _cbxdata.DisplayMember;
                    if (_cbxdata.DisplayMember.ToString() == "ALL")
                    {
                        ReportData.Type = "*";
                        ReportData.ReportTypeDesc = string.Empty;
                        break;
                    }
                    ReportData.Type = (ReportData.Type == null) ? _cbxdata.CValueMember : ReportData.Type + "," + _cbxdata.CValueMember;
                }
                // Wraps a non-empty description in parentheses, so "A,B" becomes "(A,B)".
                if (!string.IsNullOrEmpty(ReportData.ReportTypeDesc))
                    ReportData.ReportTypeDesc = "(" + ReportData.ReportTypeDesc + ")";

                // With nothing selected, the first entry is selected and the query asks for all
                // types.
                if (cbbReportTypes.SelectedItems.Count == 0)
                {
                    cbbReportTypes.SelectedIndex = 0;
                    
                    ReportData.Type = "*";
                    ReportData.ReportTypeDesc = string.Empty;
                }
                // An empty or blank code clears the grid and shows a message, and no query is
                // sent.
                if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    _ReportISINHodlingDataList = null;
                    dgvIsinHolding.Columns.Clear();
                    ShowInformation(BelmeRa.Report.Language.ISINCodeCannotBeNull);
                    return;
                }
                CodeType = Convert.ToString(e.Value);
                string CodeValue = e.Value.ToString();

                ReportData.CODE = true;
                ReportData.ALPHA = false;
                ReportData.NONE = false;
                // From and to codes are the same value, so the query covers a single code.
                ReportData.CFROMCODE = CodeValue;
                ReportData.CTOCODE = CodeValue;
                // A null IsChecked counts as unchecked here.
                if (chkValuation.IsChecked == true)
                {
                    ReportData.SHOWVALUATION = true;
                }
                else
                {
                    ReportData.SHOWVALUATION = false;
                }

                ReportData.CODE = true;
                ReportData.ALPHA = false;
                ReportData.NONE = false;

                // Both loading indicators are turned off in
                // _MainReportSrvClient_GetIsinBranchFamilyHoldCompleted.
                IsLoading = true;
                dgvIsinHolding.ShowLoadingPanel = true;
                _MainReportSrvClient.GetIsinBranchFamilyHoldAsync(ReportData, CurrWindowType);
            }
        }        

        private void DgvIsinHoldingView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Stops without action when the clicked handle has no row element or no GridRow inside
            // it.
            FrameworkElement _RowElement = (FrameworkElement)tbvIsinHolding.GetRowElementByRowHandle(e.HitInfo.RowHandle);

            if (_RowElement == null) return;
            var _curRow = LayoutHelper.FindElementByType(_RowElement, typeof(GridRow));
            if (_curRow == null) return;
            switch (CurrWindowType)
            {
                 case WindowType.IsinBranchHold:
                    // Copies the row's identifying fields onto the shared ReportData before
                    // opening the zoom dialog. These values stay on ReportData after the dialog
                    // closes.
                    BranchHoldingSC _bhSC = (BranchHoldingSC)dgvIsinHolding.CurrentItem;

                    ReportData.CHoldingtypeDescription = _bhSC.CHOLDINGTYPEDESCRIPTION;
                    ReportData.CISINCODE = _bhSC.CISINCODE;
                    ReportData.CBRANCHCODE = _bhSC.CBRANCHCODE;
                    ReportData.CBRANCHNAME = _bhSC.CBRANCHNAME;
                    ReportData.CISINSHORTNAME = _bhSC.CISINSHORTNAME;
                    ISINBranchFamilyHoldingReportZoom _BranchFamilyWindow = new ISINBranchFamilyHoldingReportZoom(ReportData, CurrWindowType);
                    _BranchFamilyWindow.ShowDialog();
                    break;

                case WindowType.IsinDetailHold:
                case WindowType.IsinFamilyDetailHold:
                    // The detail types read the focused row and pass its firm, ISIN and client
                    // fields, plus the query date, to a modal transaction view.
                    IsinHoldSC vIsinHoldSC = (IsinHoldSC)tbvIsinHolding.FocusedRowData.Row;
                    TransationZooming _Zooming = new TransationZooming(vIsinHoldSC.NFIRMNUMBER, vIsinHoldSC.CISINCODE, vIsinHoldSC.CISINSHORTNAME, vIsinHoldSC.CCLIENTBOID , vIsinHoldSC.CCLIENTNAME, ReportData.DFROMDATE);
                    _Zooming.ShowDialog();

                    break;

                case WindowType.IsinFamilyHold:
                    // Same pattern as the branch case, but with family fields.
                    FamilyHoldSC vFamilyHoldSC = (FamilyHoldSC)dgvIsinHolding.CurrentItem;


                    ReportData.CHoldingtypeDescription = vFamilyHoldSC.CHOLDINGTYPEDESCRIPTION;
                    ReportData.CISINCODE = vFamilyHoldSC.CISINCODE;
                    ReportData.CFAMILYCODE = vFamilyHoldSC.CFAMILYCODE;
                    ReportData.CFAMILYNAME = vFamilyHoldSC.CFAMILYNAME;
                    ReportData.CISINSHORTNAME = vFamilyHoldSC.CISINSHORTNAME;
                    ISINBranchFamilyHoldingReportZoom _FamilyWindow = new ISINBranchFamilyHoldingReportZoom(ReportData, CurrWindowType);
                    _FamilyWindow.ShowDialog();
                    break;

                default:
                    break;

            }

        }

        /// <summary>
        /// Only the branch view keeps CHoldingtypeDescription in step with the selected row.
        /// </summary>
        private void DgvIsinBranchFamilyHolding_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (CurrWindowType == WindowType.IsinBranchHold)
            {
                if (e.NewItem != null)
                {
                    BranchHoldingSC AccountLedger = e.NewItem as BranchHoldingSC;
                    ReportData.CHoldingtypeDescription = AccountLedger.CHOLDINGTYPEDESCRIPTION;
                }
            }
        }

        void _MainReportSrvClient_GetIsinBranchFamilyHoldCompleted(object sender, BelmeRa.MainReportRef.GetIsinBranchFamilyHoldCompletedEventArgs e)
        {
            // Loading indicators are cleared first, so they go away on both error and success.
            this.IsLoading = false;
            dgvIsinHolding.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                // On error the message is shown and the list is nulled, which unlocks the query
                // panel.
                ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                _ReportISINHodlingDataList = null;
                return;
            }
            else
            {
                // Columns are cleared before the new source is set, so they are regenerated for
                // the new row type.
                dgvIsinHolding.Columns.Clear();

                // The reply is decompressed and deserialized into a container, and the rows are
                // read from its first entry.
                ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (CurrWindowType == WindowType.IsinDetailHold || CurrWindowType == WindowType.IsinFamilyDetailHold)
                {
                    // Assigning through the property sets the query panel and button state from
                    // the row count.
                    _ReportISINHodlingDataList = _ListContainer.GetSourceOfType<List< IsinHoldSC>>(0);
                    //Display Title
                    StringBuilder ExcelStr = new StringBuilder();
                    ExcelStr.AppendLine(string.Format("Client Code: {0} {1}", ReportData.CFROMCODE,ReportData.CFROMDESC));                    
                    ExcelStr.AppendLine(string.Format("Date: {0}", ReportData.DFROMDATE));                    
                    ExcelStr.AppendLine(string.Format("Market Date: {0}", ReportData.DMARKETDATE));
                    tbvIsinHolding.CustomReportHeader = ExcelStr.ToString();
                }
                else if (CurrWindowType == WindowType.IsinBranchHold)
                {
                    _ReportISINHodlingDataList = _ListContainer.GetSourceOfType<List<BranchHoldingSC>>(0);
                    //Display Title
                    StringBuilder ExcelStr = new StringBuilder();
                    // Uses CTOCODE, which TxtFromCODE_Validate sets to the same value as
                    // CFROMCODE.
                    ExcelStr.AppendLine(string.Format("Branch Code: {0} {1}", ReportData.CTOCODE, ReportData.CTODESC));
                    ExcelStr.AppendLine(string.Format("Date: {0}", ReportData.DFROMDATE));                    
                    ExcelStr.AppendLine(string.Format("Market Date: {0}", ReportData.DMARKETDATE));

                    tbvIsinHolding.CustomReportHeader = ExcelStr.ToString();
                }
                else if (CurrWindowType == WindowType.IsinFamilyHold)
                {
                    _ReportISINHodlingDataList = _ListContainer.GetSourceOfType<List<FamilyHoldSC>>(0);
                 
                    //Display Title
                    StringBuilder ExcelStr = new StringBuilder();
                    ExcelStr.AppendLine(string.Format("Family Code: {0} {1}", ReportData.CFROMCODE, ReportData.CFROMDESC));
                    ExcelStr.AppendLine(string.Format("Date: {0}", ReportData.DFROMDATE));                    
                    ExcelStr.AppendLine(string.Format("Market Date: {0}", ReportData.DMARKETDATE));
                    tbvIsinHolding.CustomReportHeader = ExcelStr.ToString();
                }
            }
        }

        /// <summary>
        /// Fills the report-type combo from the service and then detaches itself, so the holding
        /// types load only once per screen.
        /// </summary>
        void _MainReportSrvClient_GetHoldingTypeDetailsCompleted(object sender, GetHoldingTypeDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            _MainReportSrvClient.GetHoldingTypeDetailsCompleted -= new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);

            if (e.Error != null)
            {
                ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                // The first holding type is selected as soon as the list arrives.
                cbbReportTypes.ItemsSource = _ListContainer.GetSourceOfType<ComboBoxSource>(0);
                cbbReportTypes.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Aborts the service client, detaches every handler and drops references to the controls.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();

                _MainReportSrvClient.GetIsinBranchFamilyHoldCompleted -= new EventHandler<BelmeRa.MainReportRef.GetIsinBranchFamilyHoldCompletedEventArgs>(_MainReportSrvClient_GetIsinBranchFamilyHoldCompleted);
                _MainReportSrvClient.GetHoldingTypeDetailsCompleted -= new EventHandler<GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
                _MainReportSrvClient = null;
            }
           
            // This must run while the grid and _operations are still set, because the setter uses
            // both; they are nulled further down.
            _ReportISINHodlingDataList = null;
            // Setting ReportData to null clears the DataContext.
            ReportData = null;
            this.chkValuation.EditValueChanged -= new EditValueChangedEventHandler(chkValuation_EditValueChanged);
            this.ucListBranchFamily.txtFromCODE.Validate -= new ValidateEventHandler(TxtFromCODE_Validate);

            dgvIsinHolding.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvIsinBranchFamilyHolding_CurrentItemChanged);
            this.chkValuation.EditValueChanged -= new EditValueChangedEventHandler(chkValuation_EditValueChanged);
            this.Loaded -= new RoutedEventHandler(Imports_Loaded);
            CodeType = null;
            ucAddCl = null;
            cpDpMulti = null;
            cmbValuation = null;
            cbbReportTypes = null;
            cmbValuationDays = null;
            chkValuation = null;
            _operations = null;
            dateDateto = null;
            dgvIsinHolding = null;
            tbvIsinHolding = null;
            dateDateFrom = null;

            lbBranchHold = null;
            lgTop = null;
            ucListBranchFamily = null;
        }

        /// <summary>
        /// The title is a fixed string, whatever the window type.
        /// </summary>
        public string GetTitle()
        {
            return "Periodic Report";
        }

        public Operations GetCRUDControl()
        {
            return _operations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Wires the toolbar's refresh, clear and Excel actions to this screen's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            _operations.RefreshFunc = Refresh;
            _operations.ClearFunc = Clear;
            _operations.ExcelFunc = ExportExcel;

        }
        /// <summary>
        /// With multiple depositories the depository picker gets focus first; otherwise the
        /// from-date input does.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cpDpMulti;
                }
                else
                {
                    return dateDateFrom;
                }
            }
        }

        /// <summary>
        /// This screen supplies no extra Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
