/*
 * A WPF control that edits a client's dividend bank fields (code, branch, bank id, bank name) on
 * the ClientBaseSC bound as its DataContext, and checks typed codes against a bank master list
 * from the masters service. The list is fetched lazily: GetBankMaster passes a continuation as the
 * async user state, and the completed handler caches the list in BankMasterData and then runs that
 * continuation. While the list is not cached, MICR text input instead sends a single-code
 * CheckBankDetails request, whose reply either fills the fields, marks IsValidBank false, or opens
 * the parent's search panel. Rows picked in that shared search panel come back through
 * SearchPanel_RowSearchedClicked. CurrParent must be assigned before searches, validation or
 * service replies run, because it supplies the search panel and the loading flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DataPager;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters;



namespace BelmeRa.Masters.ClientModify
{
    /// <summary>
    /// Interaction logic for BankDetails.xaml
    /// </summary>
    public partial class BankDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxies are created with the control; their completion handlers are attached in
        /// the constructor and detached in Dispose.
        /// </summary>
        MastersRef.MastersSrvClient m_objMasterServiceClient = ServiceFactory.GetMastersSrvClient();
        HelpersRef.HelpersSrvClient m_objHelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
        private ClModifyMain clModify;

        #region Construction

        public BankDetails()
        {
            InitializeComponent();
            m_objMasterServiceClient.CheckBankDetailsCompleted += new EventHandler<MastersRef.CheckBankDetailsCompletedEventArgs>(Master_CheckBankDetailsCompleted);
            m_objMasterServiceClient.GetBankDetailsCompleted += new EventHandler<MastersRef.GetBankDetailsCompletedEventArgs>(Master_GetBankDetailsCompleted);
            m_objMasterServiceClient.GetRevertDetailsCompleted += new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Typed view of DataContext; returns null when the context is not a ClientBaseSC, and
        /// setting it rebinds every field on the control.
        /// </summary>
        public ClientBaseSC Data
        {
            get { return (DataContext as ClientBaseSC); }
            set { DataContext = value; }
        }

        /// <summary>
        /// Cached bank master list shared by search and validation; null means it has not been
        /// loaded yet, which sends callers through GetBankMaster first.
        /// </summary>
        public List<BankMasterSC> BankMasterData = null;
        /// <summary>
        /// One-shot flag: set false when a server MICR check finds no match, consumed and reset to
        /// true by the next MICR validation pass.
        /// </summary>
        public bool IsValidBank = true;
        #endregion


        #region SearchClick
        /// <summary>
        /// Copies the chosen master entry's MICR code, branch, id and name into the client's
        /// dividend bank fields; a null entry leaves Data unchanged.
        /// </summary>
        private void FindBankMaster(BankMasterSC vCurrentClient)
        {
            if (vCurrentClient != null)
            {
                Data.CDIVIDENDBANKCODE = vCurrentClient.CDPBANKMICRCODE;
                Data.CDIVIDENDBANKBRANCH = vCurrentClient.CDPBRANCH;
                Data.NDIVIDENDBANKID = vCurrentClient.NDPBANKID;
                Data.CDIVBANKNAME = vCurrentClient.CDPBANKNAME;
            }
        }

        /// <summary>
        /// Asks the server about the current dividend bank code alone; the reply is handled in
        /// Master_CheckBankDetailsCompleted, which also clears the parent's loading flag.
        /// </summary>
        public void CheckBankMaster()
        {
            CurrParent.IsLoading = true;
            BankMasterSC objBankMasterSC = new BankMasterSC();
            objBankMasterSC.CDPBANKMICRCODE = Data.CDIVIDENDBANKCODE;
            m_objMasterServiceClient.CheckBankDetailsAsync(objBankMasterSC);
        }

        public void ClearData()
        {
            // Replaces the bound object with a fresh empty ClientBaseSC rather than clearing
            // fields one by one.
            Data = new ClientBaseSC();
        }

        /// <summary>
        /// The callback is sent as the async user state so Master_GetBankDetailsCompleted can run
        /// it after BankMasterData is filled; it does not run if the call fails.
        /// </summary>
        public void GetBankMaster(System.Action vCallBack)
        {
            CurrParent.IsLoading = true;
            m_objMasterServiceClient.GetBankDetailsAsync(vCallBack);
        }

        /// <summary>
        /// Both branches build the same panel; the first only waits for the master list to load.
        /// The search is seeded with the current bank name when it is not blank.
        /// </summary>
        private void ShowBankMICRSearch(string vMICRCode)
        {
            if (BankMasterData == null)
            {
                GetBankMaster(() =>
                {
                    // The focused field is set before Initialize so the panel opens on the MICR
                    // code column.
                    CurrParent.SearchPanel.FocussedFieldName = "CDPBANKMICRCODE";
                    if (!string.IsNullOrWhiteSpace(Data.CDIVBANKNAME))
                        CurrParent.SearchPanel.Initialize(BankMasterData, "Bank", Data.CDIVBANKNAME);
                    else
                        CurrParent.SearchPanel.Initialize(BankMasterData, "Bank");

                    CurrParent.SearchPanel.ShowSearchPanel();
                });
            }
            else
            {
                CurrParent.SearchPanel.FocussedFieldName = "CDPBANKMICRCODE";
                if (!string.IsNullOrWhiteSpace(Data.CDIVBANKNAME))
                    CurrParent.SearchPanel.Initialize(BankMasterData, "Bank", Data.CDIVBANKNAME);
                else
                    CurrParent.SearchPanel.Initialize(BankMasterData, "Bank");

                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }
        /// <summary>
        /// Shows only master entries whose CDPBANKMICRCODE equals the passed text, loading the
        /// master list first when it is not cached.
        /// </summary>
        private void ShowBankIFSCSearch(string vIFSCCode)
        {
            if (BankMasterData == null)
            {
                GetBankMaster(() =>
                {
                    CurrParent.SearchPanel.Initialize(BankMasterData.Where(c => c.CDPBANKMICRCODE == vIFSCCode).ToList(), "Bank");
                    CurrParent.SearchPanel.ShowSearchPanel();
                });
            }
            else
            {
                CurrParent.SearchPanel.Initialize(BankMasterData.Where(c => c.CDPBANKMICRCODE == vIFSCCode).ToList(), "Bank");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
        }


        #endregion

        #region Validate
        /// <summary>
        /// IFSC validation works on the branch value: on text input it checks only when the value
        /// differs from the stored branch and passes IsValidString; on a programmatic value change
        /// it checks only if the list is already cached.
        /// </summary>
        private void TxtBankIFSCNew_Validate(object sender, ValidationEventArgs e)
        {
            if (Data != null)
            {
                if (Data.CDIVIDENDBANKBRANCH != Convert.ToString(e.Value) && AppControls.MyValidationHelper.IsValidString(e, ""))
                {
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                    {
                        if (BankMasterData == null)
                        {
                            // With no cached list, the master list is fetched and validation is
                            // re-run on txtBankIFSC afterwards; the current pass returns leaving e
                            // as it stands.
                            GetBankMaster(() => { txtBankIFSC.DoValidate(); });
                            return;
                        }
                        else
                        {
                            // Valid means some master entry's CDPBRANCH equals the entered text
                            // exactly; for example "ABC0001" passes only if an entry has that
                            // exact branch string.
                            e.IsValid = BankMasterData.Any(c => c.CDPBRANCH == Convert.ToString(e.Value));
                            if (e.IsValid)
                                e.ErrorContent = null;
                            else
                                e.ErrorContent = "Invalid Bank IFSC";
                        }
                    }
                }
                // Runs even after the text-input branch above, so a value-changed pass re-checks
                // against the cache; without a cache the result is left untouched.
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    if (BankMasterData != null)
                    {
                        e.IsValid = BankMasterData.Any(c => c.CDPBRANCH == Convert.ToString(e.Value));
                        if (e.IsValid)
                            e.ErrorContent = null;
                        else
                            e.ErrorContent = "Invalid Bank IFSC";
                    }
                }
            }

        }

        /// <summary>
        /// Checks run in order: a pending failed server check wins, then null or blank input, then
        /// lookup by MICR code against the cache or the server.
        /// </summary>
        private void TxtBankMICRNew_Validate(object sender, ValidationEventArgs e)
        {
            if (!IsValidBank)
            {
                // Reports the failure found by the earlier server check, then resets the flag so
                // the next pass validates normally.
                e.IsValid = false;
                e.ErrorContent = "Invalid Bank MICR.";
                IsValidBank = true;
            }
            else if (e.Value == null)
            {
                // Null or blank input marks the bank name as invalid but returns without setting
                // e.IsValid to false.
                Data.CDIVBANKNAME = "Invalid entry";
                return;
            }
            else
                if (string.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                Data.CDIVBANKNAME = "Invalid entry";
                return;
            }
            else
            {

                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    if (AppControls.MyValidationHelper.IsValidString(e, ""))
                    {
                        if (BankMasterData != null)
                        {
                            // A typed code is valid only when it matches some entry's
                            // CDPBANKMICRCODE exactly; on a match the first such entry fills the
                            // other bank fields.
                            e.IsValid = BankMasterData.Any(c => c.CDPBANKMICRCODE == Convert.ToString(e.Value));
                            if (e.IsValid)
                            {
                                FindBankMaster(BankMasterData.Where(c => c.CDPBANKMICRCODE == Convert.ToString(e.Value)).FirstOrDefault());
                                e.ErrorContent = null;
                            }
                            else
                            {
                                e.ErrorContent = "Invalid Bank MICR.";
                                return;
                            }
                        }
                        else
                        {
                            // Without a cached list the entry is accepted for now and checked on
                            // the server; a miss comes back through IsValidBank and a later
                            // validation pass. Nothing is sent when the parent or its CRUD control
                            // is missing.
                            if (CurrParent != null && CurrParent.CurrCRUDControl != null)
                            {
                                CheckBankMaster();
                                e.IsValid = true;
                                e.ErrorContent = null;
                            }
                            return;
                        }
                    }
                    else if ((e.Value == null))
                    {
                        Data.CDIVBANKNAME = string.Empty;
                    }
                }
                else if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    // A programmatic value change is checked only against an already loaded list
                    // and, on a match, also refreshes the dependent bank fields.
                    if (BankMasterData != null)
                    {
                        e.IsValid = BankMasterData.Any(c => c.CDPBANKMICRCODE == Convert.ToString(e.Value));
                        if (e.IsValid)
                        {
                            FindBankMaster(BankMasterData.Where(c => c.CDPBANKMICRCODE == Convert.ToString(e.Value)).FirstOrDefault());
                            e.ErrorContent = null;
                        }
                        else
                            e.ErrorContent = "Invalid Bank MICR.";
                    }
                }
            }
        }
        #endregion

        #region Events
        private void BankIFSC_Click(object sender, SimpleSearchEditArgs e)
        {
            // Opens the IFSC search filtered by the text currently displayed in the IFSC editor.
            ShowBankIFSCSearch(txtBankIFSCNew.DisplayText);
        }

        private void BankMICR_Click(object sender, SimpleSearchEditArgs e)
        {
            ShowBankMICRSearch(e.Value);
        }

        /// <summary>
        /// Only rows raised for the "Bank" identity are handled, since the parent's search panel is
        /// shared; the same four fields are copied as in FindBankMaster.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "Bank")
            {
                if (e.GridSelectedItem != null)
                {
                    BankMasterSC vCurrentClient = (BankMasterSC)(e.GridSelectedItem);
                    Data.CDIVIDENDBANKCODE = vCurrentClient.CDPBANKMICRCODE;
                    Data.CDIVIDENDBANKBRANCH = vCurrentClient.CDPBRANCH;
                    Data.NDIVIDENDBANKID = vCurrentClient.NDPBANKID;
                    Data.CDIVBANKNAME = vCurrentClient.CDPBANKNAME;
                }
            }
        }

        public ClModifyMain CurrParent
        {
            get { return clModify; }
            // Assigning the parent also subscribes the row-selected handler on its search panel,
            // which is how picked rows reach this control.
            set { clModify = value; clModify.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked); }
        }

        /// <summary>
        /// Checking the box locks the bank section and requests revert details with "True";
        /// unchecking unlocks it and requests with "False", but only when the parent's form state
        /// is not blank. strCheckRevert records which request was sent.
        /// </summary>
        private void ChkBankRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if ((e.NewValue != null))
            {
                if ((bool)e.NewValue)
                {
                    strCheckRevert = "True";
                    AppControls.MyControlManager.IsEnabled(this, "BankDetails", false);
                    // Only the checked path sets this control's own loading flag; the completed
                    // handler clears it for both paths.
                    IsLoading = true;
                    m_objMasterServiceClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "DP", "True", null);
                }
            }
            if ((e.NewValue != null))
            {
                if (!((bool)e.NewValue))
                {
                    if (!string.IsNullOrWhiteSpace(CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        strCheckRevert = "False";
                        AppControls.MyControlManager.IsEnabled(this, "BankDetails", true);
                        m_objMasterServiceClient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "DP", "False", null);
                    }
                    else
                        return;
                }

            }
        }
        #endregion

        #region ServiceCallBacks
        /// <summary>
        /// Handles the single-code check: no rows marks the bank invalid, one row fills the fields,
        /// several rows open the search panel so the user can pick one.
        /// </summary>
        void Master_CheckBankDetailsCompleted(object sender, MastersRef.CheckBankDetailsCompletedEventArgs e)
        {
            List<BankMasterSC> objBankMaster = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                objBankMaster = Decompressor.DeSerialize<List<BankMasterSC>>(e.Result);
                if (objBankMaster == null || objBankMaster.Count == 0)
                {
                    IsValidBank = false;
                    // Re-runs validation on txtBankIFSCNew so the outcome stored in IsValidBank is
                    // applied.
                    bool vIsValid = txtBankIFSCNew.DoValidate();
                }
                else if (objBankMaster.Count == 1)
                {
                    Data.CDIVIDENDBANKCODE = objBankMaster[0].CDPBANKMICRCODE;
                    Data.CDIVIDENDBANKBRANCH = objBankMaster[0].CDPBRANCH;
                    Data.NDIVIDENDBANKID = objBankMaster[0].NDPBANKID;
                    Data.CDIVBANKNAME = objBankMaster[0].CDPBANKNAME;
                    IsValidBank = true;
                    bool vIsValid = txtBankIFSCNew.DoValidate();
                }
                else
                {
                    CurrParent.SearchPanel.Initialize(objBankMaster, "Bank");
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            // Cleared in every case, including a service error, so the parent does not stay in its
            // loading state.
            CurrParent.IsLoading = false;
        }

        void Master_GetBankDetailsCompleted(object sender, MastersRef.GetBankDetailsCompletedEventArgs e)
        {
            // The user state is the callback handed to GetBankMaster; it runs only when the call
            // succeeded and the list was stored.
            System.Action vCallBack = (System.Action)e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error);
            }
            else
            {
                BankMasterData = Decompressor.DeSerialize<List<BankMasterSC>>(e.Result);
                vCallBack();
            }
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Holds "True" or "False" for the last revert request; while it is still empty a revert
        /// reply changes no fields.
        /// </summary>
        string strCheckRevert = string.Empty;
        /// <summary>
        /// Revert replies fill the dividend bank fields, account number and type, currency,
        /// dividend and ECS flags from the first ClientBaseSC in the result. Both branches copy the
        /// same values.
        /// </summary>
        void MastersSrvClient_GetRevertDetailsCompleted(object sender, BelmeRa.MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                // An error is reported only when the revert status is "True", and the status is
                // then set back to "False"; otherwise errors are ignored.
                if (this.Data.CBankDetailsRevertStatus == "True")
                {
                    MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.CBankDetailsRevertStatus = "False";
                }
                else
                    return;

            }
            else
            {
                ListContainer objResult = Decompressor.DeSerialize(e.Result);

                // Index 0 selects the first source of type ClientBaseSC in the result container;
                // if none is present, nothing is copied.
                ClientBaseSC vSource = objResult.GetSourceOfType<ClientBaseSC>(0);

                if (vSource != null)
                {
                    if (strCheckRevert == "True")
                    {
                        this.Data.CDIVIDENDBANKCODE = vSource.CDIVIDENDBANKCODE;
                        this.Data.CDIVIDENDBANKACNO = vSource.CDIVIDENDBANKACNO;
                        this.Data.NDIVIDENDBANKID = vSource.NDIVIDENDBANKID;
                        this.Data.CDIVIDENDBANKBRANCH = vSource.CDIVIDENDBANKBRANCH;
                        this.Data.CDIVBANKNAME = vSource.CDIVBANKNAME;
                        this.Data.CDIVIDENDBANKACTYPE = vSource.CDIVIDENDBANKACTYPE;
                        this.Data.NCURRENY = vSource.NCURRENY;
                        this.Data.CDIVIDEND = vSource.CDIVIDEND;
                        this.Data.CECS = vSource.CECS;
                    }
                    else if (strCheckRevert == "False")
                    {
                        this.Data.CDIVIDENDBANKCODE = vSource.CDIVIDENDBANKCODE;
                        this.Data.CDIVIDENDBANKACNO = vSource.CDIVIDENDBANKACNO;
                        this.Data.NDIVIDENDBANKID = vSource.NDIVIDENDBANKID;
                        this.Data.CDIVIDENDBANKBRANCH = vSource.CDIVIDENDBANKBRANCH;
                        this.Data.CDIVBANKNAME = vSource.CDIVBANKNAME;
                        this.Data.CDIVIDENDBANKACTYPE = vSource.CDIVIDENDBANKACTYPE;
                        this.Data.NCURRENY = vSource.NCURRENY;
                        this.Data.CDIVIDEND = vSource.CDIVIDEND;
                        this.Data.CECS = vSource.CECS;
                    }
                }
            }
        }
        #endregion
        #region IBaseControl Members

        /// <summary>
        /// Aborts any pending calls and detaches the completion handlers; removing with new
        /// delegate instances works because C# delegate equality compares target and method. The
        /// proxy is then set to null, so the check guards against running the cleanup twice.
        /// </summary>
        public void Dispose()
        {
            if (m_objMasterServiceClient != null)
            {
                m_objMasterServiceClient.Abort();
                m_objMasterServiceClient.CheckBankDetailsCompleted -= new EventHandler<MastersRef.CheckBankDetailsCompletedEventArgs>(Master_CheckBankDetailsCompleted);
                m_objMasterServiceClient.GetBankDetailsCompleted -= new EventHandler<MastersRef.GetBankDetailsCompletedEventArgs>(Master_GetBankDetailsCompleted);
                m_objMasterServiceClient.GetRevertDetailsCompleted -= new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
                m_objMasterServiceClient = null;
            }
        }

        /// <summary>
        /// The remaining IBaseControl members return empty values or do nothing, because the parent
        /// screen supplies the title, CRUD control and focus.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
