/*
 * Lets a user pick an operator and edit that operator's branch-level security: which branches
 * allow login and which fee codes are set to yes or no. The operator list is loaded once from the
 * admin service when the control is built. Refresh asks the service for the chosen operator's
 * details, which fill the form, both grids and the license counts. Save flattens both grids into
 * newline-separated text and either sends it to the service directly or, for four listed NDPID
 * values, uploads it as two files first and sends the generated file names when the upload
 * finishes.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for AD_MST_BranchLevelOperatorSecurity.xaml
    /// </summary>
    public partial class BranchLevelOperatorSecurity : BaseControl, IBaseControl
    {
        #region Declarations
        AdminSrvClient admin;
        bool mBolValue = false;
        /// <summary>
        /// Operator list from the service; it feeds the operator search panel and is the lookup set
        /// for txtOperator_Validate.
        /// </summary>
        List<OperatorsSC> _mOperators;
        /// <summary>
        /// Generated upload name for the branch text, kept so _UploadControl_TotalUploadCompleted
        /// can pass it to the service after the upload.
        /// </summary>
        string _mStrFirmDetailsDirPath = string.Empty;
        /// <summary>
        /// Generated upload name for the fees text, passed as the grid-data argument once the
        /// upload completes.
        /// </summary>
        string _mStrCRUDdetailsDirpath = string.Empty;
        /// <summary>
        /// Form state captured in SaveBtn so the deferred service call after an upload sends the
        /// same state as a direct save.
        /// </summary>
        string _mStrFormState = string.Empty;
        #endregion

        #region Constructor
        public BranchLevelOperatorSecurity()
        {
            #region Service Assignment
            InitializeComponent();
            admin = ServiceFactory.GetAdminSrvClient();
            #endregion

            #region Initialization
            Boolvalue = true;
            // One Y/N option list is shared as the choices for both the allow-login column and the
            // fees yes/no column; OptionID holds the enum's integer value as text.
            List<BooleanSC> yesNo = new List<BooleanSC>();

            yesNo.Add(new BooleanSC { OptionID = ((int)YesNo.Y).ToString(), OptionValue1 = YesNo.Y.ToString(), OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            yesNo.Add(new BooleanSC { OptionID = ((int)YesNo.N).ToString(), OptionValue1 = YesNo.N.ToString(), OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            ((ComboBoxEditSettings)((ColumnBase)BasicDetails.BSFeeGrid.Columns["CALLOWDPLOGIN"]).EditSettings).ItemsSource = yesNo;
            ((ComboBoxEditSettings)((ColumnBase)FeesCode.FeesCodeGrid.Columns["CFEESYESNO"]).EditSettings).ItemsSource = yesNo;
            SecurityDetailsSC = new SecurityDetailsSC();
            // IsLoading stays set until Admin_GetOperatorsCompleted clears it, on success or
            // error.
            IsLoading = true;
            #endregion

            #region Event Handler Assignment
            operations.AllowEditing = false;
            // The handler is attached before the async call starts so the completion event cannot
            // be missed.
            admin.GetOperatorsCompleted += Admin_GetOperatorsCompleted;
            admin.GetOperatorsAsync();

            admin.AddBranchLevelOperatorDetailsCompleted += Admin_AddBranchLevelOperatorDetailsCompleted;
            admin.CheckOperatorCompleted += Admin_CheckOperatorCompleted;
            #endregion

            #region Method Invocation
            // Inputs start locked until Edit calls SetControlStatus(true).
            SetControlStatus(false);
            BasicDetails.txtBranch.SearchClicked += txtOperator_SearchClicked;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            #endregion
        }
        #endregion

        #region Properties
        public bool Boolvalue { get => mBolValue; set => mBolValue = value; }
        /// <summary>
        /// Reads and writes the layout's DataContext, so the bound fields follow it. Setting null
        /// turns toolbar editing off and any other value turns it on.
        /// </summary>
        public SecurityDetailsSC SecurityDetailsSC
        {
            get { return (SecurityDetailsSC)layoutControl1.DataContext; }
            set
            {
                if (value == null)
                {
                    operations.AllowEditing = false;
                }
                else
                {
                    operations.AllowEditing = true;
                }
                layoutControl1.DataContext = value;
            }
        }
        public List<OperatorsSC> Operators { get => _mOperators; set => _mOperators = value; }
        #endregion

        #region Window Evnts
        private bool CancelBtn()
        {
            return PerformCancelAction();
        }

        /// <summary>
        /// Runs the layout's own field validation first; only if that passes is a branch code
        /// required.
        /// </summary>
        private bool ValidateBtn()
        {
            if (MyValidationHelper.IsValid(layoutControl1))
            {
                if (string.IsNullOrWhiteSpace(SecurityDetailsSC.ICBRANCHCODE))
                {
                    ShowInformation("Branch details are mandatory");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        private bool EditBtn()
        {
            SetControlStatus(true);
            return true;
        }

        /// <summary>
        /// Returns true even when no operator is chosen, after telling the user to pick one.
        /// </summary>
        private bool RefreshBtn()
        {
            if (string.IsNullOrWhiteSpace(SecurityDetailsSC.ICOPERATOR))
            {
                ShowInformation("Please select operator to fetch security details");
            }
            else
            {
                FetchSecurityDetailsByOperator();
            }
            return true;
        }

        /// <summary>
        /// Each grid row becomes one line of "code¥flag"; for example, a branch row with
        /// CBRANCHCODE B01 and CALLOWDPLOGIN Y becomes "B01¥Y", and rows are joined with newlines.
        /// Both grids' ItemsSource must be lists of the types cast to here.
        /// </summary>
        private bool SaveBtn()
        {
            var strGridData = string.Empty;
            var strBranchData = string.Empty;
            string strFormState = string.Empty;
            strFormState = operations.GetCurrentFormState();
            _mStrFormState = string.Empty;
            _mStrFormState = strFormState;

            List<BranchSecuritySC> objBranchList = BasicDetails.BSFeeGrid.ItemsSource as List<BranchSecuritySC>;

            strBranchData = string.Join(Environment.NewLine, objBranchList.Select(p => p.CBRANCHCODE + "¥" + p.CALLOWDPLOGIN).ToArray());

            List<FeesCodeSC> objFeesCodeList = FeesCode.FeesCodeGrid.ItemsSource as List<FeesCodeSC>;

            strGridData = string.Join(Environment.NewLine, objFeesCodeList.Select(p => p.CFEESMAINCODE + "¥" + p.CFEESYESNO).ToArray());
            
            SecurityDetailsSC.ICFINANCIALYEAR = Company.Current.CFINANCIALYEAR;

            // For these four NDPID values the data is sent through two uploaded files, and the
            // service call waits for _UploadControl_TotalUploadCompleted; every other value saves
            // in one call.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                _UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandlerII.ashx");
                _UploadControl.Visibility = Visibility.Visible;
                _mStrFirmDetailsDirPath = string.Empty;
                _mStrCRUDdetailsDirpath = string.Empty;
                _mStrFirmDetailsDirPath = Extensions.GenerateUploadFileName();
                _mStrCRUDdetailsDirpath = Extensions.GenerateUploadFileName();
                _UploadControl.AddItem(strBranchData, _mStrFirmDetailsDirPath, false);
                _UploadControl.AddItem(strGridData, _mStrCRUDdetailsDirpath, true);
            }
            else
            {
                // The fees text goes in the grid-data position and the branch text after it; the
                // upload path keeps this same order.
                admin.AddBranchLevelOperatorDetailsAsync(SecurityDetailsSC, strGridData,
                    strBranchData, strFormState);
            }
            return true;
        }
        #endregion

        #region Local Methods
        /// <summary>
        /// Returns the form to its empty state: new blank details, both grids cleared, inputs
        /// locked and toolbar editing off.
        /// </summary>
        bool PerformCancelAction()
        {
            SecurityDetailsSC = new SecurityDetailsSC();
            BasicDetails.BSFeeGrid.ItemsSource = null;
            FeesCode.FeesCodeGrid.ItemsSource = null;
            SetControlStatus(false);
            operations.AllowEditing = false;
            return true;
        }

        void SetControlStatus(bool mBolEnabled)
        {
            MyControlManager.IsEnabled(this, LibRes.AD_OPERATOR, mBolEnabled);
            BasicDetails.IsEnabled = mBolEnabled;
            FeesCode.IsEnabled = mBolEnabled;
            Security.IsEnabled = mBolEnabled;
            SecuritySEBI.IsEnabled = mBolEnabled;
        }

        /// <summary>
        /// Gets the data from the server based on operator number
        /// </summary>
        void FetchSecurityDetailsByOperator()
        {
            IsLoading = true;
            admin.CheckOperatorAsync(cmbFirmNumber.SelectedFirmNumber, SecurityDetailsSC.ICOPERATOR, Company.Current.CFINANCIALYEAR);
        }

        /// <summary>
        /// Keeps only branches whose firm number matches the current details; gives an empty list
        /// when none match.
        /// </summary>
        private List<Model.Masters.BranchMasterSC> GetFilteredBranches()
        {
            return Data.Branches.Where(o => o.NFIRMNUMBER == SecurityDetailsSC.NFIRMNUMBER).ToList();
        }
        #endregion

        #region Events
        private void chkIpCheck_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var mBolYESNO = Convert.ToBoolean(e.NewValue);
        }

        /// <summary>
        /// The panel's identity says which field the picked row fills: a branch code or the
        /// operator's User value.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, AppControls.RowSearchedArgs e)
        {
            switch (e.Identity as string)
            {
                case "CBRANCHCODE":
                    SecurityDetailsSC.ICBRANCHCODE = ((Model.Masters.BranchMasterSC)e.GridSelectedItem).CBRANCHCODE;
                    break;
                case "operatorno":
                    SecurityDetailsSC.ICOPERATOR = ((OperatorsSC)e.GridSelectedItem).User;
                    break;
            }
        }

        /// <summary>
        /// The name of the enclosing ButtonEdit chooses the data: "operatorno" opens the operator
        /// list, and any other name opens the branches for the current firm.
        /// </summary>
        private void txtOperator_SearchClicked(object sender, AppControls.SimpleSearchEditArgs e)
        {
            string strControlName = ((MySimpleSearchEdit)sender).FindParent<ButtonEdit>().Name;
            if (strControlName == "operatorno")
            {
                SearchPanel.Initialize(Operators, strControlName);
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                SearchPanel.Initialize(GetFilteredBranches(), strControlName);
                SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// An empty value is allowed here and left to the layout's mandatory checks; otherwise the
        /// text must equal some operator's User.
        /// </summary>
        private void txtOperator_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }
            else if (!Operators.Any(q => q.User == Convert.ToString(e.Value)))
            {
                e.IsValid = false;
                e.ErrorContent = string.Format("Invalid Operator101");
            }
            else
            {
                e.IsValid = true;
            }
        }
        #endregion

        #region Service Events
        void Admin_GetOperatorsCompleted(object sender, GetOperatorsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                Operators = e.Result;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
        }

        /// <summary>
        /// A successful save shows the service's result and then resets the form through
        /// PerformCancelAction.
        /// </summary>
        private void Admin_AddBranchLevelOperatorDetailsCompleted(object sender, AddBranchLevelOperatorDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                ShowSavedSuccessfully(e.Result);
                PerformCancelAction();
            }
        }

        /// <summary>
        /// Result slots: 0 is the details object, 1 the branch rows, 2 the fee-code rows, 3 to 5
        /// the total, used and balance license counts.
        /// </summary>
        private void Admin_CheckOperatorCompleted(object sender, CheckOperatorCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            if (e.Result != null)
            {
                operations.AllowEditing = true;
                BasicDetails.BSFeeGrid.ItemsSource = e.Result[1];
                FeesCode.FeesCodeGrid.ItemsSource = e.Result[2];
                // When slot 0 is null the current details object is kept, and the license counts
                // are written onto it.
                if (e.Result[0] != null)
                {
                    SecurityDetailsSC = (e.Result[0]) as SecurityDetailsSC;
                }
                SecurityDetailsSC.NTOTALLICENSES = Convert.ToDouble(e.Result[3]);
                SecurityDetailsSC.NUSEDLICENSES = Convert.ToDouble(e.Result[4]);
                SecurityDetailsSC.NBALLICENSES = Convert.ToDouble(e.Result[5]);
            }

            return;
        }
        #endregion

        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return bstage;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client and detaches its handlers before dropping it, so late
        /// completions do not reach this control.
        /// </summary>
        public void Dispose()
        {
            if (admin != null)
            {
                admin.Abort();
                admin.GetOperatorsCompleted -= Admin_GetOperatorsCompleted;
                admin.AddBranchLevelOperatorDetailsCompleted -= Admin_AddBranchLevelOperatorDetailsCompleted;
                admin.CheckOperatorCompleted -= Admin_CheckOperatorCompleted;
                admin = null;
            }

            txtOperator.Validate -= txtOperator_Validate;
            txtOperator.SearchClicked -= txtOperator_SearchClicked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            // Must run before operations is set to null, because the SecurityDetailsSC setter
            // writes operations.AllowEditing.
            SecurityDetailsSC = null;
            cmbFirmNumber.ItemsSource = null;
            cmbFirmNumber = null;
            Operators = null;

            #region XAML Controls
            MyControlGroup = null;
            operations = null;
            layoutControl1 = null;
            BasicDetails = null;
            FeesCode = null;
            Security = null;
            SecuritySEBI = null;
            txtOperator = null;
            #endregion
        }

        public string GetTitle()
        {
            return "All Operators Security";
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }

        /// <summary>
        /// CancelFunc is set twice and the later assignment to CancelBtn is the one in effect;
        /// CancelBtn itself calls PerformCancelAction.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.SaveFunc = SaveBtn;
            operations.EditFunc = EditBtn;
            operations.CancelFunc = PerformCancelAction;
            operations.ValidateFunc = ValidateBtn;
            operations.RefreshFunc = RefreshBtn;
            operations.CancelFunc = CancelBtn;
        }

        /// <summary>
        /// With more than one firm, focus starts on the firm selector because the fetch uses its
        /// selected firm number; otherwise it starts on the operator box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cmbFirmNumber;
                }
                return txtOperator;
            }
        }
        /// <summary>
        /// Fires after both files are uploaded and sends their generated names, not the data, with
        /// the form state saved in SaveBtn, then hides the upload control again.
        /// </summary>
        private void _UploadControl_TotalUploadCompleted(object sender, EventArgs e)
        {
            admin.AddBranchLevelOperatorDetailsAsync(SecurityDetailsSC,
                _mStrCRUDdetailsDirpath,
                _mStrFirmDetailsDirPath, _mStrFormState);
            _UploadControl.Visibility = Visibility.Collapsed;
        }
        #endregion
    }
}
