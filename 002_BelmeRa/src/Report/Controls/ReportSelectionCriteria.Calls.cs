/*
 * Adds to ReportSelectionCriteria a long list of settable properties that the report screens
 * address by name. Five of them, btnSendBack, cboDP, cmbDP, cmbDepo and cboBranch, read and write
 * one shared field, dpComboEdit, so assigning through any one changes what all five return. Each
 * remaining property holds its own instance, created when the object is constructed. A screen may
 * overwrite any of these except BranchFamilyRow and borderReport, which have getters only. None of
 * these objects is placed in a layout here, so they hold only whatever state callers give them.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;

namespace BelmeRa.Report.Controls
{
    // Parts of the selection criteria that the report screens reach into (to focus, enable or
    // clear them) and that this view does not lay out: each is its own control, not shown.
    public partial class ReportSelectionCriteria
    {
        // The screens' names for this view's participant combo.
        public DpComboEdit btnSendBack { get { return dpComboEdit; } set { dpComboEdit = value; } }
        /// <summary>
        /// The setter replaces the shared field itself, not the control's contents: after cboDP =
        /// x, btnSendBack, cmbDP, cmbDepo and cboBranch all return x, and assigning null makes all
        /// five return null.
        /// </summary>
        public DpComboEdit cboDP { get { return dpComboEdit; } set { dpComboEdit = value; } }
        public DpComboEdit cmbDP { get { return dpComboEdit; } set { dpComboEdit = value; } }
        public DpComboEdit cmbDepo { get { return dpComboEdit; } set { dpComboEdit = value; } }
        /// <summary>
        /// cboBranch shares dpComboEdit with the four above, unlike cmbBranch and BranchComboBox
        /// below, which are separate controls.
        /// </summary>
        public DpComboEdit cboBranch { get { return dpComboEdit; } set { dpComboEdit = value; } }
        /// <summary>
        /// AlphaBetical is the only TextEdit here; it and every Control below start as separate
        /// instances per ReportSelectionCriteria object, so two selection criteria do not start out
        /// sharing one.
        /// </summary>
        public TextEdit AlphaBetical { get; set; } = new TextEdit();
        /// <summary>
        /// Typed as plain Control, these accept any control a screen assigns; reading one before a
        /// screen sets it returns the initial control, not null.
        /// </summary>
        public Control BranchCriteria { get; set; } = new Control();
        public Control BtnAddSelection { get; set; } = new Control();
        public Control ChkClientSlider { get; set; } = new Control();
        public Control ChkDcsl { get; set; } = new Control();
        public Control ChkDetailsChkList { get; set; } = new Control();
        public Control ChkLdp { get; set; } = new Control();
        public Control ChkListOptions { get; set; } = new Control();
        public Control ChkProcessType { get; set; } = new Control();
        public Control DPBranchFamily { get; set; } = new Control();
        public Control DefaultEdit { get; set; } = new Control();
        public Control DefaultFocusableControl { get; set; } = new Control();
        public Control DefaultFocusableControl1 { get; set; } = new Control();
        public Control DmatDetailsControl { get; set; } = new Control();
        public Control DpCriteria { get; set; } = new Control();
        public Control FCLOSERANGE { get; set; } = new Control();
        public Control FilterClientsByDp { get; set; } = new Control();
        public Control IdvClientId { get; set; } = new Control();
        public Control RefreshButton { get; set; } = new Control();
        public Control SearchComboClient { get; set; } = new Control();
        public Control TxtDpId { get; set; } = new Control();
        public Control _DpIdTxt { get; set; } = new Control();
        public Control _MultiDpIdTxt { get; set; } = new Control();
        /// <summary>
        /// _cmb_Dates, _cmb_From and _cmb_To are three independent controls; nothing here links
        /// their values.
        /// </summary>
        public Control _cmb_Dates { get; set; } = new Control();
        public Control _cmb_From { get; set; } = new Control();
        public Control _cmb_To { get; set; } = new Control();
        public Control btnBranch { get; set; } = new Control();
        public Control cMonth { get; set; } = new Control();
        public Control cbItem { get; set; } = new Control();
        public Control cbPeriodFrom { get; set; } = new Control();
        public Control cboCompany { get; set; } = new Control();
        public Control ccmbEntityType { get; set; } = new Control();
        public Control cddrDataFormat { get; set; } = new Control();
        public Control chkDP { get; set; } = new Control();
        public Control chkInvestors { get; set; } = new Control();
        public Control chkPreviousSelectAction { get; set; } = new Control();
        public Control chkPrimaryDP { get; set; } = new Control();
        public Control cmbAccountGroup { get; set; } = new Control();
        /// <summary>
        /// cmbBranch is distinct from cboBranch above: setting one does not change the other.
        /// </summary>
        public Control cmbBranch { get; set; } = new Control();
        public Control cmbCurrentHolding { get; set; } = new Control();
        public Control cmbDateFilter { get; set; } = new Control();
        public Control cmbFromClientId { get; set; } = new Control();
        public Control cmbType { get; set; } = new Control();
        public Control oDebtorCreditor { get; set; } = new Control();
        public Control oMultiDebtorCreditor { get; set; } = new Control();
        public Control oda { get; set; } = new Control();
        public Control odat { get; set; } = new Control();
        /// <summary>
        /// rdbFromDate and rdbToDate are plain controls, not radio buttons, so no group makes them
        /// exclusive.
        /// </summary>
        public Control rdbFromDate { get; set; } = new Control();
        public Control rdbToDate { get; set; } = new Control();
        public Control tedtAccCodeFrom { get; set; } = new Control();
        public Control tedtDPFrom { get; set; } = new Control();
        /// <summary>
        /// txtFromClient and txtFromClientId below are separate properties, each with its own
        /// instance.
        /// </summary>
        public Control txtFromClient { get; set; } = new Control();
        public Control txtVoucherDate { get; set; } = new Control();
        public Control ucClientGroups { get; set; } = new Control();
        public Control ucClients { get; set; } = new Control();
        public Control radBtnClient { get; set; } = new Control();
        public Control cmbDpType { get; set; } = new Control();
        public Control cmbDepository { get; set; } = new Control();
        public Control cmbDematDPAccountType { get; set; } = new Control();
        public Control cmbBackOffice { get; set; } = new Control();
        public Control btnClient { get; set; } = new Control();
        public Control TxtDepository { get; set; } = new Control();
        public Control TxtCompany { get; set; } = new Control();
        public Control ChkenableDate { get; set; } = new Control();
        public Control txtFromDescription { get; set; } = new Control();
        public Control txtFromClientId { get; set; } = new Control();
        public Control txtDpAccountNumber { get; set; } = new Control();
        public Control txtDPModified { get; set; } = new Control();
        public Control txtCompanyName { get; set; } = new Control();
        public Control txtCompanyCode { get; set; } = new Control();
        public Control mskClientIdFrom { get; set; } = new Control();
        public Control cboFrom { get; set; } = new Control();
        public Control cboFirm { get; set; } = new Control();
        public Control btnMarketLot { get; set; } = new Control();
        /// <summary>
        /// Names beginning with an underscore are ordinary public properties like the rest; the
        /// prefix changes nothing in how they are stored.
        /// </summary>
        public Control _FromClientCode { get; set; } = new Control();
        public Control _DematAcNo { get; set; } = new Control();
        public Control _BranchSelect { get; set; } = new Control();
        public Control _BranchAccount { get; set; } = new Control();
        public Control MyImportControlSDP { get; set; } = new Control();
        public Control MyImportControlMDP { get; set; } = new Control();
        public Control FamilyDataControl { get; set; } = new Control();
        public Control DefaultFolio { get; set; } = new Control();
        public Control CmbFromFamily { get; set; } = new Control();
        public Control CmbBranchFamily { get; set; } = new Control();
        public Control ClientControl { get; set; } = new Control();
        public Control BranchFamilyDataControl { get; set; } = new Control();
        public Control BranchControl { get; set; } = new Control();
        public Control BranchComboBox { get; set; } = new Control();
        public Control BegFocusableControl { get; set; } = new Control();
        public Control AMCRow { get; set; } = new Control();
        /// <summary>
        /// BranchFamilyRow and borderReport are get-only, so screens can change their settings but
        /// cannot replace the LayoutItem and LayoutGroup themselves.
        /// </summary>
        public DevExpress.Xpf.LayoutControl.LayoutItem BranchFamilyRow { get; } = new DevExpress.Xpf.LayoutControl.LayoutItem();
        public DevExpress.Xpf.LayoutControl.LayoutGroup borderReport { get; } = new DevExpress.Xpf.LayoutControl.LayoutGroup();
    }
}
