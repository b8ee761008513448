/*
 * Maintains holiday records for the current company. The screen loads holidays for the company's
 * date range from the masters service into a grid and shows the focused row in a layout form. The
 * HolidayMasterSC property reads and writes that form's DataContext, and it switches edit and
 * delete on or off to match. Add, edit, delete, save and cancel reach this class through the
 * Operations control once IntializeCRUD has wired them. Save and delete both send the record with
 * the form state, and the completion handler uses that state to add the record to the grid or
 * remove it. Each async call subscribes its completion handler just before sending, and the
 * handler unsubscribes itself.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for HolidayMaster.xaml
    /// </summary>
    public partial class HolidayMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Shared service client for the load and the saves. Dispose aborts it and clears it to
        /// null.
        /// </summary>
        MastersSrvClient client;
        /// <summary>
        /// Holds the server date returned by the load. It stays at DateTime's default value until
        /// that response arrives, and Add and Edit stamp it into DLASTMODIFIEDDATE.
        /// </summary>
        DateTime sysDate;
        public HolidayMaster()
        {
            InitializeComponent();
            client = ServiceFactory.GetMastersSrvClient();
            // Gives the form an empty record as its DataContext before any data arrives. Through
            // the setter, this also enables edit and delete.
            HolidayMasterSC = new HolidayMasterSC();
            // These strings, in two-digit day/month/year format, are later sent unchanged to the
            // service as the range bounds for loading.
            txtFrmDt.Text = Company.Current.DSTARTDATE.ToString("dd/MM/yy");
            txtToDt.Text = Company.Current.DENDDATE.ToString("dd/MM/yy");
            // Form fields stay disabled until Add or Edit enables them.
            ResetForm(false);
            // Must run after the two date boxes are filled, because it reads their text as the
            // range.
            getGridColumn();
            dgvHolidays.CurrentItemChanged += DgvHolidays_CurrentItemChanged;
            txtDate.Validate += txtdate_Validate;
            txtLastModDate.Validate += TxtLastModDate_Validate;
        }

        #region Properties
        /// <summary>
        /// Gets or sets the Holiday Master Grid.
        /// </summary>
        /// <value>The Holiday Master Data.</value>
        public ObservableCollection<HolidayMasterSC> HolidayMasterData
        {
            // The `as` cast returns null while ItemsSource is unset or holds another collection
            // type, which is why Refresh_dgvholiday_CurrentItemChanged checks for null.
            get { return dgvHolidays.ItemsSource as ObservableCollection<HolidayMasterSC>; }
            set { dgvHolidays.ItemsSource = value; }
        }
        /// <summary>
        /// Gets or sets the current Holiday Master record.
        /// </summary>
        /// <value>The current Holiday Master record.</value>
        HolidayMasterSC HolidayMasterSC
        {
            // The record lives only in the layout control's DataContext, so the form bindings and
            // this property always refer to one object. It reads null once Dispose has cleared
            // myLayoutControl.
            get { return ((myLayoutControl == null) ? null : (HolidayMasterSC)myLayoutControl.DataContext); }
            set
            {
                // Edit and delete are allowed exactly when a record is bound.
                if (value == null)
                {
                    operations1.AllowEditing = false;
                    operations1.AllowDeleting = false;
                }
                else
                {
                    operations1.AllowEditing = true;
                    operations1.AllowDeleting = true;
                }

                myLayoutControl.DataContext = value;
            }
        }

        /// <summary>
        /// Gets or sets the sys date.
        /// </summary>
        /// <value>The sys date.</value>
        public DateTime SysDate
        {
            get { return sysDate; }
            set { sysDate = value; }
        }

        #endregion
        #region CRUD Methods

        /// <summary>
        /// Save Holiday Master
        /// </summary>
        /// <returns></returns>
        bool SaveHolidayMaster()
        {
            string frmState = string.Empty;
            frmState = this.operations1.GetCurrentFormState();
            // Looks up the company's NDPID by firm number. SingleOrDefault yields the default
            // value when no company matches and throws when more than one matches.
            HolidayMasterSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == HolidayMasterSC.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();
            HolidayMasterSC.COPERATOR = User.Current.LoginName;
            IsLoading = true;
            client.saveHolidayDetailsCompleted += Master_saveHolidayDetailsCompleted;
            // frmState is passed twice: once as a service argument and once as userState, which
            // returns as e.UserState so the completion handler knows whether to add or remove.
            // Returning true only means the request was sent.
            client.saveHolidayDetailsAsync(frmState, HolidayMasterSC, frmState);
            return true;
        }

        /// <summary>
        /// Add Holiday master
        /// </summary>
        /// <returns></returns>
        bool AddHolidayMaster()
        {
            // The grid is disabled so a focus change cannot replace the record while it is being
            // entered.
            dgvHolidays.IsEnabled = false;
            HolidayMasterSC = new HolidayMasterSC() { DLASTMODIFIEDDATE = this.SysDate };
            ResetForm(true);
            return true;
        }

        /// <summary>
        /// Delete Holiday master
        /// </summary>
        /// <returns></returns>
        bool DeleteHolidayMaster()
        {
            string frmState = string.Empty;
            frmState = this.operations1.GetCurrentFormState();
            // Delete uses the same save call as Save and differs only in the form state sent.
            HolidayMasterSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == HolidayMasterSC.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();
            IsLoading = true;
            client.saveHolidayDetailsCompleted += Master_saveHolidayDetailsCompleted;
            client.saveHolidayDetailsAsync(frmState, HolidayMasterSC, frmState);
            return true;
        }

        /// <summary>
        /// Edit Holiday Master
        /// </summary>
        /// <returns></returns>
        bool EditHolidayMaster()
        {
            // Opens an edit session on the bound record. CancelHolidayMaster closes it with
            // CancelEdit, and a successful save closes it with EndEdit.
            HolidayMasterSC.BeginEdit();
            HolidayMasterSC.DLASTMODIFIEDDATE = this.SysDate;
            dgvHolidays.IsEnabled = false;
            ResetForm(true);
            // ResetForm(true) enabled every field, so cmbDP is disabled again to keep that
            // selection fixed while editing; on Add it stays enabled.
            cmbDP.IsEnabled = false;
            txtFrmDt.Focus();
            return true;
        }

        /// <summary>
        /// Cancel Holiday Master
        /// </summary>
        /// <returns></returns>
        bool CancelHolidayMaster()
        {
            HolidayMasterSC.CancelEdit();
            dgvHolidays.IsEnabled = true;
            // Rebinds the form to the grid's focused row. After an Add, this drops the unsaved new
            // record, which was never put into the grid.
            dgvHolidays_CurrentItemChanged();
            ResetForm(false);
            return true;
        }
        #endregion
        #region Event Handler
        /// <summary>
        /// Handles the CurrentItemChanged event of the DgvHolidayMaster control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CurrentItemChangedEventArgs"/> instance containing the event data.</param>
        void DgvHolidays_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            dgvHolidays_CurrentItemChanged();
        }

        void txtdate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            DateValidation(e);
        }

        void TxtLastModDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            DateValidation(e);
        }
        #endregion

        #region Service Events
        void Master_GetHolidayDetailsCompleted(object sender, GetHolidayDetailsCompletedEventArgs e)
        {
            client.GetHolidayDetailsCompleted -= Master_GetHolidayDetailsCompleted;
            if (e.Error != null)
            {
                // On error the grid keeps its previous contents; IsLoading is still cleared below.
                ExceptionType? errorBox = this.ShowServiceError(e.Error);
            }
            else
            {
                // get data from container
                ListContainer rcvdListData = Decompressor.DeSerialize<ListContainer>(e.Result);

                HolidayMasterData = rcvdListData.GetSourceOfType<List<HolidayMasterSC>>(0).ToObservableCollection();
                this.SysDate = Convert.ToDateTime(e.vOutsysdate);
            }
            IsLoading = false;
        }
        void Master_saveHolidayDetailsCompleted(object sender, saveHolidayDetailsCompletedEventArgs e)
        {
            client.saveHolidayDetailsCompleted -= Master_saveHolidayDetailsCompleted;
            // This is the form state string that was passed as userState when sending.
            string frmState = (string)e.UserState;
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                HolidayMasterSC.EndEdit();
                // Only new records are added to the collection. An edited record is already the
                // object shown in the grid, so its changes appear without adding it.
                if (frmState == BaseFormState.New)
                    HolidayMasterData.Add(HolidayMasterSC);

                if (frmState == BaseFormState.Delete)
                {
                    HolidayMasterData.Remove(HolidayMasterSC);
                    if (HolidayMasterData != null)
                    {
                        if (HolidayMasterData.Count > 0)
                        {
                            // After a delete, focus moves to the first remaining row when at least
                            // one exists.
                            this.HolidayMasterSC = HolidayMasterData[0];
                            this.tableViewHoliday.FocusedRowHandle = 0;
                        }
                    }
                }
                ResetForm(false);
                dgvHolidays.IsEnabled = true;
            }
            else
            {
                // On failure the form stays enabled and the grid stays disabled, so the user can
                // correct the entry and save again.
                ExceptionType? errorBox = this.ShowServiceError(e.Error);
            }
            IsLoading = false;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Date Validations
        /// </summary>
        /// <param name="e"></param>
        void DateValidation(DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // An empty value passes. Otherwise the date must lie between DSTARTDATE and DENDDATE
            // inclusive, so a date one day past DENDDATE fails with the range message. A value
            // that is not a DateTime becomes null, every lifted comparison with null is false, and
            // the value passes.
            if (e.Value != null)
            {
                DateTime? editDate = e.Value as DateTime?;
                if (editDate < Company.Current.DSTARTDATE || editDate > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = Properties.Resources.DateRangeValidationMessage;
                }
            }
        }
        /// <summary>
        /// Enables or disables the form fields
        /// </summary>
        /// <param name="state"></param>
        void ResetForm(bool state)
        {
            MyControlManager.IsEnabled(this, "myLayoutControl", state);
        }

        /// <summary>
        /// Gets the holiday details for Grid.
        /// </summary>
        public void getGridColumn()
        {
            // A multi-DP company requests firm 0; otherwise the current company's firm number is
            // sent.
            int firmNumber = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;
            IsLoading = true;
            client.GetHolidayDetailsCompleted += Master_GetHolidayDetailsCompleted;
            client.GetHolidayDetailsAsync(firmNumber, txtFrmDt.Text, txtToDt.Text, null);
        }

        void dgvHolidays_CurrentItemChanged()
        {
            // The `as` cast gives null when the focused row is missing or of another type, which
            // disables edit and delete.
            HolidayMasterSC = tableViewHoliday.FocusedRowData.Row as HolidayMasterSC;
            // Also disables edit and delete when the grid has no collection, a case the setter
            // alone does not check.
            Refresh_dgvholiday_CurrentItemChanged();
        }
        /// <summary>
        /// Validates the form data
        /// </summary>
        /// <returns></returns>
        bool Validate()
        {
            // Registered as the Operations control's ValidateFunc in IntializeCRUD.
            return myLayoutControl.IsValid();
        }

        void Refresh_dgvholiday_CurrentItemChanged()
        {
            if (HolidayMasterData == null || HolidayMasterSC == null)
            {
                operations1.AllowDeleting = false;
                operations1.AllowEditing = false;
            }
            else
            {
                operations1.AllowDeleting = true;
                operations1.AllowEditing = true;
            }
        }
        #endregion
        #region IBaseControl Members



        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return Properties.Resources.HolidayMasterTitle;
        }
        /// <summary>
        /// Gets the CRUD control.
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            return operations1;
        }
        /// <summary>
        /// Gets the back stage control.
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// CRUD intialize.
        /// </summary>
        public void IntializeCRUD()
        {
            // Until this runs, the Operations control has no delegates into this class. Each
            // handler returns true once its work has been started.
            operations1.SaveFunc = SaveHolidayMaster;
            operations1.AddFunc = AddHolidayMaster;
            operations1.EditFunc = EditHolidayMaster;
            operations1.DeleteFunc = DeleteHolidayMaster;
            operations1.CancelFunc = CancelHolidayMaster;
            operations1.ValidateFunc = this.Validate;
        }
        /// <summary>
        /// Gets the default focusable control.
        /// </summary>
        /// <value>The default focusable control.</value>
        public Control DefaultFocusableControl
        {
            get { return chkOptionHoliday; }
        }
        /// <summary>
        /// Gets the excel parameters.
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            // Reads the firm number from the bound record, so it needs a record to be bound.
            return new ExcelOptionSC(WindowType.LDC19, HolidayMasterSC.NFIRMNUMBER);
        }
        #endregion

        public void Dispose()
        {
            if (client != null)
            {
                // The client is aborted first, then both completion handlers are removed so a late
                // response no longer reaches this control.
                client.Abort();
                client.GetHolidayDetailsCompleted -= Master_GetHolidayDetailsCompleted;
                client.saveHolidayDetailsCompleted -= Master_saveHolidayDetailsCompleted;
                client = null;
            }
            txtDate.Validate -= txtdate_Validate;
            txtLastModDate.Validate -= TxtLastModDate_Validate;
            dgvHolidays.CurrentItemChanged -= DgvHolidays_CurrentItemChanged;
            // Goes through the setter, which touches operations1 and myLayoutControl, so it must
            // run before those fields are nulled below.
            HolidayMasterSC = null;
            txtDate = null;
            txtFrmDt = null;
            txtholidayName = null;
            txtToDt = null;
            operations1 = null;
            myLayoutControl = null;
            // ItemsSource is cleared while the control is still referenced, before the field
            // itself is nulled.
            cmbDP.ItemsSource = null;
            cmbDP = null;
            dgvHolidays.ItemsSource = null;
            tableViewHoliday = null;
            dgvHolidays = null;
            chkOptionHoliday = null;
            colHolidayName = null;
            holidayGroup = null;
            holidayListControlGroup = null;
            holidayDetailsGroup = null;
            layoutItem3 = null;
            layoutItem5 = null;
            layoutItem6 = null;
            layoutItem8 = null;
            layoutItem9 = null;
            layoutItem12 = null;
            layoutItem15 = null;
            txtLastModDate = null;
        }
    }
}
