/*
 * Builds the control's screen in code and renders fee-charge records as text. BuildLayout creates
 * a header group (an operations bar and three text blocks) and a grid group (a twelve-column grid
 * with a custom table view, plus an upload control). It wires grid, view and upload events to the
 * class's handlers, then installs the whole tree as the control's content. FormatCharge and
 * GetChargeCsv turn one SpecificCMChargesSC record into text, joining record fields with the firm
 * number and two instance fields. Two predicates test a client or a company against the currently
 * held client id and firm number.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.Native;
using AppControls;
using System.ServiceModel;
using System.Windows.Forms;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Settings;
using Dx2 = DevExpress.Xpf;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SpecificCharges.xaml
    /// </summary>
    public partial class SpecificCharges : BaseControl, IBaseControl, IComponentConnector
    {
        #region LAYOUT

        /// <summary>
        /// Each field gets a new instance on every call, so a second call builds a fresh tree,
        /// subscribes the handlers on the new objects, and replaces the old tree once UserContent
        /// is reassigned.
        /// </summary>
        private void BuildLayout()
        {
            layoutControl = new DevExpress.Xpf.LayoutControl.LayoutControl();

            lgHeader = new DevExpress.Xpf.LayoutControl.LayoutGroup();
            opDataOperations = new AppControls.Operations();
            c82eda7b03ee69f2d38899c5ab27da329 = new System.Windows.Controls.TextBlock();
            ca0133d16f490212b72f231e4f11e035b = new System.Windows.Controls.TextBlock();
            c80d9f854ad995ccdb333517eb821e9d2 = new System.Windows.Controls.TextBlock();
            // Children appear in the order they are added: the operations bar first, then the
            // three text blocks.
            lgHeader.Children.Add(opDataOperations);
            lgHeader.Children.Add(c82eda7b03ee69f2d38899c5ab27da329);
            lgHeader.Children.Add(ca0133d16f490212b72f231e4f11e035b);
            lgHeader.Children.Add(c80d9f854ad995ccdb333517eb821e9d2);

            lgGrid = new DevExpress.Xpf.LayoutControl.LayoutGroup();
            dgvFeeClientCharges = new DevExpress.Xpf.Grid.GridControl();
            // The handler is attached here, before any columns, view or data exist, so it is in
            // place for the grid's first current-item change.
            dgvFeeClientCharges.CurrentItemChanged += DgvFeeClientCharges_CurrentItemChanged;

            // Only the first two columns get explicit editors, a combo box and a plain text
            // editor. The other ten use the grid's default editor for their data.
            ceca66d12661f8d2179460e78225c392f = new DevExpress.Xpf.Grid.GridColumn();
            ca3a747a5634c33e46243cc75e1dfbaa5 = new DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings();
            ceca66d12661f8d2179460e78225c392f.EditSettings = ca3a747a5634c33e46243cc75e1dfbaa5;
            c19dd9af31550139b8893265ebdc6bc26 = new DevExpress.Xpf.Grid.GridColumn();
            c4316457fd71bf429b0bfdb6dc8cdc440 = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
            c19dd9af31550139b8893265ebdc6bc26.EditSettings = c4316457fd71bf429b0bfdb6dc8cdc440;
            cee69a8c5b1a6fbe738596851ae43d007 = new DevExpress.Xpf.Grid.GridColumn();
            cdb2d0233532af9bc1aca14c987e36008 = new DevExpress.Xpf.Grid.GridColumn();
            ca639e1ccfc67369988a8be841adbdc97 = new DevExpress.Xpf.Grid.GridColumn();
            c6638a7f386d204f08b7bd08f2b6aca30 = new DevExpress.Xpf.Grid.GridColumn();
            c751def699f11e8b6c97e9d84ce0d3022 = new DevExpress.Xpf.Grid.GridColumn();
            cd04d73d368f8a2f865b12526eb2c1e97 = new DevExpress.Xpf.Grid.GridColumn();
            c110c3f090f35ecb7dea8e0e0f94710e6 = new DevExpress.Xpf.Grid.GridColumn();
            c7eb753c89c6c11437997624777d0812d = new DevExpress.Xpf.Grid.GridColumn();
            c7defc07e500c766877256d3d583e0cdf = new DevExpress.Xpf.Grid.GridColumn();
            c59edde9896042b6cf2807ddeeccc7277 = new DevExpress.Xpf.Grid.GridColumn();
            // Column order in the grid follows the order of these Add calls.
            dgvFeeClientCharges.Columns.Add(ceca66d12661f8d2179460e78225c392f);
            dgvFeeClientCharges.Columns.Add(c19dd9af31550139b8893265ebdc6bc26);
            dgvFeeClientCharges.Columns.Add(cee69a8c5b1a6fbe738596851ae43d007);
            dgvFeeClientCharges.Columns.Add(cdb2d0233532af9bc1aca14c987e36008);
            dgvFeeClientCharges.Columns.Add(ca639e1ccfc67369988a8be841adbdc97);
            dgvFeeClientCharges.Columns.Add(c6638a7f386d204f08b7bd08f2b6aca30);
            dgvFeeClientCharges.Columns.Add(c751def699f11e8b6c97e9d84ce0d3022);
            dgvFeeClientCharges.Columns.Add(cd04d73d368f8a2f865b12526eb2c1e97);
            dgvFeeClientCharges.Columns.Add(c110c3f090f35ecb7dea8e0e0f94710e6);
            dgvFeeClientCharges.Columns.Add(c7eb753c89c6c11437997624777d0812d);
            dgvFeeClientCharges.Columns.Add(c7defc07e500c766877256d3d583e0cdf);
            dgvFeeClientCharges.Columns.Add(c59edde9896042b6cf2807ddeeccc7277);

            // All nine view handlers are subscribed before the view is attached to the grid, so
            // none of the view's events is missed once the grid starts using it.
            dgvFeeClientChargesView = new AppControls.MyTableView();
            dgvFeeClientChargesView.CellValueChanged += DgvFeeClientChargesView_CellValueChanged;
            dgvFeeClientChargesView.GridRowStateChanged += DgvFeeClientChargesView_GridRowStateChanged;
            dgvFeeClientChargesView.PreviewKeyPressed += DgvFeeClientChargesView_PreviewKeyPressed;
            dgvFeeClientChargesView.FocusedRowChanged += DgvFeeClientChargesView_FocusedRowChanged;
            dgvFeeClientChargesView.ShowingEditor += DgvFeeClientChargesView_ShowingEditor;
            dgvFeeClientChargesView.CellValueChanging += DgvFeeClientChargesView_CellValueChanging;
            dgvFeeClientChargesView.ValidateRow += DgvFeeClientChargesView_ValidateRow;
            dgvFeeClientChargesView.InvalidRowException += DgvFeeClientChargesView_InvalidRowException;
            dgvFeeClientChargesView.GridRowDeleted += DgvFeeClientChargesView_GridRowDeleted;
            dgvFeeClientCharges.View = dgvFeeClientChargesView;

            // The upload control has its completion handler attached before it joins the grid
            // group, below the grid.
            FUpload_Grid = new AppControls.MyUploadControl();
            FUpload_Grid.FileUploadCompleted += UploadControl_FileUploadCompleted;

            lgGrid.Children.Add(dgvFeeClientCharges);
            lgGrid.Children.Add(FUpload_Grid);

            // Adding the header first places it ahead of the grid group in the layout control.
            layoutControl.Children.Add(lgHeader);
            layoutControl.Children.Add(lgGrid);

            // Nothing is visible until this assignment hands the built tree to the base control.
            this.UserContent = layoutControl;
        }

        #endregion

        #region METHODS

        // C_MTH:UC:START
        #region COMPLIANCE

        private string FormatCharge(BelmeRa.Model.Masters.SpecificCMChargesSC charge)
        {
            // The format string is fetched by numeric key. It is filled with fourteen arguments,
            // so it may use placeholders {0} through {13}; string.Format throws FormatException
            // for any higher index.
            string format = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(457956 
            );
            // Both dates are formatted with the same key (7434), so they share one pattern. A null
            // cIUAct is replaced by the value for key 7757.
            return   string.Format(format, charge.CID
                , charge.CNAME
                , charge.nFixed
                , charge.nMinimum
                , charge.nMaximum
                , charge.nPercent
                , charge.dFromDate.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434))
                , charge.dToDate.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434))
                , m_FirmNumber
                , ccceb28ca456ae3b5307fa1b76cbeafb3
                , c7c8659aa34201d47fb75f9eacba12a00
                , charge.cIUAct??A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757)
                , charge.CFEMALEDISCOUNT
                , charge.CMUTUALFUNDDISCOUNT);
        }

        /// <summary>
        /// Takes the same fields in the same order as FormatCharge, but a null cIUAct falls back to
        /// the value for key 8476, not 7757. The two outputs can therefore differ for such a
        /// record.
        /// </summary>
        private string GetChargeCsv(BelmeRa.Model.Masters.SpecificCMChargesSC charge)
        {
            // The array's element order sets the field order of the CSV line, from CID first to
            // CMUTUALFUNDDISCOUNT last.
            return   AppControls.MyMethods.GetCSV(new object[]
                {
                charge.CID,
                charge.CNAME,
                charge.nFixed,
                charge.nMinimum,
                charge.nMaximum,
                charge.nPercent,
                charge.dFromDate.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                charge.dToDate.ToString(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434)),
                m_FirmNumber,
                ccceb28ca456ae3b5307fa1b76cbeafb3,
                c7c8659aa34201d47fb75f9eacba12a00,
                charge.cIUAct??A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8476),
                charge.CFEMALEDISCOUNT,
                charge.CMUTUALFUNDDISCOUNT
                });
        }

        /// <summary>
        /// Compares the client's CCLIENTBOID with the stored m_cClientId using ==, so the result
        /// depends on that field's type and its equality rules.
        /// </summary>
        private bool IsSelectedClient(ClientDetailsSC client)
        {
            return client.CCLIENTBOID == m_cClientId;
        }

        /// <summary>
        /// True only when the company's NFIRMNUMBER equals m_FirmNumber, the same firm number that
        /// FormatCharge and GetChargeCsv write into their output.
        /// </summary>
        private bool IsCurrentFirm(CompanySC company)
        {
            return company.NFIRMNUMBER == m_FirmNumber;
        }
        #endregion
        // C_MTH:UC:END
        #endregion
    }
}
