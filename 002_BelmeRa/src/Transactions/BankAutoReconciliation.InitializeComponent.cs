/*
 * Builds the bank auto-reconciliation screen in code. The fields create the layout, the filter
 * editors, the summary text blocks, two grids and an upload control, and InitializeComponent wires
 * them together. One grid takes the bank statement columns and the other takes the cash book
 * columns, and each gets its own MyTableView and editing handlers. Selection, refresh, cell-edit
 * and upload events are routed to handlers in this partial class. At the end every control is
 * added to one LayoutControl, which becomes UserContent.
 */
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;

namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliation : BaseControl
    {
        internal DevExpress.Xpf.LayoutControl.LayoutControl layoutMain = new DevExpress.Xpf.LayoutControl.LayoutControl();
        /// <summary>
        /// InitializeComponent sets this operations bar to OnlySave with refresh shown.
        /// </summary>
        internal Operations oPerations = new Operations();
        internal DpComboEdit dpCmb_Branch = new DpComboEdit();
        internal ComboBoxEdit cboBankName = new ComboBoxEdit();
        internal ComboBoxEdit cboFilter = new ComboBoxEdit();
        internal CheckEdit chkView_CurrentMonth = new CheckEdit();
        internal CheckEdit chkView_AmountMatch = new CheckEdit();
        internal ComboBoxEdit cboAccounts = new ComboBoxEdit();
        internal Button btnRefresh = new Button();
        internal TextBlock txtBankAmount = new TextBlock();
        internal TextBlock txtBookAmount = new TextBlock();

        /// <summary>
        /// Bank statement grid. InitializeComponent adds its columns in the order of its array.
        /// </summary>
        internal GridControl dgBankStatementReco = new GridControl();
        internal GridColumn BSD_NBANKENTRYNO = new GridColumn();
        internal GridColumn BSD_NRECSTATUS = new GridColumn();
        internal GridColumn BSD_NREMINDEROPTION = new GridColumn();
        internal GridColumn BSD_NMONTH = new GridColumn();
        internal GridColumn BSD_SDESCRIPTION = new GridColumn();
        internal GridColumn BSD_CRECONCILE = new GridColumn();
        internal GridColumn BSD_DCHEQUEDATE = new GridColumn();
        internal GridColumn BSD_SCHEQUENO = new GridColumn();
        internal GridColumn BSD_TOLCALC = new GridColumn();
        internal GridColumn BSD_BATCHCALC = new GridColumn();
        internal GridColumn BSD_CNOTE = new GridColumn();
        internal GridColumn BSD_NDEBITAMOUNT = new GridColumn();
        internal GridColumn BSD_NCREDITAMT = new GridColumn();
        internal GridColumn BSD_NBALANCEAMT = new GridColumn();
        internal GridColumn BSD_SDOCUMENTNO = new GridColumn();
        internal GridColumn BSD_DDOCUMENTDATE = new GridColumn();
        internal GridColumn BSD_SREFNO = new GridColumn();
        internal GridColumn BSD_SAPPLNREFNO = new GridColumn();
        /// <summary>
        /// Becomes the View of dgBankStatementReco, and its CellValueChanged and ShowingEditor
        /// events are handled in this class.
        /// </summary>
        internal MyTableView dgViewBankStatementReco = new MyTableView();

        internal GridControl dgCashBankReco = new GridControl();
        internal GridColumn NENTRYNUMBER = new GridColumn();
        internal GridColumn CBB_NBANKENTRYNO = new GridColumn();
        internal GridColumn CBB_NRECSTATUS = new GridColumn();
        internal GridColumn CBB_NOPTION = new GridColumn();
        internal GridColumn CBB_NMONTH = new GridColumn();
        internal GridColumn CBB_SDESCRIPTION = new GridColumn();
        internal GridColumn CBB_NDEBITAMT = new GridColumn();
        internal GridColumn CBB_NCREDITAMT = new GridColumn();
        internal GridColumn CBB_NBALANCEAMT = new GridColumn();
        internal GridColumn CBB_SDOCUMENTNO = new GridColumn();
        internal GridColumn CBB_DDOCUMENTDATE = new GridColumn();
        internal GridColumn CBB_SREFNO = new GridColumn();
        internal GridColumn CBB_SAPPLNREFNO = new GridColumn();
        internal GridColumn CBB_CCONTRA = new GridColumn();
        internal GridColumn CBB_CPOSTED = new GridColumn();
        internal GridColumn CBB_DPOSTEDDATE = new GridColumn();
        internal GridColumn CBB_STERMINALID = new GridColumn();
        internal GridColumn CBB_DMODIFIEDDATE = new GridColumn();
        internal GridColumn CBB_CDISHONOURED = new GridColumn();
        /// <summary>
        /// View of dgCashBankReco. Unlike the bank statement view, it also gets a ValidateCell
        /// handler.
        /// </summary>
        internal MyTableView dgViewCashBankReco = new MyTableView();

        internal TextBlock txtCbdebitAmt = new TextBlock();
        internal TextBlock txtCbcreditAmt = new TextBlock();
        internal TextBlock txtCbBalanceAmt = new TextBlock();
        internal MyUploadControl upLoadControl = new MyUploadControl();

        /// <summary>
        /// Set on the first call to InitializeComponent. A second call would otherwise attach every
        /// handler again, so each event would run its handler twice, and it would add the controls
        /// to layoutMain again.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Until this runs, the fields exist but no handlers are attached, the grids have no
        /// columns and UserContent is unset.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            cboBankName.SelectedIndexChanged += cboBankName_SelectedIndexChanged;
            cboFilter.SelectedIndexChanged += cboFilter_SelectedIndexChanged;
            btnRefresh.Click += btnRefresh_Click;

            foreach (GridColumn column in new[]
            {
                BSD_NBANKENTRYNO, BSD_NRECSTATUS, BSD_NREMINDEROPTION, BSD_NMONTH, BSD_SDESCRIPTION, BSD_CRECONCILE,
                BSD_DCHEQUEDATE, BSD_SCHEQUENO, BSD_TOLCALC, BSD_BATCHCALC, BSD_CNOTE, BSD_NDEBITAMOUNT,
                BSD_NCREDITAMT, BSD_NBALANCEAMT, BSD_SDOCUMENTNO, BSD_DDOCUMENTDATE, BSD_SREFNO, BSD_SAPPLNREFNO
            })
            {
                dgBankStatementReco.Columns.Add(column);
            }
            dgBankStatementReco.View = dgViewBankStatementReco;
            dgBankStatementReco.CurrentItemChanged += DgCBankStatementReco_CurrentItemChanged;
            dgViewBankStatementReco.CellValueChanged += DgViewBankStatementReco_CellValueChanged;
            dgViewBankStatementReco.ShowingEditor += DgViewBankStatementReco_ShowingEditor;

            foreach (GridColumn column in new[]
            {
                NENTRYNUMBER, CBB_NBANKENTRYNO, CBB_NRECSTATUS, CBB_NOPTION, CBB_NMONTH, CBB_SDESCRIPTION,
                CBB_NDEBITAMT, CBB_NCREDITAMT, CBB_NBALANCEAMT, CBB_SDOCUMENTNO, CBB_DDOCUMENTDATE, CBB_SREFNO,
                CBB_SAPPLNREFNO, CBB_CCONTRA, CBB_CPOSTED, CBB_DPOSTEDDATE, CBB_STERMINALID, CBB_DMODIFIEDDATE,
                CBB_CDISHONOURED
            })
            {
                dgCashBankReco.Columns.Add(column);
            }
            dgCashBankReco.View = dgViewCashBankReco;
            dgCashBankReco.CurrentItemChanged += DgCCashBankReco_CurrentItemChanged;
            dgViewCashBankReco.ValidateCell += DgViewCashBankStatement_ValidateCell;
            dgViewCashBankReco.CellValueChanged += DgViewCashBankStatement_CellValueChanged;
            dgViewCashBankReco.ShowingEditor += DgViewCashBankStatement_ShowingEditor;

            upLoadControl.FileUploadCompleted += UploadControl_FileUploadCompleted;

            oPerations.CurrCRUDStyle = CRUDStyle.OnlySave;
            oPerations.ShowRefresh = true;
            layoutMain.Children.Add(oPerations);
            layoutMain.Children.Add(dpCmb_Branch);
            layoutMain.Children.Add(cboBankName);
            layoutMain.Children.Add(cboFilter);
            layoutMain.Children.Add(chkView_CurrentMonth);
            layoutMain.Children.Add(chkView_AmountMatch);
            layoutMain.Children.Add(cboAccounts);
            layoutMain.Children.Add(btnRefresh);
            layoutMain.Children.Add(txtBankAmount);
            layoutMain.Children.Add(txtBookAmount);
            layoutMain.Children.Add(dgBankStatementReco);
            layoutMain.Children.Add(dgCashBankReco);
            layoutMain.Children.Add(txtCbdebitAmt);
            layoutMain.Children.Add(txtCbcreditAmt);
            layoutMain.Children.Add(txtCbBalanceAmt);
            layoutMain.Children.Add(upLoadControl);
            UserContent = layoutMain;
        }
    }
}
