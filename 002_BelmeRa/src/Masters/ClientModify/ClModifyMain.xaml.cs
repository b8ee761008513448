/*
 * Code-behind for a WPF screen that modifies an existing client record. The constructor connects
 * the masters and helpers service clients to their completion handlers, hooks the search panel and
 * Loaded event, and leaves the screen read-only. After a client is loaded into Data, YyPreModify
 * unlocks the screen and puts every sub-panel's data object into edit mode, creating blank objects
 * for panels that have none. YyPreSave then either queues import files for upload, for four
 * specific NDPID values, or sends the modification asynchronously. Data is the control's
 * DataContext, so the bindings and these methods share the same record.
 */
namespace BelmeRa.Masters.ClientModify
{
    using BelmeRa.DataControls;
    using BelmeRa.HelpersRef;
    using BelmeRa.MastersRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters.Client;
    using BelmeRa.Model.Masters.ClientModify;
    using Ionic.Zip;
    using System;
    using System.Collections.Generic;
    using AppControls;
    using DevExpress.Data;
    using DevExpress.Xpf.Charts;
    using DevExpress.Xpf.DocumentViewer;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.DateNavigator;
    using DevExpress.Xpf.Editors.Filtering;
    using DevExpress.Xpf.Editors.Internal;
    using DevExpress.Xpf.Printing;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Core.Serialization;
    using DevExpress.Xpf.DataAccess.Helpers;
    using DevExpress.Xpf.Editors.Helpers;
    using DevExpress.Xpf.Editors.Popups.Calendar;
    using DevExpress.Xpf.Editors.Settings;
    using DevExpress.Xpf.Editors.Settings.Extension;
    using DevExpress.Xpf.Grid;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.XtraRichEdit.Commands;
    using DevExpress.Xpf.RichEdit.SpellChecker;
    using DevExpress.XtraRichEdit.Forms;
    using DevExpress.XtraSpellChecker;
    using DevExpress.Xpf.RichEdit;
    using DevExpress.Spreadsheet;
    using DevExpress.XtraSpreadsheet.API.Native;
    using DevExpress.Xpf.Spreadsheet;
    using DevExpress.Xpf.Core.DataSources;
    using System.IO.Compression;
    using System.Web;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using DevExpress.Xpf.Charts.Native;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using DevExpress.Xpf.Docking;
    using DevExpress.Xpf.Ribbon;

    public partial class ClModifyMain : BaseControl, IBaseControl
    {
        /// <summary>
        /// Zero when Company.IsMultiDP is set, otherwise the current firm number; assigned once in
        /// the constructor.
        /// </summary>
        private int _nFirmNumber = 0;
        private bool _yMastersFiles;
        private bool _yEnquiryFiles;
        private List<ClientDetailsSC> _mMainList;
        private MastersSrvClient _MService;
        private HelpersSrvClient _HService;

        public DevExpress.Xpf.Editors.CheckEdit mChkNomineeDetails;
        public ClientModifyMainNomineeDetailsSC mMainNomineeDetails;
        private List<BOPOAHolderSC> _mHoldersDetails;
        private List<UCCSC> _MUCCDetails;
        private List<AICODESC> _mAICODEDetails;
        private string _sUsingCCMsoftware;
        private string _sIsCCMCDSLDataMerged;

        private bool _ynModify = false;
        /// <summary>
        /// Reset to zero at the start of YyPreSave.
        /// </summary>
        private int _colorassigncount;
        /// <summary>
        /// Counts import files queued for upload by YyPreSave; reset on each call, then incremented
        /// once per non-blank import file name.
        /// </summary>
        private int _nuploadedfilescount;
        private Dictionary<string, byte[]> _mUploadFiles;
        /// <summary>
        /// Built by ModifyClientDetailSC in the upload branch of YyPreSave; its import file name
        /// fields are replaced there by generated upload names.
        /// </summary>
        private ClientParamSC _Param;
        private List<string> _mFileList;
        /// <summary>
        /// Holds the upload name generated last; each queued file overwrites it, so after YyPreSave
        /// it names the final file queued.
        /// </summary>
        private string _uploadfilenameimport;

