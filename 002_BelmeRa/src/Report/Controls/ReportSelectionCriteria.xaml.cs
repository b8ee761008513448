/*
 * Hosts the editors where a user picks a report's output destination, date range, firm, sort order
 * and page-skip option, and writes each choice into the ReportBaseSC held as the control's
 * DataContext. The constructor fills the destination combo from the ReportOutputType enum with
 * Email removed. It also hooks one shared change handler that forwards destination, firm and date
 * edits to EditValueChanged listeners. On the first Loaded event the control copies
 * DefaultFileName into ReportBase, sets the initial output type and starts an asynchronous
 * company-data request. The request's completion handler fills the sort categories and report
 * dates and seeds the date fields according to ReportType. Date editors open a search panel on
 * button click or F2 and validate typed dates against the company's start and end dates, and for
 * LDReport also against the loaded report dates of the selected firm.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Native;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.MainReportRef;
using BelmeRa.Model.Reports;
using System.Windows.Input;
using System.Windows.Controls;
using BelmeRa.Model;
using Ionic.Zip;
using BelmeRa.DataControls;

namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Report Selection Criteria Usercontrol
    /// </summary>
    public partial class ReportSelectionCriteria : IDisposable
    {
        #region MemberVariables

        /// <summary>
        /// Starts as Visible because that is the Visibility enum's default value, while
        /// _IsToDateVisible starts Collapsed. Neither value reaches a layout group until its
        /// property setter runs, so the XAML decides the initial look.
        /// </summary>
        private Visibility _IsFromDateVisible;
        private Visibility _IsToDateVisible = Visibility.Collapsed;
        private Visibility _IsPageSkipVisible;
        private Visibility _IsSortOrderVisible;
        private Visibility _IsFileNameVisible;
        private Visibility _IsReportVisible;
        /// <summary>
        /// Holds only the last value given to IsDateSearchEnable; the setter pushes the value onto
        /// the search buttons inside both date editors.
        /// </summary>
        private Visibility _IsDateSearchEnable;
        /// <summary>
        /// Selects the branch taken by the switches in the completion handler, the search panel,
        /// column hiding, the validators and the client-wise PDF check box, so it must be set
        /// before the control loads.
        /// </summary>
        private ReportNames _ReportType;
        private List<CompanySC> _CompanyDetails;
        /// <summary>
        /// Hosting base control returned by GetBaseControl, reused for the loading indicator, the
        /// search panel and information messages. It is assigned in GetCompanyDetails and again in
        /// ShowDateSearch, so handlers that read it depend on one of those having run first.
        /// </summary>
        private BaseControl _BaseControl;
        /// <summary>
        /// Copied into ReportBase.CFILENAME once, in the Loaded handler.
        /// </summary>
        private string _DefaultFileName = string.Empty;
        /// <summary>
        /// Passed as the id argument of GetCompanyAddrDataAsync.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Service client created in the constructor; GetCompanyDetails attaches the completion
        /// handler for each request, and Dispose aborts the client.
        /// </summary>
        private MainReportSrvClient Proxy;

        /// <summary>
        /// Subset of ReportDates for one firm. It is rebuilt when the firm combo changes and when
        /// the company data arrives, and it feeds the date search panel.
        /// </summary>
        public List<ReportDateSC> _ReportDates;
        /// <summary>
        /// Filled from the service result and used as the sort-order combo's items, so
        /// cmbSortOrder's SelectedIndex is an index into this list.
        /// </summary>
        public List<GeneralCategorySC> SortCategories;
        /// <summary>
        /// Client-wise PDF check box, captured when it raises Loaded. It stays null until then,
        /// which is why the destination selection handler tests it for null.
        /// </summary>
        private CheckEdit cmbSPB;
        /// <summary>
        /// Backing store of ReportDates: the full date list for all firms, sorted by
        /// DSTARTTRANSACTIONDATE from newest to oldest.
        /// </summary>
        private List<ReportDateSC> _ReportDates1;
        private List<GeneralCategorySC> _Bosort;
        /// <summary>
        /// Read only by CheckEdit_Loaded when the report is not OrderlistBhavcopy.
        /// </summary>
        private bool _ShowClientWisePDF = false;
        #endregion

        #region Properties

        /// <summary>
        /// This property is used to either fill or get the current loaded CompanyDetails

        /// </summary>
        public List<CompanySC> CompanyDetails
        {
            // Filled from the company-data service result in
            // MainReport_GetCompanyAddrDataCompleted.
            get { return _CompanyDetails; }

            set { _CompanyDetails = value; }
        }
        #endregion

        #region Dependency Event
        /// <summary>
        /// It is for assigning the update event for dependency
        /// </summary>
        public event EventHandler<ReportCriteriaChangedArg> EditValueChanged;
        #endregion

        #region Dependency Property

        /// <summary>
        /// Width of the file name editor
        /// </summary>
        public static readonly DependencyProperty FileNameWidthProperty =
           DependencyProperty.Register(nameof(FileNameWidth), typeof(int),
           typeof(ReportSelectionCriteria), new PropertyMetadata(200, (d, e) => { ((ReportSelectionCriteria)d).txtFileName.Width = (int)e.NewValue; }));

        /// <summary>
        /// Label of the Fromdate
        /// </summary>
        public static readonly DependencyProperty FromDateLabelProperty =
            DependencyProperty.Register(nameof(FromDateLabel), typeof(string),
            typeof(ReportSelectionCriteria), new PropertyMetadata(null, FromDateLabeChanged));

        /// <summary>
        /// Label of the Todate
        /// </summary>
        public static readonly DependencyProperty ToDateLabelProperty =
            DependencyProperty.Register(nameof(ToDateLabel), typeof(string),
            typeof(ReportSelectionCriteria), new PropertyMetadata(null, ToDateLabelChanged));

        /// <summary>
        /// Display destination  as Screen
        /// </summary>
        public static readonly DependencyProperty ShowScreenProperty =
         DependencyProperty.Register(nameof(ShowScreen), typeof(bool),
         typeof(ReportSelectionCriteria), new PropertyMetadata(true, ShowChanged));

        /// <summary>
        /// Display destination  as Print
        /// </summary>
        public static readonly DependencyProperty ShowPrintProperty =
         DependencyProperty.Register(nameof(ShowPrint), typeof(bool),
         typeof(ReportSelectionCriteria), new PropertyMetadata(true, ShowChanged));

        /// <summary>
        /// Display destination  as ScreenPreview
        /// </summary>
        public static readonly DependencyProperty ShowPreviewProperty =
         DependencyProperty.Register(nameof(ShowPreview), typeof(bool),
         typeof(ReportSelectionCriteria), new PropertyMetadata(true, ShowChanged));

        /// <summary>
        /// Display destination  as Digital Photo
        /// </summary>
        public static readonly DependencyProperty ShowDigitalProperty =
         DependencyProperty.Register(nameof(ShowDigital), typeof(bool),
         typeof(ReportSelectionCriteria), new PropertyMetadata(true, ShowChanged));

        /// <summary>
        /// Display destination  as Word
        /// </summary>
        public static readonly DependencyProperty ShowWordProperty =
         DependencyProperty.Register(nameof(ShowWord), typeof(bool),
         typeof(ReportSelectionCriteria), new PropertyMetadata(true, ShowChanged));

        /// <summary>
        /// Display destination  as PDF
        /// </summary>
        public static readonly DependencyProperty ShowPDFProperty =
         DependencyProperty.Register(nameof(ShowPDF), typeof(bool),
         typeof(ReportSelectionCriteria), new PropertyMetadata(true, ShowChanged));

        /// <summary>
        /// Display destination  as Email
        /// </summary>
        public static readonly DependencyProperty ShowEmailProperty =
         DependencyProperty.Register(nameof(ShowEmail), typeof(bool),
         typeof(ReportSelectionCriteria), new PropertyMetadata(false, ShowChanged));
        #endregion

        #region Dependency Properties calling

        /// <summary>
        /// it forms Destination List based on avlable(show) property
        /// </summary>
        private ObservableCollection<LookUpEditEnumItem<ReportOutputType>> Destination
        {
            // Casts ItemsSource directly, so it relies on the combo holding an
            // ObservableCollection of LookUpEditEnumItem, as filled by the constructor. Any other
            // collection type makes this a null result.
            get { return (ObservableCollection<LookUpEditEnumItem<ReportOutputType>>)cmbDestination.ItemsSource; }
            // Replaces the whole ItemsSource; ShowChanged uses this to install a filtered copy of
            // the list instead of removing items in place.
            set { cmbDestination.ItemsSource = value; }
        }
        /// <summary>
        /// Holds the dates of every firm; the firm combo handler and the LDReport validators filter
        /// it by dpComboEdit.SelectedFirmNumber.
        /// </summary>
        public List<ReportDateSC> ReportDates
        {
            get { return _ReportDates1; }

            set { _ReportDates1 = value; }
        }
        public List<GeneralCategorySC> Bosort
        {
            get { return _Bosort; }
            set { _Bosort = value; }
        }


        /// <summary>
        /// Get type of the report
        /// </summary>
        public ReportNames ReportType
        {
            // A plain field read with no side effects; changing it after load does not reload
            // dates or reseed ReportBase.
            get { return _ReportType; }
            set { _ReportType = value; }
        }

        /// <summary>
        /// Need to set the Default File Name before
        /// Loading Reportselection Criteria 
        /// </summary>
        public string DefaultFileName
        {
            // Setting this after the control has loaded no longer reaches ReportBase, because the
            // value is copied only once, in ReportSelectionCriteria_Loaded.
            get { return _DefaultFileName; }
            set { _DefaultFileName = value; }
        }

        /// <summary>
        /// Get set Visibility of the control
        /// </summary>
        public Visibility IsToDateVisible
        {
            // Writes both the field and the layout group, so the getter reports the last value set
            // through this property, not changes made to lytGrpToDate elsewhere.
            set
            {
                _IsToDateVisible = value;
                lytGrpToDate.Visibility = _IsToDateVisible;
            }
            get { return _IsToDateVisible; }
        }

        /// <summary>
        /// Fromdate Visibility 
        /// </summary>
        public Visibility IsFromDateVisible
        {
            // Same pattern as IsToDateVisible, applied to the from-date layout group lytFromDate.
            set
            {
                _IsFromDateVisible = value;
                lytFromDate.Visibility = _IsFromDateVisible;
            }
            get { return _IsFromDateVisible; }
        }


        /// <summary>
        /// Pagestart  Visibility 
        /// </summary>
        public Visibility IsPageSkipVisible
        {
            // Only shows or hides the page-skip group; PageSkip_CheckChanged copies the check
            // state into ReportBase.PAGESKIP.
            set
            {
                _IsPageSkipVisible = value;
                lytPageSkip.Visibility = _IsPageSkipVisible;
            }
            get { return _IsPageSkipVisible; }
        }

        /// <summary>
        /// Filename Visibility 
        /// </summary>
        public Visibility IsFileNameVisible
        {
            // Only shows or hides the file-name group; it does not change DefaultFileName or
            // ReportBase.CFILENAME.
            set
            {
                _IsFileNameVisible = value;
                lytFileName.Visibility = _IsFileNameVisible;
            }
            get { return _IsFileNameVisible; }
        }

        /// <summary>
        /// Report Visibility 
        /// </summary>
        public Visibility IsReportVisible
        {
            // Shows or hides the report-name layout group lytreportname.
            set
            {
                _IsReportVisible = value;
                lytreportname.Visibility = _IsReportVisible;
            }
            get { return _IsReportVisible; }
        }

        public ReportBaseSC ReportBase
        {
            // Uses an 'as' cast, so it yields null when DataContext is not a ReportBaseSC. Most
            // handlers in this control dereference it without checking.
            get { return this.DataContext as ReportBaseSC; }
            set { this.DataContext = value; }
        }

        public Visibility IsDateSearchEnable
        {
            // Single requires exactly one button with the given name in each editor's Buttons
            // collection; zero or several matches throw InvalidOperationException before the field
            // is updated.
            set
            {
                (dateFrom.Buttons.Where(x => x.Name == nameof(btnFromDateSearch)).Single()).Visibility = value;
                (dateTo.Buttons.Where(x => x.Name == nameof(btnToDateSearch)).Single()).Visibility = value;
                _IsDateSearchEnable = value;
            }
            get { return _IsDateSearchEnable; }
        }

        /// <summary>
        /// sortorder Visibility 
        /// </summary>
        public Visibility IsSortOrderVisible
        {
            set
            {
                _IsSortOrderVisible = value;
                lytSortOrder.Visibility = _IsSortOrderVisible;
            }
            get { return _IsSortOrderVisible; }
        }

        /// <summary>
        /// Consulted only when the check box raises Loaded, so a change after that does not alter
        /// the check box's visibility.
        /// </summary>
        public bool ShowClientWisePDF
        {
            get { return _ShowClientWisePDF; }
            set
            {
                _ShowClientWisePDF = value;
            }
        }


        /// <summary>
        /// Width of the file name editor
        /// </summary>
        public int FileNameWidth
        {
            // Changes flow through the metadata callback that sets txtFileName.Width. That
            // callback does not run for the default of 200, so the editor keeps its XAML width
            // until this property is set.
            get { return (int)GetValue(FileNameWidthProperty); }
            set { SetValue(FileNameWidthProperty, value);}
        }

        /// <summary>
        /// FromDate Buttons Label
        /// </summary>
        public string FromDateLabel
        {
            get { return (string)GetValue(FromDateLabelProperty); }
            set { SetValue(FromDateLabelProperty, value); }
        }

        /// <summary>
        /// Copies a non-null label onto lytFromDate; a null new value is ignored, so clearing
        /// FromDateLabel leaves the previous label shown.
        /// </summary>
        protected static void FromDateLabeChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            var reportSelectionCriteria = o as ReportSelectionCriteria;
            if (reportSelectionCriteria == null) return;

            if (e.NewValue != null)
            {
                reportSelectionCriteria.lytFromDate.Label = e.NewValue;
            }
        }

        /// <summary>
        /// ToDate Buttons Label
        /// </summary>
        public string ToDateLabel
        {
            get { return (string)GetValue(ToDateLabelProperty); }
            set { SetValue(ToDateLabelProperty, value); }
        }

        /// <summary>
        /// Copies a non-null label onto lytGrpToDate; clearing ToDateLabel leaves the previous
        /// label in place.
        /// </summary>
        protected static void ToDateLabelChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            var reportSelectionCriteria = o as ReportSelectionCriteria;
            if (reportSelectionCriteria == null) return;

            if (e.NewValue != null)
            {
                reportSelectionCriteria.lytGrpToDate.Label = e.NewValue;
            }
        }

        /// <summary>
        /// Get or set Default value of the of the screen
        /// </summary>
        public bool ShowScreen
        {
            // All seven Show properties share ShowChanged, which edits the destination list only
            // when a value actually changes; the metadata defaults themselves trigger nothing.
            get { return (bool)GetValue(ShowScreenProperty); }
            set { SetValue(ShowScreenProperty, value); }
        }

        /// <summary>
        /// Get or set Default value of the of the Print
        /// </summary>
        public bool ShowPrint
        {
            get { return (bool)GetValue(ShowPrintProperty); }
            set { SetValue(ShowPrintProperty, value); }
        }

        /// <summary>
        /// Get or set Default value of the of the Preview
        /// </summary>
        public bool ShowPreview
        {
            get { return (bool)GetValue(ShowPreviewProperty); }
            set { SetValue(ShowPreviewProperty, value); }
        }

        /// <summary>
        /// Get or set Default value of the of the DigitalPhoto
        /// </summary>
        public bool ShowDigital
        {
            get { return (bool)GetValue(ShowDigitalProperty); }
            set { SetValue(ShowDigitalProperty, value); }
        }

        /// <summary>
        /// Get or set Default value of the of the Word
        /// </summary>
        public bool ShowWord
        {
            get { return (bool)GetValue(ShowWordProperty); }
            set { SetValue(ShowWordProperty, value); }
        }

        /// <summary>
        /// Get or set Default value of the of the PDF
        /// </summary>
        public bool ShowPDF
        {
            get { return (bool)GetValue(ShowPDFProperty); }
            set { SetValue(ShowPDFProperty, value); }
        }

        /// <summary>
        /// Get or set Default value of the of the Email
        /// </summary>
        public bool ShowEmail
        {
            get { return (bool)GetValue(ShowEmailProperty); }
            set { SetValue(ShowEmailProperty, value); }
        }

        /// <summary>
        /// Whether the value changed of the Destination Combo Items
        /// based on avlable(show) property  
        /// </summary>
        /// <param name="o">the ReportSelectionCriteria</param>
        /// <param name="e">old value and new value of the dependency</param>
        protected static void ShowChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            // Does nothing until the destination combo has a list. A false value installs a new
            // collection without the matching output type; for example, turning ShowPrint off on
            // [Display, Printer, PDF] leaves [Display, PDF]. A true value only matters for
            // ShowEmail, which appends an Email item to the current list.
            var reportSelectionCriteria = o as ReportSelectionCriteria;
            if (reportSelectionCriteria == null || reportSelectionCriteria.Destination == null) return;
            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    if (e.Property == ShowScreenProperty)
                        reportSelectionCriteria.Destination = (reportSelectionCriteria.Destination.Where(c =>
                            c.Value != ReportOutputType.Display)).ToList().ToObservableCollection();

                    if (e.Property == ShowPrintProperty)
                        reportSelectionCriteria.Destination = (reportSelectionCriteria.Destination.Where(c =>
                            c.Value != ReportOutputType.Printer)).ToList().ToObservableCollection();

                    if (e.Property == ShowPreviewProperty)
                        reportSelectionCriteria.Destination = reportSelectionCriteria.Destination.Where(c =>
                            c.Value != ReportOutputType.Preview).ToList().ToObservableCollection();

                    if (e.Property == ShowDigitalProperty)
                        reportSelectionCriteria.Destination = reportSelectionCriteria.Destination.Where(c =>
                            c.Value != ReportOutputType.PhotoWise).ToList().ToObservableCollection();

                    if (e.Property == ShowWordProperty)
                        reportSelectionCriteria.Destination = reportSelectionCriteria.Destination.Where(c =>
                            c.Value != ReportOutputType.Word).ToList().ToObservableCollection();

                    if (e.Property == ShowPDFProperty)
                        reportSelectionCriteria.Destination = reportSelectionCriteria.Destination.Where(c =>
                            c.Value != ReportOutputType.PDF).ToList().ToObservableCollection();

                    if (e.Property == ShowEmailProperty)
                        reportSelectionCriteria.Destination = reportSelectionCriteria.Destination.Where(c =>
                                c.Value != ReportOutputType.Email).ToList().ToObservableCollection();

                    // Returning here keeps a false value from reaching the Email add step below.
                    return;
                }
            }
            if (e.NewValue != null)
            {
                // Adds to the existing collection in place rather than replacing it. The
                // constructor removes Email, so setting ShowEmail to true puts Email back at the
                // end of the list.
                if (e.Property == ShowEmailProperty)
                    reportSelectionCriteria.Destination.Add(new LookUpEditEnumItem<ReportOutputType>()
                    {
                        Text = Convert.ToString(ReportOutputType.Email),
                        Value = ReportOutputType.Email
                    });

            }
        }

        #endregion

        #region Constructor

        public ReportSelectionCriteria()
        {
            // Must run first, because the following lines use cmbDestination, dpComboEdit and the
            // date editors that it creates.
            InitializeComponent();


            // The client is created once per control and reused by GetCompanyDetails.
            Proxy = ServiceFactory.GetMainReportSrvClient();

            AppHelpers.FillComboBoxEnumItemSource<ReportOutputType, ReportOutputType>(this.cmbDestination, true);
            // SingleOrDefault returns null when Email is absent, and removing null leaves the list
            // unchanged. Email starts hidden to match ShowEmail's default of false.
            this.Destination.Remove(this.Destination.Where(c => c.Value == ReportOutputType.Email).SingleOrDefault());

            // One handler serves four editors and tells them apart by the sender's Name; see
            // cmbDestination_EditValueChanged.
            this.cmbDestination.EditValueChanged += cmbDestination_EditValueChanged;
            this.dpComboEdit.EditValueChanged += cmbDestination_EditValueChanged;
            this.dateFrom.EditValueChanged += cmbDestination_EditValueChanged;
            this.dateTo.EditValueChanged += cmbDestination_EditValueChanged;
            // Initialisation that needs DataContext and the hosting base control waits for Loaded
            // instead of the constructor.
            this.Loaded += ReportSelectionCriteria_Loaded;
        }

        private void ReportSelectionCriteria_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes the setup below run only once, even if the control is loaded
            // again after being re-parented.
            this.Loaded -= ReportSelectionCriteria_Loaded;

            //assign default report name to be passed to the report title generation
            ReportBase.CFILENAME = DefaultFileName;
            // Starts an asynchronous request; dates and sort orders are filled only later, in
            // MainReport_GetCompanyAddrDataCompleted.
            GetCompanyDetails();
            // Subscribed only here, so firm changes made before the control loads do not refilter
            // _ReportDates.
            this.dpComboEdit.EditValueChanged += cboDP_EditValueChanged;

            //assign default report output type to be passed to the report title generation
            ReportBase.REPORTOUTPUTTYPE = this.Destination.First().Value;
        }

        /// <summary>
        /// Keeps _ReportDates limited to the firm now chosen, so the search panel lists only that
        /// firm's dates. A null selection, or dates not yet loaded, leaves the previous subset in
        /// place.
        /// </summary>
        void cboDP_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;
            if (this.ReportDates != null)
            {
                _ReportDates = this.ReportDates.Where(c => c.NFIRMNUMBER == dpComboEdit.SelectedFirmNumber).ToList();
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Lists all the report output types
        /// </summary>
        /// <returns></returns>
        private static List<ReportOutputType> GetDestenationList()
        {
            //All report output types
            var reportOutputTypeList =
                 Enum.GetValues(typeof(ReportOutputType)).Cast<ReportOutputType>().ToList();

            // Enum.GetValues returns the members sorted by their underlying value, and the
            // Select/ToList pair yields a separate list of them.
            return reportOutputTypeList.Select(c => c).ToList();
        }

        /// <summary>
        /// Get all the  Company and  ReportDTPs
        /// </summary>
        private void GetCompanyDetails()
        {
            // The loading indicator stays on until the completion handler clears it, on both the
            // error path and the success path.
            _BaseControl = this.GetBaseControl();
            _BaseControl.IsLoading = true;
            // The handler detaches itself when it runs, so each call here receives exactly one
            // completion callback.
            Proxy.GetCompanyAddrDataCompleted += MainReport_GetCompanyAddrDataCompleted;
            // Sends the current company's start and end dates as strings together with ReportType
            // and _ID; the reply comes back as one compressed container that holds several lists.
            this.Proxy.GetCompanyAddrDataAsync(0, Company.Current.DSTARTDATE.GetString(), Company.Current.DENDDATE.GetString(), ReportType, _ID, null);

        }

        /// <summary>
        /// Open `search Panel  for changing the date through DDP
        /// </summary>
        /// <param name="dateType">From or To</param>
        private void ShowDateSearch(string dateType)
        {
            // Only the two date editor names open a panel; any other name is ignored.
            if (dateType == nameof(dateFrom) || dateType == nameof(dateTo))
            {
                _BaseControl = this.GetBaseControl();

                // DailyTrialBalan, Transactions3, Balancesheet and NijakathCashBook show a single
                // column of dates formatted as strings. LDReport shows the ReportDateSC objects in
                // three columns. Any other report type opens no panel.
                switch (this.ReportType)
                {
                    case ReportNames.DailyTrialBalan:
                    case ReportNames.Transactions3:
                    case ReportNames.Balancesheet:
                    case ReportNames.NijakathCashBook:
                        List<string> _AvailableDates = null;

                        // Before the service reply arrives, _ReportDates is null, and then null is
                        // passed to the panel as the list of dates.
                        if (this._ReportDates != null)
                        {
                            _AvailableDates = this._ReportDates.Select(r => r.DDATE.GetString()).ToList();
                        }
                        _BaseControl.SearchPanel.Initialize(_AvailableDates, dateType);
                        _BaseControl.SearchPanel.SetColumnNames(Symbols.TABLE_COLUMN);
                        _BaseControl.SearchPanel.SetColumnWidth(100);
                        _BaseControl.SearchPanel.RowSearchedClicked += ReportDates_RowSearchedClicked;
                        _BaseControl.SearchPanel.ShowSearchPanel();
                        break;
                    case ReportNames.LDReport:
                        _BaseControl.SearchPanel.Initialize(_ReportDates, dateType);
                        _BaseControl.SearchPanel.SetColumnNames(Symbols.DATE_COLUMN, Symbols.PERIOD_CODE_COLUMN, Symbols.TABLE_COLUMN);
                        _BaseControl.SearchPanel.SetColumnWidth(100, 100, 100);
                        _BaseControl.SearchPanel.RowSearchedClicked += ReportDates_RowSearchedClicked;
                        _BaseControl.SearchPanel.ShowSearchPanel();
                        break;
                }
            }
        }

        /// <summary>
        /// Projects each ReportDateSC into an anonymous row of three strings: Date from DDATE, and
        /// both PARG and HMT from DSTARTTRANSACTIONDATE. The rows are returned as a
        /// List&lt;object&gt; typed as object.
        /// </summary>
        private object GetTableColumnsForSearchPanel(List<ReportDateSC> dates)
        {
            var data = new List<object>();
            foreach (var date in dates)
            {
                var result = new
                {
                    Date = date.DDATE.GetString(),
                    PARG = date.DSTARTTRANSACTIONDATE.GetString(),
                    HMT = date.DSTARTTRANSACTIONDATE.GetString(),
                };
                data.Add(result);
            }
            return data;
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Open the search  Panel for the From DateEdit
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">event arguments</param>
        private void FromDate_Click(object sender, RoutedEventArgs e)
        {
            // Passes the editor's own name so that ShowDateSearch and the row handler know which
            // date to fill.
            ShowDateSearch(nameof(dateFrom));
        }

        /// <summary>
        /// Open the search  Panel for the To DateEdit
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">event arguments</param>
        private void ToDate_Click(object sender, RoutedEventArgs e)
        {
            // Passes the to-date editor's name, so the selected row ends up in ReportBase.DTODATE.
            ShowDateSearch(nameof(dateTo));
        }
        /// <summary>
        /// Event to hide the columns of the search panel
        /// that are not needed for the report
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">event arguments</param>
        private void GridControl_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            // Relies on _BaseControl having been set by ShowDateSearch. For the four string-date
            // reports only the Sourcetable column stays visible; for LDReport only DDATE and
            // DDELIVERYDATE stay visible; other report types leave every column as it is.
            for (int i = 0; i < _BaseControl.SearchPanel.GridControl.Columns.Count; i++)
            {
                var column = _BaseControl.SearchPanel.GridControl.Columns[i];
                switch (this.ReportType)
                {
                    case ReportNames.DailyTrialBalan:
                    case ReportNames.Transactions3:
                    case ReportNames.Balancesheet:
                    case ReportNames.NijakathCashBook:
                        if (column.FieldName != "Sourcetable") column.Visible = false;
                        break;
                    case ReportNames.LDReport:
                        if (column.FieldName != "DDATE" && column.FieldName != "DDELIVERYDATE") column.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Event Show where the date selected from Search 
        /// is displayed in the corresponding ReportSelectionCriteria DDPs
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">Arguments are Identity, selection</param>
        private void ReportDates_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            //Report Date buttons are Identity is the name of the From or To date editor
            if (e.Identity.ToString() == nameof(dateFrom) || e.Identity.ToString() == nameof(dateTo))
            {
                // The selected item's shape follows what ShowDateSearch passed in. For the four
                // string-date reports it is a date string parsed with Convert.ToDateTime; for
                // LDReport it is a ReportDateSC whose DDATE is used. Focus then moves to dateFrom
                // in the first case and to dateTo in the second.
                switch (this.ReportType)
                {
                    case ReportNames.DailyTrialBalan:
                    case ReportNames.Transactions3:
                    case ReportNames.Balancesheet:
                    case ReportNames.NijakathCashBook:
                        //Fills FromDate or Todate property in ReportBase with the date selected in search
                        if (e.Identity.ToString() == nameof(dateFrom))
                            ReportBase.DFROMDATE = Convert.ToDateTime(e.GridSelectedItem);
                        else
                            ReportBase.DTODATE = Convert.ToDateTime(e.GridSelectedItem);
                        //Sets the focus 
                        this.dateFrom.Focus();
                        break;
                    case ReportNames.LDReport:
                        if (e.Identity.ToString() == nameof(dateFrom)) ReportBase.DFROMDATE = ((ReportDateSC)e.GridSelectedItem).DDATE;
                        else ReportBase.DTODATE = ((ReportDateSC)e.GridSelectedItem).DDATE;
                        this.dateTo.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Handler for Destination combo Editvaluechange,FromDate and Todate DDP 
        /// changes to update the ReportBase 
        /// </summary>
        /// <param name="sender">source who raised the event</param>
        /// <param name="e">old value and new value of the editor</param>
        private void cmbDestination_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null new value is ignored, so clearing an editor raises no event. Output is the
            // fallback category when the sender's name matches no case.
            if (e.NewValue == null) return;
            PropertyName propName = PropertyName.Output;
            switch (((Control)sender).Name)
            {
                case nameof(dpComboEdit): propName = PropertyName.DP; break;
                case nameof(cmbDestination): propName = PropertyName.Output; break;
                case nameof(dateFrom):
                case nameof(dateTo): propName = PropertyName.Dates; break;
            }
            // Listeners are notified before the destination adjustments below, so they see
            // ReportBase flags as they were before this change.
            EditValueChanged?.Invoke(sender, new ReportCriteriaChangedArg(propName, e));
            if (((Control)sender).Name == nameof(cmbDestination))
            {
                // Ensures at least one of ALPHA, CODE and NONE is set; for example, all three
                // false makes NONE true. The cast assumes the destination combo's EditValue is a
                // ReportOutputType, and choosing Display forces NONE to true whatever the other
                // flags are.
                if (!ReportBase.ALPHA && !ReportBase.CODE && !ReportBase.NONE) ReportBase.NONE = true;
                if ((ReportOutputType)e.NewValue == ReportOutputType.Display) ReportBase.NONE = true;
            }
        }

        /// <summary>
        /// Validates for the Todate whether it doesn't exceed/less 
        /// from the Company From and Todate
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">return true/false and Errorcontent </param>
        private void ddpTo_Validate(object sender, ValidationEventArgs e)
        {
            // Validation runs only for the two UpdateEditorSource values given here as raw
            // numbers; every other update source skips all the checks below.
            if (e.UpdateSource == (UpdateEditorSource)5 || e.UpdateSource == (UpdateEditorSource)4)
            {
                // A to-date earlier than the from-date replaces DTODATE with the current time and
                // shows a message. It does not mark the value invalid, and the per-report checks
                // below still run.
                if (ReportBase.DFROMDATE.Date > Convert.ToDateTime(e.Value).Date)
                {
                    ReportBase.DTODATE = DateTime.Now;
                    _BaseControl.ShowInformation(LocalMessage.FromDateCannotTodate);
                }
                switch (ReportType)
                {
                    case ReportNames.LDReport:

                        // LDReport compares date parts only against the company range, then
                        // requires a record for the selected firm whose DDATE equals the full
                        // value including its time. For example, a value on a listed day still
                        // fails if its time differs from the stored DDATE.
                        if ((Convert.ToDateTime(e.Value).Date) < Company.Current.DSTARTDATE.Date || (Convert.ToDateTime(e.Value).Date) > Company.Current.DENDDATE.Date)
                        {
                            e.IsValid = false;
                            e.ErrorContent = LocalMessage.DateOutOfCompanyDate;
                        }
                        else
                        {
                            if (this.ReportDates.Where(c => c.NFIRMNUMBER == dpComboEdit.SelectedFirmNumber && c.DDATE == Convert.ToDateTime(e.Value)).ToList().Count > 0)
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                            else
                            {
                                e.IsValid = false;
                                e.ErrorContent = LocalMessage.SelectDateFromRecord;
                            }
                        }


                        break;

                    case ReportNames.BrasilStockDetails:
                    case ReportNames.BrasilBorrowLent:
                    case ReportNames.BrasilRateDifference:
                    case ReportNames.BrasilNijakathCashBook:
                    case ReportNames.BrasilOutstanding:
                    case ReportNames.BrasilHundiOutstanding:
                    case ReportNames.BrasilLeg2:
                    case ReportNames.StatementOfAccountCutoff:
                    case ReportNames.DayReport:
                        // These reports compare the value's date part against the full company
                        // DateTimes. With a company end of 31 March at midnight, a value on 31
                        // March is not greater than the end, so it passes.
                        if ((Convert.ToDateTime(e.Value).Date) < Company.Current.DSTARTDATE || (Convert.ToDateTime(e.Value).Date) > Company.Current.DENDDATE)
                        {
                            e.IsValid = false;
                            e.ErrorContent = LocalMessage.DateOutOfCompanyDate;
                        }
                        else
                        {
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }

                        break;
                }
            }
        }
        private void btnTest_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Validates for the Fromdate whether it doesn't exceed/less 
        /// from the Company From and Todate
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">return true/false and Errorcontent </param>
        private void ddpFrom_Validate(object sender, ValidationEventArgs e)
        {
            // Skipped when DataContext is not a ReportBaseSC or the value is blank. Unlike the
            // to-date check, no from-versus-to comparison is made here.
            if (ReportBase != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    switch (ReportType)
                    {
                        case ReportNames.BrasilStockDetails:
                        case ReportNames.BrasilBorrowLent:
                        case ReportNames.BrasilRateDifference:
                        case ReportNames.BrasilNijakathCashBook:
                        case ReportNames.BrasilOutstanding:
                        case ReportNames.BrasilHundiOutstanding:
                        case ReportNames.BrasilLeg2:
                        case ReportNames.StatementOfAccountCutoff:
                        case ReportNames.DayReport:
                            // A direct cast is used here, so e.Value must already hold a boxed
                            // DateTime for these reports.
                            if ((DateTime)e.Value < Company.Current.DSTARTDATE || (DateTime)e.Value > Company.Current.DENDDATE)
                            {
                                e.IsValid = false;
                                e.ErrorContent = LocalMessage.DateOutOfCompanyDate;
                            }
                            else
                            {
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }

                            break;
                        case ReportNames.LDReport:
                            if ((Convert.ToDateTime(e.Value).Date) < Company.Current.DSTARTDATE.Date || (Convert.ToDateTime(e.Value).Date) > Company.Current.DENDDATE.Date)
                                {
                                e.IsValid = false;
                                e.ErrorContent = LocalMessage.DateOutOfCompanyDate;
                            }
                            else
                            {
                                // When no report dates are loaded, the from-date is rejected with
                                // the StatementNarrationMenu message instead of
                                // SelectDateFromRecord.
                                if (this.ReportDates != null)
                                {
                                    if (this.ReportDates.Where(c => c.NFIRMNUMBER == dpComboEdit.SelectedFirmNumber && c.DDATE == Convert.ToDateTime(e.Value)).ToList().Count > 0)
                                    {
                                        e.IsValid = true;
                                        e.ErrorContent = null;
                                    }
                                    else
                                    {
                                        e.IsValid = false;
                                        e.ErrorContent = LocalMessage.SelectDateFromRecord;
                                    }
                                }
                                else
                                {
                                    e.IsValid = false;
                                    e.ErrorContent = LocalMessage.StatementNarrationMenu;
                                }
                            }
                            break;
                    }
                }
            }
        }

        #region PageStart

        /// <summary>
        /// Event for pagestart checkedchange
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">Checked or not</param>
        private void PageSkip_CheckChanged(object sender, CheckChangedArgs e)
        {
            // Mirrors the check box state straight into ReportBase.PAGESKIP.
            ReportBase.PAGESKIP = e.IsChecked;
        }
        #endregion

        /// <summary>
        /// Event for Sort order's selected change
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">Selected Indexchange</param>
        private void cmbSortOrders_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Stores the position in SortCategories, not a category value; with no selection the
            // index is -1.
            ReportBase.NSORTORDER = cmbSortOrder.SelectedIndex;
        }

        /// <summary>
        /// Event for detecting the F2 key for Search  panel
        /// </summary>
        /// <param name="sender">source</param>
        /// <param name="e">Key </param>
        private void ddp_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender must be a DateEdit; its Name matches one of the names that ShowDateSearch
            // accepts.
            if (e.Key == Key.F2) this.ShowDateSearch(((DateEdit)sender).Name);
        }

        #region ServiceCompletedEvent

        /// <summary>
        /// Event after getting all the  Data
        /// </summary>
        /// <param name="sender">Service sender</param>
        /// <param name="e">Dataresult</param>
        private void MainReport_GetCompanyAddrDataCompleted(object sender, GetCompanyAddrDataCompletedEventArgs e)
        {
            // Detaching first means both the error path and the success path leave no handler
            // behind for the next request.
            Proxy.GetCompanyAddrDataCompleted -= MainReport_GetCompanyAddrDataCompleted;
            // On failure the loading indicator is cleared and the error is shown; ReportBase dates
            // stay as they were.
            if (e.Error != null)
            {
                _BaseControl.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(_BaseControl, e.Error, null);
                return;
            }

            // Unpacks the reply into a container, and the lines below pick each list out of it by
            // its type.
            ListContainer list = Decompressor.DeSerialize(e.Result);
            CompanyDetails = list.GetSourceOfType<List<CompanySC>>();
            SortCategories = list.GetSourceOfType<List<GeneralCategorySC>>();
            cmbSortOrder.ItemsSource = this.SortCategories;
            // Selecting the first sort category gives the combo a defined starting choice once its
            // items exist.
            cmbSortOrder.SelectedIndex = 0;

            switch (ReportType)
            {
                //Fill ReportDateSC for Bussiness Date ,From and To Control
                case ReportNames.DailyTrialBalan:
                case ReportNames.Transactions3:
                case ReportNames.Balancesheet:
                case ReportNames.NijakathCashBook:
                case ReportNames.LDReport:
                    // Sorting newest first makes FirstOrDefault below return the record with the
                    // latest transaction start.
                    ReportDates = list.GetSourceOfType<List<ReportDateSC>>().OrderByDescending(m => m.DSTARTTRANSACTIONDATE).ToList();
                    // This first filter uses ReportBase.NFIRMNUMBER; later refilters in
                    // cboDP_EditValueChanged use the firm combo's selection instead.
                    _ReportDates = this.ReportDates.Where(c => c.NFIRMNUMBER == ReportBase.NFIRMNUMBER).ToList();
                    // An empty subset for the firm leaves every ReportBase date untouched.
                    if (_ReportDates.Count > 0)
                    {
                        switch (ReportType)
                        {
                            case ReportNames.DailyTrialBalan:
                            case ReportNames.Transactions3:
                            case ReportNames.Balancesheet:
                            case ReportNames.NijakathCashBook:
                                // DFROMDATE takes the latest record's DDATE, and the chained
                                // assignment gives both DMARKETDATE and DHOLDINGMARKETTYPE that
                                // record's DSTARTTRANSACTIONDATE.
                                ReportBase.DFROMDATE = _ReportDates.FirstOrDefault().DDATE;
                                ReportBase.DMARKETDATE = ReportBase.DHOLDINGMARKETTYPE = _ReportDates.FirstOrDefault().DSTARTTRANSACTIONDATE;
                                break;
                            case ReportNames.LDReport:
                                // Spans the firm's records from the earliest transaction start to
                                // the latest transaction end, while the from and to editors are
                                // reset to the whole company period.
                                ReportBase.DLDSTARTDATE = _ReportDates.Select(f => f.DSTARTTRANSACTIONDATE).Min();
                                ReportBase.DLDENDDATE = _ReportDates.Select(f => f.DENDTRANSACTIONDATE).Max();
                                ReportBase.DFROMDATE = Company.Current.DSTARTDATE;
                                ReportBase.DTODATE = Company.Current.DENDDATE;
                                break;
                        }
                    }
                    break;
                case ReportNames.PaymentList:
                case ReportNames.ReceiptList:
                case ReportNames.BrasilNijakathCashBook:
                case ReportNames.BrasilOutstanding:
                    // The to-date becomes the current time only while now falls inside the company
                    // period. For example, if the period ends 31 March at midnight, from that
                    // midnight onward the to-date stays at the period end.
                    ReportBase.DFROMDATE = Company.Current.DSTARTDATE;
                    ReportBase.DTODATE = Company.Current.DENDDATE;
                    if (DateTime.Now >= Company.Current.DSTARTDATE)
                        if (DateTime.Now <= Company.Current.DENDDATE)
                            ReportBase.DTODATE = DateTime.Now;
                    break;
                case ReportNames.Journal:
                case ReportNames.Orderlist:
                case ReportNames.OrderlistBhavcopy:
                case ReportNames.IxreVanStatement:
                case ReportNames.Credit:
                case ReportNames.TradeSheet:
                case ReportNames.Delivery:
                case ReportNames.DPCash:
                case ReportNames.BrasilStockDetails:
                    // Both dates get the current time including its time of day, not midnight.
                    ReportBase.DFROMDATE = DateTime.Now;
                    ReportBase.DTODATE = DateTime.Now;
                    break;
                case ReportNames.DpTransListAll:
                    // Runs from the company start up to the current moment.
                    ReportBase.DFROMDATE = Company.Current.DSTARTDATE;
                    ReportBase.DTODATE = DateTime.Now;
                    break;
                case ReportNames.StatementOfAccountCutoff:
                case ReportNames.BrasilBorrowLent:
                case ReportNames.BrasilRateDifference:
                case ReportNames.BrasilHundiOutstanding:
                case ReportNames.BrasilLeg2:
                case ReportNames.DayReport:
                    // These reports start with the full company period.
                    ReportBase.DFROMDATE = Company.Current.DSTARTDATE;
                    ReportBase.DTODATE = Company.Current.DENDDATE;
                    break;
            }
            // Report types not listed above keep whatever dates ReportBase already held.
            _BaseControl.IsLoading = false;
        }

        #endregion
        public void Dispose()
        {
            // Aborts the client without a graceful close, then drops the firm-filtered dates and
            // the firm editor reference.
            if (this.Proxy != null) this.Proxy.Abort();
            _ReportDates = null;
            this.dpComboEdit = null;
        }
        private void cmbDestination_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Acts when the check box is captured and either it is visible with a destination
            // selected, or the report is OrderlistBhavcopy. The second case lets a hidden box be
            // shown again.
            if ((this.cmbSPB != null && this.cmbSPB.Visibility == Visibility.Visible && this.cmbDestination.SelectedItem != null) ||
                (this.cmbSPB != null && this.ReportType == ReportNames.OrderlistBhavcopy))
            {
                LookUpEditEnumItem<ReportOutputType> lktemp = (LookUpEditEnumItem<ReportOutputType>)this.cmbDestination.SelectedItem;
                if (lktemp == null) return;

                // PDF and Word enable the box. For OrderlistBhavcopy, Word also hides and disables
                // it while PDF shows and enables it.
                if (lktemp.Value == ReportOutputType.PDF || lktemp.Value == ReportOutputType.Word)
                {
                    cmbSPB.IsEnabled = true;
                    if (ReportType == ReportNames.OrderlistBhavcopy)
                    {
                        if (lktemp.Value == ReportOutputType.Word)
                        {
                            cmbSPB.Visibility = Visibility.Collapsed;
                            cmbSPB.IsEnabled = false;
                        }
                        else
                        {
                            cmbSPB.Visibility = Visibility.Visible;
                            cmbSPB.IsEnabled = true;
                        }
                    }
                }
                else
                {
                    // Any other destination disables the box and resets ISCLIENTWISEPDF, so a
                    // stale client-wise choice is not carried into that output.
                    cmbSPB.IsEnabled = false;
                    ReportBase.ISCLIENTWISEPDF = false;
                }
            }
        }

        private void CheckEdit_Loaded(object sender, RoutedEventArgs e)
        {
            // Captures the check box so that cmbDestination_SelectedIndexChanged can change it
            // later.
            cmbSPB = sender as CheckEdit;

            // For OrderlistBhavcopy the box is hidden only when the destination text is PrinterWd
            // and is otherwise left as the XAML set it. For other reports its visibility follows
            // ShowClientWisePDF.
            if (ReportType == ReportNames.OrderlistBhavcopy)
            {
                if (cmbDestination.Text == "PrinterWd")
                {
                    cmbSPB.Visibility = Visibility.Collapsed;
                    return;
                }
            }

            else
            {
                if (!ShowClientWisePDF)
                {
                    cmbSPB.Visibility = Visibility.Collapsed;
                    return;
                }
                cmbSPB.Visibility = Visibility.Visible;
            }

        }
    }

}
#endregion
