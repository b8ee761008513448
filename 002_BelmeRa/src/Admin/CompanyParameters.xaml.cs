/*
 * Loads one firm's company parameters from the admin service into several parameter panels, lets
 * the user edit them through the CRUD control, and sends them back. The constructor hooks the
 * service completion handlers and starts the load. The load handler unpacks a ListContainer, sets
 * the DataContext and binds each panel's grids. Edit, Cancel, Validate and Save are reached only
 * through the delegates that IntializeCRUD installs on CRUD. Save turns grid rows into five text
 * payloads and either sends them straight away or, for four NDPID values, uploads them as files
 * and sends the generated file names once every upload has finished.
 */
#pragma warning disable CS1591

namespace BelmeRa.Admin
{
    using BelmeRa.AdminRef;
    using AppControls;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Data;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.Validation.Native;
    using System.ServiceModel;
    using DevExpress.Xpf.LayoutControl;
    using System.IO;
    using BelmeRa.Model.Admin;
    using BelmeRa.Model;

    public partial class CompanyParameters : BaseControl, IBaseControl
    {
        /// <summary>
        /// Parameter object from the last successful load; Edit and Cancel call BeginEdit and
        /// CancelEdit on it, and a successful save passes its Clone to Company.Parameters.
        /// </summary>
        private CompanyParametersSC _Model;
        /// <summary>
        /// Service proxy created once per control; both completion handlers are attached in the
        /// constructor and detached in Dispose.
        /// </summary>
        public AdminSrvClient _AdminSrvClient;
        /// <summary>
        /// Payloads built by GetUploadControlsItemSourceList in fixed order: CISA, CMID, settlement
        /// pocket, last settlement, MTF BOID.
        /// </summary>
        private List<string> _AList;
        /// <summary>
        /// One generated upload file name per payload, at the same index as its entry in _AList,
        /// rebuilt on every save attempt.
        /// </summary>
        private List<string> _NewGuidNames;
        /// <summary>
        /// DataContext taken at Save time; the file-upload path sends it later from
        /// SaveMultipleFiles, so it must stay set until the upload completes.
        /// </summary>
        private CompanyParametersSC _TempCompanyParam;
        private int _ColCount;
        private bool _UploadToServer;
        private int isreturn;

        /// <summary>
        /// The completion handlers are attached before PoCompanyParameters starts the asynchronous
        /// load, so its result is always handled here.
        /// </summary>
        public CompanyParameters()
        {
            InitializeComponent();

            _AdminSrvClient = ServiceFactory.GetAdminSrvClient();
            _AdminSrvClient.GetCompanyParametersCompleted += new EventHandler<GetCompanyParametersCompletedEventArgs>(Admin_GetCompanyParametersCompleted);
            _AdminSrvClient.SetComparametersCompleted += new EventHandler<SetComparametersCompletedEventArgs>(Admin_SetComparametersCompleted);
            PoCompanyParameters(); //calling

            // Panels start disabled and are enabled only by Edit; the sub-panels get back
            // references to this control for their own use.
            this.ToggleControls(false);
            parameterII.CurrParent = this;
            parameterII.BaseControl = this;
            parameterIII.BaseGrid = this;
            parameterIV.BaseGrid = this;
        }

        /// <summary>
        /// Passes the same flag to MyControlManager.IsEnabled for each of the six panels, including
        /// parameterV, which Opacity does not touch.
        /// </summary>
        private void ToggleControls(bool isEnabled)
        {
            MyControlManager.IsEnabled(this.parameterI, "Enabled", isEnabled);
            MyControlManager.IsEnabled(this.parameterII, "Enabled", isEnabled);
            MyControlManager.IsEnabled(this.parameterIII, "Enabled", isEnabled);
            MyControlManager.IsEnabled(this.parameterIV, "Enabled", isEnabled);
            MyControlManager.IsEnabled(this.FIUAlertsPara5, "Enabled", isEnabled);
            MyControlManager.IsEnabled(this.parameterV, "Enabled", isEnabled);
        }

