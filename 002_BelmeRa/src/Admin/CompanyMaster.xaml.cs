/*
 * Maintains company records and their financial years in a WPF screen backed by an asynchronous
 * admin service. The constructor subscribes to the service's completion events and requests the
 * data; the load handler fills the company grid, a shared collection of every company's financial
 * years and the combo box source. Moving the focused company row filters that collection by
 * NFIRMNUMBER and binds the detail panels, whose state lives in this control's DataContext
 * (CompanyInfoSC) and fiyearMaster's DataContext (CompanyFinancialData). Add, Save, Edit, Cancel
 * and Validate run only after IntializeCRUD hands them to OperationalButtons, and the completion
 * handlers restore the read-only view.
 */
#region References
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppControls;
using Model = BelmeRa.Model;
using BelmeRa.DataControls;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using System.Windows;
using DevExpress.Xpf.Editors.Validation;
using System.Windows.Media;
using DevExpress.Xpf.Editors.Validation.Native;
using System.Globalization;
#endregion

namespace BelmeRa.Admin
{
    public partial class CompanyMaster : BaseControl, IBaseControl
    {
        #region Custom Variable and Property(ies)

        /// <summary>
        /// Service proxy shared by every call here; its completion events are subscribed in the
        /// constructor and removed again in Dispose.
        /// </summary>
        private AdminRef.AdminSrvClient adminClient;
        /// <summary>
        /// Filled by the load handler and reassigned to the company type combo by FillSource, so
        /// Add can rebind it without another service call.
        /// </summary>
        private Model.ComboBoxSource comboBoxSource;
        /// <summary>
        /// Financial years of all companies in one collection; DisplayRightData shows only the
        /// entries whose NFIRMNUMBER matches the focused company.
        /// </summary>
        private ObservableCollection<Model.Admin.CompanyFinancialYearSC> companyFinancialDetails;

        #endregion

        #region Interface Methods

