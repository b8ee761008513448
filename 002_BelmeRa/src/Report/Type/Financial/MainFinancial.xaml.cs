/*
 * Collects financial statement criteria into a FinancialSC that serves as the form's DataContext,
 * validates them, and sends a serialized copy to the report service; replies come back through the
 * completed handlers wired in the constructor. Client lists for range and UDS selection are
 * fetched once into clientDetails.ActualClients, then filtered locally by firm, branch, group,
 * family range and digital status until a DP, date or branch change clears them. A print reply
 * becomes a set of ReportServiceResponse items, each rendered as a client-list report or as an
 * RptClientFinancialSt with company header parameters. After printing with UDS clients, the list
 * is written to a CSV file, the UDS control is rebuilt, and the file is reloaded into it. Dispose
 * aborts the service client, detaches handlers and clears references.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.XtraReports.Parameters;
using BelmeRa.DataControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports;
using DevExpress.Xpf.Editors;
using AppControls;
using Microsoft.Win32;

namespace BelmeRa.Report.Type.Financial
{
    public partial class MainFinancial : BaseControl, IBaseControl
    {
        #region variables

        /// <summary>
        /// Tab counter for printed reports. PrintFinancialStatement sets it to zero and then
        /// increments it before use, so each tab it adds is headed "Report 1".
        /// </summary>
        private int printTabIndex;
        private int complianceCommonErrorIndex;
        /// <summary>
        /// Firm number of the last setup-year request. ReportCriteria_EditValueChanged compares it
        /// with the bound firm and reloads the year list only when the firm has actually changed.
        /// </summary>
        private int prevNFirmNumber;
        /// <summary>
        /// Company matching the selected firm, set by Assign. The print reply and
        /// PrintFinancialStatement read its header fields, so Assign has to run before the print
        /// request goes out.
        /// </summary>
        private CompanySC selLdCompany;
        /// <summary>
        /// The UDS checkbox, taken from the event sender in ChkSlider_Loaded and in the toggle
        /// handler. It stays null until the checkbox loads; ShowClientSelectionGroup and
        /// ToggleIndividualGroup check for null, but the validation path reads it directly.
        /// </summary>
        private CheckEdit chkUDS;
        /// <summary>
        /// Filtered client list last pushed into the UDS grid. Deleting a grid row clears Metadata
        /// on the matching entries. A non-empty list makes the UDS toggle ask for confirmation
        /// before it discards imported rows.
        /// </summary>
        private List<SelectedClientSC> dsSelClient;
        /// <summary>
        /// Financial years from the setup-year reply, bound as the year combobox's items.
        /// </summary>
        private List<ReportFinancialYearSC> ForFinancialYear;

        /// <summary>
        /// Responses built from the print reply by FinanacialStatementReportConfiguration.
        /// PrintFinancial iterates them, and the list is also handed to each ReportModel it
        /// creates.
        /// </summary>
        private List<ReportServiceResponse> mResponseCollection;
        private ReportParameters rptParams;
        /// <summary>
        /// Created once in the constructor with three completed handlers attached. Dispose aborts
        /// it and detaches those handlers.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;
        private List<SelectedClientSC> filteredClients;
        /// <summary>
        /// Callback run after a report model is built, whenever the output is not a plain Print, or
        /// when IsClientInformation is set.
        /// </summary>
        public Action _ActionForClientInformation;
        public bool IsClientInformation;
        public ReportModel mReportModel;
        /// <summary>
        /// One-shot handler for MyMessageHelper.Closed. Each handler unsubscribes itself and clears
        /// this field before acting, so a later dialog does not run it again. Only one confirmation
        /// can be pending, because assigning a new handler overwrites the reference.
        /// </summary>
        private EventHandler __ConfirmResultHandler;
        /// <summary>
        /// Passed by reference to ScreenFinancial, so that screen can read and replace this string.
        /// </summary>
        private string _strCOM = string.Empty;

        #endregion variables

        #region constructor

        /// <summary>
        /// Builds the default criteria, connects toolbar and criteria events, wires the UDS grid,
        /// and starts the asynchronous load of the financial-year list for the current firm.
        /// </summary>
        public MainFinancial()
        {
            InitializeComponent();
            // The three completed events subscribed below are the only route by which service
            // results reach this form.
            this._MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this._MainReportSrvClient.GetFinancialStDataPrintCompleted += this.MainReport_GetFinancialStDataPrintCompleted;
            this._MainReportSrvClient.GetFinancialStSingleCompleted += this.MainReport_GetFinancialStSingleCompleted;
            this._MainReportSrvClient.GetFinancialStSetupYearCompleted += this._MainReportSrvClient_GetFinancialStSetupYearCompleted;

            // Assigning through the FinancialSC property stores the object as DataContext. Every
            // later read casts DataContext back, so replacing the DataContext elsewhere would make
            // the property return null.
            this.FinancialSC = new FinancialSC
                                   {
                                       NFIRMNUMBER = Company.CurrentFirmNumber,
                                       IsIncludeGeneralAc = true,
                                       cprintolddosformat = Company.Parameters.CPRINTOLDDOSFORMAT,
                                       CREPORTFINANCIALYEAR=Company.Current.CFINANCIALYEAR,
                                   };
            // Print and Digital both call GenerateReport(true), so they show the loading state and
            // follow the same request path. Preview differs only in not setting IsLoading first.
            this.DocumentToolbar.Screen = this.ScreenReport;
            this.DocumentToolbar.Print = this.PrintDocument;
            this.DocumentToolbar.Preview = this.PreviewReport;
            this.DocumentToolbar.Digital = this.DigitalPrint;
            this.rptCriteria.EditValueChanged += this.ReportCriteria_EditValueChanged;
            this.UDSControl.dgUDSSearchView.Visibility = Visibility.Visible;
            // The output type enables or disables the individual-selection controls. chkUDS is
            // still null here, so only the branch/family and client-detail controls are affected.
            this.ToggleIndividualGroup(this.FinancialSC.REPORTOUTPUTTYPE != ReportOutputType.Screen);
            ((DevExpress.Xpf.Editors.LookUpEditBase)this.rptCriteria.cboBranch).SelectedIndexChanged += new System.Windows.RoutedEventHandler(this.cboDP_SelectedIndexChanged);
            // Hooks the UDS grid events and columns. This has to be repeated for every new
            // UDSControl instance, which PrintFinancial creates.
            this.SetDgvUDS();
            // For DP logins with either of the two listed NDPID values, the general-account option
            // is hidden and switched off. ScreenReport reads this Collapsed state to switch it off
            // again after its forced true.
            if(User.Current.IsBranchLogin==UserType.DP.ToString())
            {
                if(User.Current.NDPID==19800 || User.Current.NDPID==19801)
                {
                    this.grpGeneralAccount.Visibility=Visibility.Collapsed;
                    this.FinancialSC.IsIncludeGeneralAc=false;
                }
            }
            // Recording the firm before the first request stops ReportCriteria_EditValueChanged
            // from sending a duplicate year request on its first non-empty change.
            this.prevNFirmNumber = this.FinancialSC.NFIRMNUMBER;
            // The year combobox stays empty until
            // _MainReportSrvClient_GetFinancialStSetupYearCompleted fills it.
            this._MainReportSrvClient.GetFinancialStSetupYearAsync(this.FinancialSC.NFIRMNUMBER);
        }
        #endregion

        #region properties
        /// <summary>
        /// Holds the last result of GetFilteredClients, and FilterUDSSelectedClient later reorders
        /// it before passing it on.
        /// </summary>
        public List<SelectedClientSC> FilteredClients
        {
            get { return filteredClients; }
            set { filteredClients = value; }
        }
        /// <summary>
        /// Returns null whenever DataContext is not a FinancialSC, including after Dispose clears
        /// it.
        /// </summary>
        public FinancialSC FinancialSC
        {
            get
            {
                return this.DataContext as FinancialSC;
            }

            set
            {
                this.DataContext = value;
            }
        }
        #endregion

        #region toolbar actions

        /// <summary>
        /// Shows the loading state before requesting data.
        /// </summary>
        private bool PrintDocument()
        {
            return this.GenerateReport(true);
        }

        private bool PreviewReport()
        {
            return this.GenerateReport(false);
        }

        /// <summary>
        /// Takes exactly the same path as PrintDocument.
        /// </summary>
        private bool DigitalPrint()
        {
            return this.GenerateReport(true);
        }

        /// <summary>
        /// Validates the criteria and requests the report data from the service
        /// </summary>
        /// <param name="showLoading"></param>
        private bool GenerateReport(bool showLoading)
        {
            bool isValid = MyValidationHelper.IsValid(this);
            if (!isValid)
            {
                this.ShowValidationError();
                return false;
            }

            if (!this.ValidateCriteria())
            {
                return false;
            }

            if (showLoading)
            {
                this.IsLoading = true;
            }

            // This repeats the UDS check from ValidateCriteria, so GetUDSClientCount runs twice
            // and rebuilds UDSClients from the grid each time.
            if (this.chkUDS.IsChecked.Value)
            {
                if (this.GetUDSClientCount() <= 0)
                {
                    return false;
                }
            }
            else
            {
                this.FinancialSC.UDSClients = string.Empty;
            }

            // Assign fills company, year, run-date and DOS-print fields on FinancialSC.
            // PrintReport serializes a copy of that object, so these fields must be set first.
            this.Assign();
            this.PrintReport();
            // Any earlier failure has already returned false, so this is always true here.
            return isValid;
        }

        /// <summary>
        /// Opens a screen-output tab without validation or a service call. Only the first two sort
        /// categories are passed to ScreenFinancial.
        /// </summary>
        private bool ScreenReport()
        {
            List<GeneralCategorySC> categories = this.rptCriteria.SortCategories.Take(2).ToList();
            // Screen output ignores UDS clients and always includes the general account. The flag
            // is written back on this form's criteria, so the bound checkbox shows checked
            // afterwards, except where the option is hidden and stays off.
            this.FinancialSC.UDSClients = null;
            this.FinancialSC.IsIncludeGeneralAc = true;
            // The clone is made while IsIncludeGeneralAc is still true, so the screen always
            // receives true, even where the form then switches the flag back off.
            ScreenFinancial screen = new ScreenFinancial(this.FinancialSC.Clone() as FinancialSC, this.rptCriteria.ReportDates, categories, ref this._strCOM);
            if (this.grpGeneralAccount.Visibility == Visibility.Collapsed)
            {
                this.FinancialSC.IsIncludeGeneralAc = false;
            }
            this.AddTabItem(screen, "Screen");
            return true;
        }

        #endregion

        #region events

        #region Grid Options
        /// <summary>
        /// Runs once, on the checkbox's first Loaded event. It captures the checkbox, attaches the
        /// toggle handler and starts it disabled; ToggleIndividualGroup enables it later for
        /// non-Screen output. Unsubscribing prevents duplicate toggle handlers if the control loads
        /// again.
        /// </summary>
        private void ChkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            this.chkUDS = (CheckEdit)sender;
            this.chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            this.chkUDS.IsEnabled = false;
            this.chkUDS.Loaded -= this.ChkSlider_Loaded;
        }

        /// <summary>
        /// Event invoked when the Single or range selection change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            // Switching between single and range selection returns client selection to all
            // clients.
            if (this.clientDetails != null)
                this.clientDetails.rdbAllClients.IsChecked = true;
        }

        /// <summary>
        /// Event invoked on change of DP /single- multi DP /Clear button click
        /// or Date Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DpDetailsChanged(object sender, EditValueChangedEventArgs e)
        {
            this.branchFamily.ClearAll();
            this.clientDetails.ClearAll();

            //Date Changed
            this.clientDetails.ActualClients = null;
        }

       
       
        /// <summary>
        /// Handles the UDS control's own checkbox. When it is checked, clients are loaded (or
        /// filtered from the cache) for the UDS grid using the AA.LD criteria. When it is
        /// unchecked, selection returns to all clients. A null value is ignored.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (((bool)e.NewValue))
                {
                    if (this.clientDetails.ActualClients == null)
                    {
                        this.GetClientList(AA.LD);
                    }
                    else
                    {
                        this.FilterUDSSelectedClient(AA.LD);

                    }
                }
                else
                {
                    this.clientDetails.rdbAllClients.IsChecked = true;
                }
            }
        }

        #endregion

        #region Property Changed
        /// <summary>
        /// Changes whose new value converts to an empty string are ignored completely, including
        /// the firm check below.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {

                    // Switching to Screen disables individual selection, turns UDS off and clears
                    // branch, family, client and UDS checkbox state, because ScreenReport ignores
                    // all of these.
                    this.FinancialSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (this.FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
                        this.ToggleIndividualGroup(false);
                        this.FinancialSC.UDS = false;
                        this.branchFamily.ClearAll();
                        this.clientDetails.SetclearNone();
                        this.clientDetails.ClearAll();
                        if (this.chkUDS != null) this.chkUDS.IsChecked = false;
                    }
                    else
                    {
                        this.ToggleIndividualGroup(true);
                    }

                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    //Date Changed
                    this.clientDetails.ActualClients = null;
                }
                // The firm is read from the bound criteria, not from e, so this check runs after
                // any non-empty criteria change. A new firm resets the report year to the current
                // company year and reloads the year list.
                if (this.prevNFirmNumber != this.FinancialSC.NFIRMNUMBER)
                {
                    this.FinancialSC.CREPORTFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
                    this._MainReportSrvClient.GetFinancialStSetupYearAsync(this.FinancialSC.NFIRMNUMBER);
                    this.prevNFirmNumber = this.FinancialSC.NFIRMNUMBER;
                }
            }

        }

        /// <summary>
        /// Pressing F2 in the client id column of the UDS grid opens the client list for UDS. The
        /// key is ignored when no data row is focused, which is when the row handle is negative.
        /// </summary>
        private void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {

            if (this.UDSControl.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.KeyEventArgs.Key == System.Windows.Input.Key.F2)
            {
                if (this.UDSControl.dgUDSSearchView.CurrentColumn.FieldName == "cClientBoId")
                {
                    this.GetClientList(AA.LD);
                }
            }
        }

        #endregion

        #region SearchClick
        /// <summary>
        /// The search edit's Name is passed on as the criteria. FilterUDSSelectedClient compares it
        /// with AA.LD to decide whether the result goes to the UDS grid or to the client-details
        /// control.
        /// </summary>
        private void ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {

            this.GetClientList(((MySimpleSearchEdit)sender).Name);
        }

        /// <summary>
        /// A client search from the UDS control always uses the AA.LD criteria, so its results go
        /// to the UDS grid.
        /// </summary>
        private void UDSControl_ClientSearchClicked(object sender, BOIDSearchedArg e)
        {
            this.GetClientList(AA.LD);
        }

        #endregion



        /// <summary>
        /// Executed when the value of Normal/Advanced/Slider Check is changed
        /// or the value of constrol is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            this.chkUDS = (CheckEdit)sender;
            // Any filled client id or name range counts as an existing selection. Confirming
            // clears it and switches the panels. Declining puts the checkbox back to unchecked
            // with this handler detached, so the reset does not re-enter this method.
            if (!string.IsNullOrWhiteSpace(this.FinancialSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(this.FinancialSC.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(this.FinancialSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(this.FinancialSC.CFROMCLIENTNAME))
            {
                this.__ConfirmResultHandler = (src, res) =>
                {
                    MyMessageHelper.Closed -= this.__ConfirmResultHandler;
                    this.__ConfirmResultHandler = null;

                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        this.ShowClientSelectionGroup();
                        this.clientDetails.ClearAll();
                        this.clientDetails.IsActive(false);
                    }
                    else
                    {
                        this.chkUDS.EditValueChanged -= this._ChkNormalAdvancedSlider_EditValueChanged;
                        this.chkUDS.IsChecked = false;
                        this.chkUDS.EditValueChanged += this._ChkNormalAdvancedSlider_EditValueChanged;

                    }
                };
                MyMessageHelper.Closed += this.__ConfirmResultHandler;

                MyMessageBox message = MyMessageHelper.ShowConfirmation("This action will erase the current client selection.\nDo you want to proceed?");
                return;
            }

            // Imported UDS rows count as a selection in the same way. Confirming clears UDSClients
            // and switches panels. Declining restores the checked state, with the handler detached
            // around the reset.
            if (this.dsSelClient != null)
            {
                if (this.dsSelClient.Count > 0)
                {
                    this.__ConfirmResultHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= this.__ConfirmResultHandler;
                        this.__ConfirmResultHandler = null;

                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            this.FinancialSC.UDSClients = string.Empty;
                            this.ShowClientSelectionGroup();
                        }
                        else
                        {
                            this.chkUDS.EditValueChanged -= this._ChkNormalAdvancedSlider_EditValueChanged;
                            this.chkUDS.IsChecked = true;
                            this.chkUDS.EditValueChanged += this._ChkNormalAdvancedSlider_EditValueChanged;

                        }
                    };
                    MyMessageHelper.Closed += this.__ConfirmResultHandler;

                    MyMessageBox message = MyMessageHelper.ShowConfirmation("This action will erase the file(s) imported through UDS option.\nDo you want to proceed?");
                    return;
                }
            }

            this.ShowClientSelectionGroup();
        }


        /// <summary>
        /// A branch change invalidates the family, branch, group and client choices, so they are
        /// cleared and the UDS grid gets a new empty collection.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (this.FinancialSC != null)
            {
                this.clientDetails.ClearAll();
                this.FinancialSC.CFROMFAMILYCODE = null;
                this.FinancialSC.CFROMFAMILYNAME = null;
                this.FinancialSC.CTOFAMILYCODE = null;
                this.FinancialSC.CTOFAMILYNAME = null;
                this.FinancialSC.CBRANCHCODE = null;
                this.FinancialSC.CBRANCHNAME = null;
                this.FinancialSC.CGROUPCODE = null;
                this.FinancialSC.CGROUPNAME = null;

                this.UDSControl.UDSClientCollection = new System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>();
            }
        }


        /// <summary>
        /// Matching is by cClientBoId, so every entry in dsSelClient with that id is marked
        /// unselected, not only the deleted row's own object.
        /// </summary>
        private void UDSControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                SelectedClientSC selClient = e.Row as SelectedClientSC;
                if (this.dsSelClient != null) this.dsSelClient.Where(x => x.cClientBoId == selClient.cClientBoId).ToList().ForEach(c => c.Metadata = false);
            }

        }
        #endregion

        #region web events
        /// <summary>
        /// Stores the fetched client list as the shared cache. It passes the list to the UDS
        /// control by reference, then filters it with the criteria read back from the call's
        /// UserState. A null list shows a no-client message instead.
        /// </summary>
        private void MainReport_GetFinancialStSingleCompleted(object sender, GetFinancialStSingleCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                string Criteria = e.UserState as string;
                this.clientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);

                // Passing by reference lets the UDS control see, and replace, the same
                // ActualClients field that clientDetails holds.
                this.UDSControl.SetClientList(ref this.clientDetails.ActualClients);

                if (this.clientDetails.ActualClients != null)
                {
                    this.FilterUDSSelectedClient(Criteria);

                }
                else
                {
                    this.ShowInformation(UIControls.NOCLIENTFOUND);
                }
            }
        }

        /// <summary>
        /// Occurs when Service Layer completes Print Operation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainReport_GetFinancialStDataPrintCompleted(object sender, GetFinancialStDataPrintCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (this.FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.XLS)
                {
                    if (container != null)
                    {
                        Stream lo_Stream = null;
                        if (this.FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.XLS)
                        {
                            this.IsLoading = false;
                            // The export starts only if the confirmation is accepted and a file is
                            // chosen. Cancelling the save dialog clears the loading flag and
                            // nothing is written.
                            this.__ConfirmResultHandler = (src, res) =>
                                {
                                    MyMessageHelper.Closed -= this.__ConfirmResultHandler;
                                    this.__ConfirmResultHandler = null;
                                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                                    {
                                        SaveFileDialog saveFileDialog = new SaveFileDialog { FileName = this.FinancialSC.CFILENAME };
                                        saveFileDialog.Filter = "Excel Files (*.xls)|*.xls";
                                        if (saveFileDialog.ShowDialog().GetValueOrDefault())
                                        {
                                            saveFileDialog.DefaultExt = ".xls";

                                            lo_Stream = saveFileDialog.OpenFile();

                                            PrintingHelper printing = new PrintingHelper();
                                            // The progress bar maximum is the row count of the
                                            // container's first source, read as a list of
                                            // vwRptGlobBillLedgerSC. WritingProgress then reports
                                            // percentages into it.
                                            var PrintLoader = new PrintLoader
                                                                  {
                                                                      ProgressMaximum = container.GetSourceOfType<List<vwRptGlobBillLedgerSC>>(0).Count
                                                                  };

                                            this.AddTabItem(PrintLoader, PrintLoader.ReportTabHeader);

                                            printing.WritingProgress += (s, st) =>
                                            {
                                                PrintLoader.ProgressValue = st.ProgressPercentage;
                                            };


                                            printing.backgroundworker.RunWorkerCompleted +=
                                            (s, st) =>
                                            {
                                                PrintLoader.ProgressVisibility = false;
                                            };


                                            PrintLoader.PrintCompleted += (sender2, args2) =>
                                                                              {
                                                                              };

                                            // PrintingHelper writes the container items to the
                                            // opened stream, and RunWorkerCompleted hides the
                                            // progress bar. The return only leaves this dialog
                                            // callback.
                                            printing.ShowFinanceStSaveBox(container.Items, lo_Stream, this.FinancialSC.CFILENAME,this.FinancialSC);

                                            return;
                                        }

                                        lo_Stream = null;
                                        this.IsLoading = false;
                                    }
                                };
                            MyMessageHelper.Closed += this.__ConfirmResultHandler;

                           MyMessageHelper.ShowConfirmation("Sorry currently Excel Finance Statement has been disabled.");
                        }

                    }

                }
                else
                {
                    // For non-XLS outputs the reply is turned into ReportServiceResponse items
                    // through FinancialStatementConfig. PrintFinancial then renders them.
                    container = Decompressor.DeSerialize<ListContainer>(e.Result);

                    FinancialStatementConfig objConfig = new FinancialStatementConfig();
                    List<ReportFinancialSC> objList = container.GetSourceOfType<List<ReportFinancialSC>>(0);
                    this.mResponseCollection = objConfig.FinanacialStatementReportConfiguration(objList, this.FinancialSC);
                    string path = string.Empty;
                    if (this.FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.PDF || this.FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.EXCEL)
                    {
                        // The suggested name is CFILENAME, an underscore, and the current date as
                        // a two-digit day, abbreviated month name and four-digit year.
                        string distinationFileName = String.Format("{0:}_{1:ddMMMyyyy}", this.FinancialSC.CFILENAME, DateTime.Now);
                        SaveFileDialog saveFileDialog = new SaveFileDialog{FileName = distinationFileName};
                        if (saveFileDialog.ShowDialog()==true)
                        {
                             // The chosen name is used as a folder. A name that exists as neither
                             // file nor folder is created as a new directory, and an existing
                             // folder is used as it is.
                             if (!System.IO.Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                             {
                                 System.IO.Directory.CreateDirectory(saveFileDialog.FileName);
                                 path=saveFileDialog.FileName;
                             }
                             else
                             {
                                 // An existing file that the user chose to overwrite exports into its folder.
                                 path = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                             }
                             this.PrintFinancial(path);
                        }
                        else
                        {
                            this.IsLoading = false;
                        }
                    }
                    else
                    {
                        // Outputs other than PDF and EXCEL get no folder path; PrintFinancial
                        // receives null.
                        this.PrintFinancial(null);
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when Service SetupYEar Read Operation Completes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MainReportSrvClient_GetFinancialStSetupYearCompleted(object sender, GetFinancialStSetupYearCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                this.ForFinancialYear = new List<ReportFinancialYearSC>();
                this.ForFinancialYear = Decompressor.DeSerialize<List<ReportFinancialYearSC>>(e.Result);
                this.cboFinancialYear.ItemsSource = this.ForFinancialYear;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Prints Finance Report
        /// </summary>
        /// <param name="path"></param>
        private void PrintFinancial(string path = null)
        {
            foreach (ReportServiceResponse response in this.mResponseCollection)
            {
                if (this.FinancialSC.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    if (response.Identity == ReportIdentity.BillLedger)
                    {
                        ReportModel clientListModel = new ReportModel();
                        clientListModel.CallXtraReportClientlist(
                            response.DataList as List<ReportClientListSC>,
                            path,
                            response.FileName,
                            this.FinancialSC,
                            this.selLdCompany,
                            this,
                            this.mResponseCollection,
                            "Bill Ledger",
                            "From Date : " + this.FinancialSC.DFROMDATE.GetString() + " To Date : " + this.FinancialSC.DTODATE.GetString());
                        continue;
                    }
                }

                this.PrintFinancialStatement(response.DataList as List<ReportFinancialSC>, path, response.FileName);
            }

            // When UDS clients were used, the list survives the rebuild of the UDS control by
            // taking a round trip through a CSV file in the application base directory.
            if (this.UDSControl.UDSClientCollection != null && this.UDSControl.UDSClientCollection.Count != 0)
            {
                string udsFileName = AppDomain.CurrentDomain.BaseDirectory + "UDSClients.csv";
                if (System.IO.File.Exists(udsFileName))
                {
                    // The file is deleted first because WriteClientFile appends. Without this, the
                    // reload would also bring back clients from earlier prints.
                    System.IO.File.Delete(udsFileName);
                }

                this.WriteClientFile(udsFileName, this.UDSControl.UDSClientCollection);
                this.UDSControl.UDSClientCollection = null;
                this.UDSControl.Reset();
                this.UDSControl.Dispose();
                this.grpUDS.Children.Clear();
                this.grpUDS.Children.Remove(this.UDSControl);
                this.UDSControl = null;
                // The new instance needs SetDgvUDS to restore its handlers and columns. The old
                // instance's handlers are bound only to that disposed control.
                this.UDSControl = new UDSControl();
                this.grpUDS.Children.Add(this.UDSControl);
                this.SetDgvUDS();
                // ShowClientSelectionGroup gives a checked UDS grid a new empty collection, so the
                // file has to be loaded after it; in the reverse order the loaded rows would be
                // replaced.
                this.ShowClientSelectionGroup();
                this.UDSControl.LoadFile(udsFileName);
            }
        }

        /// <summary>
        /// Writes the UDS clients to a file so that they can be reloaded
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="clients"></param>
        private void WriteClientFile(string fileName, ObservableCollection<SelectedClientSC> clients)
        {
            string content = MyExtendedMethods.CSV(clients, c => MyMethods.GetCSV(new object[] { c.cClientBoId, c.cClientName, c.nFirmnumber }));
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(content);
            }
        }

        /// <summary>
        /// With imported clients the result is only a flag: 1 if UDSClients has text, otherwise 0.
        /// With the UDS checkbox on, it rebuilds UDSClients as a quoted list and returns the grid
        /// row count; ids A1 and B2 give 'A1','B2' and a count of 2. An empty grid returns 0 and
        /// leaves UDSClients as it was.
        /// </summary>
        private int GetUDSClientCount()
        {
            if (this.FinancialSC.IsImportedClient)
            {
                return string.IsNullOrWhiteSpace(this.FinancialSC.UDSClients) ? 0 : 1;
            }

            if (this.chkUDS.IsChecked.Value)
            {
                if (this.UDSControl.UDSClientCollection.Count > 0)
                {
                    this.FinancialSC.UDSClients = string.Format("'{0}'", string.Join("','", this.UDSControl.UDSClientCollection.Select(c => c.cClientBoId).ToArray()));
                }
                return this.UDSControl.UDSClientCollection.Count;
            }

            return 0;
        }

        /// <summary>
        /// Fills fields the service needs that are not bound directly. Single throws when no
        /// company, or more than one, has the selected firm number.
        /// </summary>
        public void Assign()
        {
            this.FinancialSC.CallNewReport = true;
            this.selLdCompany = Data.Companies.Single(c => c.NFIRMNUMBER == this.FinancialSC.NFIRMNUMBER);
            this.FinancialSC.SetCompany(this.selLdCompany);
            this.FinancialSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            this.FinancialSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            // A blank year combobox falls back to the current company year, matching the rule used
            // in ValidateCriteria.
            this.FinancialSC.CREPORTFINANCIALYEAR = string.IsNullOrWhiteSpace(this.cboFinancialYear.Text)
                                                        ? Company.Current.CFINANCIALYEAR
                                                        : this.cboFinancialYear.Text;
            this.FinancialSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y";
            // An unchecked or undetermined Windows-format checkbox means DOS printing.
            this.FinancialSC.IsDosPrint = !this.chkWindowsFormat.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        /// Sends a serialized copy rather than the bound object, with a null user state. The
        /// loading flag stays on until the print reply handler clears it.
        /// </summary>
        public void PrintReport()
        {
            this.IsLoading = true;
            this._MainReportSrvClient.GetFinancialStDataPrintAsync(Decompressor.Serialize(this.FinancialSC.CreateCopy()), null);
        }

        /// <summary>
        /// Switches between the UDS grid and normal client selection using the ShowUDS and HideUDS
        /// storyboards. Both branches set NONE and clear CODE and ALPHA, so FilterUDSSelectedClient
        /// applies no name or code ordering afterwards. Without a loaded checkbox it does nothing.
        /// </summary>
        private void ShowClientSelectionGroup()
        {
            if (this.chkUDS == null)
            {
                return;
            }

            if (!this.chkUDS.IsChecked.Value)
            {
                this.FinancialSC.UDS = false;
                this.FinancialSC.NONE = true;
                this.FinancialSC.CODE = false;
                this.FinancialSC.ALPHA = false;
                this.UDSControl.dgvUDSSearchView.CancelEditExtended();
                (this.Resources["HideUDS"] as Storyboard).Begin();
                return;
            }

            this.FinancialSC.UDS = true;
            this.FinancialSC.NONE = true;
            this.FinancialSC.CODE = false;
            this.FinancialSC.ALPHA = false;
            // Checking UDS always starts the grid from an empty collection and puts it into edit
            // mode.
            this.UDSControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
            this.UDSControl.dgvUDSSearchView.BeginEditExtended();
            (this.Resources["ShowUDS"] as Storyboard).Begin();
        }

        /// <summary>
        /// isEnabled controls the branch/family editor and the controls tagged "Individual". The
        /// client details and UDS checkbox follow the output type directly. Both callers pass true
        /// exactly when the output is not Screen, so the two rules agree.
        /// </summary>
        private void ToggleIndividualGroup(bool isEnabled)
        {
            this.branchFamily.IsEditable = isEnabled;
            this.clientDetails.DisableClients(this.FinancialSC.REPORTOUTPUTTYPE != ReportOutputType.Screen);
            if (this.chkUDS != null)
            {
                this.chkUDS.IsEnabled = this.FinancialSC.REPORTOUTPUTTYPE != ReportOutputType.Screen;
            }
            MyControlManager.IsEnabled(this, "Individual", isEnabled);
        }

        private void SetDgvUDS()
        {
            this.UDSControl.UDSReportType = ReportListType.Financial;
            this.UDSControl.chkUDS.EditValueChanged += this.chkUDS_EditValueChanged;
            this.UDSControl.dgvUDSSearchView.PreviewKeyPressed += this.DgvUDSSearchView_PreviewKeyPressed;
            this.UDSControl.OnRowDelete += this.UDSControl_OnRowDelete;
            // Field names and column headers are matched by position: Client Id, Client Name, Firm
            // No.
            this.UDSControl.SetFieldNames(new string[] { "cClientBoId", "cClientName", "nFirmnumber" });
            this.UDSControl.SetColumnHeaders(new string[] { "Client Id", "Client Name", "Firm No" });
        }

        /// <summary>
        /// Narrows the cached clients step by step: firm, then branch, group, inclusive family
        /// range and digital status, each filter applying only when its criteria value is set.
        /// Family codes are compared ordinally; for the range F010 to F020, F015 is kept and F1 is
        /// excluded because '1' sorts after '0'. If both digital flags are set, nothing remains.
        /// </summary>
        private List<SelectedClientSC> GetFilteredClients()
        {
            this.FilteredClients = this.clientDetails.ActualClients.Where(c => c.nFirmnumber == this.FinancialSC.NFIRMNUMBER).ToList();
            if (!string.IsNullOrWhiteSpace(this.FinancialSC.CBRANCHCODE))
            {
                this.FilteredClients = this.FilteredClients.Where(c => c.cBranchCode == this.FinancialSC.CBRANCHCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(this.FinancialSC.CGROUPCODE))
            {
                this.FilteredClients = this.FilteredClients.Where(c => c.cGroupCode == this.FinancialSC.CGROUPCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(this.FinancialSC.CFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(this.FinancialSC.CTOFAMILYCODE))
            {
                this.FilteredClients = this.FilteredClients.Where(c =>
                    string.Compare(c.cFamilyCode, this.FinancialSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 &&
                    string.Compare(c.cFamilyCode, this.FinancialSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();
            }
            if (this.FinancialSC.ExcludeDigital)
            {
                this.FilteredClients = this.FilteredClients.Where(c => c.cDigitalStatus == "N").ToList();
            }
            if (this.FinancialSC.IncludeDigital)
            {
                this.FilteredClients = this.FilteredClients.Where(c => c.cDigitalStatus == "Y").ToList();
            }
            return this.FilteredClients;
        }

        /// <summary>
        /// Configures the financial statement report and shows it
        /// </summary>
        /// <param name="financialData"></param>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        private void PrintFinancialStatement(List<ReportFinancialSC> financialData, string path, string fileName)
        {
            this.printTabIndex = 0;
            RptClientFinancialSt lo_report = new RptClientFinancialSt();
            // This parameter carries the whole criteria object as Base64 of its serialized bytes.
            lo_report.Parameters["pCompemail"].Value = Convert.ToBase64String(SerializationHelper.Serialize(this.FinancialSC));
            lo_report.Parameters["CompCostruption"].Value = this.FinancialSC.CCOMPANYNAME;
            lo_report.Parameters["ConfigLogo"].Value = this.selLdCompany.NDPID.ToString() + "_" + this.selLdCompany.CCOMPANYNAME.ToUpper();
            lo_report.Parameters["AddCons"].Value = this.selLdCompany.CADDRESS1.Trim();
            lo_report.Parameters["AddCon1"].Value = this.selLdCompany.CADDRESS2;
            lo_report.Parameters["AddCon2"].Value = this.selLdCompany.CADDRESS3;
            lo_report.Parameters["AddCon3"].Value = this.selLdCompany.CCOMPANYCITYSTATEPIN;
            // Each contact part is added only when it is not blank, with no separator between
            // parts; a phone of 123 and a blank fax, e-mail and website give "Phone : 123".
            lo_report.Parameters["AddCon4"].Value = (this.selLdCompany.CTELEPHONE.Trim() != ""
                                                         ? "Phone : " + this.selLdCompany.CTELEPHONE.Trim() + ""
                                                         : "") +
                                                    (this.selLdCompany.CFAX.Trim() != ""
                                                         ? "Fax : " + this.selLdCompany.CFAX.Trim() + ""
                                                         : "") +
                                                    (this.selLdCompany.CEMAIL.Trim() != ""
                                                         ? "E-Mail : " + this.selLdCompany.CEMAIL.Trim() + ""
                                                         : "") +
                                                    (this.selLdCompany.CWEBSITE.Trim() != ""
                                                         ? "Website :" + this.selLdCompany.CWEBSITE.Trim()
                                                         : "");
            // PAN and registration lines each end with a line break, so the parameter is empty
            // when both are blank.
            lo_report.Parameters["AddCon5"].Value = (this.selLdCompany.CITPANNUMBER.Trim() != ""
                                                         ? "PAN : " + this.selLdCompany.CITPANNUMBER.Trim() + "\n"
                                                         : "") +
                                                    (this.selLdCompany.CCIN.Trim() != ""
                                                         ? "Reg.No. : " + this.selLdCompany.CCIN.Trim() + "\n"
                                                         : "");
            // The registration-date line is left empty when the date text is blank or equals the
            // fixed literal compared here. Otherwise it is printed with a label.
            lo_report.Parameters["AddCon6"].Value = this.selLdCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty ||
                                                    this.selLdCompany.DSTREGDDATE.Date.GetString().Trim() ==
                                                    @"01/01/1900 00:00:00"
                                                        ? string.Empty
                                                        : "Str.Regd.Dt. : " +
                                                          this.selLdCompany.DSTREGDDATE.Date.GetString().Trim();
            lo_report.Parameters["PageSkip"].Value = this.FinancialSC.PAGESKIP;
            lo_report.Parameters["FromDate"].Value = this.FinancialSC.DFROMDATE.GetString();
            lo_report.Parameters["ToDate"].Value = this.FinancialSC.DTODATE.GetString();
            lo_report.Parameters["SpecialNote"].Value = this.FinancialSC.CSpecialNote;
            lo_report.Parameters["PANNo"].Value = this.selLdCompany.CITPANNUMBER;
            // Pre-printed image, branch-name and family-name options fall back to "N" when they
            // are unset. PreprintedImage also falls back when the value is whitespace.
            lo_report.Parameters["PreprintedImage"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted)
                                                                ? "N"
                                                                : Company.Parameters.CPrePrinted;
            lo_report.Parameters["ReportTopSeperation"].Value = Company.Parameters.NReportTop;
            lo_report.Parameters["PrnBranchName"].Value = Company.Parameters.CPrintBranchName == null
                                                              ? "N"
                                                              : Company.Parameters.CPrintBranchName;
            lo_report.Parameters["PrnFamilyName"].Value = Company.Parameters.CPrintFamilyName == null
                                                          ? "N"
                                                          : Company.Parameters.CPrintFamilyName;
            lo_report.Parameters["GroupSortorder"].Value = this.FinancialSC.NSORTORDER;
            lo_report.Parameters["RunTime"].Value = Company.Parameters.CPrintRunDate == "Y";
            lo_report.Parameters["ClientPassword"].Value = Company.Parameters.NHTMLPASSWORD;
            lo_report.Parameters["FileName"].Value = path;
            lo_report.Parameters["DestinationFileName"].Value = fileName;
            lo_report.Parameters["DigitalSignMessage"].Value = Company.Parameters.CDIGITALSIGNMSG;
            lo_report.Parameters["UPC"].Value = this.FinancialSC.IsUPC;

            this.mReportModel = new ReportModel(lo_report, this.FinancialSC.REPORTOUTPUTTYPE, financialData, this, this.mResponseCollection, null, null);
            this.mReportModel.CurrParent = this;

            // Plain Print output opens a report tab unless the form is serving client information.
            // In every other case the optional callback runs. The loading flag is cleared on both
            // paths.
            if (this.FinancialSC.REPORTOUTPUTTYPE == ReportOutputType.Print && !this.IsClientInformation)
            {
                this.printTabIndex += 1;
                this.AddTabItem(this.mReportModel, "Report " + this.printTabIndex.ToString());
                this.IsLoading = false;
            }
            else
            {
                if (this._ActionForClientInformation != null)
                {
                    this._ActionForClientInformation();
                }
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Uses the cached client list when there is one. Otherwise it fetches the list for the
        /// firm and the year text currently in the combobox, which is copied into the criteria as
        /// it is, even if blank. The criteria is passed to the call so the reply handler can route
        /// the result.
        /// </summary>
        private void GetClientList(string criteria)
        {
            if (this.clientDetails.ActualClients == null)
            {
                this.IsLoading = true;
                this.FinancialSC.CREPORTFINANCIALYEAR = this.cboFinancialYear.Text;
                this._MainReportSrvClient.GetFinancialStSingleAsync(this.FinancialSC.NFIRMNUMBER, this.FinancialSC.CREPORTFINANCIALYEAR, string.Empty, string.Empty, string.Empty, criteria);
                return;
            }

            this.FilterUDSSelectedClient(criteria);
        }

        /// <summary>
        /// Checks UDS clients, the financial-year date bounds and paired range fields in turn,
        /// showing a message and stopping at the first failure.
        /// </summary>
        private bool ValidateCriteria()
        {
            if (this.chkUDS.IsChecked.Value)
            {
                if (this.GetUDSClientCount() <= 0)
                {
                    this.ShowInformation("Please select at least one client through UDS option.");
                    return false;
                }
            }
            else
            {
                this.FinancialSC.UDSClients = string.Empty;
            }

            // The year text is read as a start year in its first four characters and an end year
            // in characters six to nine. The dates become 01/04 of the first year and 31/03 of the
            // second, parsed with Convert.ToDateTime. Text shorter than nine characters makes
            // Substring throw.
            string financialYear = string.IsNullOrWhiteSpace(this.cboFinancialYear.Text)
                                       ? Company.Current.CFINANCIALYEAR
                                       : this.cboFinancialYear.Text;
            string startDate = "01/04/" + financialYear.Substring(0, 4);
            string endDate = "31/03/" + financialYear.Substring(5, 4);

            if (this.FinancialSC.DFROMDATE.Date < Convert.ToDateTime(startDate))
            {
                this.ShowInformation("From Date should be between " + startDate + " and " + endDate);
                return false;
            }

            if (this.FinancialSC.DTODATE.Date > Convert.ToDateTime(endDate))
            {
                this.ShowInformation("To Date should be between " + startDate + " and " + endDate);
                return false;
            }

            // Family, client name and client id ranges each need both ends or neither. One filled
            // end with the other blank is rejected.
            if ((!string.IsNullOrWhiteSpace(this.FinancialSC.CFROMFAMILYCODE) && string.IsNullOrWhiteSpace(this.FinancialSC.CTOFAMILYCODE)) ||
                (!string.IsNullOrWhiteSpace(this.FinancialSC.CTOFAMILYCODE) && string.IsNullOrWhiteSpace(this.FinancialSC.CFROMFAMILYCODE)))
            {
                this.ShowInformation("Please select both From and To Family.");
                return false;
            }

            if ((!string.IsNullOrWhiteSpace(this.FinancialSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(this.FinancialSC.CTOCLIENTNAME)) ||
                (!string.IsNullOrWhiteSpace(this.FinancialSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(this.FinancialSC.CFROMCLIENTNAME)))
            {
                this.ShowInformation("Please select both From and To Client Name.");
                return false;
            }

            if ((!string.IsNullOrWhiteSpace(this.FinancialSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(this.FinancialSC.CTOCLIENTID)) ||
                (!string.IsNullOrWhiteSpace(this.FinancialSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(this.FinancialSC.CFROMCLIENTID)))
            {
                this.ShowInformation("Please select both From and To Client Id.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Orders the cached clients when ALPHA or CODE is set; if both are set, code order wins
        /// because it is applied last. It then sends the filtered list either to the UDS grid or to
        /// the client-details control, depending on the checkbox and the criteria.
        /// </summary>
        private void FilterUDSSelectedClient(string criteria)
        {
            if (this.FinancialSC.ALPHA)
            {
                this.clientDetails.ActualClients = this.clientDetails.ActualClients.OrderBy(c => c.cClientName).ToList();
            }
            if (this.FinancialSC.CODE)
            {
                this.clientDetails.ActualClients = this.clientDetails.ActualClients.OrderBy(c => c.cClientBoId).ToList();
            }

            // The UDS path keeps the list in dsSelClient and does not check for an empty result.
            if (this.chkUDS.IsChecked.Value && criteria == AA.LD)
            {
                this.dsSelClient = this.GetFilteredClients();
                this.UDSControl.SetUDSClientCollection(this.dsSelClient, criteria);
                return;
            }

            this.FilteredClients = this.GetFilteredClients();
            if (this.FilteredClients != null && this.FilteredClients.Count == 0)
            {
                this.ShowInformation("No client found for the selected criteria.");
                return;
            }

            // Clearing Metadata changes the cached client objects themselves, because Select
            // returns the same instances, so earlier selections are reset in ActualClients too.
            this.FilteredClients = this.FilteredClients.Select(c =>
            {
                c.Metadata = false;
                return c;
            }).ToList();
            this.FilteredClients = this.FilteredClients.OrderBy(c => c.cClientBoId).ToList();
            this.clientDetails.SetSelectedClients(this.FilteredClients, criteria);
        }

        /// <summary>
        /// This control has no backstage.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// This control provides no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


        /// <summary>
        /// The service client is aborted before its handlers are detached, so replies still in
        /// progress are not processed. Handlers on chkUDS and the UDS control are removed before
        /// those fields are nulled, because the removals need the instances.
        /// </summary>
        public void Dispose()
        {
            if (this._MainReportSrvClient != null)
            {
                this._MainReportSrvClient.Abort();
                this._MainReportSrvClient.GetFinancialStSetupYearCompleted -= this._MainReportSrvClient_GetFinancialStSetupYearCompleted;
                this._MainReportSrvClient.GetFinancialStDataPrintCompleted -= this.MainReport_GetFinancialStDataPrintCompleted;
                this._MainReportSrvClient.GetFinancialStSingleCompleted -= this.MainReport_GetFinancialStSingleCompleted;
                this._MainReportSrvClient = null;
            }
            this.chkUDS.EditValueChanged -= this._ChkNormalAdvancedSlider_EditValueChanged;
            this.rptCriteria.EditValueChanged -= this.ReportCriteria_EditValueChanged;
            this.UDSControl.chkUDS.EditValueChanged -= this.chkUDS_EditValueChanged;
            this.UDSControl.dgvUDSSearchView.PreviewKeyPressed -= this.DgvUDSSearchView_PreviewKeyPressed;
            ((DevExpress.Xpf.Editors.LookUpEditBase)this.rptCriteria.cboBranch).SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.cboDP_SelectedIndexChanged);
            this.UDSControl.OnRowDelete -= this.UDSControl_OnRowDelete;
            // Setting this to null clears the DataContext, so bindings lose their source.
            this.FinancialSC = null;
            this.mReportModel = null;
            this.selLdCompany = null;
            this.rptParams = null;
            this.chkUDS = null;
            this.mResponseCollection = null;
            this.dsSelClient = null;
            this.UDSControl = null;
            this.rptCriteria = null;
            this.clientDetails = null;
            this.branchFamily = null;
            this.DocumentToolbar = null;
            this.cboFinancialYear = null;
            this.chkWindowsFormat = null;
            this.chkGeneralAccount = null;
            this.financialControl = null;
            this.grpUDS = null;
            this.grpClientSelection = null;
            this.lcFinancial = null;
            this.grpGeneralAccount = null;
            this.ForFinancialYear = null;
            this.rbCode = null;
            this.rbAlpha = null;
            this._strCOM = null;
        }

        /// <summary>
        /// Title shown for this report form.
        /// </summary>
        public string GetTitle()
        {
            return "Financial Statement Report";
        }

        /// <summary>
        /// This control has no CRUD operations.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Focuses the multi-branch selector when the company has multiple DPs, otherwise the
        /// single-branch selector.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return this.rptCriteria.cboBranch;
                else
                    return this.rptCriteria.cboSingleBranch;

            }
        }
    }
}