        /// <summary>
        /// Returning true means only that the request or upload has started; the server's answer
        /// arrives in Admin_SetComparametersCompleted, which clears IsLoading.
        /// </summary>
        private bool Save()
        {
            IsLoading = true;
            _TempCompanyParam = this.DataContext as CompanyParametersSC;

            #region Month Exlude

            // Joins the MonID of every month whose status is true with Delimiter.RecordSeparator;
            // checking months 3 and 7 gives "3", separator, "7", and an empty string if none is
            // checked.
            List<MonthSC> monthList = (List<MonthSC>)parameterIII.dgvMonthList.ItemsSource;

            _TempCompanyParam.CExcludeAmcMonth = string.Join(Delimiter.RecordSeparator,
                monthList.Where(s => s.status == true).Select(s => s.MonID));

            #endregion

            // Payloads and file names are built before the charge checks below, so a refused save
            // still rebuilds them.
            _AList = GetUploadControlsItemSourceList();
            _ColCount = _AList.Count;
            _TempCompanyParam.NFirmNumber = Company.Current.NFIRMNUMBER;

            // A checked delivery-charge flag with an empty amount refuses the save; this branch
            // also assigns Edit to CRUD.EditFunc again before returning.
            if (parameterI.cbIsBillCharged.IsChecked.GetValueOrDefault())
            {
                if (parameterI.DelvCharges.Text == "")
                {
                    ShowInformation("You have checked delivery charges field. Please enter delivery charges amount.");
                    SetFocus(parameterI.DelvCharges);
                    CRUD.EditFunc = new Func<bool>(Edit);
                    IsLoading = false;
                    return false;
                }
            }
            // Same rule for the Bank ISA charge flag, but EditFunc is left as it is.
            if (parameterI.cbBankISACharg.IsChecked.GetValueOrDefault())
            {
                if (parameterI.BankISACharges.Text == "")
                {
                    ShowInformation("Bank ISA Charges Flag is Checked. Please Enter add Bank ISA Charges.");
                    SetFocus(parameterI.BankISACharges);
                    IsLoading = false;
                    return false;
                }
            }

            isreturn = 1;
            // For these four NDPID values the five payloads go to _UploadControl under the names
            // in _NewGuidNames, and the save request is sent from
            // _UploadControl_TotalUploadCompleted. Indexes 0 to 4 rely on both lists always
            // holding five entries. For any other NDPID the payload strings are sent with the save
            // call at once.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                //*************** Start New Logic For Upload Multiple File
                _UploadToServer = false;
                _UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("MultiFileUpload.ashx");
                _UploadControl.Visibility = Visibility.Visible;
                _UploadControl.AddItem(_AList[0], _NewGuidNames[0]);
                _UploadControl.AddItem(_AList[1], _NewGuidNames[1]);
                _UploadControl.AddItem(_AList[2], _NewGuidNames[2]);
                _UploadControl.AddItem(_AList[3], _NewGuidNames[3]);
                _UploadControl.AddItem(_AList[4], _NewGuidNames[4], true);

                //*************** End New Logic For Upload Multiple File
            }
            else
            {
                // Set it so that Need not upload multiple files
                //*************** Start Old Logic for Single File Upload
                _AdminSrvClient.SetComparametersAsync(_TempCompanyParam, CRUD.GetCurrentFormState(), _AList);
                //*************** End Old Logic for Single File Upload
            }
            return true;
        }

