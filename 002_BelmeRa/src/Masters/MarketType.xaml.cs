/*
 * Runs a master-data form for market types inside a shared CRUD toolbar. The constructor starts
 * two asynchronous loads: market types, exchanges and the type list from the masters service, and
 * segment codes from the helpers service. IntializeCRUD connects the toolbar buttons to private
 * functions that switch editors on or off and edit the MarketTypeSC bound as DataContext. Searches
 * and lookups share one search panel, and its row-click handler uses the identity string given at
 * initialization to tell which list the chosen row came from. Each completed handler is attached
 * just before its request and detached inside itself, and every successful save reloads all
 * details.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;

#endregion

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for MarketType.xaml
    /// </summary>
    public partial class MarketType : BaseControl, IBaseControl
    {

        #region Variables

        private MastersSrvClient vMastersSrvClient = null;
        /// <summary>
        /// Market types cached from the latest GetMarketType reply; feeds the search panel and the
        /// duplicate market-code check.
        /// </summary>
        private List<MarketTypeSC> wMarketTypeSC = null;
        /// <summary>
        /// Exchanges from the same reply, used by the exchange lookup and by exchange-code
        /// validation.
        /// </summary>
        private List<ExchangeDetailsSC> wExchangeDetailsSC = null;
        private ObservableCollection<MarketTypeSC> vCollectionSC = null;
        private HelpersSrvClient vHelpersSrvClient = null;
        /// <summary>
        /// Form state captured when Save is pressed, so the save reply can tell an add (append to
        /// cache) from an edit.
        /// </summary>
        private string vFormState;
        /// <summary>
        /// Parameters of the latest segment-code request; the completion handler reads its COPTION
        /// and CCALLFROM.
        /// </summary>
        private UCCPARAMSC mUCCPARAMSC = null;
        /// <summary>
        /// Segment codes from the helpers service; null until that reply arrives.
        /// </summary>
        private List<UCCSEGMENT> mCurrentCCSEGMENT { get; set; }
        #endregion

        #region Properties

        /// <summary>
        /// Reading casts DataContext, so it gives null if something other than a MarketTypeSC is
        /// bound; setting it rebinds every editor to the new record.
        /// </summary>
        private MarketTypeSC vMarketTypeSC
        {
            get { return DataContext as MarketTypeSC; }
            set { DataContext = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Both service requests start here and complete later, so the caches are empty at first;
        /// editors stay disabled until Add or Edit.
        /// </summary>
        public MarketType()
        {
            InitializeComponent();
            vMastersSrvClient = ServiceFactory.GetMastersSrvClient();
            vHelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            GetDetails();
            GetSegmentCode();
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            vMarketTypeSC = new MarketTypeSC();
            vCollectionSC = new ObservableCollection<MarketTypeSC>();
            SetControlStatus(false);
        }

        #endregion

        #region Form Functionalities

        /// <summary>
        /// Switches all five editors and the Save button together; EditFunc calls it with false and
        /// then re-enables two editors.
        /// </summary>
        private void SetControlStatus(bool vStatus)
        {
            cmbType.IsEnabled = vStatus;
            txtMrktCode.IsEnabled = vStatus;
            txtMrktDesc.IsEnabled = vStatus;
            txtExchCode.IsEnabled = vStatus;
            txtSegmenctCode.IsEnabled = vStatus;
            CRUDOperations.SetEnable(ButtonType.Save, vStatus);
        }

        /// <summary>
        /// Runs on load and again after each save; detaching in the handler keeps repeated calls
        /// from stacking handlers.
        /// </summary>
        public void GetDetails()
        {
            int firmNumber = Company.CurrentFirmNumber;
            vMastersSrvClient.GetMarketTypeCompleted += new EventHandler<GetMarketTypeCompletedEventArgs>(vMastersSrvClient_GetMarketTypeCompleted);
            vMastersSrvClient.GetMarketTypeAsync(firmNumber);
        }

        /// <summary>
        /// A fresh blank record becomes the DataContext, so all editors clear; the type combo goes
        /// back to its first entry.
        /// </summary>
        private bool AddFunc()
        {
            vMarketTypeSC = new MarketTypeSC();
            cmbType.SelectedIndex = 0;
            SetControlStatus(true);
            vCollectionSC.Add(vMarketTypeSC);
            return true;
        }

        /// <summary>
        /// Only description and segment code stay editable; type and market code are what the save
        /// reply uses to find the edited record in the cache.
        /// </summary>
        private bool EditFunc()
        {
            SetControlStatus(false);
            txtMrktDesc.IsEnabled = true;
            txtSegmenctCode.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Save is disabled at once so a second click cannot send a second request; only the error
        /// branch of the reply re-enables it. An item must be selected in cmbType, since its
        /// DisplayMember is copied into CFILETYPE.
        /// </summary>
        private bool SaveFunc()
        {
            int firmNumber = Company.CurrentFirmNumber;
            CRUDOperations.SetEnable(ButtonType.Save, false);
            vMarketTypeSC.CFILETYPE = (cmbType.SelectedItem as ComboBoxData).DisplayMember;
            vFormState = Extensions.GetCurrentFormState(CRUDOperations);
            vMastersSrvClient.SaveMarketTypeDetailsCompleted += new EventHandler<SaveMarketTypeDetailsCompletedEventArgs>(vMastersSrvClient_SaveMarketTypeDetailsCompleted);
            vMastersSrvClient.SaveMarketTypeDetailsAsync(firmNumber, vFormState, vMarketTypeSC);
            return true;
        }
        /// <summary>
        /// Resets the editors and locks them; the record set by AddFunc or a search stays as
        /// DataContext.
        /// </summary>
        private bool CancelFunc()
        {
            cmbType.SelectedIndex = 0;
            txtMrktCode.EditValue = null;
            txtMrktDesc.EditValue = null;
            txtSegmenctCode.EditValue = null;
            txtExchCode.Text = null;
            SetControlStatus(false);
            return true;
            
        }
        /// <summary>
        /// Enables Save so a record picked from the panel can be saved after edits; with an empty
        /// or unloaded cache no panel opens, yet it still returns true.
        /// </summary>
        private bool SearchFunc()
        {
            CRUDOperations.SetEnable(ButtonType.Save, true);
            if (wMarketTypeSC != null && wMarketTypeSC.Count != 0)
            {
                SearchPanel.Initialize(wMarketTypeSC, CommonValues.MTDETAILS);
                SearchPanel.SetColumnVisiblity(CommonValues.MTDETAILS, CommonValues.EXCHANGECODE, CommonValues.TYPE, CommonValues.MARCODE, CommonValues.MARDESC, CommonValues.SEGMENT_CODE, CommonValues.SUBTYPE);
                SearchPanel.ShowSearchPanel();
            }
            return true;
        }

        /// <summary>
        /// Checks every editor under MainLayoutControl through the shared validation helper.
        /// </summary>
        private bool ValidateFunc()
        {
           return MyValidationHelper.IsValid(MainLayoutControl);
        }

        #endregion

        #region Response Handlers

        /// <summary>
        /// The reply is a compressed, serialized ListContainer; the combo items, exchanges and
        /// market types are pulled from it by enum key.
        /// </summary>
        private void vMastersSrvClient_GetMarketTypeCompleted(object sender, GetMarketTypeCompletedEventArgs e)
        {
            vMastersSrvClient.GetMarketTypeCompleted -= new EventHandler<GetMarketTypeCompletedEventArgs>(vMastersSrvClient_GetMarketTypeCompleted);

            if (e.Error == null)
            {
                ListContainer vDataItems = Decompressor.DeSerialize<ListContainer>(e.Result);
                cmbType.ItemsSource = vDataItems.GetSourceOfType<ComboBoxSource>(CommonEnums.MStype);
                wExchangeDetailsSC = vDataItems.GetSourceOfType<List<ExchangeDetailsSC>>(CommonEnums.Exchange);
                wMarketTypeSC = vDataItems.GetSourceOfType<List<MarketTypeSC>>(CommonEnums.MtDetails);
                // Runs after every load, including the reload after a save, so the type combo
                // always returns to its first entry.
                cmbType.SelectedIndex = 0;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        /// <summary>
        /// The first entry of the status list is the server message; non-blank means success and
        /// that message is shown to the user.
        /// </summary>
        private void vMastersSrvClient_SaveMarketTypeDetailsCompleted(object sender, SaveMarketTypeDetailsCompletedEventArgs e)
        {
            List<string> saveStatus = new List<string>();
            vMastersSrvClient.SaveMarketTypeDetailsCompleted -= new EventHandler<SaveMarketTypeDetailsCompletedEventArgs>(vMastersSrvClient_SaveMarketTypeDetailsCompleted);

            if (e.Error == null)
            {
                ListContainer vDataItems = Decompressor.DeSerialize<ListContainer>(e.Result);
                saveStatus = vDataItems.GetSourceOfType<List<string>>(CommonEnums.Status);

                if (!string.IsNullOrWhiteSpace(saveStatus[0]))
                {
                    ShowSavedSuccessfully(saveStatus[0]);

                    // An add appends the saved record to the local cache at once, so the duplicate
                    // check sees it before the reload finishes.
                    if (vFormState == CommonValues.ADD)
                    {
                        wMarketTypeSC.Add(vMarketTypeSC);
                    }
                    else if (vFormState == CommonValues.EDIT)
                    {
                        IEnumerable<string> ts = wMarketTypeSC.Where(c => c.NFILETYPE == vMarketTypeSC.NFILETYPE && c.CMARKETCODE == vMarketTypeSC.CMARKETCODE).Select(c => c.CMARKETTYPEDESC = vMarketTypeSC.CMARKETTYPEDESC);
                    }
                    SetControlStatus(false);
                }
                // Reloads on any reply without error and replaces the caches with server data.
                GetDetails();
               
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                // On a service error Save is re-enabled so the user can retry.
                CRUDOperations.SetEnable(ButtonType.Save, true);
            }
          
        }
        /// <summary>
        /// IsLoading is cleared before the error check, so the busy state ends on failure too.
        /// </summary>
        private void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            vHelpersSrvClient.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Only the list option is handled; any other COPTION reply is ignored.
            if (mUCCPARAMSC.COPTION == CommonValues.L)
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);

                if (mCurrentCCSEGMENT == null)
                {
                    ShowInformation(MFMessageEntities.NoMatchFoundForTheSegmentCode);
                    return;
                }

                // With CCALLFROM equal to SEGMENTCODEList only the empty-list message is shown; in
                // any other case the panel is loaded with the segments but not opened here.
                if (mUCCPARAMSC.CCALLFROM == CommonValues.SEGMENTCODEList)
                {
                    if (mCurrentCCSEGMENT.Count == 0)
                    {
                        ShowInformation(MFMessageEntities.NoMatchFoundForTheSegmentCode);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCSEGMENT, CommonValues.SEGMENTCODEList);
                } 
            }
        }

        #endregion

        #region UI Events
        /// <summary>
        /// The exchange lookup opens only when the exchange list has loaded and holds at least one
        /// row.
        /// </summary>
        private void txtExchID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (wExchangeDetailsSC != null && wExchangeDetailsSC.Count != 0)
            {
                SearchPanel.Initialize(wExchangeDetailsSC, CommonValues.EXCHANGEID);
                SearchPanel.ShowSearchPanel();
            }
        }

        #endregion        
        #region Search Panel Events

        /// <summary>
        /// Identity says which list the panel showed; anything other than MTDETAILS or
        /// SEGMENTCODEList is treated as an exchange row.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity == CommonValues.MTDETAILS)
            {
                // Fields are copied one by one into the bound record instead of replacing it, so
                // the DataContext object stays the same.
                MarketTypeSC vSearchItem = e.GridSelectedItem as MarketTypeSC;
                vMarketTypeSC.NFILETYPE = vSearchItem.NFILETYPE;
                vMarketTypeSC.CMARKETCODE = vSearchItem.CMARKETCODE;
                vMarketTypeSC.CMARKETTYPEDESC = vSearchItem.CMARKETTYPEDESC;
                vMarketTypeSC.NEXCHANGECODE = vSearchItem.NEXCHANGECODE;
                vMarketTypeSC.CEXCHANGECODE = vSearchItem.CEXCHANGECODE;
                vMarketTypeSC.CSEGMENTCODE = vSearchItem.CSEGMENTCODE;
                vMarketTypeSC.CMARKETTYPE = vSearchItem.CMARKETTYPE;

            }
            else if (e.Identity == CommonValues.SEGMENTCODEList)
            {
                UCCSEGMENT vSearchSegment = (UCCSEGMENT)e.GridSelectedItem;
                vMarketTypeSC.CSEGMENTCODE = vSearchSegment.CSEGMENTCODE;
            }
            else
            {
                // Exchange rows name their keys CEXCHANGEID and NEXCHANGEID; they map onto the
                // record's CEXCHANGECODE and NEXCHANGECODE.
                ExchangeDetailsSC vSearch = e.GridSelectedItem as ExchangeDetailsSC;
                vMarketTypeSC.CEXCHANGECODE = vSearch.CEXCHANGEID;
                vMarketTypeSC.NEXCHANGECODE = vSearch.NEXCHANGEID;
            }

        }
        #endregion

        #region Event validtion
        /// <summary>
        /// Fires on value change and on lost focus; a null value skips every check.
        /// </summary>
        private void txtMarketCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (e.Value != null)
                {

                    string vCMARKETCODE = Convert.ToString(e.Value);
                    // A code counts as a duplicate only when it matches both CMARKETCODE and the
                    // current NFILETYPE; the field is then cleared after the message.
                    if (wMarketTypeSC != null && wMarketTypeSC.Any(c => c.CMARKETCODE == vCMARKETCODE && c.NFILETYPE == vMarketTypeSC.NFILETYPE))
                    {
                        ShowInformation(MFMessageEntities.MarketTypeIsExist);
                        txtMrktCode.EditValue = null;
                    }

                    // Codes longer than two characters are rejected: "AB" passes, "ABC" (length 3)
                    // fails.
                    if (vCMARKETCODE.Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = MFMessageEntities.CMARKETCODE;
                    }
                }
            }
        }

        #endregion
        #region Exchange validation

        /// <summary>
        /// Blank input is accepted unchecked; while the exchange list is unloaded the check returns
        /// and leaves validity unchanged.
        /// </summary>
        private void txtExchID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var CurrentExchangeCode = e.Value.ToString();
                    if (wExchangeDetailsSC == null )
                        return;

                    // On a match only CEXCHANGECODE is written; NEXCHANGECODE keeps its earlier
                    // value unless set through the lookup panel.
                    if (wExchangeDetailsSC.Any(c => c.CEXCHANGEID == Convert.ToString(CurrentExchangeCode)))
                    {
                        vMarketTypeSC.CEXCHANGECODE = CurrentExchangeCode;
                        e.IsValid = true;
                    }
                    else
                    {
                        e.IsValid = false;
                        e.ErrorContent = MFMessageEntities.EXCHANGECodeisNotExist;
                    }
                }
            }
        }
        #endregion

        #region Segment Code

        /// <summary>
        /// With segments loaded it sends a new request and opens the panel at once, and the reply
        /// fills the panel later; with none loaded the panel is given the null list.
        /// </summary>
        private void txtSegmentCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (mCurrentCCSEGMENT != null)
            {
                GetSegmentCode();
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                SearchPanel.Initialize(mCurrentCCSEGMENT, CommonValues.SEGMENTCODEList);
                SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Each call builds a new parameter object and replaces the one the reply handler reads;
        /// the firm number comes from Company.Current.NFIRMNUMBER.
        /// </summary>
        public void GetSegmentCode()
        {
            vHelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);

            mUCCPARAMSC = new UCCPARAMSC
            {
                COPTION = CommonValues.L
            };
            vHelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);
        }

        /// <summary>
        /// Follows the exchange check: blank passes, no loaded list returns, otherwise the code
        /// must match a loaded segment.
        /// </summary>
        private void txtSegmentCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditValue || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    var vCSEGMENTCODE = Convert.ToString(e.Value);
                    if (mCurrentCCSEGMENT == null)
                        
                        return;

                    if (mCurrentCCSEGMENT.Any(c => c.CSEGMENTCODE == vCSEGMENTCODE))
                    {
                        vMarketTypeSC.CSEGMENTCODE = vCSEGMENTCODE;
                        e.IsValid = true;
                    }
                    else
                    {
                        e.IsValid = false;
                        e.ErrorContent = MFMessageEntities.NoMatchFoundForTheSegmentCode;
                    }
                }
            }
        }

        #endregion


        #region IBaseControl Implementation

        public string GetTitle()
        {
            return ControlInfoEntities.TITLE_MARKET_TYPE;
        }

        public Operations GetCRUDControl()
        {
            return CRUDOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Must run before the toolbar buttons do anything, because each button calls the delegate
        /// set here.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUDOperations.AddFunc = new Func<bool>(AddFunc);
            CRUDOperations.EditFunc = new Func<bool>(EditFunc);
            CRUDOperations.SaveFunc = new Func<bool>(SaveFunc);
            CRUDOperations.SearchFunc = new Func<bool>(SearchFunc);
            CRUDOperations.CancelFunc = new Func<bool>(CancelFunc);
            CRUDOperations.ValidateFunc = new Func<bool>(ValidateFunc);
        }

        public Control DefaultFocusableControl
        {
            get { return cmbType; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Aborts the masters client, detaches the event handlers and nulls the controls, so the
        /// form cannot be used after this.
        /// </summary>
        public void Dispose()
        {
            if (vMastersSrvClient != null)
            {
                vMastersSrvClient.Abort();
            }

            txtExchCode.SearchClicked -= txtExchID_SearchClicked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            txtMrktCode.Validate -= txtMarketCode_Validate;
            txtMrktCode.Validate -= txtMarketCode_Validate;

            MainLayoutControl = null;
            cmbType = null;
            txtMrktCode = null;
            txtMrktDesc = null;
            txtExchCode = null;
            CRUDOperations = null;
        }

        #endregion

       
    }
}
