/*
 * Sets up the Instructions form for the current window type and seeds new grid rows.
 * InitializeWindowControls first replaces InstructionISIN with an empty collection. It then
 * switches on CurrWindowType to pick the title, the one selectable radio button, the transfer-mode
 * list, panel visibility and required fields. After that it turns on refresh for the modify, view
 * and cancel flags and calls three follow-up routines. AddNewRow applies execution defaults before
 * adding an empty grid row, and those defaults depend on operations.CurrFormState. CTranslation
 * and R together make every title equal to the text of its constant's name.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using AppControls;
using System.ComponentModel.DataAnnotations;

namespace BelmeRa.Transactions.Instructions
{
 public partial class Instructions : BaseControl

 {
  /// <summary>
  /// When any of these three flags is true, InitializeWindowControls turns on
  /// operations.ShowRefresh.
  /// </summary>
  private bool bIsModify;
  private bool bIsView;
  private bool bIsCancel;

  /// <summary>
  /// Configures the form for CurrWindowType and returns the translated title. For any type not
  /// listed, the title stays empty and operations is disabled.
  /// </summary>
  private string InitializeWindowControls()
  {
   string StrWindowTitle = string.Empty;
   // This runs before the switch, so every call, the default case included, leaves InstructionISIN
   // as a new empty collection.
   InstructionISIN = new ObservableCollection<InstructionISINSC>();
   switch (CurrWindowType)
   {
    case WindowType.DISPENSE_POOL_RAISE_REQUEST:
     StrWindowTitle = CTranslation.Translate(R.DISPENSE_POOL_RAISE_REQUEST);
     // In each known case exactly one of rbtnOne,
     // rbtnTwo, rbtnThree and
     // rbtnConfirmation gets AllowSelection false and the other three are
     // disabled.
     rbtnOne.AllowSelection = false;
     rbtnTwo.IsEnabled = false;
     rbtnThree.IsEnabled = false;
     rbtnConfirmation.IsEnabled = false;
     // Each case sets the transfer-mode list: raise and RFA clear it, cancel uses
     // GetComboBoxSource and lock-system uses GetComboBoxSource1.
     cboTransferMode.ItemsSource = null;

     // There is no reset before the switch, so any control a case does not set keeps its previous
     // Visibility. For example, c2007e2829d889dbf2a65d271a7d2eb22 is only ever made Visible here.
     pnlCCMID.Visibility = Visibility.Visible;
     cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Visible;

     cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Collapsed;
     c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Collapsed;

     cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Collapsed;
     c6e9229925fcc8bc6ea2ac5e515c5db85.Visibility = Visibility.Collapsed;
     pnlReasonDescription.Visibility = Visibility.Collapsed;

     txtReasonDescription.Visibility = Visibility.Collapsed;
     c7fff0aca7341e8e6504f30bc877e0665.Visibility = Visibility.Collapsed;

     // The raise and RFA cases make TxtCCMIDBOID required; the cancel and
     // lock-system cases do not.
     MyControlManager.SetIsRequired(TxtCCMIDBOID, true);
     MyControlManager.SetIsRequired(c3b29a30f5fb378b18103e5d79b4d85f3, false);

     ca4baf93e584976c4a0bf10f1f1e52230.Visibility = Visibility.Collapsed;
     operations.IsEnabled = true;
     break;

    // Cancel differs from lock-system in two controls: it makes c065ddd5123f30ac0e46602a7a61cccf7
    // and c9f13ec517a0a77185ae2742c2177368c visible.
    case WindowType.DISSENSATION_POOL_RAISE_CANCEL_REQUEST:
     StrWindowTitle = CTranslation.Translate(R.DISSENSATION_POOL_RAISE_CANCEL_REQUEST);
     rbtnTwo.AllowSelection = false;

     rbtnOne.IsEnabled = false;
     rbtnThree.IsEnabled = false;
     rbtnConfirmation.IsEnabled = false;
     cboTransferMode.ItemsSource = GetComboBoxSource();

     pnlCCMID.Visibility = Visibility.Collapsed;
     cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Collapsed;

     cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Collapsed;
     c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Visible;

     c2007e2829d889dbf2a65d271a7d2eb22.Visibility = Visibility.Visible;
     c41929d73f5e6c7afcc29a571b7f4f191.Visibility = Visibility.Visible;
     cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Visible;
     c6e9229925fcc8bc6ea2ac5e515c5db85.Visibility = Visibility.Visible;

     MyControlManager.SetIsRequired(TxtCCMIDBOID, false);
     c9f13ec517a0a77185ae2742c2177368c.Visibility = Visibility.Visible;
     operations.IsEnabled = true;
     break;

    // This case alone shows cb5ff4134d60cbca109b95258f1a9dc66, and it does not touch the
    // reason-description controls.
    case WindowType.ISIN_CHANGE_OF_LOCK_SYSTEM_REQUEST:
     StrWindowTitle = CTranslation.Translate(R.ISIN_CHANGE_OF_LOCK_SYSTEM_REQUEST);
     rbtnThree.AllowSelection = false;

     rbtnOne.IsEnabled = false;
     rbtnTwo.IsEnabled = false;
     rbtnConfirmation.IsEnabled = false;
     cboTransferMode.ItemsSource = GetComboBoxSource1();

     pnlCCMID.Visibility = Visibility.Collapsed;
     cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Collapsed;

     cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Collapsed;
     c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Collapsed;

     c2007e2829d889dbf2a65d271a7d2eb22.Visibility = Visibility.Visible;
     c41929d73f5e6c7afcc29a571b7f4f191.Visibility = Visibility.Visible;
     cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Visible;
     c6e9229925fcc8bc6ea2ac5e515c5db85.Visibility = Visibility.Visible;
     cb5ff4134d60cbca109b95258f1a9dc66.Visibility = Visibility.Visible;

     MyControlManager.SetIsRequired(TxtCCMIDBOID, false);
     operations.IsEnabled = true;
     break;

    // RFA matches the raise case except for two things: rbtnConfirmation is the locked button, and
    // cf81ba8e02f5885ee8b108fc8b69be85f is made visible.
    case WindowType.EMIR_RFA_REQUEST:
     StrWindowTitle = CTranslation.Translate(R.EMIR_RFA_REQUEST);
     rbtnConfirmation.AllowSelection = false;

     rbtnOne.IsEnabled = false;
     rbtnTwo.IsEnabled = false;
     rbtnThree.IsEnabled = false;
     cboTransferMode.ItemsSource = null;

     pnlCCMID.Visibility = Visibility.Visible;
     cdc9b9da0234f00ddaf41bc4f8f72c8c6.Visibility = Visibility.Visible;

     cf81ba8e02f5885ee8b108fc8b69be85f.Visibility = Visibility.Visible;
     c065ddd5123f30ac0e46602a7a61cccf7.Visibility = Visibility.Collapsed;

     cef3ce572eebf2a9a36cd0139dfa36e0f.Visibility = Visibility.Collapsed;
     c6e9229925fcc8bc6ea2ac5e515c5db85.Visibility = Visibility.Collapsed;

     MyControlManager.SetIsRequired(TxtCCMIDBOID, true);
     MyControlManager.SetIsRequired(c3b29a30f5fb378b18103e5d79b4d85f3, false);
     pnlReasonDescription.Visibility = Visibility.Collapsed;
     txtReasonDescription.Visibility = Visibility.Collapsed;
     c7fff0aca7341e8e6504f30bc877e0665.Visibility = Visibility.Collapsed;
     ca4baf93e584976c4a0bf10f1f1e52230.Visibility = Visibility.Collapsed;
     operations.IsEnabled = true;
     break;

    // An unlisted type changes no radio buttons, visibility or required flags, so those keep their
    // earlier state.
    default:
     operations.IsEnabled = false;
     break;
   }

   // ShowRefresh is only ever set to true here and is never reset to false.
   if (bIsModify || bIsView || bIsCancel)
    operations.ShowRefresh = true;

   // These three calls run after the switch for every window type, the default included.
   ShowInstructionTypeSpecificFields();
   SetColumnSetting(CurrWindowType);
   ShowHideMatchingColumns(false);

   // Because Translate returns its key, EMIR_RFA_REQUEST yields the title "EMIR_RFA_REQUEST".
   return StrWindowTitle;
  }

  private void AddNewRow()
  {
   // The execution defaults are applied first, and only then is the empty row added to the grid.
   SetDefaultExecutionDetails();
   dgvInstructionsDetailsView.AddNewEmptyRow(null);
  }

  public void SetDefaultExecutionDetails()
  {
   // In the UpdatingPrevious state the current selection is kept. In every other state it goes
   // back to the first item.
   if (operations.CurrFormState != FormStates.UpdatingPrevious)
    c2b215b431f46d6bccb826f5041236633.SelectedIndex = 0;

   // The transfer reason code is written only when the form state is AddingNew.
   if (operations.CurrFormState == FormStates.AddingNew)
    CurrInstructions.CTRANSFERREASONCODE = GetTransferReasonDescription() == CTranslation.Translate(R.PLACEOFUNDERTAKING) ? "2" : "2";
  }

  // The translation table behind this is not in the source: Translate returns the key it is given.
  internal static class CTranslation
  {
   internal static string Translate(string key)
   {
    return key;
   }
  }

  // The table behind these names is not in the source: each constant is its own name as a key.
  internal static class R
  {
   internal const string DISPENSE_POOL_RAISE_REQUEST = nameof(DISPENSE_POOL_RAISE_REQUEST);
   internal const string DISSENSATION_POOL_RAISE_CANCEL_REQUEST = nameof(DISSENSATION_POOL_RAISE_CANCEL_REQUEST);
   internal const string EMIR_RFA_REQUEST = nameof(EMIR_RFA_REQUEST);
   internal const string ISIN_CHANGE_OF_LOCK_SYSTEM_REQUEST = nameof(ISIN_CHANGE_OF_LOCK_SYSTEM_REQUEST);
   /// <summary>
   /// Passing this constant through Translate gives "PLACEOFUNDERTAKING", which is the string that
   /// SetDefaultExecutionDetails compares GetTransferReasonDescription against.
   /// </summary>
   internal const string PLACEOFUNDERTAKING = nameof(PLACEOFUNDERTAKING);
  }
 }
}
