/*
 * Shows and edits the branch profile settings of a firm in a grid, talking to two asynchronous
 * service clients whose completion events are wired in the constructor and unwired in Dispose.
 * FillProfileSetup asks the admin service for rows for the firm in cboDP, the current financial
 * year and the chosen operator, and the completion handler fills the grid and switches the toolbar
 * buttons. OnSave turns the grid's row states into text lines. For the four listed NDPID values it
 * uploads them under a generated file name and saves once the upload completes; otherwise it sends
 * the text straight to the save service. Operators are fetched from the helpers service only when
 * needed and cached in _Operators until the firm changes. The request's UserState tells the shared
 * completion handler whether to open the search panel or finish a validation.
 */
#pragma warning disable CS1591

namespace BelmeRa.Admin
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using AppControls;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpf.Editors;
    using HelperR = HelpersRef;
    using BranchProfileRes = Resources.SetBranchProfiles;

    public partial class SetBranchProfile : BaseControl, IBaseControl
    {

        #region >>> Class Level Data <<<
        /// <summary>
        ///     Variable to hold a reference of the WCF Client
        /// </summary>
        private AdminRef.AdminSrvClient mClient = ServiceFactory.GetAdminSrvClient();
        /// <summary>
        /// Its GetOperatorDetailsCompleted event feeds
        /// _HelpersSrvClient_GetOperatorDetailsCompleted; Dispose aborts it and unsubscribes.
        /// </summary>
        private HelpersRef.HelpersSrvClient _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();

        /// <summary>
        /// Null means not fetched yet for the current firm; searching or validating then fetches
        /// it, and a firm change resets it to null.
        /// </summary>
        private List<Model.Admin.BranchOperatorSC> _Operators;
        private Model.Admin.SetBranchProfileSC mselectedListItem;

        private bool _mIsNew;
        /// <summary>
        /// Carries the generated upload name from OnSave to UploadControl_FileUploadCompleted,
        /// which passes it to the save service.
        /// </summary>
        private string _upLoadfileName = string.Empty;
        /// <summary>
        /// Holds the same value GetStampFileName returns; it is only written there.
        /// </summary>
        private string _fileName = string.Empty;

        #endregion

        #region >>> Class Level Constructor/Destructor <<<
        public SetBranchProfile(MainMDI vMainMDI)
        {
            this.InitializeComponent();
            this.mClient.GetBranchProfileSettingCompleted += new EventHandler<AdminRef.GetBranchProfileSettingCompletedEventArgs>(this.mClient_GetBranchProfileSettingCompleted);
            this.mClient.SaveBranchProfileSettingCompleted += new EventHandler<AdminRef.SaveBranchProfileSettingCompletedEventArgs>(this.Admin_SaveBranchProfileSettingCompleted);
            this._HelpersSrvClient.GetOperatorDetailsCompleted += new EventHandler<HelperR.GetOperatorDetailsCompletedEventArgs>(this._HelpersSrvClient_GetOperatorDetailsCompleted);

            // A fresh context object lets the handlers that read NFIRMNUMBER and coperatorcode
            // find an object before any load.
            this.SetBranchProfileData = new Model.Admin.SetBranchProfileSC();

            _mIsNew = true;


            // The grid stays disabled and Cancel, Edit and Excel stay off until a load succeeds
            // and the completion handler turns them on.
            this.gridprofilesetup.IsEnabled = false;
            this.IsReadOnlyMode(true);

            this.operationAdmin.SetEnable(ButtonType.Cancel, false);
            this.operationAdmin.SetEnable(ButtonType.Edit, false);
            this.operationAdmin.SetEnable(ButtonType.Excel, false);

            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
        }
        #endregion


        #region >>> Class Level Properties <<<
        /// <summary>
        ///    Used to access the DataContext as a SC
        /// </summary>
        public Model.Admin.SetBranchProfileSC SetBranchProfileData
        {
            // A null DataContext, as after Dispose, yields null; any other type in it makes the
            // cast throw.
            get { return (Model.Admin.SetBranchProfileSC)this.DataContext; }
            set { this.DataContext = value; }
        }
        /// <summary>
        ///    Used to get or set the values in the Grid
        /// </summary>
        public ObservableCollection<Model.Admin.SetBranchProfileSC> CurrProfileSetup
        {
            // Null after OnClear, which sets ItemsSource to null.
            get { return (ObservableCollection<Model.Admin.SetBranchProfileSC>)gridprofilesetup.ItemsSource; }
            set { gridprofilesetup.ItemsSource = value; }
        }
        #endregion

        #region >>> Class Level Methods <<<
        /// <summary>
        /// Edit the record
        /// </summary>
        /// <returns></returns>
        private bool OnEdit()
        {
            // Enables the grid for editing and locks the firm combo, so the firm cannot change
            // while rows are edited.
            this.IsReadOnlyMode(true);
            this.cboDP.IsEnabled = false;
            this.gridprofilesetup.IsEnabled = true;
            return true;
        }

        private bool OnSave()
        {
            // For these four NDPID values the save goes through the upload control; every other
            // firm saves directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500
                 || Company.Current.NDPID == 13300)
            {
                // File.Open throws if the ActivityLog folder under the application directory is
                // missing or not writable. The save goes on without the log line in that case.
                try
                {
                    LogCreator("Save Click", "ActivityLog", "SetBranchProfile");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                // The save request is not sent here; UploadControl_FileUploadCompleted sends it
                // once this item finishes uploading.
                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Properties.Resources.CompanySealDownloadHandlerPath);
                UploadControl.Visibility = Visibility.Visible;
                _upLoadfileName = string.Empty;
                // A new name is generated on every save, so each upload gets its own timestamp and
                // GUID.
                _upLoadfileName = GetStampFileName();
                string ProfitSetupLogDetails = ProfitSetupLogString();
                UploadControl.AddItem(ProfitSetupLogDetails, _upLoadfileName, true);
            }
            else
            {
                // On this path the log text itself goes as the second argument, where the upload
                // path later sends the file name.
                string ProfitSetupLogDetails = ProfitSetupLogString();
                this.mClient.SaveBranchProfileSettingAsync(cboDP.SelectedFirmNumber, ProfitSetupLogDetails);
            }

            // Returns true as soon as the request or upload starts; success or failure is reported
            // later by Admin_SaveBranchProfileSettingCompleted.
            return true;
        }

        private bool OnCancel()
        {
            // Throws away pending grid edits and swaps in a new context object, so the reload uses
            // that object's operator code.
            this.IsReadOnlyMode(false);
            viewprofilesetup.CancelEditExtended();
            this.SetBranchProfileData = new Model.Admin.SetBranchProfileSC();
            this.FillProfileSetup();
            //Not to close the screen and fill with the default values
            gridprofilesetup.IsEnabled = false;
            // The firm combo is unlocked again only when Company.IsMultiDP is true.
            if (Company.IsMultiDP)
            {
                this.cboDP.IsEnabled = true;
            }
            else
            {
                this.cboDP.IsEnabled = false;
            }
            return true;
        }
        /// <summary>
        /// Validates the controls and save the data.
        /// </summary>
        /// <returns>Returns True if the data is validated, Otherwise returns false.</returns>
        private bool OnValidate()
        {
            // Form-level validation runs first, and its failure returns before the grid rows are
            // checked.
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            // Any row with a null or empty cbranchcode blocks the save; a single row with "" shows
            // cBranchCodeMandatory and returns false.
            if (this.CurrProfileSetup.Any(mDt => mDt.cbranchcode == string.Empty || mDt.cbranchcode == null))
            {
                ShowInformation(BranchProfileRes.cBranchCodeMandatory);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Edit -> Cancel
        /// </summary>
        /// <returns></returns>
        private bool OnCancelEdit()
        {
            // Wired as RefreshFunc: reloads the rows from the service and leaves the grid's
            // enabled state as it is.
            this.IsReadOnlyMode(false);
            this.FillProfileSetup();
            return true;
        }

        private bool OnExcel()
        {
            // Enabled only after a successful load, by mClient_GetBranchProfileSettingCompleted.
            this.viewprofilesetup.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Empties the grid and resets the firm to Company.CurrentFirmNumber and the operator to
        /// empty. The buttons are left so that only Clear is on; Excel is not touched.
        /// </summary>
        private bool OnClear()
        {
            this.IsReadOnlyMode(true);

            this.gridprofilesetup.ItemsSource = null;
            this.SetBranchProfileData.NFIRMNUMBER = Company.CurrentFirmNumber;
            this.SetBranchProfileData.coperatorcode = string.Empty;
            this.gridprofilesetup.IsEnabled = false;


            this.operationAdmin.SetEnable(ButtonType.Clear, true);
            this.operationAdmin.SetEnable(ButtonType.Cancel, false);
            this.operationAdmin.SetEnable(ButtonType.Edit, false);
            this.operationAdmin.SetEnable(ButtonType.Save, false);
            return true;

        }
        #endregion

        #region >>> Event Handler (i.e. Low level routines) <<<

        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Only BranchOperatorSC rows are taken; any other selected item is ignored.
            Model.Admin.BranchOperatorSC vOperator = e.GridSelectedItem as Model.Admin.BranchOperatorSC;
            if (vOperator != null)
            {
                this.SetBranchProfileData.coperatorcode = vOperator.coperatorcode;
                this.SetBranchProfileData.coperatorname = vOperator.coperatorname;
            }
        }

        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Dropping the cache makes the next search or validation fetch operators for the newly
            // chosen firm, and the old operator is cleared.
            this._Operators = null;
            if (this.SetBranchProfileData != null)
            {
                this.SetBranchProfileData.coperatorcode = null;
                this.SetBranchProfileData.coperatorname = null;
            }
        }

        private void txtOperator_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_Operators == null)
            {
                // cSearched as UserState makes the completion handler open the search panel once
                // the list arrives.
                this._HelpersSrvClient.GetOperatorDetailsAsync(this.SetBranchProfileData.NFIRMNUMBER, BranchProfileRes.cSearched);
            }
            else
            {
                ShowData();
            }
        }

        private void txtOperator_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Empty or whitespace input passes with no check.
            string operatorCode = Convert.ToString(e.Value);
            if (!string.IsNullOrWhiteSpace(operatorCode))
            {
                // While typing, a code is rejected only if the list is already cached and lacks
                // it. For example, with cached codes A1 and B2, typing C3 fails. Without a cache
                // the input passes for now.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    if (this._Operators != null && !this._Operators.Any(mT => (mT.coperatorcode == Convert.ToString(e.Value))))
                    {
                        e.IsValid = false;
                        e.ErrorContent = BranchProfileRes.cOperatorCodeExists;
                    }
                }
                else if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus) ||
                    (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditorLoaded))
                {
                    // No cache yet: the check is deferred. cValidate as UserState makes the
                    // completion handler test coperatorcode against the fetched list.
                    if (this._Operators == null)
                    {
                        this._HelpersSrvClient.GetOperatorDetailsAsync(this.SetBranchProfileData.NFIRMNUMBER, BranchProfileRes.cValidate);
                    }
                    else if (this._Operators.Any(mT => (mT.coperatorcode == Convert.ToString(e.Value))))
                    {
                        // A known code is copied into the context, so FillProfileSetup and the
                        // save log use it.
                        this.SetBranchProfileData.coperatorcode = Convert.ToString(e.Value);
                    }
                    else
                    {
                        e.IsValid = false;
                        e.ErrorContent = BranchProfileRes.cOperatorCodeExists;
                    }
                }
            }
        }

        #endregion

        #region >>> Web Service Event Interception <<<
        /// <summary>
        ///   Handles the GetBranchProfileSettingCompleted event of the mClient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.AsyncCompletedEventArgs" /> instance containing the event data.</param>
        private void mClient_GetBranchProfileSettingCompleted(object sender, AdminRef.GetBranchProfileSettingCompletedEventArgs e)
        {

            // On a load failure the screen falls back to the cleared state, where only Clear stays
            // on.
            if (e.Error != null)
            {
                Model.ExceptionType? eMsg = MyMessageHelperEx.ShowServiceError(this, e.Error, null);

                this.operationAdmin.SetEnable(ButtonType.Edit, false);
                this.operationAdmin.SetEnable(ButtonType.Cancel, false);
                this.operationAdmin.SetEnable(ButtonType.Clear, true);
                this.operationAdmin.SetEnable(ButtonType.Excel, false);
                this.IsReadOnlyMode(true);
                this.gridprofilesetup.IsEnabled = false;

            }
            else
            {
                this.operationAdmin.SetEnable(ButtonType.Edit, true);
                this.operationAdmin.SetEnable(ButtonType.Cancel, true);
                this.operationAdmin.SetEnable(ButtonType.Clear, false);
                this.operationAdmin.SetEnable(ButtonType.Excel, true);
                // The result is decompressed and deserialized, and source 0 of the container holds
                // the profile rows shown in the grid.
                Model.ListContainer vContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);

                this.CurrProfileSetup = vContainer.GetSourceOfType<List<Model.Admin.SetBranchProfileSC>>(0).ToObservableCollection();
            }
        }

        /// <summary>
        /// On success it reports the result, cancels any pending grid edit, locks the grid and
        /// reloads. On failure it only shows the service error, leaving the grid and its edits as
        /// they were.
        /// </summary>
        private void Admin_SaveBranchProfileSettingCompleted(object sender, AdminRef.SaveBranchProfileSettingCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                IsReadOnlyMode(false);
                viewprofilesetup.CancelEditExtended();
                this.gridprofilesetup.IsEnabled = false;

                //Not to close the screen and fill with the default values
                if (Company.IsMultiDP)
                {
                    this.cboDP.IsEnabled = true;
                }
                else
                {
                    this.cboDP.IsEnabled = false;
                }
                FillProfileSetup();
            }
            else
            {
                Model.ExceptionType? mMsg = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        private void _HelpersSrvClient_GetOperatorDetailsCompleted(object sender, HelperR.GetOperatorDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                // A failed operator fetch clears the chosen operator and locks the screen so that
                // only Clear remains.
                this.SetBranchProfileData.coperatorcode = null;
                this.operationAdmin.SetEnable(ButtonType.Edit, false);
                this.operationAdmin.SetEnable(ButtonType.Cancel, false);
                this.operationAdmin.SetEnable(ButtonType.Clear, true);
                this.IsReadOnlyMode(true);
                this.gridprofilesetup.IsEnabled = false;
            }
            else
            {
                // The list is cached whatever the request's purpose, so later searches and
                // validations skip the service call.
                this._Operators = Decompressor.DeSerialize<List<Model.Admin.BranchOperatorSC>>(e.Result);
                // Equals compares the UserState object passed with the request against the
                // cSearched resource value.
                if (Equals(e.UserState, BranchProfileRes.cSearched))
                {
                    this.ShowData();
                }
                else
                {
                    // Validation path: a code found in the list is kept. Otherwise the editor's
                    // validation runs again now that _Operators is filled, which marks the field
                    // invalid, and a message follows.
                    if (this._Operators.Any(mT => (mT.coperatorcode == this.SetBranchProfileData.coperatorcode)))
                    {
                        this.SetBranchProfileData.coperatorcode = Convert.ToString(this.SetBranchProfileData.coperatorcode);
                    }
                    else
                    {
                        this.txtOperator.DoValidate();
                        ShowInformation(BranchProfileRes.cOperatorCodeExists);
                    }
                }
            }
        }

        #endregion

        #region >>> Bare Necessity Implementation <<<

        public MyBackStage GetBackStageControl()
        {
            // This screen supplies no back-stage control.
            return null;
        }


        public object GetExcelParameters()
        {
            // No Excel parameters are supplied; OnExcel exports the grid view directly.
            return null;
        }

        /// <summary>
        /// Aborts both clients and removes exactly the handlers the constructor added. It then
        /// drops the control references, so the screen cannot be used afterwards;
        /// SetBranchProfileData returns null from then on.
        /// </summary>
        public void Dispose()
        {
            if (this.mClient != null)
            {
                this.mClient.Abort();
                this.mClient.GetBranchProfileSettingCompleted -= new EventHandler<AdminRef.GetBranchProfileSettingCompletedEventArgs>(this.mClient_GetBranchProfileSettingCompleted);
                this.mClient.SaveBranchProfileSettingCompleted -= new EventHandler<AdminRef.SaveBranchProfileSettingCompletedEventArgs>(this.Admin_SaveBranchProfileSettingCompleted);
                this.mClient = null;
            }
            if (this._HelpersSrvClient != null)
            {
                this._HelpersSrvClient.Abort();
                this._HelpersSrvClient.GetOperatorDetailsCompleted -= new EventHandler<HelperR.GetOperatorDetailsCompletedEventArgs>(this._HelpersSrvClient_GetOperatorDetailsCompleted);
                this._HelpersSrvClient = null;
            }
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);

            this._Operators = null;
            this.mselectedListItem = null;
            this.operationAdmin = null;
            this.cboDP.ItemsSource = null;
            this.cboDP = null;
            this.CurrProfileSetup = null;

            this.gridprofilesetup = null;
            this.viewprofilesetup = null;
            this.MyGridLayoutControl = null;
            this.layoutGroupProfileSetup = null;
            this.layoutItemAvailableRptGroup = null;

            this.SetBranchProfileData = null;
            this.txtOperator = null;
        }


        /// <summary>
        ///  Returns the Title of the User Control
        /// </summary>
        /// <returns>Title as string</returns>
        public string GetTitle()
        {
            // Reads the "MyTitle" resource in CommonMethods.CurrentCultureInfo.
            return BranchProfileRes.ResourceManager.GetString("MyTitle", CommonMethods.CurrentCultureInfo);
        }

        public Operations GetCRUDControl()
        {
            return operationAdmin;
        }


        /// <summary>
        /// Binds the toolbar actions to this screen's methods; the toolbar's Refresh maps to
        /// OnCancelEdit.
        /// </summary>
        public void IntializeCRUD()
        {
            this.operationAdmin.SaveFunc = this.OnSave;
            this.operationAdmin.EditFunc = this.OnEdit;
            this.operationAdmin.CancelFunc = this.OnCancel;
            this.operationAdmin.ValidateFunc = this.OnValidate;
            this.operationAdmin.RefreshFunc = this.OnCancelEdit;
            this.operationAdmin.ExcelFunc = this.OnExcel;
            this.operationAdmin.ClearFunc = this.OnClear;
        }
        public Control DefaultFocusableControl
        {
            // Focus starts on the firm combo, the first choice before loading.
            get { return cboDP; }
        }


        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Sends the generated file name rather than the row text, relying on OnSave having set
            // _upLoadfileName before the upload started.
            this.mClient.SaveBranchProfileSettingAsync(cboDP.SelectedFirmNumber, _upLoadfileName);
            UploadControl.Visibility = Visibility.Collapsed;
        }
        #endregion

        // >>>>>> Utility Methods <<<<<<

        private string GetStampFileName()
        {
            // Gives the pattern yyyyMMddHHmmss_<guid><extension>, with the extension from
            // CustomerImageExtension; the GUID keeps two saves in the same second apart.
            this._fileName = string.Format("{0:yyyyMMddHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + Properties.Resources.CustomerImageExtension);
            return this._fileName;
        }

        private void SetData(ref Model.Admin.SetBranchProfileSC vData)
        {
            Model.CompanySC vCompany = this.cboDP.SelectedItem as Model.CompanySC;
            // Throws NullReferenceException if the combo's selection is not a CompanySC.
            vData.NFIRMNUMBER = vCompany.NFIRMNUMBER;
        }

        private void IsReadOnlyMode(bool vIsReadOnly)
        {
            // The flag goes unchanged to MyControlManager.IsEnabled along with the "Control"
            // argument.
            MyControlManager.IsEnabled(this, "Control", vIsReadOnly);
        }

        private void FillProfileSetup()
        {
            // The result arrives in mClient_GetBranchProfileSettingCompleted, which replaces the
            // grid's rows.
            this.mClient.GetBranchProfileSettingAsync(cboDP.SelectedFirmNumber,Company.Current.CFINANCIALYEAR,this.SetBranchProfileData.coperatorcode);
        }



        private string ProfitSetupLogString()
        {
            // Row states come from the grid view, keyed by row object. Rows without a branch code
            // are dropped, and ToDictionary throws ArgumentException if one row appears twice.
            var logLines = viewprofilesetup.GetRowStates<Model.Admin.SetBranchProfileSC>(true)
                  .Where(t => t.Key.cbranchcode != null)
                  .ToDictionary(p => p.Key, p => p.Value)
                  .Select(kv => kv.Value + "-->" + kv.Key.cbranchcode + " - " + kv.Key.CBRANCHNAME + " - " + (string.IsNullOrEmpty(kv.Key.cshowsignature) ? " " : kv.Key.cshowsignature) + " - " + (string.IsNullOrEmpty(kv.Key.cshowexcel) ? " " : kv.Key.cshowexcel) + " - " + (string.IsNullOrEmpty(kv.Key.cissuedistoho) ? " " : kv.Key.cissuedistoho) + " - " + SetBranchProfileData.NFIRMNUMBER + " - " + SetBranchProfileData.coperatorcode);
            // Each line reads "<state>-->code - name - signature - excel - issued - firm -
            // operator", with an empty flag written as one space. For example, code B01, name
            // North and flags Y, empty, N give "<state>-->B01 - North - Y -   - N - ..." with the
            // firm and operator after. If no rows are left the result is an empty string.
            return string.Join(Environment.NewLine, logLines);
        }

        private void ShowData()
        {
            // The panel is rebuilt from the cached list on each call, so it shows the firm's
            // current operators.
            this.SearchPanel.Initialize(this._Operators);
            this.SearchPanel.ShowSearchPanel();
        }

        private void LogCreator(String Type, String LogName, String ControlPlace)
        {
            // Formats today's date through a culture-dependent string round trip; a custom "/"
            // becomes the current culture's date separator.
            string FromDate = System.DateTime.Today.ToString();
            FromDate = Convert.ToDateTime(FromDate).ToString("MM/dd/yyyy");

            string ToDate = System.DateTime.Now.ToString();
            ToDate = Convert.ToDateTime(ToDate).ToString("HH:mm:ss tt");

            String readText = Type + " On " + FromDate + " " + ToDate + "  " + ControlPlace;

            string LogDate = Convert.ToDateTime(System.DateTime.Today.ToString()).ToString("MM-dd-yyyy");

            // One file per day: ActivityLog\<LogName><MM-dd-yyyy>.txt under the application base
            // folder, opened for append with ReadWrite sharing so other writers are not blocked.
            using (System.IO.StreamWriter writer = new
            System.IO.StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\ActivityLog\\" + LogName + LogDate + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(readText);
                writer.Close();
            }
        }

    }
}
