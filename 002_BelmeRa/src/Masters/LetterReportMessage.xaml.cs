/*
 * Lists letter report messages in a grid and lets the user edit and save the focused row through
 * the CRUD helper. At construction an empty criteria object becomes the layout's DataContext and
 * is sent to an asynchronous service query, and the completion handler unpacks the reply and binds
 * the grid. Moving focus in the grid rebinds the layout to the focused row and turns edit and
 * delete on or off. Edit starts an edit transaction, unlocks the message-format controls and locks
 * the grid. Save or Cancel then returns the form to view mode and re-enables the grid; each
 * completion handler is attached just before its call and detached when it runs.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class LetterReportMessage : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor, shared by the load and save calls, and aborted and cleared
        /// in Dispose.
        /// </summary>
        private MastersRef.MastersSrvClient _MastersSrvClient;
        public LetterReportMessage()
        {
            LetterReportMessageSC _count = new LetterReportMessageSC();
            InitializeComponent();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // The setter writes lytMain.DataContext, so it needs InitializeComponent to have run;
            // the same empty object is then the form's binding source and the search argument
            // below.
            _LetterReportMessageSC = new LetterReportMessageSC();
            // The screen opens in view mode with the message-format controls disabled.
            SetErrorMessageFormat(false);
            GetReportMsgList(_LetterReportMessageSC);
            this.dgvLetterreportMessage.CurrentItemChanged += new CurrentItemChangedEventHandler(this.DgvLetterreportMessage_CurrentItemChanged);
        }
        #region Properties
        /// <summary>
        /// Backed by the layout's DataContext rather than a field, so rebinding the layout changes
        /// what this returns; the getter yields null once lytMain is null.
        /// </summary>
        LetterReportMessageSC _LetterReportMessageSC
        {
            get
            {
                if (this.lytMain != null)
                    return (LetterReportMessageSC)this.lytMain.DataContext;
                return null;
            }
            set { this.lytMain.DataContext = value; }
        }
        /// <summary>
        /// The as-cast gives null while ItemsSource is unset or of another type, which
        /// SetIDialogboard treats as nothing to edit.
        /// </summary>
        ObservableCollection<LetterReportMessageSC> _LetterReportMessageSCList
        {
            get { return dgvLetterreportMessage.ItemsSource as ObservableCollection<LetterReportMessageSC>; }
            set { dgvLetterreportMessage.ItemsSource = value; }
        }

        #endregion
        #region Search
        private void GetReportMsgList(LetterReportMessageSC p_LetterReportMessageSC)
        {
            IsLoading = true;
            // Added per call and removed in the completion handler, so repeated loads do not stack
            // handlers.
            _MastersSrvClient.GetReportMsgListCompleted += new System.EventHandler<BelmeRa.MastersRef.GetReportMsgListCompletedEventArgs>(this._MastersSrvClient_GetReportMsgListCompleted);
            _MastersSrvClient.GetReportMsgListAstnc(p_LetterReportMessageSC, null);
        }
        private void _MastersSrvClient_GetReportMsgListCompleted(object sender, BelmeRa.MastersRef.GetReportMsgListCompletedEventArgs e)
        {
            _MastersSrvClient.GetReportMsgListCompleted -= new System.EventHandler<BelmeRa.MastersRef.GetReportMsgListCompletedEventArgs>(this._MastersSrvClient_GetReportMsgListCompleted);
            if (e.Error == null)
            {
                // The reply is a compressed, serialized ListContainer whose source at index 0
                // holds the message list.
                BelmeRa.Model.ListContainer _ListContainer = Decompressor.DeSerialize<BelmeRa.Model.ListContainer>(e.Result);//DeCompress
                this._LetterReportMessageSCList = (_ListContainer.GetSourceOfType<System.Collections.Generic.List<LetterReportMessageSC>>(0)).ToObservableCollection();
            }
            else
            {
                // On failure the error is shown and the grid keeps whatever items it had.
                ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
        }

        #endregion
        #region Save
        void _MastersSrvClient_SaveReportMsgListCompleted(object sender, BelmeRa.MastersRef.SaveReportMsgListCompletedEventArgs e)
        {
            _MastersSrvClient.SaveReportMsgListCompleted -= new System.EventHandler<BelmeRa.MastersRef.SaveReportMsgListCompletedEventArgs>(this._MastersSrvClient_SaveReportMsgListCompleted);
            // Gives the grid a non-null collection before it is refreshed.
            if (_LetterReportMessageSCList == null) _LetterReportMessageSCList = new ObservableCollection<LetterReportMessageSC>();
            string _UserState = (string)e.UserState;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                _LetterReportMessageSC.EndEdit();
                this.dgvLetterreportMessage.RefreshData();
            }
            else
            {
                ExceptionType? _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            // Runs on success and failure alike, undoing the lock that EditData applied.
            SetErrorMessageFormat(false);
            this.dgvLetterreportMessage.IsEnabled = true;
            IsLoading = false;
        }
        #endregion
        #region Method
        void DgvLetterreportMessage_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ResetIDialogBoard();
        }
        void ResetIDialogBoard()
        {
            // FocusedRowData.Row is null when no row is focused, which leaves the form unbound and
            // makes SetIDialogboard disable edit and delete.
            _LetterReportMessageSC = this.tblvLetterreportMessage.FocusedRowData.Row as LetterReportMessageSC;
            SetIDialogboard();
        }

        private void SetIDialogboard()
        {
            // Until the load completes the list is null, so a focus change during loading still
            // leaves editing off.
            if (_LetterReportMessageSCList == null || _LetterReportMessageSC == null)
            {
                this.CRUDHelper.AllowDeleting = false;
                this.CRUDHelper.AllowEditing = false;
            }
            else
            {
                this.CRUDHelper.AllowDeleting = true;
                this.CRUDHelper.AllowEditing = true;
            }
        }
        /// <summary>
        /// True enables the message-format section's controls for editing, false locks them.
        /// </summary>
        private void SetErrorMessageFormat(bool p_bool)
        {
            MyControlManager.IsEnabled(this, MyEnum.RefSections.AppScreenControlMessageFormat.GetValue(), p_bool);
        }
        private void SetMysource()
        {
            MyControlManager.UpdateMySource(this, MyEnum.RefSections.AppScreenControlMessageFormat.GetValue());
        }

        #endregion
        #region Context Menu

        #endregion
        #region CRUD
        /// <summary>
        /// The CRUD helper calls these delegates, so this must run before its edit, save, cancel or
        /// validate actions are used.
        /// </summary>
        public void IntializeCRUD()
        {
            this.CRUDHelper.EditFunc = new System.Func<bool>(this.EditData);
            this.CRUDHelper.SaveFunc = new System.Func<bool>(this.SaveData);
            this.CRUDHelper.CancelFunc = new System.Func<bool>(this.CancelData);
            this.CRUDHelper.ValidateFunc = new System.Func<bool>(this.Validate);
        }
        private bool CancelData()
        {
            // Reverts the row to the values held at BeginEdit, then rebinds the form to whichever
            // row has focus.
            _LetterReportMessageSC.CancelEdit();
            SetErrorMessageFormat(false);
            this.dgvLetterreportMessage.IsEnabled = true;
            ResetIDialogBoard();
            return true;
        }
        private bool Validate()
        {
            return this.lytMain.IsValid();
        }
        private bool EditData()
        {
            // The grid is disabled so focus cannot move mid-edit, which would swap the DataContext
            // away from the row being edited.
            _LetterReportMessageSC.BeginEdit();
            SetErrorMessageFormat(true);
            this.dgvLetterreportMessage.IsEnabled = false;
            BaseControl.SetFocus(this.txtMSG);
            return true;
        }
        /// <summary>
        /// Returns true as soon as the request is sent; the real outcome is handled in the save
        /// completion handler.
        /// </summary>
        private bool SaveData()
        {
            string m = string.Empty;
            // The helper's current form state is sent with the row.
            m = this.CRUDHelper.GetCurrentFormState();
            IsLoading = true;
            _MastersSrvClient.SaveReportMsgListCompleted += new System.EventHandler<BelmeRa.MastersRef.SaveReportMsgListCompletedEventArgs>(this._MastersSrvClient_SaveReportMsgListCompleted);
            _MastersSrvClient.SaveReportMsgListAstnc(_LetterReportMessageSC, m, null);
            return true;
        }
        #endregion
        /// <summary>
        /// Aborts any pending request, unhooks the load handler, then drops control references.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetReportMsgListCompleted -= new System.EventHandler<BelmeRa.MastersRef.GetReportMsgListCompletedEventArgs>(_MastersSrvClient_GetReportMsgListCompleted);
                _MastersSrvClient = null;
            }
            this.dgvLetterreportMessage.CurrentItemChanged -= new CurrentItemChangedEventHandler(this.DgvLetterreportMessage_CurrentItemChanged);
            // The setter dereferences lytMain, so this has to come before lytMain is set to null
            // below.
            _LetterReportMessageSC = null;
            _LetterReportMessageSCList = null;
            this.txtPN = null;
            this.txtPM = null;
            this.txtMSG = null;
            this.dgvLetterreportMessage = null;
            this.tblvLetterreportMessage = null;
            this.CRUDHelper = null;
            this.lytMain = null;
            this.columnPM = null;
        }

        public string GetTitle()
        {
            // The title text comes from the application screen enum value.
            return MyEnum.AppScreen.LetterReportMessage.GetValue();
        }

        public Operations GetCRUDControl()
        {
            return CRUDHelper;
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen supplies no back-stage control.
            return null;
        }

        public Control DefaultFocusableControl
        {
            // The first field to receive focus when the screen is shown.
            get { return this.txtPN; }
        }

        public object GetExcelParameters()
        {
            // No Excel export parameters are provided for this screen.
            return null; ;
        }


    }
}
