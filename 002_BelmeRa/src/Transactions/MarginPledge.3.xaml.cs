using BelmeRa;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.XtraPrinting;
using BelmeRa.CommonData;
using BelmeRa.ExceptMgmtRef;
using BelmeRa.Model;
using BelmeRa.Model.CommonData;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Risk;
using BelmeRa.Model.Collection;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using App.Admin.Masters.Client;
using BelmeRa.Model.LightModels;
using AppControls.Utilities;
using BelmeRa.Reports.Response;
using BelmeRa.Model.Response;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for MarginPledge.xaml
    /// </summary>
    public partial class MarginPledge : BaseControl
    {

        #region ISIN
        private bool CheckISINDetails(string pCISIN)
        {
            // A blank ISIN fails quietly, with no message.
            if (string.IsNullOrWhiteSpace(pCISIN))
                return false;
            // The ISIN matches against loaded holdings ignoring case, e.g. "ine..." matches
            // "INE...".
            var exists = DgvHoldingData.Any(row => row.CISINCODE.Equals(pCISIN, StringComparison.OrdinalIgnoreCase));
            if (!exists)
            {
                ShowInformation("ISIN doesn't exists in the Holding", () => { });
            }
            return exists;
        }
        private void SearchPanel_Load()
        {
            SearchPanel.Initialize(this.grdHolding, "SearchScrList");
            SearchPanel.ShowSearchPanel();
           
        }


        #endregion

        #region Holding
        private void GetHoldingDetails()
        {
            IsLoading = true;
            TransactionsSrvClient.GetHoldingDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.GetHoldingDetailsCompletedEventArgs>(Transaction_GetHoldingDetailsCompleted);
            // Holdings are requested as of the day before the transaction date, e.g. a transaction
            // on the 10th reads holdings of the 9th. The result arrives later in
            // Transaction_GetHoldingDetailsCompleted, and IsLoading is raised first for that wait.
            TransactionsSrvClient.GetHoldingDetailsAsync(ApplicationMaster.SelectedFirmNumber, AppHelpers.ConvertToBOID(PledgeData.CPLEDGORBOID, ApplicationMaster.SelectedCompany), Company.Current.CFINANCIALYEAR, PledgeData.DTRANSACTIONDATE.AddDays(-1), null);

        }
        #endregion

        #region Submit
        private bool MarginPledgeValidation()
        {
            if (CurrPledgeMode == PledgeModes.View)
            {
                if (PledgeData.CPLAREXPORT != "Y")
                {
                    ShowInformation(string.Format("Changes are not allowed, file is uploaded in Exchange."));
                    return false;
                }
            }
            else 
            {
                if (PledgeData.CSTATUSFLAG == "R" || PledgeData.CSTATUSFLAG == "I")
                {
                    ShowInformation("Changes are not allowed, file is uploaded in Exchange.");
                    return false;
                }
                else if(!ValidatePledge()){
                    ShowInformation("ISIN Entered Exceeds Margin Availability.");
                    return false;
                }
        
            }

            return true;
        }

        #endregion
        #region Date

        private void DtpEffective_Validate(object sender, ValidationEventArgs e)
        {
            // The flip combo is revalidated on every call, even when the value is not a date.
            cboFlip?.DoValidate();
            if (!(e.Value is DateTime)) return;

            // The effective date is checked only on LostFocus and only in New or Edit state. Only
            // the date part is compared, so a date equal to the pledge date passes.
            if (Flip != null)
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    if (Flip.CurrFormState == FormStates.New || Flip.CurrFormState == FormStates.Edit)
                        if (((DateTime)e.Value).Date < PledgeData.DDATEOFPLEDGE.Date)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Effective date should be greater than the Date of Pledge";
                        }
                }

        }


        #endregion


        #region Dropdown
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Subtypes are filtered to the NTYPEID of the chosen type. If MarginPledgeSubType is
            // null, the subtype list is left as it was.
            if (!(CboType.SelectedItem is MarginPledgeTypeSC))
                return;
            
            {
                if (MarginPledgeSubType != null)
                { 
                    CboSubType.ItemsSource = MarginPledgeSubType.Where(x => x.NTYPEID == ((Model.Transactions.MarginPledgeTypeSC)(CboType.SelectedItem)).NTYPEID).ToList();
                }
            }
        }


        #endregion

        #region option
        /// <summary>
        /// Free and lock-in exclude each other: each option unchecks the other. Free always
        /// disables expiry and makes it optional.
        /// </summary>
        private void OptFree_Checked(object sender, RoutedEventArgs e)
        {
            dtpExpiry.IsEnabled = false;
            MyControlManager.SetIsRequired(dtpExpiry, false);
            OptLockIn.IsChecked = false;
        }

        private void OptLockIn_Checked(object sender, RoutedEventArgs e)
        {
            // In View state lock-in leaves expiry as it is, so it does not become required.
            if (Flip.CurrFormState == FormStates.View) return;
            dtpExpiry.IsEnabled = true;
            MyControlManager.SetIsRequired(dtpExpiry, true);
            OptFree.IsChecked = false;
        }

        #endregion

        #region Validation
        private void DtpExpiry_Validate(object sender, ValidationEventArgs e)
        {

            if (!(e.Value is DateTime)) return;
            if(string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
            if (Flip != null)
            {
                if (Flip.CurrFormState == FormStates.New || Flip.CurrFormState == FormStates.Edit)
                    if ((DateTime?)e.Value <= PledgeData.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Expiry Date Should Not Less than Date of Pledge";
                    }
                    else
                    {
                        e.IsValid = true;
                    }
            }

            // While the value is changing, focus jumps to the second visible column of the first
            // row. This needs at least one row and two visible columns.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                DateTime dateSelected;
                if (PledgeData != null)
                    dateSelected = PledgeData.DPLEDGEEXPDATE;
                else
                    return;
                if (e.Value == null)
                    return;
                if (e.Value.ToString() != "")
                {
                    dgvISINView.FocusedRowHandle = 0;
                    dgvISINView.FocusedColumn = dgvISINView.VisibleColumns[1];
                    dgvISINView.ShowEditor();
                }
            }
        }

        #endregion

        #region CellValueChanged

        private void DgvISINView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CISINCODE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The display text is used, not the raw value, for both the holding check and
                    // the server check.
                    string editValue1 = grdMarginPledgeISIN.GetCellDisplayText(e.RowHandle, e.Column);
                    var exists = CheckISINDetails(editValue1);
                    IsLoading = true;
                    TransactionsSrvClient.CheckISINDetailsCompleted +=
                        new EventHandler
                            <BelmeRa.TransactionsRef.CheckISINDetailsCompletedEventArgs>(
                            Transaction_CheckISINDetailsCompleted);
                    TransactionsSrvClient.CheckISINDetailsAsync(editValue1, e.RowHandle);
                }

            }

            if (e.Column.FieldName == "NPLEDGEQUANTITY")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    MarginPledgeISINSC clPLedgeISIN = e.Row as MarginPledgeISINSC;
                    Double rate = Convert.ToDouble(grdMarginPledgeISIN.GetCellValue(e.RowHandle, "CLRATE"));
                    Double pledgequantity = Convert.ToDouble(e.Value);
                    CalculatePledgeValue(clPLedgeISIN, pledgequantity);
                    // Pledge value is rate times quantity, e.g. 12.5 × 400 = 5000. It is assigned
                    // after CalculatePledgeValue, so this product is the value the row keeps.
                    var lnpledgevalue = rate * pledgequantity;
                    clPLedgeISIN.NPLEDGEVALUE = lnpledgevalue;
                }

            }

            if (e.Column.FieldName == "NDPQUANTITY_HLDFREE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // The handler is detached while CLRATE is written back, so that SetCellValue
                    // does not raise CellValueChanged into this method again. It is reattached
                    // straight after. Rate is free quantity divided by pledge quantity, e.g. 5000
                    // / 100 = 50.
                    dgvISINView.CellValueChanged -= DgvISINView_CellValueChanged;
                    double valua = Convert.ToDouble(e.Value) / Convert.ToDouble(grdMarginPledgeISIN.GetCellValue(e.RowHandle, "NPLEDGEQUANTITY"));
                    grdMarginPledgeISIN.SetCellValue(e.RowHandle, "CLRATE", valua);
                    dgvISINView.CellValueChanged += DgvISINView_CellValueChanged;
                }
            }

            if (e.Column.FieldName == "NCCID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {

                    MarginPledgeISINSC mClient = e.Row as MarginPledgeISINSC;
                    // When UccDetails is set, all its clearing fields overwrite the row before the
                    // lookup. When it is null, the row keeps what was typed.
                    if (UccDetails != null)
                    {
                        mClient.NCCID = UccDetails.NCCID;
                        mClient.CCMID = UccDetails.CCMID;
                        mClient.CTMID = UccDetails.CTMID;
                        mClient.CUCC = UccDetails.CUCC;
                        mClient.CSEGMENTCODE = UccDetails.CSEGMENTCODE;
                        mClient.CEXCHANGEDID = UccDetails.CEXCHANGEDID;
                        mClient.CIdentifier = UccDetails.CIdentifier;
                    }
                    // The exchange id is read from the focused row rather than from e.RowHandle.
                    string cexchangedid = Convert.ToString(grdMarginPledgeISIN.GetCellValue(dgvISINView.FocusedRowHandle, "CEXCHANGEDID"));
                    objUCCC_PARAMSC = new UCCPARAMSC { COPTION = "SEGEXCH", CCHKDATA = ((object)e.Value).ToString(), CCALLFROM = "NCCID", CEXCHANGEDID = cexchangedid };
                    HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, objUCCC_PARAMSC, null);
                }
            }

            if (e.Column.FieldName == "CEXCHANGEDID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    string editValue1 = grdMarginPledgeISIN.GetCellDisplayText(e.RowHandle, e.Column);
                    objUCCC_PARAMSC = new UCCPARAMSC { COPTION = "EXCHSEG", CCHKDATA = editValue1, CCALLFROM = "CEXCHANGEDID", COLDVALUE = Convert.ToString(e.OldValue), CNEWVALUE = ((object)e.Value).ToString() };
                    HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, objUCCC_PARAMSC, null);
                }
            }

            if (e.Column.FieldName == "CCCID")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    objUCCC_PARAMSC = new UCCPARAMSC { COPTION = "CCCCUCC", CCHKDATA = ((object)e.Value).ToString(), CCALLFROM = "CCCID" };
                    HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, objUCCC_PARAMSC, null);
                }
            }

            if (e.Column.FieldName == "CSEGMENTCODE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    objUCCC_PARAMSC = new UCCPARAMSC { COPTION = "SEGCC", CCHKDATA = ((object)e.Value).ToString(), CCALLFROM = "CSEGMENTCODE" };
                    HelpersSrvClient.GetUCCListCompleted += new EventHandler<BelmeRa.HelpersRef.GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, objUCCC_PARAMSC, null);
                }
            }
        }
        #endregion

        #region SearchPanel_RowSearchedClicked
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {

            // Identity names the lookup that produced the selection. Each case writes into the
            // grid's current row and moves the editor on, e.g. exchange to NCCID, and segment to
            // CCMID to CTMID.
            switch ((string)e.Identity)
            {
                case "NewAccordion":
                    ClientDetailsSC currentRowClient = (ClientDetailsSC)(e.GridSelectedItem);
                    // An inoperative client stops here, before any accordion data loads.
                    if (!currentRowClient.ClientStatus)
                    {
                        this.ShowInformation("Client account is in Inoperative, so modification not allowed");
                        return;
                    }
                    GetAccordionData(currentRowClient);
                    break;
                case "SearchScrList":
                    MarginPledgeISINSC pledge = (MarginPledgeISINSC)grdMarginPledgeISIN.CurrentItem;
                    var selectedIsin = (ISINDetailsSC)e.GridSelectedItem;
                    pledge.CISINCODE = selectedIsin.CISIN;
                    pledge.CISINSHORTNAME = selectedIsin.CISINNAME;
                    // The row rate starts at the ISIN's paid-up value. Pledge value is later
                    // derived from this rate.
                    pledge.CLRATE = selectedIsin.NISINPAIDUPVAL;
                    dgvISINView.ShowEditor("NPLEDGEQUANTITY");
                    bool exists = CheckISINDetails(pledge.CISINCODE);
                    IsLoading = true;
                    TransactionsSrvClient.CheckISINDetailsCompleted +=
                        new EventHandler
                            <BelmeRa.TransactionsRef.CheckISINDetailsCompletedEventArgs>(
                            Transaction_CheckISINDetailsCompleted);
                    TransactionsSrvClient.CheckISINDetailsAsync(pledge.CISINCODE, dgvISINView.FocusedRowHandle);
                    break;
                case "CEXCHANGEDID":
                    MarginPledgeISINSC pledge1 = (MarginPledgeISINSC)grdMarginPledgeISIN.CurrentItem;
                    UCCCEXCH gridCurrentItem3 = (UCCCEXCH)e.GridSelectedItem;
                    pledge1.CEXCHANGEDID = gridCurrentItem3.CEXCHANGEID;
                    dgvISINView.ShowEditor("NCCID");
                    break;
                case "NCCID":
                    MarginPledgeISINSC pledge2 = (MarginPledgeISINSC)grdMarginPledgeISIN.CurrentItem;
                    UCCCCCID gridCurrentItem5 = (UCCCCCID)e.GridSelectedItem;
                    pledge2.NCCID = gridCurrentItem5.nclearinghouseid;
                    dgvISINView.ShowEditor("NCCID");
                    break;
                case "CSEGMENTCODE":
                    MarginPledgeISINSC pledge3 = (MarginPledgeISINSC)grdMarginPledgeISIN.CurrentItem;
                    UCCSEGMENT gridCurrentItem4 = (UCCSEGMENT)e.GridSelectedItem;
                    pledge3.CSEGMENTCODE = gridCurrentItem4.CSEGMENTCODE;
                    dgvISINView.ShowEditor("CCMID");
                    break;
                case "CCMID":
                    MarginPledgeISINSC pledge4 = (MarginPledgeISINSC)grdMarginPledgeISIN.CurrentItem;
                    UCCCMID gridCurrentItem1 = (UCCCMID)e.GridSelectedItem;
                    pledge4.CCMID = gridCurrentItem1.CCMID;
                    dgvISINView.ShowEditor("CTMID");

                    break;

                case "CTMID":
                    MarginPledgeISINSC pledge5 = (MarginPledgeISINSC)grdMarginPledgeISIN.CurrentItem;
                    UCCTMID gridCurrentItem2 = (UCCTMID)e.GridSelectedItem;
                    pledge5.CTMID = gridCurrentItem2.CTMID;
                    break;
                // Convert.ToInt64 on a null sequence gives 0, so PledgeData then holds 0. Detail
                // loading is passed null for the initial sequence and uses the selected row.
                case "NPLEDGESEQUENCENO":
                    MarginPledgeSC marginpledge = (MarginPledgeSC)e.GridSelectedItem;
                    long? nIntilialPledgeSeq = marginpledge.NPLEDGESEQUENCENO;
                    PledgeData.NPLEDGESEQUENCENO = Convert.ToInt64(nIntilialPledgeSeq);
                    NSERIALNO = marginpledge.NSERIALNO;
                    GetMarginPledgeDetail(marginpledge, nIntilialPledgeSeq: null);

                    break;
                case "POACODE":
                    POAReasonCodeSC gridCurrentItem = (POAReasonCodeSC)e.GridSelectedItem;
                    POAReasonCodeChanged(gridCurrentItem);
                    break;
            }
        }
        #endregion

        #region Method
        private void CheckCurrentCMID()
        {
            object nn = grdMarginPledgeISIN.CurrentItem;
            if (!string.IsNullOrWhiteSpace(mUccCheckData))
            {
                List<UCCCMID> gridCurrentItem = mCurrentCCMIDSC;
                ValidateUCC_PARAM(gridCurrentItem, "CCMID");
            }
            else
                ValidateUCC_PARAM(mCurrentCCMIDSC, "CCMID");
        }

        //=== Validate UCCC_PARAM
        private void ValidateUCC_PARAM(object item, string fieldName)
        {
           
        }
        #endregion
    }
}
