/*
 * Backs a pledge transaction screen whose data context is a PledgeDetailsSC and whose ISIN and
 * holding grids are bound to observable collections. The constructor creates the transactions and
 * helpers service clients, wires the search panel, form-state and load-completion events, and
 * loads master lists. Save and update follow one of two paths: when the company's NDPID is one of
 * four listed values, a PDF name is generated and queued on the upload control; otherwise
 * SavePledgeDetailsAsync is called directly. The add, modify, blank and find helpers reset the
 * bound record and grids and lock or unlock controls according to the window type.
 */
#region "NameSpaces"

using AppControls;
using DevExpress.Printing.Preview.Native;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.XtraPrinting;
using BelmeRa.HelpersRef;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace BelmeRa.Transactions
{
    public partial class Pledge : BaseControl, IBaseControl
    {
        #region "Constructor"

        private bool _IsFindModel;
        private Nullable<long> _NLedgerNo = 0;
        private List<string> _ChkModified = new List<string>();
        private string _NotSelectedFilePath = string.Empty;
        private string _FilePath = string.Empty;
        private UCCPARAMSC SearchClientCode;


        /// <summary>
        /// Controls must exist before the PledgeData setter writes DataContext and before handlers
        /// attach to the search panel and form operations, so InitializeComponent runs first.
        /// </summary>
        public Pledge(WindowType vWindowType)
        {
            InitializeComponent();
            transactionsClient = ServiceFactory.GetTransactionsSrvClient();
            LoginClient = ServiceFactory.GetHelpersSrvClient();
            PledgeData = new PledgeDetailsSC();
            curWindowType = vWindowType;

            CheckAccess(null, Accesses.Create + Accesses.Update, Splits.None);

            // Entry controls start locked; SetUIForAdd and SetUIForModifyCancel later call
            // SetControlAccess with true to open them.
            SetControlAccess(false, false);


            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            formOperations.FormStateChanged += CRUD_FormStateChanged;

            // The load handler is attached once here, while the save handler is attached inside
            // DoSave and DoUpdate.
            transactionsClient.GetPledgeDetailsCompleted += Transaction_GetPledgeDetailsCompleted;

            LoadMasters();

        }

        /// <summary>
        ///         /// UCCMID 
        /// </summary>
        private List<UCCCMID> mCurrentCCMIDSC { get; set; }

        /// <summary>
        /// ucccexch 
        /// </summary>
        private List<UCCCEXCH> mCurrentCCCEXCHSC { get; set; }

        /// <summary>
        /// ucccontsent 
        /// </summary>
        private List<UCCCONSENT> mCurrentCCCONSENT { get; set; }

        /// <summary>
        /// UCCTMID 
        /// </summary>
        private List<UCCTMID> mCurrentCCCTMID { get; set; }

        /// <summary>
        /// UCCSEGMENT 
        /// </summary>
        private List<UCCSEGMENT> mCurrentCCSEGMENT { get; set; }

        /// <summary>
        /// UCCCCCID 
        /// </summary>
        private List<UCCCCCID> mCurrentCcId { get; set; }

        private string mClientCode;

        private string mBOID;

        private List<PledgeTypeSC> mPledgeType;


        private List<PledgeSubTypeSC> mPledgeSubType;

        private List<ISINDetailsSC> mISINDetails;


        #endregion

        #region "Properties"

        private List<ClientDetailsSC> _Clients { get; set; }

        private string _mode;

        private List<POAReasonCodeSC> _ReasonCode { get; set; }



        private WindowType curWindowType;

        private PledgeSubTypeSC mSelectedSubType;

        public List<PledgeSC> PledgeList { get; set; }

        /// <summary>
        /// Reads and writes DataContext directly, so the getter returns null whenever DataContext
        /// holds anything other than a PledgeDetailsSC.
        /// </summary>
        public PledgeDetailsSC PledgeData
        {
            get
            {
                return this.DataContext as PledgeDetailsSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        private TransactionsSrvClient transactionsClient;

        private HelpersSrvClient LoginClient;


        private string mInstructionPath;

        private long mPledgeSeqNo;

        private int mRowIndex;

        private UCCSC mCurrentUCC;

        private PledgeISINSC mSelectedISIN;

        private PledgeParam mPledgeParam;

        /// <summary>
        /// SetBlank sets this ItemsSource to null, so the getter returns null until SetUIForAdd
        /// assigns a new collection.
        /// </summary>
        public ObservableCollection<PledgeISINSC> DgvISINData
        {
            get
            {
                return this.dgcOpeningBalance.ItemsSource as ObservableCollection<PledgeISINSC>;
            }
            set
            {
                this.dgcOpeningBalance.ItemsSource = value;
            }
        }

        public ObservableCollection<PledgeHoldingSC> DgvHoldingData
        {
            get
            {
                return this.dtvHolding.ItemsSource as ObservableCollection<PledgeHoldingSC>;
            }
            set
            {
                this.dtvHolding.ItemsSource = value;
            }
        }


        #endregion

        #region "Methods"

        /// <summary>
        /// Uploads the instruction document or saves the pledge details
        /// </summary>
        /// <returns></returns>
        private bool DoSave()
        {
            // IsLoading is raised here and not cleared in this method.
            IsLoading = true;

            // Only for these four NDPID values is an instruction document uploaded instead of
            // calling the save service directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                CreateLogFile("Log", "NSEINST", "NSE DOC UPLOAD");
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;

                _FilePath = string.Empty;
                // The generated PDF name is passed with the file name to the uploader and also
                // kept in _FilePath and FileName, which the save after the upload sends.
                _FilePath = GeneratePdfName();
                uploadControl.AddItem(GetModelParam().IFileName, _FilePath, true);
            }
            else
            {
                transactionsClient.SavePledgeDetailsCompleted += Transaction_SavePledgeDetailsCompleted;
                // The current form state is sent with the model, and the last argument is the
                // async user state, passed as null.
                transactionsClient.SavePledgeDetailsAsync(GetModelParam(), formOperations.GetCurrentFormState(), null);
            }
            // The result comes back in Transaction_SavePledgeDetailsCompleted; true only means the
            // request was started.
            return true;
        }

        private bool SetUIForAdd()
        {
            // A new record is preset with the current login as maker and fixed security type,
            // pledge code and sub-code values.
            PledgeData = new PledgeDetailsSC { CMAKER = User.Current.LoginName, CSECURITYTYPE = "0", CPLEDGECODE = "1", CPLEDGESUBCODE = "3" };

            dgvISINView.BeginEditExtended();

            DgvISINData = new ObservableCollection<PledgeISINSC>();

            #region "Blank Grid"


            // One blank row lets the user type the first ISIN, which is why ValidateData also
            // validates the grid view when the grid holds exactly one row.
            this.dgvISINView.AddNewEmptyRow(null);
            #endregion


            this.DgvHoldingData = new ObservableCollection<PledgeHoldingSC>();
            SetControlAccess(true, false);

            // In AddModify the pledger BOID stays locked even for a new entry.
            if (curWindowType == WindowType.AddModify)
                this.txtPledgerBOID.IsEnabled = false;

            return true;
        }


        private bool SetUIForModifyCancel()
        {
            SetControlAccess(false, curWindowType != WindowType.AddModify);
            // The record key depends on the window type: AddModify checks PRFNO (null counts as
            // 0), and every other type checks NPLEDGESEQUENCENO. Zero means nothing is loaded, so
            // control falls to the else branch, which unlocks the BOID box for lookup.
            if ((curWindowType == WindowType.AddModify ? PledgeData.PRFNO.GetValueOrDefault() : PledgeData.NPLEDGESEQUENCENO) != 0)
            {
                // If client data fails to load, the method returns false before any control is
                // enabled.
                if (!LoadClientData())
                    return false;


                // Preview is available in every window type except Cancel.
                formOperations.SetEnable(ButtonType.Preview, curWindowType != WindowType.Cancel);
                SetControlAccess(true, curWindowType != WindowType.AddModify);
                dgvISINView.BeginEditExtended();
                this.txtPledgerBOID.IsEnabled = false;

                // Outside AddModify the receipt date is reset to DefaultValue.Date rather than
                // kept from the loaded record.
                if (curWindowType != WindowType.AddModify)
                    PledgeData.DDATEOFRECEIPT = DefaultValue.Date;

                if (curWindowType == WindowType.Approve || curWindowType == WindowType.Cancel)
                {
                    // For Approve and Cancel the record's current sub-type is removed from the
                    // choices, and the entry whose CPLEDGEMODE is SHAREPLEDGEONLINE is
                    // preselected; the selection is null if no entry has that mode.
                    mPledgeSubType.Remove(mSelectedSubType);
                    this.cboSubType.ItemsSource = mPledgeSubType;
                    this.cboSubType.SelectedItem = mPledgeSubType.Where(x => x.CPLEDGEMODE == "SHAREPLEDGEONLINE").FirstOrDefault();
                }
            }
            else
            {

                dgvISINView.BeginEditExtended();
                this.txtPledgerBOID.IsEnabled = true;
            }

            return true;
        }

        private bool DoUpdate()
        {
            IsLoading = true;

            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                CreateLogFile("Log", "NSEINST", "NSE DOC UPDATE");
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;

                _FilePath = string.Empty;
                _FilePath = GeneratePdfName();
                // The model is built once into a local variable here, while DoSave calls
                // GetModelParam inline.
                PledgeParam param = GetModelParam();
                uploadControl.AddItem(param.IFileName, _FilePath, true);
            }
            else
            {
                transactionsClient.SavePledgeDetailsCompleted += Transaction_SavePledgeDetailsCompleted;
                transactionsClient.SavePledgeDetailsAsync(GetModelParam(), formOperations.GetCurrentFormState(), null);
            }
            return true;
        }

        private bool ValidateData()
        {
            if (DgvISINData.Count == 1)
            {
                // The non-short-circuit | runs both validations, so errors show on the layout and
                // the grid together even when the first check fails.
                if (!MyValidationHelper.IsValid(layoutControl) | !MyValidationHelper.IsValid(dgvISINView, this))
                    return false;
            }

            // With a row count other than one, only the layout is checked; with zero rows the
            // layout is checked first, and the ISIN message appears only if the layout passes.
            if (!MyValidationHelper.IsValid(layoutControl))
                return false;

            if (DgvISINData.Count == 0)
            {
                ShowInformation("Please add at least one ISIN.");
                return false;
            }

            return true;
        }


        private bool SetBlank()
        {
            // Pending edits are rolled back only when a saved record with a nonzero PRFNO is
            // bound.
            if (PledgeData.PRFNO.HasValue && PledgeData.PRFNO != 0)
            {
                PledgeData.CancelEdit();
                dgvISINView.CancelEditExtended();
            }

            // Clearing PledgeList in Approve makes the next DoFind go through CheckAccess instead
            // of reapplying the old search results.
            if (curWindowType == WindowType.Approve)
                PledgeList = null;

            SetControlAccess(false, curWindowType != WindowType.AddModify);
            this.txtPledgerBOID.IsEnabled = false;
            // A fresh empty record replaces the data context, and the ISIN grid is unbound rather
            // than emptied.
            PledgeData = new PledgeDetailsSC();
            this.dgcOpeningBalance.ItemsSource = null;
            return true;
        }

        private bool DoFind()
        {
            // With no cached results, find goes through the access check; otherwise the cached
            // PledgeList is passed to ApplySearch under the name "Pledge".
            if (PledgeList == null || PledgeList.Count == 0)
                CheckAccess(null, "Find", null);
            else
                ApplySearch(PledgeList, "Pledge");

            return true;
        }
        #endregion

    }
}
