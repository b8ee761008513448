/*
 * Filters a client list for an email send and keeps a running count of the clients marked to
 * receive mail. That count is shown as bars on a chart and stored in SendEmail.vClient. FillData
 * stores the full list as _ImportSendEmailClientSC, the master copy every filter starts from, and
 * as _ListofSendEmailClientSC, the list the grid works with. A client counts as marked when its
 * Metadata is true; the family code range, BO code range, branch code and file import filters
 * rebind the grid, set Metadata on the clients shown and redraw the chart with clients times
 * SendEmail.vReport reports. BaseGrid and BaseParent must be assigned, and FillData called, before
 * the handlers can do their work, and message boxes report back through the static
 * MyMessageHelper.Closed event.
 */
namespace BelmeRa.Utilities.SendMail
{
    using AppControls;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.LayoutControl;
    using BelmeRa.Model;
    using BelmeRa.Model.Utilities;
    using Microsoft.Win32;
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for BasicDetails.xaml.
    /// </summary>
    public partial class BasicDetails : UserControl
    {
        /// <summary>
        /// Holds the base grid.
        /// </summary>
        private BaseControl _BaseGrid;

        /// <summary>
        /// Holds source for Datagrid.
        /// </summary>
        private ObservableCollection<SendEmailClientSC> _ListofSendEmailClientSC;

        /// <summary>
        /// Holds source for Datagrid.
        /// </summary>
        private ObservableCollection<SendEmailClientSC> _ImportSendEmailClientSC;

        /// <summary>
        /// Holds the handler attached to the message box closing.
        /// </summary>
        private EventHandler _MessageClosedHandler;

        /// <summary>
        /// Implementation of generic initiator.
        /// </summary>
        public BasicDetails()
        {
            // InitializeComponent must run first because it creates the named controls used on the
            // following lines.
            this.InitializeComponent();

            // The loading panel is switched on here; nothing in this class sets ShowLoadingPanel
            // back.
            this.dgvClientListView.ShowLoadingPanel = true;

            // The family-range, import and to-client groups start disabled until their layout-item
            // checkboxes enable them in GroupBox_CheckChanged; grpClientBoDetails is not touched
            // here.
            this.DisableControl("grpFromClientDetails", false);

            this.DisableControl("grpImport", false);

            this.DisableControl("grpToClientDetails", false);
        }

        /// <summary>
        /// Gets TodayDate.
        /// </summary>
        public DateTime TodayDate
        {
            // Read afresh on each access, so it carries the current time of day as well as the
            // date.
            get { return DateTime.Now; }
        }

        /// <summary>
        /// Gets or sets BaseGrid.
        /// </summary>
        public BaseControl BaseGrid
        {
            // Null until the host assigns it; every handler that sets IsLoading dereferences it,
            // so it must be set before any filter or import runs.
            get { return this._BaseGrid; }
            set { this._BaseGrid = value; }
        }

        /// <summary>
        /// Holds Instance of Parent.
        /// </summary>
        private SendEmail _BaseParent;

        /// <summary>
        /// Gets or sets BaseParent.
        /// </summary>
        public SendEmail BaseParent
        {
            // The handlers call GetDetails and read _EmailStatSC through this reference, so it
            // must be assigned before those handlers fire.
            get { return this._BaseParent; }
            set { this._BaseParent = value; }
        }

        #region Utility Methods

        /// <summary>
        /// To Apply Security.
        /// </summary>
        /// <param name="pGroupName">holds testbox Name.</param>
        /// <param name="pbIsEnabled">Holds PbIsEnabled.</param>
        private void DisableControl(string pGroupName, bool pbIsEnabled)
        {
            // All enabling and disabling of named groups in this class goes through this call,
            // passing this control, the group name and the wanted state.
            MyControlManager.IsEnabled(this, pGroupName, pbIsEnabled);
        }

