/*
 * A WPF control for entering margin pledge requests. The constructor creates the transaction and
 * helper service clients, binds a fresh MarginPledgeDetailsSC as the data context and wires the
 * search, form-state and date-validation handlers. The wrapper properties expose the data context
 * and the grids' item sources as typed objects. CrudReadMethod prepares a blank entry,
 * ValidateEntry checks it, and the two submit methods either pass a file to the PDF upload control
 * or save through the transactions service, depending on the current company's NDPID.
 */
using AppControls;
using DevExpress.Printing;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelmeRa.Transactions
{
  public partial class MarginPledge : BaseControl, IBaseControl
  {
    /// <summary>
    /// Service results come back asynchronously, through completion events that this class
    /// subscribes to handlers of its own.
    /// </summary>
    private TransactionsSrvClient TransactionsSrv;
    private HelpersSrvClient HelpersSrv;
    private UCCPARAMSC mUccParams;
    private List<UCCCMID> mCurrentCCMIDSC;
    private List<UCCCEXCH> mCurrentCCCEXCHSC;
    private List<UCCCONSENT> mCurrentCCCONSENT;
    private List<UCCTMID> mCurrentCCCTMID;
    private List<UCCSEGMENT> mCurrentCCSEGMENT;
    private List<UCCCCCID> mCurrentCcId;
    public List<UCCClientInfoSC> lstForUcc = new List<UCCClientInfoSC>();
    public UCCClientInfoSC UCCClientInfoSCP = new UCCClientInfoSC();
    private string mAllowCheckerJV;
    private UCCSC mUccDetails;
    private string PayinPayoutType;
    private string myNFOFlag;
    private bool IsGridLoaded;
    private WindowType _WindowType;
    private List<ClientDetailsSC> mClients;
    private List<POAReasonCodeSC> mReasonCode;
    private string _ControlTypeText;
    private long _nCMID;
    /// <summary>
    /// Starts as 0, not null.
    /// </summary>
    private long? _nSelectedID = new long?(0L);
    private int _nSrNo;
    private MarginPledgeParam mMarginPledgeParam;
    private List<ISINDetailsSC> mISINDetailsData;
    private MarginPledgeISINSC mSelectedISIN;
    private List<MarginPledgeTypeSC> mPledgeType;
    private List<MarginPledgeSubTypeSC> mPledgeSubType;
    private MarginPledgeSubTypeSC mSelectedPledgeSubType;
    private string mBOID = string.Empty;
    private string mPanNo = string.Empty;
    public List<MarginPledgeSC> MarginPledgeList { get; set; }

    public MarginPledge()
    {
      // InitializeComponent has to run first, because every later line touches named controls from
      // the view.
      this.InitializeComponent();
      this.TransactionsSrv = ServiceFactory.GetTransactionsSrvClient();
      this.HelpersSrv = ServiceFactory.GetHelpersSrvClient();
      // Puts an empty pledge object in place so the bindings have a source before the user starts
      // an entry.
      this.PledgeData = new MarginPledgeDetailsSC();
      this.MemberTabActivatedHandler((object) null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(55477));
      this.SetControlStatus(false, false);
      this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
      this.ctlFormOperation.FormStateChanged += new EventHandler<FormStateChangedArgs>(this.CRUD_FormStateChanged);
      this.TransactionsSrv.GetMarginPledgeDetailsCompleted += new EventHandler<GetMarginPledgeDetailsCompletedEventArgs>(this.Transaction_GetMarginPledgeDetailsCompleted);
      // The date checks in MarginPledge.ControlEvents.cs take the base ValidateEventArgs: the cast picks them over the
      // same-named ValidationEventArgs checks that the view attaches to dtpSetup/dtpEffective.
      this.dteSetup.Validate += (s, e) => this.DtpSetup_Validate(s, (DevExpress.Xpf.Editors.Validation.ValidateEventArgs) e);
      this.dteEffective.Validate += (s, e) => this.DtpEffective_Validate(s, (DevExpress.Xpf.Editors.Validation.ValidateEventArgs) e);
      this.dteReceipt.Validate += (s, e) => this.DtpReceipt_Validate(s, (DevExpress.Xpf.Editors.Validation.ValidateEventArgs) e);
      // Each call appends three more entries to strList. The constructor calls it once.
      this.LoadSharingType();
    }

    private List<ClientDetailsSC> _Clients
    {
      get
      {
        return this.mClients;
      }
      set
      {
        this.mClients = value;
      }
    }

    private List<POAReasonCodeSC> _ReasonCode
    {
      get
      {
        return this.mReasonCode;
      }
      set
      {
        this.mReasonCode = value;
      }
    }

    /// <summary>
    /// Uses an "as" cast, so the getter returns null when the DataContext holds any other type.
    /// Assigning a value replaces the whole binding source.
    /// </summary>
    public MarginPledgeDetailsSC PledgeData
    {
      get
      {
        return this.DataContext as MarginPledgeDetailsSC;
      }
      set
      {
        this.DataContext = (object) value;
      }
    }

    /// <summary>
    /// Returns null unless ItemsSource is an ObservableCollection&lt;MarginPledgeISINSC&gt;.
    /// ValidateEntry reads Count from this property, so the collection must be assigned first, as
    /// CrudReadMethod does.
    /// </summary>
    public ObservableCollection<MarginPledgeISINSC> DgvISINData
    {
      get
      {
        return this.dgvISIN.ItemsSource as ObservableCollection<MarginPledgeISINSC>;
      }
      set
      {
        this.dgvISIN.ItemsSource = (object) value;
      }
    }

    public ObservableCollection<MarginPledgeHoldingSC> DgvHoldingData
    {
      get
      {
        return this.DgvPledgeComp.ItemsSource as ObservableCollection<MarginPledgeHoldingSC>;
      }
      set
      {
        this.DgvPledgeComp.ItemsSource = (object) value;
      }
    }

    public ObservableCollection<UCCClientInfoSC> DgvUcc
    {
      get
      {
        return this.dgUcc.ItemsSource as ObservableCollection<UCCClientInfoSC>;
      }
      set
      {
        this.dgUcc.ItemsSource = (object) value;
      }
    }

    private List<string> strList = new List<string>();

    private void LoadSharingType()
    {
      this.strList.Add(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(54332));
      this.strList.Add(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(54339));
      this.strList.Add(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(54346));
      this.cmbPledgeTypeUpload.ItemsSource = this.strList;
    }

    /// <summary>
    /// Always returns true, so the outcome arrives later, through the upload control or the
    /// save-completed handler. For the four listed NDPID values it logs, points ucPDFUpload at a
    /// web handler, shows the control and queues the file named by GetPledgeParam().IFileName with
    /// the PAN string from webpledgeparam. For every other NDPID it saves the pledge details
    /// through the service.
    /// </summary>
    private bool IsMarginPledgeRequestAllowed()
    {
      this.IsLoading = true;
      if (Company.Current.NDPID == 13300L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 25100L)
      {
        this.CreateLog(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3611), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3618), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(63876));
        this.ucPDFUpload.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(35693));
        this.ucPDFUpload.Visibility = Visibility.Visible;
        this.mPanNo = string.Empty;
        this.mPanNo = this.webpledgeparam();
        this.ucPDFUpload.AddItem(this.GetPledgeParam().IFileName, this.mPanNo, true);
      }
      else
      {
        // Subscribes before the asynchronous call starts, so the completion handler is in place
        // when the result arrives.
        this.TransactionsSrv.SaveMarginPledgeDetailsCompleted += new EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>(this.Transaction_SaveMarginPledgeDetailsCompleted);
        this.TransactionsSrv.SaveMarginPledgeDetailsAsync(this.GetPledgeParam(), (string) null);
      }
      return true;
    }

    private bool CrudReadMethod()
    {
      this.Track = OperationTrack.IsAdding;
      // Sets the form to adding mode. The new record records the current login as maker and
      // carries default security type, pledge code and subcode values.
      this.PledgeData = new MarginPledgeDetailsSC()
      {
        CMAKER = User.Current.LoginName,
        CSECURITYTYPE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(37758),
        CPLEDGECODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(50887),
        CPLEDGESUBCODE = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10603)
      };
      // Opens the ISIN grid for editing, replaces its collection and adds one blank row, so the
      // user starts with a single empty ISIN line.
      this.dgvISINView.BeginEditExtended();
      this.DgvISINData = new ObservableCollection<MarginPledgeISINSC>();
      this.dgvISINView.AddNewEmptyRow((object) null);
      // Clears the holding grid for the new entry.
      this.DgvHoldingData = new ObservableCollection<MarginPledgeHoldingSC>();
      this.SetControlStatus(true, false);
      // Runs after SetControlStatus(true, false), so the pledge value box stays disabled whatever
      // that call enabled.
      this.txtPledgeValue.IsEnabled = false;
      return true;
    }

    /// <summary>
    /// Locks the form again through SetControlStatus(false, false), then re-enables the DP ID combo
    /// so another record can be chosen. Always returns true.
    /// </summary>
    private bool CrudCancelMethod()
    {
      this.SetControlStatus(false, false);
      this.dgvISINView.BeginEditExtended();
      this.cboDpId.IsEnabled = true;
      return true;
    }

    /// <summary>
    /// Follows the same two paths as IsMarginPledgeRequestAllowed and also returns true in both.
    /// The only difference is the message passed to CreateLog.
    /// </summary>
    private bool UploadDataofPledgeandReversing()
    {
      this.IsLoading = true;
      if (Company.Current.NDPID == 13300L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 25100L)
      {
        this.CreateLog(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3611), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3618), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(63937));
        this.ucPDFUpload.WebHandlerUri = ServiceFactory.GetWebHandlerUri(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(35693));
        this.ucPDFUpload.Visibility = Visibility.Visible;
        this.mPanNo = string.Empty;
        this.mPanNo = this.webpledgeparam();
        this.ucPDFUpload.AddItem(this.GetPledgeParam().IFileName, this.mPanNo, true);
      }
      else
      {
        this.TransactionsSrv.SaveMarginPledgeDetailsCompleted += new EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>(this.Transaction_SaveMarginPledgeDetailsCompleted);
        this.TransactionsSrv.SaveMarginPledgeDetailsAsync(this.GetPledgeParam(), (string) null);
      }
      return true;
    }

    /// <summary>
    /// The checks run in a fixed order and the first one that fails returns false. The order is:
    /// the single-row case, the client details, an empty ISIN grid, then ValidateMandatoryFields.
    /// </summary>
    private bool ValidateEntry()
    {
      // The non-short-circuit "|" runs both validators, so the client panel and the single ISIN
      // row both show their errors at once. This check applies only when exactly one ISIN row
      // exists.
      if (this.DgvISINData.Count == 1 && (!AppControls.MyValidationHelper.IsValid((FrameworkElement) this.gencntClientDetails) | !AppControls.MyValidationHelper.IsValid(this.dgvISINView, (BaseControl) this)))
        return false;
      DateTime pledgeExpDate = this.PledgeData.DPLEDGEEXPDATE;
      // With zero rows or more than one, the first check is skipped and only the client details
      // are checked here.
      if (!AppControls.MyValidationHelper.IsValid((FrameworkElement) this.gencntClientDetails))
        return false;
      // An empty grid means no ISIN was entered, so the user gets an information message instead
      // of field errors.
      if (this.DgvISINData.Count == 0)
      {
        this.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(54244));
        return false;
      }
      if (!this.ValidateMandatoryFields())
        return false;
      return true;
    }

  }
}