        public CompanyMaster()
        {
            #region Initialization.
            InitializeComponent();

            adminClient = ServiceFactory.GetAdminSrvClient();


            // Handlers are attached before LoadData so the asynchronous reply always has a
            // listener.
            this.adminClient.AddDeleteCompanyCompleted += new EventHandler<BelmeRa.AdminRef.AddDeleteCompanyCompletedEventArgs>(this.Admin_AddDeleteCompanyCompleted);
            this.adminClient.GetCompanyMastersCompleted += new EventHandler<BelmeRa.AdminRef.GetCompanyMastersCompletedEventArgs>(this.Admin_GetCompanyMastersCompleted);

            // Returns at once; the grids stay empty until Admin_GetCompanyMastersCompleted runs.
            LoadData();
            #region Disable Company Info Controls
            EnableCompanyInfo(false);
            #endregion

            #endregion
        }
        /// <summary>
        /// The company record is the DataContext of the whole control, so assigning it rebinds
        /// every company field; a null value, e.g. when no grid row is focused, also turns off
        /// editing and deleting.
        /// </summary>
        public Model.Admin.CompanyInfoSC CompanyInfoSC
        {
            get
            { return this.DataContext as Model.Admin.CompanyInfoSC; }

            set
            {
                if (value == null)
                {
                    OperationalButtons.AllowEditing = false;
                    OperationalButtons.AllowDeleting = false;
                }
                else
                {
                    OperationalButtons.AllowEditing = true;
                    OperationalButtons.AllowDeleting = true;
                }
                this.DataContext = value;
            }
        }
        public Model.Admin.CompanyFinancialYearSC CompanyFinancialData
        {
            // A direct cast: a null DataContext gives null, while an object of another type throws
            // InvalidCastException.
            get { return (Model.Admin.CompanyFinancialYearSC)fiyearMaster.DataContext; }
            set { fiyearMaster.DataContext = value; }
        }
        private bool Add()
        {

            #region Instance creation of CompanyInfo class.
            // The new record must exist before ClearControl, because ClearControl writes its start
            // and end dates.
            CompanyInfoSC = new Model.Admin.CompanyInfoSC() { DSTREGDDATE = DateTime.Now };
            ClearControl();

            #endregion

            #region Disabling the Grids
            // Locking the grids keeps the user from moving the focused row, which would call
            // DisplayRightData and replace the record being entered.
            DisableDisplayLayout(false);
            #endregion
            #region Changing the Form State to Add
            OperationalButtons.CurrFormState = FormStates.AddingNew;
            #endregion
            EnableCompanyInfo(true);
            return true;
        }
        private bool Save()
        {
            // Copies the logo and the financial year text into the record before it is sent.
            ByteArrayConverter();
            #region Service call to save the data.
            // Asynchronous: Save reports success to the buttons at once, and the outcome arrives
            // in a completion handler.
            adminClient.SaveCompanyDetailsAsync(CompanyInfoSC, CompanyFinancialData, this.OperationalButtons.GetCurrentFormState());
            #endregion

            return true;
        }
        private bool Edit()
        {
            #region BeginEdit, enabling the company details and disabling the grids.

            // Starts an edit transaction so Cancel can roll the fields back with CancelEdit.
            this.CompanyInfoSC.BeginEdit();
            EnableCompanyInfo(true);
            // The company code stays fixed while an existing company is edited; it is typed only
            // when adding.
            txtCompanyCode.IsEnabled = false;
            DisableDisplayLayout(false);
            #endregion

            return true;

        }
        private bool Cancel()
        {
            #region Cancel the edit and restore the view state.
            CompanyInfoSC.CancelEdit();
            EnableCompanyInfo(false);
            DisableDisplayLayout(true);
            #endregion
            // Rebinds the detail panels from the focused grid row, which also drops an unsaved new
            // record.
            DisplayRightData();

            return true;
        }
        private bool Validate()
        {
            // The company fields and the financial year panel are validated separately; both must
            // pass.
            if (!MyValidationHelper.IsValid(this)) return false;
            if (!MyValidationHelper.IsValid(fiyearMaster)) return false;
            return true;
        }
        /// <summary>
        /// Function to focus the row of the current company in the grid.
        /// </summary>
        private void FocusGrid()
        {
            var companyInfos = this.companyInfoGrid.ItemsSource as List<Model.Admin.CompanyInfoSC>;

            // IndexOf(null) gives -1 when no row matches the current company, and SingleOrDefault
            // throws if two rows share its NFIRMNUMBER; ItemsSource must be a List for the cast to
            // succeed.
            this.compMasterView.FocusedRowHandle = companyInfos.IndexOf(companyInfos.Where(x => x.NFIRMNUMBER == Company.Current.NFIRMNUMBER).SingleOrDefault());

        }
        /// <summary>
        /// Enable and Disable the company details controls.
        /// </summary>
        /// <param name="isEnabled"></param>
        private void EnableCompanyInfo(bool isEnabled)
        {
            // Turns the controls inside the container named by CompanyInfoContainerControl on or
            // off together.
            MyControlManager.IsEnabled(this, LabelResource.CompanyInfoContainerControl, isEnabled);
        }
        /// <summary>
        /// Enable and Disable the company and financial year grids.
        /// </summary>
        /// <param name="enableGrid2"></param>
        private void DisableDisplayLayout(bool enableGrid2)
        {

            // False locks both grids while adding or editing; true restores browsing.
            companyInfoGrid.IsEnabled = enableGrid2;
            companyFinyearGrid.IsEnabled = enableGrid2;

        }

        private void ByteArrayConverter()
        {
            // With a logo, its bytes are stored under a fixed file name; without one, the bytes
            // are cleared. Either way the year text boxes give CFINANCIALYEAR, e.g. "2024" and
            // "2025" become "2024 - 2025".
            if (cmpLogoex.ImageSource != null)
            {
                CompanyInfoSC.PCOMPANYLOGO = cmpLogoex.ImageByte;
                CompanyInfoSC.LOGOFILENAME = "CompanyLogo";
                CompanyInfoSC.CFINANCIALYEAR = string.Format("{0} - {1}", txtfinancialYr.Text, txtToYear.Text);
            }
            else
            {
                CompanyInfoSC.PCOMPANYLOGO = null;
                CompanyInfoSC.LOGOFILENAME = "";
                CompanyInfoSC.CFINANCIALYEAR = string.Format("{0} - {1}", txtfinancialYr.Text, txtToYear.Text);
            }
        }
        #endregion
        #region Custom Methods

        /// <summary>
        /// Function to call client service and get data.
        /// </summary>
        private void LoadData()
        {
            // Both loading flags are reset by Admin_GetCompanyMastersCompleted, whether or not the
            // call failed.
            IsLoading = true;
            companyInfoGrid.ShowLoadingPanel = true;
            this.adminClient.GetCompanyMastersAsync();
        }

