/*
 * Keeps the pledged-securities grid and the pledge form's date, type and option controls in step
 * with what the user picks. The Set* helpers copy a picked object into the grid's current row, or
 * reset the row's fields when nothing was picked. SearchPanel_RowSearchedClicked routes each
 * search-panel pick by its identity string, either to the pledgor details or to a field of the
 * current grid row. The date validators check against PledgeData.DDATEOFPLEDGE, and only in the
 * AddingNew and UpdatingPrevious form states. The type combo narrows the sub-type list, and the
 * Free and Lock-in options uncheck each other.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelmeRa.TransactionsRef;
using System.Linq;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Pledge.xaml
    /// </summary>
    public partial class Pledge : BaseControl
    {
        #region Methods
        /// <summary>
        /// Does nothing unless the grid's current row is a UCCSC. A null pick clears CCMID to null,
        /// whereas SetTMID and SetSegment clear their fields to empty strings.
        /// </summary>
        private void SetCMID(UCCCMID objCMID)
        {
            var vm = dgcPledgedSecurities.CurrentItem as UCCSC;
            if (vm != null)
            {
                if (objCMID != null)
                {
                    vm.CCMID = objCMID.CCMID;
                    return;
                }
                vm.CCMID = null;
            }
        }

        /// <summary>
        /// Writes the picked TM id into the current UCCSC row, or an empty string when the pick is
        /// null.
        /// </summary>
        private void SetTMID(UCCTMID objTMID)
        {
            var vm = dgcPledgedSecurities.CurrentItem as UCCSC;
            if (vm != null)
            {
                if (objTMID != null)
                {
                    vm.CTMID = objTMID.CTMID;
                    return;
                }
                vm.CTMID = "";
            }
        }

        /// <summary>
        /// Code and description are always set or cleared together, so the row never shows one
        /// segment's code with another segment's description.
        /// </summary>
        private void SetSegment(UCCSEGMENT objSegment)
        {
            var vm = dgcPledgedSecurities.CurrentItem as UCCSC;
            if (vm != null)
            {
                if (objSegment != null)
                {
                    vm.CSEGMENTCODE = objSegment.CSEGMENTCODE;
                    vm.CSEGMENTDESC = objSegment.CSEGMENTDESC;
                    return;
                }
                vm.CSEGMENTCODE = "";
                vm.CSEGMENTDESC = "";
            }
        }

        /// <summary>
        /// Unlike the other setters, this one casts the current row to PledgeISINSC. A null
        /// exchange sets the default exchange id and leaves CM, TM and clearing-house ids as they
        /// were.
        /// </summary>
        private void SetExchange(UCCCEXCH objExchange, UCCPARAMSC objucparams)
        {
            var vm = dgcPledgedSecurities.CurrentItem as PledgeISINSC;
            if (vm != null)
            {
                if (objExchange != null)
                {
                    vm.CEXCHANGEDID = objExchange.CEXCHANGEID;
                    // objucparams is read only on this branch, so it must be non-null whenever a
                    // non-null exchange is passed.
                    if (objucparams.CCALLFROM == "CALLFROM_EXCHANGE")
                    {
                        // When the exchange value actually changes, the ids that depend on the
                        // exchange are reset. For example, a change from "EXCHANGE_B" to
                        // "EXCHANGE_A" resets both ids and NCCID to 0, and the check below then
                        // sets NCCID to 11.
                        if (objucparams.COLDVALUE != objucparams.CNEWVALUE)
                        {
                            vm.CCMID = "DEFAULT_ID";
                            vm.CTMID = "DEFAULT_ID";
                            vm.NCCID = 0;
                        }
                        // This runs after the reset, so the fixed clearing-house id replaces the 0
                        // even when the exchange has just changed.
                        if (objucparams.CNEWVALUE == "EXCHANGE_A")
                        {
                            vm.NCCID = 11;
                        }
                        if (objucparams.CNEWVALUE == "EXCHANGE_B")
                        {
                            vm.NCCID = 10;
                            return;
                        }
                    }
                }
                else
                {
                    vm.CEXCHANGEDID = "DEFAULT_EXCHANGE";
                }
            }
        }

        /// <summary>
        /// A null pick sets NCCID to 0, the same value the exchange reset uses.
        /// </summary>
        private void SetClearingHouse(UCCCCCID objClearingHouse, UCCPARAMSC objucparams)
        {
            var vm = dgcPledgedSecurities.CurrentItem as UCCSC;
            if (vm != null)
            {
                if (objClearingHouse != null)
                {
                    vm.NCCID = objClearingHouse.nclearinghouseid;
                    return;
                }
                vm.NCCID = 0;
            }
        }
        #endregion
        #region Validation Events
        /// <summary>
        /// Forces the editor's own validation first, then applies the date rule below.
        /// </summary>
        private void DtpEffective_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // If the editor is not validated during validation, invoke its edit value validation manually to force all types of validation.
            if (dtpEffective != null) { bool valid = dtpEffective.DoValidate(); };
            // Get the validated editor's value.
            DateTime? date = e.Value as DateTime?;
            // Check if this editor's value is valid.
            if (date == null)
            {
                return;
            }

            // The rule applies only while the value is changing and only when adding or updating a
            // pledge, so view mode and other update sources accept any date.
            if (formOperations != null && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                if (formOperations.CurrFormState == FormStates.UpdatingPrevious || formOperations.CurrFormState == FormStates.AddingNew)
                {
                    // Compares date parts only, so an effective date on the pledge day itself is
                    // accepted whatever the time of day.
                    if (date.Value.Date < PledgeData.DDATEOFPLEDGE.Date)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Pledge Date Should Not Be Less Than Pledge Date";
                        return;
                    }
                }
            }
        }
        #endregion
        #region Control Events

        /// <summary>
        /// Report windows get a fixed set of sub-type ids (0, 1 and 5) whatever type is selected.
        /// </summary>
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var SelType = cboType.SelectedItem as PledgeTypeSC;
            if (SelType != null)
            {
                if (mPledgeSubType != null)
                {
                    if (curWindowType == WindowType.Report)
                    {
                        cboSubType.ItemsSource = mPledgeSubType.Where(a => (a.nsubtypeid == 0 || a.nsubtypeid == 1 || a.nsubtypeid == 5)).ToList();

                        return;
                    }
                    // Otherwise the sub-types are narrowed to the selected type's code, then to
                    // "RLG" or to the type's default sub-type.
                    var ls = mPledgeSubType.Where(a => a.CTYPECODE == SelType.CTYPECODE).ToList();
                    cboSubType.ItemsSource = ls.Where(a => (a.CSUBTYPECODE == "RLG" | a.CSUBTYPECODE == SelType.CDEFAULFORSUBTYPE)).ToList();
                }
            }
        }

        /// <summary>
        /// Choosing Free turns off the free-reason requirement and clears Lock-in, so the two
        /// options act as a pair.
        /// </summary>
        private void OptFree_Checked(object sender, RoutedEventArgs e)
        {
            txtFreeReason.IsEnabled = false;
            MyControlManager.SetIsRequired(txtFreeReason, false);
            optLockIn.IsChecked = false;
        }

        private void OptLockIn_Checked(object sender, RoutedEventArgs e)
        {
            // In view mode this returns before enabling the reason box, and Free stays checked.
            if( formOperations.CurrFormState == FormStates.View)
                return;

            txtFreeReason.IsEnabled = true;
            MyControlManager.SetIsRequired(txtFreeReason, true);
            optFree.IsChecked = false;
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // An empty identity is ignored; any identity not listed below falls to the no-op
            // default.
            if (string.IsNullOrWhiteSpace((string)e.Identity)) return;
            switch((string)e.Identity)
            {
                case "NEW":
                    ClientDetailsSC objClient = (ClientDetailsSC)e.GridSelectedItem;
                    // A suspended client is rejected before any pledgor details or defaults are
                    // filled in.
                    if (!objClient.ClientStatus)
                    {
                        ShowInformation("Client is suspended can't do any transaction.");
                        return;
                    }
                    SetPledgorDetails(objClient);
                    FillDefaultData();
                    break;
                case "CISIN":
                    // Copies the ISIN code, short name and paid-up value into the current row,
                    // then fetches the pledge rate for that code.
                    var vm = (PledgeISINSC)dgcPledgedSecurities.CurrentItem;
                    var ItemISIN = (ISINDetailsSC)e.GridSelectedItem;
                    vm.CISINCODE = ItemISIN.CISIN;
                    vm.CISINSHORTNAME = ItemISIN.CISINNAME;
                    vm.CLRATE = ItemISIN.NISINPAIDUPVAL;
                    dgvPledgedView.ShowEditor("CISINCODE");
                    GetPledgeRate(vm.CISINCODE);
                    // IsLoading is set and the completion handler attached before the async ISIN
                    // check starts; the focused row handle is passed along with the ISIN code.
                    base.IsLoading = true;
                    transactionsClient.CheckISINDetailsCompleted += Transaction_CheckISINDetailsCompleted;
                    transactionsClient.CheckISINDetailsAsync(vm.CISINCODE, dgvPledgedView.FocusedRowHandle);
                    break;
                case "CEXCHANGED":
                    var vmex = (PledgeISINSC)dgcPledgedSecurities.CurrentItem;
                    var ItemExch = (UCCCEXCH)e.GridSelectedItem;
                    vmex.CEXCHANGEDID = ItemExch.CEXCHANGEID;
                    dgvPledgedView.ShowEditor("CEXCHANGEDID");
                    break;
                case "CCLEARINGHOUSE":
                    var vmcm = (PledgeISINSC)dgcPledgedSecurities.CurrentItem;
                    var itemclhse = (UCCCCCID)e.GridSelectedItem;
                    vmcm.NCCID = itemclhse.nclearinghouseid;
                    dgvPledgedView.ShowEditor("NCCID");
                    break;
                case "CSEGMENT":
                    var vs = (PledgeISINSC)dgcPledgedSecurities.CurrentItem;
                    var itemseg = (UCCSEGMENT)e.GridSelectedItem;
                    vs.CSEGMENTCODE = itemseg.CSEGMENTCODE;
                    dgvPledgedView.ShowEditor("CSEGMENTCODE");
                    break;
                case "CCMID":
                    var v = (PledgeISINSC)dgcPledgedSecurities.CurrentItem;
                    var itemCCMID = (UCCCMID)e.GridSelectedItem;
                    v.CCMID = itemCCMID.CCMID;
                    dgvPledgedView.ShowEditor("CCMID");
                    break;	
                // Unlike the other grid cases, this one sets the value without reopening a cell
                // editor.
                case "CTMID":
                    var vt = (PledgeISINSC)dgcPledgedSecurities.CurrentItem;
                     var itemCTMID = (UCCTMID)e.GridSelectedItem;
                    vt.CTMID = itemCTMID.CTMID;
                    break;
                case "CPOAReason":
                    var obPOAReason = (POAReasonCodeSC)e.GridSelectedItem;
                    SetReasonCode(obPOAReason);
                    break;
                case "CO_PLEDGEID":
                    var vm1 = (PledgeSC)e.GridSelectedItem;
                    long? nPledgeSeqNo = vm1.NPLEDGESEQUENCENO;
                    // A null sequence number converts to 0 here, since Convert.ToInt64 maps a null
                    // object to 0.
                    PledgeData.NPLEDGESEQUENCENO = Convert.ToInt64(nPledgeSeqNo);
                    nremarkSerialno = vm1.NSERIALNO;
                    // Reloads the form from the picked pledge, keeping its serial number for later
                    // use.
                    PopulateGridControl(vm1, "PLEDGE_SEARCH", null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Expiry must fall strictly after the pledge date; equal values fail. The comparison uses
        /// the full DateTime, time of day included, unlike the effective-date rule.
        /// </summary>
        private void DtpExpiry_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {

            // Get the validated editor's value.
            DateTime? date = e.Value as DateTime?;
            // Check if this editor's value is valid.
            if (date == null)
            {
                return;
            }
            // Empty text counts as no value and is not checked against the pledge date.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
            if (formOperations != null)
            {
                if (formOperations.CurrFormState == FormStates.UpdatingPrevious || formOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (date <= PledgeData.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Expiry date cannot be earlier than or same as the pledge date. Please select valid date";
                    }
                    else
                        e.IsValid = true;
                }
            }
            // After typed input, and only when the pledge already has an expiry date, focus moves
            // to the first grid row's second visible column and its editor opens, so entry can
            // continue in the grid.
            if ((e.UpdateSource) == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
            {
                if (PledgeData == null || PledgeData.DPLEDGEEXPDATE == null)
                {
                    return;
                }
                if (e.Value == null)
                    return;
                if (e.Value.ToString() != "")
                {
                    dgvPledgedView.FocusedRowHandle = 0;
                    // This step needs at least two visible columns in the grid.
                    dgvPledgedView.FocusedColumn = dgvPledgedView.VisibleColumns[1];
                    dgvPledgedView.ShowEditor();
                }
            }
        }
        #endregion
    }
}
