/*
 * Drives a screen that has two modes, chosen by whether the window type's text is "CAPAN", and
 * loads export detail rows from the file service into a grid. The constructor sets the visible
 * panels, grid columns, report type and, in "CAPAN" mode only, a printable company header. The
 * Refresh, Export and Clear buttons are wired through IntializeCRUD to three handlers. Refresh and
 * the non-"CAPAN" Export start async service calls whose completion handlers fill the grids and
 * clear the loading state. SetControlsEnabled switches between a selection state, where Refresh is
 * on, and a loaded state, where Export is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using BelmeRa.FileRef;

using BelmeRa.Model;
using AppControls;
using System.ServiceModel;
using BelmeRa.Model.Export;

namespace BelmeRa.File.Export
{
    public partial class ExportBDSAPANDetails : BaseControl, IBaseControl
    {
        #region Variables
        /// <summary>
        /// Service client made once in the constructor and reused for every async call; Dispose
        /// aborts it.
        /// </summary>
        private FileSrvClient _FileSrvClient;
        /// <summary>
        /// Report type code sent to the service: starts as "SG", the radio handler switches it
        /// between "SG" and "AG", and "CAPAN" mode sets "GL".
        /// </summary>
        private string mReportType;
        /// <summary>
        /// Report date kept as a "dd-MM-yyyy" string; it starts as today and changes only when the
        /// ledger date passes validation.
        /// </summary>
        private string mReportDate;
        private CompanySC objCompany;
        /// <summary>
        /// Header text for the grid view; it stays null outside "CAPAN" mode, and the load handler
        /// uses that null to skip the header.
        /// </summary>
        private System.Text.StringBuilder strcompanyaddress;
        private string mPrefix;
        private BelmeRa.Model.WindowType CurrWindowType;
        #endregion
        #region Constructor
        /// <summary>
        /// Both branches set mTempBSDASC and swap the same eleven grid columns, but with opposite
        /// visibility, so a column change must be made in both lists.
        /// </summary>
        public ExportBDSAPANDetails(BelmeRa.Model.WindowType vCurrWindowType)
        {
            this.mReportType = "SG";
            var d1 = System.DateTime.Now;
            mReportDate = d1.ToString("dd-MM-yyyy");
            mPrefix = String.Empty;
            InitializeComponent();
            this.CurrWindowType = vCurrWindowType;
            _FileSrvClient = ServiceFactory.GetFileSrvClient();

            if (CurrWindowType.ToString() != "CAPAN")
            {

                // Setting mTempBSDASC replaces the DataContext, so bindings read this new
                // firm-only object.
                mTempBSDASC = new TempBSDASC { NFIRMNUMBER = Company.CurrentFirmNumber };
                lg_BSDASelction.Visibility = Visibility.Visible;
                lg_SAPANController.Visibility = Visibility.Collapsed;
                dt_LedgerDate.EditValue = mReportDate;
                rbdBSDA.IsChecked = true;
                SetControlsEnabled(true);


                // The record count starts at "0" until a load fills the grid.
                txt_RecordNumber.Text = "0";
                CreateComboDataSource();
                gc_SAPANDetails.Columns["SapanParticulars"].Visible = false;
                gc_SAPANDetails.Columns["RowHeading"].Visible = false;
                gc_SAPANDetails.Columns["cebnumber"].Visible = false;
                gc_SAPANDetails.Columns["bangalorecode"].Visible = false;
                gc_SAPANDetails.Columns["bangaloretitle"].Visible = false;
                gc_SAPANDetails.Columns["glamount"].Visible = false;
                gc_SAPANDetails.Columns["scrolldownrow"].Visible = false;
                gc_SAPANDetails.Columns["exportchildgrp"].Visible = true;
                gc_SAPANDetails.Columns["exportparentgrp"].Visible = true;
                gc_SAPANDetails.Columns["exportreference"].Visible = true;
                gc_SAPANDetails.Columns["bsdaaccount"].Visible = true;

                // Returning here keeps the "CAPAN" setup below from running; strcompanyaddress and
                // objCompany stay unset in this mode.
                return;

            }

            mTempBSDASC = new TempBSDASC { NFIRMNUMBER = Company.CurrentFirmNumber };
            strcompanyaddress = new System.Text.StringBuilder();
            // Single throws unless exactly one company has the current firm number, so this mode
            // needs that company in Data.Companies.
            objCompany = Data.Companies.Single(x => x.NFIRMNUMBER == mTempBSDASC.NFIRMNUMBER);
            mPrefix = "GL";
            lg_ExportDetails.Visibility = Visibility.Collapsed;


            // Replaces the object made just above, now with an entry date parsed back from
            // mReportDate; the earlier object served only the company lookup.
            mTempBSDASC = new TempBSDASC { NFIRMNUMBER = Company.CurrentFirmNumber, dentrydate = DateTime.ParseExact(mReportDate, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture) };
            lg_BSDASelction.Visibility = Visibility.Collapsed;
            lg_SAPANController.Visibility = Visibility.Visible;
            dt_LedgerDate.EditValue = DateTime.Now;
            dt_LedgerDate.Text = mReportDate;
            // Each Append returns the same builder, so address, space, date and nextspace all
            // point at strcompanyaddress; only the appended text matters.
            StringBuilder address = strcompanyaddress.Append(objCompany.CCOMPANYCITYSTATEPIN + System.Environment.NewLine);
            StringBuilder space = strcompanyaddress.Append(System.Environment.NewLine);
            StringBuilder date = strcompanyaddress.Append(string.Format("Date: {0}   Document ID: {1}{2}", mReportDate, objCompany.NDPID, System.Environment.NewLine));
            StringBuilder nextspace = strcompanyaddress.Append(string.Format("Include Accounts and Group Codes{0}", System.Environment.NewLine));
            strcompanyaddress.Append(string.Format("Account/Child Group Wise Starts From the Page {0}", System.Environment.NewLine));

            mReportType = "GL";

            gc_SAPANDetails.Columns["SapanParticulars"].Visible = true;
            gc_SAPANDetails.Columns["RowHeading"].Visible = true;
            gc_SAPANDetails.Columns["cebnumber"].Visible = true;
            gc_SAPANDetails.Columns["bangalorecode"].Visible = true;
            gc_SAPANDetails.Columns["bangaloretitle"].Visible = true;
            gc_SAPANDetails.Columns["glamount"].Visible = true;
            gc_SAPANDetails.Columns["scrolldownrow"].Visible = true;
            gc_SAPANDetails.Columns["exportchildgrp"].Visible = false;
            gc_SAPANDetails.Columns["exportparentgrp"].Visible = false;
            gc_SAPANDetails.Columns["exportreference"].Visible = false;
            gc_SAPANDetails.Columns["bsdaaccount"].Visible = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Stored in the control's DataContext rather than a field, so it is what the XAML bindings
        /// edit, and it reads as null if the DataContext is some other type.
        /// </summary>
        public TempBSDASC mTempBSDASC
        {
            get
            {
                return this.DataContext as TempBSDASC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Backed by the export grid's ItemsSource; the getter gives null unless that source is
        /// exactly a List&lt;TempBSCAPANDetailsSC&gt;.
        /// </summary>
        public List<TempBSCAPANDetailsSC> ExportDetails
        {
            get
            {
                return gc_ExportDetails.ItemsSource as List<TempBSCAPANDetailsSC>;
            }
            set
            {
                gc_ExportDetails.ItemsSource = value;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The completion handler is attached on each click and removes itself when it runs, so
        /// repeated refreshes don't stack handlers.
        /// </summary>
        bool btnRefresh_Clicked()
        {
            this.IsLoading = true;
            _FileSrvClient.GetExportBSDAPANDetailsCompleted += new EventHandler<GetExportBSDAPANDetailsCompletedEventArgs>(_FileSrvClient_GetExportBSDAPANDetailsCompleted);
            // When the report type is "GL" the account argument is the fixed code "SG"; otherwise
            // it is the account bound on mTempBSDASC. The date goes as the stored string, not as a
            // DateTime.
            _FileSrvClient.GetExportBSDAPANDetailsAsync(cmb_FirmList.SelectedFirmNumber, this.mReportType, this.mReportType == "GL" ? "SG" : mTempBSDASC.CBSDAACCOUNT, this.mReportDate, Company.Current.CFINANCIALYEAR, txt_RecordFrom.Text, null);
            return true;
        }
        bool btnExport_Clicked()
        {
            // Outside "CAPAN" mode the file is built by the service; in "CAPAN" mode the grid
            // already loaded by Refresh is written to Excel on the client.
            if (CurrWindowType.ToString() != "CAPAN")
            {
                this.IsLoading = true;
                _FileSrvClient.ExportBSDAListCompleted += new EventHandler<ExportBSDAListCompletedEventArgs>(_FileSrvClient_ExportBSDAListCompleted);
                _FileSrvClient.ExportBSDAListAsync(cmb_FirmList.SelectedFirmNumber, this.mReportType, mTempBSDASC.CBSDAACCOUNT, null);
            }

            else
            {
                // An empty grid is skipped, so Export does nothing until a refresh has shown rows.
                if (gc_SAPANDetails.VisibleRowCount > 0)
                    mtv_BSCSAPANDetails.ExportToExcel(true);
            }
            return true;
        }
        /// <summary>
        /// Restores the report type for the current mode, empties the grid, resets the count and
        /// returns to the selection state.
        /// </summary>
        bool btnClear_Clicked()
        {
            if (CurrWindowType.ToString() != "CAPAN")
                rbdBSDA.IsChecked = true;
            else
                this.mReportType = "GL";

            gc_SAPANDetails.ItemsSource = null;
            txt_RecordNumber.Text = "0";
            SetControlsEnabled(true);

            return true;
        }
        /// <summary>
        /// Passing true unlocks the firm and radio selectors, enables Refresh and disables Export;
        /// false does the reverse, so the selectors stay locked while data is shown.
        /// </summary>
        private void SetControlsEnabled(bool blnFlag)
        {
            cmb_FirmList.IsEnabled = blnFlag;
            rbdBSDA.IsEnabled = blnFlag;
            rbdBSDAPAN.IsEnabled = blnFlag;
            CRUD_SAPAN.SetEnable(ButtonType.Export, !blnFlag);
            CRUD_SAPAN.SetEnable(ButtonType.Refresh, blnFlag);
        }
        public void ActionAfterExportComplete()
        {
            this.IsLoading = false;
        }
        /// <summary>
        /// Clears loading and detaches itself first, so both the error path and the success path
        /// leave the client clean for the next refresh.
        /// </summary>
        void _FileSrvClient_GetExportBSDAPANDetailsCompleted(object sender, GetExportBSDAPANDetailsCompletedEventArgs e)
        {

            this.IsLoading = false;
            _FileSrvClient.GetExportBSDAPANDetailsCompleted -= _FileSrvClient_GetExportBSDAPANDetailsCompleted;
            if (e.Error != null)
            {
                ExceptionType? eType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // Item 0 of the deserialized container holds the rows for the main grid.
            ListContainer oListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            gc_SAPANDetails.ItemsSource = oListContainer.GetSourceOfType<List<TempBSDASC>>(0);
            txt_RecordNumber.Text = Convert.ToString((gc_SAPANDetails.ItemsSource as List<TempBSDASC>).Count());
            // Only "CAPAN" mode builds strcompanyaddress, so only that mode sets the report
            // header.
            if (strcompanyaddress != null)
                mtv_BSCSAPANDetails.CustomReportHeader = strcompanyaddress.ToString();
            gc_SAPANDetails.RefreshData();



            // Moves to the loaded state: Export becomes available and the selectors lock until
            // Clear.
            SetControlsEnabled(false);
        }
        /// <summary>
        /// On error, loading is cleared here. On success it is not; ActionAfterExportComplete goes
        /// to AppHelpers.DownloadFile as the action that does it.
        /// </summary>
        void _FileSrvClient_ExportBSDAListCompleted(object sender, ExportBSDAListCompletedEventArgs e)
        {

            _FileSrvClient.ExportBSDAListCompleted -= _FileSrvClient_ExportBSDAListCompleted;
            if (e.Error != null)
            {
                this.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer oListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Item 1 of the container is a string passed to the download helper; item 0 holds
                // the detail rows.
                AppHelpers.DownloadFile(oListContainer.GetSourceOfType<string>(1), null, new Action(this.ActionAfterExportComplete), true);
                gc_SAPANDetails.ItemsSource = null;
                List<TempBSCAPANDetailsSC> Dt = oListContainer.GetSourceOfType<List<TempBSCAPANDetailsSC>>(0);
                // The export details grid changes only when rows came back, so an empty result
                // leaves earlier details showing.
                if (Dt != null && Dt.Count != 0)
                {
                    this.ExportDetails = oListContainer.GetSourceOfType<List<TempBSCAPANDetailsSC>>(0);
                }

            }
        }
        #endregion

        /// <summary>
        /// Reads rbdBSDA instead of the radio that raised the event, so the type is "SG" when
        /// rbdBSDA is checked and "AG" otherwise.
        /// </summary>
        private void rbdBSDAPAN_Checked(object sender, RoutedEventArgs e)
        {
            if (rbdBSDA.IsChecked == true)
            {
                this.mReportType = "SG";
            }
            else
                this.mReportType = "AG";
        }

        /// <summary>
        /// Rejects dates outside the current company's start and end dates. Only an accepted date
        /// updates mReportDate, so a rejected or null value keeps the last good date for the next
        /// refresh.
        /// </summary>
        private void DtLedgerDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                // e.Value is cast straight to DateTime, so the editor must supply a DateTime.
                DateTime myDt = (DateTime)e.Value;
                if (myDt.Date < Company.Current.DSTARTDATE || myDt.Date > Company.Current.DENDDATE)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Date Should Be In Between Company Current Date";
                    return;
                }
                this.mReportDate = ((DateTime)e.Value).ToString("dd-MM-yyyy");
            }
        }
        #region IBaseControl Members

        public AppControls.MyBackStage GetBackStageControl()
        {

            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// The title text depends on the same "CAPAN" test that picks the constructor branch.
        /// </summary>
        public string GetTitle()
        {

            if (CurrWindowType.ToString() != "CAPAN")
            {
                return "Bank Statement of Deposit Accounts";
            }
            else

                return "Groupdetalsandledgers";

        }
       

        public Operations GetCRUDControl()
        {
            return CRUD_SAPAN;
        }

        /// <summary>
        /// Links the shared CRUD toolbar buttons to this screen's handlers; the toolbar calls these
        /// delegates, so they must be set before the buttons are used.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD_SAPAN.RefreshFunc = this.btnRefresh_Clicked;
            CRUD_SAPAN.ExportFunc = this.btnExport_Clicked;
            CRUD_SAPAN.ClearFunc = this.btnClear_Clicked;
        }

        /// <summary>
        /// The firm combo gets focus only when it is enabled and Company.IsMultiDP is true; in
        /// every other case rbdBSDA does.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return cmb_FirmList.IsEnabled == true ? (Company.IsMultiDP == true ? (System.Windows.Controls.Control)cmb_FirmList : rbdBSDA) : rbdBSDA;
            }
        }

        /// <summary>
        /// Aborts any pending service call and drops control and company references; the screen
        /// should not be used after this.
        /// </summary>
        public void Dispose()
        {
            if (_FileSrvClient != null)
            {
                _FileSrvClient.Abort();
            }

            cmb_FirmList = null;
            rbdBSDA = null;
            rbdBSDAPAN = null;
            mPrefix = null;
            objCompany = null;
            CRUD_SAPAN = null;
        }
        #endregion
        #region Controls Event Methods

        /// <summary>
        /// Fills the action list with three entries, "N", "Y" and "ALL", whose value and display
        /// text match.
        /// </summary>
        private void CreateComboDataSource()
        {
            cmb_ActionList.ItemsSource = new ComboBoxSource
            {
                  new ComboBoxData { CValueMember = "N", DisplayMember = "N" },
                  new ComboBoxData { CValueMember = "Y", DisplayMember = "Y" },
                  new ComboBoxData { CValueMember = "ALL", DisplayMember = "ALL" }
            };
        }
        #endregion
    }
}
