/*
 * Handles editor and service-completion events for the issue instruction book form. Selection
 * changes enable or disable inputs and reset fields on the shared IssueInstructionBookSC record.
 * Search and lookup actions start asynchronous calls on _HelperServiceClient and
 * _MasterServiceClient. The matching Completed handlers clear IsLoading, report errors through
 * MyMessageHelperEx, deserialize results with Decompressor, and push them into the record, combo
 * sources and grid. Each write to NTOTALSLIPS is wrapped in detaching and reattaching
 * cboLot_SelectedIndexChanged on cdf8efca6f3bc861fdf89b474a7faf001, so that assignment does not
 * run the lot handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.HelpList;
using BelmeRa.Model.Masters;
using BelmeRa.DataControls;
using AppControls;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using System.ServiceModel;
using BelmeRa.MastersRef;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for IssueInstructionBook.xaml
    /// </summary>
    public partial class IssueInstructionBook : BaseControl, IBaseControl
    {
        #region  Control Events

        /// <summary>
        /// Does work only while a new record is being added and the company parameter
        /// CManagedIsinStWise is on; parameters are compared against true.ToBaseType() rather than
        /// a bool.
        /// </summary>
        private void CboInstType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (this.operations.CurrFormState == FormStates.AddingNew)
            {
                if (Company.Parameters.CManagedIsinStWise == true.ToBaseType())
                {
                    string coldName = string.Empty;

                    if (Company.Parameters.COnMktEPaySame == true.ToBaseType())
                    {
                        // When COnMktEPaySame is also on, EPAYOUT and EPAYIN share one label made
                        // from both display strings joined by " & "; any other type keeps its own
                        // display string.
                        if (CboInstType.SelectedInstructionType == Instructions.EPAYOUT || CboInstType.SelectedInstructionType == Instructions.EPAYIN)
                        {
                            coldName = InstructionTypeSC.GetInstructionDiplayString(Instructions.EPAYOUT) + " & " + InstructionTypeSC.GetInstructionDiplayString(Instructions.EPAYIN);
                        }
                        else
                        {
                            coldName = CboInstType.SelectedDisplayString;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A lot change calls HandleSelectedLotSlips only while adding new; in View or edit states
        /// the selection change leaves slip data as it is.
        /// </summary>
        private void cboLot_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (this.operations.CurrFormState == FormStates.AddingNew)
            {
                HandleSelectedLotSlips();
            }
        }

        /// <summary>
        /// Runs after the grid generates its columns and gives each listed FieldName a fixed width;
        /// a column not named in the switch keeps its default width.
        /// </summary>
        void DgvSlipDetails_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            // The sender is cast to GridControl, so this handler must only be attached to a
            // GridControl.
            foreach (GridColumn colms in ((GridControl)sender).Columns)
            {
                GridColumn gridColumn = colms;
                switch (gridColumn.FieldName)
                {
                    case "DBATCHNODATE":
                        gridColumn.Width = 75;
                        break;

                    case "COLLECTOR":
                        gridColumn.Width = 83;
                        break;
                    case "COLLECTOR_EMAIL_ID":
                        gridColumn.Width = 83;
                        break;
                    case "NINSTRUCTIONNO":
                        gridColumn.Width = 78;
                        break;
                    case "NINSTRUCTIONNOTO":
                        gridColumn.Width = 80;
                        break;
                    case "NSTARTSLIPNUMBER":
                        gridColumn.Width = 45;
                        break;
                    case "NENDSLIPNUMBER":
                        gridColumn.Width = 50;
                        break;
                    case "NTOTALSLIPS":
                        gridColumn.Width = 50;
                        break;
                    case "CSLIPPREFIX":
                        gridColumn.Width = 50;
                        break;
                    case "CISSUESLIPNO":
                        gridColumn.Width = 75;
                        break;
                    case "CISSUELOOSESLIPNO":
                        gridColumn.Width = 58;
                        break;
                    case "CSTATUS":
                        gridColumn.Width = 53;
                        break;
                    case "CINSTTYPE":
                        gridColumn.Width = 55;
                        break;
                }
            }
        }


        /// <summary>
        /// Fetches the book number list from the service only while DisIssueNoList is null; once it
        /// holds a list, that list is shown in SearchPanel without another call.
        /// </summary>
        private void TxtBookNoFrom_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (DisIssueNoList == null)
            {
                IsLoading = true;
                string bookType;
                // A branch login uses "BRANCH" followed by the user's financial year as the book
                // type; otherwise an Instruction window uses "SLIP" and every other window uses
                // "LOOSE".
                if (User.Current.IsBranchLogin == true.ToBaseType())
                {
                    bookType = "BRANCH" + User.Current.CFINANCIALYEAR;
                }
                else
                {
                    bookType = CurrIssueInstructionType == WindowType.Instruction ? "SLIP" : "LOOSE";
                }
                // The last argument "Instruction" tells this request apart from the
                // "InstructionTo" request made by TxtBookNoTo_SearchClicked, and IsLoading was set
                // just before the call.
                _HelperServiceClient.GetSlipBookNoListAsync(cboDP.SelectedFirmNumber, string.Empty, bookType, "Instruction");
            }
            else
            {
                // The "SearchOBF" key marks the panel as opened from the From field, against
                // "SearchOBT" for the To field.
                SearchPanel.Initialize(DisIssueNoList, "SearchOBF");
                SearchPanel.ShowSearchPanel();
            }
        }

        /// <summary>
        /// Follows TxtBookNoFrom_SearchClicked with the same book type rule written inline; only
        /// the "InstructionTo" tag and the "SearchOBT" panel key differ.
        /// </summary>
        private void TxtBookNoTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (DisIssueNoList == null)
            {
                IsLoading = true;
                _HelperServiceClient.GetSlipBookNoListAsync(cboDP.SelectedFirmNumber, string.Empty, User.Current.IsBranchLogin == true.ToBaseType() ? "BRANCH" + User.Current.CFINANCIALYEAR : (CurrIssueInstructionType == WindowType.Instruction ? "SLIP" : "LOOSE"), "InstructionTo");
            }
            else
            {
                SearchPanel.Initialize(DisIssueNoList, "SearchOBT");
                SearchPanel.ShowSearchPanel();
            }

        }

        /// <summary>
        /// Switches the form between loose-slip entry ("L") and book entry; the handler is ignored
        /// in View state.
        /// </summary>
        private void CboBookType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (this.operations.CurrFormState == FormStates.View)
                return;

            var source = cboBookType.SelectedItem as ComboBoxData;
            // A null selection, or an item that is not ComboBoxData, leaves controls and the
            // record untouched.
            if (source == null) return;

            // Loose mode enables the three loose-slip inputs and disables the book and lot inputs
            // below.
            if (source.CValueMember == "L")
            {
                 c7fee4b324b7e92120b1722545c2279ca.IsEnabled = true;
                 cbd878acabfd90e83e0dfc10e086243c5.IsEnabled = true;
                 c3abf7ba400ec368b429cf4b6338fede4.IsEnabled = true;

                if (!string.IsNullOrWhiteSpace(IssueInstructionBookSC.CSLIPNO) && cb37783644e31d7fce9e4924ec81dce2f)
                {
                    cb37783644e31d7fce9e4924ec81dce2f = false;
                }
                else
                {
                    cb37783644e31d7fce9e4924ec81dce2f = false;
                }
                // With cb37783644e31d7fce9e4924ec81dce2f false, the dispatch and issue dates are
                // reset to DefaultValue.Date and every book and slip number and total is reset to
                // zero or empty.
                if (cb37783644e31d7fce9e4924ec81dce2f != true)
                {
                    IssueInstructionBookSC.DDISPATCHDATE = DefaultValue.Date;
                    IssueInstructionBookSC.DISSUEDON = DefaultValue.Date;
                    IssueInstructionBookSC.NBOOKNUMBER = 0;
                    IssueInstructionBookSC.NBOOKNUMBERTO = 0;
                     IssueInstructionBookSC.CSLIPNO = string.Empty;
                     IssueInstructionBookSC.NSTARTSLIPNUMBER = 0;
                    IssueInstructionBookSC.NENDSLIPNUMBER = 0;
                    // The lot handler is detached only around the NTOTALSLIPS assignment, so
                    // resetting the total does not start HandleSelectedLotSlips.
                    cdf8efca6f3bc861fdf89b474a7faf001.SelectedIndexChanged -= cboLot_SelectedIndexChanged;
                     IssueInstructionBookSC.NTOTALSLIPS = 0;
                    cdf8efca6f3bc861fdf89b474a7faf001.SelectedIndexChanged += cboLot_SelectedIndexChanged;
                    IssueInstructionBookSC.NSTARTSLIPNUMBERTO = 0;
                    IssueInstructionBookSC.NENDSLIPNUMBERTO = 0;
                    IssueInstructionBookSC.NTOTALSLIPSTO = 0;
                }

                // c325fe240299cb3d5ceac1b329be1fa8d and cd863e7e84d1e4b06f4162d1ad0eef49f end up
                // enabled in both modes; only the other five controls change with the mode.
                c67fbc142c4868fe57a0a1dcd6eb4011a.IsEnabled = false;
                c68a1fb994ba13cc0e84c5903199a0a72.IsEnabled = false;
                ce5d9a8a0da53058687774bfe84098b56.IsEnabled = false;
                cdf8efca6f3bc861fdf89b474a7faf001.IsEnabled = false;
                ccf62be5b0898b253dde8cd99b2b9db8b.IsEnabled = false;
                c325fe240299cb3d5ceac1b329be1fa8d.IsEnabled = true;
                cd863e7e84d1e4b06f4162d1ad0eef49f.IsEnabled = true;
                cb37783644e31d7fce9e4924ec81dce2f = false;
                return;
            }
           
                 // Any type other than "L" disables the loose-slip inputs and clears their values,
                 // using null for the numeric slip range and CDISBOOKNO.
                 c7fee4b324b7e92120b1722545c2279ca.IsEnabled = false;
                 cbd878acabfd90e83e0dfc10e086243c5.IsEnabled = false;
                 c3abf7ba400ec368b429cf4b6338fede4.IsEnabled = false;

                IssueInstructionBookSC.CISSUESLIPNO = string.Empty;
                IssueInstructionBookSC.NISSUESLIPNOFROM = null;
                IssueInstructionBookSC.NISSUESLIPNOTO = null;
                IssueInstructionBookSC.CDISBOOKNO = null;

                 // Two loose inputs are marked not required so their empty values do not fail
                 // validation while book entry is in use.
                 MyControlManager.SetIsRequired(cbd878acabfd90e83e0dfc10e086243c5, false);
                 MyControlManager.SetIsRequired(c3abf7ba400ec368b429cf4b6338fede4, false);

                c67fbc142c4868fe57a0a1dcd6eb4011a.IsEnabled = true;
                c68a1fb994ba13cc0e84c5903199a0a72.IsEnabled = true;
                ce5d9a8a0da53058687774bfe84098b56.IsEnabled = true;
                cdf8efca6f3bc861fdf89b474a7faf001.IsEnabled = true;
                ccf62be5b0898b253dde8cd99b2b9db8b.IsEnabled = true;

                c325fe240299cb3d5ceac1b329be1fa8d.IsEnabled = true;
                cd863e7e84d1e4b06f4162d1ad0eef49f.IsEnabled = true;
        }

        /// <summary>
        /// Only outside View state and only for book type "L", the entered CISSUESLIPNO is copied
        /// into CSLIPNO so both fields hold the same value.
        /// </summary>
        private void TxtLooseSlipFromChar_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (operations.CurrFormState == FormStates.View)
                return;

            if (IssueInstructionBookSC != null)
            {
                if (IssueInstructionBookSC.CDISBOOKTYPE == "L")
                {
                    IssueInstructionBookSC.CSLIPNO = IssueInstructionBookSC.CISSUESLIPNO;
                    cb37783644e31d7fce9e4924ec81dce2f = false;
                }
            }
        }

        /// <summary>
        /// Runs only for a non-empty value raised while the value is changing, so other validation
        /// passes do not start a service call.
        /// </summary>
        private void TxtLooseSlipToNo_Validate(object sender, ValidationEventArgs e)
        {
            if (Convert.ToString(e.Value) == string.Empty || e.UpdateSource != UpdateEditorSource.ValueChanging)
                return;

            IsLoading = true;
            // Expects NISSUESLIPNOFROM to have a value and the entered To value to convert to
            // Int64; a null or empty CISSUESLIPNO is sent as the series "SINGLE".
            _MasterServiceClient.GetIssueSlipDetailsAsync(cboDP.SelectedFirmNumber, IssueInstructionBookSC.NISSUESLIPNOFROM.Value, Convert.ToInt64(e.Value), IssueInstructionBookSC.CISSUESLIPNO == null || IssueInstructionBookSC.CISSUESLIPNO == string.Empty ? "SINGLE" : IssueInstructionBookSC.CISSUESLIPNO);
        }

        /// <summary>
        /// Completion of the next-book lookup; on error the To book number is reset to 0.
        /// </summary>
        private void Master_GetNextBookNoDetailsCompleted(object sender, GetNextBookNoDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

                // For Momo and ClientInstruction windows, a failed lookup also disables
                // cd863e7e84d1e4b06f4162d1ad0eef49f.
                WindowType tag = this.CurrIssueInstructionType;
                if (tag == WindowType.Momo || tag == WindowType.ClientInstruction)
                {
                    cd863e7e84d1e4b06f4162d1ad0eef49f.IsEnabled = false;
                }
                IssueInstructionBookSC.NBOOKNUMBERTO = 0;
                return;
            }

            // A successful call re-enables that control before the result is examined.
            cd863e7e84d1e4b06f4162d1ad0eef49f.IsEnabled = true;
            var details = Decompressor.DeSerialize<IssueInstructionBookSC>(e.Result);
            // A null result means no book details came back; the flag is cleared and both controls
            // are revalidated, then the method returns without touching the record.
            if (details == null)
            {
                ce37c5470ebff16ee26512881d7e68105 = false;
                bool IsValid = this.c325fe240299cb3d5ceac1b329be1fa8d.DoValidate();
                this.cd863e7e84d1e4b06f4162d1ad0eef49f.DoValidate();
                return;
            }
            // UserState carries a bool from the caller: true fills both the From and To slip
            // ranges and copies NBOOKNUMBER into NBOOKNUMBERTO, and false fills only the To side.
            if ((bool)e.UserState)
            {
                IssueInstructionBookSC.NBOOKNUMBERTO = IssueInstructionBookSC.NBOOKNUMBER;
                IssueInstructionBookSC.NENDSLIPNUMBER = details.NENDSLIPNUMBER;
                IssueInstructionBookSC.NSTARTSLIPNUMBER = details.NSTARTSLIPNUMBER;
                cdf8efca6f3bc861fdf89b474a7faf001.SelectedIndexChanged -= cboLot_SelectedIndexChanged;
                // The total counts both ends of the range: start 101 and end 150 give (150 - 101)
                // + 1 = 50 slips.
                IssueInstructionBookSC.NTOTALSLIPS = Convert.ToInt32((details.NENDSLIPNUMBER - details.NSTARTSLIPNUMBER) + 1);
                cdf8efca6f3bc861fdf89b474a7faf001.SelectedIndexChanged += cboLot_SelectedIndexChanged;
                IssueInstructionBookSC.NSTARTSLIPNUMBERTO = details.NSTARTSLIPNUMBER;
                IssueInstructionBookSC.NENDSLIPNUMBERTO = details.NENDSLIPNUMBER;
                IssueInstructionBookSC.NTOTALSLIPSTO = (details.NENDSLIPNUMBER - details.NSTARTSLIPNUMBER) + 1;
                IssueInstructionBookSC.CSLIPNO = details.CSLIPNO;
            }
            else
            {
                // Only the To range, its total and CSLIPNO are updated; the From side keeps its
                // current values.
                IssueInstructionBookSC.NSTARTSLIPNUMBERTO = details.NSTARTSLIPNUMBER;
                IssueInstructionBookSC.NENDSLIPNUMBERTO = details.NENDSLIPNUMBER;
                IssueInstructionBookSC.NTOTALSLIPSTO = (details.NENDSLIPNUMBER - details.NSTARTSLIPNUMBER) + 1;
                IssueInstructionBookSC.CSLIPNO = details.CSLIPNO;
            }
        }

        /// <summary>
        /// On error the previous unused-slip list in cboUnusedSlips stays in place; on success it
        /// is replaced by the deserialized list of numbers.
        /// </summary>
        private void Master_GetUnusedSlipCompleted(object sender, GetUnusedSlipCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var dtlList = Decompressor.DeSerialize<List<long>>(e.Result);

            cboUnusedSlips.ItemsSource = dtlList;
        }


        /// <summary>
        /// Completion of the initial load, which returns one ListContainer holding several typed
        /// sources.
        /// </summary>
        private void mClient_GetClientSlipIssueDetailsCompleted(object sender, GetInstructionBookDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var sourceContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // GetSourceOfType with index 0 takes the first source of that type, but the e-pay
            // source and the book type source are read by position 2 and 7, so the container's
            // order must not change.
            var comboBoxData = sourceContainer.GetSourceOfType<ComboBoxSource>(0);

            this.c9057628ae091dc7c5d7534f95aafd294 = sourceContainer.ElementAt(2) as ComboBoxSource;
            this.UpdateEpaySource();


            var filltrInstList = sourceContainer.GetSourceOfType<List<IssueInstructionMstSC>>(0);

            var ilsList = sourceContainer.GetSourceOfType<List<IssueInstructionBookSC>>(0);

            if (CurrIssueInstructionType == WindowType.Instruction)
            {
                // For Instruction windows, the first instruction row's CBOID becomes the BOID on
                // sgnBranchToClient; an empty list leaves it unchanged.
                if (filltrInstList != null && filltrInstList.Count > 0)
                {
                    sgnBranchToClient.BOID = filltrInstList.Select(x => x.CBOID).FirstOrDefault();
                }
            }

            var UnBookedSlps = sourceContainer.GetSourceOfType<List<long>>(0);

            if (CurrIssueInstructionType == WindowType.ClientInstruction)
            {
                BranchToClient = sourceContainer.GetSourceOfType<List<ClientDetailsSC>>(0);
            }

            cboUnusedSlips.ItemsSource = UnBookedSlps;

            c68a1fb994ba13cc0e84c5903199a0a72.ItemsSource = comboBoxData;

            IssueInstructions = filltrInstList;
            this.cboBookType.ItemsSource = ((List<object>)sourceContainer)[7] as ComboBoxSource;
            // The form is cleared before SlipDetails and the record are reassigned, so the reset
            // does not wipe the newly loaded data.
            this.IssueInstructionBook_Clear(false);
            // A null or empty slip list gives an empty SlipDetails and a null record; otherwise
            // the first slip is displayed.
            if (ilsList != null)
            {
                if (ilsList.Count > 0)
                {
                    SlipDetails = ilsList;
                    DisplaySlipDetails(ilsList[0], false);
                }
                else
                {
                    SlipDetails = new List<IssueInstructionBookSC>();
                    IssueInstructionBookSC = null;
                }
            }
            else
            {
                SlipDetails = new List<IssueInstructionBookSC>();
                IssueInstructionBookSC = null;
            }

            this.AssignToControls();
            dgvSlipDetails.ShowLoadingPanel = false;
            // The pager and row-change handlers are attached only after the data and controls are
            // filled, so they do not run during this initial load.
            this.navigator.PagerIndexChanged += Navigator_PageIndexChanged;
            dgvSlipDetails.CurrentItemChanged += grVw_SlipDetails_CurrentItemChanged;
            IsLoading = false;
        }

        /// <summary>
        /// Swaps itself for the SINGLE handler before doing anything else, so the next
        /// GetSearchIssueDetails completion goes to that handler even when this one returns early.
        /// </summary>
        private void Helpers_GetSearchIssueDetailsCompletedALL(object sender, GetSearchIssueDetailsCompletedEventArgs e)
        {
            this._HelperServiceClient.GetSearchIssueDetailsCompleted -= Helpers_GetSearchIssueDetailsCompletedALL;
            this._HelperServiceClient.GetSearchIssueDetailsCompleted += Helpers_GetSearchIssueDetailsCompletedSINGLE;
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            List<SearchIssueInstructionBookSC> searchResult = null;
            searchResult = Decompressor.DeSerialize<List<SearchIssueInstructionBookSC>>(e.Result);
            // A null or empty result shows an information message and leaves SearchResult as it
            // was.
            if (searchResult == null || !searchResult.HasRows())
            {
                ShowInformation("Issue / Instruction details for " + this.caption + " is " + " not available");
                return;
            }
            SearchResult = searchResult;
            ShowSearchResult();
        }
        #endregion
    }
}
