/*
 * Runs the slip-book and branch steps of the instruction book form. On load it creates the Masters
 * and Helpers service clients, attaches their async completion handlers and the grid and
 * search-panel events, and then refreshes the control data. InsertBct and GetUnusedSilpDetails ask
 * the service for unused slips of the selected book. FillGridEvent takes a container of slip rows
 * and used slip numbers and, on the new-record path, runs GetUtilization to decide whether Add
 * stays enabled. The _UpdateBranchDetails overloads build an IssueInstructionBookParam and request
 * the client, POA or branch record for the current window type.
 */
#region Including Directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;

using AppControls;
using BelmeRa.MastersRef;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.DataControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core.FilteringUi;
using System.ServiceModel;
using BelmeRa.Model.Import;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Utils.ConditionalFormatting;

#endregion

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for IssueInstructionBook.xaml
    /// </summary>
    public partial class IssueInstructionBook : AppControls.BaseControl
    {
        /// <summary>
        /// Keeps the selected book record as IssueInstructionBookSC, except while a new record is
        /// being added, so a grid selection does not replace the record being entered. When
        /// loadIndataControl is true it also requests unused slips; a null record does nothing at
        /// all.
        /// </summary>
        void InsertBct(IssueInstructionBookSC _currentSD, bool loadIndataControl)
        {
            if (_currentSD == null)
            {
                return;
            }

            //if updating first recond from load than update curent record also becasue insert on first record on new record case
            if (this.operations.CurrFormState != FormStates.AddingNew)
            {
                IssueInstructionBookSC = _currentSD;
            }


            // With loadIndataControl false only the current record is updated and no service call
            // is made.
            if (!loadIndataControl)
            {
                return;
            }

            // All three listed window types end in the same unused-slip request; any other window
            // type sends nothing.
            switch (CurrIssueInstructionType)
            {
                case WindowType.IssueInstructionBookToClient:
                    {
                        if (operations.CurrFormState != FormStates.AddingNew)
                        {
                            IssueInstructionBookSC = _currentSD;
                        }
                        GetUnusedSilpDetails(_currentSD);
                        break;
                    }
                case WindowType.IssueInstructionBookToBranch:
                    {
                        GetUnusedSilpDetails(_currentSD);
                        break;
                    }
                case WindowType.IssueInstructionBookToPoa:
                    {
                        GetUnusedSilpDetails(_currentSD);
                        break;
                    }
            }
        }

        /// <summary>
        /// Get Unused Slip Details
        /// </summary>
        void GetUnusedSilpDetails(IssueInstructionBookSC _currentSD)
        {
            // A null record sends no request.
            if (_currentSD == null)
            {
                return;
            }
            // The request is asynchronous; its result comes back through GetUnusedSlipCompleted,
            // which is attached in IssueInstructionBook_Loaded. It passes the firm selected in
            // cboDP, the book's start and end slip numbers, -1, CSLIPNO and the window type.
            _MasterServiceClient.GetUnusedSlipAsync(cboDP.SelectedFirmNumber,
                                      _currentSD.NSTARTSLIPNUMBER,
                                      _currentSD.NENDSLIPNUMBER, -1, _currentSD.CSLIPNO, CurrIssueInstructionType);
        }

        /// <summary>
        /// Outside the AddingNew state this refreshes IssueInstructionMst from the navigator's
        /// current item first. A request is sent only when IsLoadIndata is true, a master record
        /// exists and b_UpdatingBranch is set. The client BOID, POA id or branch code is taken from
        /// that master.
        /// </summary>
        void _UpdateBranchDetails(bool IsLoadIndata)
        {
            //if updating first recond from load than update curent record also becasue insert on first record on new record case
            if (this.operations.CurrFormState != FormStates.AddingNew)
            {
                IssueInstructionMst = navigator.GetCurrentItem<IssueInstructionMstSC>();
            }

            if (IsLoadIndata)
            {
                if (IssueInstructionMst != null && this.b_UpdatingBranch)
                {
                    // iSelectedBranchID is cleared and IsLoading is raised before the async
                    // request is sent.
                    this.iSelectedBranchID = 0;
                    IsLoading = true;

                    IssueInstructionBookParam mParam = null;
                    mParam = new IssueInstructionBookParam();
                    mParam.infirmnumber = IssueInstructionMst.NFIRMNUMBER;
                    mParam.icmultipledp = Company.Parameters.CMultipleDp;
                    mParam.infiletype = -1;


                    switch (CurrIssueInstructionType)
                    {
                        //client details
                        case WindowType.IssueInstructionBookToClient:
                            {
                                mParam.icclientboid = IssueInstructionMst.CCLIENTBOID;
                                _MasterServiceClient.GetClientRecordAsync(mParam);
                                break;
                            }
                        case WindowType.IssueInstructionBookToPoa:
                            {
                                mParam.icmasterpoaid = IssueInstructionMst.CMASTERPOAID;
                                // For POA the id is also written into txtBOID, so the BOID box
                                // shows the id being fetched.
                                txtBOID.BOID = mParam.icmasterpoaid;
                                _MasterServiceClient.GetPOARecordAsync(mParam);
                                break;
                            }
                        case WindowType.IssueInstructionBookToBranch:
                            {
                                mParam.icbranchcode = IssueInstructionMst.CBRANCHCODE;
                                _MasterServiceClient.GetBranchRecordAsync(mParam);
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Update Branch Info
        /// </summary>
        /// <param name="IsLoadIndata"></param>
        /// <param name="ctrlID"></param>
        void _UpdateBranchDetails(bool IsLoadIndata, string ctrlID)
        {
            // Works like the other overload, but the client, POA or branch id comes from ctrlID.
            // It does not refresh IssueInstructionMst from the navigator and does not check
            // b_UpdatingBranch. IssueInstructionMst must already be set, because the firm number
            // is read from it.
            if (IsLoadIndata)
            {
                this.iSelectedBranchID = 0;
                IsLoading = true;

                IssueInstructionBookParam mParam = null;
                mParam = new IssueInstructionBookParam();
                mParam.infirmnumber = IssueInstructionMst.NFIRMNUMBER;
                mParam.icmultipledp = Company.Parameters.CMultipleDp;
                mParam.infiletype = -1;

                switch (CurrIssueInstructionType)
                {
                    //client details
                    case WindowType.IssueInstructionBookToClient:
                        {
                            mParam.icclientboid = ctrlID;

                            _MasterServiceClient.GetClientRecordAsync(mParam);
                            break;
                        }
                    case WindowType.IssueInstructionBookToPoa:
                        {
                            mParam.icmasterpoaid = ctrlID;
                            txtBOID.BOID = mParam.icmasterpoaid;
                            _MasterServiceClient.GetPOARecordAsync(mParam);
                            break;
                        }
                    case WindowType.IssueInstructionBookToBranch:
                        {
                            mParam.icbranchcode = ctrlID;
                            _MasterServiceClient.GetBranchRecordAsync(mParam);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns at once when SlipDetails is null or empty. For client windows it first checks
        /// the client status, then sets _UtilizationChart from the first slip row's counts.
        /// </summary>
        void GetUtilization()
        {
            if (SlipDetails == null || SlipDetails.Count == 0)
            {
                return;
            }

            if (CurrIssueInstructionType == WindowType.IssueInstructionBookToClient)
            {

                // Only ACTIVE and SUB-STANDARD clients may be issued a book; any other status
                // shows the status, zeroes the chart and disables Add.
                if (IssueInstructionMst.CDPSTATUSDESCRIPTION != "ACTIVE" && IssueInstructionMst.CDPSTATUSDESCRIPTION != "SUB-STANDARD")
                {
                    ShowInformation("BCT Issue is not allowed as Client Status is : " + IssueInstructionMst.CDPSTATUSDESCRIPTION);
                    _UtilizationChart = 0;
                    this.operations.SetEnable(ButtonType.Add, false);
                    return;
                }
                else
                {
                    this.operations.SetEnable(ButtonType.Add, true);
                }

            }
            // Only the first row's counts are used; a null stopped or used count is treated as 0.
            var ntotalslips = SlipDetails[0].NTOTALSLIPS;
            var nStopped = SlipDetails[0].NSTOPPED == null ? 0 : SlipDetails[0].NSTOPPED.Value;
            var nUsed = SlipDetails[0].NUSED == null ? 0 : SlipDetails[0].NUSED.Value;

            Double UtilizationOf75 = 0;

            // The 75% threshold counts used plus stopped slips. With a total of 100, used 60 and
            // stopped 10 gives 70 < 75, so the first branch runs; used 70 and stopped 10 gives 80,
            // so the else branch runs.
            var ntotalslipsof75 = ntotalslips * 0.75d;
            if (nUsed + nStopped < ntotalslipsof75)
            {
                _UtilizationChart = 0;
                // The percentage shown counts used slips only, leaving stopped ones out. For 60 of
                // 100 this gives 60.
                UtilizationOf75 = ((Convert.ToDouble(nUsed) / Convert.ToDouble(ntotalslips)) * 100.0);
                // A zero percentage shows a fixed message; otherwise the percentage, rounded to a
                // whole number by Convert.ToInt64, is passed as the format argument.
                if (UtilizationOf75 == 0)
                {
                    ShowInformation("_xN3Ln1xPcSuNf1A6Ev0JkweCBchooqyfWWpq9HlD2n8TVVuQpJkA4HKTIJ9btOH");
                }
                else
                {
                    ShowInformation(string.Format("WUKlbnCY/kQ0lK5fWqoQmGyBithjhdJCfeaEJ8miWOsQ6fbmVi8IEAG176YX52yzlnok/YQWgCJ4E5lHEMLf2g==", Convert.ToInt64(UtilizationOf75)));
                }

            }
            else
            {
                // At or above the threshold the chart gets the used percentage. For used 70 of 100
                // this is 70.0.
                _UtilizationChart = ((Convert.ToDouble(nUsed) / Convert.ToDouble(ntotalslips)) * 100.0);
            }
        }
        /// <summary>
        /// Fill Grid Event
        /// </summary>
        void FillGridEvent(ListContainer e, object p1)
        {
            // Both lists are looked up by type at index 0 of the container.
            var IssueInstructionBookSCs = e.GetSourceOfType<List<IssueInstructionBookSC>>(0);
            var SelectedSlips = e.GetSourceOfType<List<long>>(0);

            // The used slip numbers are bound to lbxUsedSlips.
            this.lbxUsedSlips.ItemsSource = SelectedSlips;

            //DISABLE SELECTION CHANGE
            this.grVw_SlipDetails.CurrentItemChanged -= this.grVw_SlipDetails_CurrentItemChanged;

            //ASSIGN RECORD TO OBJECT
            this.SlipDetails = IssueInstructionBookSCs;

            // A null p1 is the load path. FormStates.AddingNew is the new-record path, which also runs
            // the status and utilization checks.
            if (p1 == null)
            {
                //again activite param when goint to binding new info
                this.InsertBct((IssueInstructionBookSC)this.grVw_SlipDetails.CurrentItem, true);

                // Copies the start, end and total slip counts into the TO fields, so the issue
                // range defaults to the whole book. This relies on InsertBct having just set
                // IssueInstructionBookSC.
                IssueInstructionBookSC.NSTARTSLIPNUMBERTO = IssueInstructionBookSC.NSTARTSLIPNUMBER;
                IssueInstructionBookSC.NENDSLIPNUMBERTO = IssueInstructionBookSC.NENDSLIPNUMBER;
                IssueInstructionBookSC.NTOTALSLIPSTO = (long)IssueInstructionBookSC.NTOTALSLIPS;

                // On the load path the slip grid is editable.
                this.grVw_SlipDetails.View.AllowEditing = true;
            }
            else
            {
                // Any non-null p1 is cast to FormStates. States other than AddingNew change
                // nothing here.
                if ((FormStates)p1 == FormStates.AddingNew)
                {
                    // A new record leaves the grid enabled but read-only. It then runs the
                    // utilization check, which may disable Add, and turns off the form's editing
                    // and deleting.
                    this.grVw_SlipDetails.IsEnabled = true;
                    this.grVw_SlipDetails.View.AllowEditing = false;
                    this.GetUtilization();
                    this.operations.AllowEditing = false;
                    this.operations.AllowDeleting = false;
                }
            }
            //ASSIGN EVENT AGAIN
            this.grVw_SlipDetails.CurrentItemChanged += this.grVw_SlipDetails_CurrentItemChanged;

        }

      


        #region Form Events : IssueInstructionBook_Loaded; GridControl_CustomUnboundColumnData
        private void IssueInstructionBook_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaching the handler makes the setup run only once, even if the control is loaded
            // again.
            this.Loaded -= IssueInstructionBook_Loaded;

            //Set Service
            this._MasterServiceClient = ServiceFactory.GetMastersSrvClient();
            this._HelperServiceClient = ServiceFactory.GetHelpersSrvClient();

            //Attach Event
            this._MasterServiceClient.GetNextBookNoDetailsCompleted += Master_GetNextBookNoDetailsCompleted;
            // Handlers are attached before RefreshControlData sends any request, so no completion
            // event is missed.
            this._MasterServiceClient.GetUnusedSlipCompleted += Master_GetUnusedSlipCompleted;

            this._MasterServiceClient.GetInstructionBookDetailsCompleted += mClient_GetClientSlipIssueDetailsCompleted;

            this._HelperServiceClient.GetSearchIssueDetailsCompleted += Helpers_GetSearchIssueDetailsCompletedSINGLE;
            this._MasterServiceClient.GetNextBookNoCompleted += Master_GetNextSlipNoCompleted;

            this._MasterServiceClient.GetClientRecordCompleted += Master_GetClientRecordCompleted;
            this._MasterServiceClient.GetPOARecordCompleted += Master_GetPOARecordCompleted;
            this._MasterServiceClient.GetBranchRecordCompleted += Master_GetBranchRecordCompleted;
            this._HelperServiceClient.GetSlipBookNoListCompleted += _HelpersSrvClient_GetSlipBookNoListCompleted;
            _MasterServiceClient.GetIssueSlipDetailsCompleted += _MastersSrvClient_GetIssueSlipDetailsCompleted;
            _MasterServiceClient.GetDistintClientInstructionBookCompleted += _MastersSrvClient_GetDistintClientInstructionBookCompleted;

            this.dgvBranchToClient.CurrentItemChanged += this.DgvBranchToClient_CurrentItemChanged;
            this.grVw_SlipDetails.CurrentItemChanged += this.DgvSlipDetails_CurrentItemChanged;
            this.SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;
            this.SearchPanel.RowSearchedClicked += this.SearchPane_RowSearchedClicked;
            this.SearchPanel.GridControl.CustomUnboundColumnData += GridControl_CustomUnboundColumnData;
            // Book type selection is locked when CGetMaxSlipBookOnLot is NOFLAG.
            if (Company.Parameters.CGetMaxSlipBookOnLot == MyConstants.NOFLAG)
            {
                this.cbo_BookType.IsEnabled = false;
            }

            this.DisableEditing(false);

            if (CurrIssueInstructionType == WindowType.IssueInstructionBookToBranch)
            {
                // Branch windows have no client, so the client details group is collapsed.
                this.cfgClientDetails.Visibility = Visibility.Collapsed;
            }
            // IsLoading is raised before the first data refresh.
            this.IsLoading = true;
            RefreshControlData();
        }

        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Changing the DP reloads all control data.
            RefreshControlData();
        }

        private void GridControl_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // Fills the unbound column only on reads; writes are ignored. The client name comes
            // from the first IssueInstructions entry whose CBENEFICIARYID equals the row's field
            // value. First throws InvalidOperationException when no entry matches.
            if (e.IsGetData)
            {
                e.Value = (from details in IssueInstructions
                           where details.CBENEFICIARYID ==
                                 Convert.ToString(e.GetListSourceFieldValue("RREbyDguzT8vqOuDNCW/uw=="))
                           select details).First().CCLIENTNAME;
            }
        }
        #endregion
    }
}