        /// <summary>
        /// Implementation of btnImport_Click.
        /// </summary>
        /// <param name="sender">Sender of btnImport_Click.</param>
        /// <param name="e">Event of btnImport_Click.</param>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens until FillData has supplied a master list.
            if (this._ImportSendEmailClientSC != null)
            {
                bool pbIsEnabled = true;

                // The import group is switched on before the other filters are reset.
                this.DisableControl("grpImport", pbIsEnabled);

                if (this._ImportSendEmailClientSC != null)
                {
                    // When the branch lookup is enabled, an import replaces the other filters:
                    // branch text, family range and BO range are cleared and both range groups
                    // disabled. Each range pair is cleared only when both of its boxes are
                    // enabled.
                    if (this.luPeBranchCode.IsEnabled)
                    {
                        this.luPeBranchCode.Text = string.Empty;

                        if (this.txtFrCBRANCHCODE.IsEnabled && this.txtToCBRANCHCODE.IsEnabled)
                        {
                            this.txtFrCBRANCHCODE.Text = string.Empty;

                            this.txtToCBRANCHCODE.Text = string.Empty;
                        }

                        this.DisableControl("grpToClientDetails", false);

                        if (this.txtFrCLIENTBOID.IsEnabled)
                        {
                            if (this.txtToCLIENTBOID.IsEnabled)
                            {
                                this.txtFrCLIENTBOID.Text = string.Empty;

                                this.txtToCLIENTBOID.Text = string.Empty;
                            }
                        }

                        this.DisableControl("grpClientBoDetails", false);
                    }

                    // Rebinds to the master collection itself, not a copy, so the flags set below
                    // also change the items seen through _ImportSendEmailClientSC.
                    this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;

                    if (this._ListofSendEmailClientSC == null)
                    {
                        return;
                    }

                    this.dgvClientListView.ItemsSource = this._ListofSendEmailClientSC;

                    // Every client is unmarked, so the count below is 0 and the chart shows zero
                    // clients and zero reports until a file marks some.
                    this._ListofSendEmailClientSC.ToList().ForEach(p => p.Metadata = false);

                    // Same count formula as the other paths: marked clients times
                    // SendEmail.vReport gives the report total, e.g. 12 clients and 3 reports per
                    // client draw bars of 12 and 36.
                    var pnTotalClients = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

                    SendEmail.vClient = pnTotalClients;

                    var pnTotalReports = pnTotalClients * SendEmail.vReport;

                    this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalClients, NTOTALREPORTS = pnTotalReports });
                }

                // With existing recipients the user must confirm the replacement before the file
                // dialog opens; with an empty master list the dialog opens straight away further
                // down.
                if (this._ImportSendEmailClientSC.Count != 0)
                {
                    // The handler unsubscribes itself and clears the shared field on first close,
                    // so it runs for this one message only.
                    this._MessageClosedHandler = (src, obj) =>
                    {
                        MyMessageHelper.Closed -= this._MessageClosedHandler;
                        this._MessageClosedHandler = null;

                        // Only an explicit yes opens the picker; a no or a dismissed box
                        // (DialogResult not true) ends the import with IsEmailGroupConfigExists
                        // set to false.
                        if (MyMessageHelper.DialogResult == true)
                        {
                            var pOpenFileDialog = new OpenFileDialog { Multiselect = false, Filter = "Excel Files (.xlsx)|*.xlsx" };

                            // ShowDialog returns a nullable bool; .Value reads it directly here,
                            // while the path below compares it with true.
                            if (pOpenFileDialog.ShowDialog().Value)
                            {
                                this.ShowClientNameClientID(pOpenFileDialog);
                            }
                            else
                            {
                                this.IsEmailGroupConfigExists = false;
                            }
                        }
                        else
                        {
                            this.IsEmailGroupConfigExists = false;
                        }
                    };
                    // Subscribed before the confirmation is shown, so the handler is in place when
                    // the box closes.
                    MyMessageHelper.Closed += this._MessageClosedHandler;

                    var lmb = MyMessageHelper.ShowConfirmation("Email Receipents does not exist. It will replace all email receipents and their configuration. Do you want to Proceed ?");

                    // Returning here keeps the unconditional dialog below from also opening; the
                    // import continues inside the Closed handler.
                    return;
                }

