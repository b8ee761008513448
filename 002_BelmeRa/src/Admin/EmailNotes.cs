/*
 * Shows and edits the e-mail note of the firm selected in cboDP through an admin service client.
 * The constructor attaches the client's load and save completion handlers, requests the note for
 * the current selection and locks the form, and each later non-null selection requests it again. A
 * loaded note becomes the DataContext. The Ops toolbar drives editing through the delegates set in
 * IntializeCRUD: edit opens an edit transaction and unlocks the form, cancel rolls it back, and
 * save sends the DataContext and relocks on success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.AdminRef;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for EmailNotes.xaml
    /// </summary>
    public partial class EmailNotes : BaseControl, IBaseControl
    {        
        /// <summary>
        /// One client is created per control and carries every load and save, so its completion
        /// handlers stay attached until Dispose removes them.
        /// </summary>
        private AdminSrvClient service;
        
        public EmailNotes()
        {
            InitializeComponent();
            service = ServiceFactory.GetAdminSrvClient();                      
            service.GetEmailNoteCompleted +=new System.EventHandler<GetEmailNoteCompletedEventArgs>(Admin_GetEmailNoteCompleted);
            service.SaveEmailNoteCompleted += new EventHandler<SaveEmailNoteCompletedEventArgs>(Admin_SaveEmailNoteCompleted);
            GetEmailNote();
            SetState(false);
        }

        public EmailNotesSC Data
        {
            get
            {
                return DataContext as EmailNotesSC;
            }

            set
            {
                DataContext = value;
            }
        }

      
        #region Button Events

        bool BtnSave()
        {
            EmailNotesSC Sc = DataContext as EmailNotesSC;
            
            // The note keeps the participant it was loaded for, so it is saved against that one
            // whatever the combo now shows.
            service.SaveEmailNoteAsync(Sc, Ops.GetCurrentFormState(), null);
            return true;
        }

        bool BtnEdit()
        {
            BaseControl.SetFocus(txtEmail);
            // BeginEdit opens the edit transaction that BtnCancel later rolls back with
            // CancelEdit.
            this.Data.BeginEdit();
            SetState(true);
            return true;
        }

        bool BtnCancel()
        {
            this.Data.CancelEdit();
            SetState(false);
            return true;
        }

        bool BtnValidate()
        {
            return true;
        }

        #endregion

        #region Backend Methods

        private void SetState(bool Editable)
        {
            MyControlManager.IsEnabled(this, "22440", Editable);
        }

        private void GetEmailNote()
        {            
            // The firm number is sent as the request argument and again as the user state, which
            // the completion handler compares with the current selection to recognise its own
            // reply.
            service.GetEmailNoteAsync(cboDP.SelectedFirmNumber, cboDP.SelectedFirmNumber);
        }
        #endregion

        private void cboDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null value, as when the combo is cleared, sends no request and leaves the
            // previously loaded note on screen.
            if (e.NewValue != null)
            {
                this.GetEmailNote();
            }           
        }
        #region Events

        private void Admin_GetEmailNoteCompleted(object sender, GetEmailNoteCompletedEventArgs e)
        {
            // Drops replies for a firm that is no longer selected: if firm A and then firm B are
            // picked, a late reply for A returns here and cannot overwrite B's note.
            if (!object.Equals(e.UserState, cboDP.SelectedFirmNumber))
            {
                return;
            }
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // Only the first EmailNotesSC source in the container is shown, and its DPID is then
            // taken from the selected company, so a later save carries it.
            var data = Decompressor.DeSerialize<ListContainer>(e.Result);            
            Data = data.GetSourceOfType<EmailNotesSC>(0);
            if (Data != null && cboDP.SelectedCompany != null)
            {
                Data.DPID = cboDP.SelectedCompany.NDPID;
            }
        }

        private void Admin_SaveEmailNoteCompleted(object sender, SaveEmailNoteCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // On success the form is locked again, the same state it has after a load.
                SetState(false);
                this.ShowSavedSuccessfully(e.Result);
            }
            else
            {
                ExceptionType? errorType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        #endregion

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (service != null)
            {
                service.Abort();
                // A new delegate over the same method and instance compares equal to the one added
                // in the constructor, so this removal detaches it.
                service.GetEmailNoteCompleted -= new System.EventHandler<GetEmailNoteCompletedEventArgs>(Admin_GetEmailNoteCompleted);
                service.SaveEmailNoteCompleted -= new EventHandler<SaveEmailNoteCompletedEventArgs>(Admin_SaveEmailNoteCompleted);
                service = null;
            }
            cboDP.ItemsSource = null;
            cboDP.EditValueChanged -= cboDP_EditValueChanged;
            cboDP = null;
            txtEmail = null;
            Ops = null;
            Data = null;
            grpSearch = null;
            grpTop = null;
            layoutItem12 = null;
        }

        public string GetTitle()
        {
            return CResources.EmailNotes;
        }


        public Operations GetCRUDControl()
        {
            return Ops;
        }

        public void IntializeCRUD()
        {
            // The Ops toolbar calls these delegates and receives the boolean each returns;
            // BtnValidate always returns true.
            Ops.SaveFunc = BtnSave;
            Ops.EditFunc = BtnEdit;
            Ops.CancelFunc = BtnCancel;
            Ops.ValidateFunc = BtnValidate;
        }

        public Control DefaultFocusableControl
        {
            get { return cboDP; }
        }


    }
}
