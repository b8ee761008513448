/*
 * Collects interest-calculation parameters in an IntrestParamSC held as the control's DataContext
 * and sends them to the add-on utility service, which returns a message and result rows for the
 * grid. The constructor fills Data from the current company and journal series tag, wires the
 * async completion handlers and requests the JV series and account lookup lists. Picking a series
 * copies its code and last number into Data and asks for the lists again. Save locks every input
 * and sends Data for details, and Clear unlocks them. IntializeCRUD must run before the CRUD
 * control can reach Save and Clear.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Printing;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Model.Masters;
using AppControls;
using BelmeRa.DataControls;

namespace BelmeRa.AddOnUtility
{
    public partial class IntrestCalculationJournalEntries : BaseControl, IBaseControl
    {
        private AddOnUtilitySrvClient _AddOnUtilitySrvClient;
        /// <summary>
        /// Both lists are filled only by the GetIntrestCalculation completion handler; until it
        /// arrives AccountSer is null and the account search does nothing.
        /// </summary>
        private List<SeriesSC> seriesList;
        private List<AccountSC> AccountSer;
        public IntrestParamSC Data
        {
            get { return this.DataContext as IntrestParamSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// mSeriesSC and mAccountSC read and write the same DataContext as Data, so setting either
        /// replaces Data, and each getter returns null while the DataContext is an IntrestParamSC.
        /// </summary>
        public SeriesSC mSeriesSC
        {
            get { return this.DataContext as SeriesSC; }
            set { this.DataContext = value; }
        }
        public AccountSC mAccountSC
        {
            get { return this.DataContext as AccountSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// The details handler assigns a List&lt;IntrestParamSC&gt; to the grid, so once results
        /// arrive this getter returns null because the as-cast to ObservableCollection fails.
        /// </summary>
        public ObservableCollection<IntrestParamSC> DgvInterestCalculationList
        {
            get { return dgvInterestCalculationList.ItemsSource as ObservableCollection<IntrestParamSC>; }
            set { dgvInterestCalculationList.ItemsSource = value; }
        }
        public IntrestCalculationJournalEntries()
        {
            this.InitializeComponent();

            // Data must exist before GetIntrestCalculation below, because that request sends Data
            // as its argument; IsIgnorGst starts as true.
            this.Data = new IntrestParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                CDSTARTDATE = Company.Current.DSTARTDATE,
                CDENDDATE = Company.Current.DENDDATE,
                CSERIESTAG = Parameters.JournalDocumentSeriesTag,
                IsIgnorGst = true,
            };
            this._AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            this._AddOnUtilitySrvClient.GetIntrestCalculationCompleted += new EventHandler<GetIntrestCalculationCompletedEventArgs>(_AddOnUtilitySrvClient_GetIntrestCalculationCompleted);
            this._AddOnUtilitySrvClient.GetIntrestCalculationDetailsCompleted += new EventHandler<GetIntrestCalculationDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetIntrestCalculationDetailsCompleted);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            DgvInterestCalculationList = new ObservableCollection<IntrestParamSC>();
            GetIntrestCalculation();
            // The grid stays disabled here and Save disables it again, so result rows are display
            // only.
            this.dgvInterestCalculationList.IsEnabled = false;
        }

        /// <summary>
        /// The service call is asynchronous, so true means the request was sent, not that it
        /// succeeded; results and messages arrive in the details completion handler. Inputs are
        /// locked so the parameters cannot be edited while the request is pending.
        /// </summary>
        private bool Save()
        {
            this.dgvInterestCalculationList.IsEnabled = false;
            this.IsLoading = true;
            this._AddOnUtilitySrvClient.GetIntrestCalculationDetailsAsync(Data);
            this.dtpFromdate.IsEnabled = false;
            this.dtpTodate.IsEnabled = false;
            this.cBranchFamily.IsEnabled = false;
            this.dtpVoucherDate.IsEnabled = false;
            this.cTxtACCode.IsEnabled = false;
            this.cboJVSeries.IsEnabled = false;
            this.txtVoucherNo.IsEnabled = false;
            this.nTxtAmountFrom.IsEnabled = false;
            this.nTxtAmountTo.IsEnabled = false;
            this.txtRate.IsEnabled = false;
            this.txtOutstandingFrom.IsEnabled = false;
            this.ntxtOutStandingTo.IsEnabled = false;
            this.txtCreditLimit.IsEnabled = false;

            return true;
        }

        /// <summary>
        /// Drops the grid rows and unlocks the inputs that Save locked; the values already in Data
        /// are kept.
        /// </summary>
        private bool Clear()
        {
            this.dgvInterestCalculationList.ItemsSource = null;
            this.dtpFromdate.IsEnabled = true;
            this.dtpTodate.IsEnabled = true;
            this.cBranchFamily.IsEnabled = true;
            this.dtpVoucherDate.IsEnabled = true;
            this.cTxtACCode.IsEnabled = true;
            this.cboJVSeries.IsEnabled = true;
            this.txtVoucherNo.IsEnabled = true;
            this.nTxtAmountFrom.IsEnabled = true;
            this.nTxtAmountTo.IsEnabled = true;
            this.txtRate.IsEnabled = true;
            this.txtOutstandingFrom.IsEnabled = true;
            this.ntxtOutStandingTo.IsEnabled = true;
            this.txtCreditLimit.IsEnabled = true;

            return true;
        }

        public void IntializeCRUD()
        {
            this.cRUDControl.SaveFunc = this.Save;
            this.cRUDControl.ClearFunc = this.Clear;
        }

        /// <summary>
        /// Checks the date only while the form is adding a new record and passes it in every other
        /// state. Dates are compared by date part against the company period, so any day after
        /// DENDDATE or before DSTARTDATE returns false, and either boundary day itself returns
        /// true.
        /// </summary>
        private bool IsDateValidate(DateTime duedate)
        {
            if (cRUDControl.CurrFormState == FormStates.AddingNew)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(duedate)))
                {
                    if (DateTime.Compare(duedate.Date, Company.Current.DENDDATE.Date) > 0 || DateTime.Compare(duedate.Date, Company.Current.DSTARTDATE.Date) < 0)
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return true;
            }
        }

        private void GetIntrestCalculation()
        {
            this._AddOnUtilitySrvClient.GetIntrestCalculationAsync(Data);
        }
        /// <summary>
        /// The search panel is shared, so Identity tells which lookup produced the row; the
        /// selected item is cast to the type that matches that identity.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem == null)
            {
                return;
            }
            if (e.Identity.ToString() == Parameters.ReflectionMember_BranchMasterSC)
            {
                BranchMasterSC objBranch = (BranchMasterSC)e.GridSelectedItem;
                Data.CBRANCHCODE = objBranch.CBRANCHCODE;
                Data.CBRANCHNAME = objBranch.CBRANCHNAME;
            }
            if (Convert.ToString(e.Identity) == Parameters.ReflectionMember_AccountSC)
            {
                if (e.GridSelectedItem != null)
                {
                    BelmeRa.Model.AddOnUtility.AccountSC objAccountSC = (BelmeRa.Model.AddOnUtility.AccountSC)e.GridSelectedItem;
                    this.Data.CACCOUNTCODE = objAccountSC.CACCOUNTCODE;
                    this.Data.CACCOUNTNAME = objAccountSC.CACCOUNTNAME;
                }
            }
        }

        /// <summary>
        /// A null value leaves the validation result as it is. Only the entered value is cut to its
        /// date part before it is compared with the company start and end dates.
        /// </summary>
        private void DtpVoucherDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (((DateTime)e.Value).Date < Company.Current.DSTARTDATE || ((DateTime)e.Value).Date > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Date is out of range";
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Opens only once the account list has arrived from the service.
        /// </summary>
        private void cTxtACCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (AccountSer != null)
            {
                SearchPanel.Initialize(AccountSer, Parameters.ReflectionMember_AccountSC);
                SearchPanel.ShowSearchPanel();
            }

        }

        private void chkCBIntrest_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// CSERIESCODE and NLASTSERIESNO copied here are what GenerateVoucherNo builds the document
        /// number from; the refetch that follows assigns a new list to this combo.
        /// </summary>
        private void CboJVSeries_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            SeriesSC objSelected = cboJVSeries.SelectedItem as SeriesSC;
            if (objSelected != null)
            {
                this.Data.CSERIESCODE = objSelected.CSERIESCODE;
                this.Data.NLASTSERIESNO = objSelected.NLASTSERIESNO;
                this.GetIntrestCalculation();
            }
        }

        /// <summary>
        /// Runs its check only when focus leaves the box with a non-blank value; the typed text
        /// itself is not used, it only triggers a preview built from the selected series.
        /// </summary>
        private void TxtVoucherNo_Validate(object sender, ValidationEventArgs e)
        {
            string strSeriesSelection = string.Empty;
            if (e.Value != null)
            {
                strSeriesSelection = Convert.ToString(e.Value);
            }
            if (!string.IsNullOrWhiteSpace(strSeriesSelection))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (string.IsNullOrWhiteSpace(this.Data.CSERIESCODE))
                    {
                        ShowInformation(MessageNames.SELECTSERIES, () => AppControls.BaseControl.SetFocus(this.cboJVSeries));
                        return;
                    }
                    GetDocNoPreview();
                }
            }
        }

        /// <summary>
        /// The part after the tag is always 12 characters. A code of up to 5 characters is padded
        /// to 5 and the number is zero-padded to 7, so code "JV" with number 42 gives tag + "JV   "
        /// + "0000042". A longer code is cut or padded to 8 and the number zero-padded to 4, so
        /// "JOURNAL1" with 42 gives tag + "JOURNAL1" + "0042". Number text longer than its width
        /// keeps only its leading characters.
        /// </summary>
        private void GenerateVoucherNo()
        {
            if (this.Data.CSERIESCODE != null)
            {
                if (this.Data.CSERIESCODE.Trim().Length <= 5)
                {
                    this.Data.CDOCNUMBER = this.Data.CSERIESTAG + this.Data.CSERIESCODE.Trim().PadRight(5, ' ').Substring(0, 5) + Convert.ToString(this.Data.NLASTSERIESNO).Trim().PadLeft(7, '0').Substring(0, 7);
                }
                else
                {
                    this.Data.CDOCNUMBER = this.Data.CSERIESTAG + this.Data.CSERIESCODE.Trim().PadRight(8, ' ').Substring(0, 8) + Convert.ToString(this.Data.NLASTSERIESNO).Trim().PadLeft(4, '0').Substring(0, 4);
                }
            }
        }

        private void GetDocNoPreview()
        {
            GenerateVoucherNo();
        }

        /// <summary>
        /// On a service error the message is shown and the combo and cached lists keep their
        /// previous values.
        /// </summary>
        private void _AddOnUtilitySrvClient_GetIntrestCalculationCompleted(object sender, GetIntrestCalculationCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer c = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The series and account lists are each taken as the first source of their type in the
            // deserialized container.
            seriesList = c.GetSourceOfType<List<SeriesSC>>(0);
            AccountSer = c.GetSourceOfType<List<AccountSC>>(0);

            this.cboJVSeries.ItemsSource = seriesList;

        }

        /// <summary>
        /// Clears the loading state set in Save; on error the grid keeps whatever it showed before.
        /// </summary>
        private void _AddOnUtilitySrvClient_GetIntrestCalculationDetailsCompleted(object sender, GetIntrestCalculationDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                var response = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<string> msg = new List<string>();
            ListContainer c = Decompressor.DeSerialize<ListContainer>(e.Result);
            msg = c.GetSourceOfType<List<string>>(0);
            // The first string of the returned message list is shown only when it is not empty;
            // the result rows are bound in either case.
            if (!string.IsNullOrEmpty(msg[0]))
            {
                ShowSavedSuccessfully(msg[0]);
            }
            dgvInterestCalculationList.ItemsSource = c.GetSourceOfType<List<IntrestParamSC>>(0);
        }

        /// <summary>
        /// Text the host shows as this control's title.
        /// </summary>
        public string GetTitle()
        {
            return "Intrest Calculation";
        }

        public Operations GetCRUDControl()
        {
            return cRUDControl;
        }

        /// <summary>
        /// Null here means the control has no backstage, no default focus control and no Excel
        /// parameters.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                return null;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client, releases the grid and CRUD control, detaches the service,
        /// search panel and combo handlers, and drops the cached series list.
        /// </summary>
        public void Dispose()
        {
            if (this._AddOnUtilitySrvClient != null)
            {
                this._AddOnUtilitySrvClient.Abort();
            }
            this.dgvInterestCalculationList.ItemsSource = null;
            this.dgvInterestCalculationList = null;
            this.cRUDControl = null;
            this._AddOnUtilitySrvClient.GetIntrestCalculationCompleted -= new EventHandler<GetIntrestCalculationCompletedEventArgs>(_AddOnUtilitySrvClient_GetIntrestCalculationCompleted);
            this._AddOnUtilitySrvClient.GetIntrestCalculationDetailsCompleted -= new EventHandler<GetIntrestCalculationDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_GetIntrestCalculationDetailsCompleted);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this.cboJVSeries.ItemsSource = null;
            this.cboJVSeries.SelectedIndexChanged -= CboJVSeries_SelectedIndexChanged;
            this.seriesList = null;
            this.DgvInterestCalculationList = null;
        }
    }
}
