/*
 * Shows a report of active and inactive ISIN holders. The criteria object bound as DataContext is
 * sent asynchronously to the MIS report service, and the decompressed result list is shown in a
 * grid. The constructor fills the criteria from the current company period and subscribes to the
 * completion event, and IntializeCRUD hands the refresh and clear delegates to the shared
 * operations control. A refresh copies the date editor, login and financial year into the criteria
 * before the call. The completion handler fills the grid, builds the print header and matches the
 * ledger-valuation column to its checkbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using System.Windows.Markup;
using System.Windows.Resources;
using BelmeRa.DataControls;
using BelmeRa.Model.MISReports;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ActiveInactiveISINHolderReport.xaml
    /// </summary>
    public partial class ActiveInactiveISINHolderReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// One client per control; its completion handler is attached in the constructor and
        /// detached in Dispose.
        /// </summary>
        MISReportSrvClient mMISReportSrvClient;

        public ActiveInactiveISINHolderReport()
        {
            InitializeComponent();
            mMISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            mMISReportSrvClient.GetActiveInactiveISINDataCompleted += new EventHandler<GetActiveInactiveISINDataCompletedEventArgs>(mMISReportSrvClient_GetActiveInactiveISINDataCompleted);
            // Assigning through the property sets DataContext, so this object becomes the binding
            // source; DDATE and DLEDGERDATE both start at the company's end date.
            mActiveInactiveISINHolderReportSC = new ActiveInactiveISINHolderReportSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DDATE = Company.Current.DENDDATE,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                DLEDGERDATE = Company.Current.DENDDATE
            };


            // The valuation date editor and the valuation checkbox start disabled.
            ddpReqDate.IsEnabled = false;
            chkValuation.IsEnabled = false;

        }

        /// <summary>
        /// Stores nothing itself; the getter casts DataContext with as, so it returns null if
        /// DataContext holds any other type.
        /// </summary>
        public ActiveInactiveISINHolderReportSC mActiveInactiveISINHolderReportSC
        {
            get { return this.DataContext as ActiveInactiveISINHolderReportSC; }
            set { this.DataContext = value; }
        }

        #region CRUD Method
        bool IntializeRefresh()
        {
            IsLoading = true;
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue, so an empty date
            // editor still sends a date.
            mActiveInactiveISINHolderReportSC.DDATE = Convert.ToDateTime(ddpDate.EditValue);
            mActiveInactiveISINHolderReportSC.IsBranchLogin = ModuleHelper.IsBranchLogin;
            mActiveInactiveISINHolderReportSC.UserName = User.Current.LoginName;
            mActiveInactiveISINHolderReportSC.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            // Returns at once; IsLoading is cleared in the completion handler, so every criteria
            // field must be set before this call.
            mMISReportSrvClient.GetActiveInactiveISINDataAsync(mActiveInactiveISINHolderReportSC);

            // The criteria layouts and date editor are locked only when both valuation checkboxes
            // are enabled; ClearControls unlocks them.
            if (chkValuation.IsEnabled == true)
            {
                if (chkLagerValuation.IsEnabled == true)
                {
                    layoutVariableCriteria.IsEnabled = false;
                    layoutDataFilterCriteria.IsEnabled = false;
                    ddpDate.IsEnabled = false;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Used as ClearFunc. Unchecking chkValuation at the end raises its EditValueChanged
        /// handler with false, which hides the valuation column and disables the checkbox again.
        /// </summary>
        bool ClearControls()
        {
            grdLedgerDetails.ItemsSource = null;

            if (Company.IsMultiDP)
            {
                SetFocus(cmbFirm);
            }
            else
            {
                SetFocus(ddpDate);
            }


            layoutVariableCriteria.IsEnabled = true;
            layoutDataFilterCriteria.IsEnabled = true;
            ddpDate.IsEnabled = true;
            chkValuation.IsChecked = false;
            
            return true;
        }

        private void chkValuation_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The null test skips an indeterminate value, leaving the criteria and columns
            // unchanged.
            if (e.NewValue as object != null && (bool)e.NewValue == true)
            {
                ddpReqDate.IsEnabled = (bool)e.NewValue;

                mActiveInactiveISINHolderReportSC.SHOWVALUATION = (bool)e.NewValue;

                grdLedgerDetails.Columns["LEDGERVALUATION"].Visible = true;

                ddpReqDate.IsEnabled = true;
                chkValuation.IsEnabled = true;
            }
            else if (e.NewValue as object != null && (bool)e.NewValue == false)
            {
                // Unchecking disables both the required-date editor and the checkbox itself, so it
                // cannot be turned on again from here.
                ddpReqDate.IsEnabled = (bool)e.NewValue;

                mActiveInactiveISINHolderReportSC.SHOWVALUATION = (bool)e.NewValue;

                grdLedgerDetails.Columns["LEDGERVALUATION"].Visible = false;
                ddpReqDate.IsEnabled = false;
                chkValuation.IsEnabled = false;
                chkValuation.IsChecked = false;
            }
        }

        /// <summary>
        /// Same pattern as chkValuation for ledger-based valuation, except the checkbox stays
        /// enabled and is not reset.
        /// </summary>
        private void chkLagerValuation_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue as object != null && (bool)e.NewValue == true)
            {
                ddpLedgerDate.IsEnabled = (bool)e.NewValue;

                mActiveInactiveISINHolderReportSC.SHOWVALUATIONLEDGER = (bool)e.NewValue;

                grdLedgerDetails.Columns["LEDGERVALUATIONONLEDGER"].Visible = true;

            }
            else if (e.NewValue as object != null && (bool)e.NewValue == false)
            {
                ddpLedgerDate.IsEnabled = (bool)e.NewValue;

                mActiveInactiveISINHolderReportSC.SHOWVALUATIONLEDGER = (bool)e.NewValue;
                grdLedgerDetails.Columns["LEDGERVALUATIONONLEDGER"].Visible = false;
            }
        }

        /// <summary>
        /// Raised by the service client when the async call completes, with any failure carried in
        /// e.Error.
        /// </summary>
        void mMISReportSrvClient_GetActiveInactiveISINDataCompleted(object sender, GetActiveInactiveISINDataCompletedEventArgs e)
        {

            IsLoading = false;
            if (e.Error != null)
            {
                ShowInformation("Error Occured While Loading Report");
            }
            else
            {
                // The result is a compressed serialized container; the rows are in its list at
                // index 0.
                ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                grdLedgerDetails.ItemsSource = mListContainer.GetSourceOfType<List<ActiveInactiveISINHolderReportSC>>(0);

                MakeReportHeader();
            }

            // Runs after both success and error, so the column always follows the checkbox's
            // current state.
            if (chkLagerValuation.IsChecked.GetValueOrDefault() == true)
            {
                grdLedgerDetails.Columns["LEDGERVALUATIONONLEDGER"].Visible = true;
            }
            else
            {
                grdLedgerDetails.Columns["LEDGERVALUATIONONLEDGER"].Visible = false;
            }
        }

        /// <summary>
        /// A null value passes, and so does a non-date one, because as yields null and both lifted
        /// comparisons with null are false.
        /// </summary>
        void ddpLedgerDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value as object != null)
            {
                var value = e.Value as DateTime?;
                if (value < Company.Current.DSTARTDATE || value > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Ledger Date Should Be Between Company Date Period";
                }
            }
        }

        void MakeReportHeader()
        {
            // The request date is formatted as two-digit day, three-letter month and four-digit
            // year for the header.
            string reqDate = ((DateTime)mActiveInactiveISINHolderReportSC.DDATE).ToString("dd-MMM-yyyy");


            StringBuilder header = new StringBuilder();
            // The header has two lines: the selected firm number, then the request date.
            header = header.Append(string.Format("{0} {1}", cmbFirm.SelectedFirmNumber, Environment.NewLine));

            header = header.Append(string.Format("{0}", reqDate));

            mMyTableView.CustomReportHeader = header.ToString();
        }

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }


        /// <summary>
        /// Aborts the client, detaches the completion handler and releases the grid source and
        /// named controls.
        /// </summary>
        public void Dispose()
        {
            if (mMISReportSrvClient != null)
            {
                mMISReportSrvClient.Abort();
            }
            mMISReportSrvClient.GetActiveInactiveISINDataCompleted -= new EventHandler<GetActiveInactiveISINDataCompletedEventArgs>(mMISReportSrvClient_GetActiveInactiveISINDataCompleted);


            lay = null;
            grdLedgerDetails.ItemsSource = null;
            mMyTableView = null;
            cmbFirm = null;
            ddpDate = null;
            crudOperations = null;
        }

        /// <summary>
        /// Also hides both valuation columns, so they stay hidden until a checkbox shows them.
        /// </summary>
        public string GetTitle()
        {
            grdLedgerDetails.Columns["LEDGERVALUATION"].Visible = false;
            grdLedgerDetails.Columns["LEDGERVALUATIONONLEDGER"].Visible = false;
            return "Active Inactive ISIN Holder Report";
        }


        #region ICRUDoperations Members

        public Operations GetCRUDControl()
        {
            return crudOperations;
        }

        /// <summary>
        /// Must run before the toolbar is used, or its refresh and clear actions have nothing to
        /// call.
        /// </summary>
        public void IntializeCRUD()
        {

            crudOperations.RefreshFunc = IntializeRefresh;
            crudOperations.ClearFunc = ClearControls;

        }
        #endregion

        /// <summary>
        /// Uses the same firm-or-date choice as ClearControls, so the initial focus matches the
        /// focus after a clear.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cmbFirm;
                }
                else
                {
                    return ddpDate;
                }


            }
        }

        #endregion
    }
}
