/*
 * Loads an instruction status list from the MIS report service for a chosen date and shows it in a
 * grid. The Refresh action wired in IntializeCRUD enables the grid and calls
 * GetInstructionStatusGridData, which sends the criteria object held as the DataContext
 * asynchronously. The completed handler then deserializes the reply and either fills the grid or
 * shows a message. Clear empties the grid and disables print and export, and double-clicking a row
 * opens an instruction status tab for that row's type and the picked date.
 */
#region Using Directives

using AppControls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using System.ServiceModel;

using System.Windows.Documents;


using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

using MainReport = BelmeRa.MainReportRef;
using MISReport = BelmeRa.MISReportRef;
using BelmeRa.Model.MISReports;
using System.Windows.Controls.Primitives;

using DevExpress.Xpf.Printing;
using BelmeRa;
using BelmeRa.Model;
using DevExpress.Xpf.Grid.TreeList;

using DevExpress.XtraPrinting.Native;


#endregion

namespace BelmeRa.MISReports
{
    using Model;
    public partial class InstructionStatusReport : BaseControl, IBaseControl
    {
        #region Private Declarations
        /// <summary>
        /// Created in the constructor, subscribed in GetInstructionStatusGridData and aborted in
        /// Dispose.
        /// </summary>
        private MISReport.MISReportSrvClient _MISReportSrvClient;
        private MainReport.MainReportSrvClient mainReportSrvClient;

        /// <summary>
        /// Holds the last loaded rows; OnClearClicked sets it to null.
        /// </summary>
        List<InstructionStatusReportSC> listInstructionStatusReport = new List<InstructionStatusReportSC>();

