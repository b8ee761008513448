/*
 * Builds the one-to-many account-closing transfer screen in code. InitializeComponent creates each
 * editor, grid and layout element, hooks their events to this control's handlers, and assembles
 * the grids, tabs and a nested group. It then adds the top-level elements to a single
 * LayoutControl, which becomes UserContent. Filter predicates compare rows against current screen
 * state: AccountData, the selected firm, CISINCODE and CHOLDINGTYPEDESCRIPTION. Two helpers move
 * keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl, IBaseControl
    {
        #region "Classes"

        /// <summary>
        /// Plain value-and-flag pair; IsEnabled starts as false. It does not raise change
        /// notifications, so a binding will not see property changes made after it reads the
        /// values.
        /// </summary>
        public class ListItem
        {
            private string m_strValue;
            private bool m_blnState;

            public ListItem()
            {
            }

            public string Value
            {
                get
                {
                    return this.m_strValue;
                }
                set
                {
                    this.m_strValue = value;
                }
            }

            public bool IsEnabled
            {
                get
                {
                    return this.m_blnState;
                }
                set
                {
                    this.m_blnState = value;
                }
            }
        }
        #endregion

        #region "Layout"

        /// <summary>
        /// These fields are assigned only in InitializeComponent and stay null until it runs.
        /// </summary>
        internal DevExpress.Xpf.LayoutControl.LayoutControl layoutControl;
        internal AppControls.Operations operations;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit1;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit2;
        internal BelmeRa.DataControls.DpComboEdit cmbFirm;
        internal AppControls.MySimpleSearchEdit txtBoid;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit3;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit4;
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboTransactionType;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit5;
        internal System.Windows.Controls.RadioButton optSelection1;
        internal System.Windows.Controls.RadioButton optSelection2;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit6;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit7;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit8;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit9;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit10;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit11;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit12;
        internal AppControls.MySimpleSearchEdit txtReasonCode;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit13;
        internal DevExpress.Xpf.Editors.DateEdit dteDate1;
        internal DevExpress.Xpf.Editors.DateEdit dteDate2;
        internal DevExpress.Xpf.Editors.DateEdit dteDate3;
        internal DevExpress.Xpf.Editors.DateEdit dteDate4;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit14;
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboCombo1;
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboCombo2;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit15;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit16;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit17;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit18;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit19;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit20;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit21;
        internal System.Windows.Controls.RadioButton optOffMrkt;
        internal System.Windows.Controls.RadioButton optIntDp;
        internal DevExpress.Xpf.Editors.DateEdit dteDate5;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit22;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit23;
        internal DevExpress.Xpf.Editors.ComboBoxEdit cboCombo3;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroup;
        internal AppControls.MySimpleSearchEdit txtDPID;
        internal AppControls.MySimpleSearchEdit txtTransferTo;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit24;
        internal BelmeRa.DataControls.Signatures ucSignatures;
        internal System.Windows.Controls.TabItem tabHoldingList;
        internal DevExpress.Xpf.Grid.GridControl dgvHoldingList;
        internal AppControls.MyTableView dgvHoldingListView;
        internal System.Windows.Controls.TabItem tabNomineeDetails;
        internal DevExpress.Xpf.Grid.GridControl dgvNomineeDetails;
        internal DevExpress.Xpf.Grid.GridColumn colNominee1;
        internal DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings cboNomineeSettings;
        internal DevExpress.Xpf.Grid.GridColumn colNominee2;
        internal DevExpress.Xpf.Grid.GridColumn colNominee3;
        internal DevExpress.Xpf.Grid.GridColumn colNominee4;
        internal AppControls.MyTableView dgvNomineeDetailsView;
        internal DevExpress.Xpf.LayoutControl.Tile tile;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit25;
        internal DevExpress.Xpf.Editors.TextEdit txtEdit26;
        internal DevExpress.Xpf.Grid.GridControl dgvIsin;
        internal DevExpress.Xpf.Grid.GridColumn colIsin1;
        internal DevExpress.Xpf.Grid.GridColumn colIsin2;
        internal DevExpress.Xpf.Grid.GridColumn colIsin3;
        internal DevExpress.Xpf.Grid.GridColumn colIsin4;
        internal DevExpress.Xpf.Grid.GridColumn colIsin5;
        internal DevExpress.Xpf.Grid.GridColumn colIsin6;
        internal AppControls.MyTableView dgvIsinView;

        /// <summary>
        /// Steps run in a fixed order: create every control, subscribe events, wire the grid
        /// columns and views, then fill the containers. Handlers are therefore attached before any
        /// control joins the visual tree. The nominee grid's PreviewKeyPressed uses the holding
        /// grid's handler. The order of the array in the final loop sets the order of children in
        /// layoutControl.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl = new DevExpress.Xpf.LayoutControl.LayoutControl();
            operations = new AppControls.Operations { CurrCRUDStyle = CRUDStyle.Default, ShowSearch = true };
            txtEdit1 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit2 = new DevExpress.Xpf.Editors.TextEdit();
            cmbFirm = new BelmeRa.DataControls.DpComboEdit();
            txtBoid = new AppControls.MySimpleSearchEdit();
            txtEdit3 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit4 = new DevExpress.Xpf.Editors.TextEdit();
            cboTransactionType = new DevExpress.Xpf.Editors.ComboBoxEdit();
            txtEdit5 = new DevExpress.Xpf.Editors.TextEdit();
            optSelection1 = new System.Windows.Controls.RadioButton();
            optSelection2 = new System.Windows.Controls.RadioButton();
            txtEdit6 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit7 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit8 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit9 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit10 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit11 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit12 = new DevExpress.Xpf.Editors.TextEdit();
            txtReasonCode = new AppControls.MySimpleSearchEdit();
            txtEdit13 = new DevExpress.Xpf.Editors.TextEdit();
            dteDate1 = new DevExpress.Xpf.Editors.DateEdit();
            dteDate2 = new DevExpress.Xpf.Editors.DateEdit();
            dteDate3 = new DevExpress.Xpf.Editors.DateEdit();
            dteDate4 = new DevExpress.Xpf.Editors.DateEdit();
            txtEdit14 = new DevExpress.Xpf.Editors.TextEdit();
            cboCombo1 = new DevExpress.Xpf.Editors.ComboBoxEdit();
            cboCombo2 = new DevExpress.Xpf.Editors.ComboBoxEdit();
            txtEdit15 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit16 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit17 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit18 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit19 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit20 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit21 = new DevExpress.Xpf.Editors.TextEdit();
            optOffMrkt = new System.Windows.Controls.RadioButton();
            optIntDp = new System.Windows.Controls.RadioButton();
            dteDate5 = new DevExpress.Xpf.Editors.DateEdit();
            txtEdit22 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit23 = new DevExpress.Xpf.Editors.TextEdit();
            cboCombo3 = new DevExpress.Xpf.Editors.ComboBoxEdit();
            layoutGroup = new DevExpress.Xpf.LayoutControl.LayoutGroup();
            txtDPID = new AppControls.MySimpleSearchEdit();
            txtTransferTo = new AppControls.MySimpleSearchEdit();
            txtEdit24 = new DevExpress.Xpf.Editors.TextEdit();
            ucSignatures = new BelmeRa.DataControls.Signatures();
            tabHoldingList = new System.Windows.Controls.TabItem();
            dgvHoldingList = new DevExpress.Xpf.Grid.GridControl();
            dgvHoldingListView = new AppControls.MyTableView();
            tabNomineeDetails = new System.Windows.Controls.TabItem();
            dgvNomineeDetails = new DevExpress.Xpf.Grid.GridControl();
            colNominee1 = new DevExpress.Xpf.Grid.GridColumn();
            cboNomineeSettings = new DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings();
            colNominee2 = new DevExpress.Xpf.Grid.GridColumn();
            colNominee3 = new DevExpress.Xpf.Grid.GridColumn();
            colNominee4 = new DevExpress.Xpf.Grid.GridColumn();
            dgvNomineeDetailsView = new AppControls.MyTableView();
            tile = new DevExpress.Xpf.LayoutControl.Tile();
            txtEdit25 = new DevExpress.Xpf.Editors.TextEdit();
            txtEdit26 = new DevExpress.Xpf.Editors.TextEdit();
            dgvIsin = new DevExpress.Xpf.Grid.GridControl();
            colIsin1 = new DevExpress.Xpf.Grid.GridColumn();
            colIsin2 = new DevExpress.Xpf.Grid.GridColumn();
            colIsin3 = new DevExpress.Xpf.Grid.GridColumn();
            colIsin4 = new DevExpress.Xpf.Grid.GridColumn();
            colIsin5 = new DevExpress.Xpf.Grid.GridColumn();
            colIsin6 = new DevExpress.Xpf.Grid.GridColumn();
            dgvIsinView = new AppControls.MyTableView();

            txtBoid.SearchClicked += TxtBoid_SearchClicked;
            txtBoid.Validate += TxtBoid_Validate;
            cboTransactionType.EditValueChanged += CboTransactionType_EditValueChanged;
            optSelection1.Checked += SelectionChecked;
            optSelection2.Checked += SelectionChecked;
            txtReasonCode.Validate += TxtReasonCode_Validate;
            txtReasonCode.SearchClicked += TxtReasonCode_SearchClicked;
            optOffMrkt.Checked += OptOffMrkt_Checked;
            optIntDp.Checked += OptIntDp_Checked;
            txtDPID.Validate += TxtDPID_Validate;
            txtDPID.SearchClicked += TxtDPID_SearchClicked;
            txtTransferTo.SearchClicked += TxtTransferTo_SearchClicked;
            txtTransferTo.Validate += TxtTransferTo_Validate;
            dgvHoldingListView.RowDoubleClick += DgvHoldingListView_RowDoubleClick;
            dgvNomineeDetailsView.RowDoubleClick += DgvNomineeDetailsView_RowDoubleClick;
            dgvNomineeDetailsView.PreviewKeyPressed += DgvHoldingListView_PreviewKeyPressed;
            dgvNomineeDetailsView.ValidateCell += DgvNomineeDetailsView_ValidateCell;
            dgvNomineeDetailsView.CellValueChanged += DgvNomineeDetailsView_CellValueChanged;
            dgvNomineeDetailsView.GridRowStateChanged += DgvNomineeDetailsView_GridRowStateChanged;
            tile.Click += Tile_Click;
            dgvIsin.CurrentItemChanged += DgvIsin_CurrentItemChanged;

            dgvHoldingList.View = dgvHoldingListView;
            tabHoldingList.Content = dgvHoldingList;

            colNominee1.EditSettings = cboNomineeSettings;
            dgvNomineeDetails.Columns.Add(colNominee1);
            dgvNomineeDetails.Columns.Add(colNominee2);
            dgvNomineeDetails.Columns.Add(colNominee3);
            dgvNomineeDetails.Columns.Add(colNominee4);
            dgvNomineeDetails.View = dgvNomineeDetailsView;
            tabNomineeDetails.Content = dgvNomineeDetails;

            dgvIsin.Columns.Add(colIsin1);
            dgvIsin.Columns.Add(colIsin2);
            dgvIsin.Columns.Add(colIsin3);
            dgvIsin.Columns.Add(colIsin4);
            dgvIsin.Columns.Add(colIsin5);
            dgvIsin.Columns.Add(colIsin6);
            dgvIsin.View = dgvIsinView;

            layoutGroup.Children.Add(txtDPID);
            layoutGroup.Children.Add(txtTransferTo);
            layoutGroup.Children.Add(txtEdit24);
            layoutGroup.Children.Add(ucSignatures);

            System.Windows.Controls.TabControl tabControl = new System.Windows.Controls.TabControl();
            tabControl.Items.Add(tabHoldingList);
            tabControl.Items.Add(tabNomineeDetails);

            foreach (UIElement element in new UIElement[] { operations, txtEdit1, txtEdit2, cmbFirm, txtBoid, txtEdit3, txtEdit4, cboTransactionType, txtEdit5,
                optSelection1, optSelection2, txtEdit6, txtEdit7, txtEdit8, txtEdit9, txtEdit10, txtEdit11, txtEdit12, txtReasonCode, txtEdit13,
                dteDate1, dteDate2, dteDate3, dteDate4, txtEdit14, cboCombo1, cboCombo2, txtEdit15, txtEdit16, txtEdit17, txtEdit18, txtEdit19,
                txtEdit20, txtEdit21, optOffMrkt, optIntDp, dteDate5, txtEdit22, txtEdit23, cboCombo3, layoutGroup, tabControl, tile,
                txtEdit25, txtEdit26, dgvIsin })
            {
                layoutControl.Children.Add(element);
            }

            UserContent = layoutControl;
        }

        #endregion

        #region "Grid Operations"

        /// <summary>
        /// Returns true only when both the BOID matches AccountData and the firm number matches the
        /// selected firm. A row with the same BOID but a different firm returns false. If
        /// AccountData is null, this throws.
        /// </summary>
        private bool GDShowClient(ACTranfClientDetailsSC c)
        {
            if (c.CCLIENTBOID == AccountData.CCLIENTBOID)
            {
                return c.NFIRMNUMBER == cmbFirm.SelectedFirmNumber;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true only when both the ISIN code and the holding-type description equal the
        /// screen's current values. A matching ISIN with a different holding type returns false.
        /// </summary>
        private bool GDShowISINCode(AcClsISINDetails c)
        {
            if (c.CISINCODE == CISINCODE)
            {
                return c.CHOLDINGTYPEDESCRIPTION == CHOLDINGTYPEDESCRIPTION;
            }
            else
                return false;
        }

        /// <summary>
        /// Applies the same ISIN-plus-holding-type rule as GDShowISINCode to InstructionBOHoldingSC
        /// rows, so both row types filter the same way.
        /// </summary>
        private bool GDShowInstructionBOHolding(InstructionBOHoldingSC c)
        {
            if (c.CISINCODE == CISINCODE)
            {
                return c.CHOLDINGTYPEDESCRIPTION == CHOLDINGTYPEDESCRIPTION;
            }
            else
                return false;
        }


        #endregion

        /// <summary>
        /// Focuses cboTransactionType through the BaseControl.SetFocus helper instead of calling
        /// Focus directly.
        /// </summary>
        private void SetCboFocus()
        {
            BaseControl.SetFocus(cboTransactionType);
        }

        /// <summary>
        /// Puts keyboard focus on txtDPID, which is the first child of the layout group that also
        /// holds txtTransferTo.
        /// </summary>
        private void SetTxtTransferToFocus()
        {
            txtDPID.Focus();
        }

    }
}
