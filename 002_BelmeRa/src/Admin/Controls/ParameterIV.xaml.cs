/*
 * Code-behind for a settings panel whose main part is a grid of client code rows (MTFBoidSC), plus
 * checkboxes and groups shown or hidden by the current company's NDPID. Pressing F2 in the client
 * code column opens a shared search panel. That panel is fed by a client list loaded once from the
 * helpers service and then cached. Typing a code instead converts it with AppHelpers.ConvertToBOID
 * and looks up the client name. Both service calls share one completion handler and are told apart
 * by a tuple state whose first item is true for the full-list load. BaseGrid must be set by the
 * host before these paths run, and nothing should be called after ClearProperties.
 */
#region Using Directives
using System;
using System.Linq;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using System.ServiceModel;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model.Admin;
using BelmeRa.HelpersRef;
using Newtonsoft.Json;
using AppControls;
#endregion

namespace BelmeRa.Admin.Controls
{
    public partial class ParameterIV
    {
        #region Fields

        /// <summary>
        /// Cache of every client for the firm. It stays null until the first F2 load, after which
        /// the search panel reuses it without calling the service again.
        /// </summary>
        List<ClientDetailsSC> _Clients;

        /// <summary>
        /// Service client shared by both lookups. The completion handler is attached before each
        /// call and detached when it completes.
        /// </summary>
        HelpersSrvClient clientHelpers;

        /// <summary>
        /// Guards the search panel's row-picked handler, so a pick is applied once per opening. It
        /// is reset to "" before the panel shows and set to "LastGrid" after the first pick.
        /// </summary>
        string _LastClientSearch = string.Empty;

        #endregion Fields

        #region Constructor

        public ParameterIV()
        {
            InitializeComponent();
            clientHelpers = ServiceFactory.GetHelpersSrvClient();
            // NDPID 37600 alone shows the add checkbox, while the delete checkbox is made visible
            // for every company.
            if (Company.Current.NDPID == 37600)
            {
                chkIVAdd.Visibility = System.Windows.Visibility.Visible;
            }
            chkIVDel.Visibility = System.Windows.Visibility.Visible;
            // NDPID 33300 shows the free-format group and pins the IV group to the top. Any other
            // company collapses that group and lets the IV group stretch.
            if (Company.Current.NDPID == 33300) 
            {
                grpFreeFormatConfiguration.Visibility = System.Windows.Visibility.Visible;
                grpIVConfiguration.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            }
            else if (Company.Current.NDPID != 33300)
            {
                grpFreeFormatConfiguration.Visibility = System.Windows.Visibility.Collapsed;
                grpIVConfiguration.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            }
            PopulateCboFileType();
            // Dims the file type combo to half opacity at start. SetOpacity is public, so the host
            // can set it to another value later.
            SetOpacity(0.5);

        }
        #endregion Constructor

        #region Properties

        public BaseControl BaseGrid { get; set; }

        #endregion Properties

        #region Events

        public void SetOpacity(double vVal)
        {
            this.cboImportFileType.Opacity = vVal;
        }

        private void PopulateCboFileType()
        {
            var source = new ComboBoxSource();
            source.Add(new ComboBoxData { DisplayMember = "Cash", CValueMember = "Cash" });
            source.Add(new ComboBoxData { DisplayMember = "Stock", CValueMember = "Stock" });
            source.Add(new ComboBoxData { DisplayMember = "Both", CValueMember = "Both" });
            cboImportFileType.ItemsSource = source;
            // Index 0 preselects "Cash".
            cboImportFileType.SelectedIndex = 0;
        }

        #endregion Events

        public void BindIVGrids(List<MTFBoidSC> vMTFBoidSC)
        {
            // The rows are wrapped in an ObservableCollection, which the search panel handler
            // relies on when it casts ItemsSource to check for duplicate codes.
            dgvMTFBOID.ItemsSource = vMTFBoidSC.ToObservableCollection();
            // Auto-populate is ticked exactly when the bound list shows at least one row.
            if (dgvMTFBOID.VisibleRowCount > 0)
            {
                chkAutoPopulate.IsChecked = true;
            }
            else
            {
                chkAutoPopulate.IsChecked = false;
            }
        }

