/*
 * An admin screen that lets a user pick an operator login, loads that login's per-firm restriction
 * rows for the current company from the admin service, and saves the edited rows back as delimited
 * text. The constructor requests a first load whose completion handler caches both the firm rows
 * and the operator list. Later lookups and validation of the login check against that cached
 * operator list. IntializeCRUD must run before the Refresh, Edit, Save and Cancel buttons in the
 * operations control do anything. Both service calls are asynchronous, so grid and button state
 * change only in the completion handlers.
 */
using System;
using System.Collections.Generic;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using System.Linq;

namespace BelmeRa.Admin
{
    public partial class FirmLevelSecurity : BaseControl, IBaseControl
	{
        private AdminSrvClient mClient;
        private List<OperatorsSC> operators;
        private List<FirmLevelSecuritySC> firmLevelSecurities;
        public FirmLevelSecurity()
		{
            this.InitializeComponent();
            // Handlers are attached before the first LoadData call so that its completion cannot
            // be missed.
            this.mClient = ServiceFactory.GetAdminSrvClient();
            this.mClient.SaveFirmLevelSecurityCompleted += Admin_SaveFirmLevelSecurityCompleted;
            this.mClient.GetFirmLevelSecurityCompleted += new EventHandler<GetFirmLevelSecurityCompletedEventArgs>(this.mClient_GetFirmLevelSecurityCompleted);
            this.FirmLevelSecuritySC = new FirmLevelSecuritySC();
            // At this point the login combo is usually empty, so the request goes out with the
            // empty string that Convert.ToString gives for null, and its reply fills the operator
            // and firm caches.
            this.LoadData(FormStates.IsIdeal);
            this.EnableControls(false);
            this.operations.AllowEditing = false;
		}
        private FirmLevelSecuritySC FirmLevelSecuritySC
        {
            get
            {
                return (FirmLevelSecuritySC)this.lcFirmLevelSecurity.DataContext;
            }
            set
            {
                this.lcFirmLevelSecurity.DataContext = value;
            }
        }
        private List<OperatorsSC> Operators
        {
            get
            {
                return this.operators;
            }
            set
            {
                this.operators = value;
            }
        }
        private List<FirmLevelSecuritySC> FirmLevelSecurities
        {
            get
            {
                return this.firmLevelSecurities;
            }
            set
            {
                this.firmLevelSecurities = value;
            }
        }
        /// <summary>
        /// Saving happens in Admin_SaveFirmLevelSecurityCompleted, so the return value reports only
        /// that the request was sent.
        /// </summary>
        private bool SaveRecord()
        {
            this.EnableControls(true);
            string currentFormState = string.Empty;
            currentFormState = Extensions.GetCurrentFormState(this.operations);
            // The grid holds a List only after an UpdatingPrevious load, a later reload or a
            // failed login check. When it holds the CRESTRICT-resetting projection, the cast
            // yields null and the cached rows are sent instead. The projection yields the cached
            // instances themselves.
            List<FirmLevelSecuritySC> firmLevelSecurityCollection = (this.tlControls.ItemsSource as List<FirmLevelSecuritySC>) ?? this.FirmLevelSecurities;
            // Each row becomes NDPID|CCOMPANYNAME|CRESTRICT|NFIRMNUMBER, with rows separated by
            // newlines. For example, NDPID 7, name X, restrict "1" and firm 3 gives "7|X|1|3".
            string pipeDelimitedFirmLevelSecurities = string.Join(System.Environment.NewLine, firmLevelSecurityCollection.Select(firm => string.Format("{0}|{1}|{2}|{3}", firm.NDPID, firm.CCOMPANYNAME, firm.CRESTRICT, firm.NFIRMNUMBER)).ToArray());
            this.mClient.SaveFirmLevelSecurityAsync(this.cmbUser.EditValue.ToString(), currentFormState, pipeDelimitedFirmLevelSecurities, null);
            return true;
        }
        private bool EditRecord()
        {
            this.FirmLevelSecuritySC.BeginEdit();
            this.EnableControls(true);
            // The login is locked while editing, so the rows being saved stay tied to the login in
            // the combo.
            this.cmbUser.IsEnabled = false;
            return true;
        }
        private bool RefreshRecord()
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(this.cmbUser.EditValue)))
            {
                // The edit value is non-blank, but the match uses the combo's Text. An unknown
                // login does nothing and shows no message.
                if (this.Operators.Any(op => op.User == this.cmbUser.Text))
                {
                    this.LoadData(FormStates.UpdatingPrevious);
                    // Editing becomes possible only after a known login's rows have been
                    // requested.
                    this.operations.AllowEditing = true;
                }
            }
            else
            {
                base.ShowInformation(("Please enter the codeready login."));
            }
            
            return true;
        }
        private bool CancelRecord()
        {
            // The edit on the data context is rolled back before the reload replaces the grid
            // rows.
            this.FirmLevelSecuritySC.CancelEdit();
            // Cancel reloads the rows of the current login from the service.
            this.LoadData(FormStates.UpdatingPrevious);
            this.EnableControls(false);
            this.cmbUser.IsEnabled = true;
            return true;
        }
        private bool IsValidForm()
        {
            return MyValidationHelper.IsValid(this.lcFirmLevelSecurity);
        }
        private void EnableControls(bool isEnabled)
        {
            // The grid is looked up by its name, "tlControls", so renaming it in XAML breaks this
            // toggle.
            MyControlManager.IsEnabled(this, "tlControls", isEnabled);
        }
        private void LoadData(FormStates formState)
        {
            // Rows are always requested for the current company, whatever login is chosen.
            int companyCode = Company.Current.NFIRMNUMBER;
            this.mClient.GetFirmLevelSecurityAsync(Convert.ToString(this.cmbUser.EditValue), companyCode, formState);
        }
        private void cmbUser_Validate(object sender, ValidationEventArgs e)
        {
            // A blank value returns before IsValid is touched, so the combo may be cleared.
            if (string.IsNullOrWhiteSpace((string)e.Value))
            {
                return;
            }
            if ((e.UpdateSource == UpdateEditorSource.EditValue) || (e.UpdateSource == UpdateEditorSource.ValueChanging))
            {
                // A known login is written back into EditValue so that Text and EditValue agree
                // for RefreshRecord.
                if (this.Operators.Any(op => op.User == (string)e.Value))
                {
                    e.IsValid = true;
                    this.cmbUser.EditValue = (string)e.Value;
                }
                else
                {
                    // An unknown login shows the first-load rows again and blocks editing. It does
                    // not set IsValid to false.
                    this.tlControls.ItemsSource = this.FirmLevelSecurities;
                    this.ShowInformation(string.Format("{0} does not exist in CodeReady.", this.cmbUser.EditValue));
                    this.operations.AllowEditing = false;
                }
            }

            // Pressing Enter only decides whether editing is allowed. Loading still waits for
            // Refresh.
            if(e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
            {
                if (string.IsNullOrWhiteSpace((string)e.Value))
                {
                    this.operations.AllowEditing = false;
                }
                else
                {
                    if (this.Operators.Any(op => op.User == (string)e.Value))
                    {
                        this.operations.AllowEditing = true;
                    }
                    else
                    {
                        this.operations.AllowEditing = false;
                    }
                }
                
            }
        }
        private void cmbUser_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }
       
        private void txtOperator_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            var searchEdit = ((MySimpleSearchEdit)sender).FindParent<ButtonEdit>();
            var LookupElementName = searchEdit.Name;
            
            if (LookupElementName == "cmbUser")
			{
                SearchPanel.Initialize(this.Operators, LookupElementName);
                // Removing the handler before adding it keeps exactly one subscription when the
                // search button is clicked again.
                SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
                SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
                SearchPanel.ShowSearchPanel();
            }
        }
        
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
                // The cast assumes the panel was filled from Operators. Setting EditValue here
                // runs the combo's validation like typed input does.
                this.cmbUser.EditValue = ((OperatorsSC)e.GridSelectedItem).User;
        }
        private void txtOperator_Validate(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
          
            // Matching is exact, using string equality on User.
            if (!this.Operators.Any(op => op.User == Convert.ToString(e.Value)))
			{
                e.IsValid = false;
                e.ErrorContent = $"{("Login does not exist in Codeready.")}";
                return;
            }
            e.IsValid = true;
        }
       
        private void mClient_GetFirmLevelSecurityCompleted(object sender, GetFirmLevelSecurityCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Both lists are read from the same deserialized container, at index 0 of their
            // respective types.
            var pipeDelimitedListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Only the first response fills the cache that a successful Save falls back to.
            // Later responses go to the grid only, so the cache keeps the first load's rows.
            if (this.FirmLevelSecurities == null)
            {
                this.FirmLevelSecurities = pipeDelimitedListContainer.GetSourceOfType<List<FirmLevelSecuritySC>>(0);
                // The form state passed to LoadData comes back here as UserState. It decides
                // whether the stored restrictions are shown as they are or all reset to "0".
                if ((FormStates)e.UserState == FormStates.UpdatingPrevious)
                {
                    this.tlControls.ItemsSource = this.FirmLevelSecurities;
                }
                else
                {
                    // The Select is lazy, so CRESTRICT is set to "0" on the cached objects only
                    // when the grid enumerates them.
                    this.tlControls.ItemsSource = this.FirmLevelSecurities.Select(firm => { firm.CRESTRICT = "0"; return firm; });
                }
            }
            else
            {
                this.tlControls.ItemsSource = pipeDelimitedListContainer.GetSourceOfType<List<FirmLevelSecuritySC>>(0);
            }
            if (this.Operators == null)
            {
                // The operator list is filled only once. Later reloads never refresh it.
                this.Operators = pipeDelimitedListContainer.GetSourceOfType<List<OperatorsSC>>(0);
            }
        }
        private void Admin_SaveFirmLevelSecurityCompleted(object sender, SaveFirmLevelSecurityCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                this.cmbUser.IsEnabled = true;
                this.operations.AllowEditing = false;
                // A new data context and a disabled grid return the screen to the state it had
                // before Edit.
                this.FirmLevelSecuritySC = new FirmLevelSecuritySC();
                this.tlControls.IsEnabled = false;
                // Enumerating this projection sets CRESTRICT to "0" on the cached rows. A later
                // fallback save therefore sends those reset values.
                this.tlControls.ItemsSource = this.FirmLevelSecurities.Select(firm => { firm.CRESTRICT = "0"; return firm; });
                return;
            }
            MyMessageHelperEx.ShowServiceError(this, e.Error);
        }
        public MyBackStage GetBackStageControl()
        {
            // Returning null means this screen offers no backstage panel and no Excel export
            // parameters.
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        public void Dispose()
        {
            if (this.mClient != null)
            {
                this.mClient.Abort();
               // A new delegate removes the earlier subscription because delegates compare equal
               // by target and method.
               this.mClient.GetFirmLevelSecurityCompleted -= new EventHandler<GetFirmLevelSecurityCompletedEventArgs>(this.mClient_GetFirmLevelSecurityCompleted);
               this.mClient.SaveFirmLevelSecurityCompleted -= Admin_SaveFirmLevelSecurityCompleted;
                this.mClient = null;
            }
            this.cmbUser.SearchClicked -= txtOperator_SearchClicked;
            this.cmbUser.Validate -= this.cmbUser_Validate;
            this.cmbUser.EditValueChanged -= cmbUser_EditValueChanged;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            // The fields are cleared after the handlers are detached, so no late callback can
            // reach them.
            this.operations = null;
            this.FirmLevelSecuritySC = null;
            this.tlControls.ItemsSource = null;
            this.tvFirmLevelSecurity = null;
            this.tlControls = null;
        }
        public string GetTitle()
        {
            return "Firm Level Security";
        }
        public Operations GetCRUDControl()
        {
            return operations;
        }
        public void IntializeCRUD()
        {
            // Until these delegates are assigned, the operations control has no behaviour for this
            // screen.
            operations.SaveFunc = this.SaveRecord;
            operations.EditFunc = this.EditRecord;
            operations.CancelFunc = this.CancelRecord;
            operations.RefreshFunc = this.RefreshRecord;
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // The login combo receives focus first because every other action depends on a
                // chosen login.
                return this.cmbUser;
            }
        }
    }
}
