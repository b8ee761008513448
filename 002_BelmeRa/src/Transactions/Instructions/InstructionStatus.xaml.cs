/*
 * Lets the user search instruction status records through an asynchronous transactions service,
 * lists the summary rows in one grid and loads detail rows for whichever summary row gets focus,
 * with an Excel export of the same search. The search criteria live in mInstructionStatusSC, which
 * is the control's DataContext; a successful search stores its rows in vInstructionStatusSC, and
 * the focused-row handler reads them to fill the reused iInstructionStatusDetailsSC for the detail
 * request. IntializeCRUD hands the search, clear and export methods to the cbOperations toolbar. A
 * search locks the filter editors until Clear runs or the service reports an error. Dispose aborts
 * the client, detaches the handlers and drops the references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using DevExpress.Xpf.Editors;
namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionStatus.xaml
    /// </summary>
    public partial class InstructionStatus : BaseControl,
        IBaseControl
    {
        #region Fields

        /// <summary>
        /// Created in each constructor, which also attaches the search and export completion
        /// handlers to it. Dispose aborts it and sets it back to null.
        /// </summary>
        private TransactionsSrvClient vTransactionsSrvClient = null;

        /// <summary>
        /// Summary rows from the last successful search. The focused-row handler looks values up
        /// here, and each successful search replaces the list.
        /// </summary>
        List<InstructionStatusSC> vInstructionStatusSC;
        List<InstructionStatusDetailsSC> vInstructionStatusDetailsSC;
        /// <summary>
        /// A single detail-criteria object that is overwritten field by field and sent again for
        /// every focused-row change.
        /// </summary>
        InstructionStatusDetailsSC iInstructionStatusDetailsSC;
        #endregion

        #region Constructor

        public InstructionStatus()
        {
            InitializeComponent();

            // Both combos are filled before the criteria are assigned, so their item lists already
            // exist when the DataContext is set.
            DefaultStatusPopula();
            Intialize_DporCombo();

            vTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();


            vTransactionsSrvClient.GetInstructionsStatusDetailsCompleted += new EventHandler<GetInstructionsStatusDetailsCompletedEventArgs>(vTransactionsSrvClient_GetInstructionsStatusDetailsCompleted);

            vTransactionsSrvClient.ExportToExcelForInstructionStatusCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(vTransactionsSrvClient_ExportToExcelForInstructionStatusCompleted);

            // Default criteria are type "Indv" and status "A". "A" is the value behind the "All"
            // entry that DefaultStatusPopula adds.
            mInstructionStatusSC = new InstructionStatusSC
            {
                ICOPTION= "Indv",
                ICINSTATUS="A"
            };
            iInstructionStatusDetailsSC = new InstructionStatusDetailsSC();
            vInstructionStatusSC = new List<InstructionStatusSC>();


            // Export is enabled and Search and Print are disabled. C_ClearFunc restores exactly
            // this toolbar state.
            cbOperations.SetEnable(ButtonType.EditExport, true);
            cbOperations.SetEnable(ButtonType.Search, false);
            cbOperations.SetEnable(ButtonType.Print, false);
        }
        /// <summary>
        /// Read-only variant for one instruction type: the status is fixed to "Failed" and both
        /// dates are DFROMDATE. It starts the search itself and hides the toolbar, so Clear and
        /// Export are not reachable.
        /// </summary>
        public InstructionStatus(DateTime DFROMDATE,string instructionType)
        {
            InitializeComponent();
            // The longer type list covers the extra types instructionType may carry.
            Intialize_DporCombo1();
            // Statuses are filled after the type list here, which is the reverse of the default
            // constructor's order. Neither list depends on the other.
            DefaultStatusPopula();

            vTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();


            vTransactionsSrvClient.GetInstructionsStatusDetailsCompleted += new EventHandler<GetInstructionsStatusDetailsCompletedEventArgs>(vTransactionsSrvClient_GetInstructionsStatusDetailsCompleted);

            vTransactionsSrvClient.ExportToExcelForInstructionStatusCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(vTransactionsSrvClient_ExportToExcelForInstructionStatusCompleted);

            // From and to dates are the same day, so the date check in GetInstructionStsatus
            // always passes for this variant.
            mInstructionStatusSC = new InstructionStatusSC
            {
                ICOPTION = instructionType,
                ICINSTATUS = "Failed",
                ICFROMDATE =DFROMDATE,
                ICTODATE = DFROMDATE
            };
            iInstructionStatusDetailsSC = new InstructionStatusDetailsSC();
            vInstructionStatusSC = new List<InstructionStatusSC>();
            // The filter editors are disabled before the search runs. The read-only labels shown
            // below display the fixed type and date in their place.
            cboInstructionType.IsEnabled = false;
            cboInstrStatus.IsEnabled = false;
            dteFromDate.IsEnabled = false;
            dteToDate.IsEnabled = false;
            lyInstructionStatus.Visibility = Visibility.Visible;
            txtInstructionTypeStr.Text = instructionType;
            lyInstrStatus.Visibility = Visibility.Visible;
            dteFromDateLabel.DateTime = mInstructionStatusSC.ICFROMDATE;
            txtInstructionTypeStr.IsEnabled = false;
            dteFromDateLabel.IsEnabled = false;
            // The search is issued while the toolbar and groups are still visible. The hiding that
            // follows does not cancel the request, and its result still fills the summary grid.
            GetInstructionStsatus();

            groupToday.Visibility = Visibility.Collapsed;
            groupYesterday.Visibility = Visibility.Collapsed;
            groupBack.Visibility = Visibility.Collapsed;

            cboInstructionType.Visibility = Visibility.Collapsed;
            cboInstrStatus.Visibility = Visibility.Collapsed;

            lyFirmNumber.Visibility = Visibility.Collapsed;
            lyTitle.Visibility = Visibility.Collapsed;

            cbOperations.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes the DataContext. Because the getter uses "as", it returns null when the
        /// DataContext holds any other type. Dispose sets it to null.
        /// </summary>
        public InstructionStatusSC mInstructionStatusSC
        {
            get { return DataContext as InstructionStatusSC; }
            set { DataContext = value; }
        }



        /// <summary>
        /// Resolves to "InstructionStatus.xls" through GetTitle. The export request and the later
        /// download use this same property, so both refer to one file name.
        /// </summary>
        string ExcelFileName
        {
            get
            {
                return string.Format("{0}.xls", GetTitle());
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Five instruction types for the default screen. Display text and value are identical, so
        /// the handlers' comparisons of cboInstructionType.Text with "Indv" match the selected
        /// value.
        /// </summary>
        private void Intialize_DporCombo()
        {
            var bankTypeSource = new ComboBoxSource();

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "Indv",
                CValueMember = "Indv"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "PLEDGE",
                CValueMember = "PLEDGE"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "UNPLEDGE",
                CValueMember = "UNPLEDGE"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "OFFMKT",
                CValueMember = "OFFMKT"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "NRI",
                CValueMember = "NRI"
            });
            cboInstructionType.ItemsSource = bankTypeSource;
        }
        /// <summary>
        /// Twelve instruction types. The first four and the last eight cover the extra types, and
        /// "NRI" from the short list is absent here.
        /// </summary>
        private void Intialize_DporCombo1()
        {
            var bankTypeSource = new ComboBoxSource();

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "Indv",
                CValueMember = "Indv"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "PLEDGE",
                CValueMember = "PLEDGE"
            });
            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "UNPLEDGE",
                CValueMember = "UNPLEDGE"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "OFFMKT",
                CValueMember = "OFFMKT"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "PLEDGE CLOSE REQUEST",
                CValueMember = "PLEDGE CLOSE REQUEST"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "TRANSPOSITION",
                CValueMember = "TRANSPOSITION"
            });
            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "BUY BACK",
                CValueMember = "BUY BACK"
            });
            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "CLOSE OUT",
                CValueMember = "CLOSE OUT"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "REJECTION",
                CValueMember = "REJECTION"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "TREX",
                CValueMember = "TREX"
            });

            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "REDEMPTION",
                CValueMember = "REDEMPTION"
            });
            bankTypeSource.Add(new ComboBoxData
            {
                DisplayMember = "Instruction Lapse",
                CValueMember = "Instruction Lapse"
            });
            cboInstructionType.ItemsSource = bankTypeSource;
        }
        /// <summary>
        /// The "All" entry carries the code "A". Every other entry uses its display text as its
        /// value, and that text is what goes into the criteria sent to the service.
        /// </summary>
        private void DefaultStatusPopula()
        {
            var stockStatusSource = new ComboBoxSource();

            stockStatusSource.Add(new ComboBoxData
            {
                DisplayMember = "All",
                CValueMember = "A"
            });

            stockStatusSource.Add(new ComboBoxData
            {
                DisplayMember = "Sucess",
                CValueMember = "Sucess"
            });

            stockStatusSource.Add(new ComboBoxData
            {
                DisplayMember = "Failed",
                CValueMember = "Failed"
            });

            stockStatusSource.Add(new ComboBoxData
            {
                DisplayMember = "Lapse",
                CValueMember = "Lapse"
            });
            stockStatusSource.Add(new ComboBoxData
            {
                DisplayMember = "Others",
                CValueMember = "Others"
            });
            cboInstrStatus.ItemsSource = stockStatusSource;

        }


        /// <summary>
        /// Returns false without calling the service when the to-date is before the from-date. For
        /// example, a from-date of the 10th and a to-date of the 9th make Compare negative. Equal
        /// dates pass. Otherwise it returns true at once, and the rows arrive later in
        /// GetInstructionsStatusDetailsCompleted.
        /// </summary>
        private bool GetInstructionStsatus()
        {
            IsLoading = true;
            if (DateTime.Compare(mInstructionStatusSC.ICTODATE, mInstructionStatusSC.ICFROMDATE) < 0)
            {
                ShowInformation("From Date should be less than or equal to To date");
                IsLoading = false;
                return false;
            }
            vTransactionsSrvClient.GetInstructionsStatusDetailsAsync(mInstructionStatusSC, DefaultValue.CurrentUser, Company.Current.CFINANCIALYEAR);
            // The editors stay locked until C_ClearFunc or the error branch of the completion
            // handler enables them again.
            cboDpId.IsEnabled = false;

            cbBoPayOrder.IsEnabled = false;
            cboInstructionType.IsEnabled = false;
            cboInstrStatus.IsEnabled = false;
            dteFromDate.IsEnabled = false;
            dteToDate.IsEnabled = false;

            // Export is disabled and Search is enabled while results are pending.
            cbOperations.SetEnable(ButtonType.EditExport, false);
            cbOperations.SetEnable(ButtonType.Search, true);

            return true;
        }

        /// <summary>
        /// The server builds the file. The completion handler then downloads it under the same
        /// ExcelFileName, and it also clears IsLoading.
        /// </summary>
        private bool InstructionExportToExeccel()
        {
            IsLoading = true;
            vTransactionsSrvClient.ExportToExcelForInstructionStatusAsync(mInstructionStatusSC, DefaultValue.CurrentUser, Company.Current.CFINANCIALYEAR, this.ExcelFileName);
            return true;
        }

        /// <summary>
        /// Returns the screen to its initial state: the same toolbar flags as the default
        /// constructor, unlocked editors and empty grids.
        /// </summary>
        private bool C_ClearFunc()
        {
            cbOperations.SetEnable(ButtonType.EditExport, true);
            cbOperations.SetEnable(ButtonType.Search, false);
            cbOperations.SetEnable(ButtonType.Print, false);

            cboDpId.IsEnabled = true;
            cbBoPayOrder.IsEnabled = true;
            cboInstructionType.IsEnabled = true;
            cboInstrStatus.IsEnabled = true;
            dteFromDate.IsEnabled = true;
            dteToDate.IsEnabled = true;

            dgcInstructionStatusGrid.ItemsSource = null;
            dgcInstructionStatusDetails.ItemsSource = null;

            // The firm combo is set from the criteria's own NFIRMNUMBER, so it shows the firm
            // already held in the criteria.
            cboDpId.EditValue = mInstructionStatusSC.NFIRMNUMBER;
            // Index 0 selects "Indv" in the type list and "All" in the status list, which matches
            // the default constructor's criteria.
            cboInstructionType.SelectedIndex = 0;
            cboInstrStatus.SelectedIndex = 0;
            cbBoPayOrder.IsChecked = false;
            mInstructionStatusSC.ICFROMDATE = DefaultValue.StartDate;
            mInstructionStatusSC.ICTODATE = DefaultValue.EndDate;
            // The BOID display goes back to the criteria's client BOID and replaces the last
            // focused row's BOID.
            boidSign1.BOID = mInstructionStatusSC.CCLIENTBOID;

            return true;
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// Builds the detail criteria from the newly focused summary row and requests its detail
        /// rows. The reply fills the second grid through GetInstructionStatusGridCompleted.
        /// </summary>
        private void DgcInstructionStatus_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                IsLoading = true;

                // The row is taken from the table view's focused row data for the dates, and from
                // the grid's CurrentItem for the lookup keys.
                var summaryItem = this.dgcInstructionStatusGridTV.FocusedRowData.Row as InstructionStatusSC;
                if (summaryItem != null)
                {
                    var summaryCurrentItem = (InstructionStatusSC)this.dgcInstructionStatusGrid.CurrentItem;
                    iInstructionStatusDetailsSC.NFIRMNUMBER = cboDpId.SelectedFirmNumber;

                    // In "Indv" mode each row carries its own type, which is translated into the
                    // codes that the type list uses. The translation uppercases the value first,
                    // so "DematPledge" becomes "DEMATPLEDGE" and then "PLEDGE". Values without a
                    // match are sent unchanged.
                    if (cboInstructionType.Text == "Indv")
                    {
                        // Each Where(...).ElementAt(0) lookup returns the first stored row whose
                        // field equals the current row's field, so the value copied is the one the
                        // current row already holds. ElementAt throws ArgumentOutOfRangeException
                        // when no stored row matches.
                        iInstructionStatusDetailsSC.ICHELPOPTION = vInstructionStatusSC.Where(i => i.cinsttype == summaryCurrentItem.cinsttype).ToList().ElementAt(0).cinsttype;
                        if (iInstructionStatusDetailsSC.ICHELPOPTION.ToUpper() == "DEMATPLEDGE")
                        {
                            iInstructionStatusDetailsSC.ICHELPOPTION = "PLEDGE";
                        }
                        else if (iInstructionStatusDetailsSC.ICHELPOPTION.ToUpper() == "UNPLEDGECLOSE")
                        {
                            iInstructionStatusDetailsSC.ICHELPOPTION = "UNPLEDGE";
                        }
                        else if (iInstructionStatusDetailsSC.ICHELPOPTION.ToUpper() == "MARKET OFF MARKET")
                        {
                            iInstructionStatusDetailsSC.ICHELPOPTION = "OFFMKT";
                        }
                        else if (iInstructionStatusDetailsSC.ICHELPOPTION.ToUpper() == "FREEZEUNFREEZE")
                        {
                            iInstructionStatusDetailsSC.ICHELPOPTION = "NRI";
                        }


                    }
                    else
                    {
                        // For every other type, the combo text is sent as the detail type.
                        iInstructionStatusDetailsSC.ICHELPOPTION = cboInstructionType.Text;
                    }
                    
                    // Both dates are the row's issue date as text in day/month/year order, for
                    // example the fifth of March becomes "05/03/" followed by the four-digit year.
                    // The "/" is replaced by the current culture's date separator.
                    iInstructionStatusDetailsSC.ICFROMDATE = summaryItem.ddateofissue.ToString("dd/MM/yyyy");
                    iInstructionStatusDetailsSC.ICTODATE = summaryItem.ddateofissue.ToString("dd/MM/yyyy");
                    iInstructionStatusDetailsSC.IRECOSTATUS = vInstructionStatusSC.Where(i => i.CREMARKS == summaryCurrentItem.CREMARKS).ToList().ElementAt(0).CREMARKS;
                    // The serial number is converted to a string for ISLIPNO, while ICSLIPNO is
                    // set further down from the row's CSLIPNO.
                    iInstructionStatusDetailsSC.ISLIPNO = System.Convert.ToString(vInstructionStatusSC.Where(i => i.NSERIALNO == summaryCurrentItem.NSERIALNO).ToList().ElementAt(0).NSERIALNO);
                    iInstructionStatusDetailsSC.ICCLIENTBOID = vInstructionStatusSC.Where(i => i.CCLIENTBOID == summaryCurrentItem.CCLIENTBOID).ToList().ElementAt(0).CCLIENTBOID;


                    // The BOID display follows the focused row's client.
                    boidSign1.BOID = iInstructionStatusDetailsSC.ICCLIENTBOID;


                    iInstructionStatusDetailsSC.ICSLIPNO = vInstructionStatusSC.Where(i => i.CSLIPNO == summaryCurrentItem.CSLIPNO).ToList().ElementAt(0).CSLIPNO;

                    vTransactionsSrvClient.GetInstructionStatusGridCompleted += new EventHandler<GetInstructionStatusGridCompletedEventArgs>(vTransactionsSrvClient_GetInstructionStatusGridCompleted);

                    // The request carries only the detail criteria, without the user or the
                    // financial year that the summary search sends.
                    vTransactionsSrvClient.GetInstructionStatusGridAsync(iInstructionStatusDetailsSC);
                }
            }
        }

        private void dteFromDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            DateCheck(e);
        }

        private void dteTodate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            DateCheck(e);
        }

        /// <summary>
        /// Lifted comparisons with a null DateTime? are false, so an empty or non-date value
        /// passes. A date outside the company's start-to-end range is marked invalid, and the
        /// message shows both limits as dd/MM/yyyy.
        /// </summary>
        private void DateCheck(DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            var vTradedate = e.Value as DateTime?;
            if (vTradedate < Company.Current.DSTARTDATE || vTradedate > Company.Current.DENDDATE)
            {
                e.IsValid = false;
                e.ErrorContent = string.Format("Date should be between {0} - {1} ", Company.Current.DSTARTDATE.ToString("dd/MM/yyyy"), Company.Current.DENDDATE.ToString("dd/MM/yyyy"));
            }
        }

        /// <summary>
        /// The first summary column is shown only for the "Indv" type.
        /// </summary>
        private void cboInstructionType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cboInstructionType.Text == "Indv")
            {
                dgcInstructionStatusGrid.Columns[0].Visible = true;
            }
            else
            {
                dgcInstructionStatusGrid.Columns[0].Visible = false;
            }
        }
        #endregion

        #region Services Handling

        /// <summary>
        /// Clears the loading flag before anything else. On an error it shows the error and leaves
        /// the details grid as it was. Otherwise the first list in the deserialised container
        /// becomes the detail rows.
        /// </summary>
        private void vTransactionsSrvClient_GetInstructionStatusGridCompleted(object sender, GetInstructionStatusGridCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            dgcInstructionStatusDetails.ItemsSource = vListContainer.GetSourceOfType<List<InstructionStatusDetailsSC>>(0);
        }

        /// <summary>
        /// The error branch enables the editors and all three toolbar buttons so that the search
        /// can be changed and retried. The success branch keeps the editors locked.
        /// </summary>
        private void vTransactionsSrvClient_GetInstructionsStatusDetailsCompleted(object sender, GetInstructionsStatusDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                cboDpId.IsEnabled = true;

                cbBoPayOrder.IsEnabled = true;
                cboInstructionType.IsEnabled = true;
                cboInstrStatus.IsEnabled = true;
                dteFromDate.IsEnabled = true;
                dteToDate.IsEnabled = true;

                cbOperations.SetEnable(ButtonType.EditExport, true);
                cbOperations.SetEnable(ButtonType.Search, true);
                cbOperations.SetEnable(ButtonType.Print, true);
            }
            else
            {
                ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The stored list feeds the lookups in the focused-row handler, and the grid is
                // bound from the same container entry.
                vInstructionStatusSC = vListContainer.GetSourceOfType<List<InstructionStatusSC>>(0);
                dgcInstructionStatusGrid.ItemsSource = vListContainer.GetSourceOfType<List<InstructionStatusSC>>(0);

                // After results arrive, Print is enabled and Export stays disabled until Clear.
                cbOperations.SetEnable(ButtonType.Print, true);
                cbOperations.SetEnable(ButtonType.EditExport, false);
                cbOperations.SetEnable(ButtonType.Search, true);
            }
        }

        /// <summary>
        /// IsLoading is cleared after either branch, so the loading flag ends once the service
        /// replies.
        /// </summary>
        private void vTransactionsSrvClient_ExportToExcelForInstructionStatusCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                AppHelpers.DownloadExcelFiles(ExcelFileName);
            }

            IsLoading = false;
        }
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// This screen supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No extra parameters are supplied for Excel.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the client and detaches its three completion handlers, then detaches the editor
        /// and grid handlers and nulls the fields. After this call, DefaultFocusableControl and the
        /// toolbar functions would hit null references, so the control cannot be reused.
        /// </summary>
        public void Dispose()
        {
            if (vTransactionsSrvClient != null)
            {
                vTransactionsSrvClient.Abort();
                vTransactionsSrvClient.GetInstructionStatusGridCompleted -= new EventHandler<GetInstructionStatusGridCompletedEventArgs>(this.vTransactionsSrvClient_GetInstructionStatusGridCompleted);
                vTransactionsSrvClient.GetInstructionsStatusDetailsCompleted -= new EventHandler<GetInstructionsStatusDetailsCompletedEventArgs>(this.vTransactionsSrvClient_GetInstructionsStatusDetailsCompleted);
                vTransactionsSrvClient.ExportToExcelForInstructionStatusCompleted -= new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(this.vTransactionsSrvClient_ExportToExcelForInstructionStatusCompleted);
                vTransactionsSrvClient = null;
            }
            dteFromDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.dteFromDate_Validate);
            dteToDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.dteTodate_Validate);
            cboInstructionType.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.cboInstructionType_EditValueChanged);
            dgcInstructionStatusGrid.CurrentItemChanged -= new CurrentItemChangedEventHandler(this.DgcInstructionStatus_CurrentItemChanged);
            mLayoutControl = null;
            cboDpId = null;
            cbBoPayOrder = null;
            dteFromDate = null;
            dteToDate = null;
            boidSign1 = null;
            cbOperations = null;
            cboInstrStatus.ItemsSource = null;
            cboInstructionType.ItemsSource = null;
            mInstructionStatusSC = null;
            cboInstrStatus = null;
            cboInstructionType = null;
            dgcInstructionStatusDetails = null;
            dgcInstructionStatusGrid = null;
            viewSubGrid = null;
            dgcInstructionStatusGridTV = null;
            groupToday = null;
            lyInstructionStatus = null;
            dteFromDateLabel = null;
            groupYesterday = null;
            lyInstrStatus = null;
            groupBack = null;
            lyFirmNumber = null;
            lyTitle = null;
            iInstructionStatusDetailsSC = null;
            vInstructionStatusSC = null;
            txtInstructionTypeStr = null;
        }

        /// <summary>
        /// Also supplies the base of ExcelFileName.
        /// </summary>
        public string GetTitle()
        {
            return "InstructionStatus";
        }

        public Operations GetCRUDControl()
        {
            return cbOperations;
        }

        /// <summary>
        /// The toolbar gets its search, clear and export functions only here, so it has none of
        /// them from this control until this method is called.
        /// </summary>
        public void IntializeCRUD()
        {
            cbOperations.RefreshFunc = GetInstructionStsatus;
            cbOperations.ClearFunc = C_ClearFunc;
            cbOperations.ExcelFunc = InstructionExportToExeccel;
        }

        /// <summary>
        /// Picks the firm combo only when it is enabled and the company uses several DPs. While a
        /// search has the firm combo locked, focus goes to the type combo.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (cboDpId.IsEnabled)
                {
                    if (Company.IsMultiDP)
                        return cboDpId;
                }
                return cboInstructionType;
            }
        }
        #endregion
    }
}