        /// <summary>
        /// Function to reset the financial year details to the current year and clear the logo.
        /// </summary>
        private void ClearControl()
        {
            // Clears the previous company's financial years so a new record starts empty.
            companyFinyearGrid.ItemsSource = null;
            int year = DateTime.Now.Year;
            string startDate = LabelResource.FinancialYearStartDate;
            string endDate = LabelResource.FinancialYearEndDate;
            // Each resource prefix gets a year appended: the start prefix the current year, the
            // end prefix the next one, e.g. 2024 and 2025.
            startDate += year.ToString();
            year++;
            endDate += year.ToString();

            // The prefix plus year is parsed with DefaultValue.DateFormat as the short date
            // pattern; text that does not fit it makes Convert.ToDateTime throw FormatException.
            DateTimeFormatInfo dateFormat = new DateTimeFormatInfo() { ShortDatePattern = Model.DefaultValue.DateFormat };
            CompanyInfoSC.DSTARTDATE = Convert.ToDateTime(startDate, dateFormat);
            CompanyInfoSC.DENDDATE = Convert.ToDateTime(endDate, dateFormat);

            // The financial year panel starts with the same dates as the company record.
            CompanyFinancialData = new Model.Admin.CompanyFinancialYearSC() { DSTARTDATE = CompanyInfoSC.DSTARTDATE, DENDDATE = CompanyInfoSC.DENDDATE };
            fiyearMaster.DataContext = CompanyFinancialData;
            FillSource();
            // Clearing the image makes ByteArrayConverter save the new company without a logo.
            cmpLogoex.ImageSource = null;
        }

        #endregion

        #region Event Handling.

        /// <summary>
        /// Function to redisplay the focused company.
        /// </summary>
        private void RefreshDisplay()
        {
            DisplayRightData();
        }

        #endregion
        #region Service Event Methods.
        /// <summary>
        /// Function to fill combobox control.
        /// </summary>
        private void FillSource()
        {
            cmbcompanyType.ItemsSource = comboBoxSource;
        }