        private void GetClient(string vUI)
        {
            // Loading is cleared either by the completion handler or by PrepaireSearchPanel on the
            // cached path.
            BaseGrid.IsLoading = true;
            if (_Clients == null)
            {
                // State (true, column, 0) marks a full-list request. The null search argument is
                // passed here, whereas a single-code lookup passes the code.
                var _State = new Tuple<bool, string, int>(true, vUI, 0);
                clientHelpers.GetClientListCompleted += Helpers_GetClientListCompleted;
                clientHelpers.GetClientListAsync(Company.Current.NFIRMNUMBER, null, true, _State);
            }
            else
            {
                _LastClientSearch = "";
                PrepaireSearchPanel(vUI);
            }
        }

        void CheckIsRecordPresent()
        {
            BaseGrid.ShowInformation("Client should be unique.");
        }

        private void PrepaireSearchPanel(string vUI)
        {
            BaseGrid.SearchPanel.Initialize(_Clients);
            BaseGrid.SearchPanel.SetColumnWidth(new int[] { 250, 100 });
            // Each call adds another lambda to RowSearchedClicked. All of them fire on a pick, but
            // only the first one sees _LastClientSearch empty and acts, then sets it so the rest
            // skip.
            BaseGrid.SearchPanel.RowSearchedClicked += (sender, e) =>
            {
                if (_LastClientSearch == "")
                {
                    var _SelectedItem = e.GridSelectedItem as ClientDetailsSC;
                    if (vUI == "vClientCode")
                    {
                        var _NCLID = (MTFBoidSC)dgvMTFBOID.CurrentItem;
                        // Uniqueness check over every row. If another row already holds the picked
                        // code, the current row is left unchanged and a message is shown.
                        if (!((ObservableCollection<MTFBoidSC>)dgvMTFBOID.ItemsSource).Any(u => u.cmtfclientcode == _SelectedItem.CCLIENTBOID))
                        {
                            _NCLID.cmtfclientcode = _SelectedItem.CCLIENTBOID;
                            this.dgvMTFBOID.SetCellValue(tblViewMTFBOID.FocusedRowHandle, "vClientCode", _SelectedItem.CCLIENTBOID);
                            // After the code is written, the editor moves to the imagefreezetrans
                            // column of the same row.
                            tblViewMTFBOID.ShowEditor("imagefreezetrans");
                        }
                        else
                        {
                            CheckIsRecordPresent();
                        }
                    }
                    _LastClientSearch = "LastGrid";
                }
            };
            BaseGrid.SearchPanel.ShowSearchPanel();
            BaseGrid.IsLoading = false;
        }

        #region Events

        /// <summary>
        /// Aborts and drops the service client, then nulls the named controls. After this, F2
        /// lookups and code edits would dereference null, so it should be the panel's last call.
        /// </summary>
        internal void ClearProperties()
        {
            if (clientHelpers != null)
            {
                clientHelpers.Abort();
                clientHelpers = null;
            }
            chkEmailCDSL = null;
            chkEmailMembers = null;
            chkEmailSTP = null;
            chkShowCDSLEmail = null;
            chkShowMembersEmail = null;
            chkShowSTPEmail = null;
            chkSUClientToBenBOID = null;
            chkAutoPopulate = null;
            chkIVDel = null;
            chkUseWithinEntity = null;
            chkIVAdd = null;
            chkIVOption1 = null;
            chkServiceOption3 = null;
            chkServiceOption1 = null;
            dgvMTFBOID = null;
            tblViewMTFBOID = null;
            colMTFClientCode = null;
            grpLoginClientData = null;
            grpFreeFormatConfiguration = null;
            grpEmailDetails = null;
            grpEmailService = null;
            grpIVConfiguration = null;
            grpMTFBOID = null;
            liSenderUsername = null;
            liSendRecievers = null;
            liRecieverEmail = null;
            _LastClientSearch = null;
            txtSenderEmail = null;
            txtSenderUsername = null;
            txtSendRecievers = null;
            txtRecieverEmail = null;
            liHeader = null;
            grpHeader = null;
            txtHeader = null;
        }

