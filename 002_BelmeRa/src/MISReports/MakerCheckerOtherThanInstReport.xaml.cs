/*
 * Shows a maker-checker report for non-instruction transactions in a grid, using a criteria object
 * that also serves as the control's DataContext. The constructor builds the criteria, subscribes
 * to the service completion event and fills both combo boxes. The host then calls IntializeCRUD so
 * the Refresh, Clear and Excel buttons call into this class. OnRefresh copies the chosen
 * transaction type into the criteria, checks the date range and starts an asynchronous service
 * call with IsLoading set. The completion handler unpacks the returned container, picks the list
 * matching the transaction type and binds it to the grid, or shows a message when that list is
 * null or empty.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.MISReports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BelmeRa.MISReports
{
    public partial class MakerCheckerOtherThanInstReport : BaseControl, IBaseControl
    {
        #region Objects

        /// <summary>
        /// Converted by InstructionTypeSC.GetInstructionCode into NFiletype on every refresh.
        /// </summary>
        Instructions oInstructions;
        /// <summary>
        /// Its completion event is subscribed in the constructor and removed in Dispose, so replies
        /// from this client reach only this control while it is live.
        /// </summary>
        MISReportSrvClient MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
        List<MakerCheckerOtherThanInstSC> lstBhavcopyExchangeWise = new List<MakerCheckerOtherThanInstSC>();
        /// <summary>
        /// One list per transaction type; every successful reply overwrites all of them, and only
        /// the one matching NTRANSTYPE is bound to the grid.
        /// </summary>
        List<MakerCheckerPledgeSC> lstMakerCheckerPledge = new List<MakerCheckerPledgeSC>();
        List<MakerCheckerUnPledgeSC> lstMakerCheckerUnPledge = new List<MakerCheckerUnPledgeSC>();
        List<MakerCheckerConfiscateSC> lstMakerCheckerConfiscate = new List<MakerCheckerConfiscateSC>();
        List<MakerCheckerMarginPledgeSC> lstMakerCheckerMarginPledge = new List<MakerCheckerMarginPledgeSC>();
        List<MakerCheckerMarginUnpledgeSC> lstMakerCheckerMarginUnPledge = new List<MakerCheckerMarginUnpledgeSC>();
        List<MakerCheckerMarginRePledgeSC> lstMakerCheckerMarginRePledge = new List<MakerCheckerMarginRePledgeSC>();
        List<MakerCheckerMarginConfiscateSC> lstMakerCheckerMarginConfiscate = new List<MakerCheckerMarginConfiscateSC>();
        List<MakerCheckerDematSC> lstMakerCheckerDemat = new List<MakerCheckerDematSC>();
        List<MakerCheckerRematSC> lstMakerCheckerRemat = new List<MakerCheckerRematSC>();
        List<MakerCheckerDestatSC> lstMakerCheckerDeStat = new List<MakerCheckerDestatSC>();
        List<MakerCheckerRestatSC> lstMakerCheckerRestat = new List<MakerCheckerRestatSC>();
        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: the criteria must be in place before the combo setup and the
        /// DMARKETDATE assignment, because the property below reads it back from DataContext.
        /// </summary>
        public MakerCheckerOtherThanInstReport()
        {
            InitializeComponent();
            // Becomes the DataContext, so bound selection controls read and write these fields
            // directly; the firm number comes from the current company.
            MakerCheckerOtherThanInstSCP = new MakerCheckerOtherThanInstSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                NCMBEXCHANGE = 11
            };
            // Subscribed once here rather than per refresh, so repeated refreshes do not stack
            // duplicate handlers.
            MISReportSrvClient.GetDataForMakerCheckerOtherThanInstCompleted += _MISReportSrvClient_GetDataForMakerCheckerOtherThanInstCompleted;
            BindCompanyOrClient();
            TransactionType();
            MakerCheckerOtherThanInstSCP.DMARKETDATE = DefaultValue.Date;
            // Edit and Print stay disabled throughout; Excel starts enabled, is turned off by
            // OnClear and turned back on after a successful reply.
            CRUDControl.SetEnable(ButtonType.Edit, false);
            CRUDControl.SetEnable(ButtonType.Print, false);
            CRUDControl.SetEnable(ButtonType.Excel, true);
            // The controls registered for this form and both bhavcopy inputs start disabled.
            EnableControls(false);
        }
        /// <summary>
        /// Typed view of DataContext; the as cast yields null whenever DataContext holds anything
        /// else, including after Dispose sets it to null.
        /// </summary>
        public MakerCheckerOtherThanInstSC MakerCheckerOtherThanInstSCP
        {
            get { return this.DataContext as MakerCheckerOtherThanInstSC; }
            set { this.DataContext = value; }
        }
        #endregion

        #region private Method

        /// <summary>
        /// Registered form controls are toggled through MyControlManager under
        /// FrmLdCode.ldmisOthThnInst; the two bhavcopy inputs are set directly alongside them.
        /// </summary>
        private void EnableControls(bool isEnable)
        {
            MyControlManager.IsEnabled(this, FrmLdCode.ldmisOthThnInst, isEnable);
            this.cmboBhavcopyType.IsEnabled = isEnable;
            this.dtpBhavDate.IsEnabled = isEnable;
        }

        /// <summary>
        /// Each item uses the ExchangeSegmentSC value as its value member and that value's name as
        /// display text, so only these two segments can be picked.
        /// </summary>
        private void BindCompanyOrClient()
        {
            ComboBoxSource objComboBoxSource = new ComboBoxSource();
            objComboBoxSource.Add(new ComboBoxData()
            {
                CValueMember = ExchangeSegmentSC.eNSEFO,
                DisplayMember = ExchangeSegmentSC.eNSEFO.ToString()
            });
            objComboBoxSource.Add(new ComboBoxData()
            {
                CValueMember = ExchangeSegmentSC.eNSECUR,
                DisplayMember = ExchangeSegmentSC.eNSECUR.ToString(),
            });

            cmboBhavcopyType.ItemsSource = objComboBoxSource;
        }

        /// <summary>
        /// The value strings "1" to "11" are parsed to an integer in OnRefresh and compared with
        /// NTRANSTYPE in the completion handler. Adding an entry therefore needs a matching branch
        /// there. Value 5 is margin re-pledge and 6 is margin unpledge.
        /// </summary>
        void TransactionType()
        {
            var comboBoxSource = new ComboBoxSource(){
                new ComboBoxData() {CValueMember = "1", DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.Pledge)},
                new ComboBoxData() {CValueMember = "2",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.UnPledge)},
                new ComboBoxData() {CValueMember = "3",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.ConfiscatePledge)},
                new ComboBoxData() {CValueMember = "4",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.MarginPledge)},
                new ComboBoxData() {CValueMember = "5",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.MarginRePledge)},
                new ComboBoxData() {CValueMember = "6",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.MarginUnpledge)},
                new ComboBoxData() {CValueMember = "7",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.ConfiscateMarginPledge)},
                new ComboBoxData() {CValueMember = "8",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.DematOrder)},
                new ComboBoxData() {CValueMember = "9",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.RematOrder)},
                new ComboBoxData() {CValueMember = "10",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.DestatementOrder)},
                new ComboBoxData() {CValueMember = "11",DisplayMember = CommonFunctions.GetBoardEntryTitle(DefaultBoardEntryType.RestatementOrder)},
            };
            cbTransactionType.ItemsSource = comboBoxSource;
            // Selecting the first item, pledge with value 1, means SelectedItem is never null when
            // OnRefresh casts it.
            cbTransactionType.SelectedIndex = 0;
        }

        #region IDisposable Members

        /// <summary>
        /// Aborts the service channel, detaches the completion handler, and drops the CRUD control
        /// and criteria; after this MakerCheckerOtherThanInstSCP returns null.
        /// </summary>
        public void Dispose()
        {
            if (MISReportSrvClient != null)
            {
                MISReportSrvClient.Abort();
            }
            MISReportSrvClient.GetDataForMakerCheckerOtherThanInstCompleted -= _MISReportSrvClient_GetDataForMakerCheckerOtherThanInstCompleted;
            this.CRUDControl = null;
            this.MakerCheckerOtherThanInstSCP = null;
        }

        #endregion
        #endregion
        #region Implimentation of IBaseControl

        public string GetTitle()
        {
            return "Maker Checker Report Other Than Institution";
        }

        public Operations GetCRUDControl()
        {
            return this.CRUDControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Only Refresh, Clear and Excel get handlers; Edit and Print have none and are kept
        /// disabled by the constructor and the handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUDControl.RefreshFunc = OnRefresh;
            CRUDControl.ClearFunc = OnClear;
            CRUDControl.ExcelFunc = OnExcel;

        }

        /// <summary>
        /// The host focuses the market-lot button inside the embedded selection criteria control.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return reportSelectionCriteria.btnMarketLot; }
        }

        #endregion

        public object GetExcelParameters()
        {
            return null;
        }
        #region CRUD Operation

        /// <summary>
        /// Returns false only for an invalid date range; true means the request was sent, not that
        /// data has arrived.
        /// </summary>
        private bool OnRefresh()
        {
            MakerCheckerOtherThanInstSCP.NFiletype = InstructionTypeSC.GetInstructionCode(oInstructions);
            // Reads the selected item's string value, so choosing the margin unpledge entry stores
            // 6 in NTRANSTYPE.
            MakerCheckerOtherThanInstSCP.NTRANSTYPE = Convert.ToInt32(((ComboBoxData)cbTransactionType.SelectedItem).CValueMember);
            // Compare is negative only when To is earlier than From: a To date one day before From
            // gives -1 and stops here, while equal dates pass.
            if (DateTime.Compare(MakerCheckerOtherThanInstSCP.DTODATE, MakerCheckerOtherThanInstSCP.DFROMDATE) < 0)
            {
                ShowInformation("To Date cannot be less than From Date");
                return false;
            }
            // Cleared by the completion handler on both the success and error paths.
            IsLoading = true;
            // Passes null as user state; the handler later reads NTRANSTYPE from this same
            // criteria object to decide what to bind.
            MISReportSrvClient.GetDataForMakerCheckerOtherThanInstAsync(MakerCheckerOtherThanInstSCP, null);
            return true;
        }

        /// <summary>
        /// Composes a heading with the from and to dates in Constants.Format.Date. Placeholder {2}
        /// appears twice, so the heading ends with two line breaks. The method always returns true.
        /// </summary>
        private bool OnExcel()
        {
            StringBuilder b = new StringBuilder();
            b.Append(string.Format("Maker Checker Report Other Than Institution from Date : {0} to {1} {2} {2}",
                MakerCheckerOtherThanInstSCP.DFROMDATE.ToString(Constants.Format.Date),
                MakerCheckerOtherThanInstSCP.DTODATE.ToString(Constants.Format.Date),
                Environment.NewLine));

            return true;
        }

        /// <summary>
        /// Removes the grid columns and disables Edit, Print, Excel and the company code and name
        /// boxes; criteria values are not reset here.
        /// </summary>
        private bool OnClear()
        {
            gridControl.Columns.Clear();
            CRUDControl.SetEnable(ButtonType.Edit, false);
            CRUDControl.SetEnable(ButtonType.Print, false);
            CRUDControl.SetEnable(ButtonType.Excel, false);
            reportSelectionCriteria.txtCompanyCode.IsEnabled = false;
            reportSelectionCriteria.txtCompanyName.IsEnabled = false;
            return true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs when the asynchronous report call finishes, with either an error or a compressed
        /// result payload.
        /// </summary>
        void _MISReportSrvClient_GetDataForMakerCheckerOtherThanInstCompleted(object sender, GetDataForMakerCheckerOtherThanInstCompletedEventArgs e)
        {
            // Reset before branching so the busy state ends whether the call failed or succeeded.
            IsLoading = false;
            if (e.Error != null)
            {
                // On failure the error is shown, Edit and Print are disabled and the grid is
                // emptied; the Excel button keeps its current state.
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                CRUDControl.SetEnable(ButtonType.Edit, false);
                CRUDControl.SetEnable(ButtonType.Print, false);
                gridControl.ItemsSource = null;
            }
            else
            {
                // Columns are cleared before rebinding because each transaction type binds a
                // different row class.
                gridControl.Columns.Clear();
                // e.Result is unpacked by Decompressor into a ListContainer. Each typed list below
                // is then read from it by GetSourceOfType with index 0.
                var objUntypedListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                lstMakerCheckerPledge = objUntypedListContainer.GetSourceOfType<List<MakerCheckerPledgeSC>>(0);
                lstMakerCheckerUnPledge = objUntypedListContainer.GetSourceOfType<List<MakerCheckerUnPledgeSC>>(0);
                lstMakerCheckerConfiscate = objUntypedListContainer.GetSourceOfType<List<MakerCheckerConfiscateSC>>(0);
                lstMakerCheckerMarginPledge = objUntypedListContainer.GetSourceOfType<List<MakerCheckerMarginPledgeSC>>(0);
                lstMakerCheckerMarginUnPledge = objUntypedListContainer.GetSourceOfType<List<MakerCheckerMarginUnpledgeSC>>(0);
                lstMakerCheckerMarginRePledge = objUntypedListContainer.GetSourceOfType<List<MakerCheckerMarginRePledgeSC>>(0);
                lstMakerCheckerMarginConfiscate = objUntypedListContainer.GetSourceOfType<List<MakerCheckerMarginConfiscateSC>>(0);
                lstMakerCheckerDemat = objUntypedListContainer.GetSourceOfType<List<MakerCheckerDematSC>>(0);
                lstMakerCheckerRemat = objUntypedListContainer.GetSourceOfType<List<MakerCheckerRematSC>>(0);
                lstMakerCheckerDeStat = objUntypedListContainer.GetSourceOfType<List<MakerCheckerDestatSC>>(0);
                lstMakerCheckerRestat = objUntypedListContainer.GetSourceOfType<List<MakerCheckerRestatSC>>(0);

                // The chain tests values 1 to 10 explicitly; any other value, including 11, falls
                // through to the final else and binds the restatement list.
                if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 1)
                {
                    // A null list and an empty list are treated alike: the same message is shown
                    // and the grid is set to no source.
                    if (lstMakerCheckerPledge != null && lstMakerCheckerPledge.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerPledge;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 2)
                {
                    if (lstMakerCheckerUnPledge != null && lstMakerCheckerUnPledge.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerUnPledge;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 3)
                {
                    if (lstMakerCheckerConfiscate != null && lstMakerCheckerConfiscate.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerConfiscate;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 4)
                {
                    if (lstMakerCheckerMarginPledge != null && lstMakerCheckerMarginPledge.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerMarginPledge;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 5)
                {
                    // Value 5 binds the margin re-pledge list and 6 the margin unpledge list,
                    // matching the combo values rather than the field order.
                    if (lstMakerCheckerMarginRePledge != null && lstMakerCheckerMarginRePledge.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerMarginRePledge;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 6)
                {
                    if (lstMakerCheckerMarginUnPledge != null && lstMakerCheckerMarginUnPledge.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerMarginUnPledge;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 7)
                {
                    if (lstMakerCheckerMarginConfiscate != null && lstMakerCheckerMarginConfiscate.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerMarginConfiscate;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 8)
                {
                    if (lstMakerCheckerDemat != null && lstMakerCheckerDemat.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerDemat;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 9)
                {
                    if (lstMakerCheckerRemat != null && lstMakerCheckerRemat.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerRemat;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else if (MakerCheckerOtherThanInstSCP.NTRANSTYPE == 10)
                {
                    if (lstMakerCheckerDeStat != null && lstMakerCheckerDeStat.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerDeStat;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                else
                {
                    // Reached for 11 and for any value outside 1 to 10.
                    if (lstMakerCheckerRestat != null && lstMakerCheckerRestat.Count > 0)
                        gridControl.ItemsSource = lstMakerCheckerRestat;
                    else
                    {
                        ShowInformation("No information found in Database");
                        gridControl.ItemsSource = null;
                    }
                }
                // Enabled after every successful reply, including one that ended with the
                // no-information message.
                CRUDControl.SetEnable(ButtonType.Excel, true);

            }
        }

        #endregion
    }
}
