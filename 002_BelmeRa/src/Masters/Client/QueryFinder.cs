/*
 * Screen for finding clients: the user picks one of a fixed list of query criteria, a firm and a
 * date range, asks the masters service for matching clients, and sees them in a grid. The CRUD
 * toolbar drives the screen once IntializeCRUD has wired its refresh, clear and Excel actions to
 * ValidateControl, RefreshData and BtnExportExcel. ValidateControl checks the dates and starts an
 * asynchronous GetQueryFinderDataAsync call. The reply arrives in
 * vMastersSrvClient_GetQueryFinderDataCompleted, which fills the grid and moves the toolbar from
 * View to Add and BackStage. All criteria live in one QueryFinderSC object held as the
 * DataContext, so the bound editors, the import code and the request all share it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using Microsoft.Win32;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Finds clients matching a selected query criterion
    /// </summary>
	
	public partial class QueryFinder : BaseControl, IBaseControl
    {
		#region Service Clients
        //Service Client for Masters
        MastersRef.MastersSrvClient vMastersSrvClient;
        #endregion

        /// <summary>
        /// Set true on construction and by RefreshData, and set false as soon as ValidateControl
        /// starts a query.
        /// </summary>
        private bool IsStartPageIntialize;
        
		#region Initialization

        public QueryFinder()
        {
            InitializeComponent();
            InitializeCombo();
            // The completion handler subscribed on the next line stays attached for the control's
            // lifetime. Dispose aborts this client and detaches the handler.
            vMastersSrvClient = ServiceFactory.GetMastersSrvClient();
            vMastersSrvClient.GetQueryFinderDataCompleted += new EventHandler<MastersRef.GetQueryFinderDataCompletedEventArgs>(vMastersSrvClient_GetQueryFinderDataCompleted);
            // The default ICOPTION is DPCODEOFGROUP, the first entry added by InitializeCombo.
            // CALLEDFROMBRANCH is true only when IsBranchLogin is exactly "Y". Assigning this
            // property replaces the DataContext.
            mQueryFinderDetailSC = new QueryFinderSC { ICOPTION = Constants.DPCODEOFGROUP, CALLEDFROMBRANCH = User.Current.IsBranchLogin == "Y" };
            crudOperations.SetEnable(ButtonType.View, true);
            crudOperations.SetEnable(ButtonType.BackStage, false);
            crudOperations.SetEnable(ButtonType.Add, false);

            // These three columns start hidden. They are shown again by the criterion combo
            // handler, or by the completion handler for the two portfolio criteria.
            grdCustomFileName.Columns[Constants.FIRMNUMBERINDEX].Visible = false;
            grdCustomFileName.Columns[Constants.STRDPNAMEINDEX].Visible = false;
            grdCustomFileName.Columns[Constants.CLIENTINDEX].Visible = false;
            IsStartPageIntialize = true;
        }

        /// <summary>
        /// Reads the DataContext through an "as" cast. If anything else ever becomes the
        /// DataContext, the getter returns null, and every member that dereferences it (validation,
        /// export, import, completion) expects a QueryFinderSC here.
        /// </summary>
        public QueryFinderSC mQueryFinderDetailSC
        {
            get
            {
                return this.DataContext as QueryFinderSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

		#endregion

        #region Methods

		/// <summary>
        ///  dp validation event
        /// </summary>
        void DPValueValidate(ValidationEventArgs e)
        {
            // Called by both date editors. A non-null value re-enables View, which lets the user
            // run another query after a successful result disabled it. A null value leaves the
            // toolbar unchanged.
            if (e.Value != null)
            {
                crudOperations.SetEnable(ButtonType.View, true);
            }
        }


        void InitializeCombo()
        {
            // Entry order matters: RefreshData selects index 0, which is the DPCODEOFGROUP entry
            // and matches the constructor's default option.
            ComboBoxSource loFilterCat = new ComboBoxSource();
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrASDClient,
                CValueMember = Constants.DPCODEOFGROUP
            });

            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrBO,
                CValueMember = Constants.NEWACCOUNTOPENEDFROM
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrBirthDayofContactPerson,
                CValueMember = Constants.FIRSTCONTACTBIRTHDATE
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrClientDOB,
                CValueMember = Constants.CLIENTBIRTHDATE
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrClientWithNoOperation,
                CValueMember = Constants.CLIENTNOOPERATIONLASTXDAYS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrGroupPerformace,
                CValueMember = Constants.GROUPPERFORMANCELAST3DAYS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrIncreastDepositService,
                CValueMember = Constants.INCREASEDDEPOSITSERVICE
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrInvestmentFor,
                CValueMember = Constants.INVESTMENTFOR
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrInLastXDays,
                CValueMember = Constants.CLIENTINADDRESSUPDATEFORXDAYS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrInLastXDaysMobileNo,
                CValueMember = Constants.CLIENTINMOBILENOUPDATEFORXDAYS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrInLastXDaysNIDBirthCertificate,
                CValueMember = Constants.CLIENTINNIDGIVENINLASTxDAYS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrInLastXDaysPhoneNo,
                CValueMember = Constants.CLIENTINPHONENOUPDATEFORXDAYS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrInvestmentFrequently,
                CValueMember = Constants.INVESTMENTFREQUENTLY
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrLoss,
                CValueMember = Constants.LOSS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrNonTaxable,
                CValueMember = Constants.NONTAXABLE
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrNoOfDays,
                CValueMember = Constants.NEWACCOUNTALLOCATIONLASTXDAYS
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrPortfolioService,
                CValueMember = Constants.PORTFOLIOSERVICE
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrQuit,
                CValueMember = Constants.QUIT
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrSignatureChangeDate,
                CValueMember = Constants.SIGNATUREUPDATE
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrTaxable,
                CValueMember = Constants.TAXABLE
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrEqualToZero,
                CValueMember = Constants.TOTALPORTFOLIOVALUEISZERO
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrNotEqualToZero,
                CValueMember = Constants.TOTALPORTFOLIOVALUEISNOTZERO
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrOtherThanEquity,
                CValueMember = Constants.PORTFOLIOHIGHESTOTHERTHANEQUITYHOLDER
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrHighestEquityHolder,
                CValueMember = Constants.PORTFOLIOHIGHESTEQUITYHOLDER
            });
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrClones,
                CValueMember = Constants.CLONE
            });
            // This entry's value is MOBILENOOFYOURCHOICE. Selecting it is what reveals btnImport
            // and lblFileName in cboFilterCat_EditValueChanged.
            loFilterCat.Add(new ComboBoxData
            {
                DisplayMember = FensalioStringResources.StrImportFromCSV,
                CValueMember = Constants.MOBILENOOFYOURCHOICE
            });
            cboFilterCat.ItemsSource = loFilterCat;
            // The import button and file label stay hidden until the import criterion is chosen.
            btnImport.Visibility = System.Windows.Visibility.Collapsed;
            lblFileName.Visibility = System.Windows.Visibility.Collapsed;
        }
        private void DisableUnnecessaryCtrl(bool psFlag)
        {
            // Enables or disables, through MyControlManager, the controls registered under
            // ACCOUNTCATEGORY. The completion handler disables them after a result arrives;
            // RefreshData enables them again.
            MyControlManager.IsEnabled(this, Constants.ACCOUNTCATEGORY, psFlag);
        }
        //validation
        private bool ValidateControl()
        {
            // IsLoading is raised before the date check. On failure it is lowered here; on success
            // it stays raised until the completion handler clears it.
            IsLoading = true;
            IsStartPageIntialize = false;
            // A negative Compare means the to-date is earlier than the from-date. Equal dates
            // pass. For example, from 10 March to 9 March shows StrDateCheck and sends no request.
            if (DateTime.Compare(mQueryFinderDetailSC.ICTODATE, mQueryFinderDetailSC.ICFROMDATE) < 0)
            {
                ShowInformation(FensalioStringResources.StrDateCheck);
                IsLoading = false;
                return false;
            }
            // The call is asynchronous, so this returns true before any data exists. The grid and
            // toolbar change only in vMastersSrvClient_GetQueryFinderDataCompleted.
            vMastersSrvClient.GetQueryFinderDataAsync(mQueryFinderDetailSC);
            return true;
        }

        #endregion

		#region Implementation of abstract methods

		//Clear all controls of the form on refresh
		private bool RefreshData()
		{
            // Puts the screen back to its start state: current firm, first criterion, the
            // company's start and end dates, an empty grid, extra info unchecked, and only View
            // enabled.
            IsStartPageIntialize = true;
            DisableUnnecessaryCtrl(true);
            cboCompany.EditValue = Company.CurrentFirmNumber;
            cboFilterCat.SelectedIndex = 0;
            dtefromdate.EditValue = Company.Current.DSTARTDATE;
            dtetodate.EditValue = Company.Current.DENDDATE;
            grdCustomFileName.ItemsSource = null;
            chkExtraInfo.IsChecked = false;
            crudOperations.SetEnable(ButtonType.View, true);
            crudOperations.SetEnable(ButtonType.BackStage, false);
            crudOperations.SetEnable(ButtonType.Add, false);
			return true;
		}

		//Exports the grid to excel
        private bool BtnExportExcel()
        {
            StringBuilder lsExportExcelText = new StringBuilder();
            // Both Append calls return the same builder, so both variables refer to
            // lsExportExcelText. The header is the DP line followed by the date range. The lookup
            // expects NFIRMNUMBER to match an entry in Data.Companies so that NDPID can be read.
            StringBuilder lsNDPIDWithFullName = lsExportExcelText.Append(string.Format(FensalioStringResources.StrDPInfo, Data.Companies.Where(lnfirmnumber => lnfirmnumber.NFIRMNUMBER == mQueryFinderDetailSC.NFIRMNUMBER).FirstOrDefault().NDPID, Environment.NewLine));
            StringBuilder lsDateFromTo = lsExportExcelText.Append(string.Format(FensalioStringResources.StrDateFromTo, mQueryFinderDetailSC.ICFROMDATE, mQueryFinderDetailSC.ICTODATE));

            // The header must be set before ExportToExcel so that the exported sheet includes it.
            CustomFileName.CustomReportHeader = lsExportExcelText.ToString();
            CustomFileName.ExportToExcel(true);

            return true;
        }

		#endregion

		#region Events
        
		//when view, is finished
        void vMastersSrvClient_GetQueryFinderDataCompleted(object sender, MastersRef.GetQueryFinderDataCompletedEventArgs e)
        {
            // Cleared first so the busy state ends whether the call succeeded or failed.
            IsLoading = false;
            // When e.Error is set, the error is shown and the grid is cleared. The buttons and
            // columns keep whatever state they had before the request.
            if (e.Error == null)
            {
                // The result is a compressed, serialized payload unpacked into a ListContainer.
                // Slot 0 holds the rows; a null slot means the query matched nothing.
                ListContainer loListContainer = BelmeRa.Decompressor.DeSerialize<ListContainer>(e.Result);
                if (loListContainer[0] == null)
                {
                    ShowInformation(FensalioStringResources.StrNoDataFound);
                    grdCustomFileName.ItemsSource = null;
                }
                else
                {
                    // Slot 0 is read as a list of QueryFinderSC rows and bound directly to the
                    // grid.
                    grdCustomFileName.ItemsSource = loListContainer.GetSourceOfType<List<QueryFinderSC>>(0);
                    // After a result, the criteria are locked and View is disabled. View comes
                    // back through date validation or RefreshData; Add and BackStage become
                    // available.
                    DisableUnnecessaryCtrl(false);
                    crudOperations.SetEnable(ButtonType.View, false);
                    crudOperations.SetEnable(ButtonType.BackStage, true);
                    crudOperations.SetEnable(ButtonType.Add, true);
                    // Only the two portfolio-holder options reveal the extra columns here. The
                    // import criterion already showed them when it was selected.
                    if (mQueryFinderDetailSC.ICOPTION == Constants.PORTFOLIOHIGHESTEQUITYHOLDER || mQueryFinderDetailSC.ICOPTION == Constants.PORTFOLIOHIGHESTOTHERTHANEQUITYHOLDER)
                    {
                        grdCustomFileName.Columns[Constants.FIRMNUMBERINDEX].Visible = true;
                        grdCustomFileName.Columns[Constants.STRDPNAMEINDEX].Visible = true;
                        grdCustomFileName.Columns[Constants.CLIENTINDEX].Visible = true;
                    }
                }
            }
            else
            {
                grdCustomFileName.ItemsSource = null;
                ShowInformation(e.Error.Message);
            }
        }

		#region DpValidation

		private void dtefromdate_Validate(object sender, ValidationEventArgs e)
		{
            DPValueValidate(e);
		}

        private void dtetodate_Validate(object sender, ValidationEventArgs e)
        {
            DPValueValidate(e);
        }

		#endregion DpValidation


        //combox selection changed
        private void cboFilterCat_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Every change first hides the three extra columns and the import controls, then
            // re-shows only what the new selection needs. Switching away from a criterion
            // therefore restores the default layout.
            grdCustomFileName.Columns[Constants.FIRMNUMBERINDEX].Visible = false;
            grdCustomFileName.Columns[Constants.STRDPNAMEINDEX].Visible = false;
            grdCustomFileName.Columns[Constants.CLIENTINDEX].Visible = false;
            btnImport.Visibility = System.Windows.Visibility.Collapsed;
            lblFileName.Visibility = System.Windows.Visibility.Collapsed;
            ComboBoxData ComboBox = cboFilterCat.SelectedItem as ComboBoxData;
            if (ComboBox != null)
            {
                if (ComboBox.CValueMember == Constants.PORTFOLIOHIGHESTEQUITYHOLDER || ComboBox.CValueMember == Constants.PORTFOLIOHIGHESTOTHERTHANEQUITYHOLDER || ComboBox.CValueMember == Constants.MOBILENOOFYOURCHOICE)
                {
                    grdCustomFileName.Columns[Constants.FIRMNUMBERINDEX].Visible = true;
                    grdCustomFileName.Columns[Constants.STRDPNAMEINDEX].Visible = true;
                    grdCustomFileName.Columns[Constants.CLIENTINDEX].Visible = true;
                }
                if (ComboBox.CValueMember == Constants.MOBILENOOFYOURCHOICE)
                {
                    // Choosing the import criterion discards any client codes imported earlier, so
                    // only a newly chosen file supplies them.
                    mQueryFinderDetailSC.UDSClients = string.Empty;
                    lblFileName.Visibility = System.Windows.Visibility.Visible;
                    btnImport.Visibility = System.Windows.Visibility.Visible;
                    lblFileName.Label = FensalioStringResources.StrNoFileSelected;
                }

            }

        }

		//import text file
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            // Allows a single file, filtered by StrExcelFileFilter.
            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.Multiselect = false;
            ofd1.Filter = FensalioStringResources.StrExcelFileFilter;
            // ShowDialog returns a nullable bool, read through .Value. If the dialog is cancelled,
            // IsImportedClient is cleared and UDSClients keeps its current value.
            if (ofd1.ShowDialog().Value)
            {
                ImportCustomClientUIDFile(ofd1);
            }
            else
            {
                mQueryFinderDetailSC.IsImportedClient = false;
            }
        }

        private void ImportCustomClientUIDFile(OpenFileDialog ofd)
        {
            IsLoading = true;
            // The label shows the StrNoFileSelected text followed by the chosen path.
            lblFileName.Label = FensalioStringResources.StrNoFileSelected + ofd.FileName;
            Stream myStream1 = ofd.OpenFile();
            
            // The whole file is read, and each line is treated as one client code.
            string[] lstrData = System.IO.File.ReadAllLines(ofd.FileName);

            if (lstrData != null)
            {
                if (lstrData != null && lstrData.Count() != 0)
                {
                    // At most 999 lines are accepted. A file of 1000 lines clears IsImportedClient
                    // and shows StrClientLimit, and UDSClients keeps its previous value.
                    if (lstrData.Count() > 999)
                    {
                        mQueryFinderDetailSC.IsImportedClient = false;
                        IsLoading = false;
                        ShowInformation(FensalioStringResources.StrClientLimit);
                        return;
                    }
                    // With one line, the trimmed code is formatted with StrClientString. With
                    // several lines, each trimmed line is formatted with StrClientStringTrim, and
                    // the pieces are joined with no separator.
                    mQueryFinderDetailSC.UDSClients = lstrData.Count() == 1 ? string.Format(FensalioStringResources.StrClientString, lstrData.ElementAt(0).Trim()) : string.Join(string.Empty, lstrData.Select(loClients => string.Format(FensalioStringResources.StrClientStringTrim, loClients.Trim())).ToArray());
                    if (lstrData.Count() > 1)
                    {
                        // Applies only to multi-line files: the final character of the joined
                        // string is dropped, and the rest is wrapped with StrcharE. For example,
                        // three lines give three formatted pieces, one string minus its last
                        // character, then the wrapped result.
                        string lsClientCode = mQueryFinderDetailSC.UDSClients.Substring(0, mQueryFinderDetailSC.UDSClients.Length - 1);
                        mQueryFinderDetailSC.UDSClients = string.Format(FensalioStringResources.StrcharE, lsClientCode);
                    }
                    mQueryFinderDetailSC.IsImportedClient = true;
                    IsLoading = false;
                }
                else
                {
                    // An empty file only clears the busy state. It shows no message and leaves
                    // UDSClients and IsImportedClient unchanged.
                    IsLoading = false;
                    return;
                }
            }
            else
            {
                mQueryFinderDetailSC.UDSClients = string.Empty;
                mQueryFinderDetailSC.IsImportedClient = false;
                IsLoading = false;
                ShowInformation(FensalioStringResources.StrInValidExcelFileFormat);
            }

        }

		//To initialize CRUD Based functions
		public void IntializeCRUD()
		{
			// The toolbar does nothing on this screen until this wiring runs. Refresh runs the
			// query, clear resets the form, and Excel exports the grid.
			crudOperations.RefreshFunc = ValidateControl;
            crudOperations.ClearFunc = RefreshData;
			crudOperations.ExcelFunc = BtnExportExcel;
		}
        #endregion

        #region IBaseControl Members
        /// <summary>
        /// To dispose loaded controls
        /// </summary>
        public void Dispose()
        {
            // Aborting the client and detaching its handler comes first, so a reply still in
            // flight does not reach controls that are nulled below. After Dispose the control
            // cannot be reused.
            if (vMastersSrvClient != null)
            {
                vMastersSrvClient.Abort();
                vMastersSrvClient.GetQueryFinderDataCompleted -= new EventHandler<MastersRef.GetQueryFinderDataCompletedEventArgs>(vMastersSrvClient_GetQueryFinderDataCompleted);
                vMastersSrvClient = null;
            }
            // Detaches the date and criterion handlers before the editors are released.
            this.dtefromdate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dtefromdate_Validate);
            this.dtetodate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dtetodate_Validate);
            this.cboFilterCat.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(cboFilterCat_EditValueChanged);
            this.layoutControl = null;
            cboCompany.ItemsSource = null;
            this.dtefromdate = null;
            this.dtetodate = null;
            cboFilterCat.ItemsSource = null;
            grdCustomFileName.ItemsSource = null;
            this.CustomFileName = null;
            this.crudOperations = null;
            this.cboCompany = null;
            this.cboFilterCat = null;
            this.chkExtraInfo = null;
            this.grdCustomFileName = null;
        }
        /// <summary>
        /// Returns the title of the control
        /// </summary>
        public string GetTitle()
        {
            // The title comes from the QUERYFINDER constant.
            return Constants.QUERYFINDER;
        }
        /// <summary>
        /// To get backstage
        /// </summary>
        /// <returns>returns back stage</returns>
        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }
        /// <summary>
        ///  Returns the CRUD control
        /// </summary>
        public Operations GetCRUDControl()
        {
            return crudOperations;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // When Company.IsMultiDP is true, focus starts on the firm selector; otherwise it
                // starts on the from-date editor.
                if (Company.IsMultiDP)
                    return cboCompany;
                else
                return dtefromdate;
            }
        }
        /// <summary>
        /// Returns the excel parameter
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
	}
}