        void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            // The handler detaches itself first, so a later call's completion is not handled twice
            // by stacked subscriptions.
            clientHelpers.GetClientListCompleted -= Helpers_GetClientListCompleted;
            if (e.Error != null)
            {
                var _Er = BaseGrid.ShowServiceError(e.Error);
            }
            else
            {
                var _State = (Tuple<bool, string, int>)e.UserState;
                // A false first item means a single-code lookup. Only the first returned client's
                // name is written, to the row handle carried in Item3, and an empty or null result
                // leaves the row as is.
                if (_State.Item1 == false)
                {
                    var _LclAC = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (_State.Item2 == "vClientCode" && _LclAC != null && _LclAC.Count > 0)
                    {
                        dgvMTFBOID.SetCellValue(_State.Item3, "vClientName", _LclAC[0].CCLIENTNAME);
                    }
                }
                else
                {
                    // A true first item stores the full list and opens the panel for the column
                    // named in Item2.
                    _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    _LastClientSearch = "";
                    PrepaireSearchPanel(_State.Item2);
                }
            }
            // Loading is cleared on the error path too.
            BaseGrid.IsLoading = false;
        }

        private void DgvMTFBOIDView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // F2 only acts in the vClientCode column and marks the key handled, so the grid does
            // not treat it as its own edit key.
            if (e.KeyEventArgs.Key == Key.F2 && dgvMTFBOID.CurrentColumn.FieldName == "vClientCode")
            {
                GetClient(dgvMTFBOID.CurrentColumn.FieldName);
                e.KeyEventArgs.Handled = true;
            }
        }

        private void DgvMTFBOIDView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var _State = MyControlManager.GetRowState(dgvMTFBOID.GetRowState(e.RowHandle, true));
            if (!_State.HasValue || _State == AppControls.RowState.I)
            {
                if (e.Row != null)
                {
                    if (e.Column.FieldName == "vClientCode" || e.Column.FieldName == "imagefreezetrans")
                    {
                        e.Cancel = true;
                        e.Handled = true;
                    }
                    else
                    {
                        e.Cancel = false;
                        e.Handled = true;
                    }
                }
            }
            else if (_State == AppControls.RowState.Existing)
            {
                e.Cancel = true;
                e.Handled = true;
            }
        }

        private void DgvMTFBOIDView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            // A row is rejected while its client code is null, empty or only whitespace.
            if (string.IsNullOrWhiteSpace((e.Row as MTFBoidSC).cmtfclientcode))
            {
                e.IsValid = false;
                e.ErrorContent = "Client code should not be empty.";
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        private void DgvMTFBOIDView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes reported for the currently focused column are ignored here.
            if (e.Column == dgvMTFBOID.CurrentColumn)
            {
                return;
            }
            // Detaching the handler stops the SetCellValue calls below from re-entering it. The
            // finally block reattaches it even if conversion throws.
            tblViewMTFBOID.CellValueChanged -= DgvMTFBOIDView_CellValueChanged;
            try
            {
            if (e.Column.FieldName == "vClientCode")
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(dgvMTFBOID.GetCellValue(e.RowHandle, "vClientCode"))))
                {
                    // A blank code is stored as null, and the editor reopens on the cell once the
                    // message is closed.
                    dgvMTFBOID.SetCellValue(e.RowHandle, "vClientCode", null);
                    BaseGrid.ShowInformation("Client Code should not be empty.", () =>
                    {
                        tblViewMTFBOID.ShowEditor("vClientCode");
                    });
                }
                else
                {
                    // Convert.ToInt64 throws on non-numeric text. Otherwise the number is
                    // rewritten in BOID form and looked up with state (false, "vClientCode", row
                    // handle), so the completion fills vClientName on this same row.
                    string vBOID = AppHelpers.ConvertToBOID(Convert.ToInt64(dgvMTFBOID.GetCellValue(e.RowHandle, "vClientCode")));
                    dgvMTFBOID.SetCellValue(e.RowHandle, "vClientCode", vBOID);
                    var _State = new Tuple<bool, string, int>(false, "vClientCode", e.RowHandle);
                    clientHelpers.GetClientListCompleted += Helpers_GetClientListCompleted;
                    clientHelpers.GetClientListAsync(Company.Current.NFIRMNUMBER, vBOID, true, _State);
                }
            }
            }
            finally
            {
                tblViewMTFBOID.CellValueChanged += DgvMTFBOIDView_CellValueChanged;
            }
        }
    }
    #endregion Events
}
