/*
 * Provides a screen for recording which identity documents a client has handed in, and for loading
 * and saving them. The user picks a client through the search editor, and the radio buttons set
 * that editor's mask and length. Depending on Company.IsMultiDP, a search either asks the helpers
 * service for a client list to choose from, or asks the masters service for that client's document
 * details straight away. The details reply fills six document tabs. Ticking a tab's checkbox
 * records it in keyValueTemp, and the CRUD callbacks read that map to enable tabs, seed dates,
 * build the save payload and reset afterwards. The search handlers share the fields clientList,
 * accHoldSearch and lastBOIDQueried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for DocumentsReceived.xaml
    /// </summary>
    public partial class DocumentsReceived : BaseControl, IBaseControl
    {
        #region DeclrerationSection
        /// <summary>
        /// Radio button from the most recent BooleanCheckChanged call, cast from its sender;
        /// Dispose clears it.
        /// </summary>
        RadioButton _rButtonName;
        /// <summary>
        /// Set to the search editor's name on every radio button click and cleared in Dispose.
        /// </summary>
        string controlName = string.Empty;
        /// <summary>
        /// Identifier last picked in the search grid. cTxtBoSearch_Validate returns early when the
        /// value equals it, so putting a picked row's identifier into the editor does not start a
        /// query by itself. ResetControls empties it again.
        /// </summary>
        string lastBOIDQueried = string.Empty;
        /// <summary>
        /// Step flag for the multi-DP search. A lookup in the cached list or a grid pick sets it,
        /// and the next validation then clears it and queries the details. While it is set,
        /// Helpers_GetClientListCompleted discards any arriving client list.
        /// </summary>
        bool accHoldSearch = false;
        /// <summary>
        /// Cached client list, null until a helpers reply arrives whose user state (the search text
        /// at request time) was blank. While it is null, searches go back to the service.
        /// </summary>
        List<ClientDetailsSC> clientList = null;
        /// <summary>
        /// Firm number of the client last resolved by GetClientDetails, or the current firm in the
        /// single-DP validation path.
        /// </summary>
        int userFirmNumber = 0;
        MastersSrvClient _MastersSrvClient;
        BelmeRa.HelpersRef.HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Last deserialized details reply. Slot 0 holds the document record list, slot 1 the
        /// per-document images, slot 2 the account rows and slot 3 the correspondence record.
        /// </summary>
        ListContainer _listContainer = null;
        /// <summary>
        /// Maps each document tab to whether its checkbox is ticked. A tab only appears here after
        /// its checkbox has changed once, so tabs never toggled are skipped by save, add and
        /// cancel. Loops over it iterate a ToList copy.
        /// </summary>
        private Dictionary<FrameworkElement, bool> keyValueTemp = new Dictionary<FrameworkElement, bool>();
        #endregion

        #region Constructor
        public DocumentsReceived()
        {
            InitializeComponent();

            // Tabs stay disabled until a details reply with account rows arrives, which enables
            // them again.
            tabHost.IsEnabled = false;

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            
            // The details handler is attached once for the control's lifetime, while the
            // client-list and save handlers are attached per request and detached in their own
            // handlers.
            _MastersSrvClient.GetDocumentReceivedDetailsCompleted += new System.EventHandler<BelmeRa.MastersRef.GetDocumentReceivedDetailsCompletedEventArgs>(_MastersSrvClient_GetDocumentReceivedDetailsCompleted);

            // An empty bound record exists from the start, so validation can write CCLIENTBOID
            // into it before any details have loaded.
            _DocumentsReceived = new Model.Masters.Client.DocumentsReceivedSC();

            //Default criteria
            SetControlEnableDisable(false, tabPanCard);
            // Each tab starts disabled with its mandatory fields not required; the switch in
            // SetControlEnableDisable picks the fields by tab name.
            SetControlEnableDisable(false, tabPassport);
            SetControlEnableDisable(false, tabDrivingLicence);
            SetControlEnableDisable(false, tabVoterID);
            SetControlEnableDisable(false, tabMapinCard);
            SetControlEnableDisable(false, tabSignature);
            // The whole control is disabled too; only the Add, Edit and Cancel callbacks switch it
            // back on.
            SetControlEnableDisable(false, this);

            // Clears tab data and checkboxes and disables all three CRUD actions until a client is
            // loaded.
            ResetControls();
            // A grid pick in the search panel feeds the chosen client into the editor through
            // SearchPanel_RowSearchedClicked.
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        #endregion

        #region DataBinding
        /// <summary>
        /// Typed view of DataContext. The getter yields null when DataContext holds anything other
        /// than a DocumentsReceivedSC, and the setter rebinds every control that inherits the
        /// context.
        /// </summary>
        public DocumentsReceivedSC _DocumentsReceived
        {
            get
            {
                return DataContext as DocumentsReceivedSC;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Correspondence record taken from slot 3 of the details reply; it is handed to the
        /// passport, driving licence and voter ID tabs.
        /// </summary>
        public DocumentsReceivedSC _CorresponceDetail
        {
            get;
            set;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Enables or disables a control, then turns the required marks on its tab's mandatory
        /// fields on or off to match, chosen by the control's Name. Any name without a case, such
        /// as this control itself, only has its enabled state changed. For example (true,
        /// tabPassport) marks five passport fields required, while (false, tabMapinCard) releases
        /// two.
        /// </summary>
        private void SetControlEnableDisable(bool isEnabled, FrameworkElement control)
        {
            // The enable call is given the text of message ID 1 from ConvertErrorIDToErrorMessage
            // together with the flag.
            MyControlManager.IsEnabled(control, MyAppSession.ConvertErrorIDToErrorMessage(1), isEnabled);
            switch (control.Name)
            {
                #region Pan
                case "tabPanCard":
                    MyControlManager.SetIsRequired(tabPanCard.cuxPanDate, isEnabled);
                    MyControlManager.SetIsRequired(tabPanCard.cuxPassportName, isEnabled);
                    break;
                #endregion

                #region Passport
                case "tabPassport":
                    MyControlManager.SetIsRequired(tabPassport.cuxPassportNo, isEnabled);
                    MyControlManager.SetIsRequired(tabPassport.cuxPassportName, isEnabled);
                    MyControlManager.SetIsRequired(tabPassport.txtIssueDate, isEnabled);
                    MyControlManager.SetIsRequired(tabPassport.txtExpiryDate, isEnabled);
                    MyControlManager.SetIsRequired(tabPassport.cuxIssueAuth, isEnabled);
                    break;
                #endregion

                #region DrivingLicence
                case "tabDrivingLicence":
                    MyControlManager.SetIsRequired(tabDrivingLicence.TxtDocumentNumber, isEnabled);
                    MyControlManager.SetIsRequired(tabDrivingLicence.TxtName, isEnabled);
                    MyControlManager.SetIsRequired(tabDrivingLicence.TxtIssueDate, isEnabled);
                    MyControlManager.SetIsRequired(tabDrivingLicence.TxtExpiryDate, isEnabled);
                    MyControlManager.SetIsRequired(tabDrivingLicence.cuxIssueAuth, isEnabled);
                    break;
                #endregion

                #region VoterID
                case "tabVoterID":
                    MyControlManager.SetIsRequired(tabVoterID.txtVoterIdNo, isEnabled);
                    MyControlManager.SetIsRequired(tabVoterID.cuxPassportName, isEnabled);
                    MyControlManager.SetIsRequired(tabVoterID.txtIssueDate, isEnabled);
                    MyControlManager.SetIsRequired(tabVoterID.txtExpiryDate, isEnabled);
                    MyControlManager.SetIsRequired(tabVoterID.cuxIssueAuth, isEnabled);
                    break;
                #endregion

                #region Mapin
                case "tabMapinCard":
                    MyControlManager.SetIsRequired(tabMapinCard.txtMapinNumber, isEnabled);
                    MyControlManager.SetIsRequired(tabMapinCard.cuxPassportName, isEnabled);
                    break;
                #endregion

                #region Signature
                case "tabSignature":
                    MyControlManager.SetIsRequired(tabSignature.cuxPassportName, isEnabled);
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Prepares the search editor after the search mode changes. It enables the editor, empties
        /// any text so a value typed under the old mask is not kept, applies the given maximum
        /// length and moves focus there.
        /// </summary>
        private void SetTextEditSearchingCriteria(string stringLength)
        {
            cTxtBoSearch.IsEnabled = true;
            
            if (cTxtBoSearch == null)
                return;
            
            if (cTxtBoSearch.Text.Trim() != string.Empty)
                cTxtBoSearch.Text = string.Empty;

            MyControlManager.SetStringLength(cTxtBoSearch, stringLength);
            cTxtBoSearch.Focus();

        }

        /// <summary>
        /// Opens the search grid over the given clients with three columns of width 10, 130 and
        /// 300. The two captioned columns take their headers from message IDs 67 and 61. The grid
        /// gets focus so a row can be picked with the keyboard.
        /// </summary>
        private void ShowsearchPanel(List<ClientDetailsSC> clientList)
        {
            SearchPanel.Initialize(clientList, BelmeRa.Model.Product.FAILEDLEDGERACCOUNT);
            SearchPanel.SetColumnNames(new string[] { string.Empty, MyAppSession.ConvertErrorIDToErrorMessage(67), MyAppSession.ConvertErrorIDToErrorMessage(61) });
            SearchPanel.SetColumnWidth(new int[] { 10, 130, 300 });
            SearchPanel.ShowSearchPanel();
            SearchPanel.GridControl.Focus();
        }

        /// <summary>
        /// Asks the helpers service for clients. The firm is 0 when multi-DP and the current firm
        /// otherwise. In cRbBOID mode DPDetails.DPIDValue is prepended to the typed text, so a
        /// prefix "AB" and input "123" send "AB123". The trimmed text goes as user state, and the
        /// completion handler caches the reply only when that state is blank. A handler is attached
        /// on every call and removed when the reply arrives.
        /// </summary>
        private void GetClientList()
        {
            _HelpersSrvClient.GetClientListCompleted += new System.EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);

            _HelpersSrvClient.GetClientListAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, cRbBOID.IsChecked.GetValueOrDefault()
                                                                                    ? DPDetails.DPIDValue + cTxtBoSearch.Text.Trim()
                                                                                    : cTxtBoSearch.Text.Trim(), true, cTxtBoSearch.Text.Trim());
            // Cleared again in Helpers_GetClientListCompleted.
            IsLoading = true;
        }

        /// <summary>
        /// Resolves a typed identifier against the cached clientList, so callers must have checked
        /// that the list is not null. The input is first normalized with AppHelpers.ConvertToBOID.
        /// One match puts its identifier in the editor and records its firm. Several matches open
        /// the grid with just those rows. No match clears the editor and the tabs and shows the
        /// whole cached list.
        /// </summary>
        private void GetClientDetails(string clientBOID)
        {
            clientBOID = AppHelpers.ConvertToBOID(clientBOID, null);

            if (clientList.Any(client => client.CCLIENTBOID == clientBOID))
            {
                var matchedClients = clientList.Where(client => client.CCLIENTBOID == clientBOID).ToList();
                if (matchedClients.Count == 1)
                {
                    userFirmNumber = matchedClients[0].NFIRMNUMBER;
                    cTxtBoSearch.Text = matchedClients[0].CCLIENTBOID;
                    return;
                }
                ShowsearchPanel(matchedClients);
                return;
            }

            // The step flag is dropped on a miss, so the next validation starts a new lookup
            // instead of querying details.
            accHoldSearch = false;
            cTxtBoSearch.Text = string.Empty;
            cTxtBoSearch.Focus();
            ResetControls();
            ShowsearchPanel(clientList);
        }

        /// <summary>
        /// Returns the screen to its unloaded state. It clears the data of all six tabs, unticks
        /// every checkbox under tabHost and disables adding, editing and deleting. It also forgets
        /// the last grid pick, so the same identifier can be validated again.
        /// </summary>
        private void ResetControls()
        {
            tabPanCard.Data = null;
            tabPassport._Data = null;
            tabDrivingLicence._Data = null;
            tabVoterID._Data = null;
            tabMapinCard.Data = null;
            tabSignature.Data = null;

            var panels = tabHost.FindAllChildren<CheckEdit>(null);
         
            panels.ForEach(panel =>
            {
                // Only ticked boxes are written, so unticked ones are left alone.
                if (panel.IsChecked.GetValueOrDefault())
                    panel.IsChecked = false;
            });

            crudDocumentsReceived.AllowAdding = false;
            crudDocumentsReceived.AllowEditing = false;
            crudDocumentsReceived.AllowDeleting = false;

            lastBOIDQueried = string.Empty;
        }

        /// <summary>
        /// Builds a new save payload in two passes followed by the header copy. The first pass
        /// copies each tab's data into the payload for every tab recorded in keyValueTemp, whatever
        /// its flag. The second pass goes by the live checkbox state. A ticked box sets its N flag
        /// to 1 and attaches the image bytes with a fixed file name. An unticked box sets the flag
        /// to 0 and blanks that section. Because the second pass runs last, a tab whose box is
        /// unticked never contributes data, even if the first pass copied it.
        /// </summary>
        private DocumentsReceivedSC GetDocumentsReceivedDetails()
        {
            var document = new DocumentsReceivedSC();

            var values = keyValueTemp.ToList();
          
            values.ForEach(panel =>
            {
                switch (panel.Key.Name)
                {
                    case "tabPanCard":
                        document.SetPanCardData(tabPanCard.Data);
                        break;
                    case "tabPassport":
                        document.SetPassportData(tabPassport._Data, false);
                        // With same-as-BO ticked, a second call with true also writes the tab's
                        // correspondence detail into the payload.
                        if (tabPassport.chkSameAsBO.IsChecked.GetValueOrDefault())
                            document.SetPassportData(tabPassport.CorrespondenceDetail, true);
                        break;
                    case "tabDrivingLicence":
                        document.SetDrivingLicenceData(tabDrivingLicence._Data, false);
                        if (tabDrivingLicence.ChkSameAsBO.IsChecked.GetValueOrDefault())
                            document.SetDrivingLicenceData(tabDrivingLicence.CorrespondenceDetail, true);
                        break;
                    case "tabVoterID":
                        document.SetVoterIDData(tabVoterID._Data, false);
                        if (tabVoterID.chkSameAsBO.IsChecked.GetValueOrDefault())
                            document.SetVoterIDData(tabVoterID.CorrespondenceDetail, true);
                        break;
                    case "tabMapinCard":
                        document.SetMapinCardData(tabMapinCard.Data);
                        break;
                    case "tabSignature":
                        document.SetSignatureData(tabSignature.Data);
                        break;
                }
            });

            tabHost.FindAllChildren<CheckEdit>(null).ForEach(chkChild =>
            {
                var isChecked = chkChild.IsChecked.GetValueOrDefault();
                switch (chkChild.Name)
                {
                    case "chkPanCard":
                        if (isChecked)
                        {
                            document.NPANNO = 1;
                            // The image control's ImageByte is used when present; otherwise its
                            // ImageByteArray is used, which covers an image already loaded from
                            // the server.
                            document.PPANCARD = tabPanCard.cuxDocumentImage.ImageByte == null ? tabPanCard.cuxDocumentImage.ImageByteArray : tabPanCard.cuxDocumentImage.ImageByte;
                            document.CPANFILENAME = "PanCard.jpg";
                            break;
                        }
                        document.NPANNO = 0;
                        document.SetPanCardData(null);
                        break;
                    case "chkPassport":
                        if (isChecked)
                        {
                            document.NPASSPORT = 1;
                            document.PPASSPORT = tabPassport.imgPassport.ImageByte == null ? tabPassport.imgPassport.ImageByteArray : tabPassport.imgPassport.ImageByte;
                            document.CPASSPORTFILENAME = "Passport.jpg";
                            break;
                        }
                        document.NPASSPORT = 0;
                        document.SetPassportData(null, false);
                        break;
                    case "chkDrivingLicence":
                        if (isChecked)
                        {
                            document.NDRIVINGLICENCE = 1;
                            document.PDRLICENCE = tabDrivingLicence.ImgDocument.ImageByte == null ? tabDrivingLicence.ImgDocument.ImageByteArray : tabDrivingLicence.ImgDocument.ImageByte;
                            document.CDRLICENCEFILENAME = "DrivingLicence.jpg";
                            break;
                        }
                        document.NDRIVINGLICENCE = 0;
                        document.SetDrivingLicenceData(null, false);
                        break;
                    case "chkVoterId":
                        if (isChecked)
                        {
                            document.NVOTERID = 1;
                            document.PVOTERID = tabVoterID.myExtendedImage1.ImageByte == null ? tabVoterID.myExtendedImage1.ImageByteArray : tabVoterID.myExtendedImage1.ImageByte;
                            document.CVOTERIDFILENAME = "VoterID.jpg";
                            break;
                        }
                        document.NVOTERID = 0;
                        document.SetVoterIDData(null, false);
                        break;
                    case "chkMapinCard":
                        if (isChecked)
                        {
                            document.NMAPINCARD = 1;
                            document.PMAPINCARD = tabMapinCard.imgMapinCard.ImageByte == null ? tabMapinCard.imgMapinCard.ImageByteArray : tabMapinCard.imgMapinCard.ImageByte;
                            document.CMAPINCARDFILENAME = "MapinCard.jpg";
                            break;
                        }
                        document.NMAPINCARD = 0;
                        document.SetMapinCardData(null);
                        break;
                    case "chkSignature":
                        if (isChecked)
                        {
                            // A ticked signature sets only its flag; no image bytes or file name
                            // are attached here.
                            document.NSIGNATURE = 1;
                            break;
                        }
                        document.NSIGNATURE = 0;
                        document.SetSignatureData(null);
                        break;
                }
            });

            // Identity and status fields come from the bound record, so the payload carries the
            // loaded client even though it was built from scratch.
            document.CREMARKS = _DocumentsReceived.CREMARKS;
            document.CCLIENTBOID = _DocumentsReceived.CCLIENTBOID;
            document.CDPINTERNALREFERENCENO = _DocumentsReceived.CDPINTERNALREFERENCENO;
            document.CCLIENTSTATUS = _DocumentsReceived.CCLIENTSTATUS;
            document.NCUSTOMERSTATUSCODE = _DocumentsReceived.NCUSTOMERSTATUSCODE;
          
            return document;
        }

        /// <summary>
        /// Routes a record to the tab named by a checkbox name. Passport, driving licence and voter
        /// ID tabs also receive the correspondence record, which defaults to a new empty one so
        /// those tabs never get null. A null name does nothing. Any name without a case does
        /// nothing either, except PanTypeCode.Individual, which loads the same record into all six
        /// tabs; that is how the details handler fills the screen.
        /// </summary>
        private void CorrespondenceDetail(string optionName, DocumentsReceivedSC documentsReceivedSC, DocumentsReceivedSC correspondenceDetail = null)
        {
            correspondenceDetail = correspondenceDetail ?? new DocumentsReceivedSC();
            if (optionName != null)
            {
                switch (optionName)
                {
                    case "chkPanCard":
                        tabPanCard.Data = documentsReceivedSC;
                        break;
                    case "chkVoterId":
                        tabVoterID.CorrespondenceDetail = correspondenceDetail;
                        tabVoterID._Data = documentsReceivedSC;
                        break;
                    case "chkMapinCard":
                        tabMapinCard.Data = documentsReceivedSC;
                        break;
                    case "chkSignature":
                        tabSignature.Data = documentsReceivedSC;
                        break;
                    case "chkPassport":
                        tabPassport.CorrespondenceDetail = correspondenceDetail;
                        tabPassport._Data = documentsReceivedSC;
                        break;
                    case "chkDrivingLicence":
                        tabDrivingLicence.CorrespondenceDetail = correspondenceDetail;
                        tabDrivingLicence._Data = documentsReceivedSC;
                        break;
                    default:
                        if (optionName == PanTypeCode.Individual)
                        {
                            tabPanCard.Data = documentsReceivedSC;
                            tabPassport.CorrespondenceDetail = correspondenceDetail;
                            tabPassport._Data = documentsReceivedSC;
                            tabDrivingLicence.CorrespondenceDetail = correspondenceDetail;
                            tabDrivingLicence._Data = documentsReceivedSC;
                            tabVoterID.CorrespondenceDetail = correspondenceDetail;
                            tabVoterID._Data = documentsReceivedSC;
                            tabMapinCard.Data = documentsReceivedSC;
                            tabSignature.Data = documentsReceivedSC;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Enables or disables every CheckEdit found under tabHost. The boxes are unlocked only by
        /// GoCrudEdit and are locked again after a load, a save or a cancel.
        /// </summary>
        private void SetSignerTab(bool isSigner)
        {
            var panels = tabHost.FindAllChildren<CheckEdit>(null);

            panels.ForEach(panel =>
            {
                ((FrameworkElement)panel).IsEnabled = isSigner;
            });

        }

        #endregion

        #region CheckChange
        /// <summary>
        /// Runs when a document checkbox changes. A null new value is ignored. Outside the IsIdeal
        /// form state, the matching tab is enabled or disabled and its fields made required or not.
        /// In every state the tab's entry in keyValueTemp is replaced with the box's current
        /// IsChecked. For example, ticking chkVoterId while editing enables tabVoterID, makes its
        /// five fields required and stores true for it.
        /// </summary>
        private void ChkOption_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            var chkOption = sender as CheckEdit;
            if (chkOption == null)
                return;

            switch (((FrameworkElement)chkOption).Name)
            {
                case "chkPanCard":
                    if (crudDocumentsReceived.CurrFormState != AppControls.FormStates.IsIdeal)
                        SetControlEnableDisable((bool)e.NewValue, tabPanCard);

                    // Remove comes before Add because Dictionary.Add throws on an existing key,
                    // while Remove on a missing key just returns false.
                    keyValueTemp.Remove(tabPanCard);
                    keyValueTemp.Add(tabPanCard, chkOption.IsChecked.GetValueOrDefault() ? true : false);
                    break;
                case "chkPassport":

                    if (crudDocumentsReceived.CurrFormState != AppControls.FormStates.IsIdeal)
                        SetControlEnableDisable((bool)e.NewValue, tabPassport);

                    keyValueTemp.Remove(tabPassport);
                    keyValueTemp.Add(tabPassport, chkOption.IsChecked.GetValueOrDefault() ? true : false);
                    break;
                case "chkDrivingLicence":

                    if (crudDocumentsReceived.CurrFormState != AppControls.FormStates.IsIdeal)
                        SetControlEnableDisable((bool)e.NewValue, tabDrivingLicence);

                    keyValueTemp.Remove(tabDrivingLicence);
                    keyValueTemp.Add(tabDrivingLicence, chkOption.IsChecked.GetValueOrDefault() ? true : false);
                    break;
                case "chkVoterId":

                    if (crudDocumentsReceived.CurrFormState != AppControls.FormStates.IsIdeal)
                        SetControlEnableDisable((bool)e.NewValue, tabVoterID);

                    keyValueTemp.Remove(tabVoterID);
                    keyValueTemp.Add(tabVoterID, chkOption.IsChecked.GetValueOrDefault() ? true : false);
                    break;
                case "chkMapinCard":

                    if (crudDocumentsReceived.CurrFormState != AppControls.FormStates.IsIdeal)
                        SetControlEnableDisable((bool)e.NewValue, tabMapinCard);

                    keyValueTemp.Remove(tabMapinCard);
                    keyValueTemp.Add(tabMapinCard, chkOption.IsChecked.GetValueOrDefault() ? true : false);
                    break;
                case "chkSignature":

                    if (crudDocumentsReceived.CurrFormState != AppControls.FormStates.IsIdeal)
                        SetControlEnableDisable((bool)e.NewValue, tabSignature);

                    keyValueTemp.Remove(tabSignature);
                    keyValueTemp.Add(tabSignature, chkOption.IsChecked.GetValueOrDefault() ? true : false);
                    break;
            }
        }
        #endregion

        #region BooleanCheckChanged
        /// <summary>
        /// Handles a click on either search-mode radio button and ignores buttons that have no name
        /// or are not checked. cRbBOIDFull switches to a regular-expression mask with the
        /// BoIDLength limit. cRbBOID switches to a regular mask with the ClientBOIDLength limit;
        /// searches in that mode get DPDetails.DPIDValue prepended in GetClientList. In both cases
        /// the editor is then cleared and focused.
        /// </summary>
        private void BooleanCheckChanged(object sender, RoutedEventArgs e)
        {
            controlName = "cTxtBoSearch";
            _rButtonName = (RadioButton)sender;
            if (!string.IsNullOrWhiteSpace(_rButtonName.Name))
            {
                if (_rButtonName.IsChecked.Value)
                {
                    switch (_rButtonName.Name)
                    {
                        case "cRbBOIDFull":
                            controlName = "cTxtBoSearch";
                            cTxtBoSearch.MaskType = MaskType.RegEx;
                            cTxtBoSearch.Mask = Extensions.GetBOIDMask();
                            SetTextEditSearchingCriteria(LengthConstants.BoIDLength.ToString());
                            break;
                        case "cRbBOID":
                            cTxtBoSearch.Mask = Extensions.GetBOIDMask(false);
                            cTxtBoSearch.MaskType = MaskType.Regular;
                            controlName = "cTxtBoSearch";
                            SetTextEditSearchingCriteria(LengthConstants.ClientBOIDLength.ToString());
                            break;
                    }
                }
            }
        }

        #endregion

        #region cTxtBoSearch
        /// <summary>
        /// Search button handler with four paths. With text and no cache, the client list is
        /// fetched. With text and a cache, the text is looked up in the cache. With no text and no
        /// cache, the editor shows the placeholder "Search", which validation ignores, and the list
        /// is fetched. With no text and a cache, the whole cached list is shown at once.
        /// </summary>
        private void cTxtBoSearch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cTxtBoSearch.Text.Trim()))
            {
                if (clientList == null)
                    GetClientList();
                else
                    GetClientDetails(cTxtBoSearch.Text.Trim());
            }
            else
            {
                if (clientList == null)
                {
                    cTxtBoSearch.Text = "Search";
                    GetClientList();
                }
                else
                {
                    ShowsearchPanel(clientList);
                }
            }
        }

        private void cTxtBoSearch_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Validation on the search editor drives the details query. It returns early when the
        /// value is empty, zero, the "Search" placeholder or the last grid pick, and when a
        /// non-blank value comes from a focus change. For single-DP companies it queries the
        /// details directly. For multi-DP it runs in steps: with a cached list and no step flag it
        /// looks the value up and sets the flag. With no cache and no flag it fetches the list.
        /// With the flag set it clears the flag and queries the details.
        /// </summary>
        private void cTxtBoSearch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value == null || e.Value.ToString() == "Search" || e.Value.ToString().Trim() == "" || string.IsNullOrEmpty(e.Value.ToString()) || Convert.ToInt64(e.Value) == 0 || e.Value.ToString() == lastBOIDQueried)
                return;
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                    return;
            }
            var toConvertStr = e.Value.ToString().Trim();
          
            if (!Company.IsMultiDP)
            {
                // In cRbBOID mode the text is sent as typed; otherwise it is normalized by
                // ConvertToBOID first. The normalized value is written back into the editor and
                // into the bound record used as the query.
                toConvertStr = cRbBOID.IsChecked.GetValueOrDefault() ? toConvertStr : AppHelpers.ConvertToBOID(toConvertStr, null);
                userFirmNumber = Company.CurrentFirmNumber;
                cTxtBoSearch.Text = toConvertStr;
                _DocumentsReceived.CCLIENTBOID = toConvertStr;
                IsLoading = true;
                _MastersSrvClient.GetDocumentReceivedDetailsAsync(_DocumentsReceived, null);
                return;
            }

            if (clientList != null && !accHoldSearch)
            {
                accHoldSearch = true;
                GetClientDetails(toConvertStr);
                return;
            }

            if (!accHoldSearch)
            {
                GetClientList();
                return;
            }

            accHoldSearch = false;

            _DocumentsReceived.CCLIENTBOID = toConvertStr;
            IsLoading = true;
            _MastersSrvClient.GetDocumentReceivedDetailsAsync(_DocumentsReceived, null);
        }

        /// <summary>
        /// Handles a grid pick. The local clientList here is the single selected row, not the
        /// cached list field. Setting the step flag means the next validation queries details
        /// rather than starting another lookup, and recording lastBOIDQueried lets that validation
        /// skip the picked text itself.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            accHoldSearch = true;
            var clientList = (ClientDetailsSC)e.GridSelectedItem;
            _DocumentsReceived.NFIRMNUMBER = clientList.NFIRMNUMBER;
            cTxtBoSearch.Text = clientList.CCLIENTBOID;
            lastBOIDQueried = cTxtBoSearch.Text;
        }

        #endregion

        #region HelpersSrvClient
        /// <summary>
        /// Handles the client-list reply. The handler is detached first so that the per-call
        /// subscriptions made in GetClientList do not pile up. If the step flag was set meanwhile,
        /// the reply is dropped and the flag cleared. An error is shown, and a null list resets the
        /// screen. Otherwise the list is cached only when the request's user state was blank, and
        /// in every case it is shown in the grid.
        /// </summary>
        void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetClientListCompleted -= new System.EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
            
            IsLoading = false;
            if (accHoldSearch)
            {
                accHoldSearch = false;
                return;
            }
            List<ClientDetailsSC> oclientDetailsSCs = null;
            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                cTxtBoSearch.Focus();
                return;
            }

            #region Decompress List

            oclientDetailsSCs = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);

            #endregion

            if (oclientDetailsSCs == null)
            {
                ShowInformation("No record found for the provided client [" + cTxtBoSearch.Text);
                IsLoading = false;
                cTxtBoSearch.Text = string.Empty;
                cTxtBoSearch.Focus();
                ResetControls();
                return;
            }
            
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.UserState)))
            {
                clientList = oclientDetailsSCs;
                ShowsearchPanel(clientList);
                return;
            }
            ShowsearchPanel(oclientDetailsSCs);
        }
        #endregion

        #region MastersSrvClient
        /// <summary>
        /// Handles the details reply. Slot 0 gives the document record, or a new one if it is
        /// empty. Slot 2 must hold at least one account row, or the screen is reset and locked as
        /// not found. The first account row supplies identity, status, maker and checker fields,
        /// and slot 1 supplies image bytes by document number. Ticked tabs get the record as their
        /// DataContext, and then all six tabs are loaded and the checkboxes locked.
        /// </summary>
        void _MastersSrvClient_GetDocumentReceivedDetailsCompleted(object sender, BelmeRa.MastersRef.GetDocumentReceivedDetailsCompletedEventArgs e)
        {
            IsLoading = true;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                cTxtBoSearch.Focus();
                return;
            }
            
            _listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            
            if (_listContainer == null)
            {
                ShowInformation("No record found for the provided client [" + cTxtBoSearch.Text);
                IsLoading = false;
                cTxtBoSearch.Text = "Search";
                cTxtBoSearch.Focus();
                return;
            }
            
            var dd = _listContainer[0] as List<DocumentsReceivedSC>;
            var ad = _listContainer[2] as List<DocumentsReceivedSC>;
            _CorresponceDetail = _listContainer[3] as DocumentsReceivedSC;
          
            // When slot 0 has a record, the bound record and the DataContext given to ticked tabs
            // below are that same object.
            _DocumentsReceived = (dd != null && dd.Count > 0 ? dd[0] : new DocumentsReceivedSC());
            // Having no account rows counts as not found even when slot 0 held a document record,
            // and the bound record is replaced with an empty one.
            if (ad == null || ad.Count == 0)
            {
                ShowInformation("No record found for the provided client [" + cTxtBoSearch.Text);
                IsLoading = false;
                cTxtBoSearch.Text = "Search";
                cTxtBoSearch.Focus();
                ResetControls();
                tabHost.IsEnabled = false;
                _DocumentsReceived = new DocumentsReceivedSC();
                crudDocumentsReceived.AllowEditing = false;
                return;
            }

            _DocumentsReceived.CDPINTERNALREFERENCENO = ad[0].CDPINTERNALREFERENCENO;
            _DocumentsReceived.NCUSTOMERSTATUSCODE = ad[0].NCUSTOMERSTATUSCODE;
            _DocumentsReceived.CCLIENTNAME = ad[0].CCLIENTNAME;
            _DocumentsReceived.CCLIENTSTATUS = ad[0].CCLIENTSTATUS;
            _DocumentsReceived.CMAKER = ad[0].CMAKER;
            _DocumentsReceived.CCHECKER = ad[0].CCHECKER;
            _DocumentsReceived.CFREEZACCOUNT = ad[0].CFREEZACCOUNT;
            _DocumentsReceived.CCLIENTBOID = ad[0].CCLIENTBOID;

            var an = _listContainer[1] as List<DocumentsReceivedSC>;
            if (an != null)
                an.ForEach(doc =>
                {
                    // Document numbers 1 to 5 map to the PAN card, passport, driving licence,
                    // voter ID and MAPIN card images; any other number is ignored.
                    switch (doc.NDOCNUMBER)
                    {
                        case 1:
                            _DocumentsReceived.PPANCARD = doc.BDOCIMAGE;
                            break;
                        case 2:
                            _DocumentsReceived.PPASSPORT = doc.BDOCIMAGE;
                            break;
                        case 3:
                            _DocumentsReceived.PDRLICENCE = doc.BDOCIMAGE;
                            break;
                        case 4:
                            _DocumentsReceived.PVOTERID = doc.BDOCIMAGE;
                            break;
                        case 5:
                            _DocumentsReceived.PMAPINCARD = doc.BDOCIMAGE;
                            break;
                    }
                });
            
            // Editing becomes possible only once a client with account rows has loaded.
            crudDocumentsReceived.AllowEditing = true;

            
            var values = keyValueTemp.ToList();
            
            values.ForEach(panel =>
            {
                var parentControl = panel.Key;
                if(panel.Value)
                    parentControl.DataContext = (dd != null && dd.Count > 0 ? dd[0] : new DocumentsReceivedSC());
            });

            IsLoading = false;
            tabHost.IsEnabled = true;
            // PanTypeCode.Individual makes CorrespondenceDetail load the record into every tab,
            // with the slot-3 correspondence record for the three tabs that use one.
            CorrespondenceDetail(PanTypeCode.Individual, _DocumentsReceived, _CorresponceDetail);
            SetSignerTab(false);
        }

        /// <summary>
        /// Handles the save and delete reply and detaches itself, since GoCrudSave and GoCrudDelete
        /// attach it per request. On success it shows the saved message, locks the form and tabs
        /// and unlocks the search inputs. It unticks same-as-BO on ticked tabs, re-enables all CRUD
        /// actions, unticks every checkbox and locks them. On error it shows the service error and
        /// leaves the form as it was. The loading state is cleared in both cases.
        /// </summary>
        void _MastersSrvClient_SaveDocumentReceivedDetailsCompleted(object sender, BelmeRa.MastersRef.SaveDocumentReceivedDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.SaveDocumentReceivedDetailsCompleted -= new System.EventHandler<BelmeRa.MastersRef.SaveDocumentReceivedDetailsCompletedEventArgs>(_MastersSrvClient_SaveDocumentReceivedDetailsCompleted);
            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                base.ShowSavedSuccessfully(e.Result);

                SetControlEnableDisable(false, this);
                
                cTxtBoSearch.IsEnabled = true;
                cRbBOIDFull.IsEnabled = true;
                cRbBOID.IsEnabled = true;
                
                var values = keyValueTemp.ToList();
                values.ForEach(panel =>
                {
                    SetControlEnableDisable(false, panel.Key);
                    if (!panel.Value)
                        return;

                    switch (panel.Key.Name)
                    {
                        case "tabPassport":
                            if (tabPassport.chkSameAsBO.IsChecked.GetValueOrDefault())
                                tabPassport.chkSameAsBO.IsChecked = false;
                            break;
                        case "tabDrivingLicence":
                            if (tabDrivingLicence.ChkSameAsBO.IsChecked.GetValueOrDefault())
                                tabDrivingLicence.ChkSameAsBO.IsChecked = false;
                            break;
                        case "tabVoterID":
                            if (tabVoterID.chkSameAsBO.IsChecked.GetValueOrDefault())
                                tabVoterID.chkSameAsBO.IsChecked = false;
                            break;
                    }
                });

                crudDocumentsReceived.AllowAdding = true;
                crudDocumentsReceived.AllowEditing = true;
                crudDocumentsReceived.AllowDeleting = true;

                tabHost.FindAllChildren<CheckEdit>(null).ForEach(chkChild =>
                {
                    chkChild.IsChecked = false;
                });

                SetSignerTab(false);
            }
            IsLoading = false;
        }
        #endregion

        #region CrudFunctions

        /// <summary>
        /// Add callback. It starts an edit on the bound record, locks the search inputs and enables
        /// the form. Each tab recorded in keyValueTemp is enabled, and its fields required,
        /// according to its flag. Ticked tabs get a fresh record whose date fields are preset to
        /// DefaultValue.Date, and unticked ones get null. The three correspondence tabs are also
        /// given the loaded correspondence record whatever their flag. Always returns true.
        /// </summary>
        private bool GoCrudAdd()
        {
            _DocumentsReceived.BeginEdit();
            cTxtBoSearch.IsEnabled = false;
            cRbBOIDFull.IsEnabled = false;
            cRbBOID.IsEnabled = false;
            SetControlEnableDisable(true, this);

            var values = keyValueTemp.ToList();
            values.ForEach(panel =>
            {
                SetControlEnableDisable(panel.Value, panel.Key);

                switch (panel.Key.Name)
                {
                    case "tabPanCard":
                        tabPanCard.Data = panel.Value
                            ? new DocumentsReceivedSC { DSPANCARDRECDATE = DefaultValue.Date }
                            : null;
                        break;
                    case "tabPassport":
                        tabPassport.CorrespondenceDetail = _CorresponceDetail;
                        tabPassport._Data = panel.Value
                            ? new DocumentsReceivedSC
                            {
                                DPASSPORTISSUEDATE = DefaultValue.Date,
                                DPASSPORTEXPIRYDATE = DefaultValue.Date,
                                DPASSPORTRECDATE = DefaultValue.Date
                            }
                            : null;
                        break;
                    case "tabDrivingLicence":
                        tabDrivingLicence.CorrespondenceDetail = _CorresponceDetail;
                        tabDrivingLicence._Data = panel.Value
                            ? new DocumentsReceivedSC
                            {
                                DDRIVINGLICENCEIDATE = DefaultValue.Date,
                                DDRIVINGLICENCEEXPDATE = DefaultValue.Date,
                                DDRIVINGLICENCERECDATE = DefaultValue.Date
                            }
                            : null;
                        break;
                    case "tabVoterID":
                        tabVoterID.CorrespondenceDetail = _CorresponceDetail;
                        tabVoterID._Data = panel.Value
                            ? new DocumentsReceivedSC
                            {
                                DVOTERIDCARDIDATE = DefaultValue.Date,
                                DVOTERIDCARDEXPDATE = DefaultValue.Date,
                                DVOTERIDCARDRECDATE = DefaultValue.Date
                            }
                            : null;
                        break;
                    case "tabMapinCard":
                        tabMapinCard.Data = panel.Value
                            ? new DocumentsReceivedSC { DMAPINCARDRECDATE = DefaultValue.Date }
                            : null;
                        break;
                    case "tabSignature":
                        tabSignature.Data = panel.Value
                            ? new DocumentsReceivedSC { DSIGRECDATE = DefaultValue.Date }
                            : null;
                        break;
                }
            });

            return true;
        }

        /// <summary>
        /// Edit callback. It refuses, returning false, when the upper-cased client status equals
        /// DecisionType.Yes. Otherwise it starts an edit, locks the search inputs, enables the form
        /// and the ticked tabs, and unlocks the document checkboxes. That unlocking happens only in
        /// this callback.
        /// </summary>
        private bool GoCrudEdit()
        {
            if(this._DocumentsReceived.CCLIENTSTATUS.ToUpper()==DecisionType.Yes)
            {
                return false;
            }

            _DocumentsReceived.BeginEdit();
            cTxtBoSearch.IsEnabled = false;
            cRbBOIDFull.IsEnabled = false;
            cRbBOID.IsEnabled = false;
            SetControlEnableDisable(true, this);

            var values = keyValueTemp.ToList();
      
            values.ForEach(panel =>
            {
                SetControlEnableDisable(panel.Value, panel.Key);
            });

            SetSignerTab(true);
            return true;
        }

        /// <summary>
        /// Delete callback. It sends the same save request as GoCrudSave with the payload built by
        /// GetDocumentsReceivedDetails. The operation is told apart only by the form state from
        /// Extensions.GetCurrentFormState, and the reply goes to the shared save handler.
        /// </summary>
        private bool GoCrudDelete()
        {
            IsLoading = true;
            _MastersSrvClient.SaveDocumentReceivedDetailsCompleted += new System.EventHandler<BelmeRa.MastersRef.SaveDocumentReceivedDetailsCompletedEventArgs>(_MastersSrvClient_SaveDocumentReceivedDetailsCompleted);

            _MastersSrvClient.SaveDocumentReceivedDetailsAsync(GetDocumentsReceivedDetails(), Extensions.GetCurrentFormState(crudDocumentsReceived), null);
            return true;
        }

        /// <summary>
        /// Save callback. It attaches the save handler for this request only and sends the
        /// assembled payload with the current form state. The handler clears the loading state when
        /// the reply arrives.
        /// </summary>
        private bool GoCrudSave()
        {
            IsLoading = true;
            _MastersSrvClient.SaveDocumentReceivedDetailsCompleted += new System.EventHandler<BelmeRa.MastersRef.SaveDocumentReceivedDetailsCompletedEventArgs>(_MastersSrvClient_SaveDocumentReceivedDetailsCompleted);

            _MastersSrvClient.SaveDocumentReceivedDetailsAsync(GetDocumentsReceivedDetails(), Extensions.GetCurrentFormState(crudDocumentsReceived), null);
            return true;
        }

        /// <summary>
        /// Cancel callback. It rolls back the edit, unlocks the search inputs and disables the form
        /// and every recorded tab. Ticked passport, driving licence and voter ID tabs have
        /// same-as-BO unticked and get the rolled-back record back as their data. Other ticked tabs
        /// get it as their DataContext. Finally all checkboxes are unticked and locked.
        /// </summary>
        private bool GoCrudCancel()
        {
            _DocumentsReceived.CancelEdit();
            cTxtBoSearch.IsEnabled = true;
            cRbBOIDFull.IsEnabled = true;
            cRbBOID.IsEnabled = true;
            SetControlEnableDisable(false, this);
            var values = keyValueTemp.ToList();
            values.ForEach(panel =>
            {
                SetControlEnableDisable(false, panel.Key);
                if (!panel.Value)
                    return;

                switch (panel.Key.Name)
                {
                    case "tabPassport":
                        if (tabPassport.chkSameAsBO.IsChecked.GetValueOrDefault())
                            tabPassport.chkSameAsBO.IsChecked = false;
                        tabPassport._Data = _DocumentsReceived;
                        break;
                    case "tabDrivingLicence":
                        if (tabDrivingLicence.ChkSameAsBO.IsChecked.GetValueOrDefault())
                            tabDrivingLicence.ChkSameAsBO.IsChecked = false;
                        tabDrivingLicence._Data = _DocumentsReceived;
                        break;
                    case "tabVoterID":
                        if (tabVoterID.chkSameAsBO.IsChecked.GetValueOrDefault())
                            tabVoterID.chkSameAsBO.IsChecked = false;
                        tabVoterID._Data = _DocumentsReceived;
                        break;
                    default:
                        panel.Key.DataContext = _DocumentsReceived;
                        break;
                }
            });
            tabHost.FindAllChildren<CheckEdit>(null).ForEach(chkChild =>
            {
                chkChild.IsChecked = false;
            });
            SetSignerTab(false);
            return true;
        }

        /// <summary>
        /// Validation callback for the CRUD control, answered by this control's IsValid.
        /// </summary>
        private bool GoCrudValidate()
        {
            return this.IsValid();
        }


        #endregion

        #region IBaseControl Members
        /// <summary>
        /// This screen supplies no back-stage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No export parameters are supplied for this screen.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Tears the screen down. It aborts both service clients, detaches the details, radio,
        /// search and grid handlers, and drops the cached state. Each tab is cleared before its
        /// reference is nulled. The control is not usable afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
                _MastersSrvClient.Abort();

            if (_HelpersSrvClient != null)
                _HelpersSrvClient.Abort();

            _MastersSrvClient.GetDocumentReceivedDetailsCompleted -= new System.EventHandler<BelmeRa.MastersRef.GetDocumentReceivedDetailsCompletedEventArgs>(_MastersSrvClient_GetDocumentReceivedDetailsCompleted);

            this.cRbBOIDFull.Click -= new System.Windows.RoutedEventHandler(this.BooleanCheckChanged);

            this.cRbBOID.Click -= new System.Windows.RoutedEventHandler(this.BooleanCheckChanged);

            this.cTxtBoSearch.SearchClicked -= new System.EventHandler<SimpleSearchEditArgs>(this.cTxtBoSearch_SearchClicked);

            this.cTxtBoSearch.LostFocus -= new System.Windows.RoutedEventHandler(this.cTxtBoSearch_LostFocus);

            this.cTxtBoSearch.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.cTxtBoSearch_Validate);

            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;

            _rButtonName = null;
            controlName = null;
            clientList = null;
            lastBOIDQueried = null;
            _listContainer = null;
            keyValueTemp = null;
            this._DocumentsReceived = null;

            tabHost = null;
            cRbBOIDFull = null;
            cRbBOID = null;
            cTxtBoSearch = null;
            cTxtRemarks = null;

            tabPanCard.Clear();
            tabPassport.Clear();
            tabDrivingLicence.Clear();
            tabVoterID.Clear();
            tabMapinCard.Clear();
            tabSignature.Clear();

            tabPanCard = null;
            tabPassport = null;
            tabDrivingLicence = null;
            tabVoterID = null;
            tabMapinCard = null;
            tabSignature = null;
        }

        /// <summary>
        /// Fixed caption for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Documents Received";
        }

        /// <summary>
        /// Exposes the CRUD toolbar whose callbacks IntializeCRUD wires up.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return crudDocumentsReceived;
        }

        /// <summary>
        /// Sets intial values to parent crud control
        /// </summary>
        public void IntializeCRUD()
        {
            // These assignments must run before the toolbar is used, as every CRUD action goes
            // through one of these callbacks.
            crudDocumentsReceived.AddFunc = GoCrudAdd;
            crudDocumentsReceived.SaveFunc = GoCrudSave;
            crudDocumentsReceived.EditFunc = GoCrudEdit;
            crudDocumentsReceived.CancelFunc = GoCrudCancel;
            crudDocumentsReceived.DeleteFunc = GoCrudDelete;
            crudDocumentsReceived.ValidateFunc = GoCrudValidate;
        }
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// The search editor gets focus first, since a client must be chosen before anything else
        /// on the screen can be used.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return cTxtBoSearch;
            }
        }

        #endregion
    }
}