                var pOpenFileDialogOne = new Microsoft.Win32.OpenFileDialog { Multiselect = false, Filter = "Excel Files (.xlsx)|*.xlsx" };
                if (pOpenFileDialogOne.ShowDialog() == true)
                {
                    this.ShowClientNameClientID(pOpenFileDialogOne);
                }
                else
                {
                    // A cancelled dialog only records the flag; the grid stays bound with every
                    // client unmarked.
                    this.IsEmailGroupConfigExists = false;
                }
            }
        }

        /// <summary>
        /// Dialog value setter.
        /// </summary>
        private bool IsEmailGroupConfigExists { get; set; }

        /// <summary>
        /// Select File.
        /// </summary>
        /// <param name="pFileDialog">file dialog object.</param>
        private void ShowClientNameClientID(OpenFileDialog pFileDialog)
        {
            pFileDialog.OpenFile();

            this.BaseGrid.IsLoading = true;

            // Each line of the file is taken as one whole BO code and compared exactly, so
            // surrounding spaces or extra columns on a line prevent a match.
            var plstClientList = File.ReadAllLines(pFileDialog.FileName);

            for (int i = 0; i < plstClientList.Count(); i++)
            {
                // Marks the first client whose CCLIENTBOID equals the line; codes absent from the
                // list are ignored, and a code listed twice just marks the same client again. The
                // search reads _ListofSendEmailClientSC, so that field must be non-null at this
                // point.
                var lSendEmailClientSC = this._ListofSendEmailClientSC.Where(p => p.CCLIENTBOID == plstClientList[i]).FirstOrDefault();
                if (lSendEmailClientSC != null)
                {
                    lSendEmailClientSC.Metadata = true;
                }
            }

            this.BaseGrid.IsLoading = false;

            if (this._ListofSendEmailClientSC == null)
            {
                return;
            }

            // Counts the clients the file matched, e.g. a file of 5 codes of which 4 exist in the
            // list gives 4.
            var pnTotalRecord = this._ListofSendEmailClientSC.ToList().Where(p => (bool)p.Metadata).ToList().Count();

            if (pnTotalRecord > 0)
            {
                // The RemoveAll extension is given a predicate selecting unmarked clients; after
                // btnImport this list is the same instance as _ImportSendEmailClientSC, so the
                // master sees the change as well.
                this._ListofSendEmailClientSC.RemoveAll(p => !(bool)p.Metadata);

                this.dgvClientListView.ItemsSource = this._ListofSendEmailClientSC;

                // Chart and shared count use the matched total, e.g. 4 clients with
                // SendEmail.vReport 2 give 8 reports.
                SendEmail.vClient = pnTotalRecord;

                var pnTotalReports = pnTotalRecord * SendEmail.vReport;

                this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalRecord, NTOTALREPORTS = pnTotalReports });
            }
            else
            {
                // With no match the current list points back to the master and an alert is shown;
                // the grid binding and the cleared marks from btnImport are left as they are.
                this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;
                this._MessageClosedHandler = (src, obj) =>
                {
                    MyMessageHelper.Closed -= this._MessageClosedHandler;
                    this._MessageClosedHandler = null;
                };
                MyMessageHelper.Closed += this._MessageClosedHandler;
                var lmb = MyMessageHelper.ShowMessage("There are no clients found based on Input.", LdMessageType.IsAlert);
            }
        }
        #endregion Utility Methods

        #region Event Handlers
        /// <summary>
        /// Implementation of GroupBox_CheckChanged.
        /// </summary>
        /// <param name="sender">Sender of GroupBox_CheckChanged.</param>
        /// <param name="e">Event of GroupBox_CheckChanged.</param>
        private void GroupBox_CheckChanged(object sender, CheckChangedArgs e)
        {
            // The sender is treated as a LayoutItem whose Name picks the group; any other name
            // falls through with no effect.
            switch ((sender as LayoutItem).Name)
            {
                case "ltmFromClientDetails":
                    {
                        this.DisableControl("grpFromClientDetails", e.IsChecked);
                        // Unticking the from-client group asks the parent screen to reload through
                        // GetDetails.
                        if (!e.IsChecked)
                        {
                            this.BaseParent.GetDetails();
                        }

                        break;
                    }

                case "ltmImport":
                    {
                        this.DisableControl("grpImport", e.IsChecked);
                        break;
                    }

                case "ltmToClientDetails":
                    {
                        // Ticking the to-client group resets to the full master list with every
                        // client marked and clears the family range boxes before enabling the
                        // group. Unticking only disables it. The grid's ItemsSource is not rebound
                        // on this path.
                        if (e.IsChecked)
                        {
                            // Relies on FillData having run; the master list is used here without
                            // a null check.
                            this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;

                            // ToList gives a snapshot to iterate, but the items are the same
                            // objects, so the flags change in the master list.
                            this._ListofSendEmailClientSC.ToList().ForEach(p => p.Metadata = true);

                            var pnTotalRecords = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

                            SendEmail.vClient = pnTotalRecords;

                            var pnTotalReport = pnTotalRecords * SendEmail.vReport;

                            this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalRecords, NTOTALREPORTS = pnTotalReport });

                            this.txtFrCBRANCHCODE.Text = string.Empty;

                            this.txtToCBRANCHCODE.Text = string.Empty;
                        }

                        this.DisableControl("grpToClientDetails", e.IsChecked);
                        break;
                    }

                case "ltmClientBoDetails":
                    {
                        this.DisableControl("grpClientBoDetails", e.IsChecked);
                        break;
                    }
            }
        }

        /// <summary>
        /// Implementation of ChkSelect_EditValueChanged.
        /// </summary>
        /// <param name="sender">Sender of ChkSelect_EditValueChanged.</param>
        /// <param name="e">Event of ChkSelect_EditValueChanged.</param>
        private void ChkSelect_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null NewValue is ignored.
            if (e.NewValue == null)
            {
                return;
            }

            // Works on whatever collection the grid is bound to, which can differ from
            // _ListofSendEmailClientSC after a filter found nothing.
            ObservableCollection<SendEmailClientSC> plstSendEmailClientSC = this.dgvClientListView.ItemsSource as ObservableCollection<SendEmailClientSC>;

            if (plstSendEmailClientSC == null)
            {
                return;
            }

            // Checked marks every shown client and sets CSENDEMAIL to "Y", then draws the parent's
            // stored _EmailStatSC rather than a recount. Unchecked sets "N" and draws an empty
            // EmailStatSC. SendEmail.vClient is not updated on either path.
            if ((bool)e.NewValue)
            {
                plstSendEmailClientSC.ToList().ForEach(p =>
                {
                    p.Metadata = true;
                    p.CSENDEMAIL = "Y";
                });

                this.cntChart.DrawTotalBars(this.BaseParent._EmailStatSC);
            }
            else
            {
                plstSendEmailClientSC.ToList().ForEach(p =>
                {
                    p.Metadata = false;
                    p.CSENDEMAIL = "N";
                });
                this.cntChart.DrawTotalBars(new EmailStatSC());
            }
        }

        /// <summary>
        /// Implementation of ButtonInfo_Click.
        /// </summary>
        /// <param name="sender">Sender of ButtonInfo_Click.</param>
        /// <param name="e">Event of ButtonInfo_Click.</param>
        private void ButtonInfo_Click(object sender, RoutedEventArgs e)
        {
            // Only hands the request to the parent screen.
            this.BaseParent.GetDetails();
        }

        /// <summary>
        /// Implementation of DgvClientListView_CellValueChanging.
        /// </summary>
        /// <param name="sender">Sender of DgvClientListView_CellValueChanging.</param>
        /// <param name="e">Event of DgvClientListView_CellValueChanging.</param>
        private void DgvClientListView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only edits of the CSENDEMAIL column change the marks and counts.
            if (e.Column.FieldName == "CSENDEMAIL")
            {
                if (!(e.Row is SendEmailClientSC lo))
                {
                    return;
                }

                // Every client in the current list that shares the edited row's BO code gets the
                // new value, so duplicate codes toggle together.
                this._ListofSendEmailClientSC.Where(p => p.CCLIENTBOID == lo.CCLIENTBOID).ToList().ForEach(po => po.Metadata = (bool)e.Value);

                // Recount after the edit, e.g. 10 marked clients with one unticked give 9 clients
                // and 9 times SendEmail.vReport reports.
                var pnTotalClients = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

                SendEmail.vClient = pnTotalClients;

                var pnTotalReports = pnTotalClients * SendEmail.vReport;

                this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalClients, NTOTALREPORTS = pnTotalReports });
            }
        }

        /// <summary>
        /// Grid setter.
        /// </summary>
        /// <param name="pSendEmailClientSCList">Pass data to fill in grid.</param>
        public void FillData(ObservableCollection<SendEmailClientSC> pSendEmailClientSCList)
        {
            // Both fields take the same collection. Filters later replace _ListofSendEmailClientSC
            // with new collections, while _ImportSendEmailClientSC stays the master each filter
            // restarts from. Neither the grid binding nor any Metadata value is set here.
            this._ImportSendEmailClientSC = pSendEmailClientSCList;

            this._ListofSendEmailClientSC = pSendEmailClientSCList;
        }

        /// <summary>
        /// Implementation of TxtFamilyCode_Validate.
        /// </summary>
        /// <param name="sender">Sender of TxtFamilyCode_Validate.</param>
        /// <param name="e">Event of TxtFamilyCode_Validate.</param>
        private void TxtFamilyCode_Validate(object sender, ValidationEventArgs e)
        {
            // Runs only for a non-blank value during an explicit validation pass, and only once
            // both ends of the family range are filled; any other case leaves the current list
            // untouched.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }

            if (e.UpdateSource != DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
            {
                return;
            }

            if (e.Value == null)
            {
                return;
            }

            if (this.txtFrCBRANCHCODE.Text.Trim().Length <= 0)
            {
                return;
            }

            if (this.txtToCBRANCHCODE.Text.Trim().Length <= 0)
            {
                return;
            }

            // Loading is shown while filtering and is cleared again on both the empty path and the
            // success path.
            this.BaseGrid.IsLoading = true;

            // Inclusive ordinal range on CFAMILYCODE, always starting from the master list; the
            // bounds lose leading spaces only. Characters are compared one by one: with From "A10"
            // and To "A20", "A15" and "A2" fall inside, while "A3" and "a15" fall outside.
            this._ListofSendEmailClientSC = this._ImportSendEmailClientSC.Where(p => string.Compare(p.CFAMILYCODE, this.txtFrCBRANCHCODE.Text.TrimStart(), StringComparison.Ordinal) >= 0 && string.Compare(p.CFAMILYCODE, this.txtToCBRANCHCODE.Text.TrimStart(), StringComparison.Ordinal) <= 0).ToList().ToObservableCollection();

            // A branch code in the lookup narrows the result further by exact equality, with
            // leading spaces removed.
            if (this.luPeBranchCode.Text.Trim().Length > 0)
            {
                this._ListofSendEmailClientSC = this._ListofSendEmailClientSC.Where(p => p.CBRANCHCODE == this.luPeBranchCode.Text.TrimStart()).ToList().ToObservableCollection();
            }

            // An empty result restores the master list and clears both range boxes but leaves the
            // grid bound to its previous source. The alert's Closed handler clears loading again
            // when DialogResult is false.
            if (this._ListofSendEmailClientSC == null || this._ListofSendEmailClientSC.Count == 0)
            {
                this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;

                this.txtFrCBRANCHCODE.Text = string.Empty;

                this.txtToCBRANCHCODE.Text = string.Empty;

                this._MessageClosedHandler = (src, obj) =>
                {
                    MyMessageHelper.Closed -= this._MessageClosedHandler;
                    this._MessageClosedHandler = null;
                    if (MyMessageHelper.DialogResult == false)
                    {
                        this.BaseGrid.IsLoading = false;
                    }
                };
                MyMessageHelper.Closed += this._MessageClosedHandler;

                var lmb = MyMessageHelper.ShowMessage("Family Code does not exist in Branch Details.", LdMessageType.IsAlert);

                // Loading is cleared straight away, without waiting for the alert to close.
                this.BaseGrid.IsLoading = false;

                return;
            }

            // On success the grid gets the new filtered collection and all its clients are marked,
            // e.g. 7 matches with SendEmail.vReport 3 give 7 clients and 21 reports.
            this.dgvClientListView.ItemsSource = this._ListofSendEmailClientSC;

            this._ListofSendEmailClientSC.ToList().ForEach(p => p.Metadata = true);

            var pnTotalRecords = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

            SendEmail.vClient = pnTotalRecords;

            var pnTotalReports = pnTotalRecords * SendEmail.vReport;

            this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalRecords, NTOTALREPORTS = pnTotalReports });

            this.BaseGrid.IsLoading = false;
        }

        /// <summary>
        /// Implementation of TxtClientCode_Validate.
        /// </summary>
        /// <param name="sender">Sender of TxtClientCode_Validate.</param>
        /// <param name="e">Event of TxtClientCode_Validate.</param>
        private void TxtClientCode_Validate(object sender, ValidationEventArgs e)
        {
            // Same guards as the family filter, applied to the BO code range boxes.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                return;
            }

            if (e.UpdateSource != DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate || e.Value == null)
            {
                return;
            }

            if (this.txtFrCLIENTBOID.Text.Trim().Length <= 0)
            {
                return;
            }

            if (this.txtToCLIENTBOID.Text.Trim().Length <= 0)
            {
                return;
            }

            this.BaseGrid.IsLoading = true;

            // Filters run in order: BO range, then family range when both family boxes are filled,
            // then branch code. Each works on the previous result, so a client must pass every
            // active filter. Bounds and comparison follow the same inclusive ordinal rule as the
            // family filter.
            this._ListofSendEmailClientSC = this._ImportSendEmailClientSC.Where(p => string.Compare(p.CCLIENTBOID, this.txtFrCLIENTBOID.Text.TrimStart(), StringComparison.Ordinal) >= 0 && string.Compare(p.CCLIENTBOID, this.txtToCLIENTBOID.Text.TrimStart(), StringComparison.Ordinal) <= 0).ToList().ToObservableCollection();

            if (this.txtFrCBRANCHCODE.Text.Trim().Length > 0)
            {
                if (this.txtToCBRANCHCODE.Text.Trim().Length > 0)
                {
                    this._ListofSendEmailClientSC = this._ListofSendEmailClientSC.Where(p => string.Compare(p.CFAMILYCODE, this.txtFrCBRANCHCODE.Text.TrimStart(), StringComparison.Ordinal) >= 0 && string.Compare(p.CFAMILYCODE, this.txtToCBRANCHCODE.Text.TrimStart(), StringComparison.Ordinal) <= 0).ToList().ToObservableCollection();
                }
            }

            if (this.luPeBranchCode.Text.Trim().Length > 0)
            {
                this._ListofSendEmailClientSC = this._ListofSendEmailClientSC.Where(p => p.CBRANCHCODE == this.luPeBranchCode.Text.TrimStart()).ToList().ToObservableCollection();
            }

            // An empty result restores the master list and clears only the BO range boxes; family
            // and branch inputs are kept.
            if (this._ListofSendEmailClientSC == null || this._ListofSendEmailClientSC.Count == 0)
            {
                this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;

                this.txtFrCLIENTBOID.Text = string.Empty;

                this.txtToCLIENTBOID.Text = string.Empty;
                this._MessageClosedHandler = (src, obj) =>
                {
                    MyMessageHelper.Closed -= this._MessageClosedHandler;
                    this._MessageClosedHandler = null;
                    if (MyMessageHelper.DialogResult == false)
                    {
                        this.BaseGrid.IsLoading = false;
                    }
                };
                // Here loading is cleared before the alert is shown, the reverse of the family
                // filter's order.
                this.BaseGrid.IsLoading = false;
                MyMessageHelper.Closed += this._MessageClosedHandler;
                var lmb = MyMessageHelper.ShowMessage("BO Code does not exist in Investor Details.", LdMessageType.IsAlert);
                return;
            }

            // The grid gets the filtered collection and every client in it is marked before the
            // recount.
            this.dgvClientListView.ItemsSource = this._ListofSendEmailClientSC;

            this._ListofSendEmailClientSC.ToList().ForEach(p => p.Metadata = true);

            var pnTotalRecords = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

            SendEmail.vClient = pnTotalRecords;

            var pnTotalReports = pnTotalRecords * SendEmail.vReport;

            this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalRecords, NTOTALREPORTS = pnTotalReports });

            this.BaseGrid.IsLoading = false;
        }

        /// <summary>
        /// Implementation of dgvClientListView_GridSelectCheckBoxChanged.
        /// </summary>
        /// <param name="sender">Sender of dgvClientListView_GridSelectCheckBoxChanged.</param>
        /// <param name="e">Event of dgvClientListView_GridSelectCheckBoxChanged.</param>
        private void DgvClientListView_GridSelectCheckBoxChanged(object sender, GridSelectCheckBoxArgs e)
        {
            // Like ChkSelect, this works on the grid's bound collection and does nothing when it
            // is null or empty.
            ObservableCollection<SendEmailClientSC> plstSendEmailClientSC = this.dgvClientListView.ItemsSource as ObservableCollection<SendEmailClientSC>;

            if (plstSendEmailClientSC != null)
            {
                if (plstSendEmailClientSC.Count() > 0)
                {
                    // Writes the header checkbox state into CSENDEMAIL for each visible row index
                    // from 0 to VisibleRowCount - 1; rows not visible are not touched.
                    for (int i = 0; i < this.dgvClientListView.VisibleRowCount; i++)
                    {
                        this.dgvClientListView.SetCellValue(i, "CSENDEMAIL", e.IsChecked);
                    }

                    // Counts marked clients in the bound collection, while the report figure is
                    // copied from the parent's stored _EmailStatSC instead of being multiplied
                    // out; SendEmail.vClient is not updated.
                    var pnTotalClients = plstSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

                    this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalClients, NTOTALREPORTS = this.BaseParent._EmailStatSC.NTOTALREPORTS });
                }
            }
        }

        /// <summary>
        /// Implementation of DgvClientListView_ShowingEditor.
        /// </summary>
        /// <param name="sender">Sender of DgvClientListView_ShowingEditor.</param>
        /// <param name="e">Event of DgvClientListView_ShowingEditor.</param>
        private void DgvClientListView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            // While the select-all checkbox is disabled, grid cell editors are not opened, so
            // CSENDEMAIL cannot be changed by hand.
            if (!this.chkSelect.IsEnabled)
            {
                e.Cancel = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Implementation of UserControl_IsEnabledChangedBr.
        /// </summary>
        /// <param name="sender">Sender of UserControl_IsEnabledChangedBr.</param>
        /// <param name="e">Event of UserControl_IsEnabledChangedBr.</param>
        private void UserControl_IsEnabledChangedBr(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The sender's new IsEnabled value is mirrored onto the import group.
            var pbIsEnabled = (bool)e.NewValue;

            this.DisableControl("grpImport", pbIsEnabled);

            // Without a master list only the group state changes.
            if (this._ImportSendEmailClientSC == null)
            {
                return;
            }

            this.BaseGrid.IsLoading = true;

            // Clears the branch lookup unconditionally. Each range pair is cleared only when both
            // of its boxes are enabled, and both range groups are then disabled.
            this.luPeBranchCode.Text = string.Empty;

            if (this.txtFrCBRANCHCODE.IsEnabled)
            {
                if (this.txtToCBRANCHCODE.IsEnabled)
                {
                    this.txtFrCBRANCHCODE.Text = string.Empty;

                    this.txtToCBRANCHCODE.Text = string.Empty;
                }
            }

            this.DisableControl("grpToClientDetails", false);

            if (this.txtFrCLIENTBOID.IsEnabled)
            {
                if (this.txtToCLIENTBOID.IsEnabled)
                {
                    this.txtFrCLIENTBOID.Text = string.Empty;

                    this.txtToCLIENTBOID.Text = string.Empty;
                }
            }

            this.DisableControl("grpClientBoDetails", false);

            // Back to the full master list with every client marked, e.g. 50 clients with
            // SendEmail.vReport 2 give 50 clients and 100 reports.
            this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;

            if (this._ListofSendEmailClientSC == null)
            {
                return;
            }

            this.dgvClientListView.ItemsSource = this._ListofSendEmailClientSC;

            this._ListofSendEmailClientSC.ToList().ForEach(p => p.Metadata = true);

            var pnTotalRecords = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

            SendEmail.vClient = pnTotalRecords;

            var pnTotalReports = pnTotalRecords * SendEmail.vReport;

            this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalRecords, NTOTALREPORTS = pnTotalReports });

            this.BaseGrid.IsLoading = false;
        }

        /// <summary>
        /// Implementation of UserControl_IsEnabledChangedFm.
        /// </summary>
        /// <param name="sender">Sender of UserControl_IsEnabledChangedFm.</param>
        /// <param name="e">Event of UserControl_IsEnabledChangedFm.</param>
        private void UserControl_IsEnabledChangedFm(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Mirrors the sender's IsEnabled onto the to-client group, then rebuilds the list from
            // the master.
            var pbIsEnabled = (bool)e.NewValue;

            this.DisableControl("grpToClientDetails", pbIsEnabled);

            if (this._ImportSendEmailClientSC == null)
            {
                return;
            }

            this.BaseGrid.IsLoading = true;

            // The family range is cleared only if both boxes are enabled; the BO range is left as
            // it is and not reapplied.
            if (this.txtFrCBRANCHCODE.IsEnabled)
            {
                if (this.txtToCBRANCHCODE.IsEnabled)
                {
                    this.txtFrCBRANCHCODE.Text = string.Empty;

                    this.txtToCBRANCHCODE.Text = string.Empty;
                }
            }

            this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;

            // Only the branch filter is reapplied, and only when the lookup is enabled and holds
            // non-blank text.
            if (this.luPeBranchCode.IsEnabled)
            {
                if (!string.IsNullOrWhiteSpace(this.luPeBranchCode.Text))
                {
                    if (this.luPeBranchCode.Text.Trim().Length > 0)
                    {
                        this._ListofSendEmailClientSC = this._ListofSendEmailClientSC.Where(p => p.CBRANCHCODE == this.luPeBranchCode.Text.TrimStart()).ToList().ToObservableCollection();
                    }
                }
            }

            if (this._ListofSendEmailClientSC == null)
            {
                return;
            }

            this.dgvClientListView.ItemsSource = this._ListofSendEmailClientSC;

            // Every client left after the branch filter is marked, so the count equals their
            // number.
            this._ListofSendEmailClientSC.ToList().ForEach(p => p.Metadata = true);

            var pnTotalRecords = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

            SendEmail.vClient = pnTotalRecords;

            var pnTotalReports = pnTotalRecords * SendEmail.vReport;

            this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalRecords, NTOTALREPORTS = pnTotalReports });

            this.BaseGrid.IsLoading = false;
        }

        /// <summary>
        /// Implementation of UserControl_IsEnabledChangedCl.
        /// </summary>
        /// <param name="sender">Sender of UserControl_IsEnabledChangedCl.</param>
        /// <param name="e">Event of UserControl_IsEnabledChangedCl.</param>
        private void UserControl_IsEnabledChangedCl(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Mirrors the sender's IsEnabled onto the BO group, then rebuilds the list from the
            // master.
            var pbIsEnabled = (bool)e.NewValue;

            this.DisableControl("grpClientBoDetails", pbIsEnabled);

            if (this._ImportSendEmailClientSC == null)
            {
                return;
            }

            this.BaseGrid.IsLoading = true;

            // The BO range is cleared when both boxes are enabled; the BO filter is not reapplied
            // after this.
            if (this.txtFrCLIENTBOID.IsEnabled)
            {
                if (this.txtToCLIENTBOID.IsEnabled)
                {
                    this.txtFrCLIENTBOID.Text = string.Empty;

                    this.txtToCLIENTBOID.Text = string.Empty;
                }
            }

            this._ListofSendEmailClientSC = this._ImportSendEmailClientSC;

            // The family range is reapplied only when both boxes are enabled and both hold
            // non-blank text, using the same inclusive ordinal rule as TxtFamilyCode_Validate.
            if (this.txtFrCBRANCHCODE.IsEnabled)
            {
                if (this.txtToCBRANCHCODE.IsEnabled)
                {
                    if (!string.IsNullOrWhiteSpace(this.txtFrCBRANCHCODE.Text))
                    {
                        if (!string.IsNullOrWhiteSpace(this.txtToCBRANCHCODE.Text))
                        {
                            if (this.txtFrCBRANCHCODE.Text.Trim().Length > 0)
                            {
                                if (this.txtToCBRANCHCODE.Text.Trim().Length > 0)
                                {
                                    this._ListofSendEmailClientSC = this._ListofSendEmailClientSC.Where(p => string.Compare(p.CFAMILYCODE, this.txtFrCBRANCHCODE.Text.TrimStart(), StringComparison.Ordinal) >= 0 && string.Compare(p.CFAMILYCODE, this.txtToCBRANCHCODE.Text.TrimStart(), StringComparison.Ordinal) <= 0).ToList().ToObservableCollection();
                                }
                            }
                        }
                    }
                }
            }

            // The branch filter then narrows the result by exact code, as in the other handlers.
            if (this.luPeBranchCode.IsEnabled)
            {
                if (!string.IsNullOrWhiteSpace(this.luPeBranchCode.Text))
                {
                    if (this.luPeBranchCode.Text.Trim().Length > 0)
                    {
                        this._ListofSendEmailClientSC = this._ListofSendEmailClientSC.Where(p => p.CBRANCHCODE == this.luPeBranchCode.Text.TrimStart()).ToList().ToObservableCollection();
                    }
                }
            }

            if (this._ListofSendEmailClientSC == null)
            {
                return;
            }

            // Rebinds, marks every remaining client and recounts, e.g. 20 clients after filtering
            // with SendEmail.vReport 4 give 80 reports.
            this.dgvClientListView.ItemsSource = this._ListofSendEmailClientSC;

            this._ListofSendEmailClientSC.ToList().ForEach(p => p.Metadata = true);

            var pnTotalRecords = this._ListofSendEmailClientSC.Where(p => (bool)p.Metadata).ToList().Count();

            SendEmail.vClient = pnTotalRecords;

            var pnTotalReports = pnTotalRecords * SendEmail.vReport;

            this.cntChart.DrawTotalBars(new EmailStatSC { NTOTALCLIENTS = pnTotalRecords, NTOTALREPORTS = pnTotalReports });

            this.BaseGrid.IsLoading = false;
        }
        #endregion Event Handlers
    }
}
