/*
 * Lets the user edit the remissier and remi fees scheme fields of a BackOfficeFirstSC object,
 * which is bound as the DataContext. The owning ClientBase supplies the shared search panel, the
 * firm combo and the message display, and the two lookup lists are assigned from outside through
 * the public properties. A search click fills the panel with entries for the selected firm's DPID.
 * The row the user picks is written back only while the form is adding or updating. Lost-focus
 * validation and GetNames turn typed or stored codes into display names, and UserControl_Unloaded
 * detaches handlers and drops references.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for BackOfficeI.xaml
    /// </summary>
    public partial class BackOfficeI : UserControl
    {
        /// <summary>
        /// Both lists stay null until assigned through _RemissierCodeSC and _RemiFeesCodeSC; while
        /// null, search clicks show "Record Not Found" and validation skips the lookup.
        /// </summary>
        List<RemissierCodeSC> remissierCodes;
        List<RemiFeesSchemeSC> remiFeesCodes;
        public BackOfficeI()
        {
            InitializeComponent();
            Loaded += BackOfficeI_Loaded;
        }
        /// <summary>
        /// Reads the DataContext with a direct cast, so a DataContext of another type throws here;
        /// setting it replaces the source that every binding in the control reads.
        /// </summary>
        public BackOfficeFirstSC Data
        {
            get { return (BackOfficeFirstSC)DataContext; }
            set { DataContext = value; }
        }

        ClientBase _CurrParent;
        /// <summary>
        /// Each assignment subscribes this control to the parent's search panel, so CurrParent must
        /// be set before any search button is used.
        /// </summary>
        public ClientBase CurrParent
        {
            set
            {
                _CurrParent = value;
                _CurrParent.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            }
            get { return _CurrParent; }
        }

        /// <summary>
        /// The shared search panel raises this for every selection, and e.Identity carries the
        /// string passed to Initialize, which tells which editor opened it. Selections made in any
        /// other form state, or with an unknown identity, change nothing.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (CurrParent.GetCRUDControl().CurrFormState == FormStates.AddingNew || CurrParent.GetCRUDControl().CurrFormState == FormStates.UpdatingPrevious)
            {
                string strControlName = (string)e.Identity;
                switch (strControlName)
                {
                    case "txtRemissierCode":
                        // The cast to RemissierCodeSC holds because this identity is only used
                        // when the panel is filled from the remissier list.
                        Data.CREMISSIERCODE = ((RemissierCodeSC)e.GridSelectedItem).CREMISSIERCODE;
                        Data.CREMISSIERNAME = ((RemissierCodeSC)e.GridSelectedItem).CREMISSIERNAME;
                        break;
                    case "txtScheme":
                        // The scheme name is taken from CREMIFESSDESCRIPTION, the same field that
                        // validation and GetNames use.
                        Data.CREMIFEESCODE = ((RemiFeesSchemeSC)e.GridSelectedItem).CREMIFEESCODE;
                        Data.CREMIFEESNAME = ((RemiFeesSchemeSC)e.GridSelectedItem).CREMIFESSDESCRIPTION;
                        break;
                }
            }
           
        }

        public List<RemissierCodeSC> _RemissierCodeSC { get => remissierCodes; set => remissierCodes = value; }
        public List<RemiFeesSchemeSC> _RemiFeesCodeSC { get => remiFeesCodes; set => remiFeesCodes = value; }

        /// <summary>
        /// Fills display names from stored codes. A code that is blank or whitespace, a list that
        /// is still null, or a code with no entry for the selected participant leaves the existing
        /// name unchanged.
        /// </summary>
        public void GetNames()
        {
            if (!string.IsNullOrWhiteSpace(Data.CREMIFEESCODE))
            {
                if (_RemiFeesCodeSC != null)
                {
                    // Matches on both code and selected DPID and takes the first hit. For example,
                    // if code "R1" exists only under DPID 1 while DPID 2 is selected, the lookup
                    // yields null and ?? keeps the old name.
                    Data.CREMIFEESNAME = _RemiFeesCodeSC.Where(c => c.CREMIFEESCODE == Data.CREMIFEESCODE && c.NDPID == CurrParent.cmbFirm.SelectedDPID).FirstOrDefault()?.CREMIFESSDESCRIPTION ?? Data.CREMIFEESNAME;

                }
            }
            if (!string.IsNullOrWhiteSpace(Data.CREMISSIERCODE))
            {
                if (_RemissierCodeSC != null)
                {
                    Data.CREMISSIERNAME = _RemissierCodeSC.Where(c => c.CREMISSIERCODE== Data.CREMISSIERCODE && c.NDPID == CurrParent.cmbFirm.SelectedDPID).FirstOrDefault()?.CREMISSIERNAME ?? Data.CREMISSIERNAME;

                }
            }
        }
        /// <summary>
        /// Each entry stores CValueMember in the bound field and shows DisplayMember, so choosing
        /// "Cash" stores "C".
        /// </summary>
        void LoadComboBoxSource()
        {
            ComboBoxSource _AccountType;
            _AccountType = new ComboBoxSource { new ComboBoxData { CValueMember = "B", DisplayMember = "B" }, new ComboBoxData { CValueMember = "C", DisplayMember = "Cash" }, new ComboBoxData { CValueMember = "N", DisplayMember = "No" } };
            cmbAccountType.ItemsSource = _AccountType;

            ComboBoxSource _QualifyForIFCGSector;
            _QualifyForIFCGSector = new ComboBoxSource { new ComboBoxData { CValueMember = "N", DisplayMember = "Not Applicable" }, new ComboBoxData { CValueMember = "W", DisplayMember = "Not Applicable (PW)" },
            new ComboBoxData { CValueMember = "Y", DisplayMember = "Not Applicable (S3)" }};
            cmbQualifyForIFCGSector.ItemsSource = _QualifyForIFCGSector;
        }

        /// <summary>
        /// Lists are emptied before being dropped. Clear acts on the list object itself, so any
        /// other holder of the same instance also sees it empty. Handlers are removed before the
        /// editor fields are nulled, because -= on a null field would throw. Afterwards Data is
        /// null, so GetNames or a late event would fail.
        /// </summary>
        internal void UserControl_Unloaded()
        {
            if (_RemissierCodeSC != null)
            {
                _RemissierCodeSC.Clear();
                _RemissierCodeSC = null;
            }
            if (_RemiFeesCodeSC != null)
            {
                _RemiFeesCodeSC.Clear();
                _RemiFeesCodeSC = null;
            }
            txtNoOfDays.Validate -= txtNoOfDays_Validate;
            txtRemissierCode.SearchClicked -= txtRemissierCode_SearchClicked;
            txtRemissierCode.Validate -= txtRemissierCode_Validate;
            txtScheme.SearchClicked -= txtScheme_SearchClicked;
            txtScheme.Validate -= txtScheme_Validate;

            // These fields are checked because Clear is called on them, while the plain
            // assignments below need no check.
            if (cmbSelection1 != null)
            {
                cmbSelection1.Clear();
                cmbSelection1 = null;
            }

            if (cmbSelection2 != null)
            {
                cmbSelection2.Clear();
                cmbSelection2 = null;
            }

            if (cmbICCLPortfolio != null)
            {
                cmbICCLPortfolio.Clear();
                cmbICCLPortfolio = null;
            }
            chkShortSaleAllowed = null;
            chkUCCNCCL = null;
            txtFinwiz = null;
            Data = null;
            dtpAccountActivationDate = null;
            dtpAccountTerminationDate = null;
            dtpAccountOpeningDate = null;
            grp4 = null;
            grp1 = null;
            grp6 = null;
            grp3 = null;
            grp9 = null;
            txtUCCSecuritiesLimit = null;
            txtUCCCashLimit = null;
            txtUCCApprovalNumber = null;
            txtUBClientCode = null;
            txtSector = null;
            txtScheme = null;
            txtRemissierCode = null;
            txtRemiFeesScheme = null;
            txtRemissierName = null;
            txtPassword = null;
            grp10 = null;
            grp2 = null;
            grp5 = null;
            grp7 = null;
            txtNoOfDays = null;
            txtNetworth = null;
            txtMonthlyIncome = null;
            txtDissatisfactionAuditFirmName = null;
            txtDissatisfactionAuditFirm = null;
            txtOtherInvestment = null;
            txtPoliticallyExposed = null;
            txtOTP = null;
            grp11 = null;
            grp8 = null;
            grp12 = null;
            txt = null;
            txtConsultName = null;
            txtChequeBankAccountNo = null;
            txtMargin = null;
            dtpChequeBankActivationDate = null;
            txtChequeBankName = null;
            grp13 = null;
            grp14 = null;
            grp15 = null;
        }

        /// <summary>
        /// Unsubscribing first makes the combo sources get built once, even though Loaded fires
        /// again each time the control re-enters the visual tree.
        /// </summary>
        private void BackOfficeI_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= BackOfficeI_Loaded;
            LoadComboBoxSource();
        }

        /// <summary>
        /// A blank or whitespace entry such as "  " is replaced by 0 and marked handled, so it is
        /// not reported as invalid. A null value passes through unchanged.
        /// </summary>
        private void txtNoOfDays_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    txtNoOfDays.EditValue = 0;
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same rule as txtNoOfDays: whitespace input becomes 0 and a null value is left alone.
        /// </summary>
        private void txtNetworth_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    txtNetworth.EditValue = 0;
                    e.Handled = true;
                    return;
                }
            }
        }
        private void txtRemissierCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_RemissierCodeSC != null)
            {
                // Only entries whose NDPID equals the firm combo's SelectedDPID are offered. The
                // identity "txtRemissierCode" must match the case in
                // SearchPanel_RowSearchedClicked.
                CurrParent.SearchPanel.Initialize(_RemissierCodeSC.Where(c => c.NDPID == CurrParent.cmbFirm.SelectedDPID).ToList(), "txtRemissierCode");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
            else
            {
                CurrParent.ShowInformation("Record Not Found");
            }
        }

        /// <summary>
        /// Acts only when the value is committed on lost focus, and only when the text is non-blank
        /// and the list is loaded. Every other case leaves Data untouched.
        /// </summary>
        private void txtRemissierCode_Validate(object sender, ValidationEventArgs e)
        {
            string controlName = string.Empty;
            if (e.Value != null)
            {
                controlName = Convert.ToString(e.Value);
            }
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(controlName))
                    {
                        if (_RemissierCodeSC != null)
                        {
                            // Unlike search and GetNames, this lookup ignores DPID, so the first
                            // entry with this code from any firm supplies the name.
                            RemissierCodeSC listItem = _RemissierCodeSC.Where(c => c.CREMISSIERCODE == controlName).FirstOrDefault();
                            if (listItem != null)
                            {
                                Data.CREMISSIERNAME = listItem.CREMISSIERNAME;
                            }
                            else
                            {
                                // For an unknown code the user is told, and the code is cleared
                                // while CREMISSIERNAME keeps its earlier value.
                                CurrParent.ShowInformation("Record Not Found");
                                Data.CREMISSIERCODE = null;
                            }
                        }
                    }
                }
            }
        }

        private void txtScheme_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (_RemiFeesCodeSC != null)
            {
                // Filtered by the selected firm's DPID in the same way as the remissier search;
                // "txtScheme" must match its case in the row-selection handler.
                CurrParent.SearchPanel.Initialize(_RemiFeesCodeSC.Where(c => c.NDPID == CurrParent.cmbFirm.SelectedDPID).ToList(), "txtScheme");
                CurrParent.SearchPanel.ShowSearchPanel();
            }
            else
            {
                CurrParent.ShowInformation("Record Not Found");
            }
        }

        /// <summary>
        /// Mirrors txtRemissierCode_Validate for the scheme. It runs only on lost focus with
        /// non-blank text and a loaded list, and an unknown code clears CREMIFEESCODE after the
        /// message.
        /// </summary>
        private void txtScheme_Validate(object sender, ValidationEventArgs e)
        {
            string controlName = string.Empty;
            if (e.Value != null)
            {
                controlName = Convert.ToString(e.Value);
            }
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(controlName))
                    {
                        if (_RemiFeesCodeSC != null)
                        {
                            // The match uses the code alone, not the DPID, so a code present under
                            // several firms resolves to the first one in the list.
                            RemiFeesSchemeSC listItem = _RemiFeesCodeSC.Where(c => c.CREMIFEESCODE == controlName).FirstOrDefault();
                            if (listItem != null)
                            {
                                Data.CREMIFEESNAME = listItem.CREMIFESSDESCRIPTION;
                            }
                            else
                            {
                                CurrParent.ShowInformation("Record Not Found");
                                Data.CREMIFEESCODE = null;
                            }
                        }
                    }
                }
            }
        }

      
    }
}
