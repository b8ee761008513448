/*
 * Hosts the family master report's criteria screen and the calls that start it. The constructor
 * creates the report service client and subscribes to its completion. It seeds ReportData, which
 * is the DataContext, with the current firm and caches a clone of the family list for lookups.
 * Print and Preview check either the UDS grid or the whole form, build the UDS code list, load the
 * company details and start the service call asynchronously. The validators and search buttons
 * check From and To family codes against the selected firm. A slider check box switches between
 * classic range selection and UDS selection, and asks the user to confirm before discarding
 * existing choices.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for FamilyMasterReport.xaml
    /// </summary>
    public partial class FamilyMasterReport : BaseControl, IBaseControl
    {
        #region Private Variable(s)

        /// <summary>
        /// Local copy of the family master list, used for code validation, search lists and
        /// clearing UDS selection flags.
        /// </summary>
        private List<FamilyMasterSC> _tempFamilyCollection = new List<FamilyMasterSC>();
        /// <summary>
        /// Counts print tabs so that each new one gets a distinct name.
        /// </summary>
        private int _InstanceCount = 0;
        private CompanySC _CompanySC;
        private ReportParameters _ReportParameters;
        /// <summary>
        /// The classic/UDS slider check box, captured in chkSlider_Loaded; it stays null until that
        /// event fires.
        /// </summary>
        private CheckEdit _ChkNormalAdvancedSlider;
        private MainReportRef.MainReportSrvClient _MainReportSrvClient = null;
        /// <summary>
        /// Holds the handler currently attached to MyMessageHelper.Closed, so that the handler can
        /// remove exactly that delegate when the dialog closes.
        /// </summary>
        private EventHandler _OnClosed;

        #endregion Private Variable(s)

        #region Constructor(S)

        public FamilyMasterReport()
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            this._MainReportSrvClient.GetFamilyMasterDataPrintCompleted += new EventHandler<MainReportRef.GetFamilyMasterDataPrintCompletedEventArgs>(MainReportSrvClient_GetFamilyMasterDataPrintCompleted);
            this.ReportData = new RFamilyMasterSC { NFIRMNUMBER = Company.Current.NFIRMNUMBER };
            // Working on a clone lets the UDS handler reset Metadata flags on these items without
            // touching Data.Families directly.
            _tempFamilyCollection = Data.Families.Clone();
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

           
            // Print and Preview run the same steps. Validation covers only the UDS grid in UDS
            // mode and the whole control otherwise. A false return stops the action, and true
            // means the asynchronous request has been sent.
            ReportCriteria.Print = () =>
            {
                bool blnRetValue;
                if (ReportData.UDS)
                {
                    blnRetValue = MyValidationHelper.IsValid(UDSReportBasedOnUDS.dgUDSSearchView);
                }
                else
                {
                    blnRetValue = MyValidationHelper.IsValid(this);
                }
                if (blnRetValue)
                {
                    if (ReportData.UDS)
                    {
                        // LoadUDS returns the number of selected UDS rows, so zero blocks the
                        // report.
                        if (LoadUDS() <= 0)
                        {
                            ShowInformation("ATLEAST ONE UDS MUST BE SELECTED");
                            return false;
                        }
                    }
                    else
                    {
                        // Classic mode sends an empty UDS list so that an earlier UDS selection is
                        // not carried into the request.
                        ReportData.CudsFAMILY = string.Empty;
                    }
                    IsLoading = true;
                    // Company details must be on ReportData before LoadReport serializes it.
                    LoadCompanyDetails();

                    LoadReport();
                }
                else
                {
                    ShowValidationError();
                    return false;
                }
                return true;
            };

            ReportCriteria.Preview = () =>
            {
                bool blnRetValue;
                if (ReportData.UDS)
                {
                    blnRetValue = MyValidationHelper.IsValid(UDSReportBasedOnUDS.dgUDSSearchView);
                }
                else
                {
                    blnRetValue = MyValidationHelper.IsValid(this);
                }
                if (blnRetValue)
                {
                    if (ReportData.UDS)
                    {

                        if (LoadUDS() <= 0)
                        {
                            ShowInformation("ATLEAST ONE UDS MUST BE SELECTED");
                            return false;
                        }
                    }
                    else
                    {
                        ReportData.CudsFAMILY = string.Empty;
                    }
                    IsLoading = true;
                    LoadCompanyDetails();

                    LoadReport();

                }
                else
                {
                    ShowValidationError();
                    return false;
                }
                return true;
            };
            FillGridParameters();
            // Starts in all-families mode.
            AllFamilies.IsChecked = true;
        }

        #endregion Constructor(S)

        #region Properties

        /// <summary>
        /// ReportData is the DataContext itself. The getter returns null when the DataContext is
        /// empty or is not an RFamilyMasterSC.
        /// </summary>
        public RFamilyMasterSC ReportData
        {
            get
            {
                if (DataContext != null)
                {
                    return DataContext as RFamilyMasterSC;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Sends the serialized criteria and returns at once; the reply arrives in
        /// MainReportSrvClient_GetFamilyMasterDataPrintCompleted.
        /// </summary>
        private void LoadReport()
        {
            IsLoading = true;
            _MainReportSrvClient.GetFamilyMasterDataPrintAsync(ReportData.Serialize());
        }

        /// <summary>
        /// In UDS mode writes the selected codes as a quoted, comma-separated list, such as A and B
        /// giving "'A','B'", and returns how many were selected. Outside UDS mode it returns 0 and
        /// writes nothing.
        /// </summary>
        int LoadUDS()
        {
            if (ReportData.UDS)
            {
                if (UDSReportBasedOnUDS.UDSOtherDetailsCollection.Count > 0)
                {
                    ReportData.CudsFAMILY = string.Format("'{0}'", string.Join("','", UDSReportBasedOnUDS.UDSOtherDetailsCollection.Select(emp => emp.CCODE).ToArray()));
                }
                return UDSReportBasedOnUDS.UDSOtherDetailsCollection.Count;
            }
            return 0;
        }

        /// <summary>
        /// Single throws unless exactly one company has the report's firm number.
        /// </summary>
        void LoadCompanyDetails()
        {

            _CompanySC = Data.Companies.Single(e => e.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(_CompanySC);
            (ReportData as CompanySC).CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Run date and time are printed only when the print-run-date setting equals the
            // runtime option.
            ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == CConstants.REPORT_RUNDATE_OPTION_RUNTIME) ? true : false;
        }

        #endregion Methods

        /// <summary>
        /// Captures the slider and subscribes once; removing the Loaded handler stops a repeat
        /// Loaded event from adding a second subscription.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            ((CheckEdit)sender).Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// Checks a typed To code only when the edit came from the editor core; blank values are
        /// left alone. An unknown code is rejected, its name is cleared and focus moves to the
        /// description box.
        /// </summary>
        private void FamilyTo_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditCore)
                {
                    string strFamilycode = Convert.ToString(e.Value);
                    bool isValidFamilyCode = _tempFamilyCollection.Any(item => item.CFAMILYCODE == strFamilycode && item.NFIRMNUMBER == ReportSelectionCriteria.dpComboEdit.SelectedFirmNumber);

                    if (!isValidFamilyCode)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Please Enter The Valid Family Code";
                        ReportData.CTOFAMILYNAME = null;
                        BaseControl.SetFocus(txtFamilyToDesc);
                        return;
                    }

                    List<FamilyMasterSC> lstFamilySc = _tempFamilyCollection.Where(item => item.CFAMILYCODE == strFamilycode && item.NFIRMNUMBER == ReportSelectionCriteria.dpComboEdit.SelectedFirmNumber).ToList();
                    // A code that matches several families opens the search panel so the user can
                    // pick one, and the name is then set by the row pick. A single match fills the
                    // name at once.
                    if (lstFamilySc.Count > 1) SearchFamily(lstFamilySc, "3");
                    else ReportData.CTOFAMILYNAME = lstFamilySc[0].CFAMILYNAME;
                    // Ranges compare ordinally: by name in ALPHA mode and by code in CODE mode.
                    // From "B" with To "A" gives CompareOrdinal > 0, so the To value is rejected
                    // and cleared.
                    if (ReportData.ALPHA)
                    {

                        if (string.CompareOrdinal(ReportData.CFROMFAMILYNAME, ReportData.CTOFAMILYNAME) > 0)
                        {
                            ShowInformation("FROM-SECURITY CODE CANNOT BE GREATER THAN TO-SECURITY CODE");
                            e.IsValid = false;
                            RefreshAccountCodeValues();
                            return;
                        }
                    }
                    if (ReportData.CODE)
                    {
                        if (string.CompareOrdinal(ReportData.CFROMFAMILYCODE, strFamilycode) > 0)
                        {
                            ShowInformation("FROM-SECURITY CODE CANNOT BE GREATER THAN TO-SECURITY CODE");
                            e.IsValid = false;
                            RefreshAccountCodeValues();
                            return;
                        }
                    }
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }


        }

        /// <summary>
        /// Same lookup as FamilyTo_Validate, but for the From code. It has no range check, because
        /// the order is checked when the To code is validated.
        /// </summary>
        private void FamilyFrom_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EditCore)
                {
                    string strFamilycode = Convert.ToString(e.Value);
                    bool isValidFamilyCode = _tempFamilyCollection.Any(item => item.CFAMILYCODE == strFamilycode && item.NFIRMNUMBER == ReportSelectionCriteria.dpComboEdit.SelectedFirmNumber);

                    if (!isValidFamilyCode)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Please Enter The Valid Family Code";
                        ReportData.CFROMFAMILYNAME = null;
                        BaseControl.SetFocus(txtFamilyFromDesc);
                        return;
                    }
                    List<FamilyMasterSC> lstFamilySc = _tempFamilyCollection.Where(item => item.CFAMILYCODE == strFamilycode && item.NFIRMNUMBER == ReportSelectionCriteria.dpComboEdit.SelectedFirmNumber).ToList();
                    if (lstFamilySc.Count > 1) SearchFamily(lstFamilySc, "4");
                    else ReportData.CFROMFAMILYNAME = lstFamilySc[0].CFAMILYNAME;
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Clears only the To code and name after a rejected range; the From value stays.
        /// </summary>
        void RefreshAccountCodeValues()
        {
            ReportData.CTOFAMILYCODE = null;
            ReportData.CTOFAMILYNAME = null;
        }

        /// <summary>
        /// Both search buttons list only families of the firm selected in the DP combo; "4" marks
        /// the From side and "3" the To side.
        /// </summary>
        private void FamilyFrom_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SearchFamily(_tempFamilyCollection.Where(c => c.NFIRMNUMBER == ReportSelectionCriteria.dpComboEdit.SelectedFirmNumber).ToList(), "4");
        }

        private void FamilyTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SearchFamily(_tempFamilyCollection.Where(c => c.NFIRMNUMBER == ReportSelectionCriteria.dpComboEdit.SelectedFirmNumber).ToList(), "3");
        }

        public string GetTitle()
        {
            return "FAMILY MASTER REPORT";
        }

        /// <summary>
        /// A null new value is ignored. If a family code or name is already set, or UDS rows are
        /// already selected, the user must confirm first and the switch happens in the dialog-close
        /// handler. Otherwise the mode switches at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null) return;

            _ChkNormalAdvancedSlider = (CheckEdit)sender;
            if (!string.IsNullOrWhiteSpace(this.ReportData.CFROMFAMILYCODE) || !string.IsNullOrWhiteSpace(this.ReportData.CFROMFAMILYNAME)
                || !string.IsNullOrWhiteSpace(this.ReportData.CTOFAMILYCODE) || !string.IsNullOrWhiteSpace(this.ReportData.CTOFAMILYNAME))
            {
                _OnClosed = new EventHandler(MyMessageBox_Closed);
                MyMessageHelper.Closed += _OnClosed;
                MyMessageBox oMsg = MyMessageHelper.ShowConfirmation("Clear Family Code(s) . Are U Sure?");
                return;
            }
            if (UDSReportBasedOnUDS.UDSOtherDetailsCollection != null)
            {
                if (UDSReportBasedOnUDS.UDSOtherDetailsCollection.Count > 0)
                {
                    _OnClosed = new EventHandler(MyMessageBoxUDS_Closed);
                    MyMessageHelper.Closed += _OnClosed;
                    MyMessageHelper.ShowConfirmation("ALL THE UDS SELECTION WILL BE LOST. PROCEED FURTHER?");
                    return;
                }
            }

            CheckEdit_EditValueChanged();
        }

        /// <summary>
        /// Unchecked means classic mode: it ends editing in the UDS grid and plays the classic
        /// layout animation. Checked means UDS mode: it plays the UDS animation, replaces the UDS
        /// collection with an empty one and begins grid editing. Both modes reset the range flags
        /// to NONE.
        /// </summary>
        void CheckEdit_EditValueChanged()
        {
            if (_ChkNormalAdvancedSlider == null) return;
            if (_ChkNormalAdvancedSlider.IsChecked.Value == false)
            {
                UDSReportBasedOnUDS.dgvUDSSearchView.CancelEditExtended();
                Storyboard storyBoard = this.Resources["ClassicSelectionSetting"] as Storyboard;
                storyBoard.Begin();

                ReportData.UDS = false;
                ReportData.NONE = true;
                ReportData.ALPHA = false;
                ReportData.CODE = false;
            }
            else
            {
                Storyboard storyBoard = this.Resources["UDSSettingSelectionSetting"] as Storyboard;
                storyBoard.Begin();
                UDSReportBasedOnUDS.UDSOtherDetailsCollection = new System.Collections.ObjectModel.ObservableCollection<OtherDetailsSelectionSC>();
                UDSReportBasedOnUDS.dgvUDSSearchView.BeginEditExtended();

                ReportData.UDS = true;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;
            }

        }

        /// <summary>
        /// On Yes switches mode and then clears both family ranges. On No the slider is set back to
        /// unchecked; the handler is detached around that change so that resetting the slider does
        /// not ask again.
        /// </summary>
        void MyMessageBox_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _OnClosed;
            _OnClosed = null;
            if (MyMessageHelper.DialogResult == true)
            {
                CheckEdit_EditValueChanged();
                ReportData.CTOFAMILYCODE = null;
                ReportData.CTOFAMILYNAME = null;
                ReportData.CFROMFAMILYCODE = null;
                ReportData.CFROMFAMILYNAME = null;
            }
            else
            {
                _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                _ChkNormalAdvancedSlider.IsChecked = false;
                _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }

        /// <summary>
        /// On Yes drops the UDS codes and rows and clears the cached families' Metadata flags, then
        /// switches mode. On No the slider is set back to checked without raising the handler.
        /// </summary>
        void MyMessageBoxUDS_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _OnClosed;
            _OnClosed = null;
            if (MyMessageHelper.DialogResult == true)
            {
                ReportData.CudsFAMILY = string.Empty;
                UDSReportBasedOnUDS.UDSOtherDetailsCollection.Clear();
                _tempFamilyCollection.ForEach(e => e.Metadata = false);
                CheckEdit_EditValueChanged();
            }
            else
            {
                _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                _ChkNormalAdvancedSlider.IsChecked = true;
                _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }
        }

        /// <summary>
        /// Ignores empty new values. An output change records the new output type, and a firm or
        /// date change clears ActualClients. Every non-empty change also clears the chosen family
        /// codes, because codes depend on the selected firm.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    this.ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                     this.ReportData.ActualClients = null;
                }

                ResetFamilyCodeValues();
            }
        }
    }
}
