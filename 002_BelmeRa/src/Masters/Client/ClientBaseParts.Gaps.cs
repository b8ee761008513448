/*
 * Gives each tab control of the client screen the members other code reaches for. Editor, check
 * box, button and grid fields are built fresh with each control instance, so a read is never null
 * even before anything is shown. Several view properties are plain aliases: each returns the same
 * view object as another name, so an edit made through one name shows through all of them. Each
 * Dispose clears the control's DataContext so its bindings let go of the client data, and it may
 * be called more than once.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;

namespace BelmeRa.Masters.Client
{
    // Members of ClientBase's tab controls that ClientBase's pieces use and that no piece of the
    // control declares: the grids, combos and focus targets the screen reaches into, and the
    // Dispose that ClientBase calls when it closes (it drops the control's data).
    // A view name that the control's rows place (the grid holding the rows ClientBase reads or adds) returns
    // that laid-out view; a view the source does not place stands as the view of a grid that is not shown
    // (HiddenGrid.View), so beginning its edit walks no rows.

    internal static class HiddenGrid
    {
        /// <summary>The view of a new grid that is not shown.</summary>
        internal static MyTableView View() { return (MyTableView)new GridControl { View = new MyTableView(), Visibility = System.Windows.Visibility.Collapsed }.View; }
    }

    public partial class FirstHolder
    {
        /// <summary>
        /// The three combos and the text and check fields below are created with each FirstHolder,
        /// so code that fills or reads them before any load gets an empty editor rather than null.
        /// </summary>
        internal ComboBoxEdit cbollcentercode = new ComboBoxEdit();
        internal ComboBoxEdit cbosalesperson = new ComboBoxEdit();
        internal ComboBoxEdit cboreferenceperson = new ComboBoxEdit();
        internal TextEdit ctrlcCpAdharNo = new TextEdit();
        internal TextEdit ctrlTxtSurname = new TextEdit();
        internal CheckBox ckBHolder = new CheckBox();
        internal TextEdit ctrlTxtDpRefNo = new TextEdit();
        /// <summary>
        /// A separate editor from the one of the same name in PMSDetails; setting one does not
        /// change the other.
        /// </summary>
        internal TextEdit txtMaskedPan = new TextEdit();

        public void SetHolderCheckBox() { }

        /// <summary>
        /// Clearing DataContext detaches bindings from the client record; the fields keep their
        /// controls, so a later read still works, and calling it again only sets null again.
        /// </summary>
        public void Dispose() { DataContext = null; }
    }

    public partial class PMSDetails
    {
        internal TextEdit txtMaskedPan = new TextEdit();
        public void Dispose() { DataContext = null; }
    }

    public partial class POADetails
    {
        /// <summary>
        /// Same view object as tableView below; both read DgvMasterView on every access rather than
        /// caching it.
        /// </summary>
        internal MyTableView ogridboBackofficeSecond { get { return DgvMasterView; } }
        internal ImageHolder boPoaControl = new ImageHolder();
        internal ImageHolder PersonImage = new ImageHolder();
        internal Button ctrlBtnSubmit = new Button();
        internal GridControl ctrlHolder = new GridControl();
        internal GridControl cLookupMostFrCharArrangFeescode = new GridControl();
        internal GridControl dbFeescode = new GridControl();
        internal GridControl dbPOAID = new GridControl();
        /// <summary>
        /// Returns DgvFeesView each time, so the fees rows edited through this name are the rows of
        /// that view.
        /// </summary>
        internal MyTableView grdMaintFees { get { return DgvFeesView; } }
        /// <summary>
        /// Each field set from HiddenGrid.View gets its own collapsed grid, so these views share no
        /// rows with each other or with the shown grids.
        /// </summary>
        internal MyTableView grdPOAUploadDetail = HiddenGrid.View();
        internal MyTableView tableView { get { return DgvMasterView; } }
        internal MyTableView detailView = HiddenGrid.View();
        internal MyTableView BANKDetails1 = HiddenGrid.View();
        internal MyTableView BANKDetails2 = HiddenGrid.View();
        internal MyTableView BANKDetails3 = HiddenGrid.View();
        /// <summary>
        /// Unlike the HiddenGrid fields, this view is built on its own with no GridControl created
        /// around it.
        /// </summary>
        internal MyTableView cTgPOA = new MyTableView();
        internal Button cBtnAddPOA = new Button();
        internal MyTableView BOPOAHolderGrid = new MyTableView();
        /// <summary>
        /// One SignatureHolder per POADetails; its list stays null until SetPOASignature is called.
        /// </summary>
        internal SignatureHolder POASignatureControl = new SignatureHolder();

        /// <summary>An image shown through a brush (photo, POA image).</summary>
        internal sealed class ImageHolder
        {
            /// <summary>
            /// Two independent brushes; setting an image on one leaves the other unchanged.
            /// </summary>
            internal ImageBrush image1 = new ImageBrush();
            internal ImageBrush imgGlimpse = new ImageBrush();
            internal List<POASignatureSC> POASignatures;
            /// <summary>
            /// Keeps the caller's list reference as is, so later changes to that list show here; a
            /// null argument is stored too.
            /// </summary>
            internal void SetPOASignature(List<POASignatureSC> vSignatures) { POASignatures = vSignatures; }
        }

        /// <summary>The POA signature: its image brush and its list of signatures.</summary>
        internal sealed class SignatureHolder
        {
            internal ImageBrush POASignatureBrush = new ImageBrush();
            internal List<POASignatureSC> POASignatures;
            /// <summary>
            /// Same rule as ImageHolder.SetPOASignature: the reference is stored, not copied, and
            /// may be null.
            /// </summary>
            internal void SetPOASignature(List<POASignatureSC> vSignatures) { POASignatures = vSignatures; }
        }

        /// <summary>
        /// Only the binding source is cleared; the holders, brushes and stored signature lists stay
        /// reachable through the fields.
        /// </summary>
        public void Dispose() { DataContext = null; }
    }

    public partial class BackOfficeI
    {
        internal CheckBox ckBIDVerification = new CheckBox();
        public void Dispose() { DataContext = null; }
    }

    public partial class BackOfficeII
    {
        internal GridControl dbRemCode = new GridControl();
        internal GridControl ctrlRemName = new GridControl();
        /// <summary>
        /// The three grdView fields and the three BOII fields each come from HiddenGrid.View,
        /// giving six separate hidden views.
        /// </summary>
        internal MyTableView grdViewFirst = HiddenGrid.View();
        internal MyTableView grdViewSecond = HiddenGrid.View();
        internal MyTableView grdViewThird = HiddenGrid.View();
        internal MyTableView BOIIngrp2 = HiddenGrid.View();
        internal MyTableView BOIIbankgrp3 = HiddenGrid.View();
        internal MyTableView BOIIDemographicgrp1 = HiddenGrid.View();
        internal TextEdit cBSHyderabad = new TextEdit();
        internal TextEdit cTxtContactFirst = new TextEdit();

        /// <summary>
        /// Changes IsEnabled on BOIIDemographicgrp1 alone; the other BackOfficeII views keep
        /// whatever state they had. For example, false leaves grdViewFirst enabled.
        /// </summary>
        public void SetGuardianDetailsEnableDisable(bool vValue)
        {
            BOIIDemographicgrp1.IsEnabled = vValue;
        }

        public void Dispose() { DataContext = null; }
    }

    public partial class BackOfficeIII
    {
        // The authorised-signatory grid is dgvAuthSignView, whose view is dgvViewSign (it holds BOAutorisedSignatory).
        internal MyTableView grdAutorisedSignatory { get { return dgvViewSign; } }
        /// <summary>
        /// A hidden view of its own, unrelated to dgvViewSign returned by grdAutorisedSignatory.
        /// </summary>
        internal MyTableView BOIIIAddressSameAsPermenantAddress = HiddenGrid.View();
        internal TextEdit ctrlAAcode = new TextEdit();
        internal Button ctrlBtnAddSignInst = new Button();

        public void ShowInstrcutionGrid()
        {
            // Goes through the grdAutorisedSignatory alias, so it is dgvViewSign, the view rather
            // than its grid, whose Visibility becomes Visible.
            grdAutorisedSignatory.Visibility = System.Windows.Visibility.Visible;
        }

        public void Dispose() { DataContext = null; }
    }

    public partial class BackOfficeIV
    {
        /// <summary>
        /// Reads tblTrust on every access, so holding rows edited through this name are tblTrust's
        /// rows.
        /// </summary>
        internal MyTableView dgridclientHolding1 { get { return tblTrust; } }
        internal ComboBoxEdit cboFinanceModeBaseKYC = new ComboBoxEdit();
        internal ComboBoxEdit ddcMode = new ComboBoxEdit();
        internal ComboBoxEdit cboFrequencyViseCash = new ComboBoxEdit();
        internal ComboBoxEdit comPreferDP = new ComboBoxEdit();
        internal TextEdit cSet1Create = new TextEdit();
        public void Dispose() { DataContext = null; }
    }

    public partial class UCCDetails
    {
        /// <summary>
        /// dgriducclient and uccView both return dgvUccDetailView, so a row added through one is
        /// visible through the other.
        /// </summary>
        internal MyTableView dgriducclient { get { return dgvUccDetailView; } }
        internal MyTableView uccView { get { return dgvUccDetailView; } }
        internal CheckBox ckBInclueWithCrtOfTamilNadu = new CheckBox();
        public void Dispose() { DataContext = null; }
    }

    public partial class AdditionalKYC
    {
        /// <summary>
        /// All four properties here return dgvAddnlKYCView; beginning an edit through grdDetail and
        /// ending it through Details acts on the one view.
        /// </summary>
        internal MyTableView grdAdditionalKYC { get { return dgvAddnlKYCView; } }
        internal MyTableView grdDetail { get { return dgvAddnlKYCView; } }
        internal MyTableView Details { get { return dgvAddnlKYCView; } }
        internal MyTableView addkycgrid { get { return dgvAddnlKYCView; } }
        internal TextEdit ctrlFirstControl = new TextEdit();
        public void Dispose() { DataContext = null; }
    }

    public partial class AMCFeesDetails
    {
        /// <summary>
        /// grdAMCDetails, grdFeesDetail and Details all return DgvAMCFeesView, so they are one fees
        /// view under three names.
        /// </summary>
        internal MyTableView grdAMCDetails { get { return DgvAMCFeesView; } }
        internal MyTableView grdFeesDetail { get { return DgvAMCFeesView; } }
        internal MyTableView Details { get { return DgvAMCFeesView; } }
        public void Dispose() { DataContext = null; }
    }

    public partial class SecondThirdHolder
    {
        /// <summary>
        /// One masked PAN editor per holder: the second holder uses txtMaskedIIPan and the third
        /// uses txtMaskedIIIPan.
        /// </summary>
        internal TextEdit txtMaskedIIPan = new TextEdit();
        internal TextEdit txtMaskedIIIPan = new TextEdit();
        internal TextEdit ctrlTxtSearchPinSec = new TextEdit();
        public void SetFirst_SecondHolderAddress() { }
        public void Dispose() { DataContext = null; }
    }

    public partial class FourthFifthHolder
    {
        /// <summary>
        /// The fourth and fifth holders each have their own masked PAN editor, so a value written
        /// for one holder does not reach the other.
        /// </summary>
        internal TextEdit txtMaskedIVPan = new TextEdit();
        internal TextEdit txtMaskedVPan = new TextEdit();
        internal TextEdit cTxtForthAccountHolderName = new TextEdit();
        public void Dispose() { DataContext = null; }
    }

    public partial class SixthSeventhHolder
    {
        internal TextEdit txtMaskedVIPan = new TextEdit();
        internal TextEdit txtMaskedVIIPan = new TextEdit();
        /// <summary>
        /// Created unchecked with each SixthSeventhHolder, so IsChecked starts false, not null.
        /// </summary>
        internal CheckBox ckBSixthSameAddr = new CheckBox();
        public void Dispose() { DataContext = null; }
    }

    public partial class EighthNinethHolder
    {
        /// <summary>
        /// Note the order: the ninth holder's editor comes before the eighth's, and each is its own
        /// instance.
        /// </summary>
        internal TextEdit txtMaskedIXPan = new TextEdit();
        internal TextEdit txtMaskedVIIIPan = new TextEdit();
        internal TextEdit ctrlTxtSearchPinTen = new TextEdit();
        public void Dispose() { DataContext = null; }
    }

    public partial class TenthHolder
    {
        internal TextEdit txtMaskedXPan = new TextEdit();
        /// <summary>
        /// A check box of its own, apart from ckBSixthSameAddr in SixthSeventhHolder.
        /// </summary>
        internal CheckBox ckNomineesame1 = new CheckBox();
        public void Dispose() { DataContext = null; }
    }

    public partial class DematEditPanel
    {
        /// <summary>
        /// Created unchecked with each DematEditPanel, so reading TogPOA before the panel loads
        /// gives a check box whose IsChecked is false, not null.
        /// </summary>
        internal CheckBox TogPOA = new CheckBox();
    }

    public partial class MarkForIncapacitation
    {
        /// <summary>
        /// The only member this class gets here; as in the other tabs, it releases the binding
        /// source.
        /// </summary>
        public void Dispose() { DataContext = null; }
    }
}