        /// <summary>
        /// Function to display the selected company with its financial years and logo.
        /// </summary>
        private void DisplayRightData()
        {
            #region Adding data to master form.
            // FocusedRowData.Row is null when no row is focused, which makes the setter turn off
            // editing and deleting.
            CompanyInfoSC = compMasterView.FocusedRowData.Row as Model.Admin.CompanyInfoSC;
            if (CompanyInfoSC != null)
            {
                if (companyFinancialDetails != null)
                {
                    // A new list is built for each focus change, so the financial year grid never
                    // shares its source with companyFinancialDetails.
                    List<Model.Admin.CompanyFinancialYearSC> filteredFinancialDetails = companyFinancialDetails.Where(item => item.NFIRMNUMBER == CompanyInfoSC.NFIRMNUMBER).ToList();
                    this.companyFinyearGrid.ItemsSource = filteredFinancialDetails;

                    // The financial year grid's focused row, after rebinding, becomes the panel's
                    // data; it is null when the company has no financial years.
                    CompanyFinancialData = this.dgvfinacialView.FocusedRowData.Row as Model.Admin.CompanyFinancialYearSC;
                    if (CompanyFinancialData != null)
                        FormatDate(CompanyFinancialData.CFINANCIALYEAR);
                    fiyearMaster.DataContext = CompanyFinancialData;
                }
                // The logo is shown even when the financial year collection has not loaded yet.
                cmpLogoex.ImageByte = CompanyInfoSC.PCOMPANYLOGO;
            }
            #endregion
        }
        private void FormatDate(string cFinancialyear)
        {
            if (!string.IsNullOrWhiteSpace(cFinancialyear))
            {
                // Splitting "2024 - 2025" on '-' gives "2024 " and " 2025"; the spaces are kept,
                // and Convert.ToInt16 later accepts them.
                string[] strdate = cFinancialyear.Split('-');
                if (strdate != null)
                {
                    CompanyFinancialData.StartYear = strdate[0];
                    CompanyFinancialData.EndYear = strdate[1];
                }
            }
        }
        /// <summary>
        /// Runs only for a four-character year. Day and month come from the date pickers and the
        /// year from StartYear, so the period is moved to the year typed while its day and month
        /// stay.
        /// </summary>
        private void TxtfinancialYr_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtfinancialYr.Text))
            {
                if (txtfinancialYr.Text.Length == 4)
                {

                    DateTime startdate = Convert.ToDateTime(dtpStartDate.EditValue);
                    DateTime endDate = Convert.ToDateTime(dtpEndDate.EditValue);

                    // A start picker holding 1 January 1970 gets the period 1 April to 31 March
                    // instead.
                    if (startdate.Date == Convert.ToDateTime("1/1/1970", CultureInfo.InvariantCulture))
                    {
                        startdate = Convert.ToDateTime("4/1/1970", CultureInfo.InvariantCulture);
                        endDate = Convert.ToDateTime("3/31/1970", CultureInfo.InvariantCulture);
                    }




                    // Builds text such as "1/4/" and "31/3/" for ParseExact with "d/M/yyyy".
                    string strStartDate = string.Format("{0}/{1}/", startdate.Day, startdate.Month);
                    string endstrDate = string.Format("{0}/{1}/", endDate.Day, endDate.Month);
                    strStartDate += CompanyFinancialData.StartYear;

                    // The end year is always the start year plus one: StartYear 2024 gives
                    // "1/4/2024", "31/3/2025" and CFINANCIALYEAR "2024 - 2025".
                    this.CompanyFinancialData.EndYear = Convert.ToString(Convert.ToInt16(CompanyFinancialData.StartYear) + 1);
                    endstrDate += (Convert.ToInt16(CompanyFinancialData.StartYear) + 1);

                    CompanyFinancialData.DSTARTDATE = DateTime.ParseExact(strStartDate, "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                    CompanyFinancialData.DENDDATE = DateTime.ParseExact(endstrDate, "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);

                    CompanyFinancialData.CFINANCIALYEAR = string.Format("{0} - {1}", CompanyFinancialData.StartYear, CompanyFinancialData.EndYear);
                }
            }
        }

        private void TxtfinancialYr_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            #region Initilization.
            // Reset first so an earlier error is cleared when the new value passes.
            e.IsValid = true;
            e.ErrorContent = null;
            #endregion
            if (e.Value != null)
            {
                // The range is checked only when the editor loses focus, not on every keystroke.
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    int year = Convert.ToInt32(e.Value);

                    // Years 1980 through 2999 inclusive pass; text that is not a number makes
                    // Convert.ToInt32 throw FormatException instead.
                    if (year < 1980 | year > 2999)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Please Enter Valid Year";
                    }
                }
            }
        }


        /// <summary>
        /// A double-click loads that financial year row into the panel and splits its stored text
        /// into StartYear and EndYear.
        /// </summary>
        private void DgvfinacialView1_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            CompanyFinancialData = this.dgvfinacialView.FocusedRowData.Row as Model.Admin.CompanyFinancialYearSC;
            FormatDate(CompanyFinancialData.CFINANCIALYEAR);
        }

        /// <summary>
        /// Each focus change in the company grid redisplays that company's data and financial
        /// years.
        /// </summary>
        private void tableView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DisplayRightData();

        }
        /// <summary>
        /// Checks the typed NDPID against every loaded company, only while adding and only when the
        /// form state text equals AddFormState; in other states the validation result is not
        /// changed.
        /// </summary>
        private void TxtDPID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (this.OperationalButtons != null)
            {
                if (this.OperationalButtons.CurrFormState == FormStates.AddingNew)
                {
                    if (e.UpdateSource == UpdateEditorSource.EditValueChanged || e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        var companyMaster = companyInfoGrid.ItemsSource as List<Model.Admin.CompanyInfoSC>;
                        var financialyearRepeter = companyFinyearGrid.ItemsSource;


                        if (this.OperationalButtons.GetCurrentFormState() == LabelResource.AddFormState)
                        {

                            if (companyMaster.Any(item => item.NDPID == this.CompanyInfoSC.NDPID))
                            {

                                // A duplicate gives both an information message and an editor
                                // error, which keeps validation from passing.
                                ShowInformation(LabelResource.DPIDErrorMsg);
                                e.IsValid = false;
                                e.ErrorContent = LabelResource.DPIDErrorMsg;

                            }
                            else
                            {
                                e.ErrorContent = null;
                                e.IsValid = true;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// On a service error the message is shown and the method returns, so the panels stay
        /// editable and the user can retry.
        /// </summary>
        private void Admin_AddDeleteCompanyCompleted(object sender, BelmeRa.AdminRef.AddDeleteCompanyCompletedEventArgs e)
        {
            #region Error Handling
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            #endregion
            #region  Add Record.
            // A new record is appended to the local lists so it shows at once, then LoadData
            // fetches the full data again from the service.
            if (this.OperationalButtons.CurrFormState == FormStates.AddingNew)
            {
                (companyInfoGrid.ItemsSource as List<Model.Admin.CompanyInfoSC>).Add(CompanyInfoSC);
                companyInfoGrid.RefreshData();
                companyFinancialDetails.Add(CompanyFinancialData);
                LoadData();
            }
            #endregion
            #region Updating the current company's logo and restoring the view
            // When the saved company is the one in use, its logo is copied to Company.Current so
            // the rest of the application sees it.
            if (CompanyInfoSC.NFIRMNUMBER == Company.Current.NFIRMNUMBER)
            {
                Company.Current.PCOMPANYLOGO = cmpLogoex.ImageByte;
            }
            EnableCompanyInfo(false);
            DisableDisplayLayout(true);
            #endregion
            #region Show Successfull Save Message
            ShowSavedSuccessfully(e.Result);
            #endregion
        }

        private void Admin_GetCompanyMastersCompleted(object sender, BelmeRa.AdminRef.GetCompanyMastersCompletedEventArgs e)
        {
            #region Error Handling and Loading the data.
            if (e.Error == null)
            {
                // The reply is a compressed, serialized container holding the company list, every
                // financial year and the combo source.
                Model.ListContainer container = Decompressor.DeSerialize<Model.ListContainer>(e.Result);

                companyFinancialDetails = container.GetSourceOfType<List<Model.Admin.CompanyFinancialYearSC>>().ToObservableCollection();
                companyInfoGrid.ItemsSource = container.GetSourceOfType<List<Model.Admin.CompanyInfoSC>>();

                comboBoxSource = container.GetSourceOfType<Model.ComboBoxSource>();

                FillSource();
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            // Reached on success and on error, so the loading panel never stays visible.
            companyInfoGrid.ShowLoadingPanel = false;
            IsLoading = false;
            #endregion
        }

        #endregion

        #region Interface Implementation Methods

        /// <summary>
        /// No backstage control is offered for this screen.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No Excel parameters are provided.
        /// </summary>
        public Object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Abort closes the proxy's channel at once, before the service and control handlers are
        /// removed.
        /// </summary>
        public void Dispose()
        {
            #region Event De-Registration Private Events
            // To de-register private events which are in this DLL.
            if (this.adminClient != null)
            {
                this.adminClient.Abort();
            }
            this.adminClient.AddDeleteCompanyCompleted -= new EventHandler<BelmeRa.AdminRef.AddDeleteCompanyCompletedEventArgs>(this.Admin_AddDeleteCompanyCompleted);
            this.adminClient.GetCompanyMastersCompleted -= new EventHandler<BelmeRa.AdminRef.GetCompanyMastersCompletedEventArgs>(this.Admin_GetCompanyMastersCompleted);

            this.dgvfinacialView.RowDoubleClick -= new RowDoubleClickEventHandler(this.DgvfinacialView1_RowDoubleClick);
            this.txtCompanyCode.Validate -= new ValidateEventHandler(this.TxtDPID_Validate);

            this.txtfinancialYr.LostFocus -= new RoutedEventHandler(this.TxtfinancialYr_LostFocus);
            this.txtfinancialYr.Validate -= new ValidateEventHandler(this.TxtfinancialYr_Validate);
            this.compMasterView.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.tableView1_FocusedRowChanged);
            #endregion

            #region Memory De-Allocation
            // Grids, editors and cached data are released so the closed screen holds no references
            // to them.
            this.compMasterView = null;


            companyInfoGrid.ItemsSource = null;
            companyInfoGrid = null;
            this.dgvfinacialView = null;
            companyFinyearGrid.ItemsSource = null;
            this.companyFinyearGrid = null;
            this.txtCompanyCode = null;

            this.txtPanNo = null;
            this.txtmbno = null;
            this.txtcompanyname = null;
            this.txtfinancialYr = null;
            this.txtToYear = null;
            this.txttelephone = null;
            this.txtaddress = null;
            this.txtfaxno = null;
            this.txtCityName = null;
            this.txtPincode = null;
            this.txtCountry = null;
            this.txtWebsiteName = null;
            this.txtSTDCode = null;
            this.txtEmailId = null;
            this.txtSebiReg = null;
            this.txtConsultName = null;
            this.comboBoxSource = null;
            this.companyFinancialDetails = null;
            #endregion

        }
        public string GetTitle()
        {
            return LabelResource.CompanyMasterTitle;
        }
        public AppControls.Operations GetCRUDControl()
        {
            return OperationalButtons;
        }

        /// <summary>
        /// Must run before the operation buttons are used, because Add, Save, Edit, Cancel and
        /// Validate reach the buttons only through these delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            OperationalButtons.AddFunc = Add;
            OperationalButtons.SaveFunc = Save;
            OperationalButtons.EditFunc = Edit;
            OperationalButtons.CancelFunc = Cancel;
            OperationalButtons.ShowExcel = true;
            this.OperationalButtons.ValidateFunc = Validate;
        }


        #endregion
        #region Properties

        /// <summary>
        /// Focus starts on the company code box, the first field typed when adding.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return this.txtCompanyCode; }
        }
        #endregion
    }
}
