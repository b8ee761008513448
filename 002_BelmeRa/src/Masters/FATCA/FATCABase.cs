/*
 * Drives a screen for viewing, adding, editing and deleting a client's FATCA record, with one tab
 * for individual accounts of up to three holders and one for non-individual accounts. A client is
 * found by BOID or reference number through the search box or a search panel, which calls
 * GetFatcaDetails. The asynchronous completion handler unpacks six lists, fills both sub-controls
 * and decides which tab, holder sections and toolbar buttons are enabled. Save and Delete both
 * build a FatcaParam through FatcaIndividualNonInd and send it with the CRUD form state, and the
 * save completion then updates a cached client list. The record bound to lcMain and the
 * CCOUNTRYHOLDER mode string are shared by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Ribbon;
using BelmeRa.Model;
using BelmeRa.Model.Masters.FATCA;

namespace BelmeRa.Masters.FATCA
{
  
    public partial class FATCABase : BaseControl, IBaseControl
    {
        #region private members

        /// <summary>
        /// Service client for client-list lookups. It is created in the constructor and aborted and
        /// released in Dispose, so it must not be used after Dispose.
        /// </summary>
        HelpersRef.HelpersSrvClient Helpers;
        /// <summary>
        /// Service client for loading and saving FATCA data. The same instance handles both reads
        /// and writes, and each call subscribes a completion handler that removes itself when it
        /// runs.
        /// </summary>
        MastersRef.MastersSrvClient m_MastersSrv;
        /// <summary>
        /// Base records from slot 0 of the last GetFatcaDetails result. The first item becomes
        /// vFatcaBaseSC, and the whole list is the ItemsSource of the nationality-type combos on
        /// both tabs.
        /// </summary>
        public List<FatcaBaseSC> mlistFatcaBaseSC;
        /// <summary>
        /// Cities from slot 1 of the last load. They feed the birth-city combos, and a holder's
        /// birth city is looked up by CVCITY.
        /// </summary>
        public List<CitySC> citylist;
        /// <summary>
        /// Countries from slot 2 of the last load. They feed the birth-country and tax-residence
        /// combos, and lookups match on CCOUNTRYCODE and display CCOUNTRYNAME.
        /// </summary>
        public List<BelmeRa.Model.HelpList.CountrySC> Countrylist;
        /// <summary>
        /// Marital statuses from slot 3. Lookups match CMARITALSTATUSCODE and show
        /// CMARITALSTATUSDESC.
        /// </summary>
        public List<MaritalStatusSC> MaritalStatuslist;
        /// <summary>
        /// Individual FATCA rows from slot 4. Null means the client has no saved individual record,
        /// which makes the load handler enable Edit instead of Delete on the individual tab.
        /// </summary>
        public List<FatcaIndividualSC> FatcaIndividualList;
        /// <summary>
        /// Non-individual FATCA rows from slot 5. Null plays the same role for the non-individual
        /// tab.
        /// </summary>
        public List<FatcaNonIndSC> FatcaNonIndList;
        #endregion

        #region Public property

        private List<FatcaBaseSC> _FatcaDetails;
        /// <summary>
        /// Plain wrapper over _FatcaDetails. Within this class it is only cleared in Dispose.
        /// </summary>
        public List<FatcaBaseSC> FatcaDetails
        {
            get { return this._FatcaDetails; }
            set { this._FatcaDetails = value; }
        }

        /// <summary>
        /// Current base record, stored as the DataContext of lcMain so the layout's bindings read
        /// and write it directly. The getter returns null only while lcMain is not yet created. The
        /// setter has no such guard, so it needs InitializeComponent to have run first.
        /// </summary>
        public FatcaBaseSC vFatcaBaseSC
        {
            get
            {
                if (lcMain != null)
                {
                    // This is a hard cast, so if lcMain holds a DataContext of another type, the
                    // getter throws instead of returning null.
                    return (FatcaBaseSC)lcMain.DataContext;
                }
                return null;
            }
            set { lcMain.DataContext = value; }
        }

        /// <summary>
        /// vCitySC, vCountry and vMaritalStatusSC all share this control's own DataContext, so
        /// setting one replaces the others. Their getters use "as" and return null whenever the
        /// DataContext holds a different type. After the constructor the DataContext is a
        /// MaritalStatusSC, so vCitySC and vCountry then read null.
        /// </summary>
        public CitySC vCitySC
        {
            get { return DataContext as CitySC; }
            set { DataContext = value; }
        }

        public BelmeRa.Model.HelpList.CountrySC vCountry
        {
            get { return DataContext as BelmeRa.Model.HelpList.CountrySC; }
            set { DataContext = value; }
        }

        public MaritalStatusSC vMaritalStatusSC
        {
            get { return DataContext as MaritalStatusSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Individual record bound to the holder group inside CntlIndividual. The getter returns
        /// null if that group's DataContext is not a FatcaIndividualSC.
        /// </summary>
        public FatcaIndividualSC vFatcaIndividualSC
        {
            get { return CntlIndividual.IndividualGroup.DataContext as FatcaIndividualSC; }
            set
            {
                // The group is set to null first so that bindings re-evaluate even when the same
                // instance is assigned again. WPF raises no DataContext change when the reference
                // does not change.
                CntlIndividual.IndividualGroup.DataContext = null;
                CntlIndividual.IndividualGroup.DataContext = value;
            }
        }

        /// <summary>
        /// Non-individual record bound to CntlNonInd's layout. It is cleared before assignment for
        /// the same rebinding reason as vFatcaIndividualSC.
        /// </summary>
        public FatcaNonIndSC vFatcaNonIndSC
        {
            get { return CntlNonInd.layoutControl1.DataContext as FatcaNonIndSC; }
            set
            {
                CntlNonInd.layoutControl1.DataContext = null;
                CntlNonInd.layoutControl1.DataContext = value;
            }
        }

        /// <summary>
        /// Current entry mode: "I" for the individual tab or "N" for the non-individual tab. Tab
        /// changes set it, btnSave_btnClicked copies it into CCLIENTTPYE, and FatcaIndividualNonInd
        /// picks its output format from that value.
        /// </summary>
        private string CCOUNTRYHOLDER = "I";
        /// <summary>
        /// Cached client list shown in the search panel. It is filled by a client-list response
        /// with a false UserState, pruned after a delete and appended after an update.
        /// </summary>
        private List<ClientDetailsSC> CmpLstClientHoldingDetails;
        #endregion

        #region Constructer
        /// <summary>
        /// Builds the screen in a locked state. Nothing can be saved, edited, deleted or cancelled
        /// until a client's FATCA data has loaded.
        /// </summary>
        public FATCABase()
        {
            InitializeComponent();
            // These assignments depend on InitializeComponent having created lcMain. Because the
            // last three all write the same DataContext, only the MaritalStatusSC remains there
            // afterwards.
            vFatcaBaseSC = new FatcaBaseSC();
            vCitySC = new CitySC();
            vCountry = new BelmeRa.Model.HelpList.CountrySC();
            vMaritalStatusSC = new MaritalStatusSC();
            
            // The service clients are created once per screen and reused for every request until
            // Dispose.
            m_MastersSrv = ServiceFactory.GetMastersSrvClient();
            Helpers = ServiceFactory.GetHelpersSrvClient();
            // Starts on the individual tab, which is tab index 0. Later code branches on
            // SelectedTabIndex 0 or 1.
            backStage.SelectedTab = tabTrans;
            backStage.SelectedTabIndex = 0;

            // Only Add and Search stay usable before a record is loaded. The completion handlers
            // enable the other buttons later.
            CRUD.SetEnable(ButtonType.Save, false);
            CRUD.SetEnable(ButtonType.Edit, false);
            CRUD.SetEnable(ButtonType.Delete, false);
            CRUD.SetEnable(ButtonType.Edit, false);
            CRUD.SetEnable(ButtonType.Cancel, false);
            // Rows picked in the shared search panel come back through this handler, tagged by the
            // identity string given to SearchPanel.Initialize.
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            // All three holder sections start read-only. Add or Edit unlocks them according to
            // NHOLDERS.
            SetIndividualHolder1Enability(false);
            SetIndividualHolder2Enability(false);
            SetIndividualHolder3Enability(false);

        }

        #endregion

        #region Searchpanel
        /// <summary>
        /// Both identities load the picked client the same way, using the row's BOID and firm
        /// number. A panel opened without an identity, as in the UserState-false branch of the
        /// client-list handler, produces rows that match neither branch, so nothing happens.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity == "HoldingDetails")
            {
                // The "as" cast gives null for a row of another type, and the next line then
                // dereferences it.
                ClientDetailsSC objClientDetails = e.GridSelectedItem as ClientDetailsSC;
                GetFatcaDetails(objClientDetails.CCLIENTBOID, objClientDetails.NFIRMNUMBER);
            }
            else if (e.Identity == "PANSelected")
            {
                ClientDetailsSC objClientDetails = e.GridSelectedItem as ClientDetailsSC;
                GetFatcaDetails(objClientDetails.CCLIENTBOID, objClientDetails.NFIRMNUMBER);
            }

        }

        /// <summary>
        /// Search toolbar action. It asks for every client of the current firm with an empty
        /// filter, passing true as Flag. It returns true at once, and results arrive in
        /// Helpers_GetClientListCompleted.
        /// </summary>
        private bool btnSearch_btnClicked()
        {
            GetClientList(Company.CurrentFirmNumber, string.Empty, true);
            return true;
        }
        #endregion

        #region CRUD functions
        /// <summary>
        /// FATCA Save Event
        /// </summary>
        /// <returns></returns>
        private bool btnSave_btnClicked()
        {
            // The form state is read before any request is sent. The service receives it together
            // with the data, and the completion handler compares CRUD.CurrFormState with Deleting
            // and UpdatingPrevious.
            string vFormState = string.Empty;
            vFormState = CRUD.GetCurrentFormState();


            // Each "other tax residence" check box is stored as "Y" only when IsChecked is exactly
            // true. Unchecked and indeterminate (null) both become "N". For example, holders 1 and
            // 3 checked gives D1="Y", D2="N", D3="Y".
            if (CntlIndividual.FirstHolderCheckEdit1.IsChecked == true)
            {
                vFatcaIndividualSC.INDCOTHERTAXRESD1 = "Y";
            }
            else
            {
                vFatcaIndividualSC.INDCOTHERTAXRESD1 = "N";
            }
            if (CntlIndividual.SecondHolderCheckEdit1.IsChecked == true)
            {
                vFatcaIndividualSC.INDCOTHERTAXRESD2 = "Y";
            }
            else
            {
                vFatcaIndividualSC.INDCOTHERTAXRESD2 = "N";
            }
            if (CntlIndividual.ThirdHolderCheckEdit1.IsChecked == true)
            {
                vFatcaIndividualSC.INDCOTHERTAXRESD3 = "Y";
            }
            else
            {
                vFatcaIndividualSC.INDCOTHERTAXRESD3 = "N";
            }
            if (CntlNonInd.checkEdit1.IsChecked == true)
            {
                vFatcaNonIndSC.INDCOTHERTAXRESDNI = "Y";
            }
            else
            {
                vFatcaNonIndSC.INDCOTHERTAXRESDNI = "N";
            }

            // The mode from the selected tab becomes the record's client type.
            // FatcaIndividualNonInd reads this value to decide between individual and
            // non-individual output, and the same value is copied to holders 2 and 3.
            vFatcaBaseSC.CCLIENTTPYE = CCOUNTRYHOLDER;
            vFatcaIndividualSC.INDCCLIENTTYPE2 = vFatcaBaseSC.CCLIENTTPYE;
            vFatcaIndividualSC.INDCCLIENTTYPE3 = vFatcaBaseSC.CCLIENTTPYE;




            // The handler is attached just before the call and removes itself when it runs, so
            // each save gets exactly one completion callback.
            m_MastersSrv.SaveFatcaDetailsCompleted += _MastersSrvClient_SaveFatcaDetailsCompleted;
            m_MastersSrv.SaveFatcaDetailsAsync(FatcaIndividualNonInd(), Company.CurrentFirmNumber, vFormState);


            // Returns before the service replies. Success or failure is reported later by
            // _MastersSrvClient_SaveFatcaDetailsCompleted.
            return true;
        }

        /// <summary>
        /// FATCA Edit Event
        /// </summary>
        /// <returns></returns>
        private bool btnEdit_btnClicked()
        {
            // Edit unlocks the loaded record. The first holder's first two text boxes are switched
            // on here directly.
            CntlIndividual.FirstHolderTextEdit1.IsEnabled = true;
            CntlIndividual.FirstHolderTextEdit2.IsEnabled = true;
            // Each holder's TextEdit3, which the load fills from CITPANNUMBER fields, is kept
            // read-only in edit mode. The holder helpers never touch TextEdit3, so this setting
            // survives them.
            CntlIndividual.FirstHolderTextEdit3.IsEnabled = false;
            CntlIndividual.SecondHolderTextEdit3.IsEnabled = false;
            CntlIndividual.ThirdHolderTextEdit3.IsEnabled = false;
            CRUD.SetEnable(ButtonType.Save, true);

            // The number of unlocked holder sections and tabs equals NHOLDERS. For example,
            // NHOLDERS 2 opens holders 1 and 2 and locks holder 3. Any value other than 1 to 3
            // leaves the holder sections as they are.
            if (vFatcaBaseSC.NHOLDERS == 1)
            {
                SetIndividualHolder1Enability(true);
                SetIndividualHolder2Enability(false);
                SetIndividualHolder3Enability(false);
                CntlIndividual.FirstHolderTab.IsEnabled = true;
                CntlIndividual.SecondHolderTab.IsEnabled = false;
                CntlIndividual.ThirdHolderTab.IsEnabled = false;
            }
            else if (vFatcaBaseSC.NHOLDERS == 2)
            {
                SetIndividualHolder1Enability(true);
                SetIndividualHolder2Enability(true);
                SetIndividualHolder3Enability(false);
                CntlIndividual.FirstHolderTab.IsEnabled = true;
                CntlIndividual.SecondHolderTab.IsEnabled = true;
                CntlIndividual.ThirdHolderTab.IsEnabled = false;
            }
            else if (vFatcaBaseSC.NHOLDERS == 3)
            {
                SetIndividualHolder1Enability(true);
                SetIndividualHolder2Enability(true);
                SetIndividualHolder3Enability(true);
                CntlIndividual.FirstHolderTab.IsEnabled = true;
                CntlIndividual.SecondHolderTab.IsEnabled = true;
                CntlIndividual.ThirdHolderTab.IsEnabled = true;
            }

            // On the non-individual tab the whole form is unlocked.
            if (backStage.SelectedTabIndex == 1)
            {
                SetNonIndividualEnability(true);
                // For a HOLDING customer, textEdit3 is locked again after the unlock, because
                // SetNonIndividualEnability ends by setting it to the passed value.
                if (vFatcaBaseSC.CCUSTOMERSTATUS == "HOLDING")
                {
                    CntlNonInd.textEdit3.IsEnabled = false;
                }
            }


            return true;
        }

        /// <summary>
        /// FATCA ADD event
        /// </summary>
        /// <returns></returns>
        private bool btnAdd_btnClicked()
        {
            // Add opens the client-type and holder-detail inputs and freezes the BOID search
            // options and box. This keeps the loaded client from changing while a new record is
            // entered.
            txtHolderDetail1.IsEnabled = true;
            cmbClientTyp.IsEnabled = true;
            // Search mode options are locked together with the search box.
            OptByBoid.IsEnabled = false;
            OptByRefNo.IsEnabled = false;
            cBOID.IsEnabled = false;
            CntlIndividual.FirstHolderTextEdit3.IsEnabled = false;
            CntlIndividual.SecondHolderTextEdit3.IsEnabled = false;
            CntlIndividual.ThirdHolderTextEdit3.IsEnabled = false;
            CntlNonInd.textEdit3.IsEnabled = false;
            CRUD.SetEnable(ButtonType.Save, true);
            // Holders are unlocked only on the individual tab, with the same 1-to-3 rule as Edit.
            // Edit checks NHOLDERS whatever tab is showing.
            if (backStage.SelectedTabIndex == 0)
            {
                if (vFatcaBaseSC.NHOLDERS == 1)
                {
                    SetIndividualHolder1Enability(true);
                    SetIndividualHolder2Enability(false);
                    SetIndividualHolder3Enability(false);
                    CntlIndividual.FirstHolderTab.IsEnabled = true;
                    CntlIndividual.SecondHolderTab.IsEnabled = false;
                    CntlIndividual.ThirdHolderTab.IsEnabled = false;
                    CntlIndividual.FirstHolderTextEdit3.IsEnabled = false;
                }
                else if (vFatcaBaseSC.NHOLDERS == 2)
                {
                    SetIndividualHolder1Enability(true);
                    SetIndividualHolder2Enability(true);
                    SetIndividualHolder3Enability(false);
                    CntlIndividual.FirstHolderTab.IsEnabled = true;
                    CntlIndividual.SecondHolderTab.IsEnabled = true;
                    CntlIndividual.ThirdHolderTab.IsEnabled = false;
                    CntlIndividual.SecondHolderTextEdit3.IsEnabled = false;
                }
                else if (vFatcaBaseSC.NHOLDERS == 3)
                {
                    SetIndividualHolder1Enability(true);
                    SetIndividualHolder2Enability(true);
                    SetIndividualHolder3Enability(true);
                    CntlIndividual.FirstHolderTab.IsEnabled = true;
                    CntlIndividual.SecondHolderTab.IsEnabled = true;
                    CntlIndividual.ThirdHolderTab.IsEnabled = true;
                    CntlIndividual.ThirdHolderTextEdit3.IsEnabled = false;
                }
            }

            // As in Edit, the non-individual tab is fully unlocked, except textEdit3 for HOLDING
            // customers.
            if (backStage.SelectedTabIndex == 1)
            {
                SetNonIndividualEnability(true);
                if (vFatcaBaseSC.CCUSTOMERSTATUS == "HOLDING")
                {
                    CntlNonInd.textEdit3.IsEnabled = false;
                }
            }


            return true;
        }

        /// <summary>
        /// FATCA delete event
        /// </summary>
        /// <returns></returns>
        private bool btnDelete_btnClicked()
        {
            // A delete needs a loaded record with a BOID. Otherwise the CRUD transaction is
            // committed with no request sent, and false is returned to the toolbar.
            if (vFatcaBaseSC != null)
            {
                if (!string.IsNullOrEmpty(vFatcaBaseSC.CCLIENTBOID))
                {


                    IsLoading = true;
                    // The client type sent with the delete comes from the stored record of the
                    // visible tab: INDCCLIENTTYPE1 on tab 0 or INDCCLIENTTYPENI on tab 1. On save
                    // it comes from CCOUNTRYHOLDER instead.
                    if (backStage.SelectedTabIndex == 0)
                    {
                        vFatcaBaseSC.CCLIENTTPYE = vFatcaIndividualSC.INDCCLIENTTYPE1;
                    }
                    if (backStage.SelectedTabIndex == 1)
                    {
                        vFatcaBaseSC.CCLIENTTPYE = vFatcaNonIndSC.INDCCLIENTTYPENI;
                    }

                    // The delete uses the same save call and payload as btnSave_btnClicked. The
                    // service and the completion handler tell the two apart only by the form
                    // state.
                    string vFormState = string.Empty;
                    vFormState = CRUD.GetCurrentFormState();
                    // This is a one-shot subscription, as in btnSave_btnClicked.
                    m_MastersSrv.SaveFatcaDetailsCompleted += _MastersSrvClient_SaveFatcaDetailsCompleted;
                    m_MastersSrv.SaveFatcaDetailsAsync(FatcaIndividualNonInd(), Company.CurrentFirmNumber, vFormState);
                    return true;
                }
            }
            // This runs only when there was nothing to delete.
            CRUD.CommitTransaction();
            return false;
        }

        /// <summary>
        /// FATCA Cancel event
        /// </summary>
        /// <returns></returns>
        private bool btnCancel_btnClicked()
        {
            // Cancel throws away unsaved edits. It relocks the form and reloads the record for
            // whatever is in the BOID box.
            SetIndividualHolder1Enability(false);
            SetIndividualHolder2Enability(false);
            SetIndividualHolder3Enability(false);
            cmbClientTyp.IsEnabled = false;
            // This reload refreshes every control and the button states from the service. It uses
            // the current text of cBOID, not the last loaded BOID.
            GetFatcaDetail();
            return true;
        }




        #endregion

        #region Functions
        /// <summary>
        /// Disables the first holder's first two text boxes. The IsEnabled argument is not read.
        /// </summary>
        private void SetNonIndFatcaHolderDetails(bool IsEnabled)
        {
            CntlIndividual.FirstHolderTextEdit1.IsEnabled = false;
            CntlIndividual.FirstHolderTextEdit2.IsEnabled = false;


        }


        /// <summary>
        /// FATCA Reset Control ClientLock
        /// </summary>
        private void ResetFatcaClientDetails()
        {
            // Replaces both sub-controls' data objects with empty ones. After a delete with no
            // cached client list, this leaves blank forms.
            CntlIndividual.FatcaIndividualData = new FatcaIndividualSC();
            CntlNonInd.FatcaNonIndSCData = new FatcaNonIndSC();
        }

        /// <summary>
        /// Starts a client-list request and shows the busy indicator. Flag is passed as the last
        /// argument, and the completion handler branches on the bool in e.UserState.
        /// </summary>
        private void GetClientList(int FirmNumber, string strFilter, bool Flag)
        {
            // IsLoading is cleared at the end of Helpers_GetClientListCompleted on every branch.
            IsLoading = true;

            Helpers.GetClientListCompleted += Helpers_GetClientListCompleted;

            // The third argument is always true here, whatever the caller passes.
            Helpers.GetClientListAsync(FirmNumber, strFilter, true, Flag);
        }
        /// <summary>
        /// Get Fatca Bo Details
        /// </summary>
        /// <param name="vBOID"></param>
        /// <param name="vFirmNumber"></param>
        public void GetFatcaDetails(string vBOID, int vFirmNumber)
        {

            // Requests the FATCA data for one client. The completion handler removes itself first,
            // so every call needs this fresh subscription.
            m_MastersSrv.GetFatcaDetailsCompleted += _MastersSrvClient_GetFatcaDetailsCompleted;
            m_MastersSrv.GetFatcaDetailsAsync(vFirmNumber, vBOID);
        }

        /// <summary>
        /// Loads the client typed in cBOID under the current firm. It always returns true, which
        /// the Enter-key handler uses as e.Handled.
        /// </summary>
        private bool GetFatcaDetail()
        {
            string vBOID = cBOID.Text;
            if (OptByBoid.IsChecked == true)
            {
                // In BOID mode, input shorter than 16 characters is passed through
                // AppHelpers.ConvertToBOID before lookup. Sixteen is also the maximum length
                // OptByBoid_Checked sets on the box, so full-length input is sent unchanged.
                // Reference-number input is never converted.
                if (vBOID.Length < 16)
                {
                    vBOID = AppHelpers.ConvertToBOID(vBOID);
                }
            }

            // The firm always comes from Company.CurrentFirmNumber, never from the search result.
            int vFirmNumber = Company.CurrentFirmNumber;
            GetFatcaDetails(vBOID, vFirmNumber);
            return true;
        }

        /// <summary>
        /// Progress indicator
        /// </summary>
        /// <param name="value"></param>
        private void DelegateFatcaBankProgress(bool value)
        {
            // Shows or hides the screen's busy indicator.
            this.IsLoading = value;
        }

        /// <summary>
        /// Set the selected client and load its details
        /// </summary>
        /// <param name="objClientDetails"></param>
        private void SetClientDetails(ClientDetailsSC objClientDetails)
        {
            // Takes a single client chosen from a search result, stores its BOID and name on the
            // current record, and loads its FATCA data. A null client clears both fields, and no
            // request is sent.
            if (vFatcaBaseSC != null)
            {
                if (objClientDetails != null)
                {
                    vFatcaBaseSC.CCLIENTBOID = objClientDetails.CCLIENTBOID;
                    vFatcaBaseSC.CCLIENTNAME = objClientDetails.CCLIENTNAME;
                    // The load handler replaces vFatcaBaseSC with a new object from the service,
                    // so the two values set above last only until the reply arrives.
                    GetFatcaDetails(vFatcaBaseSC.CCLIENTBOID, Company.CurrentFirmNumber);
                }
                else if (vFatcaBaseSC != null)
                {
                    // Clearing happens only for a null client. The record itself stays in place.
                    vFatcaBaseSC.CCLIENTBOID = null;
                    vFatcaBaseSC.CCLIENTNAME = null;
                }
            }
        }

        /// <summary>
        /// Toggles 19 editors of the first holder together. TextEdit3 and TextEdit6 are not in this
        /// list: TextEdit3 is controlled separately by Add and Edit, and TextEdit6 shows gender
        /// filled by the load handler.
        /// </summary>
        private void SetIndividualHolder1Enability(bool IsEnabled)
        {
            CntlIndividual.FirstHolderTextEdit1.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit2.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderComboBoxEdit1.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderComboBoxEdit2.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderDateEdit1.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderComboBoxEdit3.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit4.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderComboBoxEdit4.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit5.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderComboBoxEdit5.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit7.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit8.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderCheckEdit1.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderComboBoxEdit6.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit9.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit10.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit11.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderTextEdit12.IsEnabled = IsEnabled;
            CntlIndividual.FirstHolderDateEdit2.IsEnabled = IsEnabled;
        }

        /// <summary>
        /// Toggles the same 19 editors for the second holder, so all three holder sections stay
        /// alike.
        /// </summary>
        private void SetIndividualHolder2Enability(bool IsEnabled)
        {
            CntlIndividual.SecondHolderTextEdit1.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit2.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderComboBoxEdit1.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderComboBoxEdit2.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderDateEdit1.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderComboBoxEdit3.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit4.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderComboBoxEdit4.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit5.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderComboBoxEdit5.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit7.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit8.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderCheckEdit1.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderComboBoxEdit6.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit9.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit10.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit11.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderTextEdit12.IsEnabled = IsEnabled;
            CntlIndividual.SecondHolderDateEdit2.IsEnabled = IsEnabled;
        }

        /// <summary>
        /// Toggles the same 19 editors for the third holder.
        /// </summary>
        private void SetIndividualHolder3Enability(bool IsEnabled)
        {
            CntlIndividual.ThirdHolderTextEdit1.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit2.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderComboBoxEdit1.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderComboBoxEdit2.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderDateEdit1.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderComboBoxEdit3.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit4.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderComboBoxEdit4.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit5.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderComboBoxEdit5.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit7.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit8.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderCheckEdit1.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderComboBoxEdit6.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit9.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit10.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit11.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderTextEdit12.IsEnabled = IsEnabled;
            CntlIndividual.ThirdHolderDateEdit2.IsEnabled = IsEnabled;
        }

        /// <summary>
        /// Toggles every editor on the non-individual form. The final state of textEdit3 is
        /// IsEnabled, because it is set again further down. Callers that need it locked disable it
        /// after this call.
        /// </summary>
        private void SetNonIndividualEnability(bool IsEnabled)
        {
            // This first assignment is overwritten later in the method.
            CntlNonInd.textEdit3.IsEnabled = false;
            CntlNonInd.textEdit1.IsEnabled = IsEnabled;
            CntlNonInd.textEdit2.IsEnabled = IsEnabled;
            CntlNonInd.comboBoxEdit1.IsEnabled = IsEnabled;
            CntlNonInd.comboBoxEdit2.IsEnabled = IsEnabled;
            CntlNonInd.dateEdit1.IsEnabled = IsEnabled;
            CntlNonInd.comboBoxEdit3.IsEnabled = IsEnabled;
            CntlNonInd.textEdit4.IsEnabled = IsEnabled;
            CntlNonInd.comboBoxEdit4.IsEnabled = IsEnabled;
            CntlNonInd.textEdit8.IsEnabled = IsEnabled;
            CntlNonInd.textEdit5.IsEnabled = IsEnabled;
            CntlNonInd.comboBoxEdit5.IsEnabled = IsEnabled;
            // Here textEdit3 receives the passed value, which is the one it keeps.
            CntlNonInd.textEdit3.IsEnabled = IsEnabled;
            CntlNonInd.checkEdit1.IsEnabled = IsEnabled;
            CntlNonInd.comboBoxEdit6.IsEnabled = IsEnabled;
            CntlNonInd.textEdit7.IsEnabled = IsEnabled;
            CntlNonInd.textEdit9.IsEnabled = IsEnabled;
            CntlNonInd.textEdit10.IsEnabled = IsEnabled;
            CntlNonInd.textEdit11.IsEnabled = IsEnabled;
            CntlNonInd.textEdit12.IsEnabled = IsEnabled;
            CntlNonInd.dateEdit2.IsEnabled = IsEnabled;
        }



        /// <summary>
        /// FatcaIndividualAndNonInd
        /// </summary>
        /// <returns>FatcaParam</returns>
        private FatcaParam FatcaIndividualNonInd()
        {

            // Packs the data for the save service. It attaches both sub-controls' data objects and
            // the current base record, then adds one comma-separated text line per holder of the
            // matching client type. For client type "I" with NHOLDERS outside 1 to 3, and for any
            // type other than "I" or "N", neither text field is set.
            FatcaParam CMPFatcaParam = new FatcaParam();


            // These are the sub-controls' own data objects. The vFatcaIndividualSC and
            // vFatcaNonIndSC properties read the layouts' DataContext instead.
            CMPFatcaParam.FatcaIndividualSC = CntlIndividual.FatcaIndividualData;
            CMPFatcaParam.FatcaNonIndSC = CntlNonInd.FatcaNonIndSCData;
            CMPFatcaParam.FatcaBaseSC = vFatcaBaseSC;



            // This type was set by btnSave_btnClicked from CCOUNTRYHOLDER, or by
            // btnDelete_btnClicked from the stored record.
            if (CMPFatcaParam.FatcaBaseSC.CCLIENTTPYE == "I")
            {
                // At least one holder line is written for a one-, two- or three-holder account.
                // More lines are appended below for each further holder.
                if (CMPFatcaParam.FatcaBaseSC.NHOLDERS == 1 || CMPFatcaParam.FatcaBaseSC.NHOLDERS == 2 || CMPFatcaParam.FatcaBaseSC.NHOLDERS == 3)
                {
                    // Holder 1 line, in fixed column order: BOID, holder number 1, internal
                    // reference number, then father, spouse, gender, occupation, nationality,
                    // birth and incorporation dates, city, country, tax fields, marital status,
                    // names, KYC fields and place of birth. Gender "Male" becomes "M", and any
                    // other value, null included, becomes "F". Only the KYC date uses the
                    // yyyy-MM-dd format; the other dates use their default ToString.
                    CMPFatcaParam.CFILEHOLDER1DETAILSInd = string.Join(",", CMPFatcaParam.FatcaBaseSC.CCLIENTBOID, 1, CMPFatcaParam.FatcaBaseSC.CDPINTERNALREFERENCENO, CMPFatcaParam.FatcaIndividualSC.INDCFATHERNAME1, CMPFatcaParam.FatcaIndividualSC.INDCSPOUSENAME1, CMPFatcaParam.FatcaIndividualSC.INDCGENDER1 == "Male" ? "M" : "F", CMPFatcaParam.FatcaIndividualSC.INDNOCCUPATIONCODE1, CMPFatcaParam.FatcaIndividualSC.INDCNATIONALITY1, CMPFatcaParam.FatcaIndividualSC.INDDDATEOFBIRTH1, CMPFatcaParam.FatcaIndividualSC.INDDDATEOFINCORPORATION1, CMPFatcaParam.FatcaIndividualSC.INDCBIRTHCITY1, CMPFatcaParam.FatcaIndividualSC.INDCBIRTHCOUNTRY1, CMPFatcaParam.FatcaIndividualSC.INDCOTHERTAXRESD1, CMPFatcaParam.FatcaIndividualSC.INDCTAXRESDADDRESS1, CMPFatcaParam.FatcaIndividualSC.INDCTAXRESDCOUNTRY1, CMPFatcaParam.FatcaIndividualSC.INDCTAXIDNUMBER1, CMPFatcaParam.FatcaIndividualSC.INDCTINTYPE1, CMPFatcaParam.FatcaIndividualSC.INDCMARITALSTATUS1, CMPFatcaParam.FatcaIndividualSC.INDCMAIDENNAME1, CMPFatcaParam.FatcaIndividualSC.INDCMOTHERNAME1, CMPFatcaParam.FatcaIndividualSC.INDCKYCPERSONNAME1, CMPFatcaParam.FatcaIndividualSC.INDCKYCDESIGNATION1, CMPFatcaParam.FatcaIndividualSC.INDCKYCVERIFICATIONDATE1.ToString("yyyy-MM-dd"), CMPFatcaParam.FatcaIndividualSC.INDCPLACEOFBIRTH1);

                    // With two or three holders, the holder 2 line is appended after a newline,
                    // with holder number 2 in the second column. For example, NHOLDERS 2 gives
                    // "BOID,1,ref,..." followed by "BOID,2,ref,...".
                    if (CMPFatcaParam.FatcaBaseSC.NHOLDERS == 2 || CMPFatcaParam.FatcaBaseSC.NHOLDERS == 3)
                    {
                        CMPFatcaParam.CFILEHOLDER1DETAILSInd = string.Format("{0}{1}{2}", CMPFatcaParam.CFILEHOLDER1DETAILSInd, System.Environment.NewLine, string.Join(",", CMPFatcaParam.FatcaBaseSC.CCLIENTBOID, 2, CMPFatcaParam.FatcaBaseSC.CDPINTERNALREFERENCENO, CMPFatcaParam.FatcaIndividualSC.INDCFATHERNAME2, CMPFatcaParam.FatcaIndividualSC.INDCSPOUSENAME2, CMPFatcaParam.FatcaIndividualSC.INDCGENDER2 == "Male" ? "M" : "F", CMPFatcaParam.FatcaIndividualSC.INDNOCCUPATIONCODE2, CMPFatcaParam.FatcaIndividualSC.INDCNATIONALITY2, CMPFatcaParam.FatcaIndividualSC.INDDDATEOFBIRTH2, CMPFatcaParam.FatcaIndividualSC.INDDDATEOFINCORPORATION2, CMPFatcaParam.FatcaIndividualSC.INDCBIRTHCITY2, CMPFatcaParam.FatcaIndividualSC.INDCBIRTHCOUNTRY2, CMPFatcaParam.FatcaIndividualSC.INDCOTHERTAXRESD2, CMPFatcaParam.FatcaIndividualSC.INDCTAXRESDADDRESS2, CMPFatcaParam.FatcaIndividualSC.INDCTAXRESDCOUNTRY2, CMPFatcaParam.FatcaIndividualSC.INDCTAXIDNUMBER2, CMPFatcaParam.FatcaIndividualSC.INDCTINTYPE2, CMPFatcaParam.FatcaIndividualSC.INDCMARITALSTATUS2, CMPFatcaParam.FatcaIndividualSC.INDCMAIDENNAME2, CMPFatcaParam.FatcaIndividualSC.INDCMOTHERNAME2, CMPFatcaParam.FatcaIndividualSC.INDCKYCPERSONNAME2, CMPFatcaParam.FatcaIndividualSC.INDCKYCDESIGNATION2, CMPFatcaParam.FatcaIndividualSC.INDCKYCVERIFICATIONDATE2.ToString("yyyy-MM-dd"), CMPFatcaParam.FatcaIndividualSC.INDCPLACEOFBIRTH2));
                    }
                    // The third line is added only when there are exactly three holders.
                    if (CMPFatcaParam.FatcaBaseSC.NHOLDERS == 3)
                    {
                        // The holder-number column here is NHOLDERS itself, which in this branch
                        // is 3.
                        CMPFatcaParam.CFILEHOLDER1DETAILSInd = string.Format("{0}{1}{2}", CMPFatcaParam.CFILEHOLDER1DETAILSInd, System.Environment.NewLine, string.Join(",", CMPFatcaParam.FatcaBaseSC.CCLIENTBOID, CMPFatcaParam.FatcaBaseSC.NHOLDERS, CMPFatcaParam.FatcaBaseSC.CDPINTERNALREFERENCENO, CMPFatcaParam.FatcaIndividualSC.INDCFATHERNAME3, CMPFatcaParam.FatcaIndividualSC.INDCSPOUSENAME3, CMPFatcaParam.FatcaIndividualSC.INDCGENDER3 == "Male" ? "M" : "F", CMPFatcaParam.FatcaIndividualSC.INDNOCCUPATIONCODE3, CMPFatcaParam.FatcaIndividualSC.INDCNATIONALITY3, CMPFatcaParam.FatcaIndividualSC.INDDDATEOFBIRTH3, CMPFatcaParam.FatcaIndividualSC.INDDDATEOFINCORPORATION3, CMPFatcaParam.FatcaIndividualSC.INDCBIRTHCITY3, CMPFatcaParam.FatcaIndividualSC.INDCBIRTHCOUNTRY3, CMPFatcaParam.FatcaIndividualSC.INDCOTHERTAXRESD3, CMPFatcaParam.FatcaIndividualSC.INDCTAXRESDADDRESS3, CMPFatcaParam.FatcaIndividualSC.INDCTAXRESDCOUNTRY3, CMPFatcaParam.FatcaIndividualSC.INDCTAXIDNUMBER3, CMPFatcaParam.FatcaIndividualSC.INDCTINTYPE3, CMPFatcaParam.FatcaIndividualSC.INDCMARITALSTATUS3, CMPFatcaParam.FatcaIndividualSC.INDCMAIDENNAME3, CMPFatcaParam.FatcaIndividualSC.INDCMOTHERNAME3, CMPFatcaParam.FatcaIndividualSC.INDCKYCPERSONNAME3, CMPFatcaParam.FatcaIndividualSC.INDCKYCDESIGNATION3, CMPFatcaParam.FatcaIndividualSC.INDCKYCVERIFICATIONDATE3.ToString("yyyy-MM-dd"), CMPFatcaParam.FatcaIndividualSC.INDCPLACEOFBIRTH3));
                    }
                }

            }

            else if (CMPFatcaParam.FatcaBaseSC.CCLIENTTPYE == "N")
            {
                // Keeps only the first character of the non-individual gender, so "Male" becomes
                // "M". The string must not be empty, or indexing [0] throws. This writes to
                // vFatcaNonIndSC, while the join below reads CMPFatcaParam.FatcaNonIndSC.
                vFatcaNonIndSC.INDCGENDERNI = vFatcaNonIndSC.INDCGENDERNI[0].ToString();
                // Non-individual accounts always produce a single line with holder number 1.
                // Unlike the individual lines, the date of birth is written as yyyy-MM-dd, and the
                // KYC date keeps its default ToString.
                CMPFatcaParam.CFILEHOLDER1DETAILSNonInd = string.Join(",", CMPFatcaParam.FatcaBaseSC.CCLIENTBOID, 1, CMPFatcaParam.FatcaBaseSC.CDPINTERNALREFERENCENO, CMPFatcaParam.FatcaNonIndSC.INDCFATHERSNAMENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCSPAUSENAMENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCGENDERNI == "M" ? "M" : "F",
                                                                              CMPFatcaParam.FatcaNonIndSC.INDNOCCUPATIONCODENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCNATIONALITYNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDDDATEOFBIRTHNI.ToString("yyyy-MM-dd"),
                                                                              CMPFatcaParam.FatcaNonIndSC.INDDDATEOFINCORPORATIONNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCBIRTHCITYNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCBIRTHCOUNTRYNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCOTHERTAXRESDNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCTAXRESDADDRESSNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCTAXRESDCOUNTRYNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCTAXIDNUMBERNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCTINYPENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCMARITALSTATUSNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCMAIDENNAMENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCMOTHERNAMENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCKYCPERSONNAMENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCKYCDESIGNATIONNI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCKYCVERIFICATIONDATENI,
                                                                              CMPFatcaParam.FatcaNonIndSC.INDCPLACEOFBIRTHNI);
            }
            // The caller sends this object straight to SaveFatcaDetailsAsync.
            return CMPFatcaParam;
        }
        #endregion

        #region Events
        /// <summary>
        /// FATCA Tab Change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bckStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // Switching to the individual tab acts only when a previous tab existed, so the
            // initial selection is skipped, and only when the product status is not HOLDING. The
            // product status is a different field from the CCUSTOMERSTATUS checked for the other
            // tab.
            if (e.NewValue == tabTrans)
            {

                // OldValue is null when the tab is first selected, so this branch ignores that
                // first selection.
                if (e.OldValue != null)
                {
                    // For a HOLDING product the individual tab changes nothing: the mode stays as
                    // it was and both sub-controls keep their state.
                    if (vFatcaBaseSC.CCUSTOMERPRODUCTSTATUS != "HOLDING")
                    {
                        SetFocus(CntlIndividual.FirstHolderTextEdit1);
                        CCOUNTRYHOLDER = "I";
                        SetNonIndividualEnability(false);
                        Individual IndividualHolder = new Individual(vFatcaBaseSC);
                        CntlIndividual.IsEnabled = true;
                        CntlNonInd.IsEnabled = false;


                    }
                }

            }
            else if (e.NewValue == tabNonInd)
            {
                // The non-individual tab acts only for a HOLDING customer status. For any other
                // status, switching to it leaves the mode, focus and enabled state unchanged.
                if (vFatcaBaseSC.CCUSTOMERSTATUS == "HOLDING")
                {

                    SetFocus(CntlNonInd.textEdit1);
                    CCOUNTRYHOLDER = "N";
                    SetNonIndividualEnability(true);
                    // This relocks textEdit3 after the helper has enabled it.
                    CntlNonInd.textEdit3.IsEnabled = false;
                    CntlNonInd.IsEnabled = true;
                    CntlIndividual.IsEnabled = false;
                }
            }



        }

        /// <summary>
        /// FATCA Search Text change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTxtBoSearch_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter with a non-blank BOID box starts a lookup and marks the key handled.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                if (!string.IsNullOrWhiteSpace(cBOID.Text))
                {
                    // GetFatcaDetail always returns true, so the key is always marked handled
                    // here.
                    e.Handled = GetFatcaDetail();
                }
            }

        }


        /// <summary>
        /// FATCA Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cTxtBoSearch_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // Leaving a non-blank box also starts a lookup. Pressing Enter and then moving focus
            // away therefore sends two requests for the same client.
            if (!string.IsNullOrWhiteSpace(cBOID.Text))
            {
                var processed = GetFatcaDetail();
            }

        }


        /// <summary>
        /// FATCA Option by BOID checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptByBoid_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // BOID mode limits the box to 16 characters, the length GetFatcaDetail treats as a
            // complete BOID.
            if (cBOID != null)
                AppControls.MyControlManager.SetStringLength(cBOID, "16");

            // The input style is looked up in the application resources, using the option button's
            // Tag as the key.
            cBOID.Style = System.Windows.Application.Current.Resources[OptByBoid.Tag] as System.Windows.Style;
        }
        /// <summary>
        ///  FATCA Option Ref No. checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptByRefNo_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Reference-number mode allows up to 25 characters.
            if (cBOID != null)
                AppControls.MyControlManager.SetStringLength(cBOID, "25");

            // A regular-expression mask limits input to letters, digits and a few separator
            // characters.
            cBOID.MaskType = DevExpress.Xpf.Editors.MaskType.Regular;
            cBOID.Mask = @"[A-Za-z0-9- \\\/]+";
        }



        /// <summary>
        /// FATCA Get Client List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Helpers_GetClientListCompleted(object sender, HelpersRef.GetClientListCompletedEventArgs e)
        {
            // A service error is shown, and no list is touched.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if ((bool)e.UserState == false)
            {
                // UserState false means a browse request: the full list is cached and shown with
                // no identity, keeping only each client's BOID and name.
                CmpLstClientHoldingDetails = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                if (CmpLstClientHoldingDetails != null)
                {
                    // The projection keeps BOID and name only. Any other fields in the service
                    // rows, such as firm number, are left at their defaults in the cached list.
                    CmpLstClientHoldingDetails = CmpLstClientHoldingDetails.Select(a => new ClientDetailsSC
                    {
                        CCLIENTBOID = a.CCLIENTBOID,
                        CCLIENTNAME = a.CCLIENTNAME,
                    }).ToList();

                    // Opens the shared search panel with two 200-wide columns.
                    SearchPanel.Initialize(CmpLstClientHoldingDetails);
                    SearchPanel.SetColumnWidth(200, 200);
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                // UserState true means a lookup: the result decides between flagging the box,
                // offering a choice and loading directly.
                var aFatcaSearch = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                // No match makes the BOID box run its own validation, and no client is loaded.
                if (aFatcaSearch == null || aFatcaSearch.HasRows() == false)
                {
                    cBOID.DoValidate();
                }
                else if (aFatcaSearch.Count > 1)
                {
                    // Several matches open the panel tagged "HoldingDetails", so a picked row
                    // loads through SearchPanel_RowSearchedClicked.
                    SearchPanel.Initialize(aFatcaSearch, "HoldingDetails");
                    SearchPanel.SetColumnWidth(200, 200);
                    SearchPanel.ShowSearchPanel();
                }
                else
                {
                    // With exactly one match, the row is reduced to BOID and name and then loaded
                    // right away.
                    aFatcaSearch = aFatcaSearch.Select(b => new ClientDetailsSC
                    {
                        CCLIENTBOID = b.CCLIENTBOID,
                        CCLIENTNAME = b.CCLIENTNAME,
                    }).ToList();
                    // SetClientDetails stores the BOID and name and starts GetFatcaDetails.
                    SetClientDetails(aFatcaSearch[0]);
                }

            }
            // The busy indicator is cleared after every branch, errors included.
            IsLoading = false;
        }



        /// <summary>
        /// FATCA Get Client Details Completed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MastersSrvClient_GetFatcaDetailsCompleted(object sender, MastersRef.GetFatcaDetailsCompletedEventArgs e)
        {
            // Unsubscribes first, so each GetFatcaDetails call receives exactly one callback.
            m_MastersSrv.GetFatcaDetailsCompleted -= _MastersSrvClient_GetFatcaDetailsCompleted;

            if (e.Error == null)
            {
                // Fresh records replace all three bound objects before unpacking. Anything left
                // over from a previous client is cleared even when the new client has no saved
                // FATCA rows.
                vFatcaBaseSC = new FatcaBaseSC();
                vFatcaIndividualSC = new FatcaIndividualSC();
                vFatcaNonIndSC = new FatcaNonIndSC();
                // The result is a ListContainer with six slots in fixed order: base records,
                // cities, countries, marital statuses, individual rows and non-individual rows. A
                // slot holding another type, or nothing, becomes null through the "as" casts.
                ListContainer objlistcontainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                mlistFatcaBaseSC = objlistcontainer[0] as List<FatcaBaseSC>;
                citylist = objlistcontainer[1] as List<CitySC>;
                Countrylist = objlistcontainer[2] as List<BelmeRa.Model.HelpList.CountrySC>;
                MaritalStatuslist = objlistcontainer[3] as List<MaritalStatusSC>;
                FatcaIndividualList = objlistcontainer[4] as List<FatcaIndividualSC>;
                FatcaNonIndList = objlistcontainer[5] as List<FatcaNonIndSC>;

                // A null base list means the client was not found, and the else branch reports it.
                if (mlistFatcaBaseSC != null)
                {
                    // Only the first base record is used. An empty list would throw here.
                    vFatcaBaseSC = mlistFatcaBaseSC[0];
                    // The base record pre-fills gender, PAN and date of birth on every holder tab.
                    // Saved individual rows later overwrite these per holder.
                    CntlIndividual.FirstHolderTextEdit6.Text = vFatcaBaseSC.CGENDER;
                    CntlIndividual.FirstHolderTextEdit3.Text = vFatcaBaseSC.CITPANNUMBER1;
                    CntlIndividual.SecondHolderTextEdit3.Text = vFatcaBaseSC.CITPANNUMBER2;
                    CntlIndividual.ThirdHolderTextEdit3.Text = vFatcaBaseSC.CITPANNUMBER3;


                    CntlIndividual.FirstHolderDateEdit1.DateTime = vFatcaBaseSC.DDATEOFBIRTH;
                    CntlIndividual.SecondHolderTextEdit6.Text = vFatcaBaseSC.CGENDER;
                    CntlIndividual.SecondHolderDateEdit1.DateTime = vFatcaBaseSC.DDATEOFBIRTH;
                    CntlIndividual.ThirdHolderTextEdit6.Text = vFatcaBaseSC.CGENDER;
                    CntlIndividual.ThirdHolderDateEdit1.DateTime = vFatcaBaseSC.DDATEOFBIRTH;
                    // Both nationality-type combos of each holder list the base records, with the
                    // first one selected.
                    CntlIndividual.FirstHolderComboBoxEdit2.ItemsSource = mlistFatcaBaseSC;
                    CntlIndividual.FirstHolderComboBoxEdit2.SelectedIndex = 0;
                    CntlIndividual.FirstHolderComboBoxEdit1.ItemsSource = mlistFatcaBaseSC;
                    CntlIndividual.FirstHolderComboBoxEdit1.SelectedIndex = 0;
                    CntlIndividual.FirstHolderComboBoxEdit3.ItemsSource = citylist;
                    CntlIndividual.FirstHolderComboBoxEdit4.ItemsSource = Countrylist;
                    CntlIndividual.FirstHolderComboBoxEdit5.ItemsSource = Countrylist;
                    CntlIndividual.FirstHolderComboBoxEdit6.ItemsSource = MaritalStatuslist;

                    CntlIndividual.SecondHolderComboBoxEdit2.ItemsSource = mlistFatcaBaseSC;
                    CntlIndividual.SecondHolderComboBoxEdit2.SelectedIndex = 0;
                    CntlIndividual.SecondHolderComboBoxEdit1.ItemsSource = mlistFatcaBaseSC;
                    CntlIndividual.SecondHolderComboBoxEdit1.SelectedIndex = 0;
                    CntlIndividual.SecondHolderComboBoxEdit3.ItemsSource = citylist;
                    CntlIndividual.SecondHolderComboBoxEdit4.ItemsSource = Countrylist;

                    CntlIndividual.SecondHolderComboBoxEdit5.ItemsSource = Countrylist;
                    CntlIndividual.SecondHolderComboBoxEdit6.ItemsSource = MaritalStatuslist;

                    CntlIndividual.ThirdHolderComboBoxEdit2.ItemsSource = mlistFatcaBaseSC;
                    CntlIndividual.ThirdHolderComboBoxEdit2.SelectedIndex = 0;
                    CntlIndividual.ThirdHolderComboBoxEdit1.ItemsSource = mlistFatcaBaseSC;
                    CntlIndividual.ThirdHolderComboBoxEdit1.SelectedIndex = 0;
                    CntlIndividual.ThirdHolderComboBoxEdit3.ItemsSource = citylist;

                    CntlIndividual.ThirdHolderComboBoxEdit4.ItemsSource = Countrylist;
                    CntlIndividual.ThirdHolderComboBoxEdit5.ItemsSource = Countrylist;
                    CntlIndividual.ThirdHolderComboBoxEdit6.ItemsSource = MaritalStatuslist;


                    // The non-individual form takes gender, PAN and incorporation date from the
                    // base record.
                    CntlNonInd.textEdit6.Text = vFatcaBaseSC.CGENDER;
                    CntlNonInd.textEdit3.Text = vFatcaBaseSC.CITPANNUMBER1;
                    CntlNonInd.dateEdit1.DateTime = vFatcaBaseSC.DDATEOFINCORPORATION;
                    CntlNonInd.comboBoxEdit2.ItemsSource = mlistFatcaBaseSC;
                    CntlNonInd.comboBoxEdit2.SelectedIndex = 0;
                    CntlNonInd.comboBoxEdit1.ItemsSource = mlistFatcaBaseSC;
                    CntlNonInd.comboBoxEdit1.SelectedIndex = 0;
                    CntlNonInd.comboBoxEdit3.ItemsSource = citylist;
                    CntlNonInd.comboBoxEdit4.ItemsSource = Countrylist;
                    CntlNonInd.comboBoxEdit5.ItemsSource = Countrylist;
                    CntlNonInd.comboBoxEdit6.ItemsSource = MaritalStatuslist;



                    // vFatcaNonIndSC is still the empty object created above, so these lines reset
                    // the non-individual controls to blank text and default dates. Values from a
                    // saved row are applied further down when one exists.
                    CntlNonInd.textEdit1.Text = vFatcaNonIndSC.INDCFATHERSNAMENI;
                    CntlNonInd.textEdit2.Text = vFatcaNonIndSC.INDCSPAUSENAMENI;
                    CntlNonInd.dateEdit1.DateTime = vFatcaNonIndSC.INDDDATEOFINCORPORATIONNI;
                    CntlNonInd.comboBoxEdit3.Text = vFatcaNonIndSC.INDCBIRTHCITYNI;
                    CntlNonInd.textEdit4.Text = vFatcaNonIndSC.INDCPLACEOFBIRTHNI;
                    CntlNonInd.comboBoxEdit4.Text = vFatcaNonIndSC.INDCBIRTHCOUNTRYNI;
                    CntlNonInd.textEdit5.Text = vFatcaNonIndSC.INDCTAXRESDADDRESSNI;
                    CntlNonInd.comboBoxEdit5.Text = vFatcaNonIndSC.INDCTAXRESDCOUNTRYNI;
                    CntlNonInd.textEdit8.Text = vFatcaNonIndSC.INDCTAXRESDADDRESSNI;
                    CntlNonInd.comboBoxEdit6.Text = vFatcaNonIndSC.INDCMARITALSTATUSNI;
                    CntlNonInd.textEdit9.Text = vFatcaNonIndSC.INDCMAIDENNAMENI;
                    CntlNonInd.textEdit10.Text = vFatcaNonIndSC.INDCMOTHERNAMENI;
                    CntlNonInd.textEdit11.Text = vFatcaNonIndSC.INDCKYCPERSONNAMENI;
                    CntlNonInd.textEdit12.Text = vFatcaNonIndSC.INDCKYCDESIGNATIONNI;
                    CntlNonInd.dateEdit2.DateTime = vFatcaNonIndSC.INDCKYCVERIFICATIONDATENI;


                    // Individual rows are applied only when slot 4 returned a list.
                    if (FatcaIndividualList != null)
                    {
                        // The first individual row becomes the bound record. It holds the fields
                        // for all three holders, suffixed 1 to 3.
                        vFatcaIndividualSC = FatcaIndividualList[0];

                        // A holder's section is filled only when that holder's father name is not
                        // blank. That field marks which holders have saved data.
                        if (!string.IsNullOrWhiteSpace(vFatcaIndividualSC.INDCFATHERNAME1))
                        {

                            CntlIndividual.FirstHolderTextEdit2.Text = vFatcaIndividualSC.INDCSPOUSENAME1;
                            CntlIndividual.FirstHolderTextEdit6.Text = vFatcaIndividualSC.INDCGENDER1;
                            CntlIndividual.FirstHolderTextEdit3.Text = vFatcaIndividualSC.INDCITPANNUMBER1;
                            CntlIndividual.FirstHolderDateEdit1.DateTime = vFatcaIndividualSC.INDDDATEOFBIRTH1;
                            CntlIndividual.FirstHolderTextEdit4.Text = vFatcaIndividualSC.INDCPLACEOFBIRTH1;
                            CntlIndividual.FirstHolderTextEdit5.Text = vFatcaIndividualSC.INDCTAXRESDADDRESS1;
                            CntlIndividual.FirstHolderTextEdit7.Text = vFatcaIndividualSC.INDCTAXIDNUMBER1;
                            CntlIndividual.FirstHolderTextEdit8.Text = vFatcaIndividualSC.INDCTINTYPE1;
                            CntlIndividual.FirstHolderTextEdit9.Text = vFatcaIndividualSC.INDCMAIDENNAME1;
                            CntlIndividual.FirstHolderTextEdit10.Text = vFatcaIndividualSC.INDCMOTHERNAME1;
                            CntlIndividual.FirstHolderTextEdit11.Text = vFatcaIndividualSC.INDCKYCPERSONNAME1;
                            CntlIndividual.FirstHolderTextEdit12.Text = vFatcaIndividualSC.INDCKYCDESIGNATION1;
                            CntlIndividual.FirstHolderDateEdit2.DateTime = vFatcaIndividualSC.INDCKYCVERIFICATIONDATE1;
                            CntlIndividual.FirstHolderComboBoxEdit2.SelectedIndex = 0;
                            CntlIndividual.FirstHolderComboBoxEdit1.SelectedIndex = 0;
                            CntlIndividual.FirstHolderComboBoxEdit3.ItemsSource = citylist;
                            // Lookup combos get their display text from the list entry whose code
                            // matches the saved value. If nothing matches, the text already in the
                            // combo stays. This needs citylist, Countrylist and MaritalStatuslist
                            // to be non-null.
                            var mcity = citylist.Where(x => x.CVCITY == vFatcaIndividualSC.INDCBIRTHCITY1).FirstOrDefault();
                            if (mcity != null)
                                CntlIndividual.FirstHolderComboBoxEdit3.Text = mcity.CVCITY;
                            CntlIndividual.FirstHolderComboBoxEdit4.ItemsSource = Countrylist;
                            // Birth country is saved as a code but shown as the country name.
                            // Tax-residence country below follows the same rule.
                            var cCountry = Countrylist.Where(x => x.CCOUNTRYCODE == vFatcaIndividualSC.INDCBIRTHCOUNTRY1).FirstOrDefault();
                            if (cCountry != null)
                                CntlIndividual.FirstHolderComboBoxEdit4.Text = cCountry.CCOUNTRYNAME;
                            CntlIndividual.FirstHolderComboBoxEdit5.ItemsSource = Countrylist;
                            var cResandCounrty = Countrylist.Where(x => x.CCOUNTRYCODE == vFatcaIndividualSC.INDCTAXRESDCOUNTRY1).FirstOrDefault();
                            if (cResandCounrty != null)
                                CntlIndividual.FirstHolderComboBoxEdit5.Text = cResandCounrty.CCOUNTRYNAME;
                            CntlIndividual.FirstHolderComboBoxEdit6.ItemsSource = MaritalStatuslist;
                            var mMarital = MaritalStatuslist.Where(x => x.CMARITALSTATUSCODE == vFatcaIndividualSC.INDCMARITALSTATUS1).FirstOrDefault();
                            if (mMarital != null)
                                CntlIndividual.FirstHolderComboBoxEdit6.Text = mMarital.CMARITALSTATUSDESC;

                        }
                        // Holder 2 is filled only when INDCFATHERNAME2 is not blank, using the
                        // same lookups as holder 1.
                        if (!string.IsNullOrWhiteSpace(vFatcaIndividualSC.INDCFATHERNAME2))
                        {
                            CntlIndividual.SecondHolderTextEdit6.Text = vFatcaIndividualSC.INDCGENDER2;
                            CntlIndividual.SecondHolderTextEdit3.Text = vFatcaIndividualSC.INDCITPANNUMBER2;
                            CntlIndividual.SecondHolderTextEdit2.Text = vFatcaIndividualSC.INDCSPOUSENAME2;
                            CntlIndividual.SecondHolderDateEdit1.DateTime = vFatcaIndividualSC.INDDDATEOFBIRTH2;
                            CntlIndividual.SecondHolderTextEdit4.Text = vFatcaIndividualSC.INDCPLACEOFBIRTH2;
                            CntlIndividual.SecondHolderTextEdit5.Text = vFatcaIndividualSC.INDCTAXRESDADDRESS2;
                            CntlIndividual.SecondHolderTextEdit7.Text = vFatcaIndividualSC.INDCTAXIDNUMBER2;
                            CntlIndividual.SecondHolderTextEdit8.Text = vFatcaIndividualSC.INDCTINTYPE2;
                            CntlIndividual.SecondHolderTextEdit9.Text = vFatcaIndividualSC.INDCMAIDENNAME2;
                            CntlIndividual.SecondHolderTextEdit10.Text = vFatcaIndividualSC.INDCMOTHERNAME2;
                            CntlIndividual.SecondHolderTextEdit11.Text = vFatcaIndividualSC.INDCKYCPERSONNAME2;
                            CntlIndividual.SecondHolderTextEdit12.Text = vFatcaIndividualSC.INDCKYCDESIGNATION2;
                            CntlIndividual.SecondHolderDateEdit2.DateTime = vFatcaIndividualSC.INDCKYCVERIFICATIONDATE2;
                            CntlIndividual.SecondHolderComboBoxEdit1.SelectedIndex = 0;
                            CntlIndividual.SecondHolderComboBoxEdit2.SelectedIndex = 0;
                            CntlIndividual.SecondHolderComboBoxEdit3.ItemsSource = citylist;

                            var mcity = citylist.Where(x => x.CVCITY == vFatcaIndividualSC.INDCBIRTHCITY2).FirstOrDefault();
                            if (mcity != null)
                                CntlIndividual.SecondHolderComboBoxEdit3.Text = mcity.CVCITY;
                            CntlIndividual.SecondHolderComboBoxEdit4.ItemsSource = Countrylist;
                            var cCountry = Countrylist.Where(x => x.CCOUNTRYCODE == vFatcaIndividualSC.INDCBIRTHCOUNTRY2).FirstOrDefault();
                            if (cCountry != null)
                                CntlIndividual.SecondHolderComboBoxEdit4.Text = cCountry.CCOUNTRYNAME;
                            CntlIndividual.SecondHolderComboBoxEdit5.ItemsSource = Countrylist;
                            var cResandCounrty = Countrylist.Where(x => x.CCOUNTRYCODE == vFatcaIndividualSC.INDCTAXRESDCOUNTRY2).FirstOrDefault();
                            if (cResandCounrty != null)
                                CntlIndividual.SecondHolderComboBoxEdit5.Text = cResandCounrty.CCOUNTRYNAME;
                            CntlIndividual.SecondHolderComboBoxEdit6.ItemsSource = MaritalStatuslist;
                            var mMarital = MaritalStatuslist.Where(x => x.CMARITALSTATUSCODE == vFatcaIndividualSC.INDCMARITALSTATUS2).FirstOrDefault();
                            if (mMarital != null)
                                CntlIndividual.SecondHolderComboBoxEdit6.Text = mMarital.CMARITALSTATUSDESC;


                        }
                        // Holder 3 is filled only when INDCFATHERNAME3 is not blank, using the
                        // same lookups.
                        if (!string.IsNullOrWhiteSpace(vFatcaIndividualSC.INDCFATHERNAME3))
                        {
                            CntlIndividual.ThirdHolderTextEdit6.Text = vFatcaIndividualSC.INDCGENDER3;
                            CntlIndividual.ThirdHolderTextEdit3.Text = vFatcaIndividualSC.INDCITPANNUMBER3;
                            CntlIndividual.ThirdHolderTextEdit2.Text = vFatcaIndividualSC.INDCSPOUSENAME3;
                            CntlIndividual.ThirdHolderDateEdit1.DateTime = vFatcaIndividualSC.INDDDATEOFBIRTH3;
                            CntlIndividual.ThirdHolderTextEdit4.Text = vFatcaIndividualSC.INDCPLACEOFBIRTH3;
                            CntlIndividual.ThirdHolderTextEdit5.Text = vFatcaIndividualSC.INDCTAXRESDADDRESS3;
                            CntlIndividual.ThirdHolderTextEdit7.Text = vFatcaIndividualSC.INDCTAXIDNUMBER3;
                            CntlIndividual.ThirdHolderTextEdit8.Text = vFatcaIndividualSC.INDCTINTYPE3;
                            CntlIndividual.ThirdHolderTextEdit9.Text = vFatcaIndividualSC.INDCMAIDENNAME3;
                            CntlIndividual.ThirdHolderTextEdit10.Text = vFatcaIndividualSC.INDCMOTHERNAME3;
                            CntlIndividual.ThirdHolderTextEdit11.Text = vFatcaIndividualSC.INDCKYCPERSONNAME3;
                            CntlIndividual.ThirdHolderTextEdit12.Text = vFatcaIndividualSC.INDCKYCDESIGNATION3;
                            CntlIndividual.ThirdHolderDateEdit2.DateTime = vFatcaIndividualSC.INDCKYCVERIFICATIONDATE3;
                            CntlIndividual.ThirdHolderComboBoxEdit1.SelectedIndex = 0;
                            CntlIndividual.ThirdHolderComboBoxEdit2.SelectedIndex = 0;
                            CntlIndividual.ThirdHolderComboBoxEdit3.ItemsSource = citylist;
                            var mcity = citylist.Where(x => x.CVCITY == vFatcaIndividualSC.INDCBIRTHCITY3).FirstOrDefault();
                            if (mcity != null)
                                CntlIndividual.ThirdHolderComboBoxEdit3.Text = mcity.CVCITY;

                            CntlIndividual.ThirdHolderComboBoxEdit4.ItemsSource = Countrylist;
                            var cCountry = Countrylist.Where(x => x.CCOUNTRYCODE == vFatcaIndividualSC.INDCBIRTHCOUNTRY3).FirstOrDefault();
                            if (cCountry != null)
                                CntlIndividual.ThirdHolderComboBoxEdit4.Text = cCountry.CCOUNTRYNAME;

                            CntlIndividual.ThirdHolderComboBoxEdit5.ItemsSource = Countrylist;
                            var cResandCounrty = Countrylist.Where(x => x.CCOUNTRYCODE == vFatcaIndividualSC.INDCTAXRESDCOUNTRY3).FirstOrDefault();
                            if (cResandCounrty != null)
                                CntlIndividual.ThirdHolderComboBoxEdit5.Text = cResandCounrty.CCOUNTRYNAME;

                            CntlIndividual.ThirdHolderComboBoxEdit6.ItemsSource = MaritalStatuslist;
                            var mMarital = MaritalStatuslist.Where(x => x.CMARITALSTATUSCODE == vFatcaIndividualSC.INDCMARITALSTATUS3).FirstOrDefault();
                            if (mMarital != null)
                                CntlIndividual.ThirdHolderComboBoxEdit6.Text = mMarital.CMARITALSTATUSDESC;

                        }


                    }

                    // Non-individual rows are applied only when slot 5 returned a list.
                    if (FatcaNonIndList != null)
                    {
                        vFatcaNonIndSC = FatcaNonIndList[0];
                        // As with holders, a blank father's name means the saved row's values are
                        // not copied into the form. Codes are written as raw text without lookups,
                        // and both textEdit5 and textEdit8 receive the tax-residence address.
                        if (!string.IsNullOrWhiteSpace(vFatcaNonIndSC.INDCFATHERSNAMENI))
                        {
                            CntlNonInd.textEdit2.Text = vFatcaNonIndSC.INDCSPAUSENAMENI;
                            CntlNonInd.textEdit6.Text = vFatcaNonIndSC.INDCGENDERNI;
                            CntlNonInd.comboBoxEdit2.Text = vFatcaNonIndSC.INDCNATIONALITYNI;
                            CntlNonInd.dateEdit1.DateTime = vFatcaNonIndSC.INDDDATEOFINCORPORATIONNI;
                            CntlNonInd.comboBoxEdit3.Text = vFatcaNonIndSC.INDCBIRTHCITYNI;
                            CntlNonInd.textEdit4.Text = vFatcaNonIndSC.INDCPLACEOFBIRTHNI;
                            CntlNonInd.comboBoxEdit4.Text = vFatcaNonIndSC.INDCBIRTHCOUNTRYNI;
                            CntlNonInd.textEdit5.Text = vFatcaNonIndSC.INDCTAXRESDADDRESSNI;
                            CntlNonInd.comboBoxEdit5.Text = vFatcaNonIndSC.INDCTAXRESDCOUNTRYNI;
                            CntlNonInd.textEdit8.Text = vFatcaNonIndSC.INDCTAXRESDADDRESSNI;
                            CntlNonInd.comboBoxEdit6.Text = vFatcaNonIndSC.INDCMARITALSTATUSNI;
                            CntlNonInd.textEdit9.Text = vFatcaNonIndSC.INDCMAIDENNAMENI;
                            CntlNonInd.textEdit10.Text = vFatcaNonIndSC.INDCMOTHERNAMENI;
                            CntlNonInd.textEdit11.Text = vFatcaNonIndSC.INDCKYCPERSONNAMENI;
                            CntlNonInd.textEdit12.Text = vFatcaNonIndSC.INDCKYCDESIGNATIONNI;
                            CntlNonInd.dateEdit2.DateTime = vFatcaNonIndSC.INDCKYCVERIFICATIONDATENI;


                        }

                    }

                    // A found client opens all four buttons. The tab check at the end of this
                    // handler then adjusts Edit and Delete.
                    CRUD.SetEnable(ButtonType.Edit, true);
                    CRUD.SetEnable(ButtonType.Delete, true);
                    CRUD.SetEnable(ButtonType.Cancel, true);
                    CRUD.SetEnable(ButtonType.Save, true);
                    // Loaded data is shown read-only until Add or Edit unlocks it.
                    SetIndividualHolder1Enability(false);
                    SetIndividualHolder2Enability(false);
                    SetIndividualHolder3Enability(false);

                    // A HOLDING product forces the non-individual tab and locks every holder tab.
                    if (vFatcaBaseSC.CCUSTOMERPRODUCTSTATUS == "HOLDING")
                    {
                        CntlIndividual.FirstHolderTab.IsEnabled = false;
                        CntlIndividual.SecondHolderTab.IsEnabled = false;
                        CntlIndividual.ThirdHolderTab.IsEnabled = false;
                        backStage.SelectedTab = tabNonInd;
                        backStage.SelectedTabIndex = 1;
                        CntlNonInd.IsEnabled = true;
                    }

                    // Otherwise the individual tab is shown, and the holder tabs opened match
                    // NHOLDERS, following the same 1-to-3 rule as Edit.
                    if (vFatcaBaseSC.CCUSTOMERPRODUCTSTATUS != "HOLDING")
                    {

                        CntlNonInd.IsEnabled = false;
                        backStage.SelectedTab = tabTrans;
                        backStage.SelectedTabIndex = 0;
                        // With NHOLDERS 2, for example, tabs 1 and 2 open and tab 3 stays locked.
                        // Values outside 1 to 3 leave the tabs unchanged.
                        if (vFatcaBaseSC.NHOLDERS == 1)
                        {
                            CntlIndividual.FirstHolderTab.IsEnabled = true;
                            CntlIndividual.SecondHolderTab.IsEnabled = false;
                            CntlIndividual.ThirdHolderTab.IsEnabled = false;

                        }
                        else if (vFatcaBaseSC.NHOLDERS == 2)
                        {
                            CntlIndividual.FirstHolderTab.IsEnabled = true;
                            CntlIndividual.SecondHolderTab.IsEnabled = true;
                            CntlIndividual.ThirdHolderTab.IsEnabled = false;


                        }
                        else if (vFatcaBaseSC.NHOLDERS == 3)
                        {
                            CntlIndividual.FirstHolderTab.IsEnabled = true;
                            CntlIndividual.SecondHolderTab.IsEnabled = true;
                            CntlIndividual.ThirdHolderTab.IsEnabled = true;
                        }
                    }

                }
                else
                {
                    // The not-found message ends with the text typed in the BOID box.
                    ShowInformation(MyMessages.MMClient_ClientNotFound + cBOID.Text);
                    CRUD.SetEnable(ButtonType.Save, false);
                    CRUD.SetEnable(ButtonType.Edit, false);
                    CRUD.SetEnable(ButtonType.Delete, false);
                    CRUD.SetEnable(ButtonType.Save, false);
                    CRUD.SetEnable(ButtonType.Cancel, false);

                }
                // This runs whether or not the client was found. If a FATCA row exists for the
                // visible tab, Delete is enabled and Edit disabled; if none exists, Edit is
                // enabled and Delete disabled. So even after a not-found message, Edit comes back
                // on when slot 4 or 5 is null.
                if (backStage.SelectedTabIndex == 0)
                {

                    // An existing individual row also locks the non-individual form.
                    if (FatcaIndividualList != null)
                    {

                        vFatcaIndividualSC = FatcaIndividualList[0];
                        CRUD.SetEnable(ButtonType.Edit, false);
                        CRUD.SetEnable(ButtonType.Delete, true);

                        SetNonIndividualEnability(false);
                    }
                    else
                    {
                        CRUD.SetEnable(ButtonType.Edit, true);
                        CRUD.SetEnable(ButtonType.Delete, false);
                    }
                }
                else if (backStage.SelectedTabIndex == 1)
                {

                    // The same rule applies on the non-individual tab, using slot 5.
                    if (FatcaNonIndList != null)
                    {
                        vFatcaNonIndSC = FatcaNonIndList[0];
                        CRUD.SetEnable(ButtonType.Edit, false);
                        CRUD.SetEnable(ButtonType.Delete, true);

                        SetNonIndividualEnability(false);
                    }
                    else
                    {
                        CRUD.SetEnable(ButtonType.Edit, true);
                        CRUD.SetEnable(ButtonType.Delete, false);
                    }
                }

            }
            else
            {
                // With a service error the form keeps whatever it showed before.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

        }

        /// <summary>
        /// FATCA Save Event Completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MastersSrvClient_SaveFatcaDetailsCompleted(object sender, MastersRef.SaveFatcaDetailsCompletedEventArgs e)
        {
            // Unsubscribes first, giving a single callback for each save or delete.
            m_MastersSrv.SaveFatcaDetailsCompleted -= _MastersSrvClient_SaveFatcaDetailsCompleted;

            if (e.Error != null)
            {
                var aExType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // Builds a search-panel row for the client just saved, so the cached list can be
                // updated without another request.
                ClientDetailsSC objFatca = new ClientDetailsSC
                {
                    CCLIENTBOID = vFatcaBaseSC.CCLIENTBOID,
                    NFIRMNUMBER = Company.CurrentFirmNumber,
                    CCLIENTNAME = vFatcaBaseSC.CCLIENTNAME,
                    CINTERNALREFERENCENO = vFatcaBaseSC.CDPINTERNALREFERENCENO
                };
                // After a delete, the client is removed from the cached list. If no list is
                // cached, the form is blanked instead.
                if (CRUD.CurrFormState == FormStates.Deleting)
                {

                    if (CmpLstClientHoldingDetails != null && CmpLstClientHoldingDetails.Count > 0)
                    {
                        // Removes every cached row with this BOID, not just the first.
                        CmpLstClientHoldingDetails.RemoveAll(a => a.CCLIENTBOID == objFatca.CCLIENTBOID);
                    }
                    else
                    {
                        // With no cached list, both the base record and the sub-control data are
                        // reset to empty objects.
                        vFatcaBaseSC = new FatcaBaseSC();
                        ResetFatcaClientDetails();
                    }
                }
                else if (CRUD.CurrFormState == FormStates.UpdatingPrevious)
                {

                    // After an update the client is appended. Add does not check whether a row
                    // with the same BOID is already there.
                    if (CmpLstClientHoldingDetails == null)
                    {
                        CmpLstClientHoldingDetails = new List<ClientDetailsSC>();
                    }

                    // The row carries BOID, firm, name and the internal reference number.
                    CmpLstClientHoldingDetails.Add(objFatca);
                }

                // The service result is passed to the success message. Edit and Delete are then
                // disabled until another load.
                ShowSavedSuccessfully(e.Result);
                CRUD.SetEnable(ButtonType.Edit, false);
                CRUD.SetEnable(ButtonType.Delete, false);

            }
        }


        #endregion Events

        #region IBaseControl Members



        /// <summary>
        /// Releases the screen: it aborts both service clients, detaches the client-list handler,
        /// disposes both sub-controls and drops the client references. The screen cannot issue
        /// requests afterwards.
        /// </summary>
        public void Dispose()
        {
            if (m_MastersSrv != null)
            {
                // Aborting cancels any pending call, so late completions are not expected after
                // disposal.
                m_MastersSrv.Abort();
            }

            if (Helpers != null)
            {
                Helpers.Abort();
            }
            // The client-list handler is detached here. The FATCA handlers remove themselves when
            // they complete.
            Helpers.GetClientListCompleted -= Helpers_GetClientListCompleted;
            FatcaDetails = null;
            // Each sub-control is disposed through its own Dispose.
            CntlIndividual.Dispose();
            CntlNonInd.Dispose();
            Helpers = null;
            m_MastersSrv = null;
        }


        /// <summary>
        /// Return Title of the Control
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Title shown by the host for this screen.
            return DisplayTitles.FATCA;
        }

        /// <summary>
        /// Return CRUD of the Control
        /// </summary>
        /// <returns></returns>
        public AppControls.Operations GetCRUDControl()
        {
            // Hands the host the toolbar that IntializeCRUD wires up.
            return CRUD;
        }

        /// <summary>
        /// Return the backstage
        /// </summary>
        /// <returns></returns>
        public AppControls.MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control to hand to the host, so null is returned.
            return null;
        }

        /// <summary>
        /// Connects each toolbar action to this screen's handlers. Each handler returns a bool to
        /// CRUD, and Save and Delete finish later in their completion handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.AddFunc = btnAdd_btnClicked;
            CRUD.SaveFunc = btnSave_btnClicked;
            CRUD.EditFunc = btnEdit_btnClicked;
            CRUD.CancelFunc = btnCancel_btnClicked;
            CRUD.DeleteFunc = btnDelete_btnClicked;
            CRUD.SearchFunc = btnSearch_btnClicked;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // No default focus target is offered. Tab changes set focus themselves through
            // SetFocus.
            get { return null; }
        }

        public object GetExcelParameters()
        {
            // This screen provides no Excel export parameters.
            return null;
        }

        #endregion
    }

}
