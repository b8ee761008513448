/*
 * A WPF control collects filter criteria for instruction verification, fetches the matching rows
 * through the asynchronous Transaction service, and sends them back as delimited text. InitForm
 * creates CurrInstructionVerifyParam, and GetInstructionVerifyParam, Refresh, Clear and
 * GetSettlementDetails all read or change that same object, so InitForm must run before any of
 * them. Refresh validates the form, fills the shared parameter and starts the fetch. Save either
 * uploads a text file through uploadControl for four depository IDs or serializes a freshly built
 * save parameter for the service. The current window type maps to a one-letter option code, and
 * the instruction type picks which row formatter builds CFILENAME.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions.Instructions;

public partial class InstructionVerifyGalvetro : BaseControl, IBaseControl
{
    /// <summary>
    /// Resets the slip range to 0 and the issue date to DefaultValue.Date; does nothing when
    /// InitForm has not yet created the parameter.
    /// </summary>
    private void ClearSlipDetails()
    {
        if (CurrInstructionVerifyParam != null)
        {
            CurrInstructionVerifyParam.NSLIPFROM = 0;
            CurrInstructionVerifyParam.NSLIPTO = 0;
            CurrInstructionVerifyParam.DDATEOFISSUE = DefaultValue.Date;
        }
    }

    private void DeleteSelectedRows()
    {
        // The type argument tells the grid helper which row type to remove from the bound rows.
        DgvVerifyInstructionView.RemoveSelectedRows<InstructionVerifySC>();
    }

    /// <summary>
    /// Clears both codes and every text box that shows branch or family detail, including area and
    /// region.
    /// </summary>
    private void ClearBranchFamily()
    {
        if (CurrInstructionVerifyParam != null)
        {
            CurrInstructionVerifyParam.CBRANCHCODE = string.Empty;
            txtBranch.Text = string.Empty;
            CurrInstructionVerifyParam.CFAMILYCODE = string.Empty;
            txtFamily.Text = string.Empty;
            txtFArea.Text = string.Empty;
            txtFRegion.Text = string.Empty;
        }
    }

    private void UpdateRecordCount()
    {
        // Shows "0" when the collection is null; otherwise Count() enumerates the rows to get the
        // number.
        txtRecordCount.Text = CurrInstructionVerify == null ? "0" : Convert.ToString(CurrInstructionVerify.Count());
    }

    private void InitForm()
    {
        // Seeds the new parameter with the recheck and dormant-check values, which
        // GetInstructionVerifyParam assigns again before every fetch.
        CurrInstructionVerifyParam = new InstructionVerifyParamSC();
        CurrInstructionVerifyParam.CRECHECKER = strRecChecker;
        CurrInstructionVerifyParam.CDORMANTCHECKER = strAutoPassIndiCheck;
        CurrInstructionVerify = new ObservableCollection<InstructionVerifySC> { };
        DgvVerifyInstructionView.CellValueChanged += DgvVerifyInstructionView_CellValueChanged;

    }

    private void GetSettlementDetails(int nFilter)
    {
        // The completion handler is subscribed before the request starts so the result is caught;
        // the firm number comes from the shared parameter.
        Transaction.GetSettlementDetailsCompleted += Transaction_GetSettlementDetailsCompleted;
        Transaction.GetSettlementDetailsAsync(CurrWindowType, nFilter, CurrInstructionType, CurrInstructionVerifyParam.NFIRMNUMBER);
    }
    #region Parameters
    /// <summary>
    /// x and CurrInstructionVerifyParam are the same object, so every assignment here changes the
    /// shared criteria. Window types not listed in the switch keep whatever COPTION was set before,
    /// such as the "P" left by btnPendingInst_Click.
    /// </summary>
    private InstructionVerifyParamSC GetInstructionVerifyParam()
    {
        var x = CurrInstructionVerifyParam;
        x.CRESTRICT = "N";
        switch (CurrWindowType)
        {
            case WindowType.VerifyInst:
                x.COPTION = "S";
                break;
            case WindowType.InActive:
                x.COPTION = "I";
                break;
            case WindowType.InstLogic:
                x.COPTION = "L";
                break;
            case WindowType.PrintHoldSlip:
                x.COPTION = "H";
                break;
            case WindowType.OnSoleBenPDF:
                x.COPTION = "T";
                break;
            case WindowType.OnSoleBenPDFNew:
                x.COPTION = "N";
                break;

        }
        x.InstructionType = CurrInstructionType;
        x.CSELECTBRANCH = !string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CBRANCHCODE) ? "Y" : "N";
        x.CSELECTFAMILY = !string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CFAMILYCODE) ? "Y" : "N";
        // Example: branch "B01" with no family gives CSELECTBRANCH "Y", CSELECTFAMILY "N" and
        // CSELECTBRANCHFAMILY "Y"; whitespace-only codes count as not selected.
        x.CSELECTBRANCHFAMILY = (!string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CBRANCHCODE) || !string.IsNullOrWhiteSpace(CurrInstructionVerifyParam.CFAMILYCODE)) ? "Y" : "N";
        // Only null counts as unselected here, so an empty exchange ID still gives "Y"; Clear sets
        // it to null, which gives "N".
        x.CSELECTEXCHANGECRITERIS = CurrInstructionVerifyParam.CEXCHANGEID != null ? "Y" : "N";
        // Nulls become 0 before the slip flag is computed, so null/null gives "N", while from 100
        // and to 0 gives "Y".
        x.NSLIPTO = CurrInstructionVerifyParam.NSLIPTO ?? 0;
        x.NSLIPFROM = CurrInstructionVerifyParam.NSLIPFROM ?? 0;
        x.CSELECTSLIPCRITERIA = (CurrInstructionVerifyParam.NSLIPTO == 0 && CurrInstructionVerifyParam.NSLIPFROM == 0) ? "N" : "Y";
        CurrInstructionVerifyParam.CRECHECKER = strRecChecker;
        CurrInstructionVerifyParam.CDORMANTCHECKER = strAutoPassIndiCheck;
        return CurrInstructionVerifyParam;
    }

    private SaveInstVerifyParamSC GetSaveVerifyInstructionsParam()
    {
       
        // Built fresh on each call; the firm number comes from the firm dropdown rather than the
        // shared criteria.
        var x = new SaveInstVerifyParamSC
        {
            NFIRMNUMBER = CmbDp.SelectedFirmNumber,
            NFILETYPE = InstructionTypeSC.GetInstructionCode(CurrInstructionType)
        };
        switch (CurrWindowType)
        {
            case WindowType.VerifyInst:
                x.COPTION = "S";
                break;
            case WindowType.InActive:
                x.COPTION = "I";
                break;
            case WindowType.InstLogic:
                x.COPTION = "L";
                break;
            case WindowType.PrintHoldSlip:
                x.COPTION = "H";
                break;
            case WindowType.OnSoleBenPDF:
                x.COPTION = "T";
                break;
            case WindowType.OnSoleBenPDFNew:
                x.COPTION = "N";
                break;
        }
        // The checker, rechecker and dormant checker are all stamped with the current login name.
        x.CCHECKER = User.Current.LoginName;
        x.CRECHECKER = User.Current.LoginName;
        x.CDORMANTCHECKER = User.Current.LoginName;
        x.NMENUINDEX = CurrInstructionVerifyParam.NMENUINDEX;
        // For any instruction type outside these four cases, CFILENAME keeps its default value.
        switch (CurrInstructionType)
        {
            case BelmeRa.Model.Masters.Instructions.Confiscate:
                x.CFILENAME = GetInstructionVerifyCSV(currInstructionVerify);
                break;
            case BelmeRa.Model.Masters.Instructions.QueryInstruction:
                x.CFILENAME = GetInstructionQueryCSV(currInstructionVerify);
                break;
            case BelmeRa.Model.Masters.Instructions.OnSoleBeneficiaryPDF:
                x.CFILENAME = GetTransmissionCSV(currInstructionVerify);
                break;
            case BelmeRa.Model.Masters.Instructions.HoldSlip:
                x.CFILENAME = GetHoldSlipCSV(currInstructionVerify);
                break;
        }
        return x;
    }

    /// <summary>
    /// Each row becomes pipe-separated fields ending in a newline, e.g. branch B1, BOID 123, key K,
    /// type T, quantity 5 gives "B1|123|K|T|5" followed by Environment.NewLine.
    /// </summary>
    private string GetInstructionVerifyCSV(IList<InstructionVerifySC> list)
    {
        return list.CSV(s => String.Format("{0}|{1}|{2}|{3}|{4}{5}",
                s.CBRANCHCODE, s.CBOID, s.ckey, s.CKEYTYPE,
                s.NCONFISCATED, Environment.NewLine));
    }

    /// <summary>
    /// Same layout as the confiscation format, but the tag number replaces the quantity in the
    /// fifth field.
    /// </summary>
    private string GetInstructionQueryCSV(IList<InstructionVerifySC> list)
    {
        return list.CSV(s => string.Format("{0}|{1}|{2}|{3}|{4}{5}",
                s.CBRANCHCODE, s.CBOID, s.ckey, s.CKEYTYPE, s.ctagno, Environment.NewLine));
    }

    /// <summary>
    /// Same fields as the confiscation format, but separated by asterisks instead of pipes.
    /// </summary>
    private string GetTransmissionCSV(IList<InstructionVerifySC> list)
    {
        return list.CSV((s) => String.Format("{0}*{1}*{2}*{3}*{4}{5}",
                s.CBRANCHCODE, s.CBOID, s.ckey, s.CKEYTYPE,
                s.NCONFISCATED, Environment.NewLine));
    }

    /// <summary>
    /// Four fields only, with no quantity or tag.
    /// </summary>
    private string GetHoldSlipCSV(IList<InstructionVerifySC> list)
    {
        return list.CSV((s) => String.Format("{0}|{1}|{2}|{3}{4}",
                s.CBRANCHCODE, s.CBOID, s.ckey, s.CKEYTYPE, Environment.NewLine));
    }
    #endregion

    private void LoadControls()
    {
    }


    #region BaseControl Members
    /// <summary>
    /// When validation fails, the user sees a message, no request is sent and false is returned.
    /// Otherwise the fetch starts before the tab states change. Of the four instruction tabs, only
    /// the current type's tab is left enabled; any other type leaves all the tabs as they were.
    /// </summary>
    public bool Refresh()
    {
        if (!MyValidationHelper.IsValid(this))
        {
            ShowInformation("Select Criteria for Fetch");
            return false;
        }
        // The branch column is shown only for a multi-DP company.
        tvcBranch.Visible = Company.IsMultiDP;
        IsLoading = true;
        Transaction.GetInstructionVerifyAsync(GetInstructionVerifyParam());
        if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.Confiscate)
        {
            this.tiHoldSlip.IsEnabled = false;
            this.tiOnSoleBenefeciary.IsEnabled = false;
            this.tiQueryInstruction.IsEnabled = false;
        }
        if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.HoldSlip)
        {
            this.tiConfiscation.IsEnabled = false;
            this.tiOnSoleBenefeciary.IsEnabled = false;
            this.tiQueryInstruction.IsEnabled = false;
        }
        if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.OnSoleBeneficiaryPDF)
        {
            this.tiConfiscation.IsEnabled = false;
            this.tiHoldSlip.IsEnabled = false;
            this.tiQueryInstruction.IsEnabled = false;
        }
        if (CurrInstructionType == BelmeRa.Model.Masters.Instructions.QueryInstruction)
        {
            this.tiConfiscation.IsEnabled = false;
            this.tiHoldSlip.IsEnabled = false;
            this.tiOnSoleBenefeciary.IsEnabled = false;
        }

        ButtonControl.ShowClear = true;
        return true;
    }

    /// <summary>
    /// IsLoading is set in both branches and Save always returns true.
    /// </summary>
    public bool Save()
    {
        IsLoading = true;
        // For these four depository IDs, the rows are written as a text file and sent through the
        // upload control. For every other ID, they are serialized and sent through the service
        // call.
        if (Company.Current.NDPID == 25100L ||
            Company.Current.NDPID == 56600L ||
            Company.Current.NDPID == 101500L ||
            Company.Current.NDPID == 13300L)
        {
            this.SetFileName(curr =>
            {
                curr.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            });
            uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("SaveGalvetroRTGCLog");
            this.uploadControl.Visibility = Visibility.Visible;
            this.currCSVData = GetSaveInstructionCSV();
            // GetSaveVerifyInstructionsParam builds the whole save parameter here just to supply
            // its CFILENAME, which is passed together with currCSVData.
            uploadControl.AddItem(GetSaveVerifyInstructionsParam().CFILENAME, this.currCSVData, true);
        }
        else
        {
            Transaction.SaveInstructionVerifyCompleted += Transaction_SaveInstructionVerifyCompleted;
            Transaction.SaveInstructionVerifyAsync(Decompressor.Serialize(GetSaveVerifyInstructionsParam()), this.ButtonControl.GetCurrentFormState());
            // The rows are replaced as soon as the request is sent, without waiting for
            // completion; the upload branch keeps them.
            this.currInstructionVerify = new List<InstructionVerifySC>();
            UpdateRecordCount();
        }
        return true;
    }

    public bool Validate()
    {
        // No checks are made; every save is allowed through.
        return true;
    }

    public bool Cancel()
    {
        // Cancel only re-enables the four instruction tabs that Refresh disabled.
        tiConfiscation.IsEnabled = true;
        tiHoldSlip.IsEnabled = true;
        tiOnSoleBenefeciary.IsEnabled = true;
        tiQueryInstruction.IsEnabled = true;
        return true;
    }

    public bool Clear()
    {
        // Unlike ClearSlipDetails, this assumes CurrInstructionVerifyParam is not null. It clears
        // branch, family, CM, exchange and settlement criteria but leaves the slip range and
        // option code alone.
        InstructionVerifySC = null;
        CurrInstructionVerify = null;

        CurrInstructionVerifyParam.CBRANCHCODE = null;
        CurrInstructionVerifyParam.CFAMILYCODE = null;
        CurrInstructionVerifyParam.CCMID = null;
        CurrInstructionVerifyParam.CEXCHANGEID = null;
        CurrInstructionVerifyParam.CSETTLEMENTTYPE = null;
        // The record count is blanked rather than set to "0", which is what UpdateRecordCount
        // would show.
        txtRecordCount.Text = string.Empty;
        txtFArea.Text = string.Empty;
        txtBranch.Text = null;
        txtFamily.Text = null;
        MyControlManager.IsEnabled(this, "dgvSCRipView", true);
        ButtonControl.SetEnable(ButtonType.Cancel, false);
        tiConfiscation.IsEnabled = true;
        tiHoldSlip.IsEnabled = true;
        tiOnSoleBenefeciary.IsEnabled = true;
        tiQueryInstruction.IsEnabled = true;
        tiConfiscation.IsSelected = false;
        tiHoldSlip.IsSelected = false;
        tiQueryInstruction.IsSelected = false;
        tiOnSoleBenefeciary.IsSelected = false;
        txtTableControl.Text = null;
        txtBranchName.Text = null;
        // After all tabs are enabled and deselected, focus goes back to the confiscation tab.
        SetFocus(tiConfiscation.FocusableControl);
        return true;
    }
    #endregion

    #region IStyleConnector Members
    private void chkBulkVerify_Checked(object sender, RoutedEventArgs e)
    {
        // Bulk verify forces the branch column into position 1 even for a single-DP company.
        // Unchecking hides it regardless of Company.IsMultiDP.
        tvcBranch.Visible = true;
        tvcBranch.VisibleIndex = 1;
    }

    private void chkBulkVerify_Unchecked(object sender, RoutedEventArgs e)
    {
        tvcBranch.Visible = false;
    }

    #endregion

    private void btnPendingInst_Click(object sender, RoutedEventArgs e)
    {
        // Reuses the shared parameter with COPTION set to "P" and sends "P" as the second argument
        // as well. No validation runs and IsLoading is not set.
        var param = GetInstructionVerifyParam();
        param.COPTION = "P";
        Transaction.GetInstructionVerifyAsync(param, "P");
    }

    private void TxtBranch_SearchClicked(object sender, SimpleSearchEditArgs e)
    {
        // The search panel lists every branch, with no filtering.
        this.SearchPanel.Initialize(Data.Branches);
        this.SearchPanel.ShowSearchPanel();
    }

    private void TxtFamily_SearchClicked(object sender, SimpleSearchEditArgs e)
    {
        // The "where true" filter keeps every family; ToList gives the panel a list of all of
        // them.
        this.SearchPanel.Initialize((from f in Data.Families where true select f).ToList());
        this.SearchPanel.ShowSearchPanel();
    }

    private void TxtBranch_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
    {
        // Empty input returns without setting IsValid, and the lookup runs only when the value
        // itself changed.
        if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
        if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
        {
            var currindex = (from b in Data.Branches where b.CBRANCHCODE == Convert.ToString(e.Value) select b).FirstOrDefault();
            if (currindex != null)
            {
                txtBranch.Text = currindex.CBRANCHNAME;
                e.IsValid = true;
                // The first family whose branch code matches the entered branch is selected; if
                // there is none, the family is cleared.
                var currfamindex = (from b in Data.Families where b.CBRANCHCODE == Convert.ToString(e.Value) select b).FirstOrDefault();
                if (currfamindex != null)
                {
                    CurrInstructionVerifyParam.CFAMILYCODE = currfamindex.CFAMILYCODE;
                    txtFamily.Text = currfamindex.CFAMILYNAME;
                }
                else
                {
                    CurrInstructionVerifyParam.CFAMILYCODE = string.Empty;
                    txtFamily.Text = string.Empty;
                }
                e.ErrorContent = null;
            }
            else
            {
                e.IsValid = false;
                e.ErrorContent = "Invalid Branch";
            }
        }
    }

    private void TxtFamily_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
    {
        // An empty family is valid. Unlike the branch check, this lookup runs for every update
        // source.
        if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
        {
            e.IsValid = true;
            e.ErrorContent = null;
            return;
        }
        var currindex = (from b in Data.Families where b.CFAMILYCODE == Convert.ToString(e.Value) select b).FirstOrDefault();
        if (currindex != null)
        {
            txtFamily.Text = currindex.CFAMILYNAME;
            e.IsValid = true;
            e.ErrorContent = null;
        }
        else
        {
            txtFamily.Text = string.Empty;
            e.IsValid = false;
            e.ErrorContent = "Invalid Family";
        }
    }
}