        #endregion
        #region Constructors
        public InstructionStatusReport()
        {
            InitializeComponent();
            // The grid stays disabled until the first Refresh turns it on.
            dgvInstructionStatus.IsEnabled = false;
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // The criteria object becomes the DataContext and is what gets sent to the service,
            // starting with today's date.
            this.InstructionStatusReportSCP = new InstructionStatusReportSC();
            this.InstructionStatusReportSCP.DFROMDATE = DateTime.Today;
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Reads the criteria back from the DataContext; the `as` cast yields null if the
        /// DataContext holds another type.
        /// </summary>
        private InstructionStatusReportSC InstructionStatusReportSCP
        {
            get
            {
                return DataContext as InstructionStatusReportSC;
            }
            set { DataContext = value; }
        }
        #endregion
        #region Functions
        /// <summary>
        /// Called when [refresh clicked].
        /// </summary>
        /// <returns>True</returns>
        private bool OnRefreshClicked()
        {
            dgvInstructionStatus.IsEnabled = true;
            GetInstructionStatusGridData();
            return true;
        }

        /// <summary>
        /// Handles the GetInstructionStatusReportListCompleted event of the _MISReportSrvClient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MISReport.GetInstructionStatusReportListCompletedEventArgs"/> instance containing the event data.</param>
        private void _MISReportSrvClient_GetInstructionStatusReportListCompleted(object sender, MISReport.GetInstructionStatusReportListCompletedEventArgs e)
        {
            // Cleared before the error check so the loading state ends on failures as well as
            // successes.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            // The reply is a compressed serialized container; only its first entry is used.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The `as` cast gives null if the entry is not this list type, which then follows the
            // same path as an empty result.
            listInstructionStatusReport = container[0] as List<InstructionStatusReportSC>;

            if (listInstructionStatusReport != null && listInstructionStatusReport.Count > 0)
            {
                dgvInstructionStatus.ItemsSource = listInstructionStatusReport;
                bckStage_CRUD.SetEnable(ButtonType.Delete, true);
                bckStage_CRUD.SetEnable(ButtonType.Print, true);
                bckStage_CRUD.SetEnable(ButtonType.Excel, true);
            }
            else
            {
                // A null or empty result clears the grid and shows an information message instead
                // of rows.
                dgvInstructionStatus.ItemsSource = null;
                ShowInformation(U.AU(22228));
                bckStage_CRUD.SetEnable(ButtonType.Delete, false);
            }
        }

        /// <summary>
        /// Called when [clear clicked].
        /// </summary>
        /// <returns>True</returns>
        private bool OnClearClicked()
        {
            // Only the results are dropped; the criteria in the DataContext, including the date,
            // are kept.
            listInstructionStatusReport = null;
            dgvInstructionStatus.ItemsSource = null;
            bckStage_CRUD.SetEnable(ButtonType.Print, false);
            bckStage_CRUD.SetEnable(ButtonType.Excel, false);
            dtpReportDate.Focus();
            return true;
        }
        /// <summary>
        /// Called when [excel export clicked].
        /// </summary>
        /// <returns>True</returns>
        private bool OnGetExcelExportClicked()
        {
            // Exports the rows through the grid view.
            dgvInstructionStatusView.ExportToExcel(true);
            return true;
        }
        #endregion
        #region IBaseControl Members

        public void Dispose()
        {
            // Abort closes the service channel without waiting for a pending call; the null check
            // skips it if no client was created.
            if (this._MISReportSrvClient != null)
                _MISReportSrvClient.Abort();
            dgvInstructionStatus.ItemsSource = null;
            this.dgvInstructionStatusView = null;
            this.dgvInstructionStatus = null;
            this.bckStage_CRUD = null;

        }

        public string GetTitle()
        {
            // Sets the tab header as a side effect before returning the same text.
            this.TabHeader = U.AU(413224);
            return U.AU(413224);
        }

        public Operations GetCRUDControl()
        {
            return this.bckStage_CRUD;

        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Binds the toolbar's Refresh, Excel and Clear actions to this screen's handlers.
        /// </summary>
        public void IntializeCRUD()
        {
            this.bckStage_CRUD.RefreshFunc = OnRefreshClicked;
            this.bckStage_CRUD.ExcelFunc = OnGetExcelExportClicked;
            this.bckStage_CRUD.ClearFunc = OnClearClicked;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // On multi-DP companies focus starts on the DP combo; otherwise it goes to the
                // control itself.
                if (Company.IsMultiDP)
                    return this.cmbDPId;
                else
                    return this;
            }
        }



        #endregion

        public object GetExcelParameters()
        {
            return null;
        }
        #region Common Forms click Events
        public void GetInstructionStatusGridData()
        {
            this.IsLoading = true;
            // Removing before adding keeps exactly one subscription, so repeated refreshes do not
            // run the completed handler once per earlier click.
            _MISReportSrvClient.GetInstructionStatusReportListCompleted -= new EventHandler<BelmeRa.MISReportRef.GetInstructionStatusReportListCompletedEventArgs>(_MISReportSrvClient_GetInstructionStatusReportListCompleted);
            _MISReportSrvClient.GetInstructionStatusReportListCompleted += new EventHandler<BelmeRa.MISReportRef.GetInstructionStatusReportListCompletedEventArgs>(_MISReportSrvClient_GetInstructionStatusReportListCompleted);
            // Starts the call with no user state; results arrive in the completed handler.
            _MISReportSrvClient.GetInstructionStatusReportListAsync(InstructionStatusReportSCP, null);
        }

        private void DgvInstructionStatusView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            InstructionStatusReportSC InstructionStatus = this.dgvInstructionStatus.CurrentItem as InstructionStatusReportSC;
            if (InstructionStatus != null)
            {
                // The row's date is replaced with the picker's date, changing the row object held
                // in the grid's list, before the new tab is built from it.
                InstructionStatus.DFROMDATE = dtpReportDate.DateTime;
                BelmeRa.Transactions.Instructions.InstructionStatus iStatus = new BelmeRa.Transactions.Instructions.InstructionStatus(InstructionStatus.DFROMDATE, InstructionStatus.CInstructionType);
                base.AddTabItem(iStatus, U.AU(85761));
            }
        }


        #endregion

        /// <summary>
        /// Left empty; tab changes on the backstage have no effect here.
        /// </summary>
        private void bckStage_SelectedTabChanged(object sender, DevExpress.Xpf.Ribbon.RibbonPropertyChangedEventArgs e)
        {
        }
    }

}