        /// <summary>
        /// Enables the panels at full opacity and opens an edit on the model and on every editable
        /// grid view. Each pair of charge fields follows its checkbox. cbIsIVMSDLGrp is disabled
        /// here whatever its state after loading.
        /// </summary>
        private bool Edit()
        {
            ToggleControls(true);
            Opacity(1.0);

            _Model.BeginEdit();

            if (parameterI.cbIsBillCharged.IsChecked.GetValueOrDefault())
            {
                parameterI.DelvCharges.IsEnabled = true;
                parameterI.DelvChargesAmt.IsEnabled = true;
            }
            else
            {
                parameterI.DelvCharges.IsEnabled = false;
                parameterI.DelvChargesAmt.IsEnabled = false;
            }
            if (parameterI.cbBankISACharg.IsChecked.GetValueOrDefault())
            {
                parameterI.BankISACharges.IsEnabled = true;
                parameterI.BankISANetBal.IsEnabled = true;
            }
            else
            {
                parameterI.BankISACharges.IsEnabled = false;
                parameterI.BankISANetBal.IsEnabled = false;
            }


            parameterII.CenterClientCodeTableView.BeginEdit();
            parameterII.tvSetDefault.BeginEdit();
            parameterIII.dgvCisaView.BeginEdit();
            parameterIII.dgvExchCMIDListView.BeginEdit();
            parameterIII.dgvSettPocketView.BeginEdit();
            parameterIII.TestLastSettlementGrid.BeginEdit();
            parameterIV.tblViewMTFBOID.BeginEdit();
            parameterII.cbIsIVMSDLGrp.IsEnabled = false;
            // An empty CMID grid gets a blank row so that an entry can be typed straight away.
            if (parameterIII.dgvExchCMIDList.VisibleRowCount == 0)
            {
                parameterIII.dgvExchCMIDListView.AddNewEmptyRow();
            }

            return true;
        }

        /// <summary>
        /// Reverts the model and every grid view opened by Edit, disables the panels and dims them
        /// to 0.5, and unchecks the Calendar and CExclude boxes.
        /// </summary>
        private bool Cancel()
        {
            _Model.CancelEdit();

            parameterII.CenterClientCodeTableView.CancelEdit();
            parameterII.tvSetDefault.CancelEdit();
            parameterIII.dgvCisaView.CancelEdit();
            parameterIII.dgvExchCMIDListView.CancelEdit();
            parameterIII.dgvSettPocketView.CancelEdit();
            parameterIII.TestLastSettlementGrid.CancelEdit();
            parameterIV.tblViewMTFBOID.CancelEdit();

            ToggleControls(false);
            Opacity(0.5);

            this.parameterIII.Calendar.IsChecked = false;
            this.parameterIII.CExclude.IsChecked = false;

            return true;
        }

