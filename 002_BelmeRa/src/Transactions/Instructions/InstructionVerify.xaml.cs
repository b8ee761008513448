/*
 * Backs an instruction verification screen. The constructor wires three async completion events on
 * a transactions service client and copies four flags from the current company record. Two of
 * those flags show or hide controls. The company's multiple-DP setting decides whether the
 * bulk-verify checkbox is usable. The filter parameters, the grid rows and the selected
 * instruction are not held in fields; they live in the DataContext or ItemsSource of bound
 * controls, so readers and writers share state only through those controls.
 */
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using Ionic.Zip;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionVerify.xaml
    /// </summary>
    public partial class InstructionVerify : BaseControl, IBaseControl
    {
        #region Fields
        TransactionsSrvClient mClient;
        InstructionVerifyRejectDialog mInstructionVerifyRejectDialog;
        Boolean mIsRowChanged = false;
        MenuViewModel _CurrMenuViewModel;
        WindowType mCurrWindowType;
        BelmeRa.Model.Masters.Instructions mCurrInstructionType;
        Boolean mIsBulkVerify;
        /// <summary>
        /// These four company flags are filled once in the constructor and then kept for the life
        /// of the screen.
        /// </summary>
        string cIgnorehighvalue = default(string);
        string cIGNOREDORMANTREVERIFY = default(string);
        string cCRECHECKER = string.Empty;
        string cDORMANTCHECKER = string.Empty;
        string strCmtrId = string.Empty;
        string cUploadedFile = string.Empty;
        #endregion Fields

        #region Constructor
        public InstructionVerify(WindowType vWindowType)
        {
            InitializeComponent();

            mClient = ServiceFactory.GetTransactionsSrvClient();
            mClient.GetVerifyHoldingDetailsCompleted += new EventHandler<GetVerifyHoldingDetailsCompletedEventArgs>(Transaction_GetVerifyHoldingDetailsCompleted);
            mClient.GetInstructionVerifyCompleted += new EventHandler<GetInstructionVerifyCompletedEventArgs>(mClient_GetInstructionVerifyCompleted);
            mClient.GetInstructionCMIDDetailsCompleted += new EventHandler<GetInstructionCMIDDetailsCompletedEventArgs>(Transaction_GetInstructionCMIDDetailsCompleted);
            CurrWindowType = vWindowType;
            CurrInstructionType = BelmeRa.Model.Masters.Instructions.ReverifyPoolStockTransfer;
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            // Each of the four lookups assumes a company matching Company.Current exists;
            // FirstOrDefault yields null otherwise, and reading the property would then throw.
            cIgnorehighvalue = Data.Companies.Where(w => w.CCMSTCOMPANYID == Company.Current.CCMSTCOMPANYID).FirstOrDefault().CIGNOREHIGHVALUEREVERIFY;
            cIGNOREDORMANTREVERIFY = Data.Companies.Where(w => w.CCMSTCOMPANYID == Company.Current.CCMSTCOMPANYID).FirstOrDefault().CIGNOREDORMANTREVERIFY;
            cCRECHECKER = Data.Companies.Where(w => w.CCMSTCOMPANYID == Company.Current.CCMSTCOMPANYID).FirstOrDefault().CRECHECKER;
            cDORMANTCHECKER = Data.Companies.Where(w => w.CCMSTCOMPANYID == Company.Current.CCMSTCOMPANYID).FirstOrDefault().CDORMANTCHECKER;
            CurrInstructionVerifyParam_Init();
            blkHighValue.Visibility = cIgnorehighvalue == "Y" ? Visibility.Visible : Visibility.Collapsed;
            // This visibility follows cIGNOREDORMANTREVERIFY, while blkHighValue follows
            // cIgnorehighvalue; each control is shown only for an exact "Y".
            DIGNOREHIGHVALUEREVERIFY.Visibility = cIGNOREDORMANTREVERIFY == "Y" ? Visibility.Visible : Visibility.Collapsed;
            txtCverifedby.IsEnabled = false;
            txtCoragentverifedby.IsEnabled = false;
            CheckUploadVisibility();
            cmdVerification.SetEnable(ButtonType.Save, false);
            if (Company.Current.CMULTIPLEDP == "Y")
            {
                chkBulkVerify.IsEnabled = true;
            }
            else
            {
                // Detaching with new delegate instances works because delegate equality compares
                // target and method. With the handlers gone, even a programmatic check of the box
                // runs no bulk-verify logic.
                chkBulkVerify.Checked -= new System.Windows.RoutedEventHandler(chkBulkVerify_Checked);
                chkBulkVerify.Unchecked -= new System.Windows.RoutedEventHandler(chkBulkVerify_Unchecked);
                chkBulkVerify.IsEnabled = false;
            }
            dgvVerifyInstruction.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvVerifyInstruction_CurrentItemChanged);
            Loaded += new RoutedEventHandler(InstructionVerify_Loaded);
        }
        #endregion Constructor

        #region Properties
        public MenuViewModel CurrMenuViewModel { get => _CurrMenuViewModel; set => _CurrMenuViewModel = value; }
        public WindowType CurrWindowType
        {
            get { return mCurrWindowType; }
            set { mCurrWindowType = value; }
        }
        private BelmeRa.Model.Masters.Instructions CurrInstructionType
        {
            get { return mCurrInstructionType; }
            set { mCurrInstructionType = value; }
        }
        public InstructionVerifyParamSC CurrInstructionVerifyParam
        {
            // A direct cast, so a null DataContext returns null, while a DataContext of another
            // type throws InvalidCastException.
            get { return (InstructionVerifyParamSC)layoutGroup2.DataContext; }
            set { layoutGroup2.DataContext = value; }
        }

        public ObservableCollection<InstructionVerifySC> CurrInstructionVerify
        {
            // The getter casts ItemsSource back, so assigning any other collection type to the
            // grid elsewhere would make this throw.
            get { return (ObservableCollection<InstructionVerifySC>)dgvVerifyInstruction.ItemsSource; }
            set { dgvVerifyInstruction.ItemsSource = value; }
        }
        public InstructionVerifySC InstructionVerifySC
        {
            get { return (InstructionVerifySC)layoutGroup1.DataContext; }
            set { layoutGroup1.DataContext = value; }
        }

        #endregion Properties

        #region Method

        private void InstructionVerify_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded, after the constructor has finished. Convert.ToInt16 turns a null UID
            // into 0, throws FormatException for non-numeric text, and throws OverflowException
            // outside -32768 to 32767.
            CurrInstructionVerifyParam.NMENUINDEX = System.Convert.ToInt16(this.UID);
        }

        private string GetNfolderId()
        {
            // The name is a 17-digit millisecond timestamp, then a 36-character hyphenated GUID,
            // then ".zip", 57 characters in all. The GUID keeps names distinct within the same
            // millisecond. The name is also kept in cUploadedFile as a side effect.
            cUploadedFile = string.Format("{0}{1}", DateTime.Now.ToString("yyyyMMddHHmmssfff"), Guid.NewGuid().ToString() + ".zip");
            return cUploadedFile;
        }

        private void MakeFullView()
        {
            // The full and mini views differ only in which resource template is used as the row
            // template; a missing key makes the `as` cast yield null.
            dgvverifyNsdl.DataRowTemplate = Resources["NsdlDetail"] as DataTemplate;
        }

        /// <summary>
        /// Method to make view mini
        /// </summary>
        private void MakeMiniView()
        {
            dgvverifyNsdl.DataRowTemplate = Resources["NsdlDetail1"] as DataTemplate;
        }


        /// <summary>
        /// Method to clear row filter values
        /// </summary>
        private void RowFilterClear()
        {
            if (CurrInstructionVerifyParam != null)
            {
                // Zero for both slip bounds and DefaultValue.Date for the issue date serve as the
                // cleared state; nothing happens when no parameter object is bound.
                CurrInstructionVerifyParam.NSLIPFROM = 0;
                CurrInstructionVerifyParam.NSLIPTO = 0;
                CurrInstructionVerifyParam.DDATEOFISSUE = DefaultValue.Date;
            }
        }

        /// <summary>
        /// Method to remove selected rows
        /// </summary>
        private void RemoveSelectedRows()
        {
            // Acts on dgvverifyNsdl, not on dgvVerifyInstruction, whose current-item changes the
            // constructor subscribes to.
            dgvverifyNsdl.RemoveSelectedRows<InstructionVerifySC>();
        }


        #endregion Method
    }
}
