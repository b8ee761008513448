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
        public DpComboEdit cboDP { get { return dpComboEdit; } set { dpComboEdit = value; } }
        public DpComboEdit cmbDP { get { return dpComboEdit; } set { dpComboEdit = value; } }
        public DpComboEdit cmbDepo { get { return dpComboEdit; } set { dpComboEdit = value; } }
        public TextEdit AlphaBetical { get; set; } = new TextEdit();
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
        public Control cmbBranch { get; set; } = new Control();
        public Control cmbCurrentHolding { get; set; } = new Control();
        public Control cmbDateFilter { get; set; } = new Control();
        public Control cmbFromClientId { get; set; } = new Control();
        public Control cmbType { get; set; } = new Control();
        public Control oDebtorCreditor { get; set; } = new Control();
        public Control oMultiDebtorCreditor { get; set; } = new Control();
        public Control oda { get; set; } = new Control();
        public Control odat { get; set; } = new Control();
        public Control rdbFromDate { get; set; } = new Control();
        public Control rdbToDate { get; set; } = new Control();
        public Control tedtAccCodeFrom { get; set; } = new Control();
        public Control tedtDPFrom { get; set; } = new Control();
        public Control txtFromClient { get; set; } = new Control();
        public Control txtVoucherDate { get; set; } = new Control();
        public Control ucClientGroups { get; set; } = new Control();
        public Control ucClients { get; set; } = new Control();
    }
}