        /// <summary>
        /// Checks run in order and the first failure stops the rest: the control itself, then the
        /// settlement pocket, CISA and CMID grids, then the MTF grid under the MSDL rules below.
        /// </summary>
        private bool Validate()
        {
            if (!this.IsValid())
            {
                return false;
            }
            if (!parameterIII.dgvSettPocketView.IsValid(this))
            {
                return false;
            }
            if (!parameterIII.dgvCisaView.IsValid(this))
            {
                return false;
            }
            if (!parameterIII.dgvExchCMIDListView.IsValid(this))
            {
                return false;
            }

            // The MTF grid is checked only when cbIsMSDLHold is checked. If cbIsIVMSDLGrp is
            // checked as well, the save is refused. If it is unchecked, a message is shown but
            // validation continues.
            if (this.parameterII.cbIsMSDLHold.IsChecked == true)
            {
                if (this.parameterII.cbIsIVMSDLGrp.IsChecked == true)
                {
                    MyMessageBox _msg = MyMessageHelper.ShowError("You have checked MSDL in Hold Operation and Intra Vendor flag in DMAT Blockage. \nDo not use two options at the same time.");
                    return false;
                }
                else
                {
                    // A null IsChecked skips this message, but the MTF grid is still validated.
                    if (this.parameterII.cbIsIVMSDLGrp.IsChecked == false)
                    {
                        MyMessageHelper.ShowError("You have checked MSDL in Hold Operation flag. \nIt would be applicable for Settlement and Intra Depository Transfers.");
                    }

                    if (!this.parameterIV.tblViewMTFBOID.IsValid(this))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        void Log(string action, string remark, string currentFormState)
        {
            string logdata = action + "," + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + "," +
                    Convert.ToDateTime(System.DateTime.Now.ToString()).ToString("HH:mm:ss") + "," + currentFormState;

            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory +
                        @"Log" + remark + Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyyMMdd") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(logdata);
                sw.Close();
            }
        }

        /// <summary>
        /// Only parameterI, parameterII and FIUAlertsPara5 are dimmed; the other panels keep their
        /// opacity.
        /// </summary>
        void Opacity(double parameter)
        {
            parameterI.SetOpacity(parameter);
            parameterII.SetOpacity(parameter);
            FIUAlertsPara5.SetOpacity(parameter);
        }

        /// <summary>
        /// Sends the uploaded file names instead of the payload text, together with the
        /// _TempCompanyParam kept by Save.
        /// </summary>
        private void SaveMultipleFiles()
        {
            _AdminSrvClient.SetComparametersAsync(_TempCompanyParam, CRUD.GetCurrentFormState(), _NewGuidNames);
            _UploadControl.Visibility = Visibility.Collapsed;
        }

        private Nullable<int> ReturnMonthID(Nullable<int> exludemonth)
        {
            if (exludemonth == 0)
                return 0;
            else if (exludemonth == null)
                return null;
            string value = Convert.ToString(exludemonth).Substring(0, 2);
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// IsLoading stays true until Admin_GetCompanyParametersCompleted runs, on success or on
        /// error.
        /// </summary>
        void PoCompanyParameters()
        {
            IsLoading = true;

            _AdminSrvClient.GetCompanyParametersAsync(Company.Current.NFIRMNUMBER);
        }

        /// <summary>
        /// Always returns five strings in the order CISA, CMID, settlement pocket, last settlement,
        /// MTF BOID, and adds one file name per entry to _NewGuidNames. A grid whose ItemsSource is
        /// not an ObservableCollection of the expected type gives an empty string. Four grids write
        /// one line per entry of their view's GetRowStates dictionary, with the row state as the
        /// last field. Last settlement writes every row and has no state field.
        /// </summary>
        List<string> GetUploadControlsItemSourceList()
        {
            ObservableCollection<cisaSC> cisaSC = this.parameterIII.dgvCisa.ItemsSource as ObservableCollection<cisaSC>;
            ObservableCollection<CmidSC> cmidSC = this.parameterIII.dgvExchCMIDList.ItemsSource as ObservableCollection<CmidSC>;
            ObservableCollection<SettPocketSC> settPocketSC = this.parameterIII.dgvSettPocket.ItemsSource as ObservableCollection<SettPocketSC>;
            ObservableCollection<LastSettlementSC> lastSettlementSC = this.parameterII.dgvlstSett.ItemsSource as ObservableCollection<LastSettlementSC>;
            ObservableCollection<MTFBoidSC> mtfboidSC = this.parameterIV.dgvMTFBOID.ItemsSource as ObservableCollection<MTFBoidSC>;

            Dictionary<CmidSC, RowState> cmidRowState = null;
            Dictionary<cisaSC, RowState> cisaRowState = null;
            Dictionary<SettPocketSC, RowState> settPocketRowState = null;
            Dictionary<MTFBoidSC, RowState> mtfBoidSC = null;

            cmidRowState = this.parameterIII.dgvExchCMIDListView.GetRowStates<CmidSC>();
            cisaRowState = this.parameterIII.dgvCisaView.GetRowStates<cisaSC>();
            settPocketRowState = this.parameterIII.dgvSettPocketView.GetRowStates<SettPocketSC>();
            mtfBoidSC = this.parameterIV.tblViewMTFBOID.GetRowStates<MTFBoidSC>();

            List<ExchSC> settPocketExchLst = this.parameterIII.SettPocketExchange.ItemsSource as List<ExchSC>;
            List<ExchSC> lastSettlementExch = this.parameterII.cbxExch.ItemsSource as List<ExchSC>;

            //***** Read Grid Data Row By Row and Generate a CSV and will store the data in Corresponding List<String> in part of each Table Object
            List<string> list = new List<string>();
            //*************** Start New Logic For File Upload
            _NewGuidNames = new List<string>();
            //*************** End New Logic For File Upload

            // for cisa
            if (cisaSC != null)
            {
                // Each CISA line is the firm number, the CISA account code and the row state,
                // joined by MyMethods.GetCSV, with lines separated by Environment.NewLine.
                list.Add(string.Join(Environment.NewLine, cisaRowState.Select(s => MyMethods.GetCSV(new object[] { Company.Current.NFIRMNUMBER,
                                s.Key.ccisaaccountcode, s.Value.ToString() })).ToArray<string>()));
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            else
            {
                list.Add(string.Empty);
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            // for cmid
            if (cmidSC != null)
            {
                // Each CMID line holds the exchange code, CMID, early pay-in BOID and row state.
                list.Add(string.Join(Environment.NewLine, cmidRowState.Select(s => MyMethods.GetCSV(new object[] { s.Key.cexchangecode,
                                s.Key.ccmid, s.Key.cearlypayinboid, s.Value.ToString() })).ToArray<string>()));

                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            else
            {
                list.Add(string.Empty);
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            // for settpocket
            if (settPocketSC != null)
            {
                var settPocket = new ObservableCollection<SettPocketSC>(settPocketSC.Where(s => s.ccmboid != null).ToList());

                list.Add(string.Join(Environment.NewLine, settPocketRowState.Select(s =>
                {
                    // The exchange name is the trimmed Exch of the first SettPocketExchange item
                    // with the same exchange code; with no match it is null, and string.Format
                    // writes an empty field.
                    var getExch = settPocketExchLst.Where(r => r.cexchangecode == s.Key.cexchangecode).Select(o => o.Exch.Trim()).FirstOrDefault();
                    return string.Format(BelmeRa.Model.BLL.Admin.CompanyParameters.SettPocketTemplate, getExch,
                                                        s.Key.ccmboid, s.Key.coptforsettlementpocket, s.Key.cexchangecode, s.Value.ToString());
                })));
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());

            }
            else
            {
                list.Add(string.Empty);
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            // for lastsettlement
            if (lastSettlementSC != null)
            {
                list.Add(string.Join(Environment.NewLine, lastSettlementSC.Select(s =>
                {
                    // This lookup returns the row's own exchange code when cbxExch lists it and
                    // null otherwise, so an unlisted exchange gives an empty first field next to
                    // the last settlement and the financial year.
                    var getExch = lastSettlementExch.Where(r => r.cexchangecode == s.cexchangecode).Select(o => o.cexchangecode).FirstOrDefault();

                    return string.Format(BelmeRa.Model.BLL.Admin.CompanyParameters.LastSettTemplate,
                        getExch,
                        s.clastsettlement, Company.Current.CFINANCIALYEAR);
                })));
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            else
            {
                list.Add(string.Empty);
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            // for MTFBoid
            if (mtfboidSC != null)
            {
                // MTF lines are the client code plus "A" when cactive is true and "I" when it is
                // false or null.
                list.Add(string.Join(Environment.NewLine, mtfBoidSC.Select(s =>
                    MyMethods.GetCSV(new object[] { s.Key.cmtfclientcode,
                    (s.Key.cactive == true ? "A" : "I") })).ToArray<string>()));

                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }
            else
            {
                list.Add(string.Empty);
                _NewGuidNames.Add(Extensions.GenerateUploadFileName());
            }

            return list;
        }

        /// <summary>
        /// Raised when the whole upload batch is done; only then is the save request sent with the
        /// file names.
        /// </summary>
        private void _UploadControl_TotalUploadCompleted(object sender, EventArgs e)
        {
            _UploadControl.Visibility = Visibility.Collapsed;
            SaveMultipleFiles();
        }

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return this.backstage;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts the proxy before detaching the handlers, so a pending load or save completes
        /// without being handled. Removing with a new delegate works because delegates compare by
        /// target and method. Each panel's cleanup runs before its reference is cleared.
        /// </summary>
        public void Dispose()
        {
            if (_AdminSrvClient != null)
            {
                _AdminSrvClient.Abort();
                _AdminSrvClient.SetComparametersCompleted -= new EventHandler<SetComparametersCompletedEventArgs>(Admin_SetComparametersCompleted);
                _AdminSrvClient.GetCompanyParametersCompleted -= new EventHandler<GetCompanyParametersCompletedEventArgs>(Admin_GetCompanyParametersCompleted);
                _AdminSrvClient = null;
            }
            parameterI.ReleaseControls();
            parameterII.ClearReferences();
            parameterIII.CleanUp();
            parameterIV.ClearProperties();

            parameterI = null;
            parameterII = null;
            parameterIII = null;
            parameterIV = null;
            FIUAlertsPara5 = null;
            _Model = null;
            this.backstage = null;
            this.layoutParameters = null;
        }

        #endregion

        #region IBaseControl Members


        public string GetTitle()
        {
            return "Company Parameters";
        }

        #endregion

        #region IBaseControl Members


        public Operations GetCRUDControl()
        {
            return this.CRUD;
        }

        #endregion

        #region IBaseControl Members


        /// <summary>
        /// Save, Edit, Cancel and Validate reach the CRUD control only through these delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.SaveFunc = new Func<bool>(Save);
            CRUD.EditFunc = new Func<bool>(Edit);
            CRUD.CancelFunc = new Func<bool>(Cancel);
            CRUD.ValidateFunc = new Func<bool>(Validate);
        }

        #endregion
        #region IBaseControl Members

        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
        }

        #endregion

        #region For Server Messages
        /// <summary>
        /// Each GetSourceOfType call takes the first source of its type from the container, and the
        /// same ExchSC list goes to parameterIII and parameterII. cbIsIVMSDLGrp is enabled only
        /// when cbIsMSDLHold reads exactly true after the DataContext is set. On error nothing is
        /// bound and the service error is shown.
        /// </summary>
        private void Admin_GetCompanyParametersCompleted(object sender, GetCompanyParametersCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                _Model = listContainer.GetSourceOfType<CompanyParametersSC>(0);
                this.DataContext = _Model;

                this.parameterIII.BindGrids(listContainer.GetSourceOfType<List<cisaSC>>(0),
                                 listContainer.GetSourceOfType<List<SettPocketSC>>(0),
                                 listContainer.GetSourceOfType<List<CmidSC>>(0),
                                 listContainer.GetSourceOfType<List<ExchSC>>(0));
                //used for monthly Exlusions & Maintained Month
                if (this.DataContext != null)
                {
                    parameterIII.BindMonthGrid((this.DataContext as CompanyParametersSC).CExcludeAmcMonth);

                }

                if (this.parameterII.cbIsMSDLHold.IsChecked == false)
                {
                    this.parameterII.cbIsIVMSDLGrp.IsEnabled = false;
                }
                else
                {
                    this.parameterII.cbIsIVMSDLGrp.IsEnabled = true;
                }

                this.parameterII.BindGrid(listContainer.GetSourceOfType<List<LastSettlementSC>>(0),
                                 listContainer.GetSourceOfType<List<FirmSC>>(0));

                this.parameterII.BindCombo(listContainer.GetSourceOfType<ComboBoxSource>(0),
                                 listContainer.GetSourceOfType<List<ExchSC>>(0));

                this.parameterII.BindSetDefaultGrid();

                this.parameterIV.BindIVGrids(listContainer.GetSourceOfType<List<MTFBoidSC>>(0));
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

            IsLoading = false;
        }

        /// <summary>
        /// On success the panels are disabled and dimmed to 0.8, not the 0.5 Cancel uses, and
        /// Company.Parameters receives _Model.Clone(). On error the panels stay enabled, so the
        /// user can correct the input and save again.
        /// </summary>
        private void Admin_SetComparametersCompleted(object sender, SetComparametersCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                ToggleControls(false);
                Opacity(0.8);
                parameterIII.Calendar.IsChecked = false;
                parameterIII.CExclude.IsChecked = false;

                Company.Parameters = _Model.Clone() as CompanyParametersSC;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
        }
        #endregion
    }
}
#pragma warning restore CS1591
