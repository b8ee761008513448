/*
 * A WPF user control that edits one record of type BackOfficeFourthSC, held as its DataContext,
 * and shows freeze and trust lists in two grids whose sources are set from outside. The owning
 * ClientBase form must be assigned to CurrParent before SetHolderCheckBox is called, because that
 * method reads the parent's form state, personal details and joint-holder data to decide which
 * checkboxes can be used. Changing the flag combo writes a preference text into the record.
 * CustomDispose unhooks that handler, empties the lists and combos, and drops the field references
 * once the form closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using System.Windows;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using System.Windows.Controls.Primitives;
using AppControls;
using System.Windows.Markup;
using DevExpress.Utils;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for BackOfficeIV.xaml
    /// </summary>
    public partial class BackOfficeIV : System.Windows.Controls.UserControl
    {
        public BackOfficeIV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter uses an "as" cast, so it returns null when the DataContext holds any other
        /// type; the setter replaces the source all bindings read from.
        /// </summary>
        public BackOfficeFourthSC Data
        {
            get { return DataContext as BackOfficeFourthSC; }
            set { DataContext = value; }
        }

        private ClientBase _CurrParent;
        public ClientBase CurrParent
        {
            get
            {
                return _CurrParent;
            }
            set
            {
                _CurrParent = value;
            }

        }

        /// <summary>
        /// Returns null when the grid's ItemsSource is not an ObservableCollection&lt;FreezeSC&gt;,
        /// in which case CustomDispose skips clearing it.
        /// </summary>
        public ObservableCollection<FreezeSC> FreezeSCList
        {
            get { return grdFreeze.ItemsSource as ObservableCollection<FreezeSC>; }
            set { grdFreeze.ItemsSource = value; }
        }
        public ObservableCollection<TrustSC> TrustSCList
        {
            get { return grdTrust.ItemsSource as ObservableCollection<TrustSC>; }
            set { grdTrust.ItemsSource = value; }
        }

        /// <summary>
        /// Acts only while the parent form state is AddingNew or UpdatingPrevious; in any other
        /// state the checkboxes keep their current enablement. CurrParent must be set, or the first
        /// line throws.
        /// </summary>
        public void SetHolderCheckBox()
        {
            if (CurrParent.itemOperations.CurrFormState == AppControls.FormStates.AddingNew || CurrParent.itemOperations.CurrFormState == AppControls.FormStates.UpdatingPrevious)
            {
                // Leaves every checkbox unchanged when either the parent's record or its
                // joint-holder record is missing.
                if (CurrParent.Data == null || CurrParent.mdlCLFGSHSJOINT.Data == null)
                    return;

                // A reference made only of spaces counts as empty, so "  " disables the checkbox
                // just as an empty box does.
                if (!string.IsNullOrWhiteSpace(CurrParent.ctePersDtls.txtCKRAREF.Text))
                {
                    chkCKRANonComp.IsEnabled = true;
                }
                else
                {
                    chkCKRANonComp.IsEnabled = false;

                }

                // chkCShDifend follows CSHFIRSTNAME and chkCTHDifend follows CTHFIRSTNAME, each
                // enabled only when that name has non-whitespace text.
                if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGSHSJOINT.Data.CSHFIRSTNAME))
                {
                    chkCShDifend.IsEnabled = true;
                }
                else
                {
                    chkCShDifend.IsEnabled = false;
                }

                if (!string.IsNullOrWhiteSpace(CurrParent.mdlCLFGSHSJOINT.Data.CTHFIRSTNAME))
                {
                    chkCTHDifend.IsEnabled = true;
                }
                else
                {
                    chkCTHDifend.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// A null selection leaves CCASPREFERDP untouched. Otherwise only an item whose string form
        /// is exactly "New" (case-sensitive) gives "Primary Only", and every other item gives
        /// "Primary and Secondary". Data must be set, or the assignment throws.
        /// </summary>
        private void CboFlag_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboFlag.SelectedItem != null)
            {
                if (Convert.ToString(cboFlag.SelectedItem).Equals("New")==true)
                {
                    Data.CCASPREFERDP = "Primary Only";
                }
                else
                    Data.CCASPREFERDP = "Primary and Secondary";
            }
        }

        /// <summary>
        /// Releases the data and the controls held by this view once the form is closed.
        /// AKA Custom Disposing 
        /// </summary>
        internal void CustomDispose()
        {
            #region Custom Disposing 

            // The handler is removed first because Data is set to null before cboFlag is cleared;
            // if clearing changed the selection, the handler would then write into a null Data.
            this.cboFlag.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(this.CboFlag_SelectedIndexChanged);
            if (FreezeSCList != null)
            {
                // Clear empties the collection object itself, so any other holder of the same
                // instance also sees it empty.
                FreezeSCList.Clear();
                FreezeSCList = null;
            }
            if (TrustSCList != null)
            {
                TrustSCList.Clear();
                TrustSCList = null;
            }
            if (Data != null)
            {
                Data = null;
            }
            if (cboFlag != null)
            {
                cboFlag.Clear();
                cboFlag = null;
            }
            if (cboCCASPREFERDP != null)
            {
                cboCCASPREFERDP.Clear();
                cboCCASPREFERDP = null;
            }
            if (cboCADHARDP != null)
            {
                cboCADHARDP.Clear();
                cboCADHARDP = null;
            }
            if (cboCardType != null)
            {
                cboCardType.Clear();
                cboCardType = null;
            }
            if (cboCCustStatus != null)
            {
                cboCCustStatus.Clear();
                cboCCustStatus = null;
            }

            // After these assignments, calling SetHolderCheckBox or any other member that uses
            // these fields throws, so CustomDispose must be the last call made on the control.
            chkCMaintainHistory = null;
            chkCVoiceCapture = null;
            chkCKRANonComp = null;
            chkCShDifend = null;
            chkLowIncArea = null;
            chkCShNomination = null;
            chkCTHDifend = null;
            grdFreeze = null;
            tblFreeze = null;
            grdTrust = null; 
            tblTrust = null;
            colCTRSTYPE = null;
            colDISPLAYFLAG = null;
            colDTRUST = null;
            colCTRSTDETAILS = null;
            colCITISTATUE = null;
            colCITISTATUS = null;
            colCEXPLANATION = null;
            colCFRZCOL = null;
            colDFREEZECOL = null;
            colCSTATUS = null;
            colDEFFDATE = null;
            colHOLDERTYPE = null;
            colDFREEZE = null;
            colCTRSTSTATUS = null;
            colCTRSTID = null;
            rdbPrimary = null;
            rdbSecondary = null;
            txtCBOInfo = null;
            txtCRTANumberN = null;
            txtCKRASourceDealingN = null;
            txtCBOOldDpIdN = null;

            #endregion
        }
    }
}
