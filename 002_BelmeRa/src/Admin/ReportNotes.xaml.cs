/*
 * Lets an admin view and edit three lists of report note lines for a chosen site: picking a site
 * in cboDP asks the admin service for its notes, and the load callback puts the three returned
 * statements into the CSV, VAT and balance CollectionViewSource resources. The CRUD toolbar drives
 * Save, Edit and Cancel once IntializeCRUD has wired them in. Save joins the three lists and sends
 * them back with the loaded site and the form state. The save callback reports the result and
 * resets the form through Cancel. Both service calls are asynchronous, so their results arrive
 * only in the completed handlers subscribed in the constructor.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using AppControls;

#endregion

namespace BelmeRa.Admin
{
	public partial class ReportNotes : BaseControl, IBaseControl
	{
		#region Private Variables

		/// <summary>
		/// Service client shared by load and save; results come back through its completed events
		/// rather than as return values.
		/// </summary>
		private AdminSrvClient _Client;

		#endregion

		#region Constructors

		public ReportNotes()
		{
			InitializeComponent();
			_Client = ServiceFactory.GetAdminSrvClient();
			_Client.GetReportNotesCompleted += new EventHandler<GetReportNotesCompletedEventArgs>(mClient_GetReportNotesCompleted);
            _Client.SaveReportNotesCompleted += Admin_SaveReportNotesCompleted;
            grpMain.DataContext = new ReportNotesSC();
            SetFormState(false);
            // This runs after SetFormState, so it is the last setting applied to cboDP: the site
            // selector is usable only for companies with more than one site.
            if (Company.IsMultiDP)
            {
                cboDP.IsEnabled = true;
            }
            else
            {
                cboDP.IsEnabled = false;
            }
		}
		#endregion
		#region Private functions

        /// <summary>
        /// Next number that IClayoutitem_Loaded gives a layout item label; it cycles through 1 to
        /// 6.
        /// </summary>
        private int currentIndex = 1;
        // The site whose notes are on screen, so a save never files them under another site.
        private int _loadedSite;

		#region Save CRUD
		/// <summary>
		/// Returns false without calling the service when any of the three lists is missing, as
		/// happens before the first load. True only means the request was sent; the outcome arrives
		/// in Admin_SaveReportNotesCompleted.
		/// </summary>
		private bool Save()
		{
            string _currFocus = string.Empty;
            // Form state read from the CRUD control, sent along with the notes.
            _currFocus = CRUD.GetCurrentFormState();
            List<ReportNoteLines> _model = new List<ReportNoteLines>();
            // The three lists are joined in the order CSV, VAT, balance, the same order in which
            // the load callback fills them. Save needs all three sources loaded first, so nothing
            // is sent until they are.
            List<ReportNoteLines> _csv = (this.TryFindResource(@"txtCsvStatement") as CollectionViewSource).Source as List<ReportNoteLines>;
            List<ReportNoteLines> _vat = (this.TryFindResource(@"txtVatStatement") as CollectionViewSource).Source as List<ReportNoteLines>;
            List<ReportNoteLines> _bal = (this.TryFindResource(@"txtBalStatement") as CollectionViewSource).Source as List<ReportNoteLines>;
            if (_csv == null || _vat == null || _bal == null)
                return false;
            _model.AddRange(_csv);
            _model.AddRange(_vat);
            _model.AddRange(_bal);
            object _sender = grpMain.DataContext;
            // The notes go back to the site they were loaded for. The current form state goes with
            // the notes to the service.
            _Client.SaveReportNotesAsync(_model, _loadedSite, _currFocus);
			return true;
		}
		#endregion

		#region Edit CRUD
		private bool Edit()
		{
			// Unlocks the group's controls for editing; the site selector follows the same rule as
			// in the constructor.
			SetFormState(true);
            if (Company.IsMultiDP)
            {
                cboDP.IsEnabled = true;
            }
            else
            {
                cboDP.IsEnabled = false;
            }
			return true;
		}
		#endregion

		#region Cancel CRUD
		private bool Cancel()
		{
            // A fresh ReportNotesSC replaces the bound search state, but the three note lists keep
            // their contents until the next load.
            grpMain.DataContext = new ReportNotesSC();
			SetFormState(false);
            if (Company.IsMultiDP)
            {
                cboDP.IsEnabled = true;
            }
            else
            {
                cboDP.IsEnabled = false;
            }
			return true;
		}
		#endregion

		#region Enable/Disable Controls
		private void SetFormState(bool state)
		{
			MyControlManager.IsEnabled(this, grpMain.Name, state);
		}

		#endregion

		#region Load defaults DP wise

		private void LoadData()
		{
			// The selected site is passed twice, and the load callback takes the site it stores
			// from e.UserState, so the stored site belongs to the request that produced the lists
			// even if the selection has changed since.
			_Client.GetReportNotesAsync(Convert.ToInt32(cboDP.EditValue), Convert.ToInt32(cboDP.EditValue));
		}

		#endregion

		#endregion

		#region Events
        private void IClayoutitem_Loaded(object sender, RoutedEventArgs e)
        {
            var currLayoutItem = sender as LayoutItem;
            (sender as LayoutItem).Label = string.Format("{0}.", currentIndex++);
            // With six items the labels run 1. to 6.; after the sixth, currentIndex is 7 and
            // resets to 1, so a seventh item would be labelled 1. again.
            if (currentIndex > 6)
            {
                currentIndex = 1;
            }
            var curr = currLayoutItem.Content;
        }
        #region For Company selection
        private void cboDP_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A cleared selection (null) starts no load, so the last loaded lists and site stay in
            // place.
            if (e.NewValue != null)
                LoadData();
        }
        #endregion
        /// <summary>
        /// Moving the caret to the start on focus loss and on load keeps the beginning of the text
        /// in view.
        /// </summary>
        private void TextEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextEdit).SelectionStart = 0;
        }

        private void TextEdit_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as TextEdit).SelectionStart = 0;
        }

        #endregion

        #region Service Callback functions

        //Service Callback function(populating the respective control)
        private void mClient_GetReportNotesCompleted(object sender, GetReportNotesCompletedEventArgs e)
        {
           // On error the handler returns before touching _loadedSite or the lists, so the lists
           // on screen stay paired with the site they came from.
           if (e.Error != null)
           {
               this.ShowServiceError(e.Error);
               return;
           }
           // The result is expected to hold at least three statements, indexed in the order CSV,
           // VAT, balance, matching the order Save joins them.
           _loadedSite = (int)e.UserState;
	       (this.TryFindResource(@"txtCsvStatement") as CollectionViewSource).Source = e.Result[0].Statement;
           (this.TryFindResource(@"txtVatStatement") as CollectionViewSource).Source = e.Result[1].Statement;
           (this.TryFindResource(@"txtBalStatement") as CollectionViewSource).Source = e.Result[2].Statement;
        }

        private void Admin_SaveReportNotesCompleted(object sender, SaveReportNotesCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // After a successful save, Cancel resets the search state and locks the form; on
                // error the form stays editable so the user can retry.
                Cancel();
            }
            else
            {
                ExceptionType? _Error = this.ShowServiceError(e.Error);
            }
        }
        #endregion

        #region IBasicUsercontrol Members
        public MyBackStage GetBackStageControl()
        {
            return null; ;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts the client and detaches the service and selector handlers, so late callbacks or
        /// selection changes no longer reach this control.
        /// </summary>
        public void Dispose()
        {
            #region Service
            if (_Client != null)
            {
                _Client.Abort();
            }

            _Client.GetReportNotesCompleted -= new EventHandler<GetReportNotesCompletedEventArgs>(mClient_GetReportNotesCompleted);
            _Client.SaveReportNotesCompleted -= new EventHandler<SaveReportNotesCompletedEventArgs>(Admin_SaveReportNotesCompleted);
            #endregion

            #region UIControl
            cboDP.EditValueChanged -= cboDP_EditValueChanged;
            #endregion

            #region CollectionViewSource binded with grid
            var _statementCSV = this.TryFindResource(@"txtCsvStatement") as CollectionViewSource;
            var _statementVAT = this.TryFindResource(@"txtVatStatement") as CollectionViewSource;
            var _statementBAL = this.TryFindResource(@"txtBalStatement") as CollectionViewSource;
           
            #endregion

            #region Controls referenced from XAML

            icHeadingFirstLevelLeft = null;
            icElementsFirstLevelLeft = null;
            icHeadingSecondLevelLeft = null;
            #endregion
        }

        public string GetTitle()
        {
            return "Report Notes";
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        public void IntializeCRUD()
        {
            // Must run before the CRUD toolbar is used, since Save, Edit and Cancel are reached
            // only through these delegates.
            CRUD.SaveFunc = new Func<bool>(Save);
            CRUD.EditFunc = new Func<bool>(Edit);
            CRUD.CancelFunc = new Func<bool>(Cancel);
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // The site selector takes the default focus, as choosing a site is what starts a
                // load.
                return cboDP;
            }
        }
        #endregion
    }
}