        public ClModifyMain()
        {
            this.InitializeComponent();
            // Clears the signature control's caption so only the signature area shows.
            SignatureModify.SingCtrl.Label = string.Empty;

            // The service clients must exist before the handler subscriptions below; results of
            // the asynchronous calls come back only through these events.
            this._MService = ServiceFactory.GetMastersSrvClient();
            this._HService = ServiceFactory.GetHelpersSrvClient();

            this._HService.GetClientListCompleted += new EventHandler<GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
            this._MService.GetClientDetailsCompleted += new EventHandler<GetClientDetailsCompletedEventArgs>(this._MastersSrvClient_GetClientDetailsCompleted);
            this._MService.GetMainNomineeDetailsCompleted += new EventHandler<GetMainNomineeDetailsCompletedEventArgs>(_MastersSrvClient_GetMainNomineeDetailsCompleted);

            // Starts with an empty record so bindings and the CCLIENTBOID check in YyPreModify
            // work on a non-null object before any client is chosen.
            this.Data = new ClientBaseSC();
            this._mMainList = null;

            this.InitializeReferenceEvents();

            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPane_RowSearchedClicked);
            this.Loaded += new RoutedEventHandler(this.ClModifyMain_Loaded);

            // Starts in the non-editing state until a client is picked and modification begins.
            this.SetState(false);

            this._nFirmNumber = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber;
            this._sUsingCCMsoftware = Company.Parameters.CUsingCcmSoftware;
            this._sIsCCMCDSLDataMerged = Company.Parameters.CCCMCDSLDataMerged;
            // Calls the CDSL deselect handler directly, with a null sender and synthetic
            // ContentChanged arguments, so the dependent controls start in their deselected state.
            this.ChkCDSLData_DeSelect((object)null, new RoutedEventArgs(CheckEdit.ContentChangedEvent));
            // Enquiry-related controls start disabled.
            this.SetEnquiryControls(false);
        }

        #region IBaseControl Members

