/*
 * Builds a debit or credit client ageing report in a grid. The constructor fills the option combo
 * with Debit and Credit and hooks the service's completion event. Each Loaded event then puts a
 * fresh parameter object into DataContext. Refresh locks the inputs, writes the report header and
 * starts an asynchronous service call. The completion handler either unpacks the rows into the
 * grid or, on error, unlocks the inputs. After a successful load the inputs stay disabled until
 * Clear re-enables them, and Dispose aborts the client and removes the handler.
 */
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.MISReports
{
    using Model.Reports;
    using Model.MISReports;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.Validation;
    using AppControls;

    /// <summary>
    /// Interaction logic for ClientAgeingDetailsReport.xaml
    /// </summary>
    public partial class ClientAgeingDetailsReport : BaseControl, IBaseControl
    {

        #region Class Variables Declaration 
       
        private CompanySC _CompanySC;
        /// <summary>
        /// The parameter object is held in DataContext so the XAML bindings can read and write it.
        /// The getter returns null until Loaded assigns one, or whenever DataContext holds another
        /// type.
        /// </summary>
        public BelmeRa.Model.MISReports.ClientAgeingDetailsReportParamSC mClientAgeingDetailsReportParamSC { get { return this.DataContext as Model.MISReports.ClientAgeingDetailsReportParamSC; } set { this.DataContext = value; } }

        public ObservableCollection<ClientAgeingDetailsReportSC> mObserCollDebitCredit
        {
            get
            {
                return tblGrCooms.ItemsSource as ObservableCollection<Model.MISReports.ClientAgeingDetailsReportSC>;
            }
            // The double-click tooltip is set only when there is at least one row. A null or empty
            // collection clears it.
            set
            {
                tblGrCooms.ItemsSource = value;

                if (value != null && value.Count > 0)
                    ToolTipService.SetToolTip(tblGrCooms, Resource.StaticMember_DoubleClickCellForDetail);
                else
                    ToolTipService.SetToolTip(tblGrCooms, string.Empty);
            }
        }



        /// <summary>
        /// Created once in the constructor and set to null by Dispose.
        /// </summary>
        MISReportRef.MISReportSrvClient vMISReportSrvClient;

        #endregion

        #region Constructor 
        public ClientAgeingDetailsReport()
        {
            InitializeComponent();
            vMISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Dispose removes this subscription with a new delegate to the same handler and
            // instance, which matches this one.
            vMISReportSrvClient.GetDataForDebitCreditAgingFOR3yearCompleted += new EventHandler<MISReportRef.GetDataForDebitCreditAgingFOR3yearCompletedEventArgs>(vMISReportSrvClient_GetDataForDebitCreditAgingFOR3yearCompleted);
            SetComboOption();
            // Loaded can fire more than once in WPF, and each time the parameters reset to the
            // current firm and the Debit option.
            this.Loaded += ClientAgeingDetailsReport_Loaded;
        }

        private void ClientAgeingDetailsReport_Loaded(object sender, RoutedEventArgs e)
        {
            mClientAgeingDetailsReportParamSC = new ClientAgeingDetailsReportParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DEBITCREDITOPTION = Resource.StaticMember_Debit
            };
        }

        #endregion

        #region Methods 

        private void SetComboOption()
        {
            ComboBoxSource OptionDataSource = new ComboBoxSource();

            OptionDataSource.Add(new ComboBoxData()
            {
                DisplayMember = Resource.StaticMember_Debit,
                CValueMember = Resource.StaticMember_Debit
            });

            OptionDataSource.Add(new ComboBoxData()
            {
                DisplayMember = Resource.StaticMember_Credit,
                CValueMember = Resource.StaticMember_Credit
            });
            cmbDRCR.ItemsSource = OptionDataSource;
            // Index 0 is Debit, matching the default DEBITCREDITOPTION set on Loaded.
            cmbDRCR.SelectedIndex = 0;
        }

        private void dteDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                // The value is read as a DateTime whether it arrives typed as nullable or plain.
                DateTime dtValue = (e.Value is Nullable<DateTime>) ? ((Nullable<DateTime>)e.Value).Value : (DateTime)e.Value;

                // Only the date part is compared, and both bounds are inclusive, so a date equal
                // to DENDDATE passes.
                if (dtValue.Date < Company.Current.DSTARTDATE || dtValue.Date > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format(Controls.EditFormMessages.DateRange, Company.Current.DSTARTDATE.ToString(Resource.StaticMember_DateFormat), Company.Current.DENDDATE.ToString(Resource.StaticMember_DateFormat));
                }
            }
        }

        void vMISReportSrvClient_GetDataForDebitCreditAgingFOR3yearCompleted(object sender, MISReportRef.GetDataForDebitCreditAgingFOR3yearCompletedEventArgs e)
        {
            this.IsLoading = false;

            // On failure the result is not read, and export, print and both inputs are unlocked so
            // the user can retry.
            if (e.Error != null)
            {
                ShowInformation(Controls.EditFormMessages.UnableToFecthData);
                bntOperations.SetEnable(ButtonType.Export, true);
                bntOperations.SetEnable(ButtonType.Print, true);
                cmbDRCR.IsEnabled = true;
                dteDate.IsEnabled = true;
                return;
            }
            // The result is a compressed, serialized ListContainer whose source at index 0 holds
            // the rows. Assigning through the property also updates the tooltip.
            ListContainer Instance = Decompressor.DeSerialize<ListContainer>(e.Result);
            mObserCollDebitCredit = Instance.GetSourceOfType<List<ClientAgeingDetailsReportSC>>(0).ToObservableCollection();
        }

        /// <summary>
        /// Requests the ageing data for the selected parameters.
        /// </summary>
        private bool ExecuteRefresh()
        {
            cmbDRCR.IsEnabled = false;
            dteDate.IsEnabled = false;

            StringBuilder sbHeader = new StringBuilder();
            // Single throws if no company, or more than one, has the selected firm number.
            _CompanySC = BelmeRa.Data.Companies.Single(y => y.NFIRMNUMBER == mClientAgeingDetailsReportParamSC.NFIRMNUMBER);
            mClientAgeingDetailsReportParamSC.SetCompany(_CompanySC);

            sbHeader.Append(_CompanySC.CCOMPANYCITYSTATEPIN + Environment.NewLine);
            sbHeader.Append(Environment.NewLine);
            // The header format receives the date, the debit or credit option, and a newline as
            // its third argument.
            sbHeader.Append(string.Format(Resource.StaticMember_ClientAgeingHeader, mClientAgeingDetailsReportParamSC.UPTODATE, mClientAgeingDetailsReportParamSC.DEBITCREDITOPTION, Environment.NewLine));

            MyTableViewLedgerGridControl.CustomReportHeader = sbHeader.ToString();
            this.IsLoading = true;
            // The call returns at once. The completion handler clears IsLoading and fills the
            // grid. The null argument is the user state.
            vMISReportSrvClient.GetDataForDebitCreditAgingFOR3yearAsync(this.mClientAgeingDetailsReportParamSC, null);

            return true;
        }

        private bool ExecuteClear()
        {
            // ItemsSource is set directly rather than through mObserCollDebitCredit, so the
            // tooltip setter does not run.
            tblGrCooms.ItemsSource = null;

            bntOperations.SetEnable(ButtonType.Export, true);
            cmbDRCR.IsEnabled = true;
            dteDate.IsEnabled = true;

            return true;
        }

        #endregion

        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Setting the field to null after aborting makes a second Dispose skip this block.
            if (vMISReportSrvClient != null)
            {
                vMISReportSrvClient.Abort();
                vMISReportSrvClient.GetDataForDebitCreditAgingFOR3yearCompleted -= new EventHandler<MISReportRef.GetDataForDebitCreditAgingFOR3yearCompletedEventArgs>(vMISReportSrvClient_GetDataForDebitCreditAgingFOR3yearCompleted);
                vMISReportSrvClient = null;
            }
            vMISReportSrvClient = null;
            tblGrCooms = null;
        }

        public string GetTitle()
        {
            // Besides returning the title, this sets it as the tab header.
            this.TabHeader = Resource.StaticMember_ClientAgeingDetailsReport;
            return Resource.StaticMember_ClientAgeingDetailsReport;
        }

        public Operations GetCRUDControl()
        {
            return bntOperations;
        }

        public void IntializeCRUD()
        {
            // Refresh and Clear in the shared operations control call back into these methods, so
            // this must run before those buttons do anything.
            this.bntOperations.RefreshFunc = new Func<bool>(ExecuteRefresh);
            this.bntOperations.ClearFunc = new Func<bool>(ExecuteClear);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // In multi-DP mode the depository control gets the default focus; otherwise the
                // date editor does.
                if (Company.IsMultiDP)
                    return dwcDepository;
                return dteDate;
            }
        }
        #endregion
    }
}
