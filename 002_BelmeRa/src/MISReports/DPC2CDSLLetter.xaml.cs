/*
 * Lets the user set criteria for a DPC2 client letter, pick clients either by range or from a UDS
 * list, and produce the letter as a preview tab or as files. The constructor makes a
 * DPC2ReportParamSC the DataContext, wires the service completion events and maps the import
 * control's four output buttons to the print methods. Each print path validates, checks the UDS
 * list through CountClient and fills company fields in Assign, then PrintDigital sends the
 * parameters to GetDataForDPC2LetterReportAsync. The completion handler builds the response list
 * and, for Digital or ClientList output, asks for a folder before ReportData renders each
 * response. The client list is cached in ucDPC2ClientDetails.ActualClients and is dropped whenever
 * the DP or dates change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.MISReportRef;
using xply = DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;
using AppControls;
using BelmeRa.Model.MISReports;
using BelmeRa.MainReportRef;
using System.Windows.Media.Animation;
using BelmeRa.Report.Rpt.InspectionRpt;
using BelmeRa.Model.Reports;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Report.Controls;
using BelmeRa.Report;
using BelmeRa.Report.ReportConfiguration.InspectionRpt;
using Microsoft.Win32;
using System.Diagnostics;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using System.Collections.ObjectModel;
using System.IO;

namespace BelmeRa.MISReports
{
    public partial class DPC2CDSLLetter : BaseControl, IBaseControl
    {

        /// <summary>
        /// When true, CreateReportOutput opens no preview tab, even for Preview output, and runs
        /// _ActionForClientInformation instead.
        /// </summary>
        public bool IsClientInformation = false;

        /// <summary>
        /// Set by GetClientfromOldObject to the filtered list, sorted by BO id, that is handed to
        /// the client details control.
        /// </summary>
        public List<SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { _FilteredClients = value; }
        }
        List<SelectedClientSC> _FilteredClients;

        /// <summary>
        /// Wraps DataContext, so the XAML bindings read and write this same object; Dispose sets it
        /// to null, after which every handler that dereferences it would throw.
        /// </summary>
        public DPC2ReportParamSC DPC2ReportParamSC
        {
            get { return (DPC2ReportParamSC)base.DataContext; }
            set { base.DataContext = value; }
        }

        /// <summary>
        /// Numbers the preview tabs; it is pre-incremented in CreateReportOutput, so the first tab
        /// ends in 1.
        /// </summary>
        int fCount = 0;
        int tabCount = 0;
        CompanySC _Company;
        Report.Helper.ReportParameters rpa;
        /// <summary>
        /// BeforePrint, CountClient and GetClientfromOldObject read IsChecked.Value straight from
        /// this field, so they depend on chkSlider_Loaded having stored the checkbox first.
        /// </summary>
        xply.CheckEdit chkSlider;
        xply.CheckEdit chkFatcaEdit;
        /// <summary>
        /// Holds the single pending handler for MyMessageHelper.Closed; each handler unsubscribes
        /// itself and clears this field when the dialog closes.
        /// </summary>
        EventHandler Closed;
        /// <summary>
        /// Passed by ref to the DPC2Report constructor in PrintPreview.
        /// </summary>
        string cFilter = string.Empty;
        public ReportModel _ReportModel;

        private MISReportRef.MISReportSrvClient MISReportProxy;

        public DPC2CDSLLetter()
        {
            InitializeComponent();

            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // Both completion handlers are attached once here and removed in Dispose; calls to
                // the proxy return through these events on completion.
                this.MISReportProxy = ServiceFactory.GetMISReportSrvClient();
                this.MISReportProxy.GetBoDPC2SingleCompleted += new EventHandler<MISReportRef.GetBoDPC2SingleCompletedEventArgs>(_MISReportSrvClient_GetBoDPC2SingleCompleted);
                this.MISReportProxy.GetDataForDPC2LetterReportCompleted += new EventHandler<MISReportRef.GetDataForDPC2LetterReportCompletedEventArgs>(_MISReportSrvClient_GetDataForDPC2LetterReportCompleted);
                // Starting criteria: the current firm, a date range from the company start date to
                // today, and the FATCA filter switched on.
                DPC2ReportParamSC = new DPC2ReportParamSC
                {
                    NFIRMNUMBER = Company.CurrentFirmNumber
                    ,
                    DFROMDATE = Company.Current.DSTARTDATE
                    ,
                    DTODATE = DateTime.Today
                    ,
                    ChkShowAllFatca = true
                };
                // Each output button is a Func<bool>: Screen runs PrintPreview, Print runs
                // PrintHtml, Preview runs PrintPdf and Digital runs PrintDigitalOutput.
                this.ucDPC2LetterImport.Screen = new Func<bool>(this.PrintPreview);
                this.ucDPC2LetterImport.Print = new Func<bool>(this.PrintHtml);
                this.ucDPC2LetterImport.Preview = new Func<bool>(this.PrintPdf);
                this.ucDPC2LetterImport.Digital = new Func<bool>(this.PrintDigitalOutput);

                // A branch or family change clears the chosen clients; a criteria change handles
                // the output type and the DP and date changes.
                this.ucBranchFamily.EditValueChanged += new System.EventHandler<ReportCriteriaChangedArg>(this.BranchFamily_EditValueChanged);
                this.rsBoDPC2.EditValueChanged += new System.EventHandler<ReportCriteriaChangedArg>(this.ReportCriteria_EditValueChanged);
                this.ucDPC2UDS.ifUDS.Visibility = System.Windows.Visibility.Visible;
                (this.rsBoDPC2.dpComboEdit as DevExpress.Xpf.Editors.LookUpEditBase).SelectedIndexChanged += new RoutedEventHandler(cboDP_SelectedIndexChanged);

                // Converting the output type's underlying value to bool gives false for 0, which
                // disables editing, and true for any other value.
                DisableAllControls(Convert.ToBoolean((uint)DPC2ReportParamSC.REPORTOUTPUTTYPE));
                // Hooks this screen to the UDS control; ReportData calls it again after it swaps
                // in a new UDSControl.
                GetUDSControlsLoaded();
            }
            // Loads the FATCA status choices for cboFatca from the service.
            GetFatcaData();
        }

        /// <summary>
        /// Materialised copy of the FATCA statuses from the last GetCutomerStatusData reply.
        /// </summary>
        List<ComboBoxData> _Fatca = new List<ComboBoxData>();
        private void GetFatcaData()
        {

            // The handler is added just before each call and removes itself when it runs, so one
            // reply runs it exactly once.
            MISReportProxy.GetCutomerStatusDataCompleted += MISReportProxy_GetCutomerStatusDataCompleted;
            MISReportProxy.GetCutomerStatusDataAsync(null);
        }

        private void MISReportProxy_GetCutomerStatusDataCompleted(object sender, GetCutomerStatusDataCompletedEventArgs e)
        {
            // Unsubscribes first, so the handler is removed whether or not the call failed.
            MISReportProxy.GetCutomerStatusDataCompleted -= MISReportProxy_GetCutomerStatusDataCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The reply is a serialized ListContainer; source 0 holds the FATCA options.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            _Fatca = _ListContainer.GetSourceOfType<ComboBoxSource>(0).ToList();
            this.cboFatca.ItemsSource = _ListContainer.GetSourceOfType<ComboBoxSource>(0);
        }


        #region Events
        /// <summary>
        /// Validates the form, runs BeforePrint, confirms the UDS list in UDS mode, then fills
        /// company data and starts the request. Returning true only means the request was sent; the
        /// output is built later in _MISReportSrvClient_GetDataForDPC2LetterReportCompleted.
        /// </summary>
        private bool PrintHtml()
        {
            bool res = MyValidationHelper.IsValid(this);
            if (res)
            {
                if (this.BeforePrint())
                {
                    this.IsLoading = true;

                    // This path tests the slider directly, while PrintPdf and PrintDigitalOutput
                    // test DPC2ReportParamSC.UDS; SliderClicked sets UDS from the slider, so the
                    // two normally agree.
                    if (Convert.ToBoolean(chkSlider.IsChecked) == true)
                    {
                        // CountClient runs again after BeforePrint and rebuilds UDSClients from
                        // the current grid collection.
                        int countNo = this.CountClient();
                        if (countNo <= 0)
                        {
                            this.IsLoading = false;
                            return false;
                        }
                    }
                    else
                    {
                        // Clears any quoted list left from an earlier UDS run, so it is not sent
                        // with a range request.
                        DPC2ReportParamSC.UDSClients = string.Empty;
                    }
                    this.Assign();
                    this.PrintDigital();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }

            return res;
        }
        /// <summary>
        /// Opens an interactive DPC2Report tab without validation; UDSClients is cleared on the
        /// object returned by Clone, not on the screen's own parameter object.
        /// </summary>
        private bool PrintPreview()
        {
            var _SortedMaster = rsBoDPC2.SortCategories.Take(2).ToList();
            var paramCopy = (DPC2ReportParamSC)DPC2ReportParamSC.Clone();
            paramCopy.UDSClients = null;
            DPC2Report controlView = new DPC2Report(paramCopy, ref cFilter);
            base.AddTabItem(controlView, "DPC2 Report");
            return true;
        }

        /// <summary>
        /// Same flow as PrintHtml, but it also validates the UDS grid and chooses UDS mode from
        /// DPC2ReportParamSC.UDS; IsLoading is set later, in PrintDigital.
        /// </summary>
        private bool PrintPdf()
        {
            bool res = MyValidationHelper.IsValid(this);
            if (res)
            {
                if (MyValidationHelper.IsValid(this.ucDPC2UDS.dgvUDSSearchView, this))
                {
                    if (this.BeforePrint())
                    {
                        if (DPC2ReportParamSC.UDS == true)
                        {
                            int countNo = this.CountClient();
                            if (countNo <= 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            DPC2ReportParamSC.UDSClients = string.Empty;
                        }

                        this.Assign();
                        this.PrintDigital();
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
            }
            else
            {
                this.ShowValidationError();
                return false;
            }

            return res;

        }

        /// <summary>
        /// Same flow as PrintHtml, with UDS mode taken from DPC2ReportParamSC.UDS.
        /// </summary>
        private bool PrintDigitalOutput()
        {
            bool res = MyValidationHelper.IsValid(this);
            if (res)
            {
                if (this.BeforePrint())
                {
                    this.IsLoading = true;
                    if (DPC2ReportParamSC.UDS == true)
                    {
                        int countNo = this.CountClient();
                        if (countNo <= 0)
                        {
                            this.IsLoading = false;
                            return false;
                        }
                    }
                    else
                    {
                        DPC2ReportParamSC.UDSClients = string.Empty;
                    }

                    this.Assign();
                    this.PrintDigital();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }

            return res;
        }

        /// <summary>
        /// Returns how many UDS clients will be sent and, as a side effect, writes them into
        /// UDSClients as a quoted, comma-joined list. For imported clients it returns 1 or 0,
        /// according to whether UDSClients holds any text, and not the real count.
        /// </summary>
        private int CountClient()
        {
            if (DPC2ReportParamSC.IsImportedClient)
            {
                return string.IsNullOrWhiteSpace(DPC2ReportParamSC.UDSClients) ? 0 : 1;

            }
            if (chkSlider.IsChecked.Value)
            {
                if (this.ucDPC2UDS.UDSClientCollection.Count > 0)
                {
                    // Each BO id is wrapped in single quotes, with inner quotes doubled and a null
                    // id written as empty. Example: ids A1 and O'B give 'A1','O''B'. With an empty
                    // collection UDSClients keeps its old value, but 0 is returned, so callers
                    // stop.
                    DPC2ReportParamSC.UDSClients = $"'{string.Join("','", this.ucDPC2UDS.UDSClientCollection.Select(i => (i.cClientBoId ?? string.Empty).Replace("'", "''")).ToArray())}'";
                }
                return this.ucDPC2UDS.UDSClientCollection.Count;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        public void Assign()
        {
            // Single throws unless exactly one company in Data.Companies has the selected firm
            // number. _Company must be set here before CreateReportOutput reads its address
            // fields.
            _Company = Data.Companies.Single(c => c.NFIRMNUMBER == DPC2ReportParamSC.NFIRMNUMBER);
            DPC2ReportParamSC.SetCompany(_Company);

            // The name and financial year come from Company.Current, not from the _Company found
            // above.
            DPC2ReportParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            DPC2ReportParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            DPC2ReportParamSC.CPREPRINTED = Company.Parameters.CPrePrinted;
            DPC2ReportParamSC.NREPORTTOP = Company.Parameters.NReportTop;
            // True only when CPrintRunDate is exactly "D".
            DPC2ReportParamSC.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "D" ? true : false);
        }
        #region FromRptLayout

        /// <summary>
        /// Enables the import buttons and the slider again; chkSlider_Loaded leaves the slider
        /// disabled.
        /// </summary>
        private void Output()
        {
            this.ucDPC2LetterImport.IsEnabled = true;
            this.chkSlider.IsEnabled = true;
        }
        #endregion

        #region SettingCriteria

        void ucDPC2ClientDetails_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The search control's name is passed on as ctrlName; on a cache miss it goes with
            // GetBoDPC2SingleAsync, and the completion handler reads it back from e.UserState.
            GetNewClientsList(Convert.ToString(((MySimpleSearchEdit)sender).Name));
        }

        void ucDPC2UDS_ClientSearchClicked(object sender, DataControls.BOIDSearchedArg e)
        {
            // "*" marks a UDS search; in UDS mode GetClientfromOldObject sends the list to the UDS
            // grid instead of the client details control.
            GetNewClientsList("*");
        }

        #endregion

        #region ExecutionLogic

        #region NormalOrAdvanced

        /// <summary>
        /// Switching between range and UDS mode asks for confirmation when work would be lost. If
        /// range client criteria are filled in, a Yes switches mode and clears them and a No
        /// unchecks the slider again. If a UDS list was filtered, a Yes clears UDSClients and
        /// switches, and a No re-checks the slider. Otherwise the switch happens at once.
        /// </summary>
        void _ChkNormalAdvancedSlider_EditValueChanged(object sender, xply.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            // Stores the sender again, so chkSlider always points at the checkbox that raised the
            // event.
            this.chkSlider = (xply.CheckEdit)sender;
            #region ElasticSearchInformation
            if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOCLIENTID) || !string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMCLIENTID)
                || !string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMCLIENTNAME))
            {
                // The handler must be attached before ShowConfirmation is called, so it is in
                // place when the dialog closes; it detaches itself before acting, so a later
                // dialog cannot run it again.
                this.Closed = (src, res) =>
                {
                    MyMessageHelper.Closed -= this.Closed;
                    this.Closed = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        this.SliderClicked();

                        this.ucDPC2ClientDetails.ClearAll();
                        this.ucDPC2ClientDetails.IsActive(false);
                    }
                    else
                    {
                        // Unsubscribing around the reset keeps the programmatic change from
                        // re-entering this handler and prompting a second time.
                        this.chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        this.chkSlider.IsChecked = false;
                        this.chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                MyMessageHelper.Closed += this.Closed;

                MyMessageBox mb = MyMessageHelper.ShowConfirmation("When you Switch this Button your ClientDetails will Be Cleared, are you sure?");
            }
            #endregion
            #region NormalOrAdvancedInformation
            else if ((this.FilteredUDS != null) && (this.FilteredUDS.Count > 0))
            {
                this.Closed = (src, res) =>
                {
                    MyMessageHelper.Closed -= this.Closed;
                    this.Closed = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        DPC2ReportParamSC.UDSClients = string.Empty;
                        this.SliderClicked();

                    }
                    else
                    {
                        this.chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        this.chkSlider.IsChecked = true;
                        this.chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
                MyMessageHelper.Closed += this.Closed;

                MyMessageBox mb = MyMessageHelper.ShowConfirmation("You have some imported clients in Normal screen, are you sure?");
            }
            #endregion
            else
            {
                SliderClicked();
            }
        }

        /// <summary>
        /// Applies the slider state. Both branches set UDS to match and reset the sort flags to
        /// NONE, so GetClientfromOldObject does no name or code sort. Turning UDS on gives the grid
        /// a new empty collection and starts editing; turning it off cancels editing. A storyboard
        /// then shows or hides the UDS panel.
        /// </summary>
        void SliderClicked()
        {
            if (this.chkSlider == null)
                return;
            if (this.chkSlider.IsChecked.Value)//UDS
            {
                DPC2ReportParamSC.UDS = true;
                DPC2ReportParamSC.NONE = true;
                DPC2ReportParamSC.CODE = false;
                DPC2ReportParamSC.ALPHA = false;
                this.ucDPC2UDS.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                this.ucDPC2UDS.dgvUDSSearchView.BeginEdit();
                (this.Resources["StoryboardAnimationOne"] as Storyboard).Begin();
            }
            else
            {
                DPC2ReportParamSC.UDS = false;
                DPC2ReportParamSC.NONE = true;
                DPC2ReportParamSC.CODE = false;
                DPC2ReportParamSC.ALPHA = false;
                this.ucDPC2UDS.dgvUDSSearchView.CancelEdit();
                (this.Resources["StoryboardReverseAnimationOne"] as Storyboard).Begin();
            }
        }
        #endregion

        #region BooleanCheckChanged
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            // Forces the client-list option on whenever this check handler fires.
            ucDPC2ClientDetails.BOClientsList.IsChecked = true;
        }
        #endregion

        #region SearchEditCRUDEvents
        private void SearchEditCRUDEvents(Object sender, SearchEditArgs eventArgs)
        {

        }

        #endregion

        #region GetValidationAndFilter

        /// <summary>
        /// This method performs Validation.
        /// </summary>
        /// <returns></returns>
        private bool BeforePrint()
        {
            // In UDS mode at least one client is needed; CountClient also builds UDSClients as it
            // counts.
            if (chkSlider.IsChecked.Value)
            {
                int countNo = this.CountClient();
                if (countNo <= 0)
                {
                    ShowInformation("You must have atleast 1 UDS.");
                    return false;

                }
            }
            else
            {
                DPC2ReportParamSC.UDSClients = string.Empty;
            }

            // && binds tighter than ||, so each test fails when exactly one end of a from/to pair
            // is filled. The pairs are checked in order (family code, then client name, then
            // client id) and only the first failure is reported; for example, from family F01 with
            // no to-family shows the family message.
            if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMFAMILYCODE) && string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOFAMILYCODE) ||
              !string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOFAMILYCODE) && string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMFAMILYCODE))
            {
                ShowInformation("Please Enter the valid Family Code to do this operation.");
                return false;
            }
            else if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMCLIENTNAME) && string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOCLIENTNAME) ||
                    !string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOCLIENTNAME) && string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMCLIENTNAME))
            {
                ShowInformation("Please Enter the valid Client Name to do this operation.");
                return false;
            }
            else if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMCLIENTID) && string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOCLIENTID) ||
                    !string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOCLIENTID) && string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMCLIENTID))
            {
                ShowInformation("Please Enter the valid Folio Number to do this operation.");
                return false;
            }
            return true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// The branch/family control and the client details frame follow enable, but the client
        /// details control gets its flag from the current output type instead; in the constructor
        /// the two are the same value.
        /// </summary>
        private void DisableAllControls(bool enable)
        {
            this.ucBranchFamily.IsEditable = enable;
            ((NewClientDetails)this.FindName("ucDPC2ClientDetails")).DisableClients(Convert.ToBoolean((uint)DPC2ReportParamSC.REPORTOUTPUTTYPE));
            MyControlManager.IsEnabled(this, "ifClientDetails", enable);

        }

        /// <summary>
        /// This method loads client UDSControls
        /// </summary>
        private void GetUDSControlsLoaded()
        {
            // Adds handlers to the current UDSControl instance; ReportData must call this again
            // for each new instance, and Dispose removes them only from the instance held at that
            // time.
            this.ucDPC2UDS.chkUDS.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.chkUDS_EditValueChanged);
            this.ucDPC2UDS.dgvUDSSearchView.PreviewKeyPressed += new EventHandler<PreviewKeyPressedArgs>(this.DgvUDSSearchView_PreviewKeyPressed);
            this.ucDPC2UDS.OnRowDelete += new UDSControl.OnRowDeleteHandler(this.UdsControl_OnRowDelete);
            this.ucDPC2UDS.UDSReportType = ReportListType.ClientList;
            // Field names and column headers are paired by position, so cClientBoId is shown as
            // "BO Id".
            this.ucDPC2UDS.SetFieldNames(new string[] { "cClientBoId", "cClientName", "nFirmnumber" });
            this.ucDPC2UDS.SetColumnHeaders(new string[] { "BO Id", "Name", "nFirmnumber" });
        }


        /// <summary>
        /// This method return Filtered Clients from GSC after Applying Selected CriteriaSC.
        /// </summary>
        /// <returns></returns>
        private List<SelectedClientSC> GetFilteredClients()
        {
            // Keeps the cached clients of the selected firm, then narrows by exact branch and
            // group when set. The family range applies only when both ends are filled and compares
            // ordinally and inclusively: for F10 to F20, both F2 and F100 are kept because
            // characters are compared one by one. The result is also stored on the parameter
            // object, and callers reach this only when ActualClients is set.
            this.DPC2ReportParamSC.FilteredClients = this.ucDPC2ClientDetails.ActualClients.Where(clt => clt.nFirmnumber == DPC2ReportParamSC.NFIRMNUMBER).ToList();
            if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CBRANCHCODE))
            {
                this.DPC2ReportParamSC.FilteredClients = this.DPC2ReportParamSC.FilteredClients.Where(clt => clt.cBranchCode == DPC2ReportParamSC.CBRANCHCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CGROUPCODE))
            {
                this.DPC2ReportParamSC.FilteredClients = this.DPC2ReportParamSC.FilteredClients.Where(clt => clt.cGroupCode == DPC2ReportParamSC.CGROUPCODE).ToList();
            }
            if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CFROMFAMILYCODE))
            {
                if (!string.IsNullOrWhiteSpace(DPC2ReportParamSC.CTOFAMILYCODE))
                {
                    this.DPC2ReportParamSC.FilteredClients = this.DPC2ReportParamSC.FilteredClients.Where(clt => string.Compare(clt.cFamilyCode, DPC2ReportParamSC.CFROMFAMILYCODE, StringComparison.Ordinal) >= 0 &&
                                                                               string.Compare(clt.cFamilyCode, DPC2ReportParamSC.CTOFAMILYCODE, StringComparison.Ordinal) <= 0).ToList();


                }
            }
            return this.DPC2ReportParamSC.FilteredClients;

        }

        /// <summary>
        /// This method gets Clients from database.
        /// </summary>
        /// <param name="ctrlName">Search control name</param>
        private void GetNewClientsList(string ctrlName)
        {

            // ActualClients is the cache: when it is null the firm's clients are fetched and the
            // reply continues in _MISReportSrvClient_GetBoDPC2SingleCompleted; otherwise the
            // cached list is filtered at once.
            if (this.ucDPC2ClientDetails.ActualClients == null)
            {
                IsLoading = true;
                MISReportProxy.GetBoDPC2SingleAsync("_", DPC2ReportParamSC.NFIRMNUMBER, ctrlName);
            }
            else
            {
                this.GetClientfromOldObject(ctrlName);
            }
        }
        /// <summary>
        /// The last list sent to the UDS grid; the slider handler checks its count and
        /// UdsControl_OnRowDelete resets entries in it.
        /// </summary>
        List<SelectedClientSC> FilteredUDS;
        /// <summary>
        /// ActualClients is sorted in place by name or by BO id; because OrderBy starts a new sort,
        /// the code sort wins when both flags are set. A "*" search in UDS mode fills the UDS grid
        /// and stops here; every other search fills the client details control, after an empty
        /// result shows a message.
        /// </summary>
        private void GetClientfromOldObject(string ctrlName)
        {
            if (DPC2ReportParamSC.ALPHA)//Alpha
                this.ucDPC2ClientDetails.ActualClients = this.ucDPC2ClientDetails.ActualClients.OrderBy(n => n.cClientName).ToList();
            if (DPC2ReportParamSC.CODE)//Code
                this.ucDPC2ClientDetails.ActualClients = this.ucDPC2ClientDetails.ActualClients.OrderBy(n => n.cClientBoId).ToList();
            if (chkSlider.IsChecked.Value)
            {
                if (ctrlName == "*")
                {
                    FilteredUDS = this.GetFilteredClients();
                    this.ucDPC2UDS.SetClientList(FilteredUDS, ctrlName);
                    return;
                }
            }
            this.FilteredClients = this.GetFilteredClients();

            if (this.FilteredClients != null)
            {
                if (this.FilteredClients.Count == 0)
                {
                    ShowInformation("Sorry, no records found for the specified criteria.");
                    return;
                }
            }

            // The Select lambda sets Metadata to false on each client as ToList enumerates it; the
            // following sort always leaves this list in BO id order, whatever sort was applied
            // above.
            this.FilteredClients = this.FilteredClients.Select(n => { n.Metadata = false; return n; }).ToList();
            this.FilteredClients = this.FilteredClients.OrderBy(n => n.cClientBoId).ToList();
            this.ucDPC2ClientDetails.SetClientList(this.FilteredClients, ctrlName);


        }

        /// <summary>
        /// This method Creates report output respect to the output required.
        /// </summary>
        /// <param name="reportData">ReportClientListSC</param>
        /// <param name="outputPath">directory path where the final html files are created</param>
        /// <param name="FileName">Report filename</param>
        private void CreateReportOutput(List<DPC2ReportSC> reportData, string outputPath, string FileName)
        {
            // Fills the named report parameters from the parameter object, from _Company (so
            // Assign must have run first) and from the company settings, then shows the report in
            // a tab or hands it to the client-information callback.
            RptDPC2Letter _RptDpLetter = new RptDPC2Letter();
            _RptDpLetter.Parameters["Param"].Value = DPC2ReportParamSC;
            _RptDpLetter.Parameters["prmCompanyName"].Value = _Company.CCOMPANYNAME.ToUpper();
            _RptDpLetter.Parameters["prmCompanyAddress1"].Value = _Company.CADDRESS1;
            _RptDpLetter.Parameters["prmCompanyAddress2"].Value = _Company.CADDRESS2;
            _RptDpLetter.Parameters["prmCompanyAddress3"].Value = _Company.CADDRESS3;
            // Adds each of phone, fax, email and website only when it is not blank, each followed
            // by " | " except the website; phone 111 and fax 222 alone give "Tel No. : 111 | Fax
            // No. : 222 | ".
            _RptDpLetter.Parameters["prmCompanyAddress4"].Value = (!(_Company.CTELEPHONE.Trim() != "") ? "" : "Tel No. : " + _Company.CTELEPHONE.Trim() + " | ") +
                                             (!(_Company.CFAX.Trim() != "") ? "" : "Fax No. : " + _Company.CFAX.Trim() + " | ") +
                                             (!(_Company.CEMAIL.Trim() != "") ? "" : "Email. : " + _Company.CEMAIL.Trim() + " | ") +
                                             (!(_Company.CWEBSITE.Trim() != "") ? "" : "Website. : " + _Company.CWEBSITE.Trim());
            // With both filled this yields "Pan No. : P / CIN : C"; if PAN is blank the text
            // starts with " / CIN".
            _RptDpLetter.Parameters["prmCompanyAddress5"].Value = string.Format((!(_Company.CITPANNUMBER.Trim() != "") ? "" : string.Format("Pan No. : {0}", _Company.CITPANNUMBER.Trim())) +
                                                                               (!(_Company.CCIN.Trim() != "") ? "" : string.Format(" / CIN : {0}", _Company.CCIN.Trim())));
            // The registration line stays empty when the formatted date is blank or equals
            // 01/01/1800, which the code treats as no date.
            _RptDpLetter.Parameters["prmCompanyAddress6"].Value = (Extensions.GetString(_Company.DSTREGDDATE.Date).Trim() == string.Empty) || (Extensions.GetString(_Company.DSTREGDDATE.Date).Trim() == "01/01/1800") ? string.Empty : "Regd on: " + Extensions.GetString(_Company.DSTREGDDATE.Date).Trim();
            _RptDpLetter.Parameters["prmCompanyAddress7"].Value = _Company.CCOMPANYCITYSTATEPIN;
            _RptDpLetter.Parameters["prmFromDate"].Value = Extensions.GetString(DPC2ReportParamSC.DFROMDATE);
            _RptDpLetter.Parameters["prmToDate"].Value = Extensions.GetString(DPC2ReportParamSC.DTODATE);
            // prePrinted falls back to "P" when blank, while branchName and FamilyName fall back
            // to "P" only when null.
            _RptDpLetter.Parameters["prePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "P" : Company.Parameters.CPrePrinted;
            _RptDpLetter.Parameters["reportTop"].Value = Company.Parameters.NReportTop;
            _RptDpLetter.Parameters["branchName"].Value = Company.Parameters.CPrintBranchName == null ? "P" : Company.Parameters.CPrintBranchName;
            _RptDpLetter.Parameters["FamilyName"].Value = Company.Parameters.CPrintFamilyName == null ? "P" : Company.Parameters.CPrintFamilyName;
            _RptDpLetter.Parameters["Password"].Value = Company.Parameters.NHTMLPASSWORD;
            _RptDpLetter.Parameters["runDate"].Value = Company.Parameters.CPrintRunDate == "D" ? true : false;
            // The output folder and file name go in through these two parameters; both are null
            // for outputs that ReportData renders without a path.
            _RptDpLetter.Parameters["prmFieldName"].Value = outputPath;
            _RptDpLetter.Parameters["prmFieldValue"].Value = FileName;
            _RptDpLetter.Parameters["prmUploadFileId"].Value = "36_UploadFile";


            // Preview output opens a numbered tab unless IsClientInformation is set; every other
            // case runs the callback if one is set. IsLoading is cleared on both paths.
            var rptModel = new ReportModel(_RptDpLetter, DPC2ReportParamSC.REPORTOUTPUTTYPE, reportData, this, MISReportSrvClientResult, null, null);
            if (DPC2ReportParamSC.REPORTOUTPUTTYPE == ReportOutputType.Preview && !IsClientInformation)
            {
                DevExpress.Xpf.Core.DXTabItem posTab = this.AddTabItem(rptModel, "Dp Client Contents Letter " + ++fCount);
                IsLoading = false;
            }
            else
            {
                if (_ActionForClientInformation != null)
                {
                    _ActionForClientInformation();
                }
                this.IsLoading = false;
            }
            reportData = null;

        }

        #region digital printing
        /// <summary>
        /// Run by CreateReportOutput in place of opening a preview tab.
        /// </summary>
        public Action _ActionForClientInformation;

        /// <summary>
        /// Builds the FATCA filter and sends the letter request; the reply is handled in
        /// _MISReportSrvClient_GetDataForDPC2LetterReportCompleted. Only IOException is caught
        /// here.
        /// </summary>
        public void PrintDigital()
        {
            try
            {
                this.IsLoading = true;
                if (DPC2ReportParamSC.ChkShowAllFatca)
                {
                    if (this.cboFatca.SelectedItems.Count != 0)
                    {
                        // Reset first, so the first status gets no leading comma. Example:
                        // selecting Y and then X gives 'Y','YES','X'; N likewise adds 'NO'.
                        DPC2ReportParamSC.ccustomerproductno = null;
                        foreach (ComboBoxData item in this.cboFatca.SelectedItems)
                        {
                            DPC2ReportParamSC.ccustomerproductno = DPC2ReportParamSC.ccustomerproductno + (DPC2ReportParamSC.ccustomerproductno == null ? "" : ",") + "'" + item.CValueMember.ToString().Trim() + "'";
                            if (item.CValueMember.ToString().Trim() == "Y")
                            {
                                DPC2ReportParamSC.ccustomerproductno = DPC2ReportParamSC.ccustomerproductno + (DPC2ReportParamSC.ccustomerproductno == null ? "" : ",") + "'YES'";
                            }
                            if (item.CValueMember.ToString().Trim() == "N")
                            {
                                DPC2ReportParamSC.ccustomerproductno = DPC2ReportParamSC.ccustomerproductno + (DPC2ReportParamSC.ccustomerproductno == null ? "" : ",") + "'NO'";
                            }
                        }
                        MISReportProxy.GetDataForDPC2LetterReportAsync(Decompressor.Serialize(DPC2ReportParamSC), null);
                    }
                    else
                    {
                        this.IsLoading = false;
                        ShowInformation("Please select at least one FATCA status.");
                    }
                }
                else
                {
                    this.IsLoading = true;
                    // With the filter off, "_" is sent as the status value.
                    DPC2ReportParamSC.ccustomerproductno = "_";
                    MISReportProxy.GetDataForDPC2LetterReportAsync(Decompressor.Serialize(DPC2ReportParamSC), null);
                }
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message, null).Show();
            }
        }

        /// <summary>
        /// Renders every response from the last request. MailContents responses go through
        /// CallXtraReportClientlist, named from TabHeader and both dates in dd-MMM-yyyy form,
        /// unless _ReportOutputType holds the Digital name; all others go through
        /// CreateReportOutput. Afterwards a non-empty UDS list is carried over to a fresh UDS
        /// control through a CSV file.
        /// </summary>
        private void ReportData(string outputDirectoryPath = null)
        {
            foreach (ReportServiceResponse singleResult in MISReportSrvClientResult)
            {
                if (_ReportOutputType != Convert.ToString(ReportOutputType.Digital))
                {
                    if (singleResult.Identity == ReportIdentity.MailContents)
                    {

                        new ReportModel().CallXtraReportClientlist(
                                                       singleResult.DataList as List<ReportClientListSC>,
                                                       outputDirectoryPath,
                                                       singleResult.FileName,
                                                       DPC2ReportParamSC,
                                                       _Company,
                                                       this,
                                                       MISReportSrvClientResult,
                                                       "dedicatedView",
                                                       TabHeader.Trim() + "_" +
                                                       DPC2ReportParamSC.DFROMDATE.ToString("dd-MMM-yyyy") + "_" +
                                                       DPC2ReportParamSC.DTODATE.ToString("dd-MMM-yyyy")
                                                       );
                        continue;
                    }
                }
                this.CreateReportOutput(singleResult.DataList as List<DPC2ReportSC>, outputDirectoryPath, singleResult.FileName);
            }
            if (ucDPC2UDS.UDSClientCollection != null)
            {
                if (ucDPC2UDS.UDSClientCollection.Count != 0)
                {
                    string destUDSPath = "";
                    // The old file is deleted first, because CreateCSV appends and the file should
                    // hold only the current list.
                    destUDSPath = AppDomain.CurrentDomain.BaseDirectory + "\\UDSFiles";
                    if (System.IO.File.Exists(destUDSPath))
                    {
                        System.IO.File.Delete(destUDSPath);
                    }
                    // The CSV must be written before the collection is set to null below.
                    this.CreateCSV(destUDSPath, ucDPC2UDS.UDSClientCollection);
                    this.ucDPC2UDS.UDSClientCollection = null;
                    this.ucDPC2UDS.SetDgvToIdle();
                    this.ucDPC2UDS.Dispose();
                    // Clear empties the panel, so the new UDSControl added next is its only child.
                    this.UDSControlParent.Children.Clear();
                    this.UDSControlParent.Children.Remove(this.ucDPC2UDS);
                    this.ucDPC2UDS = null;
                    this.ucDPC2UDS = new UDSControl();
                    this.UDSControlParent.Children.Add(this.ucDPC2UDS);
                    // Handlers go on before SliderClicked touches the new grid, and LoadFile runs
                    // last because SliderClicked replaces the collection with an empty one in UDS
                    // mode.
                    this.GetUDSControlsLoaded();
                    this.SliderClicked();
                    this.ucDPC2UDS.LoadFile(destUDSPath);
                }
            }


        }

        /// <summary>
        /// Each client becomes BO id, name and firm number through MyMethods.GetCSV; the rows are
        /// joined by the CSV extension and written with one WriteLine in append mode, with shared
        /// read/write access.
        /// </summary>
        private void CreateCSV(string destPath, ObservableCollection<SelectedClientSC> sClients)
        {
            string clientString = sClients.CSV(x => MyMethods.GetCSV(new object[] { x.cClientBoId, x.cClientName, x.nFirmnumber }));

            using (StreamWriter sb = new StreamWriter(System.IO.File.Open(destPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {

                sb.WriteLine(clientString);
                sb.Close();

            }
        }

        #endregion
        #endregion

        #endregion

        #region Grid Events
        #region UdsGridEvents
        /// <summary>
        /// When a row is deleted from the UDS grid, every FilteredUDS entry with the same BO id has
        /// Metadata reset to false.
        /// </summary>
        void UdsControl_OnRowDelete(object sender, DeletedRowArgs e)
        {
            if (e.Row != null)
            {
                var inactiveRow = e.Row as SelectedClientSC;
                if (this.FilteredUDS != null)
                {
                    this.FilteredUDS.Where(clnt => clnt.cClientBoId == inactiveRow.cClientBoId).ToList().ForEach(clnt => clnt.Metadata = false);
                }
            }
        }

        /// <summary>
        /// Stores the slider and attaches its handler, leaving the slider disabled until Output
        /// enables it; removing the Loaded handler stops a later reload of the control from
        /// attaching a second EditValueChanged handler.
        /// </summary>
        void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            this.chkSlider = (xply.CheckEdit)sender;
            this.chkSlider.EditValueChanged += new xply.EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            this.chkSlider.IsEnabled = false;
            this.chkSlider.Loaded -= this.chkSlider_Loaded;
        }

        /// <summary>
        /// Runs before the value is committed, and only for the control named chkFatca: checking
        /// enables the status combo, and unchecking disables it and clears its selection.
        /// </summary>
        private void chkFatca_EditValueChanging(object sender, xply.EditValueChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                this.chkFatcaEdit = (xply.CheckEdit)sender;
                if (this.chkFatcaEdit.Name == "chkFatca")
                {
                    if ((bool)e.NewValue)
                    {
                        this.cboFatca.IsEnabled = true;
                        return;
                    }
                    this.cboFatca.IsEnabled = false;
                    this.cboFatca.Clear();
                }
            }
        }
        #endregion

        #region MISReportRefEvents

        private void _MISReportSrvClient_GetBoDPC2SingleCompleted(object sender, MISReportRef.GetBoDPC2SingleCompletedEventArgs e)
        {
            // Cleared before the error check, so a failed call also ends the loading state.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The ctrlName passed with the request comes back here and chooses the target grid in
            // GetClientfromOldObject.
            string mess = e.UserState as string;

            ucDPC2ClientDetails.ActualClients = Decompressor.DeSerialize<List<SelectedClientSC>>(e.Result);
            // Passed by ref, so SetClientList works on the ActualClients field itself, and the
            // null check below sees any replacement.
            ucDPC2UDS.SetClientList(ref ucDPC2ClientDetails.ActualClients);
            if (ucDPC2ClientDetails.ActualClients != null)
            {
                GetClientfromOldObject(mess);
                return;
            }
            ShowInformation("Sorry, no records found for the specified criteria.");
        }

        /// <summary>
        /// Compared in ReportData against the Digital name to decide whether MailContents responses
        /// take the client-list path.
        /// </summary>
        string _ReportOutputType = string.Empty;
        /// <summary>
        /// Responses built by DPC2ReportConfiguration; ReportData iterates them and each
        /// ReportModel also receives the whole list.
        /// </summary>
        List<ReportServiceResponse> MISReportSrvClientResult;

        /// <summary>
        /// Turns the letter data in source 0 into report responses through DPC2LetterConfig.
        /// Digital and ClientList output asks for a destination first; other outputs render with no
        /// path.
        /// </summary>
        void _MISReportSrvClient_GetDataForDPC2LetterReportCompleted(object sender, MISReportRef.GetDataForDPC2LetterReportCompletedEventArgs e)
        {
            ListContainer _ListContainer = null;
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (_ListContainer == null)
                return;
            DPC2LetterConfig sc = new DPC2LetterConfig();
            var _GetDataForDPC2Letter = _ListContainer.GetSourceOfType<List<DPC2ReportSC>>(0);
            MISReportSrvClientResult = sc.DPC2ReportConfiguration(_GetDataForDPC2Letter, DPC2ReportParamSC);

            string _OutputFileName = string.Empty;
            this.IsLoading = false;
            if (DPC2ReportParamSC.REPORTOUTPUTTYPE == ReportOutputType.Digital || DPC2ReportParamSC.REPORTOUTPUTTYPE == ReportOutputType.ClientList)
            {
                // Suggested name "_" + CFILENAME + "_" + the current date and time as
                // dd-MM-yyyy_HH-mm; with CFILENAME DPC2 at 14:05 it ends in "_14-05".
                var sg = string.Format("_{0}_{1:dd-MM-yyyy_HH-mm}", DPC2ReportParamSC.CFILENAME, DateTime.Now);
                var SvFileDialog = new SaveFileDialog() { FileName = sg };
                if (SvFileDialog.ShowDialog() == true)
                {

                    // The chosen name is used as a folder: a new name is created as a directory,
                    // an existing file resolves to its containing directory, and an existing
                    // directory is used as is. Cancelling the dialog renders nothing.
                    if (!Directory.Exists(SvFileDialog.FileName) && !System.IO.File.Exists(SvFileDialog.FileName))
                    {
                        DirectoryInfo dInfo = Directory.CreateDirectory(SvFileDialog.FileName);
                        _OutputFileName = SvFileDialog.FileName;
                    }
                    else
                    {
                        _OutputFileName = System.IO.File.Exists(SvFileDialog.FileName) ? Path.GetDirectoryName(SvFileDialog.FileName) : SvFileDialog.FileName;
                    }
                    this.ReportData(_OutputFileName);
                }

            }
            else
            {
                this.ReportData(null);
            }
        }
        #endregion

        #endregion

        #region ExtraMethods

        void DgvUDSSearchView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // A negative handle means no data row is focused, so the key is ignored.
            if (ucDPC2UDS.dgvUDSSearchView.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.KeyEventArgs.Key == Key.F2)
            {
                // F2 in the BO id column starts a UDS client search.
                if (this.ucDPC2UDS.dgUDSSearchView.CurrentColumn.FieldName == "cClientBoId")
                {
                    this.GetNewClientsList("*");
                }
            }
        }

        #region controlEvents
        /// <summary>
        /// Empty new values are ignored. A new output type is stored and sets which controls can be
        /// edited. Screen output also leaves UDS mode, clears the branch/family and client
        /// criteria, and unchecks the slider, which raises the slider's EditValueChanged handler.
        /// </summary>
        void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    DPC2ReportParamSC.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (DPC2ReportParamSC.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
                        DisableAllControls(false);
                        DPC2ReportParamSC.UDS = false;
                        this.ucBranchFamily.ClearAll();
                        this.ucDPC2ClientDetails.SetclearNone();
                        this.ucDPC2ClientDetails.ClearAll();
                        if (chkSlider != null)
                            this.chkSlider.IsChecked = false;
                    }
                    else if (DPC2ReportParamSC.REPORTOUTPUTTYPE == ReportOutputType.Digital)
                    {
                        DisableAllControls(true);
                    }
                    else
                    {
                        DisableAllControls(true);
                    }

                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    //Clear clients when DP or DateTime changes.
                    this.ucDPC2ClientDetails.ActualClients = null;
                }
            }
        }

        private void BranchFamily_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Only the BranchFamily property clears the chosen clients.
            if (e.Property == PropertyName.BranchFamily)
                this.ucDPC2ClientDetails.ClearAll();
        }

        #endregion

        /// <summary>
        /// Checking UDS fills the UDS grid through a "*" search, fetching clients first if none are
        /// cached; unchecking turns the client-list option back on.
        /// </summary>
        private void chkUDS_EditValueChanged(object sender, xply.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            if ((bool)e.NewValue == true)
            {
                if (ucDPC2ClientDetails.ActualClients == null)
                {
                    GetNewClientsList("*");
                }
                else
                {
                    GetClientfromOldObject("*");
                }
            }
            else
            {
                ucDPC2ClientDetails.BOClientsList.IsChecked = true;
            }
        }

        /// <summary>
        /// A DP change clears the chosen clients, the branch, group and family codes and names, and
        /// the UDS list, since all of them were picked under the previous DP.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (DPC2ReportParamSC != null)
            {
                ucDPC2ClientDetails.ClearAll();
                DPC2ReportParamSC.CFROMFAMILYCODE = null;
                DPC2ReportParamSC.CFROMFAMILYNAME = null;
                DPC2ReportParamSC.CTOFAMILYCODE = null;
                DPC2ReportParamSC.CTOFAMILYNAME = null;
                DPC2ReportParamSC.CBRANCHCODE = null;
                DPC2ReportParamSC.CBRANCHNAME = null;
                DPC2ReportParamSC.CGROUPCODE = null;
                DPC2ReportParamSC.CGROUPNAME = null;
                ucDPC2UDS.UDSClientCollection = new ObservableCollection<SelectedClientSC>();

            }
        }
        #endregion
        #region backstage
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }
        #endregion

        #region Void operator methods


        #region IBaseControl Implementation

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // New delegate instances still remove the originals, because delegates compare by
            // target and method; controls are unhooked here before they are set to null below.
            this.MISReportProxy.GetDataForDPC2LetterReportCompleted -= new EventHandler<GetDataForDPC2LetterReportCompletedEventArgs>(_MISReportSrvClient_GetDataForDPC2LetterReportCompleted);
            this.MISReportProxy.GetBoDPC2SingleCompleted -= new EventHandler<GetBoDPC2SingleCompletedEventArgs>(_MISReportSrvClient_GetBoDPC2SingleCompleted);

            this.chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            this.ucBranchFamily.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(this.BranchFamily_EditValueChanged);
            this.rsBoDPC2.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            this.ucDPC2UDS.chkUDS.EditValueChanged -= new xply.EditValueChangedEventHandler(this.chkUDS_EditValueChanged);
            this.ucDPC2UDS.OnRowDelete -= new UDSControl.OnRowDeleteHandler(this.UdsControl_OnRowDelete);
            this.ucDPC2UDS.dgvUDSSearchView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(this.DgvUDSSearchView_PreviewKeyPressed);
            (this.rsBoDPC2.dpComboEdit as DevExpress.Xpf.Editors.LookUpEditBase).SelectedIndexChanged -= new RoutedEventHandler(cboDP_SelectedIndexChanged);
            _ReportModel = null;
            DPC2ReportParamSC = null;
            _Company = null;
            rpa = null;
            chkSlider = null;
            MISReportSrvClientResult = null;
            FilteredUDS = null;
            ucDPC2UDS = null;
            rsBoDPC2 = null;
            ucDPC2ClientDetails = null;
            ucBranchFamily = null;
            ucDPC2LetterImport = null;


        }

        public string GetTitle()
        {
            // Same text as the prefix of the preview tab headers in CreateReportOutput.
            return "Dp Client Contents Letter";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Returns the DP combo whether or not the company uses multiple DPs.
                if (Company.IsMultiDP)
                    return this.rsBoDPC2.dpComboEdit;
                return this.rsBoDPC2.dpComboEdit;
            }
        }
        #endregion
        #endregion
    }
}
