/*
 * Backs a report screen for client pledge information: the report parameters live in the view's
 * DataContext, are validated, and are sent to the main report service asynchronously. The
 * completed handler deserializes the rows and routes them by output type: to a DOS file writer, to
 * an export folder, or into a report model that Preview shows as a new tab. A checkbox slider
 * switches between plain client criteria and a UDS client list, and asks for confirmation when the
 * switch would discard entered clients. The shared _Handler field holds the pending message-box
 * Closed callback, and each callback unsubscribes itself before acting. SetFirm runs before each
 * request because it fills _SelectedCompany, which ExportData later reads for the company contact
 * lines.
 */
#region Namespace Imports

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.XtraReports.Parameters;
using Microsoft.Win32;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.ClientWiseDetails;
using BelmeRa.Report.Type.DOSFile;

#endregion Namespace Imports

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for PledgeInformation.xaml
    /// </summary>
    public partial class PledgeInformation : IBaseControl
    {
        #region Fields

        /// <summary>
        /// Created in the constructor; its Completed event is the only way report rows reach this
        /// control. Dispose aborts it and sets it to null.
        /// </summary>
        private MainReportRef.MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Numbers preview tabs. It is pre-incremented, so the first preview tab is titled "Preview
        /// 1".
        /// </summary>
        private int _ReportIndex = 0;
        /// <summary>
        /// Taken from the sender once the checkbox loads. It stays null until then, which is why
        /// _UDSControlOn and the output-type handler check it before use.
        /// </summary>
        private CheckEdit _ChkNormalAdvancedSlider;
        private ReportParameters reportParameters;
        /// <summary>
        /// Set by SetFirm from the firm number in ReportData. ExportData reads its phone, fax,
        /// email, website, PAN and CIN fields.
        /// </summary>
        private CompanySC _SelectedCompany;
        /// <summary>
        /// Holds the lambda attached to MyMessageHelper.Closed so the lambda can detach itself.
        /// Each confirmation path overwrites it before showing its dialog.
        /// </summary>
        private EventHandler _Handler;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Subscribes to the service result, seeds the parameters with the current firm number, and
        /// wires the Preview, Print and Screen delegates before InitControls configures the client
        /// and UDS controls.
        /// </summary>
        public PledgeInformation()
        {
            InitializeComponent();

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed before any request is sent, so no completion can arrive without a
            // handler.
            _MainReportSrvClient.GetClientPledgeInformationDataCompleted += _MainReportSrvClient_GetClientPledgeInformationDataCompleted;

            // Assigning ReportData sets DataContext, which is what the bindings and every later
            // cast read.
            ReportData = new RptClientPledgeInformationParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
            };

            // Validates the UDS grid in UDS mode, or the whole control otherwise. In UDS mode at
            // least one listed client is also required. Returns false on any failure and true once
            // the service request has started.
            _MyImportControl.Preview = () =>
            {
                if ((ReportData as ReportBaseSC).UDS)
                {
                    if (!MyValidationHelper.IsValid(_UDSControl.dgvUDSSearchView))
                    {
                        ShowValidationError();
                        return false;
                    }
                }
                else
                {
                    if (!MyValidationHelper.IsValid(this))
                    {
                        ShowValidationError();
                        return false;
                    }
                }
                // CheckUDSCondition also writes the joined client ids into UDSOTHERS. Outside UDS
                // mode UDSOTHERS is blanked, so a list from an earlier UDS run is not sent with
                // plain criteria.
                if ((ReportData as ReportBaseSC).UDS)
                {
                    if (CheckUDSCondition() <= 0)
                    {
                        ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(127947));
                        return false;
                    }
                }
                else
                {
                    (ReportData as ReportBaseSC).UDSOTHERS = string.Empty;
                }

                // Loading is shown before SetFirm. SetFirm can throw if the firm lookup does not
                // find exactly one company.
                IsLoading = true;
                SetFirm();
                ReportViewer();
                return true;
            };
            // Same checks as Preview. IsLoading is not set here first, but ReportViewer sets it
            // before the request.
            _MyImportControl.Print = () =>
            {
                if ((ReportData as ReportBaseSC).UDS)
                {
                    if (!MyValidationHelper.IsValid(_UDSControl.dgvUDSSearchView))
                    {
                        ShowValidationError();
                        return false;
                    }
                }
                else
                {
                    if (!MyValidationHelper.IsValid(this))
                    {
                        ShowValidationError();
                        return false;
                    }
                }
                if ((ReportData as ReportBaseSC).UDS)
                {
                    if (CheckUDSCondition() <= 0)
                    {
                        ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(127990));
                        return false;
                    }
                }
                else
                {
                    (ReportData as ReportBaseSC).UDSOTHERS = string.Empty;
                }
                SetFirm();
                ReportViewer();
                return true;
            };
            _MyImportControl.Screen = () =>
            {
                // The Screen tab receives a clone of the parameters rather than the object bound
                // to this view.
                var ucPledgeInfoList = new ScreenClientPledgeInformation((ReportData as RptClientPledgeInformationParam).Clone() as RptClientPledgeInformationParam);
                AddTabItem(ucPledgeInfoList, "Client Pledge Information(Not Null)");
                return true;
            };
            InitControls();
        }

        #endregion Constructor

        #region Properties(Data)

        /// <summary>
        /// Only a cast of DataContext. It returns null after Dispose or if DataContext holds
        /// another type, and every "ReportData as" cast in this class depends on it.
        /// </summary>
        public RptClientPledgeInformationParam ReportData
        {
            get { return DataContext as RptClientPledgeInformationParam; }
            set { DataContext = value; }
        }

        #endregion Properties(Data)

        #region Methods(Private)

        /// <summary>
        /// Client pickers are limited to the BM and CM prefixes. The UDS grid shows client id, name
        /// and city. The first two headers come from resource lookups, while city uses its field
        /// name as the header.
        /// </summary>
        private void InitControls()
        {
            string[] RMSSubSystem = new string[] { ReportPrefix.BM, ReportPrefix.CM };
            _ClientCntrols.Initializing(RMSSubSystem);
            _ClientCntrols.GridColumnFieldNames = new string[] { nameof(BOMASTER.CCLIENTID), nameof(BOMASTER.CCLIENTNAME) };
            _UDSControl.SetFieldNames(new string[] { nameof(UDSSC.BOMASTER.CCLIENTID), nameof(UDSSC.BOMASTER.CCLIENTNAME), nameof(UDSSC.CITY) });
            _UDSControl.SetColumnHeaders(new string[] { A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128082), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128103), nameof(UDSSC.CITY) });
        }

        /// <summary>
        /// Clears the parameter object and drops the required flag from the from/to code boxes, so
        /// an emptied range does not fail validation.
        /// </summary>
        private void ResetControls()
        {
            if (ReportData != null) (ReportData as ReportBaseSC).Clear();
            MyControlManager.SetIsRequired(_ClientCntrols.TxtFromCODE, false);
            MyControlManager.SetIsRequired(_ClientCntrols.TxtToCODE, false);
        }

        /// <summary>
        /// isVisible drives editability of the DP picker, the client range and the controls looked
        /// up by name. The new-client controls are disabled whenever output is not Screen, whatever
        /// isVisible is.
        /// </summary>
        private void SetReportControlsVisibility(bool isVisible)
        {
            _DpTreeTextEditFromCodeAndName.IsEditable = isVisible;
            _ClientCntrols.EnableDisable(isVisible);
            _NewClientCntrols.DisableClients((ReportData as ReportBaseSC).REPORTOUTPUTTYPE != ReportOutputType.Screen);
            MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), isVisible);
        }

        /// <summary>
        /// Detaches itself at the end so this setup runs once per control. The slider starts
        /// disabled.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsEnabled = false;
            _ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Null edit values are ignored. If any from/to client id or name is filled, the user
        /// confirms first: yes switches mode, clears the parameters and locks the normal controls;
        /// no puts the slider back to unchecked. Otherwise, if the UDS list has entries, confirming
        /// clears them before switching, and declining re-checks the slider. With neither present,
        /// the mode switches at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;

            _ChkNormalAdvancedSlider = (CheckEdit)sender;

            if (!string.IsNullOrWhiteSpace((ReportData as ReportBaseSC).CFROMCLIENTID) ||
                !string.IsNullOrWhiteSpace((ReportData as ReportBaseSC).CFROMCLIENTNAME) ||
                !string.IsNullOrWhiteSpace((ReportData as ReportBaseSC).CTOCLIENTID) ||
                !string.IsNullOrWhiteSpace((ReportData as ReportBaseSC).CTOCLIENTNAME))
            {
                _Handler = (src, res) =>
                {
                    MyMessageHelper.Closed -= _Handler;
                    _Handler = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        _UDSControlOn();
                        (ReportData as ReportBaseSC).Clear();
                        SetReportControlsVisibility(false);
                    }
                    else
                    {
                        UDSSetForSingleCriteria();
                    }
                };
                MyMessageHelper.Closed += _Handler;
                AppControls.MyMessageBox Msg = MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128406));
            }
            else
            {
                if (_UDSControl.UDSClientCollection != null)
                {
                    if (_UDSControl.UDSClientCollection.Count > 0)
                    {
                        _Handler = (src, res) =>
                        {
                            MyMessageHelper.Closed -= _Handler;
                            _Handler = null;
                            if (MyMessageHelper.DialogResult == true)
                            {
                                (ReportData as ReportBaseSC).UDSOTHERS = string.Empty;
                                _UDSControl.UDSClientCollection.Clear();
                                _UDSControlOn();
                            }
                            else
                            {
                                // The handler is detached around the reset so setting IsChecked
                                // does not re-enter this method and prompt again.
                                _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                                _ChkNormalAdvancedSlider.IsChecked = true;
                                _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                            }
                        };
                        MyMessageHelper.Closed += _Handler;
                        AppControls.MyMessageBox Msg = MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128521));
                        // Returns so the mode change waits for the dialog answer instead of
                        // running now.
                        return;
                    }
                }
                _UDSControlOn();
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, so null and empty values both stop
        /// here. Choosing Screen output locks the criteria, turns off UDS and dual printing, clears
        /// every client input, unchecks the slider and returns early, so the DP/Dates reset below
        /// is skipped. Any other output re-enables the controls.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(e.NewValue))) return;

            if (e.Property == PropertyName.Output)
            {
                (ReportData as ReportBaseSC).REPORTOUTPUTTYPE = ((ReportOutputType)e.NewValue);
                if ((ReportData as ReportBaseSC).REPORTOUTPUTTYPE == ReportOutputType.Screen)
                {
                    SetReportControlsVisibility(false);
                    (ReportData as ReportBaseSC).UDS = false;
                    (ReportData as ReportBaseSC).IsDualPrinting = false;
                    _DpTreeTextEditFromCodeAndName.ClearAll();
                    _NewClientCntrols.ClearAll();
                    _ClientCntrols.ClearFromData();
                    _ClientCntrols.ClearToData();
                    _ClientCntrols.ClearAll();
                    if (_ChkNormalAdvancedSlider != null)
                        _ChkNormalAdvancedSlider.IsChecked = false;
                    (ReportData as ReportBaseSC).NONE = true;
                    return;
                }
                else
                {
                    SetReportControlsVisibility(true);
                }
            }

            switch (e.Property)
            {
                // A DP or date change drops the client selections and clears the parameter object
                // through ResetControls.
                case PropertyName.DP:
                case PropertyName.Dates:
                    _ClientCntrols.ResetClient();
                    _NewClientCntrols.ActualClients = null;
                    _NewClientCntrols.ClearAll();
                    ResetControls();
                    break;
            }
        }

        /// <summary>
        /// Unchecks the slider without raising its EditValueChanged handler, which would otherwise
        /// ask for confirmation again.
        /// </summary>
        private void UDSSetForSingleCriteria()
        {
            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsChecked = false;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
        }

        /// <summary>
        /// Reads the slider state. Checked turns UDS on, sets NONE and clears CODE/ALPHA, gives the
        /// grid a fresh empty list in edit mode, resets the client range and plays
        /// UDSDisableAnimation. Unchecked turns UDS off, cancels grid editing, refreshes counts and
        /// plays UDSOffAnimation.
        /// </summary>
        private void _UDSControlOn()
        {
            if (_ChkNormalAdvancedSlider == null)
                return;
            if (_ChkNormalAdvancedSlider.IsChecked.Value)
            {
                (ReportData as ReportBaseSC).UDS = true;
                (ReportData as ReportBaseSC).NONE = true;
                (ReportData as ReportBaseSC).CODE = false;
                (ReportData as ReportBaseSC).ALPHA = false;
                _UDSControl.UDSClientCollection = new ObservableCollection<SelectedClientSC>();
                _UDSControl.dgvUDSSearchView.BeginEditExtended();
                _ClientCntrols.ResetClient();
                ((Storyboard)Resources["UDSDisableAnimation"]).Begin();
            }
            else
            {
                (ReportData as ReportBaseSC).UDS = false;
                (ReportData as ReportBaseSC).NONE = true;
                (ReportData as ReportBaseSC).CODE = false;
                (ReportData as ReportBaseSC).ALPHA = false;
                _UDSControl.dgvUDSSearchView.CancelEditExtended();
                _UDSControl.GetCounts();
                ((Storyboard)Resources["UDSOffAnimation"]).Begin();
            }
        }

        private bool CompanyPredicate(CompanySC Company)
        {
            // Matches a company whose firm number equals the one in the current parameters.
            return Company.NFIRMNUMBER == (ReportData as ReportBaseSC).NFIRMNUMBER;
        }

        private void SetFirm()
        {
            // LINQ Single throws unless exactly one company matches. bRunDateRunTime is true only
            // when the configured print run date, compared as dd/MM/yyyy text, equals today's
            // date.
            _SelectedCompany = Data.Companies.Single(CompanyPredicate);
            (ReportData as ReportBaseSC).SetCompany(_SelectedCompany);
            (ReportData as CompanySC).CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            (ReportData as ReportBaseSC).FinancialYear = Company.Current.CFINANCIALYEAR;
            (ReportData as ReportBaseSC).bRunDateRunTime = (Company.Parameters.CPrintRunDate == System.DateTime.Now.Date.ToString("dd/MM/yyyy")) ? true : false;
        }

        /// <summary>
        /// Returns the number of UDS clients, or 0 outside UDS mode. As a side effect it joins the
        /// clients' BO ids with " | " into UDSOTHERS; for example, ids A1 and B2 give "A1 | B2".
        /// The Format call with "{0}" passes the joined text through unchanged.
        /// </summary>
        private int CheckUDSCondition()
        {
            int Count = 0;
            if ((ReportData as ReportBaseSC).UDS)
            {
                if (_UDSControl.UDSClientCollection.Count > 0)
                {
                    (ReportData as ReportBaseSC).UDSOTHERS = string.Format("{0}", string.Join(" | ", _UDSControl.UDSClientCollection.Select(obj => obj.cClientBoId).ToArray()));
                }
                Count = _UDSControl.UDSClientCollection.Count;
                return Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends the current parameters. The answer arrives in the Completed handler below, not as
        /// a return value.
        /// </summary>
        private void ReportViewer()
        {
            IsLoading = true;
            _MainReportSrvClient.GetClientPledgeInformationDataAsync(ReportData);
        }

        /// <summary>
        /// Clears the loading state, shows a service error and stops if the call failed. Otherwise
        /// it decompresses the result and takes source 0 of the list container as the pledge rows.
        /// </summary>
        private void _MainReportSrvClient_GetClientPledgeInformationDataCompleted(object sender, MainReportRef.GetClientPledgeInformationDataCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            List<RptClientPledgeInformationSC> data = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<RptClientPledgeInformationSC>>(0);
            // DOS output: the confirmation callback can open a save dialog and put the chosen
            // file's stream into the dosStream local. When rows exist, they are passed to
            // ClientPledgeInformationDOSFile with that local. With no rows, only an information
            // message is shown.
            if ((ReportData as ReportBaseSC).REPORTOUTPUTTYPE == ReportOutputType.DOS)
            {
                Stream dosStream = null;
                _Handler = (src, res) =>
                {
                    MyMessageHelper.Closed -= _Handler;
                    _Handler = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        SaveFileDialog saveDialog = new SaveFileDialog { FileName = (ReportData as ReportBaseSC).CFILENAME };
                        saveDialog.Filter = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28172);
                        bool? result = saveDialog.ShowDialog();
                        if (result == true)
                        {
                            saveDialog.DefaultExt = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28219);
                            dosStream = saveDialog.OpenFile();
                            return;
                        }
                        dosStream = null;
                        IsLoading = false;
                    }
                };
                MyMessageHelper.Closed += _Handler;
                AppControls.MyMessageBox Msg = MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(118768));
                if (data != null && data.Count > 0)
                {
                    ClientPledgeInformationDOSFile dosFile = new ClientPledgeInformationDOSFile(data.Count, this);
                    dosFile.PrintDOSFile(data, ReportData, dosStream);
                    return;
                }
                ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22228));
                return;
            }

            // Export output builds a file name from CFILENAME and the current time, then asks for
            // a location. If the chosen name is neither an existing folder nor an existing file, a
            // folder is created with that name. Picking an existing file reports\a.xls gives the
            // path reports; typing a new name gives the new folder itself.
            string path = string.Empty;
            string fileName = string.Empty;
            if ((ReportData as ReportBaseSC).REPORTOUTPUTTYPE == ReportOutputType.Export)
            {
                fileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28824), (ReportData as ReportBaseSC).CFILENAME, System.DateTime.Now);
                SaveFileDialog saveDialog = new SaveFileDialog { FileName = fileName };
                if (saveDialog.ShowDialog() == true)
                {
                    if (!Directory.Exists(saveDialog.FileName) && !System.IO.File.Exists(saveDialog.FileName))
                    {
                        Directory.CreateDirectory(saveDialog.FileName);
                    }
                    path = System.IO.File.Exists(saveDialog.FileName) ? Path.GetDirectoryName(saveDialog.FileName) : saveDialog.FileName;
                    ExportData(data, path, fileName);
                }
            }
            else
            {
                // All other output types build the report with no path or file name.
                ExportData(data, null, null);
            }
        }

        /// <summary>
        /// Fills the report parameters from ReportData and _SelectedCompany, wraps the report and
        /// rows in a ReportModel, and adds a tab only for Preview; for other output types nothing
        /// more is done here.
        /// </summary>
        private void ExportData(List<RptClientPledgeInformationSC> data, string Path = null, string FileName = null)
        {
            RptClientPledgeInformation Report = new RptClientPledgeInformation();
            Report.Parameters["cpcompanyid"].Value = ReportData;
            Report.Parameters[nameof(CompanySC.CCOMPANYNAME)].Value = (ReportData as CompanySC).CCOMPANYNAME;
            Report.Parameters[nameof(CompanySC.CADDRESS1)].Value = (ReportData as CompanySC).CADDRESS1;
            Report.Parameters[nameof(CompanySC.CADDRESS2)].Value = (ReportData as CompanySC).CADDRESS2;
            Report.Parameters[nameof(CompanySC.CADDRESS3)].Value = (ReportData as CompanySC).CADDRESS3;
            Report.Parameters[nameof(CompanySC.CCOMPANYCITYSTATEPIN)].Value = (ReportData as CompanySC).CCOMPANYCITYSTATEPIN;
            Parameter p = Report.Parameters[nameof(CompanySC.CTELEPHONE)];
            // Each non-blank contact field gets a label and two trailing spaces. For example,
            // phone 123 and fax 456 with email and website blank give "Phone: 123  Fax: 456  ".
            p.Value = ((_SelectedCompany.CTELEPHONE.Trim() != "") ? "Phone: " + _SelectedCompany.CTELEPHONE.Trim() + "  " : "") +
                      ((_SelectedCompany.CFAX.Trim() != "") ? "Fax: " + _SelectedCompany.CFAX.Trim() + "  " : "") +
                      ((_SelectedCompany.CEMAIL.Trim() != "") ? "EMail: " + _SelectedCompany.CEMAIL.Trim() + "  " : "") +
                      ((_SelectedCompany.CWEBSITE.Trim() != "") ? "WebSite: " + _SelectedCompany.CWEBSITE.Trim() : "");
            Parameter p1 = Report.Parameters[nameof(CompanySC.CITPANNUMBER)];
            // Gives "PAN No: X, CIN: Y", or "PAN No: X, " when CIN is blank, or "CIN: Y" when PAN
            // is blank.
            p1.Value = ((_SelectedCompany.CITPANNUMBER.Trim() != "") ? "PAN No: " + _SelectedCompany.CITPANNUMBER.Trim() + ", " : "") +
                       ((_SelectedCompany.CCIN.Trim() != "") ? "CIN: " + _SelectedCompany.CCIN.Trim() : "");
            Report.Parameters["FileName"].Value = string.Format("{0:dd/MM/yyyy hh:mm:ss tt}", System.DateTime.Now);
            Report.Parameters["PrePrint"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "" : Company.Parameters.CPrePrinted;
            Report.Parameters["cpscrollablerowsonreports"].Value = Company.Parameters.NReportTop;
            Report.Parameters["cppagenumberonoff"].Value = (ReportData as ReportBaseSC).bRunDateRunTime;
            Report.Parameters["DFROMDATE"].Value = (ReportData as ReportBaseSC).DFROMDATE.GetString();
            Report.Parameters["DTODATE"].Value = (ReportData as ReportBaseSC).DTODATE.GetString();
            Report.Parameters["Path"].Value = Path;
            // This replaces the timestamp stored in FileName above, so the parameter ends up
            // holding the argument, which is null for every output type except Export.
            Report.Parameters["FileName"].Value = FileName;
            ReportModel Model = new ReportModel(Report, (ReportData as ReportBaseSC).REPORTOUTPUTTYPE, data, this);
            if ((ReportData as ReportBaseSC).REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                // Only Preview clears the loading state here.
                AddTabItem(Model, "Preview " + (++_ReportIndex));
                IsLoading = false;
            }
            data = null;
        }

        #endregion Methods(Private)

        #region Methods(Interface)

        /// <summary>
        /// Aborts the service client and detaches its handler before dropping it. Setting
        /// ReportData to null clears DataContext, and the named child controls are released.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetClientPledgeInformationDataCompleted -= _MainReportSrvClient_GetClientPledgeInformationDataCompleted;
                _MainReportSrvClient = null;
            }
            _ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            ReportData = null;
            _ReportCriteria = null;
            _DpTreeTextEditFromCodeAndName = null;
            _NewClientCntrols = null;
            _ChkNormalAdvancedSlider = null;
            _UDSDockItem = null;
            _ReportDockItem = null;
            _ReportsLayoutControl = null;
            _MyImportControl = null;
            _ClientCntrols = null;
            _UDSControl = null;
        }

        public string GetTitle()
        {
            // Also stores the title in TabHeader as a side effect.
            TabHeader = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119575);
            return TabHeader;
        }

        /// <summary>
        /// Return the bar buttons to be enabled.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Return the Back Stage buttons to be enabled.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Focus goes to the multi-DP textbox when the company uses multiple DPs, otherwise to
            // the single DP textbox.
            get
            {
                if (Company.IsMultiDP)
                {
                    return _ReportCriteria._MultiDpIdTxt;
                }
                else
                {
                    return _ReportCriteria._DpIdTxt;
                }
            }
        }

        public object GetExcelParameters()
        {
            // This screen supplies no Excel parameters.
            return null;
        }

        #endregion Methods(Interface)
    }
}
