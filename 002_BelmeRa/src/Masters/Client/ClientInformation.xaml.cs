/*
 * Looks up one depository client from the text in txtBOID and fills a set of tabbed child controls
 * with that client's header data and related records. The entry is read according to the mode
 * chosen with the radio buttons. TxtBOID_Validate resolves it either through the service's
 * GetClientCode call or, once the full client list has been fetched, against that local list.
 * Several matches open the shared search panel, and the row picked there comes back through
 * SearchPane_RowSearchedClicked. A single resolved client triggers GetClientInfo, which resets the
 * tab caches and fills the header; each listed tab then fetches its own records through
 * GetClientInfoType the first time it is selected. Each asynchronous call attaches its completion
 * handler just before the call, the handler detaches itself first, and IsLoading is raised while a
 * call is pending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.MastersRef;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Reports;
using DevExpress.Xpf.Ribbon;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Client information screen: finds a client by BOID, client code or PAN and shows
    /// the client details and the related records in tabs.
    /// </summary>

    public partial class ClientInformation : BaseControl
    {
        #region Variable Declatrations
        /// <summary>
        /// Service proxy shared by every lookup on this screen. Completion handlers are attached to
        /// its events per call and remove themselves when the reply arrives. Dispose aborts the
        /// proxy and sets it to null.
        /// </summary>
        private MastersSrvClient mClient;
        /// <summary>
        /// Tab type last requested by Populate. mClient_GetClientInfoTypeCompleted switches on this
        /// field, not on anything in the reply, to decide which tab a reply fills.
        /// </summary>
        private ClientInfoType mClientInfoType;
        /// <summary>
        /// Fee codes and closure records from the last GetClientInfo reply. Both are passed to
        /// clientDetailUC.FillData, and the closure list also backs the CLOSURE search in
        /// BoClosure_DefaultButtonClick.
        /// </summary>
        List<FeesMainCodeSC> lstFeesMainCodeSC;
        List<TranClosureSC> lstTranClosureSC;
        /// <summary>
        /// Matches returned by the server lookup in Master_GetClientCodeCompleted. It stays
        /// non-null only when several matches came back and the search panel was opened, which lets
        /// SearchPane_RowSearchedClicked go on to load the row picked there. On a single match it
        /// is set back to null.
        /// </summary>
        List<ClientDetailsSC> lcClientList;
        /// <summary>
        /// Result of filtering lcClientListOrg in TxtBOID_Validate; its count decides between an
        /// error, the search panel and a direct load.
        /// </summary>
        List<ClientDetailsSC> lcClient;
        /// <summary>
        /// Full client list, fetched once by TxtBOID_SearchClicked. While it is null,
        /// TxtBOID_Validate resolves entries through the service; once it is filled, entries are
        /// matched locally against it.
        /// </summary>
        List<ClientDetailsSC> lcClientListOrg;
        /// <summary>
        /// Radio button that raised the latest BooleanCheckChanged call.
        /// </summary>
        RadioButton rdBtn;
        /// <summary>
        /// Firm number of the chosen client. It is sent with every GetClientInfoType request and
        /// handed to the holding, DIS, transaction and client detail controls.
        /// </summary>
        int NCNFIRMNUMBER;
        /// <summary>
        /// Per-tab record lists. Besides holding the data, a non-null list tells Populate that its
        /// tab is already loaded for the current client. ResetGrids sets them back to null, so the
        /// next selection of a tab fetches its records again.
        /// </summary>
        List<vwRptClHoldingReportSC> lstvwRptClHoldingReportSC;
        List<vwRptTranAllSC> lstvwRptTranAllSC;
        List<vwRptGlobBillLedgerSC> lstvwRptGlobBillLedgerSC;
        List<IssueInstructionBookSC> lstissueInst;
        List<FeeChargesDetSC> lsstfeesDetails;
        List<BOPOAHolderSC> lstPOAHolder;

        List<DematSetupSC> lstDematSetupSC;
        List<DematSetupDetSC> lstDematSetupDetSC;
        List<DematRejectDetSC> lstDematRejectDetSC;
        List<PledgeMainSC> lstPledgeMainSC;
        List<PledgeDetSC> lstPledgeDetSC;
        List<UnPledgeDetSC> lstUnPledgeDetSC;
        List<ExtPledgeMainSC> lstExtPledgeMainSC;
        List<ExtPledgeDetSC> lstExtPledgeDetSC;
        List<ExtUnPledgeSC> lstExtUnPledgeDetSC;
        List<ClFreezeSC> lstClFreezeSC;
        List<ClUnFreezeSC> lstClUnFreezeSC;
        List<UCCClientInfoSC> lstUCCClientInfoSC;
        List<BenificiaryBuyerLogSC> lstBenificiaryBuyerLogSC;
        List<DPU9LogSC> lstDPU9LogSC;
        /// <summary>
        /// Set to 1 when TxtBOID_Validate takes the short-form BOID branch.
        /// </summary>
        int sgetClientCode = 0;
        /// <summary>
        /// Company record for NCNFIRMNUMBER, looked up with Single whenever a client is chosen. Its
        /// settings are sent with GetClientInfo, and Populate reads its company name for the
        /// transaction tab.
        /// </summary>
        CompanySC company;
        /// <summary>
        /// Search mode set by the radio buttons: "BOID", "CDPIIN" or "CLIENTCODE". It selects the
        /// branch of TxtBOID_Validate, is sent as the lookup kind to GetClientCode, and picks the
        /// label used in the not-found messages.
        /// </summary>
        string CBOIDOMD = string.Empty;
        /// <summary>
        /// Last BOID accepted or resolved. TxtBOID_Validate compares new entries against it to skip
        /// reloading an unchanged BOID, and Populate sends it as the client key for tab requests.
        /// </summary>
        string lastValidBOID = string.Empty;
        /// <summary>
        /// Last BOID taken from a search row or from a BOID-mode entry. In CDPIIN and CLIENTCODE
        /// mode, an entry equal to it whose trimmed length is 16 is treated as already resolved and
        /// is not searched again.
        /// </summary>
        string lastValidclientCode = string.Empty;

        #endregion
        #region Properties

        /// <summary>
        /// Client header data, kept as the control's DataContext so that bindings in the markup
        /// show it. The getter gives null whenever DataContext holds anything other than a
        /// ClientInformationSC.
        /// </summary>
        public ClientInformationSC CurrClientInformation
        {
            set
            {
                this.DataContext = value;
            }
            get
            {
                return this.DataContext as ClientInformationSC;
            }
        }

        #endregion
        #region Contructors
        /// <summary>
        /// Builds the screen for free entry: it creates the service proxy, links the child controls
        /// back to this screen, hooks the search panel, and shows or hides groups in the child
        /// controls by the current company.
        /// </summary>
        public ClientInformation()
        {
            InitializeComponent();
            // Returns before the service proxy is created, so the designer makes no service calls.
            if (this.IsInDesignTool())
                return;
            mClient = ServiceFactory.GetMastersSrvClient();
            lcClientListOrg = null;

            // Child controls receive this screen as their CurrentParent.
            clientDetailUC.CurrentParent = this;
            holdingDetailUC.CurrentParent = this;
            transactionDetailUC.CurrentParent = this;
            finStatementUC.CurrentParent = this;
            // Rows picked in the shared search panel arrive here, whether the panel was opened by
            // a local filter, a server lookup or the search button.
            SearchPanel.RowSearchedClicked += SearchPane_RowSearchedClicked;
            // The groups in this list are made visible only when the current company's NDPID is
            // 33300; for any other company the else branch sets its own list.
            if (Company.Current.NDPID == 33300)
            {
                clientDetailUC.gDPID.Visibility = Visibility.Visible;
                clientDetailUC.gCDPSTATUSMESSAGE.Visibility = Visibility.Visible;
                stHolderUC.grpMFReqDet.Visibility = Visibility.Visible;
                stHolderUC.grpOldCurrentHolderLtr.Visibility = Visibility.Visible;
                stHolderUC.grp2NewCurrentHolderLtr.Visibility = Visibility.Visible;
                stHolderUC.grpeDivHold.Visibility = Visibility.Visible;
                stHolderUC.grpePayDirec.Visibility = Visibility.Visible;
                stHolderUC.grpDevForward.Visibility = Visibility.Visible;
                ffhMaster.grpCDSLMatter.Visibility = Visibility.Visible;
                ffhMaster.grpFFHFilling.Visibility = Visibility.Visible;
                ffhMaster.grpCDSLMatter.Visibility = Visibility.Visible;
                ffhMaster.grpFFHFillingDuringLife.Visibility = Visibility.Visible;
                ffhMaster.grpFFHRevoke.Visibility = Visibility.Visible;
                ffhMaster.grpDetailExecuter.Visibility = Visibility.Visible;
                ssHolderUC.grpWithoutDiv.Visibility = Visibility.Visible;
                ssHolderUC.grpWithDiv.Visibility = Visibility.Visible;
                ssHolderUC.grppaydirectives.Visibility = Visibility.Visible;
                ssHolderUC.grplistAndykept.Visibility = Visibility.Visible;
                ssHolderUC.grpNomineFrom.Visibility=Visibility.Visible;
                ssHolderUC.gridDiv.Visibility=Visibility.Visible;
                enHolderUC.grpNRI.Visibility=Visibility.Visible;
                enHolderUC.grpPersonal.Visibility=Visibility.Visible;
                enHolderUC.grpOwn.Visibility=Visibility.Visible;
                enHolderUC.grpDiscretion.Visibility=Visibility.Visible;
                enHolderUC.grpAuthority.Visibility=Visibility.Visible;
                enHolderUC.grpImport.Visibility=Visibility.Visible;
                tholderUC.grpbasicdtls.Visibility=Visibility.Visible;
                tholderUC.grpBasicDtlStat.Visibility=Visibility.Visible;
                tholderUC.grpAccMarkStat.Visibility=Visibility.Visible;
            }
            else
            {
                clientDetailUC.gDPID.Visibility = Visibility.Collapsed;
                clientDetailUC.gCDPSTATUSMESSAGE.Visibility = Visibility.Collapsed;
                stHolderUC.grpMFReqDet.Visibility = Visibility.Collapsed;
                stHolderUC.grpOldCurrentHolderLtr.Visibility = Visibility.Collapsed;
                stHolderUC.grp2NewCurrentHolderLtr.Visibility = Visibility.Collapsed;
                stHolderUC.grpeDivHold.Visibility = Visibility.Collapsed;
                stHolderUC.grpePayDirec.Visibility = Visibility.Collapsed;
                stHolderUC.grpDevForward.Visibility = Visibility.Collapsed;
                ssHolderUC.grpWithoutDiv.Visibility = Visibility.Collapsed;
                ssHolderUC.grpWithDiv.Visibility = Visibility.Collapsed;
                ssHolderUC.grppaydirectives.Visibility = Visibility.Collapsed;
                ssHolderUC.grplistAndykept.Visibility = Visibility.Collapsed;
                ssHolderUC.grpNomineFrom.Visibility = Visibility.Collapsed;
                ssHolderUC.gridDiv.Visibility = Visibility.Collapsed;
                enHolderUC.grpNRI.Visibility = Visibility.Collapsed;
                enHolderUC.grpPersonal.Visibility = Visibility.Collapsed;
                enHolderUC.grpOwn.Visibility = Visibility.Collapsed;
                enHolderUC.grpDiscretion.Visibility = Visibility.Collapsed;
                enHolderUC.grpAuthority.Visibility = Visibility.Collapsed;
                enHolderUC.grpImport.Visibility = Visibility.Collapsed;
                tholderUC.grpbasicdtls.Visibility = Visibility.Collapsed;
                tholderUC.grpBasicDtlStat.Visibility = Visibility.Collapsed;
                tholderUC.grpAccMarkStat.Visibility = Visibility.Visible;
            }
            
            
        }

        /// <summary>
        /// Opens the screen for a BOID given by the caller. The entry box and the three mode
        /// buttons are disabled so the client cannot be changed. The BOID is resolved at once
        /// through the same GetClientCode path that a typed entry uses.
        /// </summary>
        public ClientInformation(string vBOID)
        {
            InitializeComponent();
            mClient = ServiceFactory.GetMastersSrvClient();
            lcClientListOrg = null;

            txtBOID.IsEnabled = false;
            rbBOID.IsEnabled = false;
            rbClientCode.IsEnabled = false;
            rbCDPIIN.IsEnabled = false;

            txtBOID.Text = vBOID;
            clientDetailUC.txtBOID.IsEnabled = false;

            // Master_GetClientCodeCompleted detaches this handler when the reply arrives, and on a
            // single match goes on to request GetClientInfo.
            mClient.GetClientCodeCompleted += Master_GetClientCodeCompleted;
            mClient.GetClientCodeAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                vBOID, CBOIDOMD, null);

            this.IsLoading = true;
        }
        #endregion

        #region Event Handlers

        #region Controls Event Handlers
        /// <summary>
        /// Default-button handler for the search edits; only the CLOSURE kind acts. It lists
        /// lstTranClosureSC from the last GetClientInfo reply in the search panel under the
        /// identity "dis". SearchPane_RowSearchedClicked acts only on "connClient", so picking a
        /// row from this list starts no load on this screen.
        /// </summary>
        private void BoClosure_DefaultButtonClick(object sender, SearchEditArgs e)
        {
            switch (e.SearchEditType)
            {
                case SearchEditType.AGENT:
                    break;
                case SearchEditType.CLOSURE:
                    SearchPanel.Initialize(lstTranClosureSC, "dis");
                    SearchPanel.ShowSearchPanel();
                    break;
                case SearchEditType.SUBBROKER:
                    break;
                case SearchEditType.SUBBROKERCATEGORY:
                    break;
            }
        }

        /// <summary>
        /// Clears every per-tab list and grid, the summaries, the date boxes and the statement text
        /// boxes. It also replaces both the header and the DataContext with empty
        /// ClientInformationSC objects. Because the lists return to null, Populate treats every tab
        /// as not loaded and fetches it again. It runs when the mode changes, when the entry is
        /// cleared or rejected, and at the start of each GetClientInfo reply.
        /// </summary>
        private void ResetGrids()
        {
            // The BOID shown inside the client detail control is cleared first, before the tab
            // data.
            clientDetailUC.Boid.BOID = null;
            lstvwRptClHoldingReportSC = null;
            holdingDetailUC.gridControl.ItemsSource = lstvwRptClHoldingReportSC;
            holdingDetailUC.dteHoldingDate.Text = null;
            holdingDetailUC.dteMarketDate.Text = null;
            holdingDetailUC.txtHeader.Text = "Holding Details";
            holdingDetailUC.txtHeader.Foreground = Brushes.Black;
            lstFeesMainCodeSC = null;
            lstTranClosureSC = null;
            lstvwRptTranAllSC = null;
            transactionDetailUC.DgvConTran.ItemsSource = lstvwRptTranAllSC;
            transactionDetailUC.dtFromDate.Text = null;
            transactionDetailUC.dtToDate.Text = null;
            
            // Totals are cleared along with the rows, so no figures from the previous client
            // remain in the footers.
            transactionDetailUC.DgvConTran.TotalSummary.Clear();
            lstvwRptGlobBillLedgerSC = null;
            finStatementUC.grConFinancialSt.ItemsSource = null;
            finStatementUC.grConFinancialSt.TotalSummary.Clear();
            finStatementUC.txtPromptRec.Text = null;
            finStatementUC.txtFCFT.Text = null;
            finStatementUC.txtFCFG.Text = null;
            finStatementUC.txtCDebit.Text = null;
            finStatementUC.txtCcredit.Text = null;
            lstissueInst = null;
            disInfoUC.grd_SlipDetails.ItemsSource = lstissueInst;
            lsstfeesDetails = null;
            feesDetailUC.dgvFeesDet.ItemsSource = lsstfeesDetails;
            lstPOAHolder = null;
            POAHolderUC.grdPOADetail.ItemsSource = lstPOAHolder;
            lstUCCClientInfoSC = null;
            ucHolderUC.grdUCCDetail.ItemsSource = lstUCCClientInfoSC;
            lstDematSetupSC = null;
            lstDematSetupDetSC = null;
            lstDematRejectDetSC = null;
            dematDetailUC.grdcheck.ItemsSource = null;
            dematDetailUC.grdreject.ItemsSource = null;
            dematDetailUC.grdlogged.ItemsSource = null;
            lstPledgeDetSC = null;
            lstUnPledgeDetSC = null;
            pledgeDetailUC.grdcheckPledge.ItemsSource = null;
            pledgeDetailUC.grdcheckunPledge.ItemsSource = null;
            pledgeDetailUC.grdlogged.ItemsSource = null;
            lstExtPledgeMainSC = null;
            lstExtPledgeDetSC = null;
            lstExtUnPledgeDetSC = null;
            extpledgeDetailUC.grdcheckPledge.ItemsSource = null;
            extpledgeDetailUC.grdcheckunPledge.ItemsSource = null;
            extpledgeDetailUC.grdloggedPledge.ItemsSource = null;
            lstClFreezeSC = null;
            lstClUnFreezeSC = null;
            clFreezeUC.dgvFreeze.ItemsSource = lstClFreezeSC;
            clFreezeUC.dgvUnFreeze.ItemsSource = lstClUnFreezeSC;
            lstBenificiaryBuyerLogSC = null;
            lstDPU9LogSC = null;
            obiocUC.dgBenificiaryBuyer.ItemsSource = lstBenificiaryBuyerLogSC;
            obiocUC.dgDPU9.ItemsSource = lstDPU9LogSC;
            

            // The DataContext and the group header get separate empty objects, so header bindings
            // show blanks rather than the last client.
            CurrClientInformation = new ClientInformationSC();
            grpClientInfo.Header = new ClientInformationSC();
        }

        /// <summary>
        /// A tab change in the backstage runs Populate, which loads the newly selected tab if it is
        /// not loaded yet.
        /// </summary>
        private void bckStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            Populate();
        }

        /// <summary>
        /// Loads the selected tab's records the first time the tab is viewed for the current
        /// client. Nothing happens unless the tab has content, a client header exists and txtBOID
        /// holds text.
        /// </summary>
        private void Populate()
        {
            bool alreadyAvailable = false;

            // The selected tab is read as a MyTabItem to reach its TabContent, whose name
            // identifies the tab.
            MyTabItem currentTab = bckStage.SelectedTab as MyTabItem;
            if (currentTab.TabContent != null)
            {
                if (CurrClientInformation != null && !String.IsNullOrWhiteSpace(txtBOID.Text))
                {
                    // The tab key is the content element's name without "Tab"; for example,
                    // "pledgeTab" gives "pledge". Only the twelve names listed below go on to load
                    // records, and any other tab returns here.
                    string currentTabName = currentTab.TabContent.Name.Replace("Tab", "");

                    if (currentTabName != "dis" && currentTabName != "transaction" && currentTabName != "helding" &&
                        currentTabName != "financialstst" &&
                        currentTabName != "feesDetails" && currentTabName != "POAHolder" &&
                        currentTabName != "ucc" && currentTabName != "demat" && currentTabName != "pledge" &&
                        currentTabName != "extpledge" && currentTabName != "freeze" && currentTabName != "OBIOC")
                        return;

                   
                    // The name is parsed without regard to case, so each listed name must match a
                    // ClientInfoType member apart from case. The parsed value is kept in the field
                    // that the completion handler reads later.
                    mClientInfoType = (ClientInfoType)Enum.Parse(typeof(ClientInfoType), currentTabName, true);

                    // Each case only checks whether its tab already holds data. A non-null list
                    // counts as loaded even when it is empty. Tabs that keep several lists check
                    // just one of them.
                    switch (mClientInfoType)
                    {
                        case ClientInfoType.helding:
                            if (lstvwRptClHoldingReportSC != null) 
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.transaction:
                            // The transaction control's BOID, firm number and company name are
                            // refreshed on every visit, cached or not. The company field must
                            // already have been set by a client selection.
                            transactionDetailUC.BOID = txtBOID.Text;
                            transactionDetailUC.TranFirmnumber = NCNFIRMNUMBER;
                            transactionDetailUC.Trancompanynm = company.CCOMPANYNAME;
                            if (lstvwRptTranAllSC != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.financialstst:
                            if (lstvwRptGlobBillLedgerSC != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.dis:
                            if (lstissueInst != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.feesDetails:
                            if (lsstfeesDetails != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.POAHolder:
                            if (lstPOAHolder != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.demat:
                            if (lstDematSetupSC != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.pledge:
                            if (lstPledgeDetSC != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.extpledge:
                            if (lstExtPledgeMainSC != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.freeze:
                            if (lstClFreezeSC != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.OBIOC:
                            if (lstBenificiaryBuyerLogSC != null)
                                alreadyAvailable = true;
                            break;
                        case ClientInfoType.ucc:
                            if (lstUCCClientInfoSC != null)
                                alreadyAvailable = true;
                            break;
                       
                    }
                     // The request is keyed by lastValidBOID and NCNFIRMNUMBER. The transaction
                     // range is sent as the first ten characters of the default string form of
                     // DSTARTTRANDATE and DENDTRANDATE, and the company year as DSTARTDATE and
                     // DENDDATE via GetString. The hold and market dates are formatted with
                     // two-digit day and month, then a four-digit year, separated by slashes.
                     if (!alreadyAvailable)
                     {
                        // A header with no CDPINTERNALREFERENCENO counts as no client loaded. In
                        // that case the not-found message names the current mode and repeats the
                        // entered text instead of calling the service.
                        if (CurrClientInformation.CDPINTERNALREFERENCENO != null)
                        {
                            mClient.GetClientInfoTypeCompleted += mClient_GetClientInfoTypeCompleted;
                            mClient.GetClientInfoTypeAsync(mClientInfoType, NCNFIRMNUMBER,
                                lastValidBOID, Company.Current.CFINANCIALYEAR,
                                CurrClientInformation.DSTARTTRANDATE.ToString().Substring(0, 10),
                                CurrClientInformation.DENDTRANDATE.ToString().Substring(0, 10),
                                Company.Current.DSTARTDATE.GetString(),
                                Company.Current.DENDDATE.GetString(),
                                CurrClientInformation.DLASTHOLDDATE.Value.ToString("dd/MM/yyyy"),
                                CurrClientInformation.DLASTMARKDATE.Value.ToString("dd/MM/yyyy"),
                                null);
                            // IsLoading stays raised until mClient_GetClientInfoTypeCompleted
                            // clears it.
                            this.IsLoading = true;
                        }
                        else
                        {
                            ShowInformation(messageException.Message14 +
                                            (CBOIDOMD == "CDPIIN" ? "CDPIIN: " : CBOIDOMD == "CLIENTCODE" ? "CLIENTCODE: " : " BOID: ") +
                                            txtBOID.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the shared search panel over the given clients under the identity "connClient", so
        /// the picked row is handled by SearchPane_RowSearchedClicked. Focus moves into the panel's
        /// grid so the user can pick with the keyboard.
        /// </summary>
        private void LoadSearch(IList clientList)
        {
            SearchPanel.Initialize(clientList, "connClient");
            SearchPanel.ShowSearchPanel();

            SearchPanel.GridControl.Focus();
        }

        /// <summary>
        /// Switches the search mode. Dispose detaches this handler from both Checked and Unchecked
        /// on all three buttons, so one switch runs it twice. The call for the button being
        /// unchecked only clears the entry and the grids; the call for the newly checked button
        /// then sets the mode and the mask.
        /// </summary>
        private void BooleanCheckChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // The mode falls back to "BOID" before anything else; that value remains if the sender
            // has no name or the entry box does not exist yet.
            CBOIDOMD = "BOID";
            rdBtn = (RadioButton)sender;

            if (!string.IsNullOrWhiteSpace(rdBtn.Name) && txtBOID != null)
            {
                // Validate is detached while the text is cleared, so that clearing does not run a
                // validation pass under the old mode. It is attached again right after ResetGrids.
                txtBOID.Validate -= TxtBOID_Validate;
                lastValidBOID = string.Empty;
                txtBOID.Text = string.Empty;
                ResetGrids();
                txtBOID.Validate += TxtBOID_Validate;
                // Only the newly checked button sets the mode. BOID mode uses the Regular mask
                // type, while CDPIIN and CLIENTCODE use the same mask string as a Simple mask.
                if (rdBtn.IsChecked.Value)
                {
                    string sender1 = rdBtn.Name;
                    if (sender1 == "rbBOID")
                    {
                        CBOIDOMD = "BOID";
                        txtBOID.MaskType = MaskType.Regular;
                        txtBOID.Mask = "cdppioneer iterate {1}0-NL:0(0)-L{0;8};";
                    }
                    else if (sender1 == "rbCDPIIN")
                    {
                        CBOIDOMD = "CDPIIN";
                        txtBOID.Mask = "cdppioneer iterate {1}0-NL:0(0)-L{0;8};";
                        txtBOID.MaskType = MaskType.Simple;
                    }
                    else if (sender1 == "rbClientCode")
                    {
                        txtBOID.Mask = "cdppioneer iterate {1}0-NL:0(0)-L{0;8};";
                        txtBOID.MaskType = MaskType.Simple;
                        CBOIDOMD = "CLIENTCODE";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the client master form in view mode for the BOID in txtBOID and the firm in
        /// NCNFIRMNUMBER, through the main MDI window's menu view model. Nothing happens when the
        /// box is empty.
        /// </summary>
        private void BtnMasterDetails_Click(object sender, EventArgs e)
        {
            if(!string.IsNullOrWhiteSpace(txtBOID.Text))
            {
                var lclsClientBase = new ClientBase(txtBOID.Text,NCNFIRMNUMBER,WindowType.View);

                ((MainMDI)MDI).MenuViewModel.GenerateForm(lclsClientBase, "");
            }
        }

        /// <summary>
        /// Loads the client picked in the search panel. Only the "connClient" identity is handled;
        /// it is used by LoadSearch and by the several-match branches of validation and of the
        /// server lookup.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            switch ((string)e.Identity)
            {
                case "connClient":
                    var lclsClientInfoSelected = (ClientDetailsSC)e.GridSelectedItem;
                    // Both remembered values take the picked BOID. Validation then treats a later
                    // lost-focus on the same text as unchanged, and in CDPIIN and CLIENTCODE mode
                    // a 16-character BOID as already resolved.
                    txtBOID.Text = lclsClientInfoSelected.CCLIENTBOID;
                    lastValidclientCode = lclsClientInfoSelected.CCLIENTBOID;
                    lastValidBOID = txtBOID.Text;
                    NCNFIRMNUMBER = lclsClientInfoSelected.NFIRMNUMBER;

                    // Single needs exactly one company with this firm number in Data.Companies.
                    company = Data.Companies.Single(r => r.NFIRMNUMBER == NCNFIRMNUMBER);

                    // The load goes ahead only when a client list exists: lcClientList after a
                    // several-match server lookup, or lcClientListOrg once the full list has been
                    // fetched. Both branches make the same call.
                    if (lcClientList != null)
                    {
                        mClient.GetClientInfoCompleted += lcClient_GetClientInfoCompleted;
                        mClient.GetClientInfoAsync(lclsClientInfoSelected.NFIRMNUMBER,
                            txtBOID.Text, Company.Current.CFINANCIALYEAR, Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"),
                            Company.Current.DENDDATE.ToString("dd/MM/yyyy"), this.company.CSHOWLDLEDGERBALANCE, this.company.CGETFACEVALUE,
                            DefaultValue.CurrentUser, null);
                        this.IsLoading = true;
                    }
                    else if (lcClientListOrg != null)
                    {
                        mClient.GetClientInfoCompleted += lcClient_GetClientInfoCompleted;
                        mClient.GetClientInfoAsync(lclsClientInfoSelected.NFIRMNUMBER,
                            txtBOID.Text, Company.Current.CFINANCIALYEAR, Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"),
                            Company.Current.DENDDATE.ToString("dd/MM/yyyy"), this.company.CSHOWLDLEDGERBALANCE, this.company.CGETFACEVALUE,
                            DefaultValue.CurrentUser, null);
                        this.IsLoading = true;

                    }
                    break;
            }

        }

        /// <summary>
        /// The first click fetches all client details, passing firm number 0 in multi-DP mode and
        /// the current firm otherwise; the completion handler then shows them. Later clicks reuse
        /// lcClientListOrg without a service call.
        /// </summary>
        private void TxtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (lcClientListOrg == null)
            {
                mClient.GetAllClientDetCompleted += lcClientList_GetAllClientDetCompleted;
                mClient.GetAllClientDetAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, "");
                this.IsLoading = true;
            }
            else
            {
                LoadSearch(lcClientListOrg);
            }
        }

        /// <summary>
        /// Resolves the entry into one client according to CBOIDOMD. Clearing the box while typing
        /// resets the screen, and real lookups run only on LostFocus. While lcClientListOrg is null
        /// the lookup goes to the server; otherwise it is done locally. No local match rejects the
        /// entry through e.ErrorContent, and several matches open the search panel. Exactly one
        /// match sets lastValidBOID, NCNFIRMNUMBER and company, and requests GetClientInfo.
        /// </summary>
        private void TxtBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // An emptied box resets the screen and forgets both remembered values, so the next
                // entry is always looked up again.
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {

                    lastValidclientCode = "";
                    lastValidBOID = "";
                    
                    ResetGrids();
                    txtBOID.Focus();
                    return;
                }
            }

            if (CBOIDOMD == "BOID")
            {
                #region Btn Check for BOID

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        CompanySC objCompanySC = null;
                        // The same BOID that is already loaded triggers no reload.
                        if (Convert.ToString(e.Value) == lastValidBOID)
                        {
                            return;
                        }
                        lastValidBOID = "";
                        lstvwRptClHoldingReportSC = null;
                        lastValidBOID = Convert.ToString(e.Value);
                        // lastValidclientCode follows the BOID in this mode as well.
                        lastValidclientCode = lastValidBOID;
                        

                        // When the box already shows this value, a value the editor has already
                        // marked invalid stays rejected and no lookup runs.
                        if (txtBOID.Text == lastValidBOID)
                        {
                            if (!e.IsValid)
                                return;
                            e.IsValid = true;
                        }

                        // A value that is only whitespace after conversion is accepted without a
                        // lookup.
                        if (string.IsNullOrWhiteSpace(lastValidBOID))
                        {
                            lstvwRptClHoldingReportSC = null;
                            e.IsValid = true;
                            return;
                        }

                        if (lstvwRptClHoldingReportSC == null)
                        {
                            // No local list yet: the text goes to the server as is. The reply
                            // handler either opens the search panel or loads the single match.
                            if (lcClientListOrg == null)
                            {
                                lcClientList = null;
                                mClient.GetClientCodeCompleted += Master_GetClientCodeCompleted;
                                mClient.GetClientCodeAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                                    lastValidBOID, CBOIDOMD, null);
                                this.IsLoading = true;
                            }
                            else
                            {
                                //for short form 
                                if (lastValidBOID.Trim().Length < 8 && Company.IsMultiDP &&
                                    !string.IsNullOrWhiteSpace(lastValidBOID))
                                {
                                    // Short form in multi-DP mode: the entry is padded with
                                    // leading zeros to eight characters and compared with each
                                    // BOID, right-padded to 16, from index 8 on, which is its last
                                    // eight characters. For example, "4521" becomes "00004521" and
                                    // matches every BOID ending in 00004521. The comparison is
                                    // ordinal, so case matters.
                                    lastValidBOID = lastValidBOID.PadLeft(8, '0');
                                    lcClient = lcClientListOrg.Where(r => string.Compare(r.CCLIENTBOID.PadRight(16, ' ').Substring(8), lastValidBOID,System.StringComparison.Ordinal) == 0).ToList();
                                    sgetClientCode = 1;
                                    // No BOID ends with those characters: the entry is rejected
                                    // with Message52, lcClient is reset to the full list and focus
                                    // returns to the box.
                                    if (lcClient.Count == 0)
                                    {
                                        lcClient = lcClientListOrg.ToList();
                                        e.ErrorContent = messageException.Message52 + lastValidBOID;
                                        ResetGrids();
                                        e.IsValid = false;
                                        txtBOID.Focus();
                                        return;
                                    }
                                    // Several BOIDs end with the same eight characters, so the
                                    // user picks one in the search panel.
                                    if (lcClient.Count > 1)
                                    {
                                        LoadSearch(lcClient);
                                        e.IsValid = true;
                                        return;
                                    }
                                    if (lcClient.Count == 1)
                                    {
                                        // A single match replaces the short form with the full
                                        // BOID and its firm, so the exact comparison below finds
                                        // it.
                                        lastValidBOID = lcClient.First().CCLIENTBOID;
                                        NCNFIRMNUMBER = lcClient.First().NFIRMNUMBER;
                                        e.IsValid = true;
                                    }
                                }
                                // Anything still shorter than 16 characters goes through
                                // AppHelpers.ConvertToBOID before the exact comparison.
                                if (lastValidBOID.Length < 16)
                                {
                                    lastValidBOID = AppHelpers.ConvertToBOID(lastValidBOID);
                                }
                                // Exactly one stored BOID, right-padded to 16 with spaces, must
                                // equal the entry ordinally. Zero matches or more than one reject
                                // the entry with Message52.
                                lcClient = lcClientListOrg.Where(r =>
                                                                 string.Compare(r.CCLIENTBOID.PadRight(16, ' '),lastValidBOID,System.StringComparison.Ordinal) == 0).ToList();
                                if (lcClient.Count != 1)
                                {
                                    e.ErrorContent = messageException.Message52 + lastValidBOID;
                                    ResetGrids();
                                    e.IsValid = false;
                                    return;
                                }
                                // The company is chosen by the digits at BOID indexes 3 to 7 read
                                // as a number. For example, a BOID whose characters at those
                                // positions read "12345" selects the company whose NDPID is 12345.
                                // If no company matches, the entry is rejected.
                                objCompanySC = Data.Companies.FirstOrDefault(r => r.NDPID == Convert.ToInt32(lastValidBOID.Substring(3, 5)));
                                if (objCompanySC == null)
                                {
                                    e.ErrorContent = "Company not found";
                                    ResetGrids();
                                    e.IsValid = false;
                                    return;
                                }
                                e.IsValid = true;                          
                                // The box is rewritten with the full BOID, so a typed short form
                                // is replaced by the BOID that was matched.
                                txtBOID.Text = lastValidBOID;                                
                                NCNFIRMNUMBER = objCompanySC.NFIRMNUMBER;
                                this.company = Data.Companies.Single(r => r.NFIRMNUMBER == NCNFIRMNUMBER);
                                mClient.GetClientInfoCompleted += lcClient_GetClientInfoCompleted;
                                mClient.GetClientInfoAsync(objCompanySC.NFIRMNUMBER, lastValidBOID, Company.Current.CFINANCIALYEAR, Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"),this.company.CSHOWLDLEDGERBALANCE, this.company.CGETFACEVALUE, DefaultValue.CurrentUser, null);
                                this.IsLoading = true;
                            }
                        }
                        else
                        {
                            e.IsValid = true;
                        }
                    }
                }

                #endregion
            }
            // CDPIIN mode matches the entry against each client's CITPANNUMBER, trimmed and
            // compared ordinally.
            if (CBOIDOMD == "CDPIIN")
            {

                #region Btn Check for CDPIIN

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        lastValidBOID = "";
                        lstvwRptClHoldingReportSC = null;
                        lastValidBOID = Convert.ToString(e.Value);

                        // An entry equal to a BOID already taken from a search row, with a trimmed
                        // length of 16, is left as it is with no new lookup.
                        if (txtBOID.Text == lastValidclientCode)
                        {
                            if (lastValidclientCode.Trim().Length == 16)
                            {
                                return;
                            }
                        }

                        if (string.IsNullOrWhiteSpace(lastValidBOID))
                        {
                            lstvwRptClHoldingReportSC = null;
                            e.IsValid = true;
                            return;
                        }

                        if (lstvwRptClHoldingReportSC == null)
                        {
                            if (lcClientListOrg == null)
                            {
                                lcClientList = null;
                                mClient.GetClientCodeCompleted += Master_GetClientCodeCompleted;
                                mClient.GetClientCodeAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                                    lastValidBOID, CBOIDOMD, null);
                                this.IsLoading = true;
                            }
                            else
                            {
                                // A full BOID does not match here, because only CITPANNUMBER is
                                // compared.
                                lcClient = lcClientListOrg.Where(r =>
                                                                     string.Compare(r.CITPANNUMBER.Trim(),lastValidBOID,System.StringComparison.Ordinal) == 0)
                                                              .ToList();
                                // No client has this number: the entry is rejected with Message57
                                // and the screen is reset.
                                if (lcClient.Count == 0)
                                {
                                    e.ErrorContent = messageException.Message57 + lastValidBOID;
                                    ResetGrids();
                                    e.IsValid = false;
                                    return;
                                }
                                // The entry is marked valid before the count is checked. Several
                                // matches then open the search panel with the identity
                                // "connClient", and the load waits for the user's pick.
                                e.IsValid = true; 
                                if (lcClient.Count > 1)
                                {
                                    SearchPanel.Initialize(lcClient, "connClient");
                                    SearchPanel.ShowSearchPanel();
                                    return;
                                }

                                // A single match replaces the entered number with that client's
                                // BOID and loads its details.
                                lastValidBOID = lcClient.ElementAt(0).CCLIENTBOID;
                                NCNFIRMNUMBER = lcClient.ElementAt(0).NFIRMNUMBER;
                                txtBOID.Text = lastValidBOID;
                                this.company = Data.Companies.Single(r => r.NFIRMNUMBER == NCNFIRMNUMBER);
                                mClient.GetClientInfoCompleted += lcClient_GetClientInfoCompleted;
                                mClient.GetClientInfoAsync(NCNFIRMNUMBER, lastValidBOID, Company.Current.CFINANCIALYEAR, Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"), this.company.CSHOWLDLEDGERBALANCE, this.company.CGETFACEVALUE, DefaultValue.CurrentUser, null);
                                IsLoading = true;
                            }
                        }
                        else
                        {
                            e.IsValid = true;
                        }
                    }
                }

                #endregion
            }
            // CLIENTCODE mode works like CDPIIN but matches CIXREVANCODE, trimmed and compared
            // ordinally, and rejects a missing code with Message12.
            if (CBOIDOMD == "CLIENTCODE")
            {

                #region Btn Check for CLIENTCODE

                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        lastValidBOID = "";
                        lstvwRptClHoldingReportSC = null;
                        lastValidBOID = Convert.ToString(e.Value);

                        // As in CDPIIN mode, a 16-character value already taken from a search row
                        // is not searched again.
                        if (txtBOID.Text == lastValidclientCode)
                        {
                            if (lastValidclientCode.Trim().Length == 16)
                            {
                                return;
                            }
                           
                        }
                        if (string.IsNullOrWhiteSpace(lastValidBOID))
                        {
                            lstvwRptClHoldingReportSC = null;
                            e.IsValid = true;
                            return;
                        }

                        if (lstvwRptClHoldingReportSC == null)
                        {
                            if (lcClientListOrg == null)
                            {
                                lcClientList = null;
                                mClient.GetClientCodeCompleted += Master_GetClientCodeCompleted;
                                mClient.GetClientCodeAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                                    lastValidBOID, CBOIDOMD, null);
                                this.IsLoading = true;
                            }
                            else
                            {
                                lcClient = lcClientListOrg.Where(r => string.Compare(r.CIXREVANCODE.Trim(), lastValidBOID, System.StringComparison.Ordinal) == 0).ToList();
                                if (lcClient.Count == 0)
                                {
                                    e.ErrorContent = messageException.Message12 + lastValidBOID;
                                    ResetGrids();
                                    e.IsValid = false;
                                    return;
                                }
                                // Marked valid first; several clients sharing the code are offered
                                // in the search panel.
                                e.IsValid = true;
                                if (lcClient.Count > 1)
                                {
                                    SearchPanel.Initialize(lcClient, "connClient");
                                    SearchPanel.ShowSearchPanel();
                                    return;
                                }
                                // The box shows the resolved BOID afterwards, not the code that
                                // was typed.
                                lastValidBOID = lcClient.ElementAt(0).CCLIENTBOID;
                                txtBOID.Text = lastValidBOID;
                                NCNFIRMNUMBER = lcClient.ElementAt(0).NFIRMNUMBER;
                                this.company = Data.Companies.Single(r => r.NFIRMNUMBER == NCNFIRMNUMBER);
                                mClient.GetClientInfoCompleted += lcClient_GetClientInfoCompleted;
                                mClient.GetClientInfoAsync(NCNFIRMNUMBER, lastValidBOID, Company.Current.CFINANCIALYEAR, Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"), this.company.CSHOWLDLEDGERBALANCE, this.company.CGETFACEVALUE, DefaultValue.CurrentUser, null);
                                this.IsLoading = true;
                            }
                        }
                        else
                        {
                            e.IsValid = true;
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Vertical resizing of the client information group is allowed only while the group is
        /// expanded.
        /// </summary>
        private void GrpClientInfo_Collapsed(object sender, EventArgs e)
        {
            LayoutControl.SetAllowVerticalSizing(grpClientInfo, false);
        }

        private void GrpClientInfo_Expanded(object sender, EventArgs e)
        {
            LayoutControl.SetAllowVerticalSizing(grpClientInfo, true);
        }

        #endregion

        #region Service Events
        /// <summary>
        /// Reply to the full client list request from TxtBOID_SearchClicked. On an error the
        /// service error is shown and nothing is cached, so the next click asks again.
        /// </summary>
        void lcClientList_GetAllClientDetCompleted(object sender, GetAllClientDetCompletedEventArgs e)
        {
            mClient.GetAllClientDetCompleted -= lcClientList_GetAllClientDetCompleted;
            IsLoading = false;
            ListContainer lListContainer = null;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                this.IsLoading = false;
                txtBOID.Focus();
                return;
            }
            else
            {
                // The reply is a compressed payload that Decompressor turns back into a
                // ListContainer.
                lListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            }
            // An empty reply shows Message13 with the entered text and clears the box.
            if (lListContainer == null)
            {
                ShowInformation(messageException.Message13 + txtBOID.Text);
                IsLoading = false;
                txtBOID.Text = String.Empty;
                txtBOID.Focus();
                return;
            }

            // The list is kept for the rest of the control's life. From then on TxtBOID_Validate
            // matches entries locally instead of calling GetClientCode.
            lcClientListOrg = lListContainer.GetSourceOfType<List<ClientDetailsSC>>(0);
            LoadSearch(lcClientListOrg);            
        }

        /// <summary>
        /// Reply to GetClientInfo, which sets up the screen for one client. On an error the box is
        /// cleared; on an empty reply Message13 is shown and focus returns to the box afterwards.
        /// </summary>
        void lcClient_GetClientInfoCompleted(object sender, GetClientInfoCompletedEventArgs e)
        {
            mClient.GetClientInfoCompleted -= lcClient_GetClientInfoCompleted;
            ListContainer result = null;
            if (e.Error != null)
            {
                var exceptionType = this.ShowServiceError(e.Error);
                IsLoading = false;
                this.txtBOID.Text = "";
                this.txtBOID.Focus();
                return;
            }
            else
            {
                result = Decompressor.DeSerialize<ListContainer>(e.Result);
            }

            if (result == null)
            {
                ShowInformation(messageException.Message13 + txtBOID.Text, () => SetFocus(txtBOID));
                txtBOID.Text = String.Empty;
                IsLoading = false; 
                return;
            }

            // ResetGrids runs before the new data is read, because it replaces
            // CurrClientInformation and empties every tab cache.
            ResetGrids();

            lstFeesMainCodeSC = result.GetSourceOfType<List<FeesMainCodeSC>>(0);
            lstTranClosureSC = result.GetSourceOfType<List<TranClosureSC>>(0);
            CurrClientInformation = result.GetSourceOfType<ClientInformationSC>(0);

            // The BOID sub-control inside the client detail tab gets the firm number first, then
            // the BOID.
            clientDetailUC.Boid.FirmNumber = NCNFIRMNUMBER;
            clientDetailUC.Boid.BOID = txtBOID.Text;

            // The group header gets its own ClientInformationSC carrying only the name, internal
            // reference number, client code and status description.
            grpClientInfo.Header = new ClientInformationSC
            {
                CCLIENTNAME = CurrClientInformation.CCLIENTNAME,
                CDPINTERNALREFERENCENO = CurrClientInformation.CDPINTERNALREFERENCENO,
                CIXREVANCODE = CurrClientInformation.CIXREVANCODE,
                CDPSTATUSDESCRIPTION = CurrClientInformation.CDPSTATUSDESCRIPTION
            };

            finStatementUC._CLIENTNAME = CurrClientInformation.CCLIENTNAME;

            this.IsLoading = false;

            // The cash balance is shown in red when CDRCR is "Dr" and in blue otherwise; the
            // colour is set only when the box shows text. The margin balance below follows CLDDRCR
            // the same way.
            if (!string.IsNullOrWhiteSpace(clientDetailUC.txtBalanceCash.Text))
            {
                clientDetailUC.txtBalanceCash.Foreground = CurrClientInformation.CDRCR == "Dr" ? new SolidColorBrush(Colors.Red) : new SolidColorBrush(Colors.Blue);
            }

            if (!string.IsNullOrWhiteSpace(clientDetailUC.txtBalanceMargin.Text))
            {
                clientDetailUC.txtBalanceMargin.Foreground = CurrClientInformation.CLDDRCR == "Dr" ? new SolidColorBrush(Colors.Red) : new SolidColorBrush(Colors.Blue);
            }

            lstFeesMainCodeSC = result.GetSourceOfType<List<FeesMainCodeSC>>(0);
            lstTranClosureSC = result.GetSourceOfType<List<TranClosureSC>>(0);
            CurrClientInformation = result.GetSourceOfType<ClientInformationSC>(0);

            // FillData receives the fee codes, the closure records, the header, the BOID and the
            // firm number for the client detail tab.
            clientDetailUC.FillData(lstFeesMainCodeSC, lstTranClosureSC, CurrClientInformation, txtBOID.Text,NCNFIRMNUMBER);
            // Date boxes on the holding and transaction tabs are seeded from the header by
            // converting each value through its string form.
            holdingDetailUC.dteHoldingDate.EditValue = Convert.ToDateTime(CurrClientInformation.DLASTHOLDDATE.ToString());
            holdingDetailUC.dteMarketDate.EditValue = Convert.ToDateTime(CurrClientInformation.DLASTMARKDATE.ToString());
            transactionDetailUC.dtFromDate.EditValue = Convert.ToDateTime(CurrClientInformation.DSTARTTRANDATE.ToString());
            transactionDetailUC.dtToDate.EditValue = Convert.ToDateTime(CurrClientInformation.DENDTRANDATE.ToString());

            // Going back to the first tab raises SelectedTabChanged whenever the index changes,
            // which runs Populate.
            bckStage.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Reply to GetClientInfoType. It fills the tab named by mClientInfoType and stores the
        /// tab's list, so Populate treats that tab as loaded. On an error or an empty reply nothing
        /// is stored and the tab is fetched again on its next selection.
        /// </summary>
        void mClient_GetClientInfoTypeCompleted(object sender, GetClientInfoTypeCompletedEventArgs e)
        {
            mClient.GetClientInfoTypeCompleted -= mClient_GetClientInfoTypeCompleted;
            ListContainer result = null;
            var sb = new StringBuilder();

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                IsLoading = false;
                txtBOID.Focus();
                return;
            }

            result = Decompressor.DeSerialize<ListContainer>(e.Result);
            IsLoading = false;

            if (result == null)
            {
                ShowInformation(messageException.Message26);
                IsLoading = false;
                txtBOID.Focus();
                return;
            }

            switch (mClientInfoType)
            {
                case ClientInfoType.helding: //==================== Securoties Holding
                    // Holding tab: the list is bound to the grid, and the panel's DataContext is
                    // set to the current header.
                    lstvwRptClHoldingReportSC = result.GetSourceOfType<List<vwRptClHoldingReportSC>>(0);
                    (holdingDetailUC.grpHolding).DataContext = CurrClientInformation;
                    // Summaries are cleared before they are added again below, so repeated loads
                    // do not stack duplicate summary items.
                    holdingDetailUC.gridControl.TotalSummary.Clear();

                    holdingDetailUC.gridControl.GroupSummary.Clear();
                    holdingDetailUC.gridControl.ItemsSource = lstvwRptClHoldingReportSC;

                    // Report header lines, after a leading blank line: BOID, client name, hold
                    // date and market date.
                    sb = new StringBuilder();
                    sb.Append(Environment.NewLine);
                    sb.Append(String.Format("BOID:{0}{1}", txtBOID.Text, Environment.NewLine));
                    sb.Append(String.Format("NAME:{0}{1}", CurrClientInformation.CCLIENTNAME, Environment.NewLine));
                    sb.Append(String.Format("HOLD DATE:{0}{1}", CurrClientInformation.DLASTHOLDDATE, Environment.NewLine));
                    sb.Append(String.Format("MKT DATE:{0}{1}", CurrClientInformation.DLASTMARKDATE, Environment.NewLine));
                    holdingDetailUC.myTableView.CustomReportHeader = sb.ToString();

                    holdingDetailUC.gridControl.ShowLoadingPanel = false;
                    // Rows are grouped by CISINSYMBOL. Ledger and free quantities are summed both
                    // in each group row and in the footer, with two decimals; for example, a
                    // ledger total of 150 shows as "Ledger Bal:150.00".
                    holdingDetailUC.gridControl.Columns["CISINSYMBOL"].GroupIndex = 0;
                    GridSummaryItem totQty = new GridSummaryItem { FieldName = "LDGTOTALQTY", ShowInColumn = "LDGTOTALQTY", DisplayFormat = "Ledger Bal:{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    holdingDetailUC.gridControl.GroupSummary.Add(totQty);
                    holdingDetailUC.gridControl.TotalSummary.Add(totQty);

                    GridSummaryItem totFreeQty = new GridSummaryItem { FieldName = "TOTALFREEQTY", ShowInColumn = "TOTALFREEQTY", DisplayFormat = "Free Qty:{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    holdingDetailUC.gridControl.GroupSummary.Add(totFreeQty);
                    holdingDetailUC.gridControl.TotalSummary.Add(totFreeQty);
                    // Setholdingdet receives the firm number, the BOID, and the hold and market
                    // dates converted from the header.
                    holdingDetailUC.Setholdingdet(NCNFIRMNUMBER, txtBOID.Text, Convert.ToDateTime(CurrClientInformation.DLASTHOLDDATE.ToString()), Convert.ToDateTime(CurrClientInformation.DLASTMARKDATE.ToString()));

                    holdingDetailUC.txtHeader.Text = "Holding Details";
                    holdingDetailUC.txtHeader.Foreground = Brushes.Black;

                    // A missing or empty list replaces the title with a red notice. ResetGrids
                    // restores the black default for the next client.
                    if (lstvwRptClHoldingReportSC == null || lstvwRptClHoldingReportSC.Count == 0)
                    {
                        holdingDetailUC.txtHeader.Text = "No Holding Found For This Client";
                        holdingDetailUC.txtHeader.Foreground = Brushes.Red;
                    }
                    break;

                case ClientInfoType.transaction:
                    // Transaction tab: reinitver is called on the control before the new rows are
                    // bound.
                    lstvwRptTranAllSC = result.GetSourceOfType<List<vwRptTranAllSC>>(0);           
                    transactionDetailUC.reinitver();
                    transactionDetailUC.grpTransaction.DataContext = CurrClientInformation;
                    transactionDetailUC.DgvConTran.ItemsSource = lstvwRptTranAllSC;

                  

                    // Transaction report header: BOID, client name and the transaction date range
                    // from the header.
                    sb = new StringBuilder();
                    sb.Append(Environment.NewLine);
                    sb.Append(String.Format("BOID:{0}{1}", txtBOID.Text, Environment.NewLine));
                    sb.Append(String.Format("NAME:{0}{1}", CurrClientInformation.CCLIENTNAME, Environment.NewLine));
                    sb.Append(String.Format("Tran From Date:{0}{1}", CurrClientInformation.DSTARTTRANDATE, Environment.NewLine));
                    sb.Append(
                        String.Format("Tran To Date:{0}{1}", CurrClientInformation.DENDTRANDATE, Environment.NewLine));
                    transactionDetailUC.tvTransaction.CustomReportHeader = sb.ToString();
                    break;

                case ClientInfoType.financialstst:
                    // Financial statement: the ledger grid is enabled only when the list has rows.
                    // FillData also receives the company's financial year and its start and end
                    // dates, formatted with two-digit day and month and a four-digit year.
                    lstvwRptGlobBillLedgerSC = result.GetSourceOfType<List<vwRptGlobBillLedgerSC>>(0);
                    finStatementUC.lgGrid.IsEnabled = false;
                    if (lstvwRptGlobBillLedgerSC.HasRows())
                        finStatementUC.lgGrid.IsEnabled = true;
                    this.finStatementUC.FillData(lstvwRptGlobBillLedgerSC, txtBOID.Text,Company.Current.CFINANCIALYEAR,Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"));
                    break;

                case ClientInfoType.dis:
                    // DIS tab: SetDISDetails gets the firm and BOID. The footer is cleared and
                    // rebuilt with eight sum columns shown with two decimals, and the slip grid is
                    // bound last.
                    lstissueInst = result.GetSourceOfType<List<IssueInstructionBookSC>>(0);
                    disInfoUC.SetDISDetails(NCNFIRMNUMBER, txtBOID.Text);
                    disInfoUC.grd_SlipDetails.TotalSummary.Clear();
                    GridSummaryItem accHolded = new GridSummaryItem { FieldName = "acctholded", ShowInColumn = "acctholded", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(accHolded);
                    GridSummaryItem accTransferd = new GridSummaryItem { FieldName = "accttransfered", ShowInColumn = "accttransfered", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(accTransferd);
                    GridSummaryItem tdtotalconf = new GridSummaryItem { FieldName = "Tdtotalconf", ShowInColumn = "Tdtotalconf", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(tdtotalconf);
                    GridSummaryItem sltdtotalunserch = new GridSummaryItem { FieldName = "SLTDTOTALUNSERCH", ShowInColumn = "SLTDTOTALUNSERCH", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(sltdtotalunserch);
                    GridSummaryItem cmtotalunserch = new GridSummaryItem { FieldName = "CMTOTALUNSERCH", ShowInColumn = "CMTOTALUNSERCH", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(cmtotalunserch);
                    GridSummaryItem cmnrej = new GridSummaryItem { FieldName = "CMNREJ", ShowInColumn = "CMNREJ", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(cmnrej);
                    GridSummaryItem slnrej = new GridSummaryItem { FieldName = "SLNREJ", ShowInColumn = "SLNREJ", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(slnrej);
                    GridSummaryItem cmtotalconf = new GridSummaryItem { FieldName = "CMTOTALCONF", ShowInColumn = "CMTOTALCONF", DisplayFormat = "{0:0.00}", SummaryType = DevExpress.Data.SummaryItemType.Sum };
                    disInfoUC.grd_SlipDetails.TotalSummary.Add(cmtotalconf);



                    disInfoUC.grd_SlipDetails.ItemsSource = lstissueInst;
                    break;

                case ClientInfoType.feesDetails:
                    // Fees, POA holder and UCC tabs bind their single list straight to the grid.
                    lsstfeesDetails = result.GetSourceOfType<List<FeeChargesDetSC>>(0);
                    feesDetailUC.dgvFeesDet.ItemsSource = lsstfeesDetails;
                    break;

                case ClientInfoType.POAHolder:
                    lstPOAHolder = result.GetSourceOfType<List<BOPOAHolderSC>>(0);
                    POAHolderUC.grdPOADetail.ItemsSource = lstPOAHolder;
                    break;

                case ClientInfoType.demat:
                    // Demat tab: the setup, setup detail and reject lists go to FillDemat;
                    // Populate treats the tab as loaded once lstDematSetupSC is set.
                    lstDematSetupSC = result.GetSourceOfType<List<DematSetupSC>>(0);
                    lstDematSetupDetSC = result.GetSourceOfType<List<DematSetupDetSC>>(0);
                    lstDematRejectDetSC = result.GetSourceOfType<List<DematRejectDetSC>>(0);
                    dematDetailUC.FillDemat(lstDematSetupSC, lstDematSetupDetSC, lstDematRejectDetSC);
                    break;

                case ClientInfoType.pledge:
                    // Pledge tab keeps three lists; Populate checks lstPledgeDetSC to decide
                    // whether the tab is loaded.
                    lstPledgeMainSC = result.GetSourceOfType<List<PledgeMainSC>>(0);
                    lstPledgeDetSC = result.GetSourceOfType<List<PledgeDetSC>>(0);
                    lstUnPledgeDetSC = result.GetSourceOfType<List<UnPledgeDetSC>>(0);
                    pledgeDetailUC.FillPledge(lstPledgeMainSC, lstPledgeDetSC, lstUnPledgeDetSC);
                    break;

                case ClientInfoType.extpledge:
                    // External pledge tab: the main, detail and unpledge lists go to
                    // FillExtPledge; lstExtPledgeMainSC marks the tab as loaded.
                    lstExtPledgeMainSC = result.GetSourceOfType<List<ExtPledgeMainSC>>(0);
                    lstExtPledgeDetSC = result.GetSourceOfType<List<ExtPledgeDetSC>>(0);
                    lstExtUnPledgeDetSC = result.GetSourceOfType<List<ExtUnPledgeSC>>(0);
                    extpledgeDetailUC.FillExtPledge(lstExtPledgeMainSC, lstExtPledgeDetSC, lstExtUnPledgeDetSC);
                    break;

                case ClientInfoType.freeze:
                    // Freeze tab: freeze and unfreeze lists are filled together; lstClFreezeSC
                    // marks the tab as loaded.
                    lstClFreezeSC = result.GetSourceOfType<List<ClFreezeSC>>(0);
                    lstClUnFreezeSC = result.GetSourceOfType<List<ClUnFreezeSC>>(0);
                    clFreezeUC.FillClFreeze(lstClFreezeSC, lstClUnFreezeSC);
                    break;

                case ClientInfoType.OBIOC:
                    // OBIOC tab: beneficiary buyer and DPU9 logs are filled together;
                    // lstBenificiaryBuyerLogSC marks the tab as loaded.
                    lstBenificiaryBuyerLogSC = result.GetSourceOfType<List<BenificiaryBuyerLogSC>>(0);
                    lstDPU9LogSC = result.GetSourceOfType<List<DPU9LogSC>>(0);
                    obiocUC.FillBenificiaryBuyerLogSC(lstBenificiaryBuyerLogSC, lstDPU9LogSC);
                    break;

                case ClientInfoType.ucc:
                    lstUCCClientInfoSC = result.GetSourceOfType<List<UCCClientInfoSC>>(0);
                    ucHolderUC.grdUCCDetail.ItemsSource = lstUCCClientInfoSC;
                    break;
            }
        }

        /// <summary>
        /// Reply to GetClientCode, coming from the BOID-taking constructor or from validation while
        /// no local list exists. It either lets the user pick among several matches or loads the
        /// single one.
        /// </summary>
        void Master_GetClientCodeCompleted(object sender, GetClientCodeCompletedEventArgs e)
        {
            mClient.GetClientCodeCompleted -= Master_GetClientCodeCompleted;
            IsLoading = false;
            ListContainer result = null;

            if (e.Error != null)
            {
                var exceptionType = this.ShowServiceError(e.Error);
                IsLoading = false;
                this.txtBOID.Focus();
                return;
            }
            else
            {
                result = Decompressor.DeSerialize<ListContainer>(e.Result);
            }
            if (result == null)
            {
                // An empty reply reports the entry under the current mode's label, then clears the
                // box.
                ShowInformation(messageException.Message14 + ((CBOIDOMD == "CDPIIN") ? "CDPIIN: " : ((CBOIDOMD == "CLIENTCODE") ?"CLIENTCODE: "  :" BOID: ")) + txtBOID.Text);
                IsLoading = false;
                this.txtBOID.Text = "";
                txtBOID.Focus();
                return;
            }

            lcClientList = result.GetSourceOfType<List<ClientDetailsSC>>(0);
            // Several matches: the list is kept in lcClientList, since
            // SearchPane_RowSearchedClicked loads the picked row only while a list is present.
            if (lcClientList.Count() > 1)
            {
                SearchPanel.Initialize(lcClientList, "connClient");
                SearchPanel.ShowSearchPanel();
                return;
            }
            else
            {
                // One match: BOID and firm come from that row, and lcClientList is cleared, so a
                // later row pick depends on lcClientListOrg.
                txtBOID.Text = lcClientList.FirstOrDefault().CCLIENTBOID;
                lastValidBOID = lcClientList.FirstOrDefault().CCLIENTBOID;
                NCNFIRMNUMBER = lcClientList.FirstOrDefault().NFIRMNUMBER;
                lcClientList = null;
            }
            // The company for the firm is found with Single, and its ledger-balance and face-value
            // settings go out with the GetClientInfo request.
            this.company = Data.Companies.Single(r => r.NFIRMNUMBER == NCNFIRMNUMBER);
            mClient.GetClientInfoCompleted += lcClient_GetClientInfoCompleted;
            mClient.GetClientInfoAsync(NCNFIRMNUMBER,lastValidBOID,
                Company.Current.CFINANCIALYEAR, Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"),
                Company.Current.DENDDATE.ToString("dd/MM/yyyy"), this.company.CSHOWLDLEDGERBALANCE, this.company.CGETFACEVALUE, DefaultValue.CurrentUser, null);
            this.IsLoading = true;

        }

        #endregion

        #endregion
        #region Parent Window Functionality

        #region Public Methods
        /// <summary>
        /// This screen supplies no backstage control of its own.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No Excel export parameters are provided.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Shuts the screen down: it stops the service proxy, detaches event handlers and drops
        /// references to data and named elements. The control cannot be used after this runs.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                // Abort ends the proxy at once instead of closing it gracefully.
                mClient.Abort();
                mClient = null;
            }
            // The handlers of the mode buttons, backstage tabs, entry box, client group and search
            // panel are detached, so these elements no longer call back into this control.
            rbBOID.Checked -= BooleanCheckChanged;
            rbBOID.Unchecked -= BooleanCheckChanged;
            rbCDPIIN.Checked -= BooleanCheckChanged;
            rbCDPIIN.Unchecked -= BooleanCheckChanged;
            rbClientCode.Checked -= BooleanCheckChanged;
            rbClientCode.Unchecked -= BooleanCheckChanged;

            bckStage.SelectedTabChanged -= bckStage_SelectedTabChanged;

            
            txtBOID.SearchClicked -= TxtBOID_SearchClicked;
            txtBOID.Validate -= TxtBOID_Validate;
            grpClientInfo.Collapsed -= GrpClientInfo_Collapsed;
            grpClientInfo.Expanded -= GrpClientInfo_Expanded;
            SearchPanel.RowSearchedClicked -= SearchPane_RowSearchedClicked;

            // Data lists, remembered values and named child controls are set to null, so this
            // control keeps no references to them.
            lstFeesMainCodeSC = null;
            lstTranClosureSC = null;
            lcClientListOrg = null;
            lcClientList = null;
            lcClient = null;
            CurrClientInformation = null;
            rdBtn = null;
            lstvwRptClHoldingReportSC = null;
            lstvwRptTranAllSC = null;
            lstvwRptGlobBillLedgerSC = null;
            lsstfeesDetails = null;
            lstPOAHolder = null;

            lstDematSetupSC = null;
            lstDematSetupDetSC = null;
            lstDematRejectDetSC = null;
            lstPledgeMainSC = null;
            lstPledgeDetSC = null;
            lstUnPledgeDetSC = null;
            lstExtPledgeMainSC = null;
            lstExtPledgeDetSC = null;
            lstExtUnPledgeDetSC = null;
            lstClFreezeSC = null;
            lstClUnFreezeSC = null;
            lstBenificiaryBuyerLogSC = null;
            lstDPU9LogSC = null;

            waitIndicator = null;
            layoutSearch = null;
            grpClientInfo = null;
            TabInfo = null;
            layoutRoot = null;
            CBOIDOMD = null;
            lastValidBOID = null;
            rbBOID = null;
            rbCDPIIN = null;
            rbClientCode = null;
            clFreezeUC = null;
            clientDetailUC = null;
            dematDetailUC = null;
            disInfoUC = null;
            enHolderUC = null;
            extpledgeDetailUC = null;
            feesDetailUC = null;
            ffhMaster = null;
            finStatementUC = null;
            holdingDetailUC = null;
            nomineeUC = null;
            obiocUC = null;
            pledgeDetailUC = null;
            POAHolderUC = null;
            stHolderUC = null;
            ssHolderUC = null;
            tholderUC = null;
            ucHolderUC = null;
            transactionDetailUC = null;
            txtBOID = null;
        }

        /// <summary>
        /// Title shown for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Client Information";
        }

    

        #endregion Public Properties

        /// <summary>
        /// No create, read, update or delete control is offered for this view.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }



        /// <summary>
        /// Nothing to set up, because the screen exposes no create, read, update or delete
        /// operations.
        /// </summary>
        public void IntializeCRUD()
        {
        }



        #endregion

        /// <summary>
        /// The entry box is the control that takes focus by default.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return txtBOID; }
        }
    }


}
