/*
 * Lists a firm's financial years in a grid and lets the user add, edit, delete and save them
 * through the shared `operations` CRUD toolbar. Data comes back asynchronously. The constructor
 * hooks the admin service's completion events and requests the list. The Get handler then binds
 * the list to the grid and focuses the company's current year. Focusing a row makes that record
 * the DataContext and splits its "start-end" label into StartYear and EndYear for the entry area.
 * Save and Delete both go through SaveFinancialYearAsync, and the save handler adds to or removes
 * from the in-memory list according to the form state passed as user state.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.AdminRef;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for FinancialYear.xaml
    /// </summary>
    public partial class FinancialYear : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy created in the constructor; its completion events drive both handlers, and
        /// Dispose aborts it and unhooks them.
        /// </summary>
        private AdminSrvClient client;
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialYear"/> class.
        /// </summary>
        public FinancialYear()
        {
            InitializeComponent();
            client = ServiceFactory.GetAdminSrvClient();
            // The handlers are attached before GetDetails issues the first request, so its reply
            // reaches Admin_GetFinancialYearCompleted.
            client.GetFinancialYearCompleted += new EventHandler<GetFinancialYearCompletedEventArgs>(Admin_GetFinancialYearCompleted);
            client.SaveFinancialYearCompleted += new EventHandler<SaveFinancialYearCompletedEventArgs>(Admin_SaveFinancialYearCompleted);
            GetDetails();
            // The loading panel is hidden only in the successful branch of the Get handler.
            dgvFinacialView.ShowLoadingPanel = true;
            // The screen starts in browse mode: the entry area is disabled and the grid is
            // enabled.
            Editable(false);
        }

        /// <summary>
        /// Gets or sets the financial year datacontext.
        /// </summary>
        /// <value>The financial year datacontext.</value>
        public CompanyFinancialYearSC _mCompFinYr
        {
            get { return base.DataContext as CompanyFinancialYearSC; }
            // Toggles the toolbar's edit and delete permissions by whether a record is present, so
            // clearing the DataContext also disables those actions.
            set
            {
                if (value == null)
                {
                    operations.AllowEditing = false;
                    operations.AllowDeleting = false;
                }
                else
                {
                    operations.AllowEditing = true;
                    operations.AllowDeleting = true;
                }
                base.DataContext = value;
            }
        }

        /// <summary>
        /// Fins the yr text.
        /// </summary>
        private void FinYrText()
        {
            // For example, StartYear "2023" and EndYear "2024" give "2023-2024", the same form
            // that OnFocusedRowChanged splits and Validate compares against.
            _mCompFinYr.CFINANCIALYEAR = string.Format("{0}-{1}", _mCompFinYr.StartYear, _mCompFinYr.EndYear);
        }

        /// <summary>
        /// Add Details.
        /// </summary>
        /// <returns></returns>
        private bool Add()
        {
            Editable(true);
            // Assigning through the property replaces the DataContext and enables edit and delete.
            // GetDate supplies defaults of 1 April of this year and 31 March of the next.
            _mCompFinYr = new CompanyFinancialYearSC();
            _mCompFinYr.DSTARTDATE = GetDate(1);
            _mCompFinYr.DENDDATE = GetDate(2);
            return true;
        }

        /// <summary>
        /// Cancel the changes while editing
        /// </summary>
        /// <returns></returns>
        private bool Cancel()
        {
            Editable(false);
            if (_mCompFinYr != null)
            {
                // Reverts changes made since BeginEdit, then reloads the grid's focused row so an
                // unsaved new record no longer stays in the DataContext.
                _mCompFinYr.CancelEdit();
                OnFocusedRowChanged();
            }

            return true;
        }

        /// <summary>
        /// Edit existing data
        /// </summary>
        /// <returns></returns>
        private bool Edit()
        {
            // BeginEdit lets Cancel roll back with CancelEdit, while the save handler commits with
            // EndEdit.
            _mCompFinYr.BeginEdit();
            Editable(true);
            OnFocusedRowChanged();
            return true;
        }

        /// <summary>
        /// Saves the current changes to database.
        /// </summary>
        /// <returns>
        /// true if success
        /// false if failure
        /// </returns>
        private bool Save()
        {
            // Rebuilds the label from the year fields before sending. IsLoading is cleared again
            // in the save completion handler.
            FinYrText();
            IsLoading = true;
            // The form state goes twice: once as a service argument and once as the async user
            // state, which the completion handler reads to choose add or remove.
            client.SaveFinancialYearAsync(Company.Current.NFIRMNUMBER, this._mCompFinYr, this.operations.GetCurrentFormState(), this.operations.GetCurrentFormState());
            return true;
        }

        /// <summary>
        /// Exports the excel.
        /// </summary>
        /// <returns></returns>
        private bool ExportExcel()
        {
            this.dgvfinacialView1.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Deletes the current selected data in the database..
        /// </summary>
        /// <returns>
        /// true if success
        /// false if failure
        /// </returns>
        private bool Delete()
        {
            // Uses the same save call as Save. With a delete form state, the completion handler
            // removes the record from the grid's list.
            client.SaveFinancialYearAsync(Company.Current.NFIRMNUMBER, _mCompFinYr, operations.GetCurrentFormState(), operations.GetCurrentFormState());
            return true;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        private bool Validate()
        {
            // Looks for another row whose label equals the one this record would get. The
            // reference comparison `a != _mCompFinYr` keeps the record being edited from matching
            // itself.
            var existing = (from a in (dgvFinacialView.ItemsSource as List<CompanyFinancialYearSC>) where a != _mCompFinYr && a.CFINANCIALYEAR == _mCompFinYr.StartYear + "-" + _mCompFinYr.EndYear select a.CFINANCIALYEAR).FirstOrDefault();
            if (existing != null)
            {
                ShowInformation("Already exists");
                return false;
            }
            else
            {
                // With no duplicate found, the result comes from the base control's IsValid.
                return this.IsValid();
            }
        }

        /// <summary>
        /// Gets the financial year details.
        /// </summary>
        public void GetDetails()
        {
            IsLoading = true;
            // The reply is handled in Admin_GetFinancialYearCompleted, which binds the grid and
            // focuses a row.
            client.GetFinancialYearAsync(Company.Current.NFIRMNUMBER, null);
        }

        /// <summary>
        /// Focuses the row.
        /// </summary>
        /// <param name="results">The results.</param>
        private void FocusRow(List<CompanyFinancialYearSC> results)
        {
            // Finds the row labelled with the company's current financial year. If none matches,
            // SingleOrDefault gives null and IndexOf returns -1. If two rows share that label,
            // SingleOrDefault throws.
            this.dgvfinacialView1.FocusedRowHandle = results.IndexOf(results.Where(x => x.CFINANCIALYEAR == Company.Current.CFINANCIALYEAR).SingleOrDefault());
        }

        /// <summary>
        /// Editables the specified edit.
        /// </summary>
        /// <param name="edit">if set to <c>true</c> [edit].</param>
        private void Editable(bool edit)
        {
            // The entry area and the grid are enabled in opposite states, so the focused row
            // cannot change while a record is being edited.
            MyControlManager.IsEnabled(this, "EntryArea", edit);
            dgvFinacialView.IsEnabled = !edit;
        }

        /// <summary>
        /// Loads the focused row into the entry area.
        /// </summary>
        private void OnFocusedRowChanged()
        {
            // Goes through the property setter, so the toolbar's edit and delete permissions
            // follow whether the row holds a record.
            _mCompFinYr = dgvfinacialView1.FocusedRowData.Row as CompanyFinancialYearSC;

            if (_mCompFinYr != null)
            {
                // For example, "2023-2024" gives StartYear "2023" and EndYear "2024".
                string[] yearArr = _mCompFinYr.CFINANCIALYEAR.Split('-');
                if (yearArr != null)
                {
                    _mCompFinYr.StartYear = yearArr[0];
                    _mCompFinYr.EndYear = yearArr[1];
                }
            }
        }

        /// <summary>
        /// Gets the date.
        /// </summary>
        /// <param name="yr">The yr.</param>
        /// <returns></returns>
        public DateTime GetDate(int yr)
        {
            // A value of 1 returns 1 April of the current year, and any other value returns 31
            // March of the next year. For example, in 2024 the strings are "01/04/2024" and
            // "31/03/2025", parsed with DefaultValue.DateFormat as the short date pattern.
            string fyStartDate = "01/04/" + DateTime.Now.Year.ToString();
            string fyEndDate = "31/03/" + (DateTime.Now.Year + 1).ToString();

            System.Globalization.DateTimeFormatInfo dtFormat = new System.Globalization.DateTimeFormatInfo();
            dtFormat.ShortDatePattern = DefaultValue.DateFormat;

            if (yr == 1)
            {
                return Convert.ToDateTime(fyStartDate, dtFormat);
            }
            else
            {
                return Convert.ToDateTime(fyEndDate, dtFormat);
            }
        }

        /// <summary>
        /// OnFocusedRowChanged
        /// </summary>
        private void DgvfinacialView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OnFocusedRowChanged();
        }

        /// <summary>
        /// OnLostFocus
        /// </summary>
        private void TxtfinancialYr_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtfinancialYr.Text))
            {
                // Acts only on exactly four ASCII digits, such as "2023"; any other text leaves
                // the record unchanged.
                if (txtfinancialYr.Text.Length == 4 && txtfinancialYr.Text.All(c => c >= '0' && c <= '9'))
                {
                    CompanyFinancialYearSC _objFinYr = this.DataContext as CompanyFinancialYearSC;
                    // Keeps the day and month shown in the start and end date editors and replaces
                    // only the year.
                    string _fyStartDate = string.Format("{0}/{1}/", this.dtfinAdd.DateTime.Day, this.dtfinAdd.DateTime.Month);
                    string _fyEnd = string.Format("{0}/{1}/", this.dtfinMax.DateTime.Day, this.dtfinMax.DateTime.Month);
                    _fyStartDate += _objFinYr.StartYear;
                    // The year is read from the DataContext record's StartYear, not from the text
                    // box. For example, with StartYear "2023", 1 April and 31 March in the
                    // editors, the result is DSTARTDATE 1/4/2023, EndYear "2024" and DENDDATE
                    // 31/3/2024.
                    _objFinYr.EndYear = Convert.ToString(Convert.ToInt16(_objFinYr.StartYear) + 1);
                    _fyEnd += (Convert.ToInt16(_objFinYr.StartYear) + 1).ToString();

                    // "d/M/yyyy" with the invariant culture matches the unpadded day and month
                    // that string.Format produced above.
                    _objFinYr.DSTARTDATE = DateTime.ParseExact(_fyStartDate, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    _objFinYr.DENDDATE = DateTime.ParseExact(_fyEnd, "d/M/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Admin_SaveFinancialYearCompletes the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="SaveFinancialYearCompletedEventArgs"/> instance containing the event data.
        /// </param>
        private void Admin_SaveFinancialYearCompleted(object sender, SaveFinancialYearCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // UserState is the form state Save or Delete passed as the last argument.
                var operation = (string)e.UserState;
                // An added record is appended and a deleted one is removed. Edits already live in
                // the list's own object, so RefreshData is enough for them.
                if (operation == LookupIdentity.add)
                {
                    (dgvFinacialView.ItemsSource as List<CompanyFinancialYearSC>).Add(_mCompFinYr);
                }
                else if (operation == LookupIdentity.delete)
                {
                    (dgvFinacialView.ItemsSource as List<CompanyFinancialYearSC>).Remove(_mCompFinYr);
                }

                dgvFinacialView.RefreshData();
                ShowSavedSuccessfully(e.Result);
                // Commits the edit begun by Edit, then returns the screen to browse mode.
                _mCompFinYr.EndEdit();
                Editable(false);
            }
            // Cleared on both success and error so the screen does not stay busy.
            IsLoading = false;
        }

        /// <summary>
        /// Admin_GetFinancialYearCompletes the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="GetFinancialYearCompletedEventArgs"/> instance containing the event data.
        /// </param>
        private void Admin_GetFinancialYearCompleted(object sender, GetFinancialYearCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                //Decompress data
                var result = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<CompanyFinancialYearSC>>(0);
                // This list becomes the grid source that Validate, FocusRow and the save handler
                // cast back to List.
                dgvFinacialView.ItemsSource = result;
                FocusRow(result);
                dgvFinacialView.ShowLoadingPanel = false;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Gets the back stage control.
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }

        /// <summary>
        /// Gets the excel parameters.
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            // No extra parameters are supplied for the Excel export.
            return null;
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            if (client != null)
            {
                // Aborts any outstanding call before the handlers are detached and the grid
                // references are dropped.
                client.Abort();
            }
            client.SaveFinancialYearCompleted -= new EventHandler<SaveFinancialYearCompletedEventArgs>(Admin_SaveFinancialYearCompleted);
            client.GetFinancialYearCompleted -= new EventHandler<GetFinancialYearCompletedEventArgs>(Admin_GetFinancialYearCompleted);
            txtfinancialYr.LostFocus -= new RoutedEventHandler(TxtfinancialYr_LostFocus);
            dgvfinacialView1.FocusedRowChanged -= new DevExpress.Xpf.Grid.FocusedRowChangedEventHandler(DgvfinacialView1_FocusedRowChanged);
            dgvfinacialView1 = null;
            dgvFinacialView.ItemsSource = null;
            dgvFinacialView = null;
            _mCompFinYr = null;
        }

        /// <summary>
        /// Title shown for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Financial Year Master";
        }

        /// <summary>
        /// Gets the CRUD control.
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            // Exposes the toolbar whose delegates IntializeCRUD assigns.
            return this.operations;
        }

        /// <summary>
        /// Intializes the CRUD.
        /// </summary>
        public void IntializeCRUD()
        {
            // Until this runs, the toolbar has none of this screen's Add, Save, Edit, Delete,
            // Cancel, Excel or Validate delegates.
            this.operations.AddFunc = Add;
            this.operations.SaveFunc = Save;
            this.operations.EditFunc = Edit;
            this.operations.DeleteFunc = Delete;
            this.operations.CancelFunc = Cancel;
            this.operations.ExcelFunc = ExportExcel;

            // Validate combines the duplicate-label check with the base validation.
            this.operations.ValidateFunc = Validate;
        }

        /// <summary>
        /// The year text box receives initial focus, and its LostFocus handler derives the end year
        /// and both dates.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return txtfinancialYr; }
        }
    }
}
