/*
 * Edits the "other details" part of a client record, which is bound as a ClientBaseSC through the
 * DataContext. Status and sub-status are set either by typing into editors that are validated
 * against StatusList and SubStatusList, or by picking a row in the parent's shared search panel,
 * whose RowSearchedClicked event writes the row back into Data. A checkbox switches between view
 * and edit of revert details: it calls the masters service asynchronously, and the completion
 * handler copies fields from the returned record into Data. Leaving the PAN box starts a duplicate
 * check, and any results open in the same search panel. CurrParent must be set before searches,
 * validations or the checkbox run, because all of them dereference it.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.ClientModify
{
    public partial class OtherDetails : BaseControl, IBaseControl
    {
        #region "Fields"

        /// <summary>
        /// Service client created once in the constructor and shared by the revert-details and
        /// duplicate-check calls; its completion handlers are attached in the constructor and
        /// detached in Dispose.
        /// </summary>
        private MastersRef.MastersSrvClient mclient = null;
        public Model.Masters.Client.SubStatusSC mSubStatusSC;
        private List<SubStatusSC> _SubStatusList;
        private List<StatusSC> _StatusList;
        private ClModifyMain parent;
        /// <summary>
        /// Mode ("View" or "Edit") of the last revert request, set just before the request is sent
        /// and read by the completion handler; while it is still empty, a completion copies
        /// nothing.
        /// </summary>
        private string ChkState = string.Empty;
        #endregion "Fields"
        #region "Constructor"

        public OtherDetails()
        {
            this.InitializeComponent();
            // Both completion handlers are attached here, once per instance, and must stay paired
            // with the removals in Dispose.
            mclient = ServiceFactory.GetMastersSrvClient();
            mclient.GetRevertDetailsCompleted += new EventHandler<MastersRef.GetRevertDetailsCompletedEventArgs>(MastersSrvClient_GetRevertDetailsCompleted);
            mclient.CheckDuplicateMobileNoAndEmailIDCompleted += new EventHandler<MastersRef.CheckDuplicateMobileNoAndEmailIDCompletedEventArgs>(_MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted);            
            // SubStatusList starts empty rather than null, so CheckSubStatus passes at once;
            // StatusList stays null until assigned, so CheckStatus returns false and status
            // validation rejects all non-blank text until then.
            SubStatusList = new List<SubStatusSC>();
            
            // Combo sources are filled on first Loaded rather than here; the handler removes
            // itself.
            this.Loaded += OtherDetails_Loaded;

        }

        #endregion "Constructor"

        #region "Properties"

        /// <summary>
        /// Returns null when the DataContext is not a ClientBaseSC; setting it swaps the source of
        /// every binding in the control.
        /// </summary>
        public ClientBaseSC Data
        {
            get { return this.DataContext as ClientBaseSC; }
            set { this.DataContext = value; }
        }

        public ClModifyMain CurrParent
        {
            get { return parent; }
            // Each assignment subscribes to the given parent's search panel, so the value must not
            // be null, and every selection in that panel reaches this control.
            set
            {
                parent = value;
                parent.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            }
        }

        public List<SubStatusSC> SubStatusList
        {
            get { return _SubStatusList; }
            set { _SubStatusList = value; }
        }

        public List<StatusSC> StatusList
        {
            get { return _StatusList; }
            set { _StatusList = value; }
        }

        #endregion "Properties"
        #region "Methods"
        /// <summary>
        /// Replacing the DataContext with a new empty record clears every bound editor in one step.
        /// </summary>
        public void ClearData()
        {
            this.Data = new ClientBaseSC();
        }

        /// <summary>
        /// Whether or not text was typed, the panel is loaded with the full sub-status list under
        /// the identity "SubStatus", which SearchPanel_RowSearchedClicked later matches on; nothing
        /// opens while the list is null.
        /// </summary>
        private void SearchSubStatus(string inSubStatus)
        {
            if (SubStatusList != null)
            {
                List<SubStatusSC> lstSubStatus = this.SubStatusList;

                if (string.IsNullOrWhiteSpace(inSubStatus))
                {
                    this.CurrParent.SearchPanel.FocussedFieldName = "nSRNO";
                    this.CurrParent.SearchPanel.Initialize(lstSubStatus, "SubStatus");
                    this.CurrParent.SearchPanel.ShowSearchPanel();
                }
                else if ((!string.IsNullOrWhiteSpace(inSubStatus)))
                {
                    this.CurrParent.SearchPanel.FocussedFieldName = "nSRNO";
                    this.CurrParent.SearchPanel.Initialize(lstSubStatus.ToList(), "SubStatus");
                    this.CurrParent.SearchPanel.ShowSearchPanel();
                }
            }


        }

        /// <summary>
        /// Same flow as SearchSubStatus, using the full status list and the identity "Status"; the
        /// typed text does not filter the rows.
        /// </summary>
        private void SearchStatus(string inStatus)
        {
            List<StatusSC> lstStatus = null;         
               
            lstStatus = this.StatusList;

            if (this.StatusList != null)
            {
                lstStatus = this.StatusList;

                if (string.IsNullOrWhiteSpace(inStatus))
                {
                    this.CurrParent.SearchPanel.FocussedFieldName = "nSRNO";
                    this.CurrParent.SearchPanel.Initialize(lstStatus, "Status");
                    this.CurrParent.SearchPanel.ShowSearchPanel();
                }
                else if (!string.IsNullOrWhiteSpace(inStatus))
                {
                    this.CurrParent.SearchPanel.FocussedFieldName = "nSRNO";
                    this.CurrParent.SearchPanel.Initialize(lstStatus, "Status");
                    this.CurrParent.SearchPanel.ShowSearchPanel();
                }
            }

        }

        /// <summary>
        /// Copies both the sub-status name and its code so the two stay consistent; a null argument
        /// leaves Data unchanged.
        /// </summary>
        private void SetSubStatus(SubStatusSC inSubStatus)
        {
            if (inSubStatus != null)
            {
                this.Data.CSUBSTATUS = inSubStatus.CSUBSTATUS;
                this.Data.CCUSTOMERSUBSTATUSCODE = inSubStatus.CCUSTOMERSUBSTATUSCODE;
            }
        }

        /// <summary>
        /// Copies the status name and code together; a null argument is ignored.
        /// </summary>
        private void SetStatus(StatusSC inStatus)
        {
            if (inStatus != null)
            {
                this.Data.CCUSTOMERSTATUS = inStatus.CCUSTOMERSTATUS;
                this.Data.CCUSTOMERSTATUSCODE = inStatus.CCUSTOMERSTATUSCODE;
            }
        }
        #endregion "Methods"

        #region "EventMethod"

        /// <summary>
        /// The search panel is shared with other sources, so the Identity string passed to
        /// Initialize decides how the selected row is cast and which fields of Data it fills.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (Convert.ToString(e.Identity) == "SubStatus")
            {
                if (e.GridSelectedItem != null)
                {
                    var sources = (SubStatusSC)e.GridSelectedItem;
                    this.Data.CSUBSTATUS = sources.CSUBSTATUS;
                    this.Data.CCUSTOMERSUBSTATUSCODE = sources.CCUSTOMERSUBSTATUSCODE;
                }
            }
            if (Convert.ToString(e.Identity) == "Status")
            {
                if (e.GridSelectedItem != null)
                {
                    var sources = (StatusSC)e.GridSelectedItem;
                    this.Data.CCUSTOMERSTATUS = sources.CCUSTOMERSTATUS;
                    this.Data.CCUSTOMERSTATUSCODE = sources.CCUSTOMERSTATUSCODE;

                    // Choosing a status resets the sub-status, and also the product number, to the
                    // first entry of SubStatusList; if that list is empty, the previous sub-status
                    // fields remain.
                    var subStatusDT = this.SubStatusList.FirstOrDefault();

                    if (subStatusDT != null)
                    {
                        this.Data.CCUSTOMERSUBSTATUSCODE = subStatusDT.CCUSTOMERSUBSTATUSCODE;
                        this.Data.CSUBSTATUS = subStatusDT.CSUBSTATUS;
                        this.Data.CCUSTOMERPRODUCTNO = subStatusDT.CCUSTOMERPRODUCTNO;
                    }
                }
            }
        }

        /// <summary>
        /// The editor's current text goes to SearchSubStatus, which opens the panel with the whole
        /// list regardless.
        /// </summary>
        private void TxtSubStatusNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            string strValue = e.Value;
            SearchSubStatus(strValue);
        }

        private void TxtStatusNew_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            string strValue = e.Value;
            SearchStatus(strValue);
        }

        /// <summary>
        /// Runs only for non-blank input while the value is changing; blank text and other update
        /// sources leave the validation result as the editor set it.
        /// </summary>
        private void TxtSubStatusNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    string val = Convert.ToString(e.Value);

                    // CheckSubStatus only tests that the list exists and ignores the typed text.
                    if (!CheckSubStatus(val))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Pls Enter Valid Sub-Status";
                        return;
                    }

                    var subStatus = this.SubStatusList;
                    // With an empty list, an empty search panel opens; otherwise the raw typed
                    // text is written to CSUBSTATUS and the sub-status code is left as it was.
                    if (subStatus.Count == 0)
                    {
                        CurrParent.SearchPanel.FocussedFieldName = "nSRNO";
                        CurrParent.SearchPanel.Initialize(subStatus, "SubStatus");
                        CurrParent.SearchPanel.ShowSearchPanel();
                    }
                    else
                    {
                        this.Data.CSUBSTATUS = e.Value.ToString();
                    }

                    e.IsValid = true;
                    e.ErrorContent = null;


                }
            }




        }

        private void TxtStatusNew_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
                {
                    string val = Convert.ToString(e.Value);
                    // CheckStatus matches by case-insensitive substring on the untrimmed text, so
                    // " active " fails here, while "act" passes.
                    if (!CheckStatus(val))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Pls Enter Valid Status";
                        return;
                    }
                    else if (CheckStatus(val) && val.Trim().ToUpper() != "ACTIVE" && val.Trim().ToUpper() != "DEACTIVE")
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Pls Enter 'ACTIVE' OR 'DEACTIVE'";
                        return;
                    }

                    // Substring matching means "ACTIVE" is also found inside "DEACTIVE", so typing
                    // ACTIVE can match two entries and take the Count > 1 path.
                    var Status = this.StatusList.Where(item => item.CCUSTOMERSTATUS.ToUpper().Contains(val.ToUpper())).ToList();

                    if (Status.Count > 1)
                    {
                        // Narrows the matches to entries with the record's current status code and
                        // product number, to pick one entry without asking the user.
                        List<StatusSC> lStatus = this.StatusList.Where(a => a.CCUSTOMERSTATUSCODE == this.Data.CCUSTOMERSTATUSCODE &&
                                                                                a.CCUSTOMERPRODUCTNO == this.Data.CCUSTOMERPRODUCTNO &&
                                                                                a.CCUSTOMERSTATUS.ToUpper().Contains(val.ToUpper())).ToList();

                        if (lStatus.Count == 1)
                        {
                            this.Data.CCUSTOMERSTATUS = lStatus[0].CCUSTOMERSTATUS;
                            this.Data.CCUSTOMERSTATUSCODE = lStatus[0].CCUSTOMERSTATUSCODE;

                        }
                        else if (lStatus.Count > 1 || (Status.Count > 1 && lStatus.Count == 0))
                        {
                            CurrParent.SearchPanel.FocussedFieldName = "nSRNO";
                            CurrParent.SearchPanel.Initialize(Status, "Status");
                            CurrParent.SearchPanel.ShowSearchPanel();
                        }

                    }
                    else
                    {
                        // CheckStatus has already found at least one match, so Status holds
                        // exactly one entry here.
                        this.Data.CCUSTOMERSTATUS = Status[0].CCUSTOMERSTATUS;
                        this.Data.CCUSTOMERSTATUSCODE = Status[0].CCUSTOMERSTATUSCODE;
                    }
                    e.IsValid = true;
                    e.ErrorContent = null;
                }

            }


        }

        /// <summary>
        /// Returns true whenever the list exists, so validation accepts any non-blank sub-status
        /// text.
        /// </summary>
        private bool CheckSubStatus(string inSubStatus)
        {
            if (SubStatusList != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Case-insensitive substring test against every status name; a null list counts as no
        /// match.
        /// </summary>
        private bool CheckStatus(string inStatus)
        {
            if (StatusList != null)
                return StatusList.Any(a => a.CCUSTOMERSTATUS.ToUpper().Contains(inStatus.ToUpper()));
            else
                return false;
        }
      

        #endregion "EventMethod"

        /// <summary>
        /// Checked means view mode: the TagRevertPanel controls are disabled and "View" revert
        /// details are requested; unchecked requests "Edit" details and re-enables them, but only
        /// while the parent form reports a non-blank state. A null value does nothing.
        /// </summary>
        private void ChkOtherRevertDetails_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    // Set before the async call so the completion handler knows which mode the
                    // answer belongs to.
                    ChkState = "View";
                    MyControlManager.IsEnabled(this, "TagRevertPanel", false);
                    // IsLoading is cleared in MastersSrvClient_GetRevertDetailsCompleted, on
                    // success and on error alike.
                    IsLoading = true;
                    mclient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "OtherDetails", "View", null);
                    return;
                }
            }


            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    if (!string.IsNullOrWhiteSpace(this.CurrParent.CurrCRUDControl.GetCurrentFormState()))
                    {
                        ChkState = "Edit";
                        MyControlManager.IsEnabled(this, "TagRevertPanel", true);
                        IsLoading = true;
                        mclient.GetRevertDetailsAsync(CurrParent.Data.NFIRMNUMBER, CurrParent.Data.CCLIENTBOID, "OtherDetails", "Edit", null);
                        return;
                    }
                }
            }
        }



        #region
        private void OtherDetails_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing first makes LoadData run once, even if the control is loaded again
            // later.
            this.Loaded -= OtherDetails_Loaded;

            LoadData();
        }

        #endregion
        private void LoadData()
        {

            ComboBoxSource objComboBoxSource = new ComboBoxSource()
            {
                    new ComboBoxData(){ CValueMember = "03",    DisplayMember = "NO EDUCATION" },
                    new ComboBoxData(){ CValueMember = "N"  ,   DisplayMember = "N" },
                    new ComboBoxData(){ CValueMember = "Y"  ,   DisplayMember = "Y" },
                    new ComboBoxData(){ CValueMember = "E"  ,   DisplayMember = "EXEMPTED" }
                };

            // Both combo boxes share the one source instance built above.
            cbSigned.ItemsSource    =cComboSigned.ItemsSource = objComboBoxSource;
        }
        #region "Service Call Back"
        /// <summary>
        /// Clears the busy flag first. A service error is shown, and COtherDetailsRevertStatus
        /// reset to "Edit", only when that status was "View"; otherwise the error passes without a
        /// message.
        /// </summary>
        private void MastersSrvClient_GetRevertDetailsCompleted(object sender, MastersRef.GetRevertDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                if (this.Data.COtherDetailsRevertStatus == "View")
                {
                    ExceptionType? expType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                    this.Data.COtherDetailsRevertStatus = "Edit";
                    return;
                }
            }
            else
            {
                // The returned payload is deserialized into a ClientBaseSC; a null result leaves
                // Data untouched.
                ClientBaseSC revertData = Decompressor.DeSerialize(e.Result).GetSourceOfType<ClientBaseSC>();

                if (revertData != null)
                {
                    // The "View" and "Edit" branches copy the same fields, covering identity, tax,
                    // contact and status codes; any other ChkState copies nothing.
                    if (ChkState == "View")
                    {
                        this.Data.DDATEOFBIRTH = revertData.DDATEOFBIRTH;
                        this.Data.CNATIONALITY = revertData.CNATIONALITY;
                        this.Data.CCUSTOMEROCCUPATION = revertData.CCUSTOMEROCCUPATION;
                        this.Data.CSEX = revertData.CSEX;
                        this.Data.CCUSTOMEREDUCATIONCODE = revertData.CCUSTOMEREDUCATIONCODE;
                        this.Data.CAICODE = revertData.CAICODE;
                        this.Data.CITPANNUMBER = revertData.CITPANNUMBER;
                        this.Data.CITCIRCLEWARDDISTRICT = revertData.CITCIRCLEWARDDISTRICT;
                        this.Data.CTAXDEDUCTIONSTATUS = revertData.CTAXDEDUCTIONSTATUS;
                        this.Data.CCUSTOMERSTATUS = revertData.CCUSTOMERSTATUS;
                        this.Data.CUID = revertData.CUID;

                        this.Data.CEMAILFORSMS = revertData.CEMAILFORSMS;
                        this.Data.CCLIENTTELEPHONENO2 = revertData.CCLIENTTELEPHONENO2;
                        this.Data.CISDCODEIIND = revertData.CISDCODEIIND;

                        this.Data.CCUSTOMERPRODUCTNO = revertData.CCUSTOMERPRODUCTNO;
                        this.Data.CCUSTOMERSTATUSCODE = revertData.CCUSTOMERSTATUSCODE;
                        this.Data.CCUSTOMERSUBSTATUSCODE = revertData.CCUSTOMERSUBSTATUSCODE;

                    }
                    else if (ChkState == "Edit")
                    {
                        this.Data.DDATEOFBIRTH = revertData.DDATEOFBIRTH;
                        this.Data.CNATIONALITY = revertData.CNATIONALITY;
                        this.Data.CCUSTOMEROCCUPATION = revertData.CCUSTOMEROCCUPATION;
                        this.Data.CSEX = revertData.CSEX;
                        this.Data.CCUSTOMEREDUCATIONCODE = revertData.CCUSTOMEREDUCATIONCODE;
                        this.Data.CAICODE = revertData.CAICODE;
                        this.Data.CITPANNUMBER = revertData.CITPANNUMBER;
                        this.Data.CITCIRCLEWARDDISTRICT = revertData.CITCIRCLEWARDDISTRICT;
                        this.Data.CTAXDEDUCTIONSTATUS = revertData.CTAXDEDUCTIONSTATUS;
                        this.Data.CCUSTOMERSTATUS = revertData.CCUSTOMERSTATUS;
                        this.Data.CUID = revertData.CUID;

                        this.Data.CEMAILFORSMS = revertData.CEMAILFORSMS;
                        this.Data.CCLIENTTELEPHONENO2 = revertData.CCLIENTTELEPHONENO2;
                        this.Data.CISDCODEIIND = revertData.CISDCODEIIND;

                        this.Data.CCUSTOMERPRODUCTNO = revertData.CCUSTOMERPRODUCTNO;
                        this.Data.CCUSTOMERSTATUSCODE = revertData.CCUSTOMERSTATUSCODE;
                        this.Data.CCUSTOMERSUBSTATUSCODE = revertData.CCUSTOMERSUBSTATUSCODE;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the parent's busy flag that cTxtPANIdNew_LostFocus set; errors are reported
        /// against the parent rather than this control.
        /// </summary>
        private void _MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted(object sender, MastersRef.CheckDuplicateMobileNoAndEmailIDCompletedEventArgs e)
        {
            this.CurrParent.IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? expType = MyMessageHelperEx.ShowServiceError(this.CurrParent, e.Error);
                return;
            }

            if (e.Result != null)
            {
                List<DuplicationMobileAndEmailIDSC> objDuplicateList = Decompressor.DeSerialize<List<DuplicationMobileAndEmailIDSC>>(e.Result);

                if (objDuplicateList != null)
                {
                    // Duplicates are shown with no identity, so the RowSearchedClicked handler's
                    // status branches do not treat a click on them as a status pick.
                    CurrParent.SearchPanel.Initialize(objDuplicateList);
                    CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
        }

        #endregion
        #region "Handling Dispose"

        /// <summary>
        /// Detaches both completion handlers; removing with a new delegate still works because
        /// delegates compare equal when target and method match.
        /// </summary>
        public void Dispose()
        {
            mclient.GetRevertDetailsCompleted -= MastersSrvClient_GetRevertDetailsCompleted;
            mclient.CheckDuplicateMobileNoAndEmailIDCompleted -= new EventHandler<MastersRef.CheckDuplicateMobileNoAndEmailIDCompletedEventArgs>(_MastersSrvClient_CheckDuplicateMobileNoAndEmailIDCompleted);
        }
        #endregion

        #region
        /// <summary>
        /// This and the IBaseControl members below return empty or null values, and IntializeCRUD
        /// does nothing: this control has no title, CRUD toolbar, backstage, default focus control
        /// or Excel parameters of its own.
        /// </summary>
        public string GetTitle()
        {
            return "";
        }

        #endregion      
        public Operations GetCRUDControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {

        }
        public MyBackStage GetBackStageControl()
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

        /// <summary>
        /// When a PAN is present, sends it with category "OTHERS" and the internal reference number
        /// for a duplicate check; the parent stays busy until the completion handler runs.
        /// </summary>
        private void cTxtPANIdNew_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Data.CITPANNUMBER))
            {
                CurrParent.IsLoading = true;
                mclient.CheckDuplicateMobileNoAndEmailIDAsync(this.Data.NFIRMNUMBER, "OTHERS", this.Data.CITPANNUMBER, this.Data.CDPINTERNALREFERENCENO, null);
            }
        }
    }
}