        /// <summary>
        /// Stored as the DataContext; the getter uses a type test, so it returns null if the
        /// DataContext holds anything other than a ClientBaseSC.
        /// </summary>
        public ClientBaseSC Data
        {
            get
            {
                return base.DataContext as ClientBaseSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        #endregion


        private bool _yStatus;
        private string _sStatusText = string.Empty;

        public string pName = string.Empty;      
       
        /// <summary>
        /// Prepares the screen for editing and returns false only when no client BO id is present
        /// (null, empty or whitespace), after prompting and focusing the search box. On success it
        /// enables the tabs, begins edit on the main record and on every sub-panel record, and
        /// locks client switching.
        /// </summary>
        private bool YyPreModify()
        {
            if (string.IsNullOrWhiteSpace(this.Data.CCLIENTBOID))
            {
                this.ShowInformation(Translation.PleaseSelectClient, this.txtClientSearch);
                this.txtClientSearch.Focus();
                return false;
            }           
            this.EnableDisableTabs(true);
            this.Data.BeginEdit();
            // Holder panels 2 to 10 are unlocked only when they have no data or a blank first
            // name, so existing joint holders stay locked while empty slots can be filled. When
            // Data is null the panel is still enabled but no edit begins.
            if (this.Holder2.Data == null || string.IsNullOrWhiteSpace(this.Holder2.Data.CSHFIRSTNAME))
            {
                this.Holder2.IsEnabled = true;
                this.Holder2.Data?.BeginEdit();
            }
            if (this.Holder3.Data == null || string.IsNullOrWhiteSpace(this.Holder3.Data.CTHFIRSTNAME))
            {
                this.Holder3.IsEnabled = true;
                this.Holder3.Data?.BeginEdit();
            }
            if (this.Holder4.Data == null || string.IsNullOrWhiteSpace(this.Holder4.Data.CFOURTHHOLDERFIRSTNAME))
            {
                this.Holder4.IsEnabled = true;
                this.Holder4.Data?.BeginEdit();
            }

            if (this.Holder5.Data == null || string.IsNullOrWhiteSpace(this.Holder5.Data.CFIFTHHOLDERFIRSTNAME))
            {
                this.Holder5.IsEnabled = true;
                this.Holder5.Data?.BeginEdit();
            }
            if (this.Holder6.Data == null || string.IsNullOrWhiteSpace(this.Holder6.Data.CSIXTHHOLDERFIRSTNAME))
            {
                this.Holder6.IsEnabled = true;
                this.Holder6.Data?.BeginEdit();
            }
            if (this.Holder7.Data == null || string.IsNullOrWhiteSpace(this.Holder7.Data.CSEVENTHHOLDERFIRSTNAME))
            {
                this.Holder7.IsEnabled = true;
                this.Holder7.Data?.BeginEdit();
            }
            if (this.Holder8.Data == null || string.IsNullOrWhiteSpace(this.Holder8.Data.CEIGHTHHOLDERFIRSTNAME))
            {
                this.Holder8.IsEnabled = true;
                this.Holder8.Data?.BeginEdit();
            }
            if (this.Holder9.Data == null || string.IsNullOrWhiteSpace(this.Holder9.Data.CNINETHHOLDERFIRSTNAME))
            {
                this.Holder9.IsEnabled = true;
                this.Holder9.Data?.BeginEdit();
            }
            if (this.Holder10.Data == null || string.IsNullOrWhiteSpace(this.Holder10.Data.CTENTHHOLDERFIRSTNAME))
            {
                this.Holder10.IsEnabled = true;
                this.Holder10.Data?.BeginEdit();
            }          

            // Each sub-panel follows the same rule: create an empty object of its type when Data
            // is null, then begin edit, so every panel has an editable object after this method.
            if (this.BankDetails.Data == null)
            {
                this.BankDetails.Data = new ClientBaseSC();
                this.BankDetails.Data.BeginEdit();
            }
            else
            {
                this.BankDetails.Data.BeginEdit();
            }
            // The nominee object is created without BeginEdit here, because the status check below
            // decides whether its edit begins or is cancelled.
            if (this.NomineeDetails.Data == null)
            {
                this.NomineeDetails.Data = new NomineeSC();
            }
            // For industrial-unit or finite-unit status, or other-unit status with an FFI
            // sub-status (compared after trimming), nominee editing is cancelled; every other
            // status starts a nominee edit.
            if (this.Data.CCUSTOMERSTATUSCODE == Translation.IndustrialUnit || this.Data.CCUSTOMERSTATUSCODE == Translation.FiniteUnit || (this.Data.CCUSTOMERSTATUSCODE == Translation.OtherUnit && this.Data.CCUSTOMERSUBSTATUSCODE.Trim() == Translation.FfiUnit))
            {
                this.NomineeDetails.Data.CancelEdit();
            }
            else
            {
                this.NomineeDetails.Data.BeginEdit();
            }
            if (this.OtherDetails.Data == null)
            {
                this.OtherDetails.Data = new ClientBaseSC();
                this.OtherDetails.Data.BeginEdit();
            }
            else
            {
                this.OtherDetails.Data.BeginEdit();
            }
            if (this.OtherDetails2.Data == null)
            {
                this.OtherDetails2.Data = new BackOfficeSecondSC();
                this.OtherDetails2.Data.BeginEdit();
            }
            else
            {
                this.OtherDetails2.Data.BeginEdit();
            }
            if (this.MinorDetails.Data == null)
            {
                this.MinorDetails.Data = new MinorSC();
                this.MinorDetails.Data.BeginEdit();
            }
            else
            {
                this.MinorDetails.Data.BeginEdit();
            }
            if (this.PermanentAddress.Data == null)
            {
                this.PermanentAddress.Data = new BackOfficeThirdSC();
                this.PermanentAddress.Data.BeginEdit();
            }
            else
            {
                this.PermanentAddress.Data.BeginEdit();
            }
            if (this.EmailPhoneDetails.Data == null)
            {
                this.EmailPhoneDetails.Data = new BackOfficeFirstSC();
                this.EmailPhoneDetails.Data.BeginEdit();
            }
            else
            {
                this.EmailPhoneDetails.Data.BeginEdit();
            }
            if (this.POAHolderDetails.Data == null)
            {
                POAHolderDetails.Data = new BOPOAHolderSC();

                this.POAHolderDetails.Data.BeginEdit();
            }
            else
            {
                POAHolderDetails.Data.BeginEdit();
            }
            // The POA holder and authorised signatory grids need their own extended edit mode on
            // top of the data object's BeginEdit.
            this.POAHolderDetails.dgvPOAHolderViewNew.BeginEditExtended();
            this.AuthorisedSignatory.tableViewAssStatus.BeginEditExtended();

            if (this.BOSignatureDetails.Data == null)
            {
                BOSignatureDetails.Data = new BOSignatureSC();
                this.BOSignatureDetails.Data.BeginEdit();
            }
            else
            {
                this.BOSignatureDetails.Data.BeginEdit();
            }
            // Like the POA grid, the signature and UCC grids enter extended edit after their data
            // objects.
            this.BOSignatureDetails.DgvBOSignatureViewNew.BeginEditExtended();
            if (this.MUCCDetails.Data == null)
            {
                this.MUCCDetails.Data = new UCCSC();
                this.MUCCDetails.Data.BeginEdit();
            }
            else
            {
                this.MUCCDetails.Data.BeginEdit();
            }
            ((MyTableView)this.MUCCDetails.DgvUCCNew.View).BeginEditExtended();

            if (this.ucMarkForIncapModify.Data == null)
            {
                ucMarkForIncapModify.Data = new MarkForIncapacitationSC();
                ucMarkForIncapModify.Data.BeginEdit();
            }
            else
            {
                ucMarkForIncapModify.Data.BeginEdit();
            }

            if (this.ucPMSDetails.Data == null)
            {
                ucPMSDetails.Data = new PMSDetailsSC();
                ucPMSDetails.Data.BeginEdit();
            }
            else
            {
                this.ucPMSDetails.Data.BeginEdit();
            }

            // Locks the first-holder panels and the client search box so the client cannot be
            // changed mid-edit, and opens the inward date for entry.
            this.ucHolderOne.IsEnabled = false;
            this.ucHolderOne_Copy.IsEnabled = false;
            this.txtClientSearch.IsEnabled = false;
            this.dteInwardDate.IsEnabled = true;
            return true;
        }  
             

        /// <summary>
        /// Starts a save and returns true in both branches; true only means the work was started,
        /// since the upload and the service call finish asynchronously. IsLoading is set before
        /// either path begins.
        /// </summary>
        private bool YyPreSave()
        {
            this.IsLoading = true;
            _colorassigncount = 0;
            this._nuploadedfilescount = 0;
            // Only these four NDPID values take the file-upload route; every other DP goes
            // straight to the service save below.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                this._Param = this.ModifyClientDetailSC();
                // The upload control posts to the FileOperations.aspx handler resolved by
                // ServiceFactory and is made visible so progress shows.
                this.myuploadcollabMngmntImport.WebHandlerUri = ServiceFactory.GetWebHandlerUri(@"~/FileOperations.aspx");
                this.myuploadcollabMngmntImport.Visibility = Visibility.Visible;
                // Import file slots 1, 3, 4 and 10 are each queued when non-blank. The local file
                // is added under a freshly generated name, and the parameter field is replaced
                // with that name so the saved record refers to the uploaded copy. For example,
                // with slots 1 and 10 filled, two items are queued and the count ends at 2.
                if (!string.IsNullOrWhiteSpace(this._Param.iCImportFileName1))
                {
                    this._uploadfilenameimport = Extensions.GenerateUploadFileName();
                    this.myuploadcollabMngmntImport.AddItem(this._Param.iCImportFileName1, this._uploadfilenameimport, true);
                    this._Param.iCImportFileName1 = this._uploadfilenameimport;
                    this._nuploadedfilescount = this._nuploadedfilescount + 1;
                }
                if (!string.IsNullOrWhiteSpace(this._Param.iCImportFileName3))
                {
                    this._uploadfilenameimport = Extensions.GenerateUploadFileName();
                    this.myuploadcollabMngmntImport.AddItem(this._Param.iCImportFileName3, this._uploadfilenameimport, true);
                    this._Param.iCImportFileName3 = this._uploadfilenameimport;
                    this._nuploadedfilescount = this._nuploadedfilescount + 1;
                }
                if (!string.IsNullOrWhiteSpace(this._Param.iCImportFileName4))
                {
                    this._uploadfilenameimport = Extensions.GenerateUploadFileName();
                    this.myuploadcollabMngmntImport.AddItem(this._Param.iCImportFileName4, this._uploadfilenameimport, true);
                    this._Param.iCImportFileName4 = this._uploadfilenameimport;
                    this._nuploadedfilescount = this._nuploadedfilescount + 1;
                }
                if (!string.IsNullOrWhiteSpace(this._Param.iCImportFileName10))
                {
                    this._uploadfilenameimport = Extensions.GenerateUploadFileName();
                    this.myuploadcollabMngmntImport.AddItem(this._Param.iCImportFileName10, this._uploadfilenameimport, true);
                    this._Param.iCImportFileName10 = this._uploadfilenameimport;
                    this._nuploadedfilescount = this._nuploadedfilescount + 1;
                }
            }
            else
            {
                // The completion handler is attached right before the asynchronous call, so the
                // save result is handled in Master_SaveClientModifyCompleted.
                this._MService.SaveClientModifyCompleted += new EventHandler<SaveClientModifyCompletedEventArgs>(this.Master_SaveClientModifyCompleted);
                // Sends the freshly built modification object, the firm number taken from the
                // loaded record, the form state read from ucOperations, and an empty string as the
                // last argument.
                this._MService.SaveClientModifyAsync(this.ModifyClientDetailSC(), this.Data.NFIRMNUMBER, Extensions.GetCurrentFormState(this.ucOperations), "");
            }
            return true;
        }      
    }
}
