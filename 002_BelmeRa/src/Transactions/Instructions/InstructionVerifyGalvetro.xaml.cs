/*
 * Sets up a screen for verifying instructions in a grid. The constructor creates the transactions
 * service client and attaches handlers for three of its asynchronous calls. It then reads four
 * flags of the current company, which decide which password buttons show. Reason, remarks and Save
 * start disabled, and bulk verify is enabled only for companies with the multiple-DP option set.
 * The grid, its current row and the parameter panel keep their data in control bindings rather
 * than in fields. The Loaded handler runs after the constructor and stamps the menu index onto the
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using AppControls;

namespace BelmeRa.Transactions.Instructions
{
    public partial class InstructionVerifyGalvetro : BaseControl, IBaseControl
    {
        private TransactionsSrvClient Transaction;
        // The rows Save sends as CSV: the reject path adds each rejected row, the counters count them.
        private List<InstructionVerifySC> currInstructionVerify = new List<InstructionVerifySC>();
        private string currCSVData;
        private int currRowIndex;
        private InstructionVerifyRejectDialog rejectDialog;
        private bool isRejectDialogOpen;
        private MenuViewModel mMenuViewModel;
        private WindowType mWindowType;
        private BelmeRa.Model.Masters.Instructions mInstructionType;
        private bool isBulkMode;
        private List<InstructionVerifySC> listReasons;
        private int mSelectedIndex;
        private bool isSaving;
        private string strIgnoreHighValue;
        private string strIgnoreDormant;
        private string strRecChecker = string.Empty;
        private string strAutoPassIndiCheck = string.Empty;
        private string strReqGuid = string.Empty;
        private string strRemarks = string.Empty;
        private InstructionVerifySC mCurrentInstruction = new InstructionVerifySC();

        public InstructionVerifyGalvetro(WindowType vWindowType)
        {
            InitializeComponent();

            Transaction = ServiceFactory.GetTransactionsSrvClient();
            // Each handler is attached once per instance, so results of the matching service call
            // come back through it.
            Transaction.GetVerifyHoldingDetailsCompleted += new EventHandler<GetVerifyHoldingDetailsCompletedEventArgs>(Transaction_GetVerifyHoldingDetailsCompleted);
            Transaction.GetInstructionVerifyCompleted += new EventHandler<GetInstructionVerifyCompletedEventArgs>(mClient_GetInstructionVerifyCompleted);
            Transaction.GetInstructionCMIDDetailsCompleted += new EventHandler<GetInstructionCMIDDetailsCompletedEventArgs>(Transaction_GetInstructionCMIDDetailsCompleted);

            CurrWindowType = vWindowType;
            CurrInstructionType = BelmeRa.Model.Masters.Instructions.eKOTAKVERIFY;

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);

            // The current company must be in Data.Companies, because FirstOrDefault returns null
            // when it is missing and the member access would then throw; the lookup is repeated
            // for each of the four flags.
            strIgnoreHighValue = Data.Companies.Where(a => a.Id == Company.Current.Id).FirstOrDefault().CIGNOREHIGHVALUEREVERIFY;
            strIgnoreDormant = Data.Companies.Where(a => a.Id == Company.Current.Id).FirstOrDefault().CIGNOREDORMANTREVERIFY;
            strRecChecker = Data.Companies.Where(a => a.Id == Company.Current.Id).FirstOrDefault().CRECHECKER;
            strAutoPassIndiCheck = Data.Companies.Where(a => a.Id == Company.Current.Id).FirstOrDefault().CDORMANTCHECKER;
            // InitForm runs only after all four company flags are read.
            InitForm();

            // Each password button is visible only when its company flag equals
            // MasterCodes.OptPositive; any other value, null included, collapses it.
            btnPassword.Visibility = strIgnoreHighValue == MasterCodes.OptPositive ? Visibility.Visible : Visibility.Collapsed;
            btnAutoPassword.Visibility = strIgnoreDormant == MasterCodes.OptPositive ? Visibility.Visible : Visibility.Collapsed;
            txtReason.IsEnabled = false;
            txtRemarks.IsEnabled = false;

            listReasons = new List<InstructionVerifySC>();

            Settings();

            // Save stays disabled from the start until later code enables it.
            ButtonControl.SetEnable(ButtonType.Save, false);

            if (Company.Current.CMULTIPLEDP == MasterCodes.OptPositive)
            {
                chkBulkVerify.IsEnabled = true;
            }
            else
            {
                // Detaching both handlers means a programmatic change to the disabled checkbox
                // does not start or stop bulk mode.
                chkBulkVerify.Checked -= new System.Windows.RoutedEventHandler(chkBulkVerify_Checked);
                chkBulkVerify.Unchecked -= new System.Windows.RoutedEventHandler(chkBulkVerify_Unchecked);
                chkBulkVerify.IsEnabled = false;
            }

            dgvVerifyInstruction.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvVerifyInstruction_CurrentItemChanged);
            Loaded += InstructionVerify_Loaded;
        }

        public MenuViewModel CurrMenuViewModel
        {
            get { return mMenuViewModel; }
            set { mMenuViewModel = value; }
        }

        public WindowType CurrWindowType
        {
            get { return mWindowType; }
            set { mWindowType = value; }
        }

        /// <summary>
        /// Without an access modifier this property is private.
        /// </summary>
        BelmeRa.Model.Masters.Instructions CurrInstructionType
        {
            get { return mInstructionType; }
            set { mInstructionType = value; }
        }

        public InstructionVerifyParamSC CurrInstructionVerifyParam
        {
            // The parameter object lives only as the panel's DataContext, so the setter replaces
            // what the panel binds to, and the cast throws if another type was assigned.
            get { return (InstructionVerifyParamSC)dgcInstructionVerifyParam.DataContext; }
            set { dgcInstructionVerifyParam.DataContext = value; }
        }

        public ObservableCollection<InstructionVerifySC> CurrInstructionVerify
        {
            // The grid's ItemsSource is the only store of the rows; the cast throws if a
            // collection of another type is bound.
            get { return (ObservableCollection<InstructionVerifySC>)dgvVerifyInstruction.ItemsSource; }
            set { dgvVerifyInstruction.ItemsSource = value; }
        }

        public InstructionVerifySC InstructionVerifySC
        {
            get { return (InstructionVerifySC)dgcInstructionVerify.DataContext; }
            set { dgcInstructionVerify.DataContext = value; }
        }

        private void InstructionVerify_Loaded(object sender, RoutedEventArgs e)
        {
            // Convert.ToInt16 throws an OverflowException when UID is outside the Int16 range.
            CurrInstructionVerifyParam.NMENUINDEX = Convert.ToInt16(UID);
        }


        private string SettingReqGuid()
        {
            // Each call builds a fresh id from the current time and a new GUID and overwrites
            // strReqGuid, so earlier ids are not kept.
            strReqGuid = string.Format("Verification_{0}_{1}", DateTime.Now, Guid.NewGuid().ToString() + "@myonline.com");

            return strReqGuid;
        }

        /// <summary>
        /// Both template methods swap the grid's row template; the cast throws unless the view is a
        /// TableView, and a missing resource leaves the template null.
        /// </summary>
        private void SetRowTemplate()
        {
            ((TableView)dgvVerifyInstruction.View).DataRowTemplate = Resources["RowTemplate"] as DataTemplate;
        }

        private void SetAlternateRowTemplate()
        {
            ((TableView)dgvVerifyInstruction.View).DataRowTemplate = Resources["AlternateRowTemplate"] as DataTemplate;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MasterCodes
        {
            internal const string OptPositive = nameof(OptPositive);
        }

        // The table behind this name is not in the source: the constant is its own name as a key.
        private const string STANDARD_DATE_FORMAT = nameof(STANDARD_DATE_FORMAT);
    }
}
